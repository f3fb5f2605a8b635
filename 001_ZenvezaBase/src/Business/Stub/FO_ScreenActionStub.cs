/*
 * Wraps one DBFO_ScreenAction row as a business object. Its properties read and write that row,
 * and the owning screen is built from the row's foreign key and cached until it is replaced. Two
 * methods list the permission rows and the component rows that reference this action. Static
 * methods load rows through DBFO_ScreenActionStub and wrap each one in FO_ScreenAction.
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
    /// Table Name = FO_ScreenAction
    /// </summary>
    public abstract class FO_ScreenActionStub : DataObjectModelBase
    {
        #region Constructors

        protected FO_ScreenActionStub()
        : this(new DBFO_ScreenAction())
        { }

        /// <summary>
        /// this() runs first, giving a fresh row that SetIdScreen then links to the screen. A null
        /// screen throws when its DB_DBFO_Screen is read.
        /// </summary>
        protected FO_ScreenActionStub(FO_Screen foIdScreen)
            : this()
        { SetIdScreen(foIdScreen); }

        internal FO_ScreenActionStub(DBFO_ScreenAction foDBFO_ScreenAction) { this.foDBFO_ScreenAction = foDBFO_ScreenAction; }
        private DBFO_ScreenAction foDBFO_ScreenAction;
        /// <summary>
        /// Lazily creates an empty row if none was supplied; all the scalar properties go through
        /// this accessor.
        /// </summary>
        internal DBFO_ScreenAction DB_DBFO_ScreenAction { get { return foDBFO_ScreenAction ?? (foDBFO_ScreenAction = new DBFO_ScreenAction()); } }

        #endregion
        #region Public Properties

        /// <summary>
        /// A new one-item collection holding the wrapped row is built on each read.
        /// </summary>
        public override DataConnectorCollection DataObjects
        {
            get
            {
                var dataConnectorCollection = new DataConnectorCollection();
                dataConnectorCollection.Add(foDBFO_ScreenAction);
                return dataConnectorCollection;
            }
        }

        /// <summary>
        /// Read-only: the key comes from the row.
        /// </summary>
        public int IdScreenAction
        {
            get { return DB_DBFO_ScreenAction.IdScreenAction; }
        }

        /// <summary>
        /// Writing the id directly leaves the screen cached by GetIdScreen unchanged.
        /// </summary>
        public int IdScreen
        {
            get { return DB_DBFO_ScreenAction.IdScreen; }
            set { DB_DBFO_ScreenAction.IdScreen = value; }
        }

        public string ActionName
        {
            get { return DB_DBFO_ScreenAction.ActionName; }
            set { DB_DBFO_ScreenAction.ActionName = value; }
        }

        public string ActionDescription
        {
            get { return DB_DBFO_ScreenAction.ActionDescription; }
            set { DB_DBFO_ScreenAction.ActionDescription = value; }
        }

        public string ActionToolTip
        {
            get { return DB_DBFO_ScreenAction.ActionToolTip; }
            set { DB_DBFO_ScreenAction.ActionToolTip = value; }
        }

        public string ActionClickHandler
        {
            get { return DB_DBFO_ScreenAction.ActionClickHandler; }
            set { DB_DBFO_ScreenAction.ActionClickHandler = value; }
        }
        #endregion
        #region Get/Set Methods

        private FO_Screen localIdScreen;

        /// <summary>
        /// The first call builds the screen from the row's foreign key; later calls return the same
        /// object until SetIdScreen runs.
        /// </summary>
        public virtual FO_Screen GetIdScreen() { return localIdScreen ?? (localIdScreen = new FO_Screen(foDBFO_ScreenAction.GetFK_IdScreen())); }
        public virtual void SetIdScreen(FO_Screen item)
        {
            foDBFO_ScreenAction.SetFK_IdScreen(item.DB_DBFO_Screen);
            // The cache is re-read from the row after setting, so it matches the key the row now
            // holds.
            localIdScreen = new FO_Screen(foDBFO_ScreenAction.GetFK_IdScreen());
        }

        public virtual IEnumerable<FO_UserRoleScreenActionPermission> GetFO_UserRoleScreenActionPermissionIdScreenAction()
        {
            // Queried again on each call with nothing cached; the wrapping Select runs only when
            // the result is enumerated.
            return DBFO_UserRoleScreenActionPermissionStub.ListEntityIdScreenAction(foDBFO_ScreenAction).Cast<DBFO_UserRoleScreenActionPermission>().Select(entity => new FO_UserRoleScreenActionPermission(entity));
        }

        public virtual IEnumerable<FO_ScreenActionComponent> GetFO_ScreenActionComponentIdScreenAction()
        {
            return DBFO_ScreenActionComponentStub.ListEntityIdScreenAction(foDBFO_ScreenAction).Cast<DBFO_ScreenActionComponent>().Select(entity => new FO_ScreenActionComponent(entity));
        }

        #endregion
        #region Static Public Methods

        public static FO_ScreenAction GetFO_ScreenAction(int foIdScreenAction) { return new FO_ScreenAction(DBFO_ScreenActionStub.GetEntity(foIdScreenAction)); }
        public static IEnumerable<FO_ScreenAction> ListFO_ScreenAction() { return DBFO_ScreenActionStub.ListEntity().Cast<DBFO_ScreenAction>().Select(entity => new FO_ScreenAction(entity)); }
        /// <summary>
        /// Six arguments in column order, forwarded unchanged to DBFO_ScreenActionStub.ListEntity.
        /// </summary>
        public static IEnumerable<FO_ScreenAction> ListFO_ScreenAction(object foIdScreenAction, object foIdScreen, object foActionName, object foActionDescription, object foActionToolTip, object foActionClickHandler) { return DBFO_ScreenActionStub.ListEntity(foIdScreenAction, foIdScreen, foActionName, foActionDescription, foActionToolTip, foActionClickHandler).Cast<DBFO_ScreenAction>().Select(entity => new FO_ScreenAction(entity)); }

        #endregion
        #region Implicit Cast

        /// <summary>
        /// Returns the wrapped row reference itself, so callers share it with this object.
        /// </summary>
        public static implicit operator DBFO_ScreenAction(FO_ScreenActionStub record) { return record.foDBFO_ScreenAction; }
        #endregion
    }
}
