/*
 * Wraps one DBFO_State row so that its Id_State, Id_Country and Name columns can be read and set
 * as properties, and keeps the parent country as a cached FO_Country wrapper. Static methods load
 * rows through DBFO_StateStub and wrap each one in an FO_State, and an implicit cast gives the raw
 * row back.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Data;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Base.Business;


namespace Zenveza.Base.Business.Stub
{
    /// <summary>
    /// Table Name = FO_State
    /// </summary>
    public abstract class FO_StateStub : DataObjectModelBase
    {
        #region Constructors

        protected FO_StateStub()
        : this(new DBFO_State())
        { }

        /// <summary>
        /// Creates an empty row first, then links it to the given country so that Id_Country holds
        /// that country's key.
        /// </summary>
        protected FO_StateStub(FO_Country foId_Country)
            : this()
        { SetId_Country(foId_Country); }

        internal FO_StateStub(DBFO_State foDBFO_State) { this.foDBFO_State = foDBFO_State; }
        private DBFO_State foDBFO_State;
        /// <summary>
        /// Lazy accessor: if the held row is null, a new empty DBFO_State is made and kept.
        /// </summary>
        internal DBFO_State DB_DBFO_State { get { return foDBFO_State ?? (foDBFO_State = new DBFO_State()); } }

        #endregion
        #region Public Properties

        public override DataConnectorCollection DataObjects
        {
            get
            {
                var dataConnectorCollection = new DataConnectorCollection();
                dataConnectorCollection.Add(foDBFO_State);
                return dataConnectorCollection;
            }
        }

/// <summary>
/// Real Name = Id_State<br />
/// Description = 
/// </summary>
        public int Id_State
        {
            get { return DB_DBFO_State.Id_State; }
        }
/// <summary>
/// Real Name = Id_Country<br />
/// Description = 
/// </summary>
        public int Id_Country
        {
            get { return DB_DBFO_State.Id_Country; }
            set { DB_DBFO_State.Id_Country = value; }
        }
/// <summary>
/// Real Name = Name<br />
/// Description = 
/// </summary>
        public string Name
        {
            get { return DB_DBFO_State.Name; }
            set { DB_DBFO_State.Name = value; }
        }
        #endregion
        #region Get/Set Methods

        private FO_Country localId_Country;

        public virtual FO_Country GetId_Country() { return localId_Country ?? (localId_Country = new FO_Country(foDBFO_State.GetFK_Id_Country())); }
        /// <summary>
        /// Stores the country on the row, then wraps the row's parent: for a country with key 5,
        /// Id_Country reads 5 afterwards and GetId_Country returns the new wrapper.
        /// </summary>
        public virtual void SetId_Country(FO_Country item)
        {
            foDBFO_State.SetFK_Id_Country(item.DB_DBFO_Country);
            localId_Country = new FO_Country(foDBFO_State.GetFK_Id_Country());
        }


        #endregion
        #region Static Public Methods

        /// <summary>
        /// Looks the row up by key and wraps whatever GetEntity returns in a new FO_State.
        /// </summary>
        public static FO_State GetFO_State(int foId_State) { return new FO_State(DBFO_StateStub.GetEntity(foId_State)); }
        public static IEnumerable<FO_State> ListFO_State() { return DBFO_StateStub.ListEntity().Cast<DBFO_State>().Select(entity => new FO_State(entity)); }
        public static IEnumerable<FO_State> ListFO_State (object foId_State, object foId_Country, object foName) { return DBFO_StateStub.ListEntity(foId_State, foId_Country, foName).Cast<DBFO_State>().Select(entity => new FO_State(entity)); }

        #endregion
        #region Implicit Cast

        /// <summary>
        /// Returns the held field, not the row the lazy accessor would create.
        /// </summary>
        public static implicit operator DBFO_State(FO_StateStub record) { return record.foDBFO_State; }
        #endregion
    }
}
