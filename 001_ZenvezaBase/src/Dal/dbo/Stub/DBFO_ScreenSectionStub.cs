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
    /// This object represents the properties and methods of a ScreenSection.
    /// </summary>
    public abstract class DBFO_ScreenSectionStub : dboSchema
    {
		/// <summary>
		/// This is the strongly-typed version of IdScreenSection.
		/// </summary>
		public enum FieldNames
		{
		    /// <summary>
		    /// This labels the strongly-typed version of IdScreenSection.
		    /// </summary>
		    IdScreenSection,
		    
		    /// <summary>
		    /// This labels the strongly-typed version of IdScreen.
		    /// </summary>
		    IdScreen,
		    
		    /// <summary>
		    /// This labels the strongly-typed version of SectionName.
		    /// </summary>
		    SectionName,
		}
		


		#region Declarations

	    /// <summary>
	    /// Cache for GetFK_IdScreen; it is not cleared when IdScreen is set.
	    /// </summary>
	    protected DBFO_Screen localIdScreen;

        
        protected readonly DbField foIdScreenSection = new DbField(@"IdScreenSection", DbType.Int32, true, true, false, false, false, ""); 
        protected readonly DbField foIdScreen = new DbField(@"IdScreen", DbType.Int32, false, false, true, true, true, "FO_Screen"); 
        protected readonly DbField foSectionName = new DbField(@"SectionName", DbType.String, false, false, true, true, false, ""); 
	
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		protected DBFO_ScreenSectionStub()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new non-empty instance of this class.
		/// </summary>
		protected DBFO_ScreenSectionStub(bool ignorethis, string foSectionName, int foIdScreen)
		{
		    // IdScreenSection is left unset so that the key comes from the database.
		    this.foSectionName.Value = foSectionName;
		    this.foIdScreen.Value = foIdScreen;
		}
		
		#endregion
		
		#region Public Properties
		
        /// <summary>
        /// Gets a clean instance of this object.
        /// </summary>
		public override DbConnector CleanEntity
		{
			get { return new DBFO_ScreenSection(); }
		}

		/// <summary>
		/// This property proxies the value of the foIdScreenSection Field (IdScreenSection in the database).
		/// </summary>
		public int IdScreenSection
		{
		    get { return ObjectConverter.ToInt32(foIdScreenSection.Value); }
		}

		/// <summary>
		/// This property proxies the value of the foIdScreen Field (IdScreen in the database).
		/// </summary>
		public int IdScreen
		{
		    get { return ObjectConverter.ToInt32(foIdScreen.Value); }
		    set { foIdScreen.Value = value; }
		}

		/// <summary>
		/// This property proxies the value of the foSectionName Field (SectionName in the database).
		/// </summary>
		public string SectionName
		{
		    get { return ObjectConverter.ToString(foSectionName.Value); }
		    set { foSectionName.Value = value; }
		}

		/// <summary>
		/// Gets the name of the table that this object represents.
		/// </summary>
		public override string TableName
		{
			get { return "FO_ScreenSection"; }
		}
		
		#endregion
		
		#region Foreign Key Object Builders

		/// <summary>
		/// This method returns the parent IdScreen object and sets it to the local private variable.
		/// </summary>
		public virtual DBFO_Screen GetFK_IdScreen()
		{
			// Only the first call hits the database; later calls reuse the cached screen.
			return localIdScreen ?? (localIdScreen = DBFO_ScreenStub.GetEntity(this.IdScreen));
		}
		
		/// <summary>
		/// This method sets the parent IdScreen object to the
		/// local private variable and sets the ID as well.
		/// </summary>
		/// <param name="paramIdScreen">The object you want to set.</param>
		public virtual void SetFK_IdScreen(DBFO_Screen paramIdScreen)
		{
			// The cache is assigned before the key is read, so a null argument throws only after
			// the cache has already changed.
			localIdScreen = paramIdScreen;
			IdScreen = paramIdScreen.IdScreen;
		}

		#endregion
		
		
		#region Children Object Builders
		
		public IEnumerable<DBFO_ScreenSectionContent> ListChildDBFO_ScreenSectionContent()
		{
			// The as cast passes this row as the concrete DBFO_ScreenSection used for the child
			// filter.
			return DBFO_ScreenSectionContentStub.ListEntityIdScreenSection(this as DBFO_ScreenSection);
		}
		
		public IEnumerable<DBFO_ScreenSectionTranslation> ListChildDBFO_ScreenSectionTranslation()
		{
			return DBFO_ScreenSectionTranslationStub.ListEntityIdScreenSection(this as DBFO_ScreenSection);
		}
		
		
		#endregion

		#region Validator Object

		protected override ValidationModelBase Validator
		{
			get { return new DBFO_ScreenSectionValidator(); }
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
		        case FieldNames.IdScreenSection:
		            return (this.foIdScreenSection.Value is DBNull);
		        case FieldNames.IdScreen:
		            return (this.foIdScreen.Value is DBNull);
		        case FieldNames.SectionName:
		            return (this.foSectionName.Value is DBNull);
		        default:
		            // Throws only for values outside the enum; SetDbNull ignores them instead.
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
		        case FieldNames.IdScreenSection:
		            this.foIdScreenSection.Value = System.DBNull.Value;
		            break;
		        case FieldNames.IdScreen:
		            this.foIdScreen.Value = System.DBNull.Value;
		            break;
		        case FieldNames.SectionName:
		            this.foSectionName.Value = System.DBNull.Value;
		            break;
		    }
		}

		/// <summary>
		/// Returns a clean empty object so you don't have to do it yourself.
		/// </summary>
		public static DBFO_ScreenSection NewRow
		{
			get { return new DBFO_ScreenSection(); }
		}
        
		#endregion
		
		#region Factory Methods

        internal static IEnumerable<DBFO_ScreenSection> ListEntity(object foIdScreenSection, object foIdScreen, object foSectionName)
        {
			DBFO_ScreenSection item = new DBFO_ScreenSection();
	        item.foIdScreenSection.Value = foIdScreenSection;
	        item.foIdScreen.Value = foIdScreen;
	        item.foSectionName.Value = foSectionName;

            // Every field, key included, is part of the filter.
            return item.GetEntityInstancesList(item.Fields.ToArray()).Cast<DBFO_ScreenSection>();
        }

        internal static IEnumerable<DBFO_ScreenSection> ListEntity()
        {
            return new DBFO_ScreenSection().GetEntityInstancesList().Cast<DBFO_ScreenSection>();
        }
        
        internal static DBFO_ScreenSection GetEntity(int foIdScreenSection)
        {
            var newEntity = new DBFO_ScreenSection();
            newEntity.foIdScreenSection.Value = foIdScreenSection;
            // Null if no row matches the key or the loaded entity has another type.
            newEntity = newEntity.GetEntityInstance(newEntity.Ruid) as DBFO_ScreenSection;

            return newEntity;
        }
        
		public static IEnumerable<DBFO_ScreenSection> ListEntityIdScreen(DBFO_Screen foIdScreen)
		{
			DBFO_ScreenSection item = new DBFO_ScreenSection();

	        // A null screen throws here; only its key is copied.
	        item.foIdScreen.Value = foIdScreen.IdScreen;

			return item.GetEntityInstancesList(item.foIdScreen).Cast<DBFO_ScreenSection>();
		}

		#endregion
    }
}
