/*
 * Maps one row of the FO_MenuItem table. Each column is a DbField whose Value backs a typed
 * property, and the FieldNames enum supplies both the column names and the keys for the DBNull
 * helpers. Static queries create a blank DBFO_MenuItem, assign search values to its fields, and
 * pass some or all of those fields to GetEntityInstancesList or GetEntityInstance. The menu root
 * parent is loaded on demand and cached. The child list methods hand this row to the screen,
 * permission and translation connectors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;

namespace Zenveza.Base.Dal.dbo.Stub
{
    public abstract class DBFO_MenuItemStub : dboSchema
    {

        /// <summary>
        /// Parent row cache, filled by GetFK_IdMenuRoot or SetFK_IdMenuRoot.
        /// </summary>
        protected DBFO_MenuRoot localIdMenuRoot = null;
        /// <summary>
        /// Column names are taken from the FieldNames member names, so renaming a member renames
        /// the column it maps to. Only foIdMenuRoot names another table: FO_MenuRoot, the parent
        /// that GetFK_IdMenuRoot loads.
        /// </summary>
        protected readonly DbField foIdMenuItem = new DbField(FieldNames.IdMenuItem.ToString(), System.Data.DbType.Int32, true, true, false, false, false, "");
        protected readonly DbField foIdMenuRoot = new DbField(FieldNames.IdMenuRoot.ToString(), System.Data.DbType.Int32, false, false, true, true, true, "FO_MenuRoot");
        protected readonly DbField foIdMenuItemParent = new DbField(FieldNames.IdMenuItemParent.ToString(), System.Data.DbType.Int32, false, false, true, true, false, "");
        protected readonly DbField foMenuName = new DbField(FieldNames.MenuName.ToString(), System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foMenuToolTip = new DbField(FieldNames.MenuToolTip.ToString(), System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foMenuDescription = new DbField(FieldNames.MenuDescription.ToString(), System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foMenuClickHandler = new DbField(FieldNames.MenuClickHandler.ToString(), System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foLoadOrder = new DbField(FieldNames.LoadOrder.ToString(), System.Data.DbType.Int32, false, false, true, true, false, "");
        protected readonly DbField foMenuIcon = new DbField(FieldNames.MenuIcon.ToString(), System.Data.DbType.Binary, false, false, true, true, false, "");

        public enum FieldNames
        {
            IdMenuItem,
            IdMenuRoot,
            IdMenuItemParent,
            MenuName,
            MenuToolTip,
            MenuDescription,
            MenuClickHandler,
            LoadOrder,
            MenuIcon
        }

        protected DBFO_MenuItemStub()
            : base()
        {
        }
        /// <summary>
        /// The Boolean is not read. Every column except the key IdMenuItem is set. IdMenuRoot comes
        /// last in the parameter list even though it is declared second among the fields.
        /// </summary>
        protected DBFO_MenuItemStub(Boolean ignorethis, Int32 foIdMenuItemParent, String foMenuName, String foMenuToolTip, String foMenuDescription, String foMenuClickHandler, Int32 foLoadOrder, Byte[] foMenuIcon, Int32 foIdMenuRoot)
            : this()
        {
            this.foIdMenuItemParent.Value = foIdMenuItemParent;
            this.foMenuName.Value = foMenuName;
            this.foMenuToolTip.Value = foMenuToolTip;
            this.foMenuDescription.Value = foMenuDescription;
            this.foMenuClickHandler.Value = foMenuClickHandler;
            this.foLoadOrder.Value = foLoadOrder;
            this.foMenuIcon.Value = foMenuIcon;
            this.foIdMenuRoot.Value = foIdMenuRoot;
        }
        public override DbConnector CleanEntity
        {
            // Returns a new blank DBFO_MenuItem on every read.
            get { return new DBFO_MenuItem(); }
        }

        /// <summary>
        /// Has no setter. Within this class the key field is assigned only by GetEntity, the
        /// filtered ListEntity and SetDbNull.
        /// </summary>
        public Int32 IdMenuItem
        {
            get
            {
                return foIdMenuItem.Value.ToInt32();
            }
        }
        public Int32 IdMenuRoot
        {
            get
            {
                return foIdMenuRoot.Value.ToInt32();
            }
            set
            {
                foIdMenuRoot.Value = value;
            }
        }
        public Int32 IdMenuItemParent
        {
            get
            {
                return foIdMenuItemParent.Value.ToInt32();
            }
            set
            {
                foIdMenuItemParent.Value = value;
            }
        }
        public String MenuName
        {
            get
            {
                return foMenuName.Value.ToString();
            }
            set
            {
                foMenuName.Value = value;
            }
        }
        public String MenuToolTip
        {
            get
            {
                return foMenuToolTip.Value.ToString();
            }
            set
            {
                foMenuToolTip.Value = value;
            }
        }
        public String MenuDescription
        {
            get
            {
                return foMenuDescription.Value.ToString();
            }
            set
            {
                foMenuDescription.Value = value;
            }
        }
        public String MenuClickHandler
        {
            get
            {
                return foMenuClickHandler.Value.ToString();
            }
            set
            {
                foMenuClickHandler.Value = value;
            }
        }
        public Int32 LoadOrder
        {
            get
            {
                return foLoadOrder.Value.ToInt32();
            }
            set
            {
                foLoadOrder.Value = value;
            }
        }
        public Byte[] MenuIcon
        {
            get
            {
                return foMenuIcon.Value.ToByteArray();
            }
            set
            {
                foMenuIcon.Value = value;
            }
        }

        public override String TableName
        {
            get
            {
                return "FO_MenuItem";
            }
        }

        public virtual DBFO_MenuRoot GetFK_IdMenuRoot()
        {
            // Loads the parent by the current IdMenuRoot on the first call and caches it. The
            // IdMenuRoot setter does not clear the cache, so only SetFK_IdMenuRoot changes what
            // later calls return.
            return localIdMenuRoot ?? (localIdMenuRoot = DBFO_MenuRoot.GetEntity(IdMenuRoot));
        }
        public virtual void SetFK_IdMenuRoot(DBFO_MenuRoot paramIdMenuRoot)
        {
            // Sets the cache before copying the key from the parent, so afterwards both refer to
            // the same root.
            localIdMenuRoot = paramIdMenuRoot;
            IdMenuRoot = paramIdMenuRoot.IdMenuRoot;
        }

        public IEnumerable<DBFO_Screen> ListChildDBFO_Screen()
        {
            // The as-cast passes this row as its concrete DBFO_MenuItem type, which is the type
            // the child list methods take.
            return DBFO_Screen.ListEntityIdMenuItem(this as DBFO_MenuItem);
        }
        public IEnumerable<DBFO_UserRoleMenuPermission> ListChildDBFO_UserRoleMenuPermission()
        {
            return DBFO_UserRoleMenuPermission.ListEntityIdMenuItem(this as DBFO_MenuItem);
        }
        public IEnumerable<DBFO_MenuItemTranslation> ListChildDBFO_MenuItemTranslation()
        {
            return DBFO_MenuItemTranslation.ListEntityIdMenuItem(this as DBFO_MenuItem);
        }

        protected override Global.Business.ValidationModelBase Validator
        {
            // Creates a new validator instance on each read.
            get { return new Validator.DBFO_MenuItemValidator(); }
        }

        #region DBNull

        public Boolean IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdMenuItem:
                    return foIdMenuItem.Value is DBNull;
                case FieldNames.IdMenuRoot:
                    return foIdMenuRoot.Value is DBNull;
                case FieldNames.IdMenuItemParent:
                    return foIdMenuItemParent.Value is DBNull;
                case FieldNames.MenuName:
                    return foMenuName.Value is DBNull;
                case FieldNames.MenuToolTip:
                    return foMenuToolTip.Value is DBNull;
                case FieldNames.MenuDescription:
                    return foMenuDescription.Value is DBNull;
                case FieldNames.MenuClickHandler:
                    return foMenuClickHandler.Value is DBNull;
                case FieldNames.LoadOrder:
                    return foLoadOrder.Value is DBNull;
                case FieldNames.MenuIcon:
                    return foMenuIcon.Value is DBNull;
                default:
                    // Values outside the enum, such as (FieldNames)99, throw here, whereas
                    // SetDbNull silently ignores them.
                    throw new System.IO.InvalidDataException();
            }
        }

        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdMenuItem:
                    // This clears even the primary key, which has no public setter.
                    foIdMenuItem.Value = DBNull.Value;
                    break;
                case FieldNames.IdMenuRoot:
                    foIdMenuRoot.Value = DBNull.Value;
                    break;
                case FieldNames.IdMenuItemParent:
                    foIdMenuItemParent.Value = DBNull.Value;
                    break;
                case FieldNames.MenuName:
                    foMenuName.Value = DBNull.Value;
                    break;
                case FieldNames.MenuToolTip:
                    foMenuToolTip.Value = DBNull.Value;
                    break;
                case FieldNames.MenuDescription:
                    foMenuDescription.Value = DBNull.Value;
                    break;
                case FieldNames.MenuClickHandler:
                    foMenuClickHandler.Value = DBNull.Value;
                    break;
                case FieldNames.LoadOrder:
                    foLoadOrder.Value = DBNull.Value;
                    break;
                case FieldNames.MenuIcon:
                    foMenuIcon.Value = DBNull.Value;
                    break;
            }
        }

        #endregion

        public static DBFO_MenuItem NewRow
        {
            // Returns a new blank row on each access, never a shared instance.
            get { return new DBFO_MenuItem(); }
        }

        #region List All

        internal static IEnumerable<DBFO_MenuItem> ListEntity(Object foIdMenuItem, Object foIdMenuRoot, Object foIdMenuItemParent, Object foMenuName, Object foMenuToolTip, Object foMenuDescription, Object foMenuClickHandler, Object foLoadOrder, Object foMenuIcon)
        {
            DBFO_MenuItem query = new DBFO_MenuItem();
            // Assigns every argument as given, including null, and then passes all fields to
            // GetEntityInstancesList. How each value filters is left to that method.
            query.foIdMenuItem.Value = foIdMenuItem;
            query.foIdMenuRoot.Value = foIdMenuRoot;
            query.foIdMenuItemParent.Value = foIdMenuItemParent;
            query.foMenuName.Value = foMenuName;
            query.foMenuToolTip.Value = foMenuToolTip;
            query.foMenuDescription.Value = foMenuDescription;
            query.foMenuClickHandler.Value = foMenuClickHandler;
            query.foLoadOrder.Value = foLoadOrder;
            query.foMenuIcon.Value = foMenuIcon;

            return query.GetEntityInstancesList(query.Fields.ToArray()).Cast<DBFO_MenuItem>();
        }
        internal static IEnumerable<DBFO_MenuItem> ListEntity()
        {
            DBFO_MenuItem query = new DBFO_MenuItem();

            // No fields are passed, unlike the filtered overload.
            return query.GetEntityInstancesList().Cast<DBFO_MenuItem>();
        }

        #endregion

        #region Get By PK

        internal static DBFO_MenuItem GetEntity(Int32 foIdMenuItem)
        {
            DBFO_MenuItem query = new DBFO_MenuItem();
            // The key is assigned on a blank instance before its Ruid is read for the lookup. The
            // as-cast yields null if the instance returned is not a DBFO_MenuItem.
            query.foIdMenuItem.Value = foIdMenuItem;

            query = query.GetEntityInstance(query.Ruid) as DBFO_MenuItem;
            return query;
        }

        #endregion Get By PK

        #region List By Parent

        public static IEnumerable<DBFO_MenuItem> ListEntityIdMenuRoot(DBFO_MenuRoot foIdMenuRoot)
        {
            DBFO_MenuItem query = new DBFO_MenuItem();
            // Only the IdMenuRoot field is passed, so the lookup uses the parent key alone. A null
            // parent throws when its IdMenuRoot is read.
            query.foIdMenuRoot.Value = foIdMenuRoot.IdMenuRoot;

            return query.GetEntityInstancesList(query.foIdMenuRoot).Cast<DBFO_MenuItem>();
        }

        #endregion

    }
}
