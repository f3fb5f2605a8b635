/*
 * Wraps one DBFO_UserRoleMenuPermission data-layer record as a business object that links a user
 * role to a menu item. Its columns are exposed as properties, and its two foreign keys as cached
 * FO_UserRole and FO_MenuItem wrappers. Every protected constructor ends with a DB record in
 * foDBFO_UserRoleMenuPermission. The properties, foreign-key methods, DataObjects and the implicit
 * conversion all share that record. The static Get and List methods call
 * DBFO_UserRoleMenuPermissionStub and wrap each entity it returns in a new
 * FO_UserRoleMenuPermission.
 */
using System.Linq;
using System.Collections.Generic;

using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Business;

using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;





namespace Zenveza.Base.Business.Stub
{
	public abstract class FO_UserRoleMenuPermissionStub : DataObjectModelBase
	{
		#region Private Members

		/// <summary>
		/// Backing record for all state; the foreign-key methods and the conversion operator read
		/// this field directly, not through DB_DBFO_UserRoleMenuPermission.
		/// </summary>
		private DBFO_UserRoleMenuPermission foDBFO_UserRoleMenuPermission;

			/// <summary>
			/// Cached role wrapper, written only by GetIdUserRole and SetIdUserRole; assigning the
			/// IdUserRole int property leaves it as it was.
			/// </summary>
			private FO_UserRole localIdUserRole;
				private FO_MenuItem localIdMenuItem;

		#endregion

		#region Ctors

		/// <summary>
		/// Chains to the internal constructor with a fresh record, so each protected constructor
		/// below starts with a non-null backing field.
		/// </summary>
		protected FO_UserRoleMenuPermissionStub()
			:this(new DBFO_UserRoleMenuPermission())
		{
		}

		
			
		/// <summary>
		/// Initializes a FO_UserRoleMenuPermission with the specified information.
		/// </summary>
				protected FO_UserRoleMenuPermissionStub(FO_UserRole foIdUserRole,FO_MenuItem foIdMenuItem) : this()
		{
			// Runs after this(), which the Set methods need because they dereference the backing
			// field directly.
			SetIdUserRole(foIdUserRole);
			SetIdMenuItem(foIdMenuItem);
		}
		
		
		protected FO_UserRoleMenuPermissionStub(FO_UserRole foIdUserRole) : this()
		{
			SetIdUserRole(foIdUserRole);
		}
		
		protected FO_UserRoleMenuPermissionStub(FO_MenuItem foIdMenuItem) : this()
		{
			SetIdMenuItem(foIdMenuItem);
		}
		
		/// <summary>
		/// Wraps an entity already loaded by the static Get/List methods; foreign-key wrappers are
		/// built lazily on the first Get call.
		/// </summary>
		internal FO_UserRoleMenuPermissionStub(DBFO_UserRoleMenuPermission foDBFO_UserRoleMenuPermission)
		{
			this.foDBFO_UserRoleMenuPermission = foDBFO_UserRoleMenuPermission;
		}
		#endregion

		#region Public Properties

		internal DBFO_UserRoleMenuPermission DB_DBFO_UserRoleMenuPermission
		{
			// Creates an empty record only when the field is null, which needs the internal
			// constructor to have been given null.
			get { return foDBFO_UserRoleMenuPermission ?? (foDBFO_UserRoleMenuPermission = new DBFO_UserRoleMenuPermission()); }
		}
		
		public override Global.Data.DataConnectorCollection DataObjects
		{
			get
			{
				// A new collection is built on every read, holding only this one record.
				Global.Data.DataConnectorCollection dataObjects = new Global.Data.DataConnectorCollection();

				
				dataObjects.Add(foDBFO_UserRoleMenuPermission);

				
				return dataObjects;
			}
		}

		
		
		/// <summary>
		/// Read-only: the key comes only from the underlying record.
		/// </summary>
		public int IdUserRoleMenuPermission
		{
			get { return DB_DBFO_UserRoleMenuPermission.IdUserRoleMenuPermission; }
		}

		public int IdUserRole
		{
			get { return DB_DBFO_UserRoleMenuPermission.IdUserRole; }
			set { DB_DBFO_UserRoleMenuPermission.IdUserRole = value; }
		}

		public int IdMenuItem
		{
			get { return DB_DBFO_UserRoleMenuPermission.IdMenuItem; }
			set { DB_DBFO_UserRoleMenuPermission.IdMenuItem = value; }
		}
		#endregion

