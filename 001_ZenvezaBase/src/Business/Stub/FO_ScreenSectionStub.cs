/*
 * Wraps one FO_ScreenSection data row for the business layer. Properties read and write the row's
 * columns, the owning screen is cached as an FO_Screen wrapper, and child content and translation
 * rows come back as business objects. Static methods fetch rows through the data-layer stub and
 * wrap each one, and the implicit cast returns the wrapped row itself, so a business object can be
 * passed wherever the row is expected. A new section starts from an empty row, and the screen
 * overload then links it through SetIdScreen.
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
    /// Table Name = FO_ScreenSection
    /// </summary>
    public abstract class FO_ScreenSectionStub : DataObjectModelBase
    {
        #region Constructors

        protected FO_ScreenSectionStub()
        : this(new DBFO_ScreenSection())
        { }

        /// <summary>
        /// Runs the parameterless constructor first, so a fresh row exists before SetIdScreen
        /// writes the foreign key into it.
        /// </summary>
        protected FO_ScreenSectionStub(FO_Screen foIdScreen)
            : this()
        { SetIdScreen(foIdScreen); }

        internal FO_ScreenSectionStub(DBFO_ScreenSection foDBFO_ScreenSection) { this.foDBFO_ScreenSection = foDBFO_ScreenSection; }
        private DBFO_ScreenSection foDBFO_ScreenSection;
        /// <summary>
        /// Creates an empty row on first access if none was assigned, so the column properties
        /// below never read through a null row.
        /// </summary>
        internal DBFO_ScreenSection DB_DBFO_ScreenSection { get { return foDBFO_ScreenSection ?? (foDBFO_ScreenSection = new DBFO_ScreenSection()); } }

        #endregion
        #region Public Properties

        public override DataConnectorCollection DataObjects
        {
            get
            {
                var dataConnectorCollection = new DataConnectorCollection();
                dataConnectorCollection.Add(foDBFO_ScreenSection);
                return dataConnectorCollection;
            }
        }

        public int IdScreenSection
        {
            get { return DB_DBFO_ScreenSection.IdScreenSection; }
        }

        public int IdScreen
        {
            get { return DB_DBFO_ScreenSection.IdScreen; }
            set { DB_DBFO_ScreenSection.IdScreen = value; }
        }

        public string SectionName
        {
            get { return DB_DBFO_ScreenSection.SectionName; }
            set { DB_DBFO_ScreenSection.SectionName = value; }
        }
        #endregion
        #region Get/Set Methods

        private FO_Screen localIdScreen;

        /// <summary>
        /// Built once from the row's cached screen row and then reused; after SetIdScreen, the
        /// cache holds the wrapper made there.
        /// </summary>
        public virtual FO_Screen GetIdScreen() { return localIdScreen ?? (localIdScreen = new FO_Screen(foDBFO_ScreenSection.GetFK_IdScreen())); }
        public virtual void SetIdScreen(FO_Screen item)
        {
            // The row records both the screen row and its id, and the wrapper is then rebuilt from
            // that stored row so the two stay in step.
            foDBFO_ScreenSection.SetFK_IdScreen(item.DB_DBFO_Screen);
            localIdScreen = new FO_Screen(foDBFO_ScreenSection.GetFK_IdScreen());
        }

        public virtual IEnumerable<FO_ScreenSectionContent> GetFO_ScreenSectionContentIdScreenSection()
        {
            // Asks the content stub for rows tied to this section's row and wraps each one as the
            // sequence is enumerated.
            return DBFO_ScreenSectionContentStub.ListEntityIdScreenSection(foDBFO_ScreenSection).Cast<DBFO_ScreenSectionContent>().Select(entity => new FO_ScreenSectionContent(entity));
        }

        public virtual IEnumerable<FO_ScreenSectionTranslation> GetFO_ScreenSectionTranslationIdScreenSection()
        {
            return DBFO_ScreenSectionTranslationStub.ListEntityIdScreenSection(foDBFO_ScreenSection).Cast<DBFO_ScreenSectionTranslation>().Select(entity => new FO_ScreenSectionTranslation(entity));
        }

        #endregion
        #region Static Public Methods

        public static FO_ScreenSection GetFO_ScreenSection(int foIdScreenSection) { return new FO_ScreenSection(DBFO_ScreenSectionStub.GetEntity(foIdScreenSection)); }
        public static IEnumerable<FO_ScreenSection> ListFO_ScreenSection() { return DBFO_ScreenSectionStub.ListEntity().Cast<DBFO_ScreenSection>().Select(entity => new FO_ScreenSection(entity)); }
        public static IEnumerable<FO_ScreenSection> ListFO_ScreenSection(object foIdScreenSection, object foIdScreen, object foSectionName) { return DBFO_ScreenSectionStub.ListEntity(foIdScreenSection, foIdScreen, foSectionName).Cast<DBFO_ScreenSection>().Select(entity => new FO_ScreenSection(entity)); }

        #endregion
        #region Implicit Cast

        public static implicit operator DBFO_ScreenSection(FO_ScreenSectionStub record) { return record.foDBFO_ScreenSection; }
        #endregion
    }
}
