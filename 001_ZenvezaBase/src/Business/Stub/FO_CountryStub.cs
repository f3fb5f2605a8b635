/*
 * Business-layer wrapper around one DBFO_Country data record. Each property reads or writes the
 * wrapped record, so edits land directly on the row object. The static methods fetch records
 * through DBFO_CountryStub and wrap each one in an FO_Country. The composition methods pass the
 * wrapped record to the user and state stubs to list the rows that point to this country.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using DalEntities = Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business.Stub
{
    public abstract class FO_CountryStub : DataObjectModelBase
    {
        /// <summary>
        /// The single wrapped record, shared with the implicit conversion, DataObjects and the
        /// composition queries, which read this field directly instead of going through
        /// DB_DBFO_Country.
        /// </summary>
        private DalEntities.DBFO_Country foDBFO_Country;

        protected FO_CountryStub()
            : this(new DalEntities.DBFO_Country())
        {
        }

        internal FO_CountryStub(DalEntities.DBFO_Country foDBFO_Country)
        {
            this.foDBFO_Country = foDBFO_Country;
        }

        internal DalEntities.DBFO_Country DB_DBFO_Country
        {
            // Creates and keeps an empty record on first access when the field is null, for
            // instance when the internal constructor received null.
            get { return this.foDBFO_Country ?? (this.foDBFO_Country = new DalEntities.DBFO_Country()); }
        }


        public override DataConnectorCollection DataObjects
        {
            get
            {
                var Collection = new DataConnectorCollection();
                // A new collection is built on every call and holds only this one record.
                Collection.Add(this.foDBFO_Country);
                return Collection;
            }
        }


        #region DB_DBFO_Country
        /// <summary>
        /// Read-only, because the key comes from the stored row and is not assigned through this
        /// layer.
        /// </summary>
        public int IdCountry
        {
            get { return this.DB_DBFO_Country.IdCountry; }
        }

        public string CountryName
        {
            get { return this.DB_DBFO_Country.CountryName; }
            set { this.DB_DBFO_Country.CountryName = value; }
        }

        public string CountryCode
        {
            get { return this.DB_DBFO_Country.CountryCode; }
            set { this.DB_DBFO_Country.CountryCode = value; }
        }

        public string CountryPhoneCode
        {
            get { return this.DB_DBFO_Country.CountryPhoneCode; }
            set { this.DB_DBFO_Country.CountryPhoneCode = value; }
        }

        #endregion DB_DBFO_Country

        #region Composições

        public virtual IEnumerable<FO_User> GetFO_UserIdCountry()
        {
            // The list call runs now, but Select is deferred, so each FO_User wrapper is created
            // only while the result is enumerated.
            return DalEntities.Stub.DBFO_UserStub.ListEntityIdCountry(this.foDBFO_Country).Cast<DalEntities.DBFO_User>().Select(entity => new FO_User(entity));
        }

        public virtual IEnumerable<FO_State> GetFO_StateId_Country()
        {
            return DalEntities.Stub.DBFO_StateStub.ListEntityId_Country(this.foDBFO_Country).Cast<DalEntities.DBFO_State>().Select(entity => new FO_State(entity));
        }




        #endregion Composições


        #region STATIC

        public static FO_Country GetFO_Country(int foIdCountry)
        {
            return new FO_Country(DalEntities.Stub.DBFO_CountryStub.GetEntity(foIdCountry));
        }

        public static IEnumerable<FO_Country> ListFO_Country()
        {
            return DalEntities.Stub.DBFO_CountryStub.ListEntity().Cast<DalEntities.DBFO_Country>().Select(entity => new FO_Country(entity));
        }


        /// <summary>
        /// The four filter values are forwarded unchanged as objects, and their matching is left to
        /// DBFO_CountryStub.ListEntity.
        /// </summary>
        public static IEnumerable<FO_Country> ListFO_Country(
            object foIdCountry,
            object foCountryName,
            object foCountryCode,
            object foCountryPhoneCode)
        {
            return
                DalEntities.Stub.DBFO_CountryStub.ListEntity(
                    foIdCountry,
                    foCountryName,
                    foCountryCode,
                    foCountryPhoneCode).Cast<DalEntities.DBFO_Country>().Select(entity => new FO_Country(entity));
        }


        #endregion STATIC

        #region Conversores

        public static implicit operator DalEntities.DBFO_Country(FO_CountryStub record)
        {
            // Returns the wrapped record itself rather than a copy, so changes through either
            // reference affect the same row.
            return record.foDBFO_Country;
        }

        #endregion Conversores
    }
}
