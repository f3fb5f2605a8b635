using System;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;
using System.Data;
using System.Linq;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// Abstract base for FO_ScreenSectionContentTranslation, which holds one text per section
    /// content and language.
    /// </summary>
    public abstract class DBFO_ScreenSectionContentTranslationStub: dboSchema
    {
        #region " Constructors "

        protected DBFO_ScreenSectionContentTranslationStub() { }

        /// <summary>
        /// The ignorethis flag only distinguishes this overload. The primary key stays unset until
        /// a row is loaded.
        /// </summary>
        protected DBFO_ScreenSectionContentTranslationStub( bool ignorethis, string foContentText, int foIdScreenSectionContent, int foIdLanguage )
        {
			this.foContentText.Value = foContentText;
			this.foIdScreenSectionContent.Value = foIdScreenSectionContent;
			this.foIdLanguage.Value = foIdLanguage;
		}

        #endregion

        #region " Regular fields "

		/// <summary>
		/// Primary key, with no public setter; it is filled by the loaders or cleared by SetDbNull.
		/// </summary>
		protected readonly DbField foIdScreenSectionContentTranslation = new DbField("IdScreenSectionContentTranslation", System.Data.DbType.Int32, true, true, false, false, false, "");
		/// <summary>
		/// Foreign key into FO_ScreenSectionContent.
		/// </summary>
		protected readonly DbField foIdScreenSectionContent = new DbField("IdScreenSectionContent", System.Data.DbType.Int32, false, false, true, true, true, "FO_ScreenSectionContent");
		/// <summary>
		/// Foreign key into FO_Language; together with the field above it identifies which text and
		/// which language a row holds.
		/// </summary>
		protected readonly DbField foIdLanguage = new DbField("IdLanguage", System.Data.DbType.Int32, false, false, true, true, true, "FO_Language");
		protected readonly DbField foContentText = new DbField("ContentText", System.Data.DbType.String, false, false, true, true, false, "");


        #endregion

        #region " Strong typed properties "

		/// <summary> Wraps field IdScreenSectionContentTranslation
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL, PRIMARY KEY,  AutoInc.
		/// </para>
		///</summary>
		public int IdScreenSectionContentTranslation
		{
			get { return ObjectConverter.ToInt32(foIdScreenSectionContentTranslation.Value); }
		}
		/// <summary> Wraps field IdScreenSectionContent
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL, FOREIGN KEY.
		/// </para>
		///</summary>
		public int IdScreenSectionContent
		{
			get { return ObjectConverter.ToInt32(foIdScreenSectionContent.Value); }
			set { foIdScreenSectionContent.Value = value; }
		}
		/// <summary> Wraps field IdLanguage
		///<para>
		/// Db type: INTEGER,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL, FOREIGN KEY.
		/// </para>
		///</summary>
		public int IdLanguage
		{
			get { return ObjectConverter.ToInt32(foIdLanguage.Value); }
			set { foIdLanguage.Value = value; }
		}
		/// <summary> Wraps field ContentText
		///<para>
		/// Db type: VARCHAR,
		/// </para>
		/// <para>
		/// Constraints: NOT NULL,  Text.
		/// </para>
		///</summary>
		public string ContentText
		{
			get { return ObjectConverter.ToString(foContentText.Value); }
			set { foContentText.Value = value; }
		}
        #endregion

        #region " Foreign key loaders "

		
        ///// <summary>
        ///// This class is internally used as a member variable for a FO_ScreenSectionContent object. It can be null if it is not used. See the <c>GetFK_IdScreenSectionContent()</c> method below.
        ///// You can also change this member's value,  usually when it is needed to change a DBFO_ScreenSectionContentTranslation FK_IdScreenSectionContent reference pointer. 
        ///// </summary>
        protected DBFO_ScreenSectionContent localIdScreenSectionContent;
        
        ///// <summary>
        ///// Gets the member variable for the FK_IdScreenSectionContent reference. If this is null it means that either the property has no value set, or
        ///// that the value for IdScreenSectionContent is pending for loading. This method loads it from the DB only one time, if it is already loaded before,
        ///// this method returns the "in memory" values. You can even create a new FO_ScreenSectionContent Bean, write their own members and then
        ///// call this method (making a "virtual" DB reference).
        ///// </summary>
        ///// <returns></returns>
		public virtual DBFO_ScreenSectionContent GetFK_IdScreenSectionContent()
		{
            // Caches the section content after the first non-null load; a null result is not
            // cached.
            return localIdScreenSectionContent ?? (localIdScreenSectionContent = DBFO_ScreenSectionContentStub.GetEntity(IdScreenSectionContent));
		}

        ///// <summary>
        ///// Sets a DBFO_ScreenSectionContent bean for this instance
        ///// </summary>
        ///// <param name="paramIdScreenSectionContent">DBFO_ScreenSectionContent Entity Bean</param>
        ///// VT: ("FK_IdScreenSectionContent", "IdScreenSectionContent","Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenSectionContentTranslation", "FO_ScreenSectionContent", "IdScreenSectionContent", "", "", "")
		public virtual void SetFK_IdScreenSectionContent(DBFO_ScreenSectionContent paramIdScreenSectionContent)
		{
            // The cache and the key are updated together. A null argument clears the cache before
            // it throws.
            localIdScreenSectionContent = paramIdScreenSectionContent;
            IdScreenSectionContent = paramIdScreenSectionContent.IdScreenSectionContent; ;
        }
        
        ///// <summary>
        ///// This class is internally used as a member variable for a FO_Language object. It can be null if it is not used. See the <c>GetFK_IdLanguage()</c> method below.
        ///// You can also change this member's value,  usually when it is needed to change a DBFO_ScreenSectionContentTranslation FK_IdLanguage reference pointer. 
        ///// </summary>
        protected DBFO_Language localIdLanguage;
        
        ///// <summary>
        ///// Gets the member variable for the FK_IdLanguage reference. If this is null it means that either the property has no value set, or
        ///// that the value for IdLanguage is pending for loading. This method loads it from the DB only one time, if it is already loaded before,
        ///// this method returns the "in memory" values. You can even create a new FO_Language Bean, write their own members and then
        ///// call this method (making a "virtual" DB reference).
        ///// </summary>
        ///// <returns></returns>
		public virtual DBFO_Language GetFK_IdLanguage()
		{
            // Caches the language after the first non-null load.
            return localIdLanguage ?? (localIdLanguage = DBFO_LanguageStub.GetEntity(IdLanguage));
		}

        ///// <summary>
        ///// Sets a DBFO_Language bean for this instance
        ///// </summary>
        ///// <param name="paramIdLanguage">DBFO_Language Entity Bean</param>
        ///// VT: ("FK_IdLanguage", "IdLanguage","Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenSectionContentTranslation", "FO_Language", "IdLanguage", "", "", "")
		public virtual void SetFK_IdLanguage(DBFO_Language paramIdLanguage)
		{
            // Keeps localIdLanguage and IdLanguage consistent; a null argument throws after the
            // cache is reset.
            localIdLanguage = paramIdLanguage;
            IdLanguage = paramIdLanguage.IdLanguage; ;
        }
        
        #endregion

        #region " Public properties and methods "

        /// <summary>
        /// This methods returns a clean instance of the current object class. This method is useful when creating object instances throughout inheritance hierarchies.
        /// For example, on classes that extend from this class, this method allows the base (parent) class to return extended instances without knowing anything about the child class.
        /// </summary>
        public override DbConnector CleanEntity
        {
            // Returns the concrete subclass so that base-class loaders build instances of the
            // right type.
            get { return new DBFO_ScreenSectionContentTranslation(); }
        }
	
        /// <summary>
        /// The name of the table that this Entity maps to.
        /// </summary>
		public override string TableName { get { return "FO_ScreenSectionContentTranslation"; } }
        
		#endregion

        #region " Validation "

        protected override ValidationModelBase Validator
        {
            get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_ScreenSectionContentTranslationValidator(); }
        }

        #endregion

        #region " IsDbNull, SetDBNull and related "

        /// <summary>
        /// Checks wether a named field is a DbNull or not
        /// </summary>
        /// <param name="fieldName">The field name</param>
        /// <returns> True if the field's value is equal to DBNull.Value </returns>
		public bool IsDbNull(FieldNames fieldName)
        {
			// Only out-of-range enum values reach the throwing default.
			switch (fieldName)
			{
				case FieldNames.IdScreenSectionContentTranslation:
					return foIdScreenSectionContentTranslation.Value is System.DBNull;
				case FieldNames.IdScreenSectionContent:
					return foIdScreenSectionContent.Value is System.DBNull;
				case FieldNames.IdLanguage:
					return foIdLanguage.Value is System.DBNull;
				case FieldNames.ContentText:
					return foContentText.Value is System.DBNull;
			default: 
				throw new System.IO.InvalidDataException();
			}
        }

        /// <summary>
        /// Set a specific field value to DBNull (nullify it!)
        /// </summary>
        /// <param name="fieldName"></param>
		public void SetDbNull(FieldNames fieldName)
        {
			// Unknown names fall through without any effect.
			switch (fieldName)
			{
				case FieldNames.IdScreenSectionContentTranslation:
					foIdScreenSectionContentTranslation.Value = System.DBNull.Value;
                    break;
				case FieldNames.IdScreenSectionContent:
					foIdScreenSectionContent.Value = System.DBNull.Value;
                    break;
				case FieldNames.IdLanguage:
					foIdLanguage.Value = System.DBNull.Value;
                    break;
				case FieldNames.ContentText:
					foContentText.Value = System.DBNull.Value;
                    break;
			}
		}
		#endregion

		#region " List Entity and Get Entity "

        /// <summary>
        /// Returns a new, empty instance of this entity.
        /// </summary>
        public static DBFO_ScreenSectionContentTranslation NewRow
        {
            get { return new DBFO_ScreenSectionContentTranslation(); }
        }

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		/// <param name="foIdScreenSectionContentTranslation">Wraps field IdScreenSectionContentTranslation</param>
		/// <param name="foIdScreenSectionContent">Wraps field IdScreenSectionContent</param>
		/// <param name="foIdLanguage">Wraps field IdLanguage</param>
		/// <param name="foContentText">Wraps field ContentText</param>
		internal static System.Collections.Generic.IEnumerable<DBFO_ScreenSectionContentTranslation> ListEntity(object foIdScreenSectionContentTranslation, object foIdScreenSectionContent, object foIdLanguage, object foContentText)
        {
			// All four arguments, null included, are set and used as criteria.
			var fo = new DBFO_ScreenSectionContentTranslation();
			fo.foIdScreenSectionContentTranslation.Value = foIdScreenSectionContentTranslation;
			fo.foIdScreenSectionContent.Value = foIdScreenSectionContent;
			fo.foIdLanguage.Value = foIdLanguage;
			fo.foContentText.Value = foContentText;

			return from DBFO_ScreenSectionContentTranslation entity in fo.GetEntityInstancesList(fo.Fields.ToArray()) select entity;
		}

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		internal static System.Collections.Generic.IEnumerable<DBFO_ScreenSectionContentTranslation> ListEntity()
		{
			var fo = new DBFO_ScreenSectionContentTranslation();
			return from DBFO_ScreenSectionContentTranslation entity in fo.GetEntityInstancesList() select entity;
		}

        ///// <summary>
        ///// Returns a instance of the CleanEntity object with the specified IdScreenSectionContentTranslation value.
        ///// </summary>
        ///// <param name="foIdScreenSectionContentTranslation">The PK  to find a FO_ScreenSectionContentTranslation bean </param>
        ///// VT: ("All_PK", "IdScreenSectionContentTranslation","Zenveza.Base.Dal", "Zenveza.Base.Dal.dbo", "DBFO_ScreenSectionContentTranslation", "FO_ScreenSectionContentTranslation", "IdScreenSectionContentTranslation", "", "", "")
		internal static DBFO_ScreenSectionContentTranslation GetEntity(int foIdScreenSectionContentTranslation)
		{
            var fo = new DBFO_ScreenSectionContentTranslation();
			fo.foIdScreenSectionContentTranslation.Value = foIdScreenSectionContentTranslation;

            // The key must be set before Ruid is read; the as cast returns null when no row is
            // found.
            var me = fo.GetEntityInstance(fo.Ruid) as DBFO_ScreenSectionContentTranslation;
			
			return me;
        }

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		/// <param name="foIdScreenSectionContent">Wraps field IdScreenSectionContent</param>
        public static System.Collections.Generic.IEnumerable<DBFO_ScreenSectionContentTranslation> ListEntityIdScreenSectionContent(DBFO_ScreenSectionContent foIdScreenSectionContent)
        {
            var fo = new DBFO_ScreenSectionContentTranslation();
			// A null content argument throws here; only this key filters the query.
			fo.foIdScreenSectionContent.Value = foIdScreenSectionContent.IdScreenSectionContent;
			
            return from DBFO_ScreenSectionContentTranslation entity in fo.GetEntityInstancesList(fo.foIdScreenSectionContent) select entity;
        }

        /// <summary>
        /// Returns a list of CleanEntity objects for the specified search criteria (parameters).
        /// </summary>
		/// <param name="foIdLanguage">Wraps field IdLanguage</param>
        public static System.Collections.Generic.IEnumerable<DBFO_ScreenSectionContentTranslation> ListEntityIdLanguage(DBFO_Language foIdLanguage)
        {
            var fo = new DBFO_ScreenSectionContentTranslation();
			// A null language argument throws here; the query filters on IdLanguage alone.
			fo.foIdLanguage.Value = foIdLanguage.IdLanguage;
			
            return from DBFO_ScreenSectionContentTranslation entity in fo.GetEntityInstancesList(fo.foIdLanguage) select entity;
        }

		#endregion
		
		#region " Inner class FieldNames "
        
        /// <summary>
        /// Enumeration that contains all this entity's table field names (as in DB). Useful when implementing Dictionaries with string.
        /// </summary>
		public enum FieldNames
		{
			
			IdScreenSectionContentTranslation,
			IdScreenSectionContent,
			IdLanguage,
			ContentText
		}
		

		#endregion
			
    }
}
