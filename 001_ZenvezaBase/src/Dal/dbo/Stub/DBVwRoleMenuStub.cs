/*
 * Maps the VwRoleMenu view, which lists each role's menu permissions together with the menu item
 * and menu root names and icons. Nine DbFields hold the columns, and typed properties convert them
 * on read and assign them on write. With a SQL Server Compact connection, the class supplies its
 * own SELECT over the underlying tables. Any other connection uses the inherited statement. The
 * static helpers build a scratch entity, copy filter values into its fields and pass them to the
 * inherited GetEntityInstancesList or GetEntityInstance. The class has no foreign-key navigation.
 */
using System.Data.SqlServerCe;
using System.Linq;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// This object represents the properties and methods of a VwRoleMenu.
    /// </summary>
    public abstract class DBVwRoleMenuStub : dboSchema
    {
        #region Private & Protected Fields

        /// <summary>
        /// Unlike the table stub, each field takes a ninth argument naming its source column.
        /// FO_MenuItemMenuName, for instance, is tied to dbo.FO_MenuItem.MenuName, which the SQL
        /// Server Compact SELECT aliases to the field's name.
        /// </summary>
        protected readonly Global.Data.Db.DbField foRoleName = new Global.Data.Db.DbField("RoleName", System.Data.DbType.String, false, false, true, true, false, "", "RoleName");
        protected readonly Global.Data.Db.DbField foIdUserRole = new Global.Data.Db.DbField("IdUserRole", System.Data.DbType.Int32, false, false, true, true, false, "", "dbo.FO_UserRole.IdUserRole");
        protected readonly Global.Data.Db.DbField foIdUserRoleMenuPermission = new Global.Data.Db.DbField("IdUserRoleMenuPermission", System.Data.DbType.Int32, false, false, true, true, false, "", "IdUserRoleMenuPermission");
        protected readonly Global.Data.Db.DbField foIdMenuItem = new Global.Data.Db.DbField("IdMenuItem", System.Data.DbType.Int32, false, false, true, true, false, "", "dbo.FO_MenuItem.IdMenuItem");
        /// <summary>
        /// Both FO_MenuItem and FO_MenuRoot have MenuName and MenuIcon columns. The table-prefixed
        /// field names and the matching AS aliases keep the two pairs apart in one result row.
        /// </summary>
        protected readonly Global.Data.Db.DbField foFO_MenuItemMenuName = new Global.Data.Db.DbField("FO_MenuItemMenuName", System.Data.DbType.String, false, false, true, true, false, "", "dbo.FO_MenuItem.MenuName");
        /// <summary>
        /// Binary column, read back through ObjectConverter.ToByteArray in the FO_MenuItemMenuIcon
        /// property.
        /// </summary>
        protected readonly Global.Data.Db.DbField foFO_MenuItemMenuIcon = new Global.Data.Db.DbField("FO_MenuItemMenuIcon", System.Data.DbType.Binary, false, false, true, true, false, "", "dbo.FO_MenuItem.MenuIcon");
        protected readonly Global.Data.Db.DbField foIdMenuRoot = new Global.Data.Db.DbField("IdMenuRoot", System.Data.DbType.Int32, false, false, true, true, false, "", "dbo.FO_MenuRoot.IdMenuRoot");
        protected readonly Global.Data.Db.DbField foFO_MenuRootMenuName = new Global.Data.Db.DbField("FO_MenuRootMenuName", System.Data.DbType.String, false, false, true, true, false, "", "dbo.FO_MenuRoot.MenuName");
        protected readonly Global.Data.Db.DbField foFO_MenuRootMenuIcon = new Global.Data.Db.DbField("FO_MenuRootMenuIcon", System.Data.DbType.Binary, false, false, true, true, false, "", "dbo.FO_MenuRoot.MenuIcon");

        #endregion Private & Protected Fields

        protected DBVwRoleMenuStub()
        {
        }

        /// <summary>
        /// The ignorethis argument is never read. Every one of the nine fields is assigned, and
        /// this. is required because the parameters shadow the field names.
        /// </summary>
        protected DBVwRoleMenuStub(bool ignorethis, string foRoleName, int foIdUserRole, int foIdUserRoleMenuPermission, int foIdMenuItem, string foFO_MenuItemMenuName, byte[] foFO_MenuItemMenuIcon, int foIdMenuRoot, string foFO_MenuRootMenuName, byte[] foFO_MenuRootMenuIcon)
        {
            this.foRoleName.Value = foRoleName;
            this.foIdUserRole.Value = foIdUserRole;
            this.foIdUserRoleMenuPermission.Value = foIdUserRoleMenuPermission;
            this.foIdMenuItem.Value = foIdMenuItem;
            this.foFO_MenuItemMenuName.Value = foFO_MenuItemMenuName;
            this.foFO_MenuItemMenuIcon.Value = foFO_MenuItemMenuIcon;
            this.foIdMenuRoot.Value = foIdMenuRoot;
            this.foFO_MenuRootMenuName.Value = foFO_MenuRootMenuName;
            this.foFO_MenuRootMenuIcon.Value = foFO_MenuRootMenuIcon;
        }

        public override Global.Data.Db.DbConnector CleanEntity
        {
            // Gives the base class a blank concrete row to fill.
            get { return new DBVwRoleMenu(); }
        }

        public string RoleName
        {
            get { return Global.Common.ObjectConverter.ToString(foRoleName.Value); }
            set { this.foRoleName.Value = value; }
        }

        public int IdUserRole
        {
            get { return Global.Common.ObjectConverter.ToInt32(foIdUserRole.Value); }
            set { this.foIdUserRole.Value = value; }
        }

        public int IdUserRoleMenuPermission
        {
            get { return Global.Common.ObjectConverter.ToInt32(foIdUserRoleMenuPermission.Value); }
            set { this.foIdUserRoleMenuPermission.Value = value; }
        }

        public int IdMenuItem
        {
            get { return Global.Common.ObjectConverter.ToInt32(foIdMenuItem.Value); }
            set { this.foIdMenuItem.Value = value; }
        }

        public string FO_MenuItemMenuName
        {
            get { return Global.Common.ObjectConverter.ToString(foFO_MenuItemMenuName.Value); }
            set { this.foFO_MenuItemMenuName.Value = value; }
        }

        public byte[] FO_MenuItemMenuIcon
        {
            // Icons come back as byte arrays, and the setter stores whatever array it is given as
            // the field value.
            get { return Global.Common.ObjectConverter.ToByteArray(foFO_MenuItemMenuIcon.Value); }
            set { this.foFO_MenuItemMenuIcon.Value = value; }
        }

        public int IdMenuRoot
        {
            get { return Global.Common.ObjectConverter.ToInt32(foIdMenuRoot.Value); }
            set { this.foIdMenuRoot.Value = value; }
        }

        public string FO_MenuRootMenuName
        {
            get { return Global.Common.ObjectConverter.ToString(foFO_MenuRootMenuName.Value); }
            set { this.foFO_MenuRootMenuName.Value = value; }
        }

        public byte[] FO_MenuRootMenuIcon
        {
            get { return Global.Common.ObjectConverter.ToByteArray(foFO_MenuRootMenuIcon.Value); }
            set { this.foFO_MenuRootMenuIcon.Value = value; }
        }

        public override string SelectStatement
        {
            get
            {
                // The is test is false for a null connection, so that case falls through to the
                // base statement. Because all joins are INNER, a menu item without a root or
                // without any role permission, or a permission whose role is missing, produces no
                // row. An item granted to three roles produces three rows.
                if (Connection is SqlCeConnection) return
                    @"SELECT dbo.FO_UserRole.RoleName, dbo.FO_UserRole.IdUserRole, dbo.FO_UserRoleMenuPermission.IdUserRoleMenuPermission, 
                       dbo.FO_MenuItem.IdMenuItem, dbo.FO_MenuItem.MenuName AS FO_MenuItemMenuName, dbo.FO_MenuItem.MenuIcon AS FO_MenuItemMenuIcon, 
                       dbo.FO_MenuRoot.IdMenuRoot, dbo.FO_MenuRoot.MenuName AS FO_MenuRootMenuName, dbo.FO_MenuRoot.MenuIcon AS FO_MenuRootMenuIcon
                       FROM dbo.FO_MenuItem 
                       INNER JOIN  dbo.FO_MenuRoot ON dbo.FO_MenuItem.IdMenuRoot = dbo.FO_MenuRoot.IdMenuRoot 
                       INNER JOIN  dbo.FO_UserRoleMenuPermission ON dbo.FO_MenuItem.IdMenuItem = dbo.FO_UserRoleMenuPermission.IdMenuItem 
                       INNER JOIN  dbo.FO_UserRole ON dbo.FO_UserRoleMenuPermission.IdUserRole = dbo.FO_UserRole.IdUserRole ";

                else return base.SelectStatement;
            }
        }

        public override string TableName
        {
            // The view name, not a base table. The SQL Server Compact branch above never refers to
            // it.
            get { return "VwRoleMenu"; }
        }

        protected override ValidationModelBase Validator
        {
            // A new validator is created on each access.
            get { return new DBVwRoleMenuValidator(); }
        }

        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName) {
                case FieldNames.RoleName:
                    return foRoleName.Value is System.DBNull;
                case FieldNames.IdUserRole:
                    return foIdUserRole.Value is System.DBNull;
                case FieldNames.IdUserRoleMenuPermission:
                    return foIdUserRoleMenuPermission.Value is System.DBNull;
                case FieldNames.IdMenuItem:
                    return foIdMenuItem.Value is System.DBNull;
                case FieldNames.FO_MenuItemMenuName:
                    return foFO_MenuItemMenuName.Value is System.DBNull;
                case FieldNames.FO_MenuItemMenuIcon:
                    return foFO_MenuItemMenuIcon.Value is System.DBNull;
                case FieldNames.IdMenuRoot:
                    return foIdMenuRoot.Value is System.DBNull;
                case FieldNames.FO_MenuRootMenuName:
                    return foFO_MenuRootMenuName.Value is System.DBNull;
                case FieldNames.FO_MenuRootMenuIcon:
                    return foFO_MenuRootMenuIcon.Value is System.DBNull;
                // Any FieldNames value without a case here throws InvalidDataException.
                default: throw new System.IO.InvalidDataException();
            }
        }

        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName) {
                case FieldNames.RoleName:
                    this.foRoleName.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdUserRole:
                    this.foIdUserRole.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdUserRoleMenuPermission:
                    this.foIdUserRoleMenuPermission.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdMenuItem:
                    this.foIdMenuItem.Value = System.DBNull.Value;
                    break;
                case FieldNames.FO_MenuItemMenuName:
                    this.foFO_MenuItemMenuName.Value = System.DBNull.Value;
                    break;
                case FieldNames.FO_MenuItemMenuIcon:
                    this.foFO_MenuItemMenuIcon.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdMenuRoot:
                    this.foIdMenuRoot.Value = System.DBNull.Value;
                    break;
                case FieldNames.FO_MenuRootMenuName:
                    this.foFO_MenuRootMenuName.Value = System.DBNull.Value;
                    break;
                case FieldNames.FO_MenuRootMenuIcon:
                    this.foFO_MenuRootMenuIcon.Value = System.DBNull.Value;
                    // No default case, so an unknown field name is ignored rather than reported.
                    break;
            }
        }


        public static DBVwRoleMenu NewRow
        {
            // A new empty row on each read. Nothing is queried.
            get { return new DBVwRoleMenu(); }
        }

        /// <summary>
        /// Lists all Records from the database, if any of the parameters are filled with anything other than DbNULL,
        /// then the filter will include that condition.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<DBVwRoleMenu> ListEntity(object foRoleName, object foIdUserRole, object foIdUserRoleMenuPermission, object foIdMenuItem, object foFO_MenuItemMenuName, object foFO_MenuItemMenuIcon, object foIdMenuRoot, object foFO_MenuRootMenuName, object foFO_MenuRootMenuIcon)
        {
            // All nine filter values are copied into the fields, and the whole field list is
            // passed, so GetEntityInstancesList decides from each value whether it filters.
            DBVwRoleMenu entity = new DBVwRoleMenu();
            entity.foRoleName.Value = foRoleName;
            entity.foIdUserRole.Value = foIdUserRole;
            entity.foIdUserRoleMenuPermission.Value = foIdUserRoleMenuPermission;
            entity.foIdMenuItem.Value = foIdMenuItem;
            entity.foFO_MenuItemMenuName.Value = foFO_MenuItemMenuName;
            entity.foFO_MenuItemMenuIcon.Value = foFO_MenuItemMenuIcon;
            entity.foIdMenuRoot.Value = foIdMenuRoot;
            entity.foFO_MenuRootMenuName.Value = foFO_MenuRootMenuName;
            entity.foFO_MenuRootMenuIcon.Value = foFO_MenuRootMenuIcon;
            // The list is fetched immediately. The cast to DBVwRoleMenu is deferred and throws
            // InvalidCastException only during enumeration, if an item has another type.
            return (from DBVwRoleMenu x in entity.GetEntityInstancesList(entity.Fields.ToArray()) select x);
        }

        /// <summary>
        /// Lists all Records from the database.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<DBVwRoleMenu> ListEntity()
        {
            DBVwRoleMenu entity = new DBVwRoleMenu();
            // The empty field array passes no condition.
            return (from DBVwRoleMenu x in entity.GetEntityInstancesList(new Global.Data.Db.DbField[] { }) select x);
        }

        internal static DBVwRoleMenu GetEntity()
        {
            DBVwRoleMenu entity = new DBVwRoleMenu();
            // No field is set before the lookup, so GetEntityInstance receives the Ruid of a
            // fresh, unfilled entity. The as cast gives null when the result is not a
            // DBVwRoleMenu.
            entity = entity.GetEntityInstance(entity.Ruid) as DBVwRoleMenu;
            return entity;
        }


        /// <summary>
        /// One member per DbField, in declaration order, used by IsDbNull and SetDbNull.
        /// </summary>
        public enum FieldNames
        {
            RoleName,
            IdUserRole,
            IdUserRoleMenuPermission,
            IdMenuItem,
            FO_MenuItemMenuName,
            FO_MenuItemMenuIcon,
            IdMenuRoot,
            FO_MenuRootMenuName,
            FO_MenuRootMenuIcon
        }

    }
}
