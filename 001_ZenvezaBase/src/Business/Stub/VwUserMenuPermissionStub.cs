/*
 * Wraps one DBVwUserMenuPermission record as a business object. Every column property reads and
 * writes the matching member of that record through DB_DBVwUserMenuPermission, which creates a
 * blank record if none is held. The static finders call DBVwUserMenuPermissionStub and wrap each
 * entity they get back in a VwUserMenuPermission. The implicit conversion hands the wrapped record
 * back to data-access code. That record is the only state, and the properties, DataObjects and the
 * conversion all share it.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Data;
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data.Db;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Business.Stub
{
	public abstract class VwUserMenuPermissionStub : DataObjectModelBase 
	{
        /// <summary>
        /// The wrapped record. It can be null only when the internal constructor is given null, and
        /// then stays null until DB_DBVwUserMenuPermission first runs.
        /// </summary>
        private DBVwUserMenuPermission foDBVwUserMenuPermission;

        /// <summary>
        /// Constructor.
        /// </summary>
        protected VwUserMenuPermissionStub() : this(new DBVwUserMenuPermission()) { }

        /// <summary>
        /// Keeps the given record without copying it, so later property writes change that same
        /// object; the static finders use this path to wrap the entities they load.
        /// </summary>
        internal VwUserMenuPermissionStub(DBVwUserMenuPermission foDBVwUserMenuPermission) 
        {
			this.foDBVwUserMenuPermission = foDBVwUserMenuPermission;
        }

        /// <summary>
        /// Creates a blank record on first access when the field is null, so no column property
        /// dereferences null; after that, every call returns the same instance.
        /// </summary>
        internal DBVwUserMenuPermission DB_DBVwUserMenuPermission
        {
			get
			{
				if (foDBVwUserMenuPermission == null)
				{
					foDBVwUserMenuPermission = new DBVwUserMenuPermission();
				}
				return foDBVwUserMenuPermission;
			}
        }

		/// <summary>
		/// Builds a new collection on each read, holding the single wrapped record. It reads the
		/// field directly, so unlike the column properties it never creates a record.
		/// </summary>
		public override DataConnectorCollection DataObjects 
        {
			get 
			{
              DataConnectorCollection loDataConnectorCollection = new DataConnectorCollection();
              loDataConnectorCollection.Add(foDBVwUserMenuPermission);
              return loDataConnectorCollection;
			}
		}
       
        public string MenuName
        {
            get { return DB_DBVwUserMenuPermission.MenuName; }
            set { DB_DBVwUserMenuPermission.MenuName = value; }
        }
        
        public string MenuToolTip
        {
            get { return DB_DBVwUserMenuPermission.MenuToolTip; }
            set { DB_DBVwUserMenuPermission.MenuToolTip = value; }
        }
        
        public int IdUser
        {
            get { return DB_DBVwUserMenuPermission.IdUser; }
            set { DB_DBVwUserMenuPermission.IdUser = value; }
        }
        
        public string MenuDescription
        {
            get { return DB_DBVwUserMenuPermission.MenuDescription; }
            set { DB_DBVwUserMenuPermission.MenuDescription = value; }
        }
        
        public string MenuClickHandler
        {
            get { return DB_DBVwUserMenuPermission.MenuClickHandler; }
            set { DB_DBVwUserMenuPermission.MenuClickHandler = value; }
        }
        
        public byte[] MenuIcon
        {
            get { return DB_DBVwUserMenuPermission.MenuIcon; }
            set { DB_DBVwUserMenuPermission.MenuIcon = value; }
        }
        
        public int LoadOrder
        {
            get { return DB_DBVwUserMenuPermission.LoadOrder; }
            set { DB_DBVwUserMenuPermission.LoadOrder = value; }
        }
        
        public int IdUserRole
        {
            get { return DB_DBVwUserMenuPermission.IdUserRole; }
            set { DB_DBVwUserMenuPermission.IdUserRole = value; }
        }
        
        public bool IsActive
        {
            get { return DB_DBVwUserMenuPermission.IsActive; }
            set { DB_DBVwUserMenuPermission.IsActive = value; }
        }
        
        public int IdUserMenuPermission
        {
            get { return DB_DBVwUserMenuPermission.IdUserMenuPermission; }
            set { DB_DBVwUserMenuPermission.IdUserMenuPermission = value; }
        }
        
        public bool Allow
        {
            get { return DB_DBVwUserMenuPermission.Allow; }
            set { DB_DBVwUserMenuPermission.Allow = value; }
        }
        
        public int IdUserRoleMenuPermission
        {
            get { return DB_DBVwUserMenuPermission.IdUserRoleMenuPermission; }
            set { DB_DBVwUserMenuPermission.IdUserRoleMenuPermission = value; }
        }
        
        public int IdMenuItem
        {
            get { return DB_DBVwUserMenuPermission.IdMenuItem; }
            set { DB_DBVwUserMenuPermission.IdMenuItem = value; }
        }
        
        public int IdMenuRoot
        {
            get { return DB_DBVwUserMenuPermission.IdMenuRoot; }
            set { DB_DBVwUserMenuPermission.IdMenuRoot = value; }
        }
        
        public int IdMenuItemParent
        {
            get { return DB_DBVwUserMenuPermission.IdMenuItemParent; }
            set { DB_DBVwUserMenuPermission.IdMenuItemParent = value; }
        }
       

        /// <summary>
        /// Takes no key and wraps whatever single entity DBVwUserMenuPermissionStub.GetEntity
        /// returns.
        /// </summary>
        public static VwUserMenuPermission GetVwUserMenuPermission(
           )
        {
            return new VwUserMenuPermission(DBVwUserMenuPermissionStub.GetEntity());
        }
        
        // Find All Method
        // Find Overloads
        
        public static IEnumerable<VwUserMenuPermission> ListVwUserMenuPermission()
        {
            // The select projection is deferred, so every enumeration of the result creates new
            // wrapper objects for the entities.
            return from entity in DBVwUserMenuPermissionStub.ListEntity() select new VwUserMenuPermission(entity);
        }

        /// <summary>
        /// Passes the fifteen filter values by position, in the same order as the properties above,
        /// so argument order matters; for example,
        /// VwUserMenuPermission.ListVwUserMenuPermission(FO_User) puts the user id third, in the
        /// foIdUser slot.
        /// </summary>
        public static IEnumerable<VwUserMenuPermission> ListVwUserMenuPermission(object foMenuName, object foMenuToolTip, object foIdUser, object foMenuDescription, object foMenuClickHandler, object foMenuIcon, object foLoadOrder, object foIdUserRole, object foIsActive, object foIdUserMenuPermission, object foAllow, object foIdUserRoleMenuPermission, object foIdMenuItem, object foIdMenuRoot, object foIdMenuItemParent)
        {
            return from entity in DBVwUserMenuPermissionStub.ListEntity(foMenuName, foMenuToolTip, foIdUser, foMenuDescription, foMenuClickHandler, foMenuIcon, foLoadOrder, foIdUserRole, foIsActive, foIdUserMenuPermission, foAllow, foIdUserRoleMenuPermission, foIdMenuItem, foIdMenuRoot, foIdMenuItemParent) select new VwUserMenuPermission(entity);
        }


        /// <summary>
        /// Returns the wrapped record itself, not a copy, so changes made through the result show
        /// up in this object's properties.
        /// </summary>
        public static implicit operator DBVwUserMenuPermission(VwUserMenuPermissionStub record)
        {
            return record.foDBVwUserMenuPermission;
        }

	}

}
