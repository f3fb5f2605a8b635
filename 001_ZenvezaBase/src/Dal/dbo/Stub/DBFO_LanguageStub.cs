using System;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// Database handling class for FO_Language object.
    /// </summary>
    public abstract class DBFO_LanguageStub : Zenveza.Base.Dal.dbo.dboSchema
    {
        #region Private MemberVariables
        // Field instances for all columns in the database table.
        protected readonly Zenveza.Global.Data.Db.DbField foIdLanguage = new Zenveza.Global.Data.Db.DbField("IdLanguage", System.Data.DbType.Int32, true, /* Primary key attributes. */true, false, /* Is mandatory? */false, /* Is foreign key? */false, /* Foreign key table name. */"");
        /// <summary>
        /// Mandatory language name column. IdLanguage above is the identity key.
        /// </summary>
        protected readonly Zenveza.Global.Data.Db.DbField foLanguageName = new Zenveza.Global.Data.Db.DbField("LanguageName", System.Data.DbType.String, false, /* Primary key attributes. */false, true, /* Is mandatory? */true, /* Is foreign key? */false, /* Foreign key table name. */"");
        #endregion Private MemberVariables

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected DBFO_LanguageStub()
        {
        }

        /// <summary>
        /// Constructor for mandatory data.
        /// </summary>
        /// <param name="foLanguageName"></param>
        protected DBFO_LanguageStub(bool ignorethis, string foLanguageName)
        {
            // The unused bool only separates this overload from the default constructor.
            // IdLanguage is left unset here.
            this.foLanguageName.Value = foLanguageName;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Return an instance of the container.
        /// </summary>
        public override Zenveza.Global.Data.Db.DbConnector CleanEntity { get { return new Zenveza.Base.Dal.dbo.DBFO_Language(); } }
        /// <summary>
        /// IdLanguage.
        /// </summary>
        public int IdLanguage { get { return Zenveza.Global.Common.ObjectConverter.ToInt32(this.foIdLanguage.Value); } }

        /// <summary>
        /// LanguageName.
        /// </summary>
        public string LanguageName { get { return Zenveza.Global.Common.ObjectConverter.ToString(this.foLanguageName.Value); } set { this.foLanguageName.Value = value; } }
        #endregion Properties

        #region Public virtual methods.
        /// <summary>
        /// Table name.
        /// </summary>
        public override string TableName { get { return "FO_Language"; } }

        #region List child elements

        /// <summary>
        /// Each child list is queried by this record's IdLanguage.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ScreenTranslation> ListChildDBFO_ScreenTranslation() { return Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenTranslationStub.ListEntityIdLanguage(this as Zenveza.Base.Dal.dbo.DBFO_Language); }

        public System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionTranslation> ListChildDBFO_ScreenSectionTranslation() { return Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionTranslationStub.ListEntityIdLanguage(this as Zenveza.Base.Dal.dbo.DBFO_Language); }

        public System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContentTranslation> ListChildDBFO_ScreenSectionContentTranslation() { return Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentTranslationStub.ListEntityIdLanguage(this as Zenveza.Base.Dal.dbo.DBFO_Language); }

        public System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_MenuItemTranslation> ListChildDBFO_MenuItemTranslation() { return Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemTranslationStub.ListEntityIdLanguage(this as Zenveza.Base.Dal.dbo.DBFO_Language); }

        public System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_ApplicationTranslation> ListChildDBFO_ApplicationTranslation() { return Zenveza.Base.Dal.dbo.Stub.DBFO_ApplicationTranslationStub.ListEntityIdLanguage(this as Zenveza.Base.Dal.dbo.DBFO_Language); }

        public System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_MenuRootTranslation> ListChildDBFO_MenuRootTranslation() { return Zenveza.Base.Dal.dbo.Stub.DBFO_MenuRootTranslationStub.ListEntityIdLanguage(this as Zenveza.Base.Dal.dbo.DBFO_Language); }

        #endregion List child elements
        #endregion Public virtual methods.

        #region Public methods
        /// <summary>
        /// Each access returns a new validator instance.
        /// </summary>
        protected override Zenveza.Global.Business.ValidationModelBase Validator { get { return new Zenveza.Base.Dal.dbo.Validator.DBFO_LanguageValidator(); } }

        /// <summary>
        /// Check does the field value is DBNull with the specific field name.
        /// </summary>
        public bool IsDbNull(DBFO_LanguageStub.FieldNames fieldName)
        {
            // An unknown enum value throws InvalidDataException.
            switch (fieldName)
            {
                case DBFO_LanguageStub.FieldNames.IdLanguage: return this.foIdLanguage.Value is System.DBNull;
                case DBFO_LanguageStub.FieldNames.LanguageName: return this.foLanguageName.Value is System.DBNull;
                default: throw new System.IO.InvalidDataException();
            }
        }

        /// <summary>
        /// Set the field value to DBNull with the specific field name.
        /// </summary>
        public void SetDbNull(DBFO_LanguageStub.FieldNames fieldName)
        {
            // An unknown enum value is silently ignored here.
            switch (fieldName)
            {
                case DBFO_LanguageStub.FieldNames.IdLanguage: this.foIdLanguage.Value = System.DBNull.Value; break;
                case DBFO_LanguageStub.FieldNames.LanguageName: this.foLanguageName.Value = System.DBNull.Value; break;
            }
        }
        #endregion Public methods

        #region Static methods.

        #region NewRow
        /// <summary>
        /// Creates a new row.
        /// </summary>
        public static Zenveza.Base.Dal.dbo.DBFO_Language NewRow { get { return new Zenveza.Base.Dal.dbo.DBFO_Language(); } }
        #endregion NewRow

        #region ListEntity
        /// <summary>
        /// This static method is used to get the recordset from database.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_Language> ListEntity(object foIdLanguage, object foLanguageName)
        {
            // This is a query by example. Both column fields get their argument, and both are
            // passed as criteria.
            Zenveza.Base.Dal.dbo.DBFO_Language loEntity = new Zenveza.Base.Dal.dbo.DBFO_Language();
            loEntity.foIdLanguage.Value = foIdLanguage;
            loEntity.foLanguageName.Value = foLanguageName;
            return System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_Language>(loEntity.GetEntityInstancesList(System.Linq.Enumerable.ToArray(loEntity.Fields)));
        }

        /// <summary>
        /// This static method is used to get all records from database. 
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Zenveza.Base.Dal.dbo.DBFO_Language> ListEntity()
        {
            return System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBFO_Language>(new Zenveza.Base.Dal.dbo.DBFO_Language().GetEntityInstancesList());
        }
        #endregion ListEntity

        #region GetEntity
        /// <summary>
        /// This static method returns one specific record.
        /// </summary>
        internal static Zenveza.Base.Dal.dbo.DBFO_Language GetEntity(int foIdLanguage)
        {
            // The key must be set before Ruid is read so the lookup targets that row. The as cast
            // yields null on a type mismatch.
            Zenveza.Base.Dal.dbo.DBFO_Language loEntity = new Zenveza.Base.Dal.dbo.DBFO_Language();
            loEntity.foIdLanguage.Value = foIdLanguage;
            loEntity = loEntity.GetEntityInstance(loEntity.Ruid) as Zenveza.Base.Dal.dbo.DBFO_Language;
            return loEntity;
        }
        #endregion GetEntity
        #endregion Static methods.

        #region FieldNamesEnum
        /// <summary>
        /// The switches in IsDbNull and SetDbNull depend on these members. Keep them in step with
        /// the column fields.
        /// </summary>
        public enum FieldNames
        {
            /// <summary>
            /// IdLanguage
            /// </summary>
            IdLanguage,
            /// <summary>
            /// LanguageName
            /// </summary>
            LanguageName
        }
        #endregion
    }
}
