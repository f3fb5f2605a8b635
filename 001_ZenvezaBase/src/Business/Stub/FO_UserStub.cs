/*
 * Wraps one DBFO_User data-layer record as a business object for a user. Its columns are exposed
 * as pass-through properties, and its country, application and role foreign keys as cached wrapper
 * objects. The protected constructors create a fresh record first and then attach any given
 * foreign objects through the Set methods. The internal constructor instead adopts a record that
 * was already loaded by the static Get and List methods. Two reverse lookups list the user menu
 * permissions and user screen action permissions that refer to this record. The implicit
 * conversion hands back the shared record itself.
 */
using System.Linq;
using System.Collections.Generic;

using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Business;

using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;





namespace Zenveza.Base.Business.Stub
{
	public abstract class FO_UserStub : DataObjectModelBase
	{
		#region Private Members

		/// <summary>
		/// Single source of state for every property and foreign-key method; the Set and Get
		/// methods read this field directly.
		/// </summary>
		private DBFO_User foDBFO_User;

			/// <summary>
			/// Each of these three caches is written only by its own Get or Set method; assigning
			/// the matching int property leaves the cache unchanged.
			/// </summary>
			private FO_Country localIdCountry;
				private FO_Application localIdApplication;
				private FO_UserRole localIdUserRole;

		#endregion

		#region Ctors

		/// <summary>
		/// Supplies a new record so the field is non-null before any convenience constructor calls
		/// a Set method.
		/// </summary>
		protected FO_UserStub()
			:this(new DBFO_User())
		{
		}

		
			
		/// <summary>
		/// Initializes a FO_User with the specified information.
		/// </summary>
				protected FO_UserStub(FO_Country foIdCountry,FO_Application foIdApplication,FO_UserRole foIdUserRole) : this()
		{
			// Order matters only in that this() has already run; each call needs a non-null
			// argument, or reading its DB_ property throws.
			SetIdCountry(foIdCountry);
			SetIdApplication(foIdApplication);
			SetIdUserRole(foIdUserRole);
		}
		
		
		protected FO_UserStub(FO_Country foIdCountry) : this()
		{
			SetIdCountry(foIdCountry);
		}
		
		protected FO_UserStub(FO_Application foIdApplication) : this()
		{
			SetIdApplication(foIdApplication);
		}
		
		protected FO_UserStub(FO_UserRole foIdUserRole) : this()
		{
			SetIdUserRole(foIdUserRole);
		}
		
		/// <summary>
		/// Adopts an existing record; foreign wrappers stay null until first requested.
		/// </summary>
		internal FO_UserStub(DBFO_User foDBFO_User)
		{
			this.foDBFO_User = foDBFO_User;
		}
		#endregion

		#region Public Properties

		internal DBFO_User DB_DBFO_User
		{
			// Lazily creates an empty record only if the field was left null by the internal
			// constructor.
			get { return foDBFO_User ?? (foDBFO_User = new DBFO_User()); }
		}
		
		public override Global.Data.DataConnectorCollection DataObjects
		{
			get
			{
				// Rebuilt on each read and holds just this user's record.
				Global.Data.DataConnectorCollection dataObjects = new Global.Data.DataConnectorCollection();

				
				dataObjects.Add(foDBFO_User);

				
				return dataObjects;
			}
		}

		
		
		public string Address1
		{
			get { return DB_DBFO_User.Address1; }
			set { DB_DBFO_User.Address1 = value; }
		}

		public string Address2
		{
			get { return DB_DBFO_User.Address2; }
			set { DB_DBFO_User.Address2 = value; }
		}

		public int IdUser
		{
			// Read-only; the value comes only from the underlying record.
			get { return DB_DBFO_User.IdUser; }
		}

		public string PostalCode
		{
			get { return DB_DBFO_User.PostalCode; }
			set { DB_DBFO_User.PostalCode = value; }
		}

		public int IdCountry
		{
			// Writes the raw key; GetIdCountry still returns its earlier cached wrapper if one
			// exists.
			get { return DB_DBFO_User.IdCountry; }
			set { DB_DBFO_User.IdCountry = value; }
		}

		public int IdApplication
		{
			get { return DB_DBFO_User.IdApplication; }
			set { DB_DBFO_User.IdApplication = value; }
		}

		public int IdUserRole
		{
			get { return DB_DBFO_User.IdUserRole; }
			set { DB_DBFO_User.IdUserRole = value; }
		}

		public bool IsActive
		{
			get { return DB_DBFO_User.IsActive; }
			set { DB_DBFO_User.IsActive = value; }
		}

		public string Username
		{
			get { return DB_DBFO_User.Username; }
			set { DB_DBFO_User.Username = value; }
		}

		public string UserPass
		{
			get { return DB_DBFO_User.UserPass; }
			set { DB_DBFO_User.UserPass = value; }
		}

		public string UserEmail
		{
			get { return DB_DBFO_User.UserEmail; }
			set { DB_DBFO_User.UserEmail = value; }
		}

		public string FirstName
		{
			get { return DB_DBFO_User.FirstName; }
			set { DB_DBFO_User.FirstName = value; }
		}

