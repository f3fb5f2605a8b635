using System;
using System.Data;
using System.Xml.Serialization;

using Zenveza.Global;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// Database handling class for FO_ScreenSectionContent object.
    /// </summary>
    public abstract class DBFO_ScreenSectionContentStub : Zenveza.Base.Dal.dbo.dboSchema
    {
        #region Private MemberVariables
        /// <summary>
        /// Cached parent section. It is filled by GetFK_IdScreenSection or SetFK_IdScreenSection.
        /// </summary>
        protected DBFO_ScreenSection localIdScreenSection;

        // Field instances for all columns in the database table.
        protected readonly Zenveza.Global.Data.Db.DbField foIdScreenSectionContent = new Zenveza.Global.Data.Db.DbField("IdScreenSectionContent", System.Data.DbType.Int32, true, /* Primary key attributes. */true, false, /* Is mandatory? */false, /* Is foreign key? */false, /* Foreign key table name. */"");
        /// <summary>
        /// Mandatory foreign key to the FO_ScreenSection table.
        /// </summary>
        protected readonly Zenveza.Global.Data.Db.DbField foIdScreenSection = new Zenveza.Global.Data.Db.DbField("IdScreenSection", System.Data.DbType.Int32, false, /* Primary key attributes. */false, true, /* Is mandatory? */true, /* Is foreign key? */true, /* Foreign key table name. */"FO_ScreenSection");
        /// <summary>
        /// Mandatory text column.
        /// </summary>
        protected readonly Zenveza.Global.Data.Db.DbField foContentText = new Zenveza.Global.Data.Db.DbField("ContentText", System.Data.DbType.String, false, /* Primary key attributes. */false, true, /* Is mandatory? */true, /* Is foreign key? */false, /* Foreign key table name. */"");
        #endregion Private MemberVariables

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        protected DBFO_ScreenSectionContentStub()
        {
        }

        /// <summary>
        /// Constructor for mandatory data.
        /// </summary>
        /// <param name="foContentText"></param>
        /// <param name="foIdScreenSection"></param>
        protected DBFO_ScreenSectionContentStub(bool ignorethis, string foContentText, int foIdScreenSection)
        {
            // The unused bool only separates this overload from the default constructor. The
            // identity key is left for the database to assign.
            this.foContentText.Value = foContentText;
            this.foIdScreenSection.Value = foIdScreenSection;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Return an instance of the container.
        /// </summary>
        public override Zenveza.Global.Data.Db.DbConnector CleanEntity { get { return new Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent(); } }
        /// <summary>
        /// IdScreenSectionContent.
        /// </summary>
        public int IdScreenSectionContent { get { return Zenveza.Global.Common.ObjectConverter.ToInt32(this.foIdScreenSectionContent.Value); } }

        /// <summary>
        /// IdScreenSection.
        /// </summary>
        public int IdScreenSection { get { return Zenveza.Global.Common.ObjectConverter.ToInt32(this.foIdScreenSection.Value); } set { this.foIdScreenSection.Value = value; } }
        /// <summary>
        /// ContentText.
        /// </summary>
        public string ContentText { get { return Zenveza.Global.Common.ObjectConverter.ToString(this.foContentText.Value); } set { this.foContentText.Value = value; } }
        #endregion Properties

        #region Public virtual methods.
        /// <summary>
        /// Table name.
        /// </summary>
        public override string TableName { get { return "FO_ScreenSectionContent"; } }

        #region Foreign key related methods.
        /// <summary>
        /// Create a DBFO_ScreenSection instance based on current IdScreenSection.
        /// </summary>
        public virtual Zenveza.Base.Dal.dbo.DBFO_ScreenSection GetFK_IdScreenSection()
        {
            // Loaded once and then reused. Later changes to IdScreenSection do not refresh this
            // cache; only SetFK_IdScreenSection replaces it.
            return this.localIdScreenSection ?? (this.localIdScreenSection = Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionStub.GetEntity(IdScreenSection));
        }

        /// <summary>
        /// Set a specific instance of dbFO_ScreenSection.
        /// </summary>
        public virtual void SetFK_IdScreenSection(Zenveza.Base.Dal.dbo.DBFO_ScreenSection paramIdScreenSection)
        {
            // The cache and the key column are set together so both point to the same section. The
            // parameter must not be null, or the next line throws after the cache has already
            // changed.
            this.localIdScreenSection = paramIdScreenSection;
            this.IdScreenSection = paramIdScreenSection.IdScreenSection;
        }
        #endregion Foreign key related methods.

        #region List child elements

        /// <summary>
        /// Children are found by this record's IdScreenSectionContent.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContentTranslation> ListChildDBFO_ScreenSectionContentTranslation() { return Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentTranslationStub.ListEntityIdScreenSectionContent(this as Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent); }

        #endregion List child elements
        #endregion Public virtual methods.

        #region Public methods
        /// <summary>
        /// Each access returns a new validator instance.
        /// </summary>
        protected override Zenveza.Global.Business.ValidationModelBase Validator { get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_ScreenSectionContentValidator(); } }

        /// <summary>
        /// Check does the field value is DBNull with the specific field name.
        /// </summary>
        public bool IsDbNull(DBFO_ScreenSectionContentStub.FieldNames fieldName)
        {
            // An unknown enum value throws InvalidDataException instead of returning false.
            switch (fieldName)
            {
                case DBFO_ScreenSectionContentStub.FieldNames.IdScreenSectionContent: return this.foIdScreenSectionContent.Value is System.DBNull;
                case DBFO_ScreenSectionContentStub.FieldNames.IdScreenSection: return this.foIdScreenSection.Value is System.DBNull;
                case DBFO_ScreenSectionContentStub.FieldNames.ContentText: return this.foContentText.Value is System.DBNull;
                default: throw new System.IO.InvalidDataException();
            }
        }

        /// <summary>
        /// Set the field value to DBNull with the specific field name.
        /// </summary>
        public void SetDbNull(DBFO_ScreenSectionContentStub.FieldNames fieldName)
        {
            // Unlike IsDbNull, an unknown enum value is ignored here and nothing is changed.
            switch (fieldName)
            {
                case DBFO_ScreenSectionContentStub.FieldNames.IdScreenSectionContent: this.foIdScreenSectionContent.Value = System.DBNull.Value; break;
                case DBFO_ScreenSectionContentStub.FieldNames.IdScreenSection: this.foIdScreenSection.Value = System.DBNull.Value; break;
                case DBFO_ScreenSectionContentStub.FieldNames.ContentText: this.foContentText.Value = System.DBNull.Value; break;
            }
        }
        #endregion Public methods

        #region Static methods.

        #region NewRow
        /// <summary>
        /// Creates a new row.
        /// </summary>
        public static Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent NewRow { get { return new Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent(); } }
        #endregion NewRow

        #region ListEntity
        /// <summary>
        /// This static method is used to get the recordset from database.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent> ListEntity(object foIdScreenSectionContent, object foIdScreenSection, object foContentText)
        {
            // This is a query by example. Every column field receives its argument, and all fields
            // are then passed as criteria.
            Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent loEntity = new Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent();
            loEntity.foIdScreenSectionContent.Value = foIdScreenSectionContent;
            loEntity.foIdScreenSection.Value = foIdScreenSection;
            loEntity.foContentText.Value = foContentText;
            return System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent>(loEntity.GetEntityInstancesList(System.Linq.Enumerable.ToArray(loEntity.Fields)));
        }

        /// <summary>
        /// This static method is used to get all records from database. 
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent> ListEntity()
        {
            return System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent>(new Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent().GetEntityInstancesList());
        }
        #endregion ListEntity

        #region GetEntity
        /// <summary>
        /// This static method returns one specific record.
        /// </summary>
        internal static Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent GetEntity(int foIdScreenSectionContent)
        {
            // The key is set first so that Ruid identifies the wanted row. The as cast yields null
            // if the returned instance is of another type.
            Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent loEntity = new Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent();
            loEntity.foIdScreenSectionContent.Value = foIdScreenSectionContent;
            loEntity = loEntity.GetEntityInstance(loEntity.Ruid) as Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent;
            return loEntity;
        }
        #endregion GetEntity

        #region ListEntityIdScreenSection
        /// <summary>
        /// Returns a IEnumarable recordset.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent> ListEntityIdScreenSection(Zenveza.Base.Dal.dbo.DBFO_ScreenSection foIdScreenSection)
        {
            // Only the section key is used as a criterion. foIdScreenSection must not be null.
            Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent loEntity = new Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent();
            loEntity.foIdScreenSection.Value = foIdScreenSection.IdScreenSection;
            return System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent>(loEntity.GetEntityInstancesList(loEntity.foIdScreenSection));
        }
        #endregion ListEntityIdScreenSection
        #endregion Static methods.

        #region FieldNamesEnum
        /// <summary>
        /// These names drive the switches in IsDbNull and SetDbNull. A new member needs a case in
        /// both, or IsDbNull throws and SetDbNull does nothing.
        /// </summary>
        public enum FieldNames
        {
            /// <summary>
            /// IdScreenSectionContent
            /// </summary>
            IdScreenSectionContent,
            /// <summary>
            /// IdScreenSection
            /// </summary>
            IdScreenSection,
            /// <summary>
            /// ContentText
            /// </summary>
            ContentText
        }
        #endregion
    }
}
