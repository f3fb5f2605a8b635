using System.Collections.Generic;
using System.Linq;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Data;

namespace Zenveza.Base.Business.Stub
{
    
    /// <summary>
    /// Business wrapper over one application configuration record, which holds a name, a text
    /// value, an optional binary value and an IsEncripted flag.
    /// </summary>
    public abstract class FO_ApplicationConfigurationStub : DataObjectModelBase {
        
        private DBFO_ApplicationConfiguration foDBFO_ApplicationConfiguration;
        private FO_Application localIdApplication;
        
        /// <summary>
        /// Default constructor, internally creates a new reference to the DBMSData entity, use it for creating new instances
        protected FO_ApplicationConfigurationStub()
            : this(new DBFO_ApplicationConfiguration())
        {
        }

        /// <summary>
        /// This constructor create an instance with all need parameters
protected FO_ApplicationConfigurationStub(FO_Application foIdApplication)
            : this()
        {
            SetIdApplication(foIdApplication);
        }

        /// <summary>
        /// Constructor to be used internally, the developers should not need to use this constructor
        internal FO_ApplicationConfigurationStub(DBFO_ApplicationConfiguration foDBFO_ApplicationConfiguration)
        {
            // Stores the record reference as given, with no null check.
            this.foDBFO_ApplicationConfiguration = foDBFO_ApplicationConfiguration;
        }

        #region Properties

        internal DBFO_ApplicationConfiguration DB_DBFO_ApplicationConfiguration
            {
                get {
                    // Lazily supplies a blank record, so property getters never see a null record.
                    return foDBFO_ApplicationConfiguration ?? (foDBFO_ApplicationConfiguration = new DBFO_ApplicationConfiguration());
                }
            }
        
        /// <summary>
        /// This property returns all the data connectors used in this business
        /// </summary>
        public override DataConnectorCollection DataObjects
        {
            get {
                DataConnectorCollection collection = new DataConnectorCollection();
		        // Uses the raw field, so a null record appears in the collection.
		        collection.Add(foDBFO_ApplicationConfiguration);
                return collection;
            }
        }

        /// <summary>
        /// This property gets the value for IdApplicationConfiguration field.
        public int IdApplicationConfiguration
            {
                get {
                        return DB_DBFO_ApplicationConfiguration.IdApplicationConfiguration;
                    }
            }

        /// <summary>
        /// This property gets or sets the value for IdApplication field.
        public int IdApplication
            {
                get {
                        return DB_DBFO_ApplicationConfiguration.IdApplication;
                    }
                set {
                        DB_DBFO_ApplicationConfiguration.IdApplication = value;
                        if (localIdApplication != null && localIdApplication.IdApplication != value) localIdApplication = null;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for ItemName field.
        public string ItemName
            {
                get {
                        return DB_DBFO_ApplicationConfiguration.ItemName;
                    }
                set {
                        DB_DBFO_ApplicationConfiguration.ItemName = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for ItemValue field.
        public string ItemValue
            {
                get {
                        return DB_DBFO_ApplicationConfiguration.ItemValue;
                    }
                set {
                        DB_DBFO_ApplicationConfiguration.ItemValue = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for ItemBinary field.
        public byte[] ItemBinary
            {
                get {
                        // Returns the record's array as is. A cleared value arrives here however
                        // the data layer represents it.
                        return DB_DBFO_ApplicationConfiguration.ItemBinary;
                    }
                set {
                        DB_DBFO_ApplicationConfiguration.ItemBinary = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for IsEncripted field.
        /// </summary>
        public bool IsEncripted
            {
                get {
                        return DB_DBFO_ApplicationConfiguration.IsEncripted;
                    }
                set {
                        // Only stores the flag. Nothing in this class encrypts or decrypts
                        // ItemValue.
                        DB_DBFO_ApplicationConfiguration.IsEncripted = value;
                        }
            }

        #endregion Properties

        #region Foreign Keys Methods

        public virtual FO_Application GetIdApplication()
            {
                // The application is cached on first call; assigning another IdApplication drops
                // the cache.
                return localIdApplication ?? (localIdApplication = new FO_Application(foDBFO_ApplicationConfiguration.GetFK_IdApplication()));
            }

        public virtual void SetIdApplication(FO_Application item)
            {
                // A null item throws. The cache is rebuilt from the record's foreign key after the
                // set.
                foDBFO_ApplicationConfiguration.SetFK_IdApplication(item.DB_DBFO_Application);
                localIdApplication = new FO_Application(foDBFO_ApplicationConfiguration.GetFK_IdApplication());
            }
        #endregion Foreign Keys Methods

        #region Business Methods

        #endregion Business Methods

        #region Static Methods

        public static FO_ApplicationConfiguration GetFO_ApplicationConfiguration(int foIdApplicationConfiguration)
            {
                // Whether a missing id throws or yields an empty record depends on GetEntity.
                return new FO_ApplicationConfiguration(DBFO_ApplicationConfigurationStub.GetEntity(foIdApplicationConfiguration));
            } 

        public static IEnumerable<FO_ApplicationConfiguration> ListFO_ApplicationConfiguration()
            {
                return DBFO_ApplicationConfigurationStub.ListEntity().Cast<DBFO_ApplicationConfiguration>().Select(entity => new FO_ApplicationConfiguration(entity));
            } 

        /// <summary>
        /// The six filters match the data layer's parameter order. The binary filter is passed as
        /// an object like the others.
        /// </summary>
        public static IEnumerable<FO_ApplicationConfiguration> ListFO_ApplicationConfiguration(object foIdApplicationConfiguration, object foIdApplication, object foItemName, object foItemValue, object foItemBinary, object foIsEncripted)
            {
                return DBFO_ApplicationConfigurationStub.ListEntity(foIdApplicationConfiguration, foIdApplication, foItemName, foItemValue, foItemBinary, foIsEncripted).Cast<DBFO_ApplicationConfiguration>().Select(entity => new FO_ApplicationConfiguration(entity));
            } 

        #endregion Static Methods

        #region Casting Methods

        public static implicit operator DBFO_ApplicationConfiguration(FO_ApplicationConfigurationStub record)
        {
            // Returns the inner record, which may be null.
            return record.foDBFO_ApplicationConfiguration;
        }

        #endregion Casting Methods
    }
}