		public string LastName
		{
			get { return DB_DBFO_User.LastName; }
			set { DB_DBFO_User.LastName = value; }
		}
		#endregion

				#region IdCountry
		/// <summary>
		/// Gets the foreign record specified by IdCountry.
		/// </summary>
		public virtual FO_Country GetIdCountry()
		{
			// First call builds the wrapper from FK_IdCountry and caches it; later calls return
			// the cached instance.
			return localIdCountry ?? (localIdCountry = new FO_Country(foDBFO_User.GetFK_IdCountry()));
		}

		/// <summary>
		/// Sets the foreign record specified by IdCountry to the specified item.
		/// </summary>
		public virtual void SetIdCountry(FO_Country item)
		{
			// The cache is rebuilt from what the record returns after the FK is set, so it is not
			// the instance passed in.
			foDBFO_User.SetFK_IdCountry(item.DB_DBFO_Country);
			localIdCountry = new FO_Country(foDBFO_User.GetFK_IdCountry());
		}
		#endregion

		#region IdApplication
		/// <summary>
		/// Gets the foreign record specified by IdApplication.
		/// </summary>
		public virtual FO_Application GetIdApplication()
		{
			return localIdApplication ?? (localIdApplication = new FO_Application(foDBFO_User.GetFK_IdApplication()));
		}

		/// <summary>
		/// Sets the foreign record specified by IdApplication to the specified item.
		/// </summary>
		public virtual void SetIdApplication(FO_Application item)
		{
			foDBFO_User.SetFK_IdApplication(item.DB_DBFO_Application);
			localIdApplication = new FO_Application(foDBFO_User.GetFK_IdApplication());
		}
		#endregion

		#region IdUserRole
		/// <summary>
		/// Gets the foreign record specified by IdUserRole.
		/// </summary>
		public virtual FO_UserRole GetIdUserRole()
		{
			return localIdUserRole ?? (localIdUserRole = new FO_UserRole(foDBFO_User.GetFK_IdUserRole()));
		}

		/// <summary>
		/// Sets the foreign record specified by IdUserRole to the specified item.
		/// </summary>
		public virtual void SetIdUserRole(FO_UserRole item)
		{
			foDBFO_User.SetFK_IdUserRole(item.DB_DBFO_UserRole);
			localIdUserRole = new FO_UserRole(foDBFO_User.GetFK_IdUserRole());
		}
		#endregion

				#region IdUser
		/// <summary>
		/// Gets the FO_UserMenuPermission record matching the IdUser.
		/// </summary>
		public virtual IEnumerable<FO_UserMenuPermission> GetFO_UserMenuPermissionIdUser()
		{
			// Source list is fetched when this method runs; casting and wrapping happen lazily on
			// each enumeration.
			return from DBFO_UserMenuPermission entity in DBFO_UserMenuPermissionStub.ListEntityIdUser(foDBFO_User)
				   select new FO_UserMenuPermission(entity);
		}
		#endregion
		#region IdUser
		/// <summary>
		/// Gets the FO_UserScreenActionPermission record matching the IdUser.
		/// </summary>
		public virtual IEnumerable<FO_UserScreenActionPermission> GetFO_UserScreenActionPermissionIdUser()
		{
			// Same deferred pattern, over screen action permission entities matched on this user.
			return from DBFO_UserScreenActionPermission entity in DBFO_UserScreenActionPermissionStub.ListEntityIdUser(foDBFO_User)
				   select new FO_UserScreenActionPermission(entity);
		}
		#endregion

		#region GetFO_User

		/// <summary>
		/// Gets a FO_User with the specified information.
		/// </summary>
		public static FO_User GetFO_User(int foIdUser)
		{
			return new FO_User(DBFO_UserStub.GetEntity(foIdUser));
		}

		public static IEnumerable<FO_User> ListFO_User()
		{
			return from DBFO_User entity in DBFO_UserStub.ListEntity()
				   select new FO_User(entity);
		}

		/// <summary>
		/// Thirteen positional object filters passed unchanged to ListEntity; swapping two, for
		/// example foUsername and foUserEmail, still compiles but filters on the wrong columns.
		/// </summary>
		public static IEnumerable<FO_User> ListFO_User(object foAddress1,object foAddress2,object foIdUser,object foPostalCode,object foIdCountry,object foIdApplication,object foIdUserRole,object foIsActive,object foUsername,object foUserPass,object foUserEmail,object foFirstName,object foLastName)
		{
			return from DBFO_User entity in DBFO_UserStub.ListEntity(foAddress1,foAddress2,foIdUser,foPostalCode,foIdCountry,foIdApplication,foIdUserRole,foIsActive,foUsername,foUserPass,foUserEmail,foFirstName,foLastName)
				   select new FO_User(entity);
		}
		#endregion

		#region Conversion operators

		/// <summary>
		/// Exposes the shared record, not a copy; a null record throws NullReferenceException.
		/// </summary>
		public static implicit operator DBFO_User(FO_UserStub record)
		{
			return record.foDBFO_User;
		}

		#endregion
	}
}
