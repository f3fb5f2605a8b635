using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using log4net;
using Zenveza.Global.Business;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// This object represents the properties and methods of a UserMenuPermission.
    /// </summary>
    public abstract class DBFO_UserMenuPermissionStub : dboSchema
    {
		/// <summary>
		/// This is the strongly-typed version of IdUserMenuPermission.
		/// </summary>
		public enum FieldNames
		{
		    /// <summary>
		    /// This labels the strongly-typed version of IdUserMenuPermission.
		    /// </summary>
		    IdUserMenuPermission,
		    
		    /// <summary>
		    /// This labels the strongly-typed version of IdUser.
		    /// </summary>
		    IdUser,
		    
		    /// <summary>
		    /// This labels the strongly-typed version of IdRoleMenuPermission.
		    /// </summary>
		    IdRoleMenuPermission,
		    
		    /// <summary>
		    /// This labels the strongly-typed version of Allow.
		    /// </summary>
		    Allow,
		}
		


		#region Declarations

	    /// <summary>
	    /// Cache for GetFK_IdUser; it is not cleared when IdUser changes, so a cached parent can go
	    /// stale.
	    /// </summary>
	    protected DBFO_User localIdUser;
	    protected DBFO_UserRoleMenuPermission localIdRoleMenuPermission;

        
        /// <summary>
        /// The flags mark this as the key column; it has no public setter and is filled from the
        /// database or by the factory methods.
        /// </summary>
        protected readonly DbField foIdUserMenuPermission = new DbField(@"IdUserMenuPermission", DbType.Int32, true, true, false, false, false, ""); 
        /// <summary>
        /// Foreign key to FO_User; the last argument names the parent table.
        /// </summary>
        protected readonly DbField foIdUser = new DbField(@"IdUser", DbType.Int32, false, false, true, true, true, "FO_User"); 
        /// <summary>
        /// Foreign key to FO_UserRoleMenuPermission; the matching parent key is
        /// IdUserRoleMenuPermission.
        /// </summary>
        protected readonly DbField foIdRoleMenuPermission = new DbField(@"IdRoleMenuPermission", DbType.Int32, false, false, true, true, true, "FO_UserRoleMenuPermission"); 
        protected readonly DbField foAllow = new DbField(@"Allow", DbType.Boolean, false, false, true, true, false, ""); 
	
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		protected DBFO_UserMenuPermissionStub()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new non-empty instance of this class.
		/// </summary>
		protected DBFO_UserMenuPermissionStub(bool ignorethis, bool foAllow, int foIdUser, int foIdRoleMenuPermission)
		{
		    // The key field is left unset, so the row is new until it is stored; ignorethis only
		    // keeps this overload apart from the others.
		    this.foAllow.Value = foAllow;
		    this.foIdUser.Value = foIdUser;
		    this.foIdRoleMenuPermission.Value = foIdRoleMenuPermission;
		}
		
		#endregion
		
		#region Public Properties
		
        /// <summary>
        /// Gets a clean instance of this object.
        /// </summary>
		public override DbConnector CleanEntity
		{
			get { return new DBFO_UserMenuPermission(); }
		}

		/// <summary>
		/// This property proxies the value of the foIdUserMenuPermission Field (IdUserMenuPermission in the database).
		/// </summary>
		public int IdUserMenuPermission
		{
		    // Read-only; ObjectConverter decides what a DBNull value becomes, so use IsDbNull to
		    // tell null apart from a real value.
		    get { return ObjectConverter.ToInt32(foIdUserMenuPermission.Value); }
		}

		/// <summary>
		/// This property proxies the value of the foIdUser Field (IdUser in the database).
		/// </summary>
		public int IdUser
		{
		    get { return ObjectConverter.ToInt32(foIdUser.Value); }
		    set { foIdUser.Value = value; }
		}

		/// <summary>
		/// This property proxies the value of the foIdRoleMenuPermission Field (IdRoleMenuPermission in the database).
		/// </summary>
		public int IdRoleMenuPermission
		{
		    get { return ObjectConverter.ToInt32(foIdRoleMenuPermission.Value); }
		    set { foIdRoleMenuPermission.Value = value; }
		}

		/// <summary>
		/// This property proxies the value of the foAllow Field (Allow in the database).
		/// </summary>
		public bool Allow
		{
		    get { return ObjectConverter.ToBoolean(foAllow.Value); }
		    set { foAllow.Value = value; }
		}

		/// <summary>
		/// Gets the name of the table that this object represents.
		/// </summary>
		public override string TableName
		{
			get { return "FO_UserMenuPermission"; }
		}
		
		#endregion
		
		#region Foreign Key Object Builders

		/// <summary>
		/// This method returns the parent IdUser object and sets it to the local private variable.
		/// </summary>
		public virtual DBFO_User GetFK_IdUser()
		{
			// Loads the parent only once; later calls return the cached object even if IdUser has
			// changed since.
			return localIdUser ?? (localIdUser = DBFO_UserStub.GetEntity(this.IdUser));
		}
		
		/// <summary>
		/// This method sets the parent IdUser object to the
		/// local private variable and sets the ID as well.
		/// </summary>
		/// <param name="paramIdUser">The object you want to set.</param>
		public virtual void SetFK_IdUser(DBFO_User paramIdUser)
		{
			// Both the cache and the key are updated so that they stay consistent; a null argument
			// throws on the next line after the cache is already set.
			localIdUser = paramIdUser;
			IdUser = paramIdUser.IdUser;
		}

		/// <summary>
		/// This method returns the parent IdRoleMenuPermission object and sets it to the local private variable.
		/// </summary>
		public virtual DBFO_UserRoleMenuPermission GetFK_IdRoleMenuPermission()
		{
			// Fetches the parent by key on first call only; after that the cached object is
			// returned.
			return localIdRoleMenuPermission ?? (localIdRoleMenuPermission = DBFO_UserRoleMenuPermissionStub.GetEntity(this.IdRoleMenuPermission));
		}
		
		/// <summary>
		/// This method sets the parent IdRoleMenuPermission object to the
		/// local private variable and sets the ID as well.
		/// </summary>
		/// <param name="paramIdRoleMenuPermission">The object you want to set.</param>
		public virtual void SetFK_IdRoleMenuPermission(DBFO_UserRoleMenuPermission paramIdRoleMenuPermission)
		{
			localIdRoleMenuPermission = paramIdRoleMenuPermission;
			// The parent's key is IdUserRoleMenuPermission, not IdRoleMenuPermission.
			IdRoleMenuPermission = paramIdRoleMenuPermission.IdUserRoleMenuPermission;
		}
		
		#endregion

		#region Validator Object

		protected override ValidationModelBase Validator
		{
			// A new validator on every access, so no results are kept between calls.
			get { return new DBFO_UserMenuPermissionValidator(); }
		}
		
		#endregion
		
		#region Static Methods
		
		/// <summary>
		/// This method will tell you if the field is null.
		/// </summary>
		/// <param name="fieldName">The field to check.</param>
		/// <returns>True or False.</returns>
		public bool IsDbNull(FieldNames fieldName)
		{
		    switch (fieldName)
		    {
		        case FieldNames.IdUserMenuPermission:
		            return (this.foIdUserMenuPermission.Value is DBNull);
		        case FieldNames.IdUser:
		            return (this.foIdUser.Value is DBNull);
		        case FieldNames.IdRoleMenuPermission:
		            return (this.foIdRoleMenuPermission.Value is DBNull);
		        case FieldNames.Allow:
		            return (this.foAllow.Value is DBNull);
		        default:
		            // Reached only for values outside the enum; SetDbNull silently ignores the
		            // same input instead.
		            throw new InvalidDataException();;
		    }
		}
		
		/// <summary>
		/// This method allows you to set the specified value to DBNull.
		/// </summary>
		/// <param name="fieldName">The field to set to Null.</param>
		public void SetDbNull(FieldNames fieldName)
		{
		    // Values not in the enum match no case and leave every field unchanged.
		    switch (fieldName)
		    {
		        case FieldNames.IdUserMenuPermission:
		            this.foIdUserMenuPermission.Value = System.DBNull.Value;
		            break;
		        case FieldNames.IdUser:
		            this.foIdUser.Value = System.DBNull.Value;
		            break;
		        case FieldNames.IdRoleMenuPermission:
		            this.foIdRoleMenuPermission.Value = System.DBNull.Value;
		            break;
		        case FieldNames.Allow:
		            this.foAllow.Value = System.DBNull.Value;
		            break;
		    }
		}

		/// <summary>
		/// Returns a clean empty object so you don't have to do it yourself.
		/// </summary>
		public static DBFO_UserMenuPermission NewRow
		{
			// A new instance on every read, never shared.
			get { return new DBFO_UserMenuPermission(); }
		}
        
		#endregion
		
		#region Factory Methods

        /// <summary>
        /// Every field becomes a filter. Passing DBNull or null for one argument is how that column
        /// is matched, as decided by GetEntityInstancesList.
        /// </summary>
        internal static IEnumerable<DBFO_UserMenuPermission> ListEntity(object foIdUserMenuPermission, object foIdUser, object foIdRoleMenuPermission, object foAllow)
        {
			DBFO_UserMenuPermission item = new DBFO_UserMenuPermission();
	        item.foIdUserMenuPermission.Value = foIdUserMenuPermission;
	        item.foIdUser.Value = foIdUser;
	        item.foIdRoleMenuPermission.Value = foIdRoleMenuPermission;
	        item.foAllow.Value = foAllow;

            // Cast is deferred, so the results are enumerated only when the caller iterates them.
            return item.GetEntityInstancesList(item.Fields.ToArray()).Cast<DBFO_UserMenuPermission>();
        }

        internal static IEnumerable<DBFO_UserMenuPermission> ListEntity()
        {
            return new DBFO_UserMenuPermission().GetEntityInstancesList().Cast<DBFO_UserMenuPermission>();
        }
        
        /// <summary>
        /// Sets only the key, then loads by Ruid; the result is null when the row is missing or has
        /// another type, because of the as cast.
        /// </summary>
        internal static DBFO_UserMenuPermission GetEntity(int foIdUserMenuPermission)
        {
            var newEntity = new DBFO_UserMenuPermission();
            newEntity.foIdUserMenuPermission.Value = foIdUserMenuPermission;
            newEntity = newEntity.GetEntityInstance(newEntity.Ruid) as DBFO_UserMenuPermission;

            return newEntity;
        }
        
		public static IEnumerable<DBFO_UserMenuPermission> ListEntityIdUser(DBFO_User foIdUser)
		{
			DBFO_UserMenuPermission item = new DBFO_UserMenuPermission();

	        // Takes only the parent's key; a null parent throws here.
	        item.foIdUser.Value = foIdUser.IdUser;

			// Filters on this single field, so the other fields set by the constructor play no
			// part.
			return item.GetEntityInstancesList(item.foIdUser).Cast<DBFO_UserMenuPermission>();
		}

		public static IEnumerable<DBFO_UserMenuPermission> ListEntityIdRoleMenuPermission(DBFO_UserRoleMenuPermission foIdRoleMenuPermission)
		{
			DBFO_UserMenuPermission item = new DBFO_UserMenuPermission();

	        // Copies the parent's IdUserRoleMenuPermission into this row's IdRoleMenuPermission
	        // column.
	        item.foIdRoleMenuPermission.Value = foIdRoleMenuPermission.IdUserRoleMenuPermission;

			return item.GetEntityInstancesList(item.foIdRoleMenuPermission).Cast<DBFO_UserMenuPermission>();
		}

		#endregion
    }
}
