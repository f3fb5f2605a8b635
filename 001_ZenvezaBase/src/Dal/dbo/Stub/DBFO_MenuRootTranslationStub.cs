/*
 * Maps rows of the FO_MenuRootTranslation table onto an abstract entity whose six columns each
 * live in a DbField: a name, tooltip and description tied to a menu root and a language. Typed
 * properties read and write those DbField values. Static helpers build a throwaway
 * DBFO_MenuRootTranslation, load the wanted column values into its fields and hand those fields to
 * the inherited GetEntityInstance or GetEntityInstancesList calls. Parent menu root and language
 * objects are fetched lazily through their own stubs and cached per instance, and the SetFK
 * methods keep each cached object and its key column in step.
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
    /// Each static helper below instantiates the concrete DBFO_MenuRootTranslation, and that is why
    /// those helpers may assign the protected DbField members on their temporaries.
    /// </summary>
    public abstract class DBFO_MenuRootTranslationStub : dboSchema
    {
        /// <summary>
        /// Columns
        /// </summary>
        public enum FieldNames
        {
            /// <summary>
            /// IdMenuRootTranslation [Integer]
            /// </summary>
            IdMenuRootTranslation,
            /// <summary>
            /// IdMenuRoot [Integer]
            /// </summary>
            IdMenuRoot,
            /// <summary>
            /// IdLanguage [Integer]
            /// </summary>
            IdLanguage,
            /// <summary>
            /// MenuName [String]
            /// </summary>
            MenuName,
            /// <summary>
            /// MenuToolTip [String]
            /// </summary>
            MenuToolTip,
            /// <summary>
            /// MenuDescription [String]
            /// </summary>
            MenuDescription,
        }

        /// <summary>
        /// IdMenuRootTranslation [Int32]
        /// </summary>
        protected readonly DbField foIdMenuRootTranslation = new DbField("IdMenuRootTranslation", DbType.Int32, true, false, true, true, false, "");

        /// <summary>
        /// IdMenuRoot [Int32]
        /// </summary>
        protected readonly DbField foIdMenuRoot = new DbField("IdMenuRoot", DbType.Int32, false, false, true, true, true, "FO_MenuRoot");

        /// <summary>
        /// IdLanguage [Int32]
        /// </summary>
        protected readonly DbField foIdLanguage = new DbField("IdLanguage", DbType.Int32, false, false, true, true, true, "FO_Language");

        /// <summary>
        /// MenuName [String]
        /// </summary>
        protected readonly DbField foMenuName = new DbField("MenuName", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// MenuToolTip [String]
        /// </summary>
        protected readonly DbField foMenuToolTip = new DbField("MenuToolTip", DbType.String, false, false, true, true, false, "");

        /// <summary>
        /// MenuDescription [String]
        /// </summary>
        protected readonly DbField foMenuDescription = new DbField("MenuDescription", DbType.String, false, false, true, true, false, "");

        #region Constructors

        /// <summary>
        /// Basic constructor.
        /// </summary>
        protected DBFO_MenuRootTranslationStub()
        {
        }

        /// <summary>
        /// Full constructor.
        /// </summary>
        /// <param name="ignorethis">[Ignore]</param>
        /// <param name="foMenuName">[String]</param>
        /// <param name="foMenuToolTip">[String]</param>
        /// <param name="foMenuDescription">[String]</param>
        /// <param name="foIdMenuRoot">[Int32]</param>
        /// <param name="foIdLanguage">[Int32]</param>
        protected DBFO_MenuRootTranslationStub(bool ignorethis,string foMenuName, string foMenuToolTip, string foMenuDescription, int foIdMenuRoot, int foIdLanguage)
        {
            // IdMenuRootTranslation is not among the parameters, so a row built here keeps that
            // key field as its initializer left it.
            this.foMenuName.Value = foMenuName;
            this.foMenuToolTip.Value = foMenuToolTip;
            this.foMenuDescription.Value = foMenuDescription;
            this.foIdMenuRoot.Value = foIdMenuRoot;
            this.foIdLanguage.Value = foIdLanguage;
        }

        #endregion

        /// <summary>
        /// Each read creates a new DBFO_MenuRootTranslation, so no two callers ever share the
        /// returned entity.
        /// </summary>
        public override DbConnector CleanEntity { get { return new DBFO_MenuRootTranslation(); } }

        #region Public Properties

        /// <summary>
        /// IdMenuRootTranslation
        /// </summary>
        public int IdMenuRootTranslation
        {
            // Reads the stored object back through the ToInt32 extension; the setter boxes the int
            // into the DbField, replacing whatever was there, DBNull included.
            get { return foIdMenuRootTranslation.Value.ToInt32(); }
            set { foIdMenuRootTranslation.Value = value; }
        }

        /// <summary>
        /// IdMenuRoot
        /// </summary>
        public int IdMenuRoot
        {
            get { return foIdMenuRoot.Value.ToInt32(); }
            set { foIdMenuRoot.Value = value; }
        }

        /// <summary>
        /// IdLanguage
        /// </summary>
        public int IdLanguage
        {
            get { return foIdLanguage.Value.ToInt32(); }
            set { foIdLanguage.Value = value; }
        }

        /// <summary>
        /// MenuName
        /// </summary>
        public string MenuName
        {
            // The field may hold DBNull.Value after SetDbNull, which a plain string cast would
            // reject; conversion is left to ObjectConverter.ToString.
            get { return ObjectConverter.ToString(foMenuName.Value); }
            set { foMenuName.Value = value; }
        }

        /// <summary>
        /// MenuToolTip
        /// </summary>
        public string MenuToolTip
        {
            get { return ObjectConverter.ToString(foMenuToolTip.Value); }
            set { foMenuToolTip.Value = value; }
        }

        /// <summary>
        /// MenuDescription
        /// </summary>
        public string MenuDescription
        {
            get { return ObjectConverter.ToString(foMenuDescription.Value); }
            set { foMenuDescription.Value = value; }
        }

        #endregion
        
        #region Foreign Keys

        /// <summary>
        /// Parent FO_MenuRoot in FO_MenuRootTranslation_FO_MenuRoot (IdMenuRoot) -> (IdMenuRoot)
        /// </summary>
        protected DBFO_MenuRoot localIdMenuRoot;
    

        /// <summary>
        /// Get Parent FO_MenuRoot in FO_MenuRootTranslation_FO_MenuRoot (IdMenuRoot) -> (IdMenuRoot)
        /// </summary>
        /// <returns>FO_MenuRoot</returns>
        public virtual DBFO_MenuRoot GetFK_IdMenuRoot()
        {
            // Lazy cache: while localIdMenuRoot is null, each call asks
            // DBFO_MenuRootStub.GetEntity for IdMenuRoot and stores the answer, so a null answer
            // is retried on the next call. Once set, the cached parent is returned even if
            // IdMenuRoot is later changed through its property, because only SetFK_IdMenuRoot
            // replaces the cache.
            return this.localIdMenuRoot == null ? (this.localIdMenuRoot = DBFO_MenuRootStub.GetEntity(this.IdMenuRoot)) : this.localIdMenuRoot;
        }

        /// <summary>
        /// Set Parent FO_MenuRoot in FO_MenuRootTranslation_FO_MenuRoot (IdMenuRoot) -> (IdMenuRoot)
        /// </summary>
        public virtual void SetFK_IdMenuRoot(DBFO_MenuRoot paramIdMenuRoot)
        {
	        // Caches the given parent first and then copies its IdMenuRoot into the key column, so
	        // object and key agree; the argument is dereferenced and must not be null.
	        this.localIdMenuRoot = paramIdMenuRoot;
	        this.IdMenuRoot = paramIdMenuRoot.IdMenuRoot;
        }

        /// <summary>
        /// Parent FO_Language in FO_MenuRootTranslation_FO_Language (IdLanguage) -> (IdLanguage)
        /// </summary>
        protected DBFO_Language localIdLanguage;
    

        /// <summary>
        /// Get Parent FO_Language in FO_MenuRootTranslation_FO_Language (IdLanguage) -> (IdLanguage)
        /// </summary>
        /// <returns>FO_Language</returns>
        public virtual DBFO_Language GetFK_IdLanguage()
        {
            // Same lazy pattern for the language: the first non-null result of
            // DBFO_LanguageStub.GetEntity(IdLanguage) is kept for the life of this instance.
            return this.localIdLanguage == null ? (this.localIdLanguage = DBFO_LanguageStub.GetEntity(this.IdLanguage)) : this.localIdLanguage;
        }

        /// <summary>
        /// Set Parent FO_Language in FO_MenuRootTranslation_FO_Language (IdLanguage) -> (IdLanguage)
        /// </summary>
        public virtual void SetFK_IdLanguage(DBFO_Language paramIdLanguage)
        {
	        // Keeps the language object and the IdLanguage column in step; a null argument fails
	        // on the property read.
	        this.localIdLanguage = paramIdLanguage;
	        this.IdLanguage = paramIdLanguage.IdLanguage;
        }

        #endregion
        
        #region DBEntity

        /// <summary>
        /// Table Name [dbo].[FO_MenuRootTranslation]
        /// </summary>
        public override string TableName
        { 
            get 
            { 
                // Only the bare table name is returned here, with no schema prefix.
                return "FO_MenuRootTranslation"; 
            }
        }

        /// <summary>
        /// Validator property
        /// </summary>
        protected override Global.Business.ValidationModelBase Validator
        {
            get
            {
                // A new validator is created on every read, so validator state is never shared
                // between reads or entities.
                return new Zenveza.Base.Dal.dbo.Validator.DBFO_MenuRootTranslationValidator();
            }
        }

        /// <summary>
        /// IsDbNull method
        /// </summary>
        /// <returns>true/false.</returns>
        public bool IsDbNull(FieldNames fieldName)
        {
            // A field counts as null only when its Value is a DBNull; a C# null or an empty string
            // is reported as not null. Any value outside the six enum members, for example
            // (FieldNames)6, throws InvalidDataException.
            switch (fieldName)
            {
                case FieldNames.IdMenuRootTranslation: return this.foIdMenuRootTranslation.Value is DBNull;
                case FieldNames.IdMenuRoot: return this.foIdMenuRoot.Value is DBNull;
                case FieldNames.IdLanguage: return this.foIdLanguage.Value is DBNull;
                case FieldNames.MenuName: return this.foMenuName.Value is DBNull;
                case FieldNames.MenuToolTip: return this.foMenuToolTip.Value is DBNull;
                case FieldNames.MenuDescription: return this.foMenuDescription.Value is DBNull;
                default: throw new InvalidDataException();
            }
        }

        public void SetDbNull(FieldNames fieldName)
        {
            // Unlike IsDbNull there is no default branch, so an undefined FieldNames value is
            // ignored without error. Nulling a key column here does not clear the matching cached
            // parent object.
            switch (fieldName)
            {
                case FieldNames.IdMenuRootTranslation: this.foIdMenuRootTranslation.Value = DBNull.Value; break;
                case FieldNames.IdMenuRoot: this.foIdMenuRoot.Value = DBNull.Value; break;
                case FieldNames.IdLanguage: this.foIdLanguage.Value = DBNull.Value; break;
                case FieldNames.MenuName: this.foMenuName.Value = DBNull.Value; break;
                case FieldNames.MenuToolTip: this.foMenuToolTip.Value = DBNull.Value; break;
                case FieldNames.MenuDescription: this.foMenuDescription.Value = DBNull.Value; break;
            }
        }

        /// <summary>
        /// Crea una instancia nueva.
        /// </summary>
        public static DBFO_MenuRootTranslation NewRow { get { return new DBFO_MenuRootTranslation(); } }

        /// <summary>
        /// Lista instancias por: IdMenuRootTranslation, IdMenuRoot, IdLanguage, MenuName, MenuToolTip, MenuDescription.
        /// </summary>
        internal static IEnumerable<DBFO_MenuRootTranslation> ListEntity(object foIdMenuRootTranslation, object foIdMenuRoot, object foIdLanguage, object foMenuName, object foMenuToolTip, object foMenuDescription)
        {
            // Every column, key included, receives the caller's object unchanged, so DBNull, a
            // typed value or null can be passed; the full Fields set is then handed to
            // GetEntityInstancesList as the lookup fields.
            var temp = new DBFO_MenuRootTranslation();
            temp.foIdMenuRootTranslation.Value = foIdMenuRootTranslation;
            temp.foIdMenuRoot.Value = foIdMenuRoot;
            temp.foIdLanguage.Value = foIdLanguage;
            temp.foMenuName.Value = foMenuName;
            temp.foMenuToolTip.Value = foMenuToolTip;
            temp.foMenuDescription.Value = foMenuDescription;
            // Cast is deferred LINQ: an element of another type only fails with
            // InvalidCastException while the result is being enumerated.
            return temp.GetEntityInstancesList(temp.Fields.ToArray()).Cast<DBFO_MenuRootTranslation>();
        }

        /// <summary>
        /// Lista todas las instancias.
        /// </summary>
        internal static IEnumerable<DBFO_MenuRootTranslation> ListEntity() 
        {
            var temp = new DBFO_MenuRootTranslation();
            // No field is passed to GetEntityInstancesList here, unlike the overload above that
            // hands over the whole field set.
            return temp.GetEntityInstancesList().Cast<DBFO_MenuRootTranslation>();
        }

        /// <summary>
        /// Obtiene una instancia por: IdMenuRootTranslation.
        /// </summary>
        internal static DBFO_MenuRootTranslation GetEntity(int foIdMenuRootTranslation)
        {
            // Only the key is set before GetEntityInstance is called with Ruid.
            var temp = new DBFO_MenuRootTranslation();
            temp.foIdMenuRootTranslation.Value = foIdMenuRootTranslation;

            // The as cast turns any result that is not a DBFO_MenuRootTranslation into null, so
            // callers must handle a null return.
            temp = temp.GetEntityInstance(temp.Ruid) as DBFO_MenuRootTranslation;
            return temp;
        }

        #endregion

        #region Parent Relationships

        /// <summary>
        /// Copies the parent's IdMenuRoot into a fresh instance and passes only that field, so the
        /// lookup carries the menu root key alone; a null parent throws before any lookup. Example:
        /// a root with IdMenuRoot 7 leads to a list call carrying just foIdMenuRoot = 7.
        /// </summary>
        public static IEnumerable<DBFO_MenuRootTranslation> ListEntityIdMenuRoot(DBFO_MenuRoot foIdMenuRoot)
        {
            var instance = new DBFO_MenuRootTranslation();
            instance.foIdMenuRoot.Value = foIdMenuRoot.IdMenuRoot;
            return instance.GetEntityInstancesList(instance.foIdMenuRoot).Cast<DBFO_MenuRootTranslation>();
        }

        /// <summary>
        /// Same as the menu-root variant but keyed on the language: only foIdLanguage, set from the
        /// given language's IdLanguage, is passed.
        /// </summary>
        public static IEnumerable<DBFO_MenuRootTranslation> ListEntityIdLanguage(DBFO_Language foIdLanguage)
        {
            var instance = new DBFO_MenuRootTranslation();
            instance.foIdLanguage.Value = foIdLanguage.IdLanguage;
            return instance.GetEntityInstancesList(instance.foIdLanguage).Cast<DBFO_MenuRootTranslation>();
        }

        #endregion
    }
}
