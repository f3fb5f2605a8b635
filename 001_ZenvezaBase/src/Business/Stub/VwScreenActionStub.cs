/*
 * Wraps one DBVwScreenAction connector as a business object whose six properties all read and
 * write straight through to it. The parameterless constructor starts with a new connector. The
 * internal one adopts a loaded connector, and GetVwScreenAction and both list methods use it to
 * wrap each row in a VwScreenAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business.Stub
{
    public abstract class VwScreenActionStub : DataObjectModelBase
    {

        //Database Connector
        private DBVwScreenAction foDBVwScreenAction;

        //Constructors
        #region Constructors

        protected VwScreenActionStub() : this(new DBVwScreenAction())
        {
        }
        internal VwScreenActionStub(DBVwScreenAction foDBVwScreenAction)
        {
            this.foDBVwScreenAction = foDBVwScreenAction;
        }
        #endregion Constructors

        //Public properties
        #region Public properties

        internal DBVwScreenAction DB_DBVwScreenAction
        {
            // Creates an empty connector on first access if none is stored. DataObjects and the
            // implicit conversion read the field directly instead.
            get { return foDBVwScreenAction ?? (foDBVwScreenAction = new DBVwScreenAction()); }
        }

        public override DataConnectorCollection DataObjects
        {
            get
            {
                // Rebuilt on every read, and it holds only this object's single connector.
                DataConnectorCollection data = new DataConnectorCollection();
                data.Add(foDBVwScreenAction);
                return data;
            }
        }

        public Int32 IdApplication
        {
            get { return DB_DBVwScreenAction.IdApplication; }
            set { DB_DBVwScreenAction.IdApplication = value; }
        }
        public Int32 IdScreen
        {
            get { return DB_DBVwScreenAction.IdScreen; }
            set { DB_DBVwScreenAction.IdScreen = value; }
        }
        public String ScreenName
        {
            get { return DB_DBVwScreenAction.ScreenName; }
            set { DB_DBVwScreenAction.ScreenName = value; }
        }
        public Int32 IdScreenAction
        {
            get { return DB_DBVwScreenAction.IdScreenAction; }
            set { DB_DBVwScreenAction.IdScreenAction = value; }
        }
        public String ActionName
        {
            get { return DB_DBVwScreenAction.ActionName; }
            set { DB_DBVwScreenAction.ActionName = value; }
        }
        public String AppName
        {
            get { return DB_DBVwScreenAction.AppName; }
            set { DB_DBVwScreenAction.AppName = value; }
        }

        #endregion Public properties

        //Public methods
        #region Methods

        public static VwScreenAction GetVwScreenAction()
        {
            // Takes no key; it wraps whatever single entity DBVwScreenAction.GetEntity() returns.
            return new VwScreenAction(DBVwScreenAction.GetEntity());
        }
        public static IEnumerable<VwScreenAction> ListVwScreenAction()
        {
            // The Select is deferred, so wrappers are created during enumeration and made afresh
            // each time.
            return DBVwScreenAction.ListEntity().Cast<DBVwScreenAction>().Select(entity => new VwScreenAction(entity));
        }
        /// <summary>
        /// Takes one Object per view column and passes them in the same order to
        /// DBVwScreenAction.ListEntity.
        /// </summary>
        public static IEnumerable<VwScreenAction> ListVwScreenAction(Object foIdApplication, Object foIdScreen, Object foScreenName, Object foIdScreenAction, Object foActionName, Object foAppName)
        {
            return DBVwScreenAction.ListEntity(foIdApplication, foIdScreen, foScreenName, foIdScreenAction, foActionName, foAppName).Cast<DBVwScreenAction>().Select(entity => new VwScreenAction(entity));
        }

        #endregion Methods

        public static implicit operator DBVwScreenAction(VwScreenActionStub record)
        {
            // Returns the stored field, skipping the lazy creation that DB_DBVwScreenAction
            // performs.
            return record.foDBVwScreenAction;
        }

    }
}
