/*
 * Base data-access type for the FO_ScreenSectionTranslation table. It holds four DbField columns;
 * the typed properties read them through ObjectConverter and write the values directly. The GetFK
 * methods load the related screen section and language records on first use and cache them in
 * local fields, and the SetFK methods overwrite each cache together with its key. Each static
 * finder builds a probe entity and puts the search values in its fields. It then passes the chosen
 * fields to GetEntityInstancesList, or the probe's Ruid to GetEntityInstance, and casts the
 * results back to DBFO_ScreenSectionTranslation.
 */
using System;

namespace Zenveza.Base.Dal.dbo.Stub
{

    using System.Data;
    using Global.Data;
    using Zenveza.Global.Data.Db;
    using dbo;
    using Zenveza.Global;
    using Zenveza.Global.Common;
    using System.Collections.Generic;
    using System.Linq;
    using Zenveza.Global.Business;



    public abstract class DBFO_ScreenSectionTranslationStub : dboSchema
    {
        /// <summary>
        /// This is the one column without a property setter; within this class, only the ListEntity
        /// and GetEntity finders assign it, and only on a probe entity.
        /// </summary>
        protected readonly DbField foIdScreenSectionTranslation = new DbField("IdScreenSectionTranslation", DbType.Int32, true, true, false, false, false, "");
        protected readonly DbField foIdScreenSection = new DbField("IdScreenSection", DbType.Int32, false, false, true, true, true, "FO_ScreenSection");
        protected readonly DbField foIdLanguage = new DbField("IdLanguage", DbType.Int32, false, false, true, true, true, "FO_Language");
        protected readonly DbField foSectionName = new DbField("SectionName", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// Cache for GetFK_IdScreenSection. Assigning IdScreenSection directly does not reset it,
        /// so only SetFK_IdScreenSection keeps the cache and the key in step.
        /// </summary>
        protected DBFO_ScreenSection localIdScreenSection;

        protected DBFO_Language localIdLanguage;

        #region Constructors
        protected DBFO_ScreenSectionTranslationStub() : base()
        {
        }

        /// <summary>
        /// Sets the section name, screen section and language; the identifier column keeps whatever
        /// value its DbField starts with.
        /// </summary>
        protected DBFO_ScreenSectionTranslationStub(bool ignorethis, string foSectionName, int foIdScreenSection, int foIdLanguage) : base()
        {
            this.foSectionName.Value = foSectionName;
            this.foIdScreenSection.Value = foIdScreenSection;
            this.foIdLanguage.Value = foIdLanguage;
        }

        #endregion


        #region Properties
        public override DbConnector CleanEntity => new DBFO_ScreenSectionTranslation();
        public int IdScreenSectionTranslation { get { return ObjectConverter.ToInt32(foIdScreenSectionTranslation.Value); } }
        public int IdScreenSection { get { return ObjectConverter.ToInt32(foIdScreenSection.Value); } set { foIdScreenSection.Value = value; } }
        public int IdLanguage { get { return ObjectConverter.ToInt32(foIdLanguage.Value); } set { foIdLanguage.Value = value; } }
        public string SectionName { get { return ObjectConverter.ToString(foSectionName.Value); } set { foSectionName.Value = value; } }
        #endregion
        

        #region Foreign Keys
        public virtual DBFO_ScreenSection GetFK_IdScreenSection()
        {
            // The ?? caches only a non-null lookup: if DBFO_ScreenSectionStub.GetEntity returns
            // null, the field stays null and the next call queries again.
            return localIdScreenSection ?? (localIdScreenSection = DBFO_ScreenSectionStub.GetEntity(IdScreenSection));
        }

        public virtual void SetFK_IdScreenSection(DBFO_ScreenSection paramIdScreenSection)
        {
            localIdScreenSection = paramIdScreenSection;
            // The cache is replaced before the key is copied, so a null argument first clears the
            // cache and then throws NullReferenceException, leaving IdScreenSection unchanged.
            IdScreenSection = paramIdScreenSection.IdScreenSection;
        }

        public virtual DBFO_Language GetFK_IdLanguage()
        {
            // Same lazy caching as GetFK_IdScreenSection, keyed by IdLanguage.
            return localIdLanguage ?? (localIdLanguage = DBFO_LanguageStub.GetEntity(IdLanguage));
        }

        public virtual void SetFK_IdLanguage(DBFO_Language paramIdLanguage)
        {
            localIdLanguage = paramIdLanguage;
            IdLanguage = paramIdLanguage.IdLanguage;
        }

        #endregion

        public override string TableName => "FO_ScreenSectionTranslation";

        protected override ValidationModelBase Validator => new Dal.dbo.Validator.DBFO_ScreenSectionTranslationValidator();

        public enum FieldNames { IdScreenSectionTranslation, IdScreenSection, IdLanguage, SectionName }

        /// <summary>
        /// Tests whether the field holds System.DBNull, which is not the same as a C# null; a value
        /// outside FieldNames, such as (FieldNames)7, throws InvalidDataException.
        /// </summary>
        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdScreenSectionTranslation:
                    return foIdScreenSectionTranslation.Value is System.DBNull;
                case FieldNames.IdScreenSection:
                    return foIdScreenSection.Value is System.DBNull;
                case FieldNames.IdLanguage:
                    return foIdLanguage.Value is System.DBNull;
                case FieldNames.SectionName:
                    return foSectionName.Value is System.DBNull;
                default:
                    throw new System.IO.InvalidDataException();
            }
        }

