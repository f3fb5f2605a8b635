/*
 * Maps rows of the FO_User table onto an abstract entity of thirteen columns, each held in a
 * DbField: login, contact and address data plus keys to an application, a user role and a country.
 * Typed properties convert those stored values. IdUser has no setter, so it is written only by
 * code that can reach the protected field, such as GetEntity, ListEntity or DBFO_User.LoadPartial.
 * Static helpers build a temporary DBFO_User, load column values into its fields and pass them to
 * the inherited GetEntityInstance or GetEntityInstancesList. Parent objects are loaded lazily and
 * cached, while the child permission lists are queried anew on every call.
 */
namespace Zenveza.Base.Dal.dbo.Stub
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Zenveza.Global.Common;
    using Zenveza.Global.Data.Db;


    /// <summary>
    /// Each static helper below creates DBFO_User, the concrete subclass, which is what lets them
    /// assign protected fields on those temporaries.
    /// </summary>
    public abstract class DBFO_UserStub : dboSchema
    {
        /// <summary>
        /// Columns
        /// </summary>
        public enum FieldNames
        {
            /// <summary>
            /// IdUser [Integer]
            /// </summary>
            IdUser,
            /// <summary>
            /// IdApplication [Integer]
            /// </summary>
            IdApplication,
            /// <summary>
            /// IdUserRole [Integer]
            /// </summary>
            IdUserRole,
            /// <summary>
            /// IsActive [Boolean]
            /// </summary>
            IsActive,
            /// <summary>
            /// Username [String]
            /// </summary>
            Username,
            /// <summary>
            /// UserPass [String]
            /// </summary>
            UserPass,
            /// <summary>
            /// UserEmail [String]
            /// </summary>
            UserEmail,
            /// <summary>
            /// FirstName [String]
            /// </summary>
            FirstName,
            /// <summary>
            /// LastName [String]
            /// </summary>
            LastName,
            /// <summary>
            /// Address1 [String]
            /// </summary>
            Address1,
            /// <summary>
            /// Address2 [String]
            /// </summary>
            Address2,
            /// <summary>
            /// PostalCode [String]
            /// </summary>
            PostalCode,
            /// <summary>
            /// IdCountry [Integer]
            /// </summary>
            IdCountry,
        }

        /// <summary>
        /// IdUser [Int32]
        /// </summary>
        protected readonly DbField foIdUser = new DbField("IdUser", DbType.Int32, true, true, false, false, false, "");

        /// <summary>
        /// IdApplication [Int32]
        /// </summary>
        protected readonly DbField foIdApplication = new DbField("IdApplication", DbType.Int32, false, false, true, true, true, "FO_Application");

        /// <summary>
        /// IdUserRole [Int32]
        /// </summary>
        protected readonly DbField foIdUserRole = new DbField("IdUserRole", DbType.Int32, false, false, true, true, true, "FO_UserRole");

        /// <summary>
        /// IsActive [Boolean]
        /// </summary>
        protected readonly DbField foIsActive = new DbField("IsActive", DbType.Boolean, false, false, true, true, false, "");

        /// <summary>
        /// Username [String]
        /// </summary>
        protected readonly DbField foUsername = new DbField("Username", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// UserPass [String]
        /// </summary>
        protected readonly DbField foUserPass = new DbField("UserPass", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// UserEmail [String]
        /// </summary>
        protected readonly DbField foUserEmail = new DbField("UserEmail", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// FirstName [String]
        /// </summary>
        protected readonly DbField foFirstName = new DbField("FirstName", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// LastName [String]
        /// </summary>
        protected readonly DbField foLastName = new DbField("LastName", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// Address1 [String]
        /// </summary>
        protected readonly DbField foAddress1 = new DbField("Address1", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// Address2 [String]
        /// </summary>
        protected readonly DbField foAddress2 = new DbField("Address2", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// PostalCode [String]
        /// </summary>
        protected readonly DbField foPostalCode = new DbField("PostalCode", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// IdCountry [Int32]
        /// </summary>
        protected readonly DbField foIdCountry = new DbField("IdCountry", DbType.Int32, false, false, true, true, true, "FO_Country");

        #region Constructors

        /// <summary>
        /// Basic constructor.
        /// </summary>
        protected DBFO_UserStub()
        {
        }

        /// <summary>
        /// Full constructor.
        /// </summary>
        /// <param name="ignorethis">[Ignore]</param>
        /// <param name="foAddress1">[String]</param>
        /// <param name="foAddress2">[String]</param>
        /// <param name="foPostalCode">[String]</param>
        /// <param name="foIsActive">[Boolean]</param>
        /// <param name="foUsername">[String]</param>
        /// <param name="foUserPass">[String]</param>
        /// <param name="foUserEmail">[String]</param>
        /// <param name="foFirstName">[String]</param>
        /// <param name="foLastName">[String]</param>
        /// <param name="foIdCountry">[Int32]</param>
        /// <param name="foIdApplication">[Int32]</param>
        /// <param name="foIdUserRole">[Int32]</param>
        protected DBFO_UserStub(bool ignorethis,string foAddress1, string foAddress2, string foPostalCode, bool foIsActive, string foUsername, string foUserPass, string foUserEmail, string foFirstName, string foLastName, int foIdCountry, int foIdApplication, int foIdUserRole)
        {
            // IdUser is not a parameter, so a row built here leaves the key field as its
            // initializer set it. The parameters are stored in their own order, not in FieldNames
            // order; each one goes to its own field, so that order has no effect.
            this.foAddress1.Value = foAddress1;
            this.foAddress2.Value = foAddress2;
            this.foPostalCode.Value = foPostalCode;
            this.foIsActive.Value = foIsActive;
            this.foUsername.Value = foUsername;
            this.foUserPass.Value = foUserPass;
            this.foUserEmail.Value = foUserEmail;
            this.foFirstName.Value = foFirstName;
            this.foLastName.Value = foLastName;
            this.foIdCountry.Value = foIdCountry;
            this.foIdApplication.Value = foIdApplication;
            this.foIdUserRole.Value = foIdUserRole;
        }

        #endregion

        /// <summary>
        /// Each read creates a new DBFO_User, so callers never share the returned entity.
        /// </summary>
        public override DbConnector CleanEntity { get { return new DBFO_User(); } }

        #region Public Properties

        /// <summary>
        /// IdUser
        /// </summary>
        public int IdUser
        {
            // Getter only: for an entity made with NewRow or the full constructor this reports the
            // field's initial value as converted by ToInt32, until one of the lookups fills the
            // key.
            get { return foIdUser.Value.ToInt32(); }
        }

        /// <summary>
        /// IdApplication
        /// </summary>
        public int IdApplication
        {
            // Setting a key directly leaves localIdApplication untouched, so GetFK_IdApplication
            // may keep returning the previously cached application; SetFK_IdApplication updates
            // both.
            get { return foIdApplication.Value.ToInt32(); }
            set { foIdApplication.Value = value; }
        }

        /// <summary>
        /// IdUserRole
        /// </summary>
        public int IdUserRole
        {
            get { return foIdUserRole.Value.ToInt32(); }
            set { foIdUserRole.Value = value; }
        }

        /// <summary>
        /// IsActive
        /// </summary>
        public bool IsActive
        {
            // ToBoolean converts the stored object; the setter boxes the bool, and
            // SetDbNull(FieldNames.IsActive) replaces it with DBNull.Value.
            get { return foIsActive.Value.ToBoolean(); }
            set { foIsActive.Value = value; }
        }

        /// <summary>
        /// Username
        /// </summary>
        public string Username
        {
            // Text columns are read through ObjectConverter.ToString; a plain string cast would
            // throw when the field holds DBNull.Value after SetDbNull.
            get { return ObjectConverter.ToString(foUsername.Value); }
            set { foUsername.Value = value; }
        }

        /// <summary>
        /// UserPass
        /// </summary>
        public string UserPass
        {
            get { return ObjectConverter.ToString(foUserPass.Value); }
            set { foUserPass.Value = value; }
        }

        /// <summary>
        /// UserEmail
        /// </summary>
        public string UserEmail
        {
            get { return ObjectConverter.ToString(foUserEmail.Value); }
            set { foUserEmail.Value = value; }
        }

        /// <summary>
        /// FirstName
        /// </summary>
        public string FirstName
        {
            get { return ObjectConverter.ToString(foFirstName.Value); }
            set { foFirstName.Value = value; }
        }

        /// <summary>
        /// LastName
        /// </summary>
        public string LastName
        {
            get { return ObjectConverter.ToString(foLastName.Value); }
            set { foLastName.Value = value; }
        }

        /// <summary>
        /// Address1
        /// </summary>
        public string Address1
        {
            get { return ObjectConverter.ToString(foAddress1.Value); }
            set { foAddress1.Value = value; }
        }

        /// <summary>
        /// Address2
        /// </summary>
        public string Address2
        {
            get { return ObjectConverter.ToString(foAddress2.Value); }
            set { foAddress2.Value = value; }
        }

        /// <summary>
        /// PostalCode
        /// </summary>
        public string PostalCode
        {
            get { return ObjectConverter.ToString(foPostalCode.Value); }
            set { foPostalCode.Value = value; }
        }

        /// <summary>
        /// IdCountry
        /// </summary>
        public int IdCountry
        {
            // As with the other keys, assigning IdCountry here does not reset localIdCountry, so a
            // parent cached earlier is still what GetFK_IdCountry returns.
            get { return foIdCountry.Value.ToInt32(); }
            set { foIdCountry.Value = value; }
        }

        #endregion
        
        #region Foreign Keys

        /// <summary>
        /// Parent FO_Application in FO_User_FO_Application (IdApplication) -> (IdApplication)
        /// </summary>
        protected DBFO_Application localIdApplication;
    

        /// <summary>
        /// Get Parent FO_Application in FO_User_FO_Application (IdApplication) -> (IdApplication)
        /// </summary>
        /// <returns>FO_Application</returns>
        public virtual DBFO_Application GetFK_IdApplication()
        {
            // Lazy cache: while localIdApplication is null, each call asks
            // DBFO_ApplicationStub.GetEntity for the current IdApplication and stores the result,
            // so a null result is looked up again next time; once filled, the cached object is
            // returned without another lookup.
            return this.localIdApplication == null ? (this.localIdApplication = DBFO_ApplicationStub.GetEntity(this.IdApplication)) : this.localIdApplication;
        }

        /// <summary>
        /// Set Parent FO_Application in FO_User_FO_Application (IdApplication) -> (IdApplication)
        /// </summary>
        public virtual void SetFK_IdApplication(DBFO_Application paramIdApplication)
        {
	        // Stores the parent object first, then copies its IdApplication into the key column; a
	        // null argument throws on that property read, after the cache has already been set to
	        // null.
	        this.localIdApplication = paramIdApplication;
	        this.IdApplication = paramIdApplication.IdApplication;
        }

        /// <summary>
        /// Parent FO_UserRole in FO_User_FO_UserRole (IdUserRole) -> (IdUserRole)
        /// </summary>
        protected DBFO_UserRole localIdUserRole;
    

        /// <summary>
        /// Get Parent FO_UserRole in FO_User_FO_UserRole (IdUserRole) -> (IdUserRole)
        /// </summary>
        /// <returns>FO_UserRole</returns>
        public virtual DBFO_UserRole GetFK_IdUserRole()
        {
            // Same lazy pattern for the role: DBFO_UserRoleStub.GetEntity(IdUserRole) runs until
            // it returns a non-null object, which is then reused.
            return this.localIdUserRole == null ? (this.localIdUserRole = DBFO_UserRoleStub.GetEntity(this.IdUserRole)) : this.localIdUserRole;
        }

        /// <summary>
        /// Set Parent FO_UserRole in FO_User_FO_UserRole (IdUserRole) -> (IdUserRole)
        /// </summary>
        public virtual void SetFK_IdUserRole(DBFO_UserRole paramIdUserRole)
        {
	        // Keeps the cached role and the IdUserRole column consistent; the argument must not be
	        // null.
	        this.localIdUserRole = paramIdUserRole;
	        this.IdUserRole = paramIdUserRole.IdUserRole;
        }

        /// <summary>
        /// Parent FO_Country in FO_User_FO_Country (IdCountry) -> (IdCountry)
        /// </summary>
        protected DBFO_Country localIdCountry;
    

        /// <summary>
        /// Get Parent FO_Country in FO_User_FO_Country (IdCountry) -> (IdCountry)
        /// </summary>
        /// <returns>FO_Country</returns>
        public virtual DBFO_Country GetFK_IdCountry()
        {
            // Same lazy pattern for the country: the first non-null
            // DBFO_CountryStub.GetEntity(IdCountry) result is kept for the life of this instance.
            return this.localIdCountry == null ? (this.localIdCountry = DBFO_CountryStub.GetEntity(this.IdCountry)) : this.localIdCountry;
        }

        /// <summary>
        /// Set Parent FO_Country in FO_User_FO_Country (IdCountry) -> (IdCountry)
        /// </summary>
        public virtual void SetFK_IdCountry(DBFO_Country paramIdCountry)
        {
	        // Keeps the cached country and the IdCountry column consistent; the argument must not
	        // be null.
	        this.localIdCountry = paramIdCountry;
	        this.IdCountry = paramIdCountry.IdCountry;
        }

        /// <summary>
        /// Child FO_UserMenuPermission in FO_UserMenuPermission_FO_User (IdUser) -> (IdUser)
        /// </summary>
        public IEnumerable<DBFO_UserMenuPermission> ListChildDBFO_UserMenuPermission()
        {
            // Children are not cached: each call runs a new lookup through
            // DBFO_UserMenuPermissionStub.ListEntityIdUser. The as cast passes null when this
            // object is a DBFO_UserStub subclass other than DBFO_User.
            return DBFO_UserMenuPermissionStub.ListEntityIdUser(this as DBFO_User);
        }
  

        /// <summary>
        /// Child FO_UserScreenActionPermission in FO_UserScreenActionPermission_FO_User (IdUser) -> (IdUser)
        /// </summary>
        public IEnumerable<DBFO_UserScreenActionPermission> ListChildDBFO_UserScreenActionPermission()
        {
            // Same uncached child lookup for screen action permissions, also passing this as
            // DBFO_User, which is null for any other subclass.
            return DBFO_UserScreenActionPermissionStub.ListEntityIdUser(this as DBFO_User);
        }
  
        #endregion
        
        #region DBEntity

        /// <summary>
        /// Table Name [dbo].[FO_User]
        /// </summary>
        public override string TableName
        { 
            get 
            { 
                // Only the bare table name is returned, with no schema prefix.
                return "FO_User"; 
            }
        }

        /// <summary>
        /// Validator property
        /// </summary>
        protected override Global.Business.ValidationModelBase Validator
        {
            get
            {
                // A new validator is built on every read, so no validator instance is shared
                // between reads or entities.
                return new Zenveza.Base.Dal.dbo.Validator.DBFO_UserValidator();
            }
        }

        /// <summary>
        /// IsDbNull method
        /// </summary>
        /// <returns>true/false.</returns>
        public bool IsDbNull(FieldNames fieldName)
        {
            // A column counts as null only when its Value is a DBNull; a C# null or an empty
            // string does not. Any value outside the thirteen enum members, for example
            // (FieldNames)13, throws InvalidDataException.
            switch (fieldName)
            {
                case FieldNames.IdUser: return this.foIdUser.Value is DBNull;
                case FieldNames.IdApplication: return this.foIdApplication.Value is DBNull;
                case FieldNames.IdUserRole: return this.foIdUserRole.Value is DBNull;
                case FieldNames.IsActive: return this.foIsActive.Value is DBNull;
                case FieldNames.Username: return this.foUsername.Value is DBNull;
                case FieldNames.UserPass: return this.foUserPass.Value is DBNull;
                case FieldNames.UserEmail: return this.foUserEmail.Value is DBNull;
                case FieldNames.FirstName: return this.foFirstName.Value is DBNull;
                case FieldNames.LastName: return this.foLastName.Value is DBNull;
                case FieldNames.Address1: return this.foAddress1.Value is DBNull;
                case FieldNames.Address2: return this.foAddress2.Value is DBNull;
                case FieldNames.PostalCode: return this.foPostalCode.Value is DBNull;
                case FieldNames.IdCountry: return this.foIdCountry.Value is DBNull;
                default: throw new InvalidDataException();
            }
        }

        public void SetDbNull(FieldNames fieldName)
        {
            // There is no default branch, so an undefined FieldNames value is ignored without
            // error. The IdUser case is the only public way here to change that key, which
            // otherwise has no setter. Nulling a foreign key does not clear its cached parent
            // object.
            switch (fieldName)
            {
                case FieldNames.IdUser: this.foIdUser.Value = DBNull.Value; break;
                case FieldNames.IdApplication: this.foIdApplication.Value = DBNull.Value; break;
                case FieldNames.IdUserRole: this.foIdUserRole.Value = DBNull.Value; break;
                case FieldNames.IsActive: this.foIsActive.Value = DBNull.Value; break;
                case FieldNames.Username: this.foUsername.Value = DBNull.Value; break;
                case FieldNames.UserPass: this.foUserPass.Value = DBNull.Value; break;
                case FieldNames.UserEmail: this.foUserEmail.Value = DBNull.Value; break;
                case FieldNames.FirstName: this.foFirstName.Value = DBNull.Value; break;
                case FieldNames.LastName: this.foLastName.Value = DBNull.Value; break;
                case FieldNames.Address1: this.foAddress1.Value = DBNull.Value; break;
                case FieldNames.Address2: this.foAddress2.Value = DBNull.Value; break;
                case FieldNames.PostalCode: this.foPostalCode.Value = DBNull.Value; break;
                case FieldNames.IdCountry: this.foIdCountry.Value = DBNull.Value; break;
            }
        }

        /// <summary>
        /// Crea una instancia nueva.
        /// </summary>
        public static DBFO_User NewRow { get { return new DBFO_User(); } }

        /// <summary>
        /// Lista instancias por: IdUser, IdApplication, IdUserRole, IsActive, Username, UserPass, UserEmail, FirstName, LastName, Address1, Address2, PostalCode, IdCountry.
        /// </summary>
        internal static IEnumerable<DBFO_User> ListEntity(object foAddress1, object foAddress2, object foIdUser, object foPostalCode, object foIdCountry, object foIdApplication, object foIdUserRole, object foIsActive, object foUsername, object foUserPass, object foUserEmail, object foFirstName, object foLastName)
        {
            // The parameters arrive in the signature's own order (Address1, Address2, IdUser,
            // PostalCode, IdCountry, IdApplication, IdUserRole, IsActive, Username, UserPass,
            // UserEmail, FirstName, LastName), not in the summary's order. Example: in a
            // positional call the third argument lands in IdUser and the fifth in IdCountry. Each
            // value is stored unchanged, so DBNull, a typed value or null may be passed.
            var temp = new DBFO_User();
            temp.foIdUser.Value = foIdUser;
            temp.foIdApplication.Value = foIdApplication;
            temp.foIdUserRole.Value = foIdUserRole;
            temp.foIsActive.Value = foIsActive;
            temp.foUsername.Value = foUsername;
            temp.foUserPass.Value = foUserPass;
            temp.foUserEmail.Value = foUserEmail;
            temp.foFirstName.Value = foFirstName;
            temp.foLastName.Value = foLastName;
            temp.foAddress1.Value = foAddress1;
            temp.foAddress2.Value = foAddress2;
            temp.foPostalCode.Value = foPostalCode;
            temp.foIdCountry.Value = foIdCountry;
            // The whole Fields set is handed over as lookup fields. Cast is deferred LINQ, so an
            // element of another type fails with InvalidCastException only during enumeration.
            return temp.GetEntityInstancesList(temp.Fields.ToArray()).Cast<DBFO_User>();
        }

        /// <summary>
        /// Lista todas las instancias.
        /// </summary>
        internal static IEnumerable<DBFO_User> ListEntity() 
        {
            var temp = new DBFO_User();
            // No field is passed to GetEntityInstancesList, unlike the thirteen-argument overload
            // above.
            return temp.GetEntityInstancesList().Cast<DBFO_User>();
        }

        /// <summary>
        /// Obtiene una instancia por: IdUser.
        /// </summary>
        internal static DBFO_User GetEntity(int foIdUser)
        {
            // Only the key is filled before the lookup; every other column keeps its initial
            // value.
            var temp = new DBFO_User();
            temp.foIdUser.Value = foIdUser;

            // GetEntityInstance is called with Ruid, and the as cast maps any result that is not a
            // DBFO_User to null, so callers must handle a null return.
            temp = temp.GetEntityInstance(temp.Ruid) as DBFO_User;
            return temp;
        }

        #endregion

        #region Parent Relationships

        /// <summary>
        /// Copies the application's IdApplication into a fresh instance and passes only that field,
        /// so the list is driven by that key alone. Example: an application with IdApplication 3
        /// yields a call carrying just foIdApplication = 3. A null argument throws before any
        /// lookup.
        /// </summary>
        public static IEnumerable<DBFO_User> ListEntityIdApplication(DBFO_Application foIdApplication)
        {
            var instance = new DBFO_User();
            instance.foIdApplication.Value = foIdApplication.IdApplication;
            return instance.GetEntityInstancesList(instance.foIdApplication).Cast<DBFO_User>();
        }

        /// <summary>
        /// Same single-field lookup keyed on the role's IdUserRole; a null role throws before any
        /// lookup.
        /// </summary>
        public static IEnumerable<DBFO_User> ListEntityIdUserRole(DBFO_UserRole foIdUserRole)
        {
            var instance = new DBFO_User();
            instance.foIdUserRole.Value = foIdUserRole.IdUserRole;
            return instance.GetEntityInstancesList(instance.foIdUserRole).Cast<DBFO_User>();
        }

        /// <summary>
        /// Same single-field lookup keyed on the country's IdCountry; a null country throws before
        /// any lookup.
        /// </summary>
        public static IEnumerable<DBFO_User> ListEntityIdCountry(DBFO_Country foIdCountry)
        {
            var instance = new DBFO_User();
            instance.foIdCountry.Value = foIdCountry.IdCountry;
            return instance.GetEntityInstancesList(instance.foIdCountry).Cast<DBFO_User>();
        }

        #endregion
    }
}
