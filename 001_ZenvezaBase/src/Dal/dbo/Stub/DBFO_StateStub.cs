/*
 * Maps one row of the FO_State table, with the key Id_State, the foreign key Id_Country into
 * FO_Country, and Name, each held as a DbField and exposed as a typed property. Lookups fill a
 * fresh row's fields with the wanted values and pass them to the base-class query methods, then
 * cast each result to DBFO_State. The parent country is loaded on first request and then cached,
 * unless SetFK_Id_Country replaces it.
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
    /// Table Name = "FO_State"
    /// PrimaryKey = "Id_State"
    /// 
    /// </summary>
    public abstract class DBFO_StateStub : dboSchema
    {

        #region Fields

            /// <summary>
            /// Cached parent country; null until GetFK_Id_Country loads it or SetFK_Id_Country
            /// stores one.
            /// </summary>
            protected DBFO_Country localId_Country;
            /// <summary>
            /// Key flagged auto-numbered and neither insertable nor changeable, which is why
            /// Id_State has no setter.
            /// </summary>
            protected readonly DbField foId_State = new DbField("Id_State", System.Data.DbType.Int32 
            ,true, //IsPrimaryKey 
            true, //IsAutoNumeric
            false, //IsChangeable
            false, //IsInsertable
            false, //IsForeignKey
            "");
            /// <summary>
            /// Foreign key column whose final argument names the referenced table, FO_Country.
            /// </summary>
            protected readonly DbField foId_Country = new DbField("Id_Country", System.Data.DbType.Int32 
            ,false, //IsPrimaryKey 
            false, //IsAutoNumeric
            true, //IsChangeable
            true, //IsInsertable
            true, //IsForeignKey
            "FO_Country");
            protected readonly DbField foName = new DbField("Name", System.Data.DbType.String 
            ,false, //IsPrimaryKey 
            false, //IsAutoNumeric
            true, //IsChangeable
            true, //IsInsertable
            false, //IsForeignKey
            "");
        #endregion
        #region Constructor

        protected DBFO_StateStub(){ }

        /// <summary>
        /// Sets Name and Id_Country only; Id_State stays unset.
        /// </summary>
        protected DBFO_StateStub(bool ignorethis, string foName, int foId_Country )
        {
            this.foName.Value = foName;
            this.foId_Country.Value = foId_Country;
        }

        #endregion
        #region Properties

        public override DbConnector CleanEntity
        {
            get { return new DBFO_State(); }
        }

    /// <summary>
    /// Real Name = Id_State<br />
    /// Description = 
    /// </summary>
        public int Id_State {
            get { return ObjectConverter.ToInt32(foId_State.Value); }
        }
    /// <summary>
    /// Real Name = Id_Country<br />
    /// Description = 
    /// </summary>
        public int Id_Country {
            get { return ObjectConverter.ToInt32(foId_Country.Value); }
            set { foId_Country.Value = value; }
        }
    /// <summary>
    /// Real Name = Name<br />
    /// Description = 
    /// </summary>
        public string Name {
            get { return ObjectConverter.ToString(foName.Value); }
            set { foName.Value = value; }
        }

        #endregion
        #region Public Methods

        public override string TableName
        {
            get { return "FO_State"; }
        }


        /// <summary>
        /// The first call fetches the country by Id_Country and keeps it; later calls reuse the
        /// cached row.
        /// </summary>
        public virtual DBFO_Country GetFK_Id_Country( )
        {
            return localId_Country ?? (localId_Country = DBFO_CountryStub.GetEntity(Id_Country));
        }
        /// <summary>
        /// Reads the parent's IdCountry, not Id_Country: linking a country whose IdCountry is 12
        /// sets Id_Country to 12 and caches that object.
        /// </summary>
        public virtual void SetFK_Id_Country(DBFO_Country paramId_Country)
        {
            localId_Country = paramId_Country;
            Id_Country = paramId_Country.IdCountry;
        }
        protected override ValidationModelBase Validator { get { return new DBFO_StateValidator(); } }
        #endregion
        #region bool isDbNull & setDbNull
        /// <summary>
        /// True when the column holds DBNull.Value; unknown FieldNames values throw
        /// InvalidDataException.
        /// </summary>
        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.Id_State: return foId_State.Value is DBNull;
                case FieldNames.Id_Country: return foId_Country.Value is DBNull;
                case FieldNames.Name: return foName.Value is DBNull;
                default: throw new System.IO.InvalidDataException();
            }
        }
        /// <summary>
        /// Writes DBNull.Value into the named column; unknown values fall through and change
        /// nothing.
        /// </summary>
        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
        	    case FieldNames.Id_State: this.foId_State.Value = DBNull.Value; break;
        	    case FieldNames.Id_Country: this.foId_Country.Value = DBNull.Value; break;
        	    case FieldNames.Name: this.foName.Value = DBNull.Value; break;
            }
        }
        #endregion
        #region Static Methods

        public static DBFO_State NewRow
        {
            get { return new DBFO_State(); }
        }
        /// <summary>
        /// Builds a probe row from the three values, key included, and lists the matches with every
        /// field as a criterion.
        /// </summary>
        internal static IEnumerable<DBFO_State> ListEntity(object foId_State, object foId_Country, object foName)
        {
            var entity = new DBFO_State();
entity.foId_State.Value = foId_State;
entity.foId_Country.Value = foId_Country;
entity.foName.Value = foName;

            return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBFO_State>();
        }

        /// <summary>
        /// Passes no criteria fields.
        /// </summary>
        internal static IEnumerable<DBFO_State> ListEntity() { return new DBFO_State().GetEntityInstancesList().Cast<DBFO_State>(); }
        /// <summary>
        /// Example: GetEntity(3) sets Id_State to 3 on an empty row and looks it up by Ruid; the as
        /// cast yields null if no DBFO_State comes back.
        /// </summary>
        internal static DBFO_State GetEntity(int foId_State)
        {
            var entity = new DBFO_State();
entity.foId_State.Value = foId_State;
            entity = entity.GetEntityInstance(entity.Ruid) as DBFO_State;
            return entity;
        }
        /// <summary>
        /// Lists the states of one country, with only Id_Country, set from the country's IdCountry,
        /// as the criterion.
        /// </summary>
        public static IEnumerable<DBFO_State> ListEntityId_Country(DBFO_Country foId_Country)
        {
            var entity = new DBFO_State();
            entity.foId_Country.Value = foId_Country.IdCountry;
            return entity.GetEntityInstancesList(entity.foId_Country).Cast<DBFO_State>();
        }
        /// <summary>
        /// Column names for IsDbNull and SetDbNull, in the same order as the fields.
        /// </summary>
        public enum FieldNames
        {
            Id_State,
            Id_Country,
            Name,

        }
        #endregion
    }

}
