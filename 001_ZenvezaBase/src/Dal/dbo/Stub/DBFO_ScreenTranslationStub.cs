/*
 * Data-layer base for FO_ScreenTranslation rows. Five DbField columns hold the values, typed
 * properties convert them, and foreign-key helpers turn IdScreen and IdLanguage into cached
 * DBFO_Screen and DBFO_Language rows. Static helpers build a throwaway DBFO_ScreenTranslation, set
 * the columns to filter on, and pass those fields to the base lookup to load one row or a list.
 * The fields are per-instance, so every query entity carries its own values. DBNull handling goes
 * through the FieldNames enum, whose members follow the same order as the fields.
 */
namespace Zenveza.Base.Dal.dbo.Stub
{

    using System.Data;
    using Zenveza.Global.Data.Db;
    using Zenveza.Global.Common;
    using System.Collections.Generic;
    using System.Linq;
    using Zenveza.Global.Business;



    public abstract class DBFO_ScreenTranslationStub : dboSchema
    {
        /// <summary>
        /// Key column; its property has no setter, so its value comes from loads or from ListEntity
        /// and GetEntity assigning the field directly.
        /// </summary>
        protected readonly DbField foIdScreenTranslation = new DbField("IdScreenTranslation", DbType.Int32, true, true, false, false, false, "");
        /// <summary>
        /// The two foreign-key columns name the tables they point to, FO_Screen and FO_Language.
        /// </summary>
        protected readonly DbField foIdScreen = new DbField("IdScreen", DbType.Int32, false, false, true, true, true, "FO_Screen");
        protected readonly DbField foIdLanguage = new DbField("IdLanguage", DbType.Int32, false, false, true, true, true, "FO_Language");
        protected readonly DbField foScreenName = new DbField("ScreenName", DbType.String, false, false, true, true, false, "");
        protected readonly DbField foScreenDescription = new DbField("ScreenDescription", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// Cache for GetFK_IdScreen; assigning IdScreen alone leaves it as is, so SetFK_IdScreen is
        /// the way to change both together.
        /// </summary>
        protected DBFO_Screen localIdScreen;

        protected DBFO_Language localIdLanguage;

        #region Constructors
        protected DBFO_ScreenTranslationStub() : base()
        {
        }

        /// <summary>
        /// The bool is never read; this overload fills the four non-key columns and leaves the id
        /// column at its default.
        /// </summary>
        protected DBFO_ScreenTranslationStub(bool ignorethis, string foScreenName, string foScreenDescription, int foIdScreen, int foIdLanguage) : base()
        {
            this.foScreenName.Value = foScreenName;
            this.foScreenDescription.Value = foScreenDescription;
            this.foIdScreen.Value = foIdScreen;
            this.foIdLanguage.Value = foIdLanguage;
        }

        #endregion


        #region Properties
        /// <summary>
        /// Returns a new concrete DBFO_ScreenTranslation each time it is read.
        /// </summary>
        public override DbConnector CleanEntity => new DBFO_ScreenTranslation();
        /// <summary>
        /// Each getter converts the raw field object through ObjectConverter; setters store the
        /// value as given.
        /// </summary>
        public int IdScreenTranslation { get { return ObjectConverter.ToInt32(foIdScreenTranslation.Value); } }
        public int IdScreen { get { return ObjectConverter.ToInt32(foIdScreen.Value); } set { foIdScreen.Value = value; } }
        public int IdLanguage { get { return ObjectConverter.ToInt32(foIdLanguage.Value); } set { foIdLanguage.Value = value; } }
        public string ScreenName { get { return ObjectConverter.ToString(foScreenName.Value); } set { foScreenName.Value = value; } }
        public string ScreenDescription { get { return ObjectConverter.ToString(foScreenDescription.Value); } set { foScreenDescription.Value = value; } }
        #endregion


        #region Foreign Keys
        public virtual DBFO_Screen GetFK_IdScreen()
        {
            // Loads the screen by IdScreen on the first call and keeps it; later calls skip the
            // query even if IdScreen has changed since.
            return localIdScreen ?? (localIdScreen = DBFO_ScreenStub.GetEntity(IdScreen));
        }

        public virtual void SetFK_IdScreen(DBFO_Screen paramIdScreen)
        {
            // The cache and the id are set together, so a following GetFK_IdScreen returns this
            // very object without a lookup.
            localIdScreen = paramIdScreen;
            IdScreen = paramIdScreen.IdScreen;
        }

        public virtual DBFO_Language GetFK_IdLanguage()
        {
            return localIdLanguage ?? (localIdLanguage = DBFO_LanguageStub.GetEntity(IdLanguage));
        }

        public virtual void SetFK_IdLanguage(DBFO_Language paramIdLanguage)
        {
            localIdLanguage = paramIdLanguage;
            IdLanguage = paramIdLanguage.IdLanguage;
        }

        #endregion

        public override string TableName => "FO_ScreenTranslation";

        protected override ValidationModelBase Validator => new Dal.dbo.Validator.DBFO_ScreenTranslationValidator();

        public enum FieldNames { IdScreenTranslation, IdScreen, IdLanguage, ScreenName, ScreenDescription }

        /// <summary>
        /// Tests the raw field for DBNull rather than the converted property value.
        /// </summary>
        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdScreenTranslation:
                    return foIdScreenTranslation.Value is System.DBNull;
                case FieldNames.IdScreen:
                    return foIdScreen.Value is System.DBNull;
                case FieldNames.IdLanguage:
                    return foIdLanguage.Value is System.DBNull;
                case FieldNames.ScreenName:
                    return foScreenName.Value is System.DBNull;
                case FieldNames.ScreenDescription:
                    return foScreenDescription.Value is System.DBNull;
                default:
                    // Reached only for a value outside the enum, such as a cast integer.
                    throw new System.IO.InvalidDataException();
            }
        }

