/*
 * Wraps one DBFO_Screen data-layer record as a business object. Scalar properties forward to the
 * record. The application and menu-item foreign keys are exposed as cached FO_Application and
 * FO_MenuItem wrappers. The screen's actions, sections and translations are listed by passing this
 * record to each child's data-layer stub. Static methods load one screen by key or list screens,
 * wrapping each in FO_Screen. IdScreen has no setter, so the key cannot be assigned through this
 * class.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Data;
using Zenveza.Global.Business.DataObject;

namespace Zenveza.Base.Business.Stub
{
    /// <summary>
    /// Abstract; the static factories below return FO_Screen instances built around data-layer
    /// records.
    /// </summary>
    public abstract class FO_ScreenStub : Zenveza.Global.Business.DataObject.DataObjectModelBase
    {
        /// <summary>
        /// The wrapped record; it is null only if the internal constructor receives null.
        /// </summary>
        private Zenveza.Base.Dal.dbo.DBFO_Screen foDBFO_Screen;

        /* only use this c'tor if you know what you're doing (no idea what you're doing) */
        protected FO_ScreenStub()
            : this(new Zenveza.Base.Dal.dbo.DBFO_Screen())
        { }
        /// <summary>
        /// this() supplies a new empty DBFO_Screen before the foreign-key setters run, because they
        /// write into the field directly rather than through DB_DBFO_Screen.
        /// </summary>
        protected FO_ScreenStub(FO_Application foIdApplication, FO_MenuItem foIdMenuItem)
            : this()
        {
            this.SetIdApplication(foIdApplication);
            this.SetIdMenuItem(foIdMenuItem);
        }
        protected FO_ScreenStub(FO_Application foIdApplication)
            : this()
        {
            this.SetIdApplication(foIdApplication);
        }
        protected FO_ScreenStub(FO_MenuItem foIdMenuItem)
            : this()
        {
            this.SetIdMenuItem(foIdMenuItem);
        }
        /// <summary>
        /// Adopts an already loaded record, as the static factories and the child-list methods of
        /// other stubs do, without creating a new one.
        /// </summary>
        internal FO_ScreenStub(Zenveza.Base.Dal.dbo.DBFO_Screen foDBFO_Screen)
        {
            this.foDBFO_Screen = foDBFO_Screen;
        }
        internal DBFO_Screen DB_DBFO_Screen
        {
            get
            {
                // Creates an empty record on first access if the field is null, so the scalar
                // properties always have a record to forward to.
                return (this.foDBFO_Screen == null) ? (this.foDBFO_Screen = new DBFO_Screen()) : this.foDBFO_Screen;
            }
        }

        public override Zenveza.Global.Data.DataConnectorCollection DataObjects
        {
            get
            {
                // Returns a fresh collection on each call, holding the raw field without lazy
                // creation.
                Zenveza.Global.Data.DataConnectorCollection foReturn = new Zenveza.Global.Data.DataConnectorCollection();
                foReturn.Add(this.foDBFO_Screen);
                return foReturn;
            }
        }

        /// <summary>
        /// Read-only here, unlike the other columns.
        /// </summary>
        public int IdScreen
        {
            get
            {
                return this.DB_DBFO_Screen.IdScreen;
            }
        }

        public int IdApplication
        {
            get
            {
                return this.DB_DBFO_Screen.IdApplication;
            }
            set
            {
                this.DB_DBFO_Screen.IdApplication = value;
            }
        }

        public int IdMenuItem
        {
            get
            {
                return this.DB_DBFO_Screen.IdMenuItem;
            }
            set
            {
                this.DB_DBFO_Screen.IdMenuItem = value;
            }
        }

        public string ScreenName
        {
            get
            {
                return this.DB_DBFO_Screen.ScreenName;
            }
            set
            {
                this.DB_DBFO_Screen.ScreenName = value;
            }
        }

        public string ScreenDescription
        {
            get
            {
                return this.DB_DBFO_Screen.ScreenDescription;
            }
            set
            {
                this.DB_DBFO_Screen.ScreenDescription = value;
            }
        }

        /// <summary>
        /// Cache for the application wrapper; only GetIdApplication and SetIdApplication write it,
        /// so assigning IdApplication leaves it unchanged.
        /// </summary>
        private FO_Application localIdApplication = null;
        public virtual FO_Application GetIdApplication()
        {
            return this.localIdApplication ?? (this.localIdApplication = new FO_Application(this.foDBFO_Screen.GetFK_IdApplication()));
        }

        /// <summary>
        /// Stores the item's record as the foreign key, then rebuilds the cache from what the data
        /// layer returns, not from the passed object.
        /// </summary>
        public virtual void SetIdApplication(FO_Application item)
        {
            this.foDBFO_Screen.SetFK_IdApplication(item.DB_DBFO_Application);
            this.localIdApplication = new FO_Application(foDBFO_Screen.GetFK_IdApplication());
        }


        /// <summary>
        /// Cached the same way as localIdApplication and likewise not reset by assigning
        /// IdMenuItem.
        /// </summary>
        private FO_MenuItem localIdMenuItem = null;
        public virtual FO_MenuItem GetIdMenuItem()
        {
            return this.localIdMenuItem ?? (this.localIdMenuItem = new FO_MenuItem(this.foDBFO_Screen.GetFK_IdMenuItem()));
        }

        public virtual void SetIdMenuItem(FO_MenuItem item)
        {
            this.foDBFO_Screen.SetFK_IdMenuItem(item.DB_DBFO_MenuItem);
            this.localIdMenuItem = new FO_MenuItem(foDBFO_Screen.GetFK_IdMenuItem());
        }


        /// <summary>
        /// Passes this screen's record to the child stub's ListEntityIdScreen and wraps each
        /// returned entity as FO_ScreenAction; nothing is cached, so every call goes back to
        /// ListEntityIdScreen, and the wrappers are built only during enumeration.
        /// </summary>
        public virtual IEnumerable<FO_ScreenAction> GetFO_ScreenActionIdScreen()
        {
            return DBFO_ScreenActionStub.ListEntityIdScreen(this.foDBFO_Screen)
                .Cast<DBFO_ScreenAction>()
                .Select(entity => new FO_ScreenAction(entity));
        }
        /// <summary>
        /// Same pattern as the screen actions, yielding FO_ScreenSection wrappers.
        /// </summary>
        public virtual IEnumerable<FO_ScreenSection> GetFO_ScreenSectionIdScreen()
        {
            return DBFO_ScreenSectionStub.ListEntityIdScreen(this.foDBFO_Screen)
                .Cast<DBFO_ScreenSection>()
                .Select(entity => new FO_ScreenSection(entity));
        }
        /// <summary>
        /// Same pattern again, yielding FO_ScreenTranslation wrappers.
        /// </summary>
        public virtual IEnumerable<FO_ScreenTranslation> GetFO_ScreenTranslationIdScreen()
        {
            return DBFO_ScreenTranslationStub.ListEntityIdScreen(this.foDBFO_Screen)
                .Cast<DBFO_ScreenTranslation>()
                .Select(entity => new FO_ScreenTranslation(entity));
        }
        /// <summary>
        /// Loads one screen by key through the data layer and wraps it in a new FO_Screen.
        /// </summary>
        public static FO_Screen GetFO_Screen(int foIdScreen)
        {
            return new FO_Screen(DBFO_ScreenStub.GetEntity(foIdScreen)
            );
        }
        /// <summary>
        /// Deferred like the other lists; Cast throws InvalidCastException if any element is not a
        /// DBFO_Screen.
        /// </summary>
        public static IEnumerable<FO_Screen> ListFO_Screen()
        {
            return DBFO_ScreenStub.ListEntity()
                .Cast<DBFO_Screen>()
                .Select(entity => new FO_Screen(entity));
        }
        /// <summary>
        /// The arguments go unchanged, in column order, to the data layer's ListEntity, which
        /// decides how each value filters.
        /// </summary>
        public static IEnumerable<FO_Screen> ListFO_Screen(object foIdScreen, object foIdApplication, object foIdMenuItem, object foScreenName, object foScreenDescription)
        {
            return DBFO_ScreenStub.ListEntity(foIdScreen, foIdApplication, foIdMenuItem, foScreenName, foScreenDescription)
                .Cast<DBFO_Screen>()
                .Select(entity => new FO_Screen(entity));
        }

        /// <summary>
        /// Exposes the wrapped record itself, so changes made through the result are seen by this
        /// stub.
        /// </summary>
        public static implicit operator Zenveza.Base.Dal.dbo.DBFO_Screen(FO_ScreenStub record)
        {
            return record.foDBFO_Screen;
        }
    }
}
