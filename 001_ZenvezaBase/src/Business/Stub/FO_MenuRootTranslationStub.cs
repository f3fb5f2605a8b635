/*
 * Wraps one DBFO_MenuRootTranslation data-layer record as a business object. The scalar properties
 * read and write the record's columns. The menu-root and language foreign keys are exposed as
 * FO_MenuRoot and FO_Language wrappers, each cached per instance. Static methods fetch or list
 * records and wrap each one in FO_MenuRootTranslation. Constructors either create a fresh record
 * or adopt an existing one, and the record is handed back out through DataObjects and an implicit
 * conversion.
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
    /// Abstract; the static factories below return FO_MenuRootTranslation instances built around
    /// data-layer records.
    /// </summary>
    public abstract class FO_MenuRootTranslationStub : Zenveza.Global.Business.DataObject.DataObjectModelBase
    {
        /// <summary>
        /// The wrapped record that every property and foreign-key accessor works on; it is null
        /// only when the internal constructor is given null.
        /// </summary>
        private Zenveza.Base.Dal.dbo.DBFO_MenuRootTranslation foDBFO_MenuRootTranslation;

        /* only use this c'tor if you know what you're doing (no idea what you're doing) */
        protected FO_MenuRootTranslationStub()
            : this(new Zenveza.Base.Dal.dbo.DBFO_MenuRootTranslation())
        { }
        /// <summary>
        /// Chains to the parameterless constructor first, so a fresh record exists before the
        /// foreign-key setters write into the field directly; without that chaining, SetIdMenuRoot
        /// would dereference a null field.
        /// </summary>
        protected FO_MenuRootTranslationStub(FO_MenuRoot foIdMenuRoot, FO_Language foIdLanguage)
            : this()
        {
            this.SetIdMenuRoot(foIdMenuRoot);
            this.SetIdLanguage(foIdLanguage);
        }
        protected FO_MenuRootTranslationStub(FO_MenuRoot foIdMenuRoot)
            : this()
        {
            this.SetIdMenuRoot(foIdMenuRoot);
        }
        protected FO_MenuRootTranslationStub(FO_Language foIdLanguage)
            : this()
        {
            this.SetIdLanguage(foIdLanguage);
        }
        /// <summary>
        /// Adopts an existing record, as the static factories do, so loaded values are used in
        /// place and no new record is created.
        /// </summary>
        internal FO_MenuRootTranslationStub(Zenveza.Base.Dal.dbo.DBFO_MenuRootTranslation foDBFO_MenuRootTranslation)
        {
            this.foDBFO_MenuRootTranslation = foDBFO_MenuRootTranslation;
        }
        internal DBFO_MenuRootTranslation DB_DBFO_MenuRootTranslation
        {
            get
            {
                // Creates an empty record on first access if none is held, so the scalar
                // properties never see a null record; the foreign-key accessors and DataObjects
                // read the field directly and skip this step.
                return (this.foDBFO_MenuRootTranslation == null) ? (this.foDBFO_MenuRootTranslation = new DBFO_MenuRootTranslation()) : this.foDBFO_MenuRootTranslation;
            }
        }

        /// <summary>
        /// Builds a new single-element collection on every call; the field is added as is, without
        /// the lazy creation that DB_DBFO_MenuRootTranslation performs.
        /// </summary>
        public override Zenveza.Global.Data.DataConnectorCollection DataObjects
        {
            get
            {
                Zenveza.Global.Data.DataConnectorCollection foReturn = new Zenveza.Global.Data.DataConnectorCollection();
                foReturn.Add(this.foDBFO_MenuRootTranslation);
                return foReturn;
            }
        }

        public int IdMenuRootTranslation
        {
            get
            {
                return this.DB_DBFO_MenuRootTranslation.IdMenuRootTranslation;
            }
            set
            {
                this.DB_DBFO_MenuRootTranslation.IdMenuRootTranslation = value;
            }
        }

        public int IdMenuRoot
        {
            get
            {
                return this.DB_DBFO_MenuRootTranslation.IdMenuRoot;
            }
            set
            {
                this.DB_DBFO_MenuRootTranslation.IdMenuRoot = value;
            }
        }

        public int IdLanguage
        {
            get
            {
                return this.DB_DBFO_MenuRootTranslation.IdLanguage;
            }
            set
            {
                this.DB_DBFO_MenuRootTranslation.IdLanguage = value;
            }
        }

        public string MenuName
        {
            get
            {
                return this.DB_DBFO_MenuRootTranslation.MenuName;
            }
            set
            {
                this.DB_DBFO_MenuRootTranslation.MenuName = value;
            }
        }

        public string MenuToolTip
        {
            get
            {
                return this.DB_DBFO_MenuRootTranslation.MenuToolTip;
            }
            set
            {
                this.DB_DBFO_MenuRootTranslation.MenuToolTip = value;
            }
        }

        public string MenuDescription
        {
            get
            {
                return this.DB_DBFO_MenuRootTranslation.MenuDescription;
            }
            set
            {
                this.DB_DBFO_MenuRootTranslation.MenuDescription = value;
            }
        }



        /// <summary>
        /// Cache for the menu-root wrapper, filled by the first GetIdMenuRoot call or by
        /// SetIdMenuRoot; assigning the IdMenuRoot property does not reset it.
        /// </summary>
        private FO_MenuRoot localIdMenuRoot = null;
        public virtual FO_MenuRoot GetIdMenuRoot()
        {
            return this.localIdMenuRoot ?? (this.localIdMenuRoot = new FO_MenuRoot(this.foDBFO_MenuRootTranslation.GetFK_IdMenuRoot()));
        }

        /// <summary>
        /// Hands the item's own record to the data layer, then rebuilds the cache from what
        /// GetFK_IdMenuRoot returns, so the cached wrapper reflects the stored foreign key rather
        /// than the passed object itself.
        /// </summary>
        public virtual void SetIdMenuRoot(FO_MenuRoot item)
        {
            this.foDBFO_MenuRootTranslation.SetFK_IdMenuRoot(item.DB_DBFO_MenuRoot);
            this.localIdMenuRoot = new FO_MenuRoot(foDBFO_MenuRootTranslation.GetFK_IdMenuRoot());
        }


        /// <summary>
        /// Same caching rule as localIdMenuRoot; assigning IdLanguage does not reset it, and only
        /// SetIdLanguage replaces it.
        /// </summary>
        private FO_Language localIdLanguage = null;
        public virtual FO_Language GetIdLanguage()
        {
            return this.localIdLanguage ?? (this.localIdLanguage = new FO_Language(this.foDBFO_MenuRootTranslation.GetFK_IdLanguage()));
        }

        public virtual void SetIdLanguage(FO_Language item)
        {
            this.foDBFO_MenuRootTranslation.SetFK_IdLanguage(item.DB_DBFO_Language);
            this.localIdLanguage = new FO_Language(foDBFO_MenuRootTranslation.GetFK_IdLanguage());
        }



        /// <summary>
        /// Loads one record by its key through the data layer and wraps it in a new
        /// FO_MenuRootTranslation.
        /// </summary>
        public static FO_MenuRootTranslation GetFO_MenuRootTranslation(int foIdMenuRootTranslation)
        {
            return new FO_MenuRootTranslation(DBFO_MenuRootTranslationStub.GetEntity(foIdMenuRootTranslation)
            );
        }
        /// <summary>
        /// Select is deferred, so wrappers are built only while the result is enumerated, and a
        /// second enumeration builds new ones; Cast throws InvalidCastException for any element
        /// that is not a DBFO_MenuRootTranslation.
        /// </summary>
        public static IEnumerable<FO_MenuRootTranslation> ListFO_MenuRootTranslation()
        {
            return DBFO_MenuRootTranslationStub.ListEntity()
                .Cast<DBFO_MenuRootTranslation>()
                .Select(entity => new FO_MenuRootTranslation(entity));
        }
        /// <summary>
        /// The arguments are passed through unchanged, in column order, to the data layer's
        /// ListEntity, which decides how each value filters.
        /// </summary>
        public static IEnumerable<FO_MenuRootTranslation> ListFO_MenuRootTranslation(object foIdMenuRootTranslation, object foIdMenuRoot, object foIdLanguage, object foMenuName, object foMenuToolTip, object foMenuDescription)
        {
            return DBFO_MenuRootTranslationStub.ListEntity(foIdMenuRootTranslation, foIdMenuRoot, foIdLanguage, foMenuName, foMenuToolTip, foMenuDescription)
                .Cast<DBFO_MenuRootTranslation>()
                .Select(entity => new FO_MenuRootTranslation(entity));
        }

        /// <summary>
        /// Lets a stub be used wherever the data-layer record is expected; it returns the wrapped
        /// field itself rather than a copy.
        /// </summary>
        public static implicit operator Zenveza.Base.Dal.dbo.DBFO_MenuRootTranslation(FO_MenuRootTranslationStub record)
        {
            return record.foDBFO_MenuRootTranslation;
        }
    }
}