        /// <summary>
        /// Unlike IsDbNull, an unknown enum value falls through without an error or any change.
        /// </summary>
        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdScreenTranslation:
                    foIdScreenTranslation.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdScreen:
                    foIdScreen.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdLanguage:
                    foIdLanguage.Value = System.DBNull.Value;
                    break;
                case FieldNames.ScreenName:
                    foScreenName.Value = System.DBNull.Value;
                    break;
                case FieldNames.ScreenDescription:
                    foScreenDescription.Value = System.DBNull.Value;
                    break;
            }
        }

        // New Row Method
        public static DBFO_ScreenTranslation NewRow
        {
            get
            {
                return new DBFO_ScreenTranslation();
            }
        }

        /// <summary>
        /// All five fields, the key included, are set from the arguments, and every field is passed
        /// to the lookup.
        /// </summary>
        internal static IEnumerable<DBFO_ScreenTranslation> ListEntity(object foIdScreenTranslation, object foIdScreen, object foIdLanguage, object foScreenName, object foScreenDescription)
        {
            DBFO_ScreenTranslation entity = new DBFO_ScreenTranslation();
            entity.foIdScreenTranslation.Value = foIdScreenTranslation;
            entity.foIdScreen.Value = foIdScreen;
            entity.foIdLanguage.Value = foIdLanguage;
            entity.foScreenName.Value = foScreenName;
            entity.foScreenDescription.Value = foScreenDescription;
            return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBFO_ScreenTranslation>();
        }

        internal static IEnumerable<DBFO_ScreenTranslation> ListEntity()
        {
            DBFO_ScreenTranslation entity = new DBFO_ScreenTranslation();
            // An empty field array passes no columns to filter on.
            return entity.GetEntityInstancesList(new DbField[0]).Cast<DBFO_ScreenTranslation>();
        }

        internal static DBFO_ScreenTranslation GetEntity(int foIdScreenTranslation)
        {
            DBFO_ScreenTranslation entity = new DBFO_ScreenTranslation();
            entity.foIdScreenTranslation.Value = foIdScreenTranslation;
            // Reads Ruid after the key is set; the as-cast yields null if the lookup returns
            // anything but a DBFO_ScreenTranslation.
            entity = entity.GetEntityInstance(entity.Ruid) as DBFO_ScreenTranslation;
            return entity;
        }

        public static IEnumerable<DBFO_ScreenTranslation> ListEntityIdScreen(DBFO_Screen foIdScreen)
        {
            DBFO_ScreenTranslation entity = new DBFO_ScreenTranslation();
            // Only IdScreen is copied from the given screen, and only that field is passed as the
            // filter.
            entity.foIdScreen.Value = foIdScreen.IdScreen;
            return entity.GetEntityInstancesList(new DbField[] { entity.foIdScreen }).Cast<DBFO_ScreenTranslation>();
        }

        public static IEnumerable<DBFO_ScreenTranslation> ListEntityIdLanguage(DBFO_Language foIdLanguage)
        {
            DBFO_ScreenTranslation entity = new DBFO_ScreenTranslation();
            entity.foIdLanguage.Value = foIdLanguage.IdLanguage;
            return entity.GetEntityInstancesList(new DbField[] { entity.foIdLanguage }).Cast<DBFO_ScreenTranslation>();
        }

    }

}
