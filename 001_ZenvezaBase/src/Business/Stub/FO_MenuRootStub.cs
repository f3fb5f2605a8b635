/*
 * Wraps one DBFO_MenuRoot data row as a business object, with properties that read and write
 * straight through to that row. Constructors either create an empty row or take one from the data
 * layer, and the lazy DB_DBFO_MenuRoot accessor supplies a row if none is held. The parent
 * application is cached in a wrapper next to the row, while child menu items and translations are
 * fetched again on each call. Static methods load rows through DBFO_MenuRootStub and wrap each
 * one, and an implicit cast hands the raw row back to data-layer code.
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
    /// Table Name = FO_MenuRoot
    /// </summary>
    public abstract class FO_MenuRootStub : DataObjectModelBase
    {
        #region Constructors

        protected FO_MenuRootStub()
        : this(new DBFO_MenuRoot())
        { }

        /// <summary>
        /// Runs the parameterless constructor first so a fresh row exists before SetIdApplication
        /// writes the foreign key into it.
        /// </summary>
        protected FO_MenuRootStub(FO_Application foIdApplication)
            : this()
        { SetIdApplication(foIdApplication); }

        /// <summary>
        /// Takes the row as given; if it is null, a new empty row is made the first time
        /// DB_DBFO_MenuRoot is read.
        /// </summary>
        internal FO_MenuRootStub(DBFO_MenuRoot foDBFO_MenuRoot) { this.foDBFO_MenuRoot = foDBFO_MenuRoot; }
        private DBFO_MenuRoot foDBFO_MenuRoot;
        internal DBFO_MenuRoot DB_DBFO_MenuRoot { get { return foDBFO_MenuRoot ?? (foDBFO_MenuRoot = new DBFO_MenuRoot()); } }

        #endregion
        #region Public Properties

        /// <summary>
        /// Builds a new collection on each read, holding only this object's row field, which is
        /// taken directly rather than through the lazy accessor.
        /// </summary>
        public override DataConnectorCollection DataObjects
        {
            get
            {
                var dataConnectorCollection = new DataConnectorCollection();
                dataConnectorCollection.Add(foDBFO_MenuRoot);
                return dataConnectorCollection;
            }
        }

/// <summary>
/// Real Name = IdMenuRoot<br />
/// Description = 
/// </summary>
        public int IdMenuRoot
        {
            get { return DB_DBFO_MenuRoot.IdMenuRoot; }
        }
/// <summary>
/// Real Name = IdApplication<br />
/// Description = 
/// </summary>
        public int IdApplication
        {
            get { return DB_DBFO_MenuRoot.IdApplication; }
            set { DB_DBFO_MenuRoot.IdApplication = value; }
        }
/// <summary>
/// Real Name = IdMenuType<br />
/// Description = 
/// </summary>
        public int IdMenuType
        {
            get { return DB_DBFO_MenuRoot.IdMenuType; }
            set { DB_DBFO_MenuRoot.IdMenuType = value; }
        }
/// <summary>
/// Real Name = MenuName<br />
/// Description = 
/// </summary>
        public string MenuName
        {
            get { return DB_DBFO_MenuRoot.MenuName; }
            set { DB_DBFO_MenuRoot.MenuName = value; }
        }
/// <summary>
/// Real Name = MenuToolTip<br />
/// Description = 
/// </summary>
        public string MenuToolTip
        {
            get { return DB_DBFO_MenuRoot.MenuToolTip; }
            set { DB_DBFO_MenuRoot.MenuToolTip = value; }
        }
/// <summary>
/// Real Name = MenuDescription<br />
/// Description = 
/// </summary>
        public string MenuDescription
        {
            get { return DB_DBFO_MenuRoot.MenuDescription; }
            set { DB_DBFO_MenuRoot.MenuDescription = value; }
        }
/// <summary>
/// Real Name = LoadOrder<br />
/// Description = 
/// </summary>
        public int LoadOrder
        {
            get { return DB_DBFO_MenuRoot.LoadOrder; }
            set { DB_DBFO_MenuRoot.LoadOrder = value; }
        }
/// <summary>
/// Real Name = MenuIcon<br />
/// Description = 
/// </summary>
        public byte[] MenuIcon
        {
            get { return DB_DBFO_MenuRoot.MenuIcon; }
            set { DB_DBFO_MenuRoot.MenuIcon = value; }
        }
        #endregion
        #region Get/Set Methods

        /// <summary>
        /// Cached parent wrapper, filled by the first GetIdApplication call or by SetIdApplication.
        /// </summary>
        private FO_Application localIdApplication;

        public virtual FO_Application GetIdApplication() { return localIdApplication ?? (localIdApplication = new FO_Application(foDBFO_MenuRoot.GetFK_IdApplication())); }
        /// <summary>
        /// Writes the foreign key into the row first, then rebuilds the cached wrapper from what
        /// the row reports, so later GetIdApplication calls return that wrapper without asking the
        /// row again.
        /// </summary>
        public virtual void SetIdApplication(FO_Application item)
        {
            foDBFO_MenuRoot.SetFK_IdApplication(item.DB_DBFO_Application);
            localIdApplication = new FO_Application(foDBFO_MenuRoot.GetFK_IdApplication());
        }


        /// <summary>
        /// Calls the data layer on each call; the Select is deferred, so every enumeration of the
        /// result creates new FO_MenuItem wrappers.
        /// </summary>
        public virtual IEnumerable<FO_MenuItem> GetFO_MenuItemIdMenuRoot ( ) { return DBFO_MenuItemStub.ListEntityIdMenuRoot(foDBFO_MenuRoot).Cast<DBFO_MenuItem>().Select(entity  => new FO_MenuItem(entity)); }

        public virtual IEnumerable<FO_MenuRootTranslation> GetFO_MenuRootTranslationIdMenuRoot ( ) { return DBFO_MenuRootTranslationStub.ListEntityIdMenuRoot(foDBFO_MenuRoot).Cast<DBFO_MenuRootTranslation>().Select(entity  => new FO_MenuRootTranslation(entity)); }

        #endregion
        #region Static Public Methods

        public static FO_MenuRoot GetFO_MenuRoot(int foIdMenuRoot) { return new FO_MenuRoot(DBFO_MenuRootStub.GetEntity(foIdMenuRoot)); }
        public static IEnumerable<FO_MenuRoot> ListFO_MenuRoot() { return DBFO_MenuRootStub.ListEntity().Cast<DBFO_MenuRoot>().Select(entity => new FO_MenuRoot(entity)); }
        /// <summary>
        /// Passes the eight filter values on in column order; DBFO_MenuRootStub.ListEntity decides
        /// how each value filters.
        /// </summary>
        public static IEnumerable<FO_MenuRoot> ListFO_MenuRoot (object foIdMenuRoot, object foIdApplication, object foIdMenuType, object foMenuName, object foMenuToolTip, object foMenuDescription, object foLoadOrder, object foMenuIcon) { return DBFO_MenuRootStub.ListEntity(foIdMenuRoot, foIdApplication, foIdMenuType, foMenuName, foMenuToolTip, foMenuDescription, foLoadOrder, foMenuIcon).Cast<DBFO_MenuRoot>().Select(entity => new FO_MenuRoot(entity)); }

        #endregion
        #region Implicit Cast

        /// <summary>
        /// Returns the held row field itself, so data-layer code given an FO_MenuRoot works on the
        /// same row that the properties change.
        /// </summary>
        public static implicit operator DBFO_MenuRoot(FO_MenuRootStub record) { return record.foDBFO_MenuRoot; }
        #endregion
    }
}
