/*
 * Wraps one DBVwRoleMenu row, which joins a role, its menu permission, a menu item and that item's
 * menu root. Every column is exposed as a settable pass-through property over the single backing
 * row. Unlike the table wrappers, it has no foreign-key accessors. The static methods fetch rows
 * through DBVwRoleMenuStub and wrap each one in a VwRoleMenu.
 */
using System.Linq;
using System.Collections.Generic;

using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Business;

using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;





namespace Zenveza.Base.Business.Stub
{
	public abstract class VwRoleMenuStub : DataObjectModelBase
	{
		#region Member Variables

		/// <summary>
		/// The only state; every property reads and writes through it.
		/// </summary>
		private DBVwRoleMenu foDBVwRoleMenu;

		#endregion

		#region Constructors

		/// <summary>
		/// Supplies a fresh row so the field is non-null.
		/// </summary>
		protected VwRoleMenuStub()
			:this(new DBVwRoleMenu())
		{
		}

		
		
		/// <summary>
		/// Used by VwRoleMenu to wrap rows already loaded by the data layer.
		/// </summary>
		internal VwRoleMenuStub(DBVwRoleMenu foDBVwRoleMenu)
		{
			this.foDBVwRoleMenu = foDBVwRoleMenu;
		}
		#endregion

		#region Public Properties

		internal DBVwRoleMenu DB_DBVwRoleMenu
		{
			// Creates an empty row only if the internal constructor received null.
			get { return foDBVwRoleMenu ?? (foDBVwRoleMenu = new DBVwRoleMenu()); }
		}
		
		public override Global.Data.DataConnectorCollection DataObjects
		{
			get
			{
				// Rebuilt on each read, holding only this row.
				Global.Data.DataConnectorCollection dataObjects = new Global.Data.DataConnectorCollection();

				
				dataObjects.Add(foDBVwRoleMenu);

				
				return dataObjects;
			}
		}

		
		
		public string RoleName
		{
			get { return DB_DBVwRoleMenu.RoleName; }
			set { DB_DBVwRoleMenu.RoleName = value; }
		}

		public int IdUserRole
		{
			// Unlike the table wrappers, key columns here have setters; writing them changes only
			// this row object.
			get { return DB_DBVwRoleMenu.IdUserRole; }
			set { DB_DBVwRoleMenu.IdUserRole = value; }
		}

		public int IdUserRoleMenuPermission
		{
			get { return DB_DBVwRoleMenu.IdUserRoleMenuPermission; }
			set { DB_DBVwRoleMenu.IdUserRoleMenuPermission = value; }
		}

		public int IdMenuItem
		{
			get { return DB_DBVwRoleMenu.IdMenuItem; }
			set { DB_DBVwRoleMenu.IdMenuItem = value; }
		}

		public string FO_MenuItemMenuName
		{
			get { return DB_DBVwRoleMenu.FO_MenuItemMenuName; }
			set { DB_DBVwRoleMenu.FO_MenuItemMenuName = value; }
		}

		public byte[] FO_MenuItemMenuIcon
		{
			get { return DB_DBVwRoleMenu.FO_MenuItemMenuIcon; }
			set { DB_DBVwRoleMenu.FO_MenuItemMenuIcon = value; }
		}

		public int IdMenuRoot
		{
			get { return DB_DBVwRoleMenu.IdMenuRoot; }
			set { DB_DBVwRoleMenu.IdMenuRoot = value; }
		}

		public string FO_MenuRootMenuName
		{
			get { return DB_DBVwRoleMenu.FO_MenuRootMenuName; }
			set { DB_DBVwRoleMenu.FO_MenuRootMenuName = value; }
		}

		public byte[] FO_MenuRootMenuIcon
		{
			get { return DB_DBVwRoleMenu.FO_MenuRootMenuIcon; }
			set { DB_DBVwRoleMenu.FO_MenuRootMenuIcon = value; }
		}
		#endregion

		#region GetVwRoleMenu

		/// <summary>
		/// Gets a VwRoleMenu with the specified information.
		/// </summary>
		
		public static VwRoleMenu GetVwRoleMenu()
		{
			// GetEntity is called with no key, so which row comes back is decided entirely by
			// DBVwRoleMenuStub.
			return new VwRoleMenu(DBVwRoleMenuStub.GetEntity());
		}

		
		public static IEnumerable<VwRoleMenu> ListVwRoleMenu()
		{
			return from DBVwRoleMenu entity in DBVwRoleMenuStub.ListEntity()
				   select new VwRoleMenu(entity);
		}
		
		public static IEnumerable<VwRoleMenu> ListVwRoleMenu(object foRoleName,object foIdUserRole,object foIdUserRoleMenuPermission,object foIdMenuItem,object foFO_MenuItemMenuName,object foFO_MenuItemMenuIcon,object foIdMenuRoot,object foFO_MenuRootMenuName,object foFO_MenuRootMenuIcon)
		{
			// Nine positional object filters, passed in the same order as the properties above;
			// their meaning, null included, is decided by ListEntity.
			return from DBVwRoleMenu entity in DBVwRoleMenuStub.ListEntity(foRoleName,foIdUserRole,foIdUserRoleMenuPermission,foIdMenuItem,foFO_MenuItemMenuName,foFO_MenuItemMenuIcon,foIdMenuRoot,foFO_MenuRootMenuName,foFO_MenuRootMenuIcon)
				   select new VwRoleMenu(entity);
		}
		#endregion

		#region Conversion operators

		public static implicit operator DBVwRoleMenu(VwRoleMenuStub record)
		{
			// Returns the shared row itself; a null record throws NullReferenceException.
			return record.foDBVwRoleMenu;
		}

		#endregion
	}
}