				#region IdUserRole
		/// <summary>
		/// Gets the foreign record specified by IdUserRole.
		/// </summary>
		public virtual FO_UserRole GetIdUserRole()
		{
			// Builds the wrapper from the record's FK_IdUserRole on the first call and returns
			// that same instance afterwards.
			return localIdUserRole ?? (localIdUserRole = new FO_UserRole(foDBFO_UserRoleMenuPermission.GetFK_IdUserRole()));
		}

		/// <summary>
		/// Sets the foreign record specified by IdUserRole to the specified item.
		/// </summary>
		public virtual void SetIdUserRole(FO_UserRole item)
		{
			// A null item throws NullReferenceException here; the cache is then rebuilt from the
			// record, so it holds a new wrapper rather than item itself.
			foDBFO_UserRoleMenuPermission.SetFK_IdUserRole(item.DB_DBFO_UserRole);
			localIdUserRole = new FO_UserRole(foDBFO_UserRoleMenuPermission.GetFK_IdUserRole());
		}
		#endregion

		#region IdMenuItem
		/// <summary>
		/// Gets the foreign record specified by IdMenuItem.
		/// </summary>
		public virtual FO_MenuItem GetIdMenuItem()
		{
			return localIdMenuItem ?? (localIdMenuItem = new FO_MenuItem(foDBFO_UserRoleMenuPermission.GetFK_IdMenuItem()));
		}

		/// <summary>
		/// Sets the foreign record specified by IdMenuItem to the specified item.
		/// </summary>
		public virtual void SetIdMenuItem(FO_MenuItem item)
		{
			foDBFO_UserRoleMenuPermission.SetFK_IdMenuItem(item.DB_DBFO_MenuItem);
			localIdMenuItem = new FO_MenuItem(foDBFO_UserRoleMenuPermission.GetFK_IdMenuItem());
		}
		#endregion

				#region IdUserRoleMenuPermission
		/// <summary>
		/// Gets the FO_UserMenuPermission record matching the IdUserRoleMenuPermission.
		/// </summary>
		public virtual IEnumerable<FO_UserMenuPermission> GetFO_UserMenuPermissionIdRoleMenuPermission()
		{
			// ListEntityIdRoleMenuPermission runs now, but entities are cast and wrapped only on
			// enumeration, and each enumeration creates new wrappers.
			return from DBFO_UserMenuPermission entity in DBFO_UserMenuPermissionStub.ListEntityIdRoleMenuPermission(foDBFO_UserRoleMenuPermission)
				   select new FO_UserMenuPermission(entity);
		}
		#endregion

		#region GetFO_UserRoleMenuPermission

		/// <summary>
		/// Gets a FO_UserRoleMenuPermission with the specified information.
		/// </summary>
		public static FO_UserRoleMenuPermission GetFO_UserRoleMenuPermission(int foIdUserRoleMenuPermission)
		{
			return new FO_UserRoleMenuPermission(DBFO_UserRoleMenuPermissionStub.GetEntity(foIdUserRoleMenuPermission));
		}

		public static IEnumerable<FO_UserRoleMenuPermission> ListFO_UserRoleMenuPermission()
		{
			return from DBFO_UserRoleMenuPermission entity in DBFO_UserRoleMenuPermissionStub.ListEntity()
				   select new FO_UserRoleMenuPermission(entity);
		}

		/// <summary>
		/// The three object arguments reach ListEntity in the same order, and their filter meaning,
		/// null included, is decided there.
		/// </summary>
		public static IEnumerable<FO_UserRoleMenuPermission> ListFO_UserRoleMenuPermission(object foIdUserRoleMenuPermission,object foIdUserRole,object foIdMenuItem)
		{
			return from DBFO_UserRoleMenuPermission entity in DBFO_UserRoleMenuPermissionStub.ListEntity(foIdUserRoleMenuPermission,foIdUserRole,foIdMenuItem)
				   select new FO_UserRoleMenuPermission(entity);
		}
		#endregion

		#region Conversion operators

		/// <summary>
		/// Returns the backing record itself, so edits through either view show on both; a null
		/// record throws NullReferenceException.
		/// </summary>
		public static implicit operator DBFO_UserRoleMenuPermission(FO_UserRoleMenuPermissionStub record)
		{
			return record.foDBFO_UserRoleMenuPermission;
		}

		#endregion
	}
}
