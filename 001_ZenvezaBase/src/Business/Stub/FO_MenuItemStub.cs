namespace Zenveza.Base.Business.Stub
{
	using System;

	/// <summary>
	/// This  is a stub object which contains generated code only. 
	/// </summary>
	public abstract class FO_MenuItemStub : Zenveza.Global.Business.DataObject.DataObjectModelBase
	{
		private Zenveza.Base.Dal.dbo.DBFO_MenuItem foDBFO_MenuItem;
		private FO_MenuRoot localIdMenuRoot;

		#region Class Construction

		/// <summary>
		/// Initializes a new instance of the FO_MenuItem class.
		/// </summary>
		protected FO_MenuItemStub() : this(new Zenveza.Base.Dal.dbo.DBFO_MenuItem())
		{
		}
		/// <summary>
		/// Initializes a new instance of the FO_MenuItem class.
		/// </summary>
		/// <param name="foIdMenuRoot">Initial value of the IdMenuRoot property.</param>
		/// <remarks>
		/// Many-to-one association with <see cref="Zenveza.Base.Business.FO_MenuRoot"/>
		/// </remarks>
		protected FO_MenuItemStub(FO_MenuRoot foIdMenuRoot) : this()
		{
			// Runs after this() has created an empty DBFO_MenuItem, so SetIdMenuRoot always has a
			// record to write the link into.
			SetIdMenuRoot(foIdMenuRoot);
		}

		/// <summary>
		/// Initializes a new instance of the FO_MenuItem class.
		/// </summary>
		/// <param name="foDBFO_MenuItem">An instance of the DBFO_MenuItem class.</param>
		internal FO_MenuItemStub(Zenveza.Base.Dal.dbo.DBFO_MenuItem foDBFO_MenuItem)
		{
			// May be null; DB_DBFO_MenuItem fills it in, but GetIdMenuRoot, SetIdMenuRoot, the
			// list methods and the implicit operator read this field directly.
			this.foDBFO_MenuItem = foDBFO_MenuItem;
		}

		#endregion
		#region Class Properties

		internal Zenveza.Base.Dal.dbo.DBFO_MenuItem DB_DBFO_MenuItem
		{
			get
			{
				// The internal constructor accepts null, so the record is created lazily on first
				// access; every property below goes through this getter for that reason.
				if (foDBFO_MenuItem == null)
					foDBFO_MenuItem = new Zenveza.Base.Dal.dbo.DBFO_MenuItem();

				return foDBFO_MenuItem;
			}
		}

		public override Zenveza.Global.Data.DataConnectorCollection DataObjects
		{
			get
			{
				Zenveza.Global.Data.DataConnectorCollection dataObjects = new Zenveza.Global.Data.DataConnectorCollection();
				// Reads the field directly, not DB_DBFO_MenuItem, so the record is not created
				// here; the collection holds the record this object was built on.
				dataObjects.Add(foDBFO_MenuItem);
				return dataObjects;
			}
		}

		//---------------------------------------------------------------------
		//
		//	Public Properties
		//
		//---------------------------------------------------------------------
		public int IdMenuItem
		{
			// No setter: the id is kept by the data record and changes only there.
			get { return DB_DBFO_MenuItem.IdMenuItem; }
		}

		public int IdMenuRoot
		{
			get { return DB_DBFO_MenuItem.IdMenuRoot; }
			set { DB_DBFO_MenuItem.IdMenuRoot = value; }
		}

		public int IdMenuItemParent
		{
			get { return DB_DBFO_MenuItem.IdMenuItemParent; }
			set { DB_DBFO_MenuItem.IdMenuItemParent = value; }
		}

		public string MenuName
		{
			get { return DB_DBFO_MenuItem.MenuName; }
			set { DB_DBFO_MenuItem.MenuName = value; }
		}

		public string MenuToolTip
		{
			get { return DB_DBFO_MenuItem.MenuToolTip; }
			set { DB_DBFO_MenuItem.MenuToolTip = value; }
		}

		public string MenuDescription
		{
			get { return DB_DBFO_MenuItem.MenuDescription; }
			set { DB_DBFO_MenuItem.MenuDescription = value; }
		}

		public string MenuClickHandler
		{
			get { return DB_DBFO_MenuItem.MenuClickHandler; }
			set { DB_DBFO_MenuItem.MenuClickHandler = value; }
		}

		public int LoadOrder
		{
			get { return DB_DBFO_MenuItem.LoadOrder; }
			set { DB_DBFO_MenuItem.LoadOrder = value; }
		}

		public byte[] MenuIcon
		{
			get { return DB_DBFO_MenuItem.MenuIcon; }
			set { DB_DBFO_MenuItem.MenuIcon = value; }
		}

		//---------------------------------------------------------------------
		//
		//	Public Methods - OneToMany Object
		//
		//---------------------------------------------------------------------
		/// <summary>
		/// Returns a <see cref="Zenveza.Base.Business.FO_MenuRoot"/> object associated with this object according to the
		/// <see cref="Zenveza.Base.Business.Stub.FO_MenuItemStub.IdMenuRoot"/> property.
		/// </summary>
		/// <returns>A <see cref="Zenveza.Base.Business.FO_MenuRoot"/> object.</returns>
		/// <remarks>An ID must be populated for the IdMenuRoot (IdMenuRoot) property.</remarks>
		public virtual FO_MenuRoot GetIdMenuRoot()
		{
			// The root is wrapped once and cached; later changes to IdMenuRoot through the
			// property do not refresh it, only SetIdMenuRoot does.
			if(localIdMenuRoot == null)
				localIdMenuRoot = new FO_MenuRoot(foDBFO_MenuItem.GetFK_IdMenuRoot());
			return localIdMenuRoot;
		}
		/// <summary>
		/// Sets the associated FO_MenuRoot object to this object via the  <see cref="Zenveza.Base.Business.Stub.FO_MenuItemStub.IdMenuRoot"/> property.
		/// </summary>
		/// <param name="item">The associated <see cref="Zenveza.Base.Business.FO_MenuRoot"/> object.</param>
		/// <remarks>A reference to the associated object will be maintained by this object.</remarks>

		public virtual void SetIdMenuRoot(FO_MenuRoot item)
		{
			// A null item throws here before anything is changed; the foreign key is set first so
			// the cached root below is built from the new link.
			foDBFO_MenuItem.SetFK_IdMenuRoot(item.DB_DBFO_MenuRoot);

			// Reset the care about object
			localIdMenuRoot = new FO_MenuRoot(foDBFO_MenuItem.GetFK_IdMenuRoot());
		}

		//---------------------------------------------------------------------
		//
		//	Public Methods - ManyToOne Object
		//
		//---------------------------------------------------------------------
		/// <summary>
		/// Returns a collection of <see cref="Zenveza.Base.Business.FO_MenuItemTranslation"/> objects with a 
		/// <see cref="Zenveza.Base.Business.FO_MenuItemTranslation.IdMenuItem"/> property that matches
		/// the current <see cref="Zenveza.Base.Business.FO_MenuItem.IdMenuItem"/> object.
		/// </summary>
		/// <returns>A collection of <see cref="Zenveza.Base.Business.FO_MenuItemTranslation"/> objects.</returns>
		public virtual System.Collections.Generic.IEnumerable<FO_MenuItemTranslation> GetFO_MenuItemTranslationIdMenuItem()
		{
			// The query runs when the result is enumerated, not when this method returns, and each
			// pass over it runs it again and builds new wrapper objects.
			return System.Linq.Enumerable.Select<Zenveza.Base.Dal.dbo.DBFO_MenuItemTranslation, FO_MenuItemTranslation>(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_MenuItemTranslation>(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemTranslationStub.ListEntityIdMenuItem(foDBFO_MenuItem)), delegate(Zenveza.Base.Dal.dbo.DBFO_MenuItemTranslation entity)
								{
									return new FO_MenuItemTranslation(entity);
								});
		}

		/// <summary>
		/// Returns a collection of <see cref="Zenveza.Base.Business.FO_Screen"/> objects with a 
		/// <see cref="Zenveza.Base.Business.FO_Screen.IdMenuItem"/> property that matches
		/// the current <see cref="Zenveza.Base.Business.FO_MenuItem.IdMenuItem"/> object.
		/// </summary>
		/// <returns>A collection of <see cref="Zenveza.Base.Business.FO_Screen"/> objects.</returns>
		public virtual System.Collections.Generic.IEnumerable<FO_Screen> GetFO_ScreenIdMenuItem()
		{
			// Each call queries again and returns fresh FO_Screen objects, so edits to one result
			// are not seen in another.
			return System.Linq.Enumerable.Select<Zenveza.Base.Dal.dbo.DBFO_Screen, FO_Screen>(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_Screen>(Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenStub.ListEntityIdMenuItem(foDBFO_MenuItem)), delegate(Zenveza.Base.Dal.dbo.DBFO_Screen entity)
								{
									return new FO_Screen(entity);
								});
		}

		/// <summary>
		/// Returns a collection of <see cref="Zenveza.Base.Business.FO_UserRoleMenuPermission"/> objects with a 
		/// <see cref="Zenveza.Base.Business.FO_UserRoleMenuPermission.IdMenuItem"/> property that matches
		/// the current <see cref="Zenveza.Base.Business.FO_MenuItem.IdMenuItem"/> object.
		/// </summary>
		/// <returns>A collection of <see cref="Zenveza.Base.Business.FO_UserRoleMenuPermission"/> objects.</returns>
		public virtual System.Collections.Generic.IEnumerable<FO_UserRoleMenuPermission> GetFO_UserRoleMenuPermissionIdMenuItem()
		{
			// Same lazy query per enumeration as the other child lists, keyed on this item's
			// record.
			return System.Linq.Enumerable.Select<Zenveza.Base.Dal.dbo.DBFO_UserRoleMenuPermission, FO_UserRoleMenuPermission>(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_UserRoleMenuPermission>(Zenveza.Base.Dal.dbo.Stub.DBFO_UserRoleMenuPermissionStub.ListEntityIdMenuItem(foDBFO_MenuItem)), delegate(Zenveza.Base.Dal.dbo.DBFO_UserRoleMenuPermission entity)
								{
									return new FO_UserRoleMenuPermission(entity);
								});
		}

		//---------------------------------------------------------------------
		//
		//	Public Methods - Operators
		//
		//---------------------------------------------------------------------
		public static FO_MenuItem GetFO_MenuItem(int foIdMenuItem)
		{
			// Wraps whatever GetEntity returns for the id; no check is made here for a missing
			// row.
			return new Zenveza.Base.Business.FO_MenuItem(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemStub.GetEntity(foIdMenuItem));
		}
		public static System.Collections.Generic.IEnumerable<FO_MenuItem> ListFO_MenuItem()
		{
			return System.Linq.Enumerable.Select<Zenveza.Base.Dal.dbo.DBFO_MenuItem, FO_MenuItem>(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_MenuItem>(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemStub.ListEntity()), delegate(Zenveza.Base.Dal.dbo.DBFO_MenuItem entity)
								{
									return new FO_MenuItem(entity);
								});
		}
		public static System.Collections.Generic.IEnumerable<FO_MenuItem> ListFO_MenuItem(object foIdMenuItem, object foIdMenuRoot, object foIdMenuItemParent, object foMenuName, object foMenuToolTip, object foMenuDescription, object foMenuClickHandler, object foLoadOrder, object foMenuIcon)
		{
			// Each argument is passed as object so any mix of fields can be given as a filter; the
			// array is fetched at once, while the wrapping happens lazily on enumeration.
			Zenveza.Base.Dal.dbo.DBFO_MenuItem[] entities = System.Linq.Enumerable.ToArray(Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemStub.ListEntity(foIdMenuItem, foIdMenuRoot, foIdMenuItemParent, foMenuName, foMenuToolTip, foMenuDescription, foMenuClickHandler, foLoadOrder, foMenuIcon));

			return System.Linq.Enumerable.Select<Zenveza.Base.Dal.dbo.DBFO_MenuItem, FO_MenuItem>(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_MenuItem>(entities), delegate(Zenveza.Base.Dal.dbo.DBFO_MenuItem entity)
								{
									return new FO_MenuItem(entity);
								});
		}

		/// <summary>
		/// Returns the stored record as is, which is null if none was created yet; a null record
		/// argument throws.
		/// </summary>
		public static implicit operator Zenveza.Base.Dal.dbo.DBFO_MenuItem(FO_MenuItemStub record)
		{
			return record.foDBFO_MenuItem;
		}


		#endregion
	}
}
