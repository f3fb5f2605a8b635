/*
 * Maps one row of the FO_ApplicationTranslation table: each column is a DbField holding its name,
 * type and key flags, and typed properties convert those field values to and from int or string.
 * Rows are loaded by putting key or filter values into a fresh instance's fields and handing those
 * fields to the base-class query methods. The two foreign keys can be followed to their parent
 * rows, which are fetched once and then cached in the local fields. IsDbNull and SetDbNull let
 * callers test or store database NULL per column, chosen through the FieldNames enum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data.Db;
using System.Data;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator;

namespace Zenveza.Base.Dal.dbo.Stub
{
    /// <summary>
    /// 
    /// Entity Data Class -- You can edit it.
    /// Table Name = "FO_ApplicationTranslation"
    /// PrimaryKey = "IdApplicationTranslation"
    /// 
    /// </summary>
    public abstract class DBFO_ApplicationTranslationStub : dboSchema
    {

        #region Fields

            /// <summary>
            /// Cached parent rows, one per foreign key; each stays null until its GetFK method
            /// loads it or its SetFK method stores one.
            /// </summary>
            protected DBFO_Application localIdApplication;
            protected DBFO_Language localIdLanguage;
            /// <summary>
            /// Primary key flagged auto-numbered and neither insertable nor changeable, which is
            /// why the property over it has only a getter.
            /// </summary>
            protected readonly DbField foIdApplicationTranslation = new DbField("IdApplicationTranslation", System.Data.DbType.Int32 
            ,true, //IsPrimaryKey 
            true, //IsAutoNumeric
            false, //IsChangeable
            false, //IsInsertable
            false, //IsForeignKey
            "");
            /// <summary>
            /// Foreign key into FO_Application; the last argument names the referenced table, and
            /// it is empty for columns that are not foreign keys.
            /// </summary>
            protected readonly DbField foIdApplication = new DbField("IdApplication", System.Data.DbType.Int32 
            ,false, //IsPrimaryKey 
            false, //IsAutoNumeric
            true, //IsChangeable
            true, //IsInsertable
            true, //IsForeignKey
            "FO_Application");
            protected readonly DbField foIdLanguage = new DbField("IdLanguage", System.Data.DbType.Int32 
            ,false, //IsPrimaryKey 
            false, //IsAutoNumeric
            true, //IsChangeable
            true, //IsInsertable
            true, //IsForeignKey
            "FO_Language");
            protected readonly DbField foAppName = new DbField("AppName", System.Data.DbType.String 
            ,false, //IsPrimaryKey 
            false, //IsAutoNumeric
            true, //IsChangeable
            true, //IsInsertable
            false, //IsForeignKey
            "");
            protected readonly DbField foAppDescription = new DbField("AppDescription", System.Data.DbType.String 
            ,false, //IsPrimaryKey 
            false, //IsAutoNumeric
            true, //IsChangeable
            true, //IsInsertable
            false, //IsForeignKey
            "");
        #endregion
        #region Constructor

        protected DBFO_ApplicationTranslationStub(){ }

        /// <summary>
        /// Fills the four data columns from the arguments; the key field is left unset, in line
        /// with its auto-numbered flag.
        /// </summary>
        protected DBFO_ApplicationTranslationStub(bool ignorethis, string foAppName, string foAppDescription, int foIdApplication, int foIdLanguage )
        {
            this.foAppName.Value = foAppName;
            this.foAppDescription.Value = foAppDescription;
            this.foIdApplication.Value = foIdApplication;
            this.foIdLanguage.Value = foIdLanguage;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Returns a new, empty concrete row each time it is read.
        /// </summary>
        public override DbConnector CleanEntity
        {
            get { return new DBFO_ApplicationTranslation(); }
        }

    /// <summary>
    /// Real Name = IdApplicationTranslation<br />
    /// Description = 
    /// </summary>
        public int IdApplicationTranslation {
            // Read-only; within this class only GetEntity, the filtered ListEntity and SetDbNull
            // write the key field.
            get { return ObjectConverter.ToInt32(foIdApplicationTranslation.Value); }
        }
    /// <summary>
    /// Real Name = IdApplication<br />
    /// Description = 
    /// </summary>
        public int IdApplication {
            get { return ObjectConverter.ToInt32(foIdApplication.Value); }
            set { foIdApplication.Value = value; }
        }
    /// <summary>
    /// Real Name = IdLanguage<br />
    /// Description = 
    /// </summary>
        public int IdLanguage {
            get { return ObjectConverter.ToInt32(foIdLanguage.Value); }
            set { foIdLanguage.Value = value; }
        }
    /// <summary>
    /// Real Name = AppName<br />
    /// Description = 
    /// </summary>
        public string AppName {
            get { return ObjectConverter.ToString(foAppName.Value); }
            set { foAppName.Value = value; }
        }
    /// <summary>
    /// Real Name = AppDescription<br />
    /// Description = 
    /// </summary>
        public string AppDescription {
            get { return ObjectConverter.ToString(foAppDescription.Value); }
            set { foAppDescription.Value = value; }
        }

        #endregion
        #region Public Methods

        public override string TableName
        {
            get { return "FO_ApplicationTranslation"; }
        }


        /// <summary>
        /// Loads the parent by the current IdApplication on the first call and then reuses it; only
        /// SetFK_IdApplication replaces the cached row.
        /// </summary>
        public virtual DBFO_Application GetFK_IdApplication( )
        {
            return localIdApplication ?? (localIdApplication = DBFO_ApplicationStub.GetEntity(IdApplication));
        }
        /// <summary>
        /// Caches the given parent and copies its key: for an application whose IdApplication is 7,
        /// IdApplication becomes 7 and GetFK_IdApplication returns this same object without a
        /// lookup.
        /// </summary>
        public virtual void SetFK_IdApplication(DBFO_Application paramIdApplication)
        {
            localIdApplication = paramIdApplication;
            IdApplication = paramIdApplication.IdApplication;
        }
        /// <summary>
        /// Same lazy load-and-cache as GetFK_IdApplication, keyed by IdLanguage.
        /// </summary>
        public virtual DBFO_Language GetFK_IdLanguage( )
        {
            return localIdLanguage ?? (localIdLanguage = DBFO_LanguageStub.GetEntity(IdLanguage));
        }
        /// <summary>
        /// Caches the given language row and copies its IdLanguage into this row's foreign key.
        /// </summary>
        public virtual void SetFK_IdLanguage(DBFO_Language paramIdLanguage)
        {
            localIdLanguage = paramIdLanguage;
            IdLanguage = paramIdLanguage.IdLanguage;
        }
        /// <summary>
        /// A new validator is built on every read.
        /// </summary>
        protected override ValidationModelBase Validator { get { return new DBFO_ApplicationTranslationValidator(); } }
        #endregion
        #region bool isDbNull & setDbNull
        /// <summary>
        /// Reports whether the chosen column currently holds DBNull.Value; a FieldNames value
        /// outside the enum, such as one cast from 9, throws InvalidDataException.
        /// </summary>
        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdApplicationTranslation: return foIdApplicationTranslation.Value is DBNull;
                case FieldNames.IdApplication: return foIdApplication.Value is DBNull;
                case FieldNames.IdLanguage: return foIdLanguage.Value is DBNull;
                case FieldNames.AppName: return foAppName.Value is DBNull;
                case FieldNames.AppDescription: return foAppDescription.Value is DBNull;
                default: throw new System.IO.InvalidDataException();
            }
        }
        /// <summary>
        /// Stores DBNull.Value in the chosen column; unlike IsDbNull, a value outside FieldNames is
        /// ignored without an error.
        /// </summary>
        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
        	    case FieldNames.IdApplicationTranslation: this.foIdApplicationTranslation.Value = DBNull.Value; break;
        	    case FieldNames.IdApplication: this.foIdApplication.Value = DBNull.Value; break;
        	    case FieldNames.IdLanguage: this.foIdLanguage.Value = DBNull.Value; break;
        	    case FieldNames.AppName: this.foAppName.Value = DBNull.Value; break;
        	    case FieldNames.AppDescription: this.foAppDescription.Value = DBNull.Value; break;
            }
        }
        #endregion
        #region Static Methods

        /// <summary>
        /// Each read builds a separate row.
        /// </summary>
        public static DBFO_ApplicationTranslation NewRow
        {
            get { return new DBFO_ApplicationTranslation(); }
        }
        /// <summary>
        /// Copies all five arguments, the key included, into a fresh row and passes every field
        /// from Fields as criteria; GetEntityInstancesList decides how each value, such as null or
        /// DBNull, narrows the search.
        /// </summary>
        internal static IEnumerable<DBFO_ApplicationTranslation> ListEntity(object foIdApplicationTranslation, object foIdApplication, object foIdLanguage, object foAppName, object foAppDescription)
        {
            var entity = new DBFO_ApplicationTranslation();
entity.foIdApplicationTranslation.Value = foIdApplicationTranslation;
entity.foIdApplication.Value = foIdApplication;
entity.foIdLanguage.Value = foIdLanguage;
entity.foAppName.Value = foAppName;
entity.foAppDescription.Value = foAppDescription;

            return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBFO_ApplicationTranslation>();
        }

        /// <summary>
        /// Asks for rows with no criteria fields.
        /// </summary>
        internal static IEnumerable<DBFO_ApplicationTranslation> ListEntity() { return new DBFO_ApplicationTranslation().GetEntityInstancesList().Cast<DBFO_ApplicationTranslation>(); }
        /// <summary>
        /// Puts the key into an empty row and looks it up by Ruid; because of the as cast, the
        /// result is null when the lookup returns null or another type.
        /// </summary>
        internal static DBFO_ApplicationTranslation GetEntity(int foIdApplicationTranslation)
        {
            var entity = new DBFO_ApplicationTranslation();
entity.foIdApplicationTranslation.Value = foIdApplicationTranslation;
            entity = entity.GetEntityInstance(entity.Ruid) as DBFO_ApplicationTranslation;
            return entity;
        }
        /// <summary>
        /// Lists the translations of one application, with only the IdApplication field as the
        /// criterion.
        /// </summary>
        public static IEnumerable<DBFO_ApplicationTranslation> ListEntityIdApplication(DBFO_Application foIdApplication)
        {
            var entity = new DBFO_ApplicationTranslation();
            entity.foIdApplication.Value = foIdApplication.IdApplication;
            return entity.GetEntityInstancesList(entity.foIdApplication).Cast<DBFO_ApplicationTranslation>();
        }
        /// <summary>
        /// Same as ListEntityIdApplication, filtered on IdLanguage.
        /// </summary>
        public static IEnumerable<DBFO_ApplicationTranslation> ListEntityIdLanguage(DBFO_Language foIdLanguage)
        {
            var entity = new DBFO_ApplicationTranslation();
            entity.foIdLanguage.Value = foIdLanguage.IdLanguage;
            return entity.GetEntityInstancesList(entity.foIdLanguage).Cast<DBFO_ApplicationTranslation>();
        }
        /// <summary>
        /// One name per column, in declaration order; IsDbNull and SetDbNull switch on it.
        /// </summary>
        public enum FieldNames
        {
            IdApplicationTranslation,
            IdApplication,
            IdLanguage,
            AppName,
            AppDescription,

        }
        #endregion
    }

}
