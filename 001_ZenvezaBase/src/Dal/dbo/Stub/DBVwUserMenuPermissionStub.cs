/*
 * Maps rows of a joined menu-permission result onto fifteen per-instance DbField slots and exposes
 * them as typed properties. Under a SQL Server Compact connection the rows come from a
 * hand-written query joining users, user menu permissions, role menu permissions and menu items;
 * under any other connection the base class supplies the statement. Getters convert the raw slot
 * value through ObjectConverter and setters store the value as given, while IsDbNull and SetDbNull
 * reach the same slots through the FieldNames enum. The static shortcuts fill a fresh
 * DBVwUserMenuPermission and hand it to the inherited list and lookup methods, casting each result
 * back.
 */
#pragma warning disable

namespace Zenveza.Base.Dal.dbo.Stub
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using Zenveza.Global.Common;
    using Zenveza.Global.Data;
    using Zenveza.Global.Data.Db;
    using Zenveza.Global.Business;
    using System.Data.SqlServerCe;

    #region dboVwUserMenuPermission
    /// <summary>
    /// Abstract, so the objects actually built are DBVwUserMenuPermission instances, the type that
    /// CleanEntity, NewRow and every static shortcut construct.
    /// </summary>
    public abstract class DBVwUserMenuPermissionStub : dboSchema
    {
	   #region Attributes
	   /// <summary>
	   /// Each column has its own DbField, created per instance, whose Value holds the current
	   /// cell; the properties, IsDbNull, SetDbNull and the shortcuts all go through these slots,
	   /// so adding or renaming a column means updating every one of those places together.
	   /// </summary>
	   protected readonly DbField foIdUser= new DbField("IdUser",DbType.Int32,false,false,true,true,false,"","dbo.FO_User.IdUser");
		protected readonly DbField foIdUserRole= new DbField("IdUserRole",DbType.Int32,false,false,true,true,false,"","dbo.FO_User.IdUserRole");
		protected readonly DbField foIsActive= new DbField("IsActive",DbType.Boolean,false,false,true,true,false,"","IsActive");
		protected readonly DbField foIdUserMenuPermission= new DbField("IdUserMenuPermission",DbType.Int32,false,false,true,true,false,"","IdUserMenuPermission");
		protected readonly DbField foAllow= new DbField("Allow",DbType.Boolean,false,false,true,true,false,"","Allow");
		protected readonly DbField foIdUserRoleMenuPermission= new DbField("IdUserRoleMenuPermission",DbType.Int32,false,false,true,true,false,"","IdUserRoleMenuPermission");
		protected readonly DbField foIdMenuItem= new DbField("IdMenuItem",DbType.Int32,false,false,true,true,false,"","dbo.FO_MenuItem.IdMenuItem");
		protected readonly DbField foIdMenuRoot= new DbField("IdMenuRoot",DbType.Int32,false,false,true,true,false,"","IdMenuRoot");
		protected readonly DbField foIdMenuItemParent= new DbField("IdMenuItemParent",DbType.Int32,false,false,true,true,false,"","IdMenuItemParent");
		protected readonly DbField foMenuName= new DbField("MenuName",DbType.String,false,false,true,true,false,"","MenuName");
		protected readonly DbField foMenuToolTip= new DbField("MenuToolTip",DbType.String,false,false,true,true,false,"","MenuToolTip");
		protected readonly DbField foMenuDescription= new DbField("MenuDescription",DbType.String,false,false,true,true,false,"","MenuDescription");
		protected readonly DbField foMenuClickHandler= new DbField("MenuClickHandler",DbType.String,false,false,true,true,false,"","MenuClickHandler");
		/// <summary>
		/// Declared as DbType.Binary to match the byte array that the MenuIcon property reads and
		/// writes.
		/// </summary>
		protected readonly DbField foMenuIcon= new DbField("MenuIcon",DbType.Binary,false,false,true,true,false,"","MenuIcon");
		protected readonly DbField foLoadOrder= new DbField("LoadOrder",DbType.Int32,false,false,true,true,false,"","LoadOrder");
	   #endregion

		#region Column Properties
		protected DBVwUserMenuPermissionStub(){}
		/// <summary>
		/// Parameters arrive in a different order from the field declarations (MenuName,
		/// MenuToolTip, IdUser, ...), but each is assigned by name, so callers must follow this
		/// signature's order rather than the FieldNames order.
		/// </summary>
		protected DBVwUserMenuPermissionStub(bool ignorethis, 
		System.String foMenuName,
		System.String foMenuToolTip,
		System.Int32 foIdUser,
		System.String foMenuDescription,
		System.String foMenuClickHandler,
		System.Byte[] foMenuIcon,
		System.Int32 foLoadOrder,
		System.Int32 foIdUserRole,
		System.Boolean foIsActive,
		System.Int32 foIdUserMenuPermission,
		System.Boolean foAllow,
		System.Int32 foIdUserRoleMenuPermission,
		System.Int32 foIdMenuItem,
		System.Int32 foIdMenuRoot,
		System.Int32 foIdMenuItemParent)
		{
		this.foIdUser.Value = foIdUser;
		this.foIdUserRole.Value = foIdUserRole;
		this.foIsActive.Value = foIsActive;
		this.foIdUserMenuPermission.Value = foIdUserMenuPermission;
		this.foAllow.Value = foAllow;
		this.foIdUserRoleMenuPermission.Value = foIdUserRoleMenuPermission;
		this.foIdMenuItem.Value = foIdMenuItem;
		this.foIdMenuRoot.Value = foIdMenuRoot;
		this.foIdMenuItemParent.Value = foIdMenuItemParent;
		this.foMenuName.Value = foMenuName;
		this.foMenuToolTip.Value = foMenuToolTip;
		this.foMenuDescription.Value = foMenuDescription;
		this.foMenuClickHandler.Value = foMenuClickHandler;
		this.foMenuIcon.Value = foMenuIcon;
		this.foLoadOrder.Value = foLoadOrder;
		}
		/// <summary>
		/// Returns a newly constructed instance on every read, with none of this instance's slot
		/// values copied into it.
		/// </summary>
		public override DbConnector CleanEntity{get{return new DBVwUserMenuPermission();}}

		
		/// <summary>
		/// Every property follows this pattern: the getter converts the raw slot through
		/// ObjectConverter, the setter stores the boxed value unchanged; use IsDbNull to inspect
		/// the raw slot for DBNull before relying on a converted value.
		/// </summary>
		public System.Int32 IdUser
		{
			get
			{
				return ObjectConverter.ToInt32(foIdUser.Value);
			}
			set
			{
				foIdUser.Value=value;
			}
		}

		public System.Int32 IdUserRole
		{
			get
			{
				return ObjectConverter.ToInt32(foIdUserRole.Value);
			}
			set
			{
				foIdUserRole.Value=value;
			}
		}

		public System.Boolean IsActive
		{
			get
			{
				return ObjectConverter.ToBoolean(foIsActive.Value);
			}
			set
			{
				foIsActive.Value=value;
			}
		}

		public System.Int32 IdUserMenuPermission
		{
			get
			{
				return ObjectConverter.ToInt32(foIdUserMenuPermission.Value);
			}
			set
			{
				foIdUserMenuPermission.Value=value;
			}
		}

		public System.Boolean Allow
		{
			get
			{
				return ObjectConverter.ToBoolean(foAllow.Value);
			}
			set
			{
				foAllow.Value=value;
			}
		}

		public System.Int32 IdUserRoleMenuPermission
		{
			get
			{
				return ObjectConverter.ToInt32(foIdUserRoleMenuPermission.Value);
			}
			set
			{
				foIdUserRoleMenuPermission.Value=value;
			}
		}

		public System.Int32 IdMenuItem
		{
			get
			{
				return ObjectConverter.ToInt32(foIdMenuItem.Value);
			}
			set
			{
				foIdMenuItem.Value=value;
			}
		}

		public System.Int32 IdMenuRoot
		{
			get
			{
				return ObjectConverter.ToInt32(foIdMenuRoot.Value);
			}
			set
			{
				foIdMenuRoot.Value=value;
			}
		}

		public System.Int32 IdMenuItemParent
		{
			get
			{
				return ObjectConverter.ToInt32(foIdMenuItemParent.Value);
			}
			set
			{
				foIdMenuItemParent.Value=value;
			}
		}

		public System.String MenuName
		{
			get
			{
				return ObjectConverter.ToString(foMenuName.Value);
			}
			set
			{
				foMenuName.Value=value;
			}
		}

		public System.String MenuToolTip
		{
			get
			{
				return ObjectConverter.ToString(foMenuToolTip.Value);
			}
			set
			{
				foMenuToolTip.Value=value;
			}
		}

		public System.String MenuDescription
		{
			get
			{
				return ObjectConverter.ToString(foMenuDescription.Value);
			}
			set
			{
				foMenuDescription.Value=value;
			}
		}

		public System.String MenuClickHandler
		{
			get
			{
				return ObjectConverter.ToString(foMenuClickHandler.Value);
			}
			set
			{
				foMenuClickHandler.Value=value;
			}
		}

		/// <summary>
		/// Same pattern as the other properties, with ObjectConverter.ToByteArray turning the raw
		/// slot into the byte array.
		/// </summary>
		public System.Byte[] MenuIcon
		{
			get
			{
				return ObjectConverter.ToByteArray(foMenuIcon.Value);
			}
			set
			{
				foMenuIcon.Value=value;
			}
		}

		public System.Int32 LoadOrder
		{
			get
			{
				return ObjectConverter.ToInt32(foLoadOrder.Value);
			}
			set
			{
				foLoadOrder.Value=value;
			}
		}

		
		#endregion

        #region DerivatedFromEntity
        
        /// <summary>
        /// The inner joins keep only users that have a user menu permission whose
        /// IdRoleMenuPermission matches a role menu permission whose IdMenuItem matches a menu
        /// item, and the WHERE clause then keeps only rows with Allow = 1; the fifteen selected
        /// columns line up with the fifteen DbFields declared above.
        /// </summary>
        public override string SelectStatement { get { return Connection is SqlCeConnection ? "SELECT dbo.FO_User.IdUser, dbo.FO_User.IdUserRole, dbo.FO_User.IsActive, dbo.FO_UserMenuPermission.IdUserMenuPermission, dbo.FO_UserMenuPermission.Allow, dbo.FO_UserRoleMenuPermission.IdUserRoleMenuPermission, dbo.FO_MenuItem.IdMenuItem, dbo.FO_MenuItem.IdMenuRoot, dbo.FO_MenuItem.IdMenuItemParent, dbo.FO_MenuItem.MenuName, dbo.FO_MenuItem.MenuToolTip, dbo.FO_MenuItem.MenuDescription, dbo.FO_MenuItem.MenuClickHandler, dbo.FO_MenuItem.MenuIcon, dbo.FO_MenuItem.LoadOrder FROM dbo.FO_User INNER JOIN dbo.FO_UserMenuPermission ON dbo.FO_User.IdUser = dbo.FO_UserMenuPermission.IdUser INNER JOIN dbo.FO_UserRoleMenuPermission ON dbo.FO_UserMenuPermission.IdRoleMenuPermission = dbo.FO_UserRoleMenuPermission.IdUserRoleMenuPermission INNER JOIN dbo.FO_MenuItem ON dbo.FO_UserRoleMenuPermission.IdMenuItem = dbo.FO_MenuItem.IdMenuItem WHERE (dbo.FO_UserMenuPermission.Allow = 1) ": base.SelectStatement; } }

        
        /// <summary>
        /// Name this entity reports to the base class; the SQL Server Compact query above names the
        /// underlying tables directly instead.
        /// </summary>
        public override string TableName { get { return "VwUserMenuPermission"; } }
        
        /// <summary>
        /// A new validator object is created on each read of this property.
        /// </summary>
        protected override ValidationModelBase Validator { get { return new Zenveza.Base.Dal.dbo.Validator.DBVwUserMenuPermissionValidator(); } } 
        
        /// <summary>
        /// One member per DbField, numbered 0 to 14 in field declaration order, which differs from
        /// the constructor and ListEntity parameter order.
        /// </summary>
        public enum FieldNames
        {
            IdUser,
			IdUserRole,
			IsActive,
			IdUserMenuPermission,
			Allow,
			IdUserRoleMenuPermission,
			IdMenuItem,
			IdMenuRoot,
			IdMenuItemParent,
			MenuName,
			MenuToolTip,
			MenuDescription,
			MenuClickHandler,
			MenuIcon,
			LoadOrder
        }
        /// <summary>
        /// Checks the raw slot, not the converted property; a value outside the enum, such as
        /// (FieldNames)15, matches no case and throws InvalidDataException.
        /// </summary>
        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdUser : return foIdUser.Value is DBNull;
				case FieldNames.IdUserRole : return foIdUserRole.Value is DBNull;
				case FieldNames.IsActive : return foIsActive.Value is DBNull;
				case FieldNames.IdUserMenuPermission : return foIdUserMenuPermission.Value is DBNull;
				case FieldNames.Allow : return foAllow.Value is DBNull;
				case FieldNames.IdUserRoleMenuPermission : return foIdUserRoleMenuPermission.Value is DBNull;
				case FieldNames.IdMenuItem : return foIdMenuItem.Value is DBNull;
				case FieldNames.IdMenuRoot : return foIdMenuRoot.Value is DBNull;
				case FieldNames.IdMenuItemParent : return foIdMenuItemParent.Value is DBNull;
				case FieldNames.MenuName : return foMenuName.Value is DBNull;
				case FieldNames.MenuToolTip : return foMenuToolTip.Value is DBNull;
				case FieldNames.MenuDescription : return foMenuDescription.Value is DBNull;
				case FieldNames.MenuClickHandler : return foMenuClickHandler.Value is DBNull;
				case FieldNames.MenuIcon : return foMenuIcon.Value is DBNull;
				case FieldNames.LoadOrder : return foLoadOrder.Value is DBNull;
                default: throw new InvalidDataException();
            }
        }

		/// <summary>
		/// Writes DBNull.Value into the chosen slot; unlike IsDbNull there is no default branch, so
		/// a value outside the enum leaves every slot unchanged and raises nothing.
		/// </summary>
		public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdUser : foIdUser.Value = DBNull.Value; break;
				case FieldNames.IdUserRole : foIdUserRole.Value = DBNull.Value; break;
				case FieldNames.IsActive : foIsActive.Value = DBNull.Value; break;
				case FieldNames.IdUserMenuPermission : foIdUserMenuPermission.Value = DBNull.Value; break;
				case FieldNames.Allow : foAllow.Value = DBNull.Value; break;
				case FieldNames.IdUserRoleMenuPermission : foIdUserRoleMenuPermission.Value = DBNull.Value; break;
				case FieldNames.IdMenuItem : foIdMenuItem.Value = DBNull.Value; break;
				case FieldNames.IdMenuRoot : foIdMenuRoot.Value = DBNull.Value; break;
				case FieldNames.IdMenuItemParent : foIdMenuItemParent.Value = DBNull.Value; break;
				case FieldNames.MenuName : foMenuName.Value = DBNull.Value; break;
				case FieldNames.MenuToolTip : foMenuToolTip.Value = DBNull.Value; break;
				case FieldNames.MenuDescription : foMenuDescription.Value = DBNull.Value; break;
				case FieldNames.MenuClickHandler : foMenuClickHandler.Value = DBNull.Value; break;
				case FieldNames.MenuIcon : foMenuIcon.Value = DBNull.Value; break;
				case FieldNames.LoadOrder : foLoadOrder.Value = DBNull.Value; break;
            }
        }

        
        /// <summary>
        /// Each read constructs a separate instance, so two reads never return the same object.
        /// </summary>
        public static DBVwUserMenuPermission NewRow { get { return new DBVwUserMenuPermission(); } }

        
        #endregion        
        
		#region Shotcuts
		
		/// <summary>
		/// Parameters are plain objects, so each slot receives exactly what the caller passes, with
		/// no conversion; they start with foMenuName, not foIdUser, so positional arguments must
		/// follow this signature.
		/// </summary>
		internal static IEnumerable<DBVwUserMenuPermission> ListEntity(object foMenuName, object foMenuToolTip, object foIdUser, object foMenuDescription, object foMenuClickHandler, object foMenuIcon, object foLoadOrder, object foIdUserRole, object foIsActive, object foIdUserMenuPermission, object foAllow, object foIdUserRoleMenuPermission, object foIdMenuItem, object foIdMenuRoot, object foIdMenuItemParent)
		{
			// The new instance serves as a carrier for the values passed in, handed to the list
			// call below.
			var eWork = new DBVwUserMenuPermission();
			eWork.foIdUser.Value = foIdUser;
			eWork.foIdUserRole.Value = foIdUserRole;
			eWork.foIsActive.Value = foIsActive;
			eWork.foIdUserMenuPermission.Value = foIdUserMenuPermission;
			eWork.foAllow.Value = foAllow;
			eWork.foIdUserRoleMenuPermission.Value = foIdUserRoleMenuPermission;
			eWork.foIdMenuItem.Value = foIdMenuItem;
			eWork.foIdMenuRoot.Value = foIdMenuRoot;
			eWork.foIdMenuItemParent.Value = foIdMenuItemParent;
			eWork.foMenuName.Value = foMenuName;
			eWork.foMenuToolTip.Value = foMenuToolTip;
			eWork.foMenuDescription.Value = foMenuDescription;
			eWork.foMenuClickHandler.Value = foMenuClickHandler;
			eWork.foMenuIcon.Value = foMenuIcon;
			eWork.foLoadOrder.Value = foLoadOrder;
		// Passes the carrier's Fields as an array to GetEntityInstancesList; Cast is deferred, so
		// an element that is not a DBVwUserMenuPermission throws InvalidCastException only when
		// the sequence is enumerated.
		return eWork.GetEntityInstancesList(eWork.Fields.ToArray()).Cast<DBVwUserMenuPermission>();
		}

		internal static IEnumerable<DBVwUserMenuPermission> ListEntity()
		{
			// Sets no slot values and passes no field array, calling the parameterless overload of
			// GetEntityInstancesList on a fresh instance.
			return new DBVwUserMenuPermission().GetEntityInstancesList().Cast<DBVwUserMenuPermission>();
		}

		internal static DBVwUserMenuPermission GetEntity()
		{
			var eWork = new DBVwUserMenuPermission();
			// Passes the fresh instance's own Ruid to GetEntityInstance; the as cast yields null
			// when the result is null or of another type, so callers must check before use.
			eWork = eWork.GetEntityInstance(eWork.Ruid) as DBVwUserMenuPermission;
			return eWork;
		}
		
		#endregion
    }
    #endregion
}
