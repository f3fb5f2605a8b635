/*
 * Wraps one DBFO_ScreenSectionContentTranslation data-layer entity as a business object: each
 * property reads and writes straight through to that entity. The foreign-key methods hand back
 * business wrappers for the linked screen section content and language, and keep them in two cache
 * fields. Static methods fetch one entity by id, or list entities with or without filter values,
 * and wrap each one in the concrete FO_ScreenSectionContentTranslation subclass. DataObjects and
 * the implicit conversion both expose that same wrapped entity to the data layer.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Data;

namespace Zenveza.Base.Business.Stub
{
    
    public abstract class FO_ScreenSectionContentTranslationStub : DataObjectModelBase {
        
        /// <summary>
        /// The wrapped entity, supplied by a constructor or created on first use by
        /// DB_DBFO_ScreenSectionContentTranslation.
        /// </summary>
        private DBFO_ScreenSectionContentTranslation foDBFO_ScreenSectionContentTranslation;
        /// <summary>
        /// Wrapper for the linked section content, filled by GetIdScreenSectionContent or
        /// SetIdScreenSectionContent and returned unchanged on later gets.
        /// </summary>
        private FO_ScreenSectionContent localIdScreenSectionContent;
        /// <summary>
        /// Wrapper for the linked language, filled by GetIdLanguage or SetIdLanguage and returned
        /// unchanged on later gets.
        /// </summary>
        private FO_Language localIdLanguage;
        
        /// <summary>
        /// Default constructor, internally creates a new reference to the DBMSData entity, use it for creating new instances
        protected FO_ScreenSectionContentTranslationStub()
            : this(new DBFO_ScreenSectionContentTranslation())
        {
        }

        /// <summary>
        /// This constructor create an instance with all need parameters
protected FO_ScreenSectionContentTranslationStub(FO_ScreenSectionContent foIdScreenSectionContent, FO_Language foIdLanguage)
            : this()
        {
            // Both setters run after this() has created a fresh entity, so both foreign keys are
            // written onto that new entity.
            SetIdScreenSectionContent(foIdScreenSectionContent);
            SetIdLanguage(foIdLanguage);
        }

        /// <summary>
        /// The language key is left as whatever the new entity holds by default.
        /// </summary>
        protected FO_ScreenSectionContentTranslationStub(FO_ScreenSectionContent foIdScreenSectionContent)
            : this()
        {
            SetIdScreenSectionContent(foIdScreenSectionContent);
        }

        /// <summary>
        /// The section content key is left as whatever the new entity holds by default.
        /// </summary>
        protected FO_ScreenSectionContentTranslationStub(FO_Language foIdLanguage)
            : this()
        {
            SetIdLanguage(foIdLanguage);
        }

        /// <summary>
        /// Constructor to be used internally, the developers should not need to use this constructor
        internal FO_ScreenSectionContentTranslationStub(DBFO_ScreenSectionContentTranslation foDBFO_ScreenSectionContentTranslation)
        {
            // Keeps the given entity without creating a new one; the static factory methods use
            // this path to wrap rows from the data layer.
            this.foDBFO_ScreenSectionContentTranslation = foDBFO_ScreenSectionContentTranslation;
        }

        #region Properties

        internal DBFO_ScreenSectionContentTranslation DB_DBFO_ScreenSectionContentTranslation
            {
                get {
                    // Creates an entity only when none is held yet, so the property accessors
                    // below always work on an existing entity.
                    return foDBFO_ScreenSectionContentTranslation ?? (foDBFO_ScreenSectionContentTranslation = new DBFO_ScreenSectionContentTranslation());
                }
            }
        
        /// <summary>
        /// This property returns all the data connectors used in this business
        /// </summary>
        public override DataConnectorCollection DataObjects
        {
            get {
                DataConnectorCollection collection = new DataConnectorCollection();
		        // The collection holds exactly one connector, the entity behind this object.
		        collection.Add(foDBFO_ScreenSectionContentTranslation);
                return collection;
            }
        }

        /// <summary>
        /// This property gets the value for IdScreenSectionContentTranslation field.
        public int IdScreenSectionContentTranslation
            {
                get {
                        return DB_DBFO_ScreenSectionContentTranslation.IdScreenSectionContentTranslation;
                    }
            }

        /// <summary>
        /// This property gets or sets the value for IdScreenSectionContent field.
        public int IdScreenSectionContent
            {
                get {
                        return DB_DBFO_ScreenSectionContentTranslation.IdScreenSectionContent;
                    }
                set {
                        DB_DBFO_ScreenSectionContentTranslation.IdScreenSectionContent = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for IdLanguage field.
        /// </summary>
        public int IdLanguage
            {
                get {
                        return DB_DBFO_ScreenSectionContentTranslation.IdLanguage;
                    }
                set {
                        DB_DBFO_ScreenSectionContentTranslation.IdLanguage = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for ContentText field.
        public string ContentText
            {
                get {
                        return DB_DBFO_ScreenSectionContentTranslation.ContentText;
                    }
                set {
                        DB_DBFO_ScreenSectionContentTranslation.ContentText = value;
                        }
            }

        #endregion Properties

        #region Foreign Keys Methods

        public virtual FO_ScreenSectionContent GetIdScreenSectionContent()
            {
                // The first call wraps the entity the data layer returns for the foreign key;
                // later calls return that same wrapper.
                return localIdScreenSectionContent ?? (localIdScreenSectionContent = new FO_ScreenSectionContent(foDBFO_ScreenSectionContentTranslation.GetFK_IdScreenSectionContent()));
            }

        public virtual void SetIdScreenSectionContent(FO_ScreenSectionContent item)
            {
                // Links the entity to the given content's own entity, then rebuilds the cache from
                // what the entity now reports instead of keeping the passed object.
                foDBFO_ScreenSectionContentTranslation.SetFK_IdScreenSectionContent(item.DB_DBFO_ScreenSectionContent);
                localIdScreenSectionContent = new FO_ScreenSectionContent(foDBFO_ScreenSectionContentTranslation.GetFK_IdScreenSectionContent());
            }

        public virtual FO_Language GetIdLanguage()
            {
                // The first call wraps the language entity the data layer returns; later calls
                // return that same wrapper.
                return localIdLanguage ?? (localIdLanguage = new FO_Language(foDBFO_ScreenSectionContentTranslation.GetFK_IdLanguage()));
            }

        public virtual void SetIdLanguage(FO_Language item)
            {
                // Links the entity to the given language's entity, then rebuilds the cache from
                // the foreign key the entity now holds.
                foDBFO_ScreenSectionContentTranslation.SetFK_IdLanguage(item.DB_DBFO_Language);
                localIdLanguage = new FO_Language(foDBFO_ScreenSectionContentTranslation.GetFK_IdLanguage());
            }
        #endregion Foreign Keys Methods

        #region Business Methods

        #endregion Business Methods

        #region Static Methods

        public static FO_ScreenSectionContentTranslation GetFO_ScreenSectionContentTranslation(int foIdScreenSectionContentTranslation)
            {
                // Wraps whatever GetEntity returns for the id in a new business object.
                return new FO_ScreenSectionContentTranslation(DBFO_ScreenSectionContentTranslationStub.GetEntity(foIdScreenSectionContentTranslation));
            } 

        public static IEnumerable<FO_ScreenSectionContentTranslation> ListFO_ScreenSectionContentTranslation()
            {
                // Select runs lazily, so each enumeration of the result creates fresh business
                // objects.
                return DBFO_ScreenSectionContentTranslationStub.ListEntity().Cast<DBFO_ScreenSectionContentTranslation>().Select(entity => new FO_ScreenSectionContentTranslation(entity));
            } 

        public static IEnumerable<FO_ScreenSectionContentTranslation> ListFO_ScreenSectionContentTranslation(object foIdScreenSectionContentTranslation, object foIdScreenSectionContent, object foIdLanguage, object foContentText)
            {
                // The values go to ListEntity in column order, and ListEntity decides how each
                // value filters the rows.
                return DBFO_ScreenSectionContentTranslationStub.ListEntity(foIdScreenSectionContentTranslation, foIdScreenSectionContent, foIdLanguage, foContentText).Cast<DBFO_ScreenSectionContentTranslation>().Select(entity => new FO_ScreenSectionContentTranslation(entity));
            } 

        #endregion Static Methods

        #region Casting Methods

        public static implicit operator DBFO_ScreenSectionContentTranslation(FO_ScreenSectionContentTranslationStub record)
        {
            // Returns the wrapped field itself, so changes made through the result show in this
            // object.
            return record.foDBFO_ScreenSectionContentTranslation;
        }

        #endregion Casting Methods
    }
}
