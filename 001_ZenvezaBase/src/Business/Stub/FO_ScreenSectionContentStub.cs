/*
 * Wraps a single DBFO_ScreenSectionContent record as a business object. The text and section-id
 * properties read and write straight through to that record, while the parent section is kept in a
 * local cache that GetIdScreenSection and SetIdScreenSection fill. The child translations and the
 * static get and list methods ask the data layer for records and wrap each one in a new business
 * object. The implicit conversion hands the wrapped record back to data-layer code.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;

namespace Zenveza.Base.Business.Stub
{
    /// <summary>
    /// Class that stubs the methods of FO_ScreenSectionContent
    /// </summary>
    public abstract class FO_ScreenSectionContentStub : DataObjectModelBase
    {
        #region FO_ScreenSectionContentStubModels Constructors
        /// <summary>
        /// Constructor for FO_ScreenSectionContent
        /// </summary>
        protected FO_ScreenSectionContentStub() : this(new DBFO_ScreenSectionContent()) 
        {
        }

        /// <summary>
        /// Constructor for FO_ScreenSectionContent
        /// </summary>
        protected FO_ScreenSectionContentStub(FO_ScreenSection foIdScreenSection) : this() 
        {
            // this() has already built a fresh record, so this call links that new record to the
            // given section; a null section fails inside SetIdScreenSection when its record is
            // read.
            SetIdScreenSection(foIdScreenSection);
        }

        /// <summary>
        /// Constructor for FO_ScreenSectionContent
        /// </summary>
        internal FO_ScreenSectionContentStub(DBFO_ScreenSectionContent foDBFO_ScreenSectionContent)
        {
            // The given record is stored as it is, with no null check here.
            this.foDBFO_ScreenSectionContent = foDBFO_ScreenSectionContent;
        }
        #endregion

        #region FO_ScreenSectionContentStubModels Private Fields
        private DBFO_ScreenSectionContent foDBFO_ScreenSectionContent;
        #endregion

        #region FO_ScreenSectionContentStubModels Property
        /// <summary>
        /// Property for DBFO_ScreenSectionContentStubModelEntity
        /// </summary>
        internal DBFO_ScreenSectionContent DB_DBFO_ScreenSectionContent
        {
            // A new empty record is created only when the field is null; the other members of this
            // class read the field directly and never go through this replacement.
            get { return foDBFO_ScreenSectionContent ?? (foDBFO_ScreenSectionContent = new DBFO_ScreenSectionContent()); }
        }

        /// <summary>
        /// Property to get the DataObject of FO_ScreenSectionContent
        /// </summary>
        public override DataConnectorCollection DataObjects
        {
            get 
            {
                DataConnectorCollection dcCollection = new DataConnectorCollection();
                // A new collection holding this object's one record is built on each read.
                dcCollection.Add(foDBFO_ScreenSectionContent);

                return dcCollection;
            }
        }
        #endregion

        #region FO_ScreenSectionContentStubModels Local Child Property
        /// <summary>
        /// Cached parent section, filled by GetIdScreenSection or SetIdScreenSection.
        /// </summary>
        private FO_ScreenSection localIdScreenSection;
        #endregion

        #region Stub Property
        //# Properties ScreenSectionContents
        /// <summary>
        /// Property IdScreenSectionContent for FO_ScreenSectionContent
        /// </summary>				
        public int IdScreenSectionContent
        {
            // Read-only here; the value comes from the record.
            get { return DB_DBFO_ScreenSectionContent.IdScreenSectionContent; }
        }

        /// <summary>
        /// Property IdScreenSection for FO_ScreenSectionContent
        /// </summary>				
        public int IdScreenSection
        {
            get { return DB_DBFO_ScreenSectionContent.IdScreenSection; }
            // Only the number on the record changes; localIdScreenSection is not reset, so
            // GetIdScreenSection can still return the section cached before.
            set { DB_DBFO_ScreenSectionContent.IdScreenSection = value; }
        }
        
        /// <summary>
        /// Property ContentText for FO_ScreenSectionContent
        /// </summary>				
        public string ContentText
        {
            get { return DB_DBFO_ScreenSectionContent.ContentText; }
            set { DB_DBFO_ScreenSectionContent.ContentText = value; }
        }
        #endregion

        #region IdScreenSection Method
        /// <summary>
        /// Method to get Parent FO_ScreenSection on IFK_ScreenSectionContent_ScreenSection
        /// </summary>
        public virtual FO_ScreenSection GetIdScreenSection()
        {
            // The first call wraps the record's foreign-key section and keeps it; later calls
            // return that same object.
            return localIdScreenSection ?? (localIdScreenSection = new FO_ScreenSection(foDBFO_ScreenSectionContent.GetFK_IdScreenSection()));
        }

        public virtual void SetIdScreenSection(FO_ScreenSection item)
        {
            foDBFO_ScreenSectionContent.SetFK_IdScreenSection(item.DB_DBFO_ScreenSection);
            // The cache is rebuilt from the record's key, so it holds a new wrapper and not the
            // caller's item.
            localIdScreenSection = new FO_ScreenSection(foDBFO_ScreenSectionContent.GetFK_IdScreenSection());
        }
        #endregion

        #region IFK_FO_ScreenSectionContentTranslation_IdScreenSectionContent children collection
        /// <summary>
        /// Method to get the child collection of FO_ScreenSectionContentTranslation with Relation Name IFK_FO_ScreenSectionContentTranslation_IdScreenSectionContent
        /// </summary>
        public virtual IEnumerable<FO_ScreenSectionContentTranslation> GetFO_ScreenSectionContentTranslationIdScreenSectionContent()
        {
            // The data-layer list call runs when this method runs, but Cast and select run as the
            // result is enumerated, so each enumeration builds new translation wrappers.
            return from entity in Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentTranslationStub.ListEntityIdScreenSectionContent(foDBFO_ScreenSectionContent).Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContentTranslation>()
                select new FO_ScreenSectionContentTranslation(entity);
        }
        #endregion

        #region Get Method
        /// <summary>
        /// Method to get FO_ScreenSectionContentStubModel entity
        /// </summary>
        public static FO_ScreenSectionContent GetFO_ScreenSectionContent(int foIdScreenSectionContent) 
        {
            // Whatever GetEntity returns for the id is wrapped as is, with no check here for a
            // missing record.
            return new FO_ScreenSectionContent(Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentStub.GetEntity(foIdScreenSectionContent));
        }
        #endregion

        #region List Method
        /// <summary>
        /// Method to list FO_ScreenSectionContentStubModel entity
        /// </summary>
        public static IEnumerable<FO_ScreenSectionContent> ListFO_ScreenSectionContent()
        {
            return from entity in Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentStub.ListEntity().Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent> ()
                select new FO_ScreenSectionContent(entity);
        }
        
        /// <summary>
        /// Method to list FO_ScreenSectionContentStubModel entity
        /// </summary>
        public static IEnumerable<FO_ScreenSectionContent> ListFO_ScreenSectionContent(object foIdScreenSectionContent, object foIdScreenSection, object foContentText) 
        {
            // The three filter values go to the data layer unchanged as objects; what each value
            // matches is decided there.
            return from entity in Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentStub.ListEntity(foIdScreenSectionContent, foIdScreenSection, foContentText).Cast<Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent> ()
                select new FO_ScreenSectionContent(entity);
        }
        #endregion

        #region Cast Method
        /// <summary>
        /// Method to cast from a FO_ScreenSectionContent instance to a DBFO_ScreenSectionContent instance.
        /// </summary>
        /// <param name='record'>FO_ScreenSectionContent instance.</param>
        public static implicit operator DBFO_ScreenSectionContent(FO_ScreenSectionContentStub record) 
        {
            // The stored field is returned, not DB_DBFO_ScreenSectionContent, so a null record
            // comes back as null, and a null record argument throws here.
            return record.foDBFO_ScreenSectionContent;
        }
        #endregion
    }
}
