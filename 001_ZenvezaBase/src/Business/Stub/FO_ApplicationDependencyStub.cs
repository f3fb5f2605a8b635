/*
 * Wraps one DBFO_ApplicationDependency row. Its properties read and write that row, and the parent
 * application is built from the row's foreign key and cached. Static methods load rows through
 * DBFO_ApplicationDependencyStub and wrap each one in FO_ApplicationDependency.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Data;

namespace Zenveza.Base.Business.Stub
{
    /// <summary>
    /// Table Name = FO_ApplicationDependency
    /// </summary>
    public abstract class FO_ApplicationDependencyStub : DataObjectModelBase
    {
        #region Constructors

        protected FO_ApplicationDependencyStub()
        : this(new DBFO_ApplicationDependency())
        { }

        /// <summary>
        /// this() runs first, so a fresh row exists before the foreign key is set on it. A null
        /// application throws when SetIdApplication reads its row.
        /// </summary>
        protected FO_ApplicationDependencyStub(FO_Application foIdApplication)
            : this()
        { SetIdApplication(foIdApplication); }

        internal FO_ApplicationDependencyStub(DBFO_ApplicationDependency foDBFO_ApplicationDependency) { this.foDBFO_ApplicationDependency = foDBFO_ApplicationDependency; }
        private DBFO_ApplicationDependency foDBFO_ApplicationDependency;
        /// <summary>
        /// Creates an empty row on first use if none was supplied.
        /// </summary>
        internal DBFO_ApplicationDependency DB_DBFO_ApplicationDependency { get { return foDBFO_ApplicationDependency ?? (foDBFO_ApplicationDependency = new DBFO_ApplicationDependency()); } }

        #endregion
        #region Public Properties

        public override DataConnectorCollection DataObjects
        {
            get
            {
                var dataConnectorCollection = new DataConnectorCollection();
                // The collection holds the single wrapped row and is built anew on each read.
                dataConnectorCollection.Add(foDBFO_ApplicationDependency);
                return dataConnectorCollection;
            }
        }

        public int IdApplicationDependency
        {
            get { return DB_DBFO_ApplicationDependency.IdApplicationDependency; }
        }

        /// <summary>
        /// Writes the row's id column directly and leaves the application cached by
        /// GetIdApplication unchanged.
        /// </summary>
        public int IdApplication
        {
            get { return DB_DBFO_ApplicationDependency.IdApplication; }
            set { DB_DBFO_ApplicationDependency.IdApplication = value; }
        }

        public string DependencyName
        {
            get { return DB_DBFO_ApplicationDependency.DependencyName; }
            set { DB_DBFO_ApplicationDependency.DependencyName = value; }
        }
        #endregion
        #region Get/Set Methods

        private FO_Application localIdApplication;

        /// <summary>
        /// The application is built once from the row's foreign key and reused on later calls until
        /// SetIdApplication replaces it.
        /// </summary>
        public virtual FO_Application GetIdApplication() { return localIdApplication ?? (localIdApplication = new FO_Application(foDBFO_ApplicationDependency.GetFK_IdApplication())); }
        public virtual void SetIdApplication(FO_Application item)
        {
            foDBFO_ApplicationDependency.SetFK_IdApplication(item.DB_DBFO_Application);
            // The cache is rebuilt from the row's foreign key rather than reusing item, so it
            // wraps what the row now references.
            localIdApplication = new FO_Application(foDBFO_ApplicationDependency.GetFK_IdApplication());
        }

        #endregion
        #region Static Public Methods

        public static FO_ApplicationDependency GetFO_ApplicationDependency(int foIdApplicationDependency) { return new FO_ApplicationDependency(DBFO_ApplicationDependencyStub.GetEntity(foIdApplicationDependency)); }
        /// <summary>
        /// The wrapping Select is deferred, so a new FO_ApplicationDependency is created for each
        /// row as the result is enumerated, and again on every pass.
        /// </summary>
        public static IEnumerable<FO_ApplicationDependency> ListFO_ApplicationDependency() { return DBFO_ApplicationDependencyStub.ListEntity().Cast<DBFO_ApplicationDependency>().Select(entity => new FO_ApplicationDependency(entity)); }
        public static IEnumerable<FO_ApplicationDependency> ListFO_ApplicationDependency(object foIdApplicationDependency, object foIdApplication, object foDependencyName) { return DBFO_ApplicationDependencyStub.ListEntity(foIdApplicationDependency, foIdApplication, foDependencyName).Cast<DBFO_ApplicationDependency>().Select(entity => new FO_ApplicationDependency(entity)); }

        #endregion
        #region Implicit Cast

        /// <summary>
        /// Returns the wrapped row itself, not a copy, so changes made through either side reach
        /// the same object.
        /// </summary>
        public static implicit operator DBFO_ApplicationDependency(FO_ApplicationDependencyStub record) { return record.foDBFO_ApplicationDependency; }
        #endregion
    }
}