        /// <summary>
        /// Unlike IsDbNull, a value outside FieldNames matches no case here and is silently
        /// ignored.
        /// </summary>
        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdScreenSectionTranslation:
                    foIdScreenSectionTranslation.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdScreenSection:
                    foIdScreenSection.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdLanguage:
                    foIdLanguage.Value = System.DBNull.Value;
                    break;
                case FieldNames.SectionName:
                    foSectionName.Value = System.DBNull.Value;
                    break;
            }
        }

        // New Row Method
        public static DBFO_ScreenSectionTranslation NewRow
        {
            get
            {
                // Each read of NewRow returns a separate new instance.
                return new DBFO_ScreenSectionTranslation();
            }
        }
        
        /// <summary>
        /// Assigns all four search values, nulls included, to the probe and passes its whole Fields
        /// collection; the parameterless overload passes an empty array instead.
        /// </summary>
        internal static IEnumerable<DBFO_ScreenSectionTranslation> ListEntity(object foIdScreenSectionTranslation, object foIdScreenSection, object foIdLanguage, object foSectionName)
        {
    			DBFO_ScreenSectionTranslation entity = new DBFO_ScreenSectionTranslation();
    			entity.foIdScreenSectionTranslation.Value = foIdScreenSectionTranslation;
    			entity.foIdScreenSection.Value = foIdScreenSection;
    			entity.foIdLanguage.Value = foIdLanguage;
    			entity.foSectionName.Value = foSectionName;
                // Cast throws InvalidCastException when enumeration meets an element that is not a
                // DBFO_ScreenSectionTranslation.
                return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBFO_ScreenSectionTranslation>();
        }

        internal static IEnumerable<DBFO_ScreenSectionTranslation> ListEntity()
        {
            DBFO_ScreenSectionTranslation entity = new DBFO_ScreenSectionTranslation();
            return entity.GetEntityInstancesList(new DbField[0]).Cast<DBFO_ScreenSectionTranslation>();
        }

        internal static DBFO_ScreenSectionTranslation GetEntity(int foIdScreenSectionTranslation)
        {
            DBFO_ScreenSectionTranslation entity = new DBFO_ScreenSectionTranslation();
            // Only the identifier is set before the probe's Ruid goes to GetEntityInstance; the as
            // cast yields null when the result is not a DBFO_ScreenSectionTranslation.
            entity.foIdScreenSectionTranslation.Value = foIdScreenSectionTranslation;
            entity = entity.GetEntityInstance(entity.Ruid) as DBFO_ScreenSectionTranslation;
            return entity;
        }

        public static IEnumerable<DBFO_ScreenSectionTranslation> ListEntityIdScreenSection(DBFO_ScreenSection foIdScreenSection)
        {
            DBFO_ScreenSectionTranslation entity = new DBFO_ScreenSectionTranslation();
            // Filters on the screen section column alone by passing just that one field; a null
            // argument throws NullReferenceException here.
            entity.foIdScreenSection.Value = foIdScreenSection.IdScreenSection;
            return entity.GetEntityInstancesList(new DbField[] { entity.foIdScreenSection }).Cast<DBFO_ScreenSectionTranslation>();
        }

        public static IEnumerable<DBFO_ScreenSectionTranslation> ListEntityIdLanguage(DBFO_Language foIdLanguage)
        {
            DBFO_ScreenSectionTranslation entity = new DBFO_ScreenSectionTranslation();
            // Counterpart of ListEntityIdScreenSection that passes only foIdLanguage, so rows
            // match on language alone.
            entity.foIdLanguage.Value = foIdLanguage.IdLanguage;
            return entity.GetEntityInstancesList(new DbField[] { entity.foIdLanguage }).Cast<DBFO_ScreenSectionTranslation>();
        }

    }

}
