using System.Collections.Generic;
using System.Linq;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Data;

namespace Zenveza.Base.Business.Stub
{
    
    /// <summary>
    /// Business wrapper over one DBFO_ScreenActionComponent record, holding its screen action link
    /// and its Enabled and Visible flags.
    /// </summary>
    public abstract class FO_ScreenActionComponentStub : DataObjectModelBase {
        
        private DBFO_ScreenActionComponent foDBFO_ScreenActionComponent;
        private FO_ScreenAction localIdScreenAction;
        
        /// <summary>
        /// Default constructor, internally creates a new reference to the DBMSData entity, use it for creating new instances
        protected FO_ScreenActionComponentStub()
            : this(new DBFO_ScreenActionComponent())
        {
        }

        /// <summary>
        /// This constructor create an instance with all need parameters
protected FO_ScreenActionComponentStub(FO_ScreenAction foIdScreenAction)
            : this()
        {
            SetIdScreenAction(foIdScreenAction);
        }

        /// <summary>
        /// Constructor to be used internally, the developers should not need to use this constructor
        internal FO_ScreenActionComponentStub(DBFO_ScreenActionComponent foDBFO_ScreenActionComponent)
        {
            // Keeps the given record, which may be null. Only the property below replaces a null
            // record with a blank one.
            this.foDBFO_ScreenActionComponent = foDBFO_ScreenActionComponent;
        }

        #region Properties

        internal DBFO_ScreenActionComponent DB_DBFO_ScreenActionComponent
            {
                get {
                    // Creates a blank record on first property access when none was supplied.
                    return foDBFO_ScreenActionComponent ?? (foDBFO_ScreenActionComponent = new DBFO_ScreenActionComponent());
                }
            }
        
        /// <summary>
        /// This property returns all the data connectors used in this business
        /// </summary>
        public override DataConnectorCollection DataObjects
        {
            get {
                DataConnectorCollection collection = new DataConnectorCollection();
		        // Uses the field, so a null record is added when nothing has touched the lazy
		        // property yet.
		        collection.Add(foDBFO_ScreenActionComponent);
                return collection;
            }
        }

        /// <summary>
        /// This property gets the value for IdScreenActionComponent field.
        public int IdScreenActionComponent
            {
                get {
                        return DB_DBFO_ScreenActionComponent.IdScreenActionComponent;
                    }
            }

        /// <summary>
        /// This property gets or sets the value for IdScreenAction field.
        public int IdScreenAction
            {
                get {
                        return DB_DBFO_ScreenActionComponent.IdScreenAction;
                    }
                set {
                        DB_DBFO_ScreenActionComponent.IdScreenAction = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for ComponentName field.
        /// </summary>
        public string ComponentName
            {
                get {
                        return DB_DBFO_ScreenActionComponent.ComponentName;
                    }
                set {
                        DB_DBFO_ScreenActionComponent.ComponentName = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for Enabled field.
        /// </summary>
        public bool Enabled
            {
                get {
                        return DB_DBFO_ScreenActionComponent.Enabled;
                    }
                set {
                        DB_DBFO_ScreenActionComponent.Enabled = value;
                        }
            }

        /// <summary>
        /// This property gets or sets the value for Visible field.
        /// </summary>
        public bool Visible
            {
                get {
                        return DB_DBFO_ScreenActionComponent.Visible;
                    }
                set {
                        DB_DBFO_ScreenActionComponent.Visible = value;
                        }
            }

        #endregion Properties

        #region Foreign Keys Methods

        public virtual FO_ScreenAction GetIdScreenAction()
            {
                // Caches the screen action on first call. Assigning IdScreenAction afterwards does
                // not update this cached object.
                return localIdScreenAction ?? (localIdScreenAction = new FO_ScreenAction(foDBFO_ScreenActionComponent.GetFK_IdScreenAction()));
            }

        public virtual void SetIdScreenAction(FO_ScreenAction item)
            {
                // A null item throws. The cache is rebuilt from the record after the foreign key
                // is set.
                foDBFO_ScreenActionComponent.SetFK_IdScreenAction(item.DB_DBFO_ScreenAction);
                localIdScreenAction = new FO_ScreenAction(foDBFO_ScreenActionComponent.GetFK_IdScreenAction());
            }
        #endregion Foreign Keys Methods

        #region Business Methods

        #endregion Business Methods

        #region Static Methods

        public static FO_ScreenActionComponent GetFO_ScreenActionComponent(int foIdScreenActionComponent)
            {
                // No existence check happens here. The result depends entirely on GetEntity.
                return new FO_ScreenActionComponent(DBFO_ScreenActionComponentStub.GetEntity(foIdScreenActionComponent));
            } 

        public static IEnumerable<FO_ScreenActionComponent> ListFO_ScreenActionComponent()
            {
                // Deferred query: each enumeration creates new wrapper objects.
                return DBFO_ScreenActionComponentStub.ListEntity().Cast<DBFO_ScreenActionComponent>().Select(entity => new FO_ScreenActionComponent(entity));
            } 

        /// <summary>
        /// The five filters must stay in the same order as the data layer's parameters.
        /// </summary>
        public static IEnumerable<FO_ScreenActionComponent> ListFO_ScreenActionComponent(object foIdScreenActionComponent, object foIdScreenAction, object foComponentName, object foEnabled, object foVisible)
            {
                return DBFO_ScreenActionComponentStub.ListEntity(foIdScreenActionComponent, foIdScreenAction, foComponentName, foEnabled, foVisible).Cast<DBFO_ScreenActionComponent>().Select(entity => new FO_ScreenActionComponent(entity));
            } 

        #endregion Static Methods

        #region Casting Methods

        /// <summary>
        /// Exposes the wrapped record itself, which may be null.
        /// </summary>
        public static implicit operator DBFO_ScreenActionComponent(FO_ScreenActionComponentStub record)
        {
            return record.foDBFO_ScreenActionComponent;
        }

        #endregion Casting Methods
    }
}
