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
    /// This object represents the properties and methods of a Application.
    /// </summary>
    public abstract class DBFO_ApplicationStub : dboSchema
    {
		/// <summary>
		/// This is the strongly-typed version of IdApplication.
		/// </summary>
		public enum FieldNames
		{
		    /// <summary>
		    /// This labels the strongly-typed version of IdApplication.
		    /// </summary>
		    IdApplication,
		    
		    /// <summary>
		    /// This labels the strongly-typed version of AppName.
		    /// </summary>
		    AppName,
		    
		    /// <summary>
		    /// This labels the strongly-typed version of AppDescription.
		    /// </summary>
		    AppDescription,
		}
		


		#region Declarations

        
        /// <summary>
        /// Key column that is read-only through the property; the factory methods below write it
        /// directly.
        /// </summary>
        protected readonly DbField foIdApplication = new DbField(@"IdApplication", DbType.Int32, true, true, false, false, false, ""); 
        protected readonly DbField foAppName = new DbField(@"AppName", DbType.String, false, false, true, true, false, ""); 
        protected readonly DbField foAppDescription = new DbField(@"AppDescription", DbType.String, false, false, true, true, false, ""); 
	
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		protected DBFO_ApplicationStub()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new non-empty instance of this class.
		/// </summary>
		protected DBFO_ApplicationStub(bool ignorethis, string foAppName, string foAppDescription)
		{
		    this.foAppName.Value = foAppName;
		    this.foAppDescription.Value = foAppDescription;
		}
		
		#endregion
		
		#region Public Properties
		
        /// <summary>
        /// Gets a clean instance of this object.
        /// </summary>
		public override DbConnector CleanEntity
		{
			get { return new DBFO_Application(); }
		}

		/// <summary>
		/// This property proxies the value of the foIdApplication Field (IdApplication in the database).
		/// </summary>
		public int IdApplication
		{
		    // There is no setter, so code outside this class can never change the key.
		    get { return ObjectConverter.ToInt32(foIdApplication.Value); }
		}

		/// <summary>
		/// This property proxies the value of the foAppName Field (AppName in the database).
		/// </summary>
		public string AppName
		{
		    get { return ObjectConverter.ToString(foAppName.Value); }
		    set { foAppName.Value = value; }
		}

		/// <summary>
		/// This property proxies the value of the foAppDescription Field (AppDescription in the database).
		/// </summary>
		public string AppDescription
		{
		    get { return ObjectConverter.ToString(foAppDescription.Value); }
		    set { foAppDescription.Value = value; }
		}

		/// <summary>
		/// Gets the name of the table that this object represents.
		/// </summary>
		public override string TableName
		{
			get { return "FO_Application"; }
		}
		
		#endregion
		
		
		#region Children Object Builders
		
		public IEnumerable<DBFO_MenuRoot> ListChildDBFO_MenuRoot()
		{
			// Children are looked up by this application's key; the as cast supplies the concrete
			// type the child stubs expect.
			return DBFO_MenuRootStub.ListEntityIdApplication(this as DBFO_Application);
		}
		
		public IEnumerable<DBFO_Screen> ListChildDBFO_Screen()
		{
			return DBFO_ScreenStub.ListEntityIdApplication(this as DBFO_Application);
		}
		
		public IEnumerable<DBFO_UserRole> ListChildDBFO_UserRole()
		{
			return DBFO_UserRoleStub.ListEntityIdApplication(this as DBFO_Application);
		}
		
		public IEnumerable<DBFO_User> ListChildDBFO_User()
		{
			return DBFO_UserStub.ListEntityIdApplication(this as DBFO_Application);
		}
		
		public IEnumerable<DBFO_ApplicationTranslation> ListChildDBFO_ApplicationTranslation()
		{
			return DBFO_ApplicationTranslationStub.ListEntityIdApplication(this as DBFO_Application);
		}
		
		public IEnumerable<DBFO_ApplicationDependency> ListChildDBFO_ApplicationDependency()
		{
			return DBFO_ApplicationDependencyStub.ListEntityIdApplication(this as DBFO_Application);
		}
		
		public IEnumerable<DBFO_ApplicationConfiguration> ListChildDBFO_ApplicationConfiguration()
		{
			return DBFO_ApplicationConfigurationStub.ListEntityIdApplication(this as DBFO_Application);
		}
		
		
		#endregion

		#region Validator Object

		protected override ValidationModelBase Validator
		{
			get { return new DBFO_ApplicationValidator(); }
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
		        case FieldNames.IdApplication:
		            return (this.foIdApplication.Value is DBNull);
		        case FieldNames.AppName:
		            return (this.foAppName.Value is DBNull);
		        case FieldNames.AppDescription:
		            return (this.foAppDescription.Value is DBNull);
		        default:
		            // Reached only by enum values that are not listed, such as a casted integer.
		            throw new InvalidDataException();;
		    }
		}
		
		/// <summary>
		/// This method allows you to set the specified value to DBNull.
		/// </summary>
		/// <param name="fieldName">The field to set to Null.</param>
		public void SetDbNull(FieldNames fieldName)
		{
		    switch (fieldName)
		    {
		        case FieldNames.IdApplication:
		            this.foIdApplication.Value = System.DBNull.Value;
		            break;
		        case FieldNames.AppName:
		            this.foAppName.Value = System.DBNull.Value;
		            break;
		        case FieldNames.AppDescription:
		            this.foAppDescription.Value = System.DBNull.Value;
		            break;
		    }
		}

		/// <summary>
		/// Returns a clean empty object so you don't have to do it yourself.
		/// </summary>
		public static DBFO_Application NewRow
		{
			get { return new DBFO_Application(); }
		}
        
		#endregion
		
		#region Factory Methods

        /// <summary>
        /// Each argument is written to its field and all of them are used as filters, including the
        /// key.
        /// </summary>
        internal static IEnumerable<DBFO_Application> ListEntity(object foIdApplication, object foAppName, object foAppDescription)
        {
			DBFO_Application item = new DBFO_Application();
	        item.foIdApplication.Value = foIdApplication;
	        item.foAppName.Value = foAppName;
	        item.foAppDescription.Value = foAppDescription;

            return item.GetEntityInstancesList(item.Fields.ToArray()).Cast<DBFO_Application>();
        }

        internal static IEnumerable<DBFO_Application> ListEntity()
        {
            return new DBFO_Application().GetEntityInstancesList().Cast<DBFO_Application>();
        }
        
        internal static DBFO_Application GetEntity(int foIdApplication)
        {
            var newEntity = new DBFO_Application();
            newEntity.foIdApplication.Value = foIdApplication;
            // The as cast gives null when nothing is found or the type differs, so callers must
            // check for null.
            newEntity = newEntity.GetEntityInstance(newEntity.Ruid) as DBFO_Application;

            return newEntity;
        }
        
		#endregion
    }
}
