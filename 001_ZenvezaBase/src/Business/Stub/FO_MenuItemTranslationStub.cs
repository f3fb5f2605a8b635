/*
 * Wraps one DBFO_MenuItemTranslation database connector as a business object. Every value property
 * reads and writes straight through to that connector. The parent menu item and language are
 * exposed as cached FO_MenuItem and FO_Language wrappers built from the connector's foreign-key
 * lookups. The public constructors all chain through the parameterless one, which creates a fresh
 * connector before any parent is attached. The internal constructor adopts an existing connector
 * instead, and the static get and list methods use it to wrap each loaded row.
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
    public abstract class FO_MenuItemTranslationStub : DataObjectModelBase
    {

        //Database Connector
        private DBFO_MenuItemTranslation foDBFO_MenuItemTranslation;

        //Parent
        private FO_MenuItem localIdMenuItem = null;
        private FO_Language localIdLanguage = null;

        //Constructors
        #region Constructors

        protected FO_MenuItemTranslationStub() : this(new DBFO_MenuItemTranslation())
        {
        }
        protected FO_MenuItemTranslationStub(FO_MenuItem foIdMenuItem, FO_Language foIdLanguage)
            : this()
        {
            SetIdMenuItem(foIdMenuItem);
            SetIdLanguage(foIdLanguage);
        }
        protected FO_MenuItemTranslationStub(FO_MenuItem foIdMenuItem)
            : this()
        {
            SetIdMenuItem(foIdMenuItem);
        }
        protected FO_MenuItemTranslationStub(FO_Language foIdLanguage)
            : this()
        {
            SetIdLanguage(foIdLanguage);
        }
        /// <summary>
        /// Adopts the given connector as it is and builds no parent wrappers, so GetIdMenuItem and
        /// GetIdLanguage load them on their first call.
        /// </summary>
        internal FO_MenuItemTranslationStub(DBFO_MenuItemTranslation foDBFO_MenuItemTranslation)
        {
            this.foDBFO_MenuItemTranslation = foDBFO_MenuItemTranslation;
        }
        #endregion Constructors

        //Public properties
        #region Public properties

        internal DBFO_MenuItemTranslation DB_DBFO_MenuItemTranslation
        {
            // Creates an empty connector on first access if none was stored. DataObjects, the FK
            // methods and the implicit conversion read the field directly and do not trigger this.
            get { return foDBFO_MenuItemTranslation ?? (foDBFO_MenuItemTranslation = new DBFO_MenuItemTranslation()); }
        }

        public override DataConnectorCollection DataObjects
        {
            get
            {
                DataConnectorCollection data = new DataConnectorCollection();
                data.Add(foDBFO_MenuItemTranslation);
                return data;
            }
        }

        public Int32 IdMenuItemTranslation
        {
            get { return DB_DBFO_MenuItemTranslation.IdMenuItemTranslation; }
        }

        public Int32 IdMenuItem
        {
            get { return DB_DBFO_MenuItemTranslation.IdMenuItem; }
            set { DB_DBFO_MenuItemTranslation.IdMenuItem = value; }
        }
        public Int32 IdLanguage
        {
            get { return DB_DBFO_MenuItemTranslation.IdLanguage; }
            set { DB_DBFO_MenuItemTranslation.IdLanguage = value; }
        }
        public String MenuName
        {
            get { return DB_DBFO_MenuItemTranslation.MenuName; }
            set { DB_DBFO_MenuItemTranslation.MenuName = value; }
        }
        public String MenuToolTip
        {
            get { return DB_DBFO_MenuItemTranslation.MenuToolTip; }
            set { DB_DBFO_MenuItemTranslation.MenuToolTip = value; }
        }
        public String MenuDescription
        {
            get { return DB_DBFO_MenuItemTranslation.MenuDescription; }
            set { DB_DBFO_MenuItemTranslation.MenuDescription = value; }
        }

        #endregion Public properties

        //Get/Set FK
        #region Set/Get FK
        public virtual FO_MenuItem GetIdMenuItem()
        {
            // Loads the parent once through the connector's FK lookup and caches it. Later calls
            // return the same wrapper until SetIdMenuItem replaces it.
            return localIdMenuItem ?? (localIdMenuItem = new FO_MenuItem(foDBFO_MenuItemTranslation.GetFK_IdMenuItem()));
        }
        public virtual void SetIdMenuItem(FO_MenuItem item)
        {
            // The connector is updated first, and the cache is then rebuilt from what the
            // connector returns. The cached wrapper is therefore a new FO_MenuItem over the stored
            // parent, not the argument object itself.
            foDBFO_MenuItemTranslation.SetFK_IdMenuItem(item.DB_DBFO_MenuItem);
            localIdMenuItem = new FO_MenuItem(foDBFO_MenuItemTranslation.GetFK_IdMenuItem());
        }
        public virtual FO_Language GetIdLanguage()
        {
            return localIdLanguage ?? (localIdLanguage = new FO_Language(foDBFO_MenuItemTranslation.GetFK_IdLanguage()));
        }
        public virtual void SetIdLanguage(FO_Language item)
        {
            // Same order as SetIdMenuItem: the FK is written on the connector, then its FK result
            // is wrapped in a new cached FO_Language.
            foDBFO_MenuItemTranslation.SetFK_IdLanguage(item.DB_DBFO_Language);
            localIdLanguage = new FO_Language(foDBFO_MenuItemTranslation.GetFK_IdLanguage());
        }

        #endregion Set/Get FK

        //Public methods
        #region Methods

        public static FO_MenuItemTranslation GetFO_MenuItemTranslation(Int32 foIdMenuItemTranslation)
        {
            return new FO_MenuItemTranslation(DBFO_MenuItemTranslation.GetEntity(foIdMenuItemTranslation));
        }
        public static IEnumerable<FO_MenuItemTranslation> ListFO_MenuItemTranslation()
        {
            // Select is deferred, so the wrappers are created while the sequence is enumerated,
            // and new ones are made on each enumeration.
            return DBFO_MenuItemTranslation.ListEntity().Cast<DBFO_MenuItemTranslation>().Select(entity => new FO_MenuItemTranslation(entity));
        }
        public static IEnumerable<FO_MenuItemTranslation> ListFO_MenuItemTranslation(Object foIdMenuItemTranslation, Object foIdMenuItem, Object foIdLanguage, Object foMenuName, Object foMenuToolTip, Object foMenuDescription)
        {
            // Takes one Object per column in declaration order and passes them unchanged to the
            // connector's ListEntity, which decides how each acts as a filter.
            return DBFO_MenuItemTranslation.ListEntity(foIdMenuItemTranslation, foIdMenuItem, foIdLanguage, foMenuName, foMenuToolTip, foMenuDescription).Cast<DBFO_MenuItemTranslation>().Select(entity => new FO_MenuItemTranslation(entity));
        }

        #endregion Methods

        public static implicit operator DBFO_MenuItemTranslation(FO_MenuItemTranslationStub record)
        {
            // Returns the stored field rather than DB_DBFO_MenuItemTranslation, so no connector is
            // created here.
            return record.foDBFO_MenuItemTranslation;
        }

    }
}
