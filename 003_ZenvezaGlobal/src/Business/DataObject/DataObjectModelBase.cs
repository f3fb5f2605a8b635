/*
 * Combines several data connectors, which each subclass exposes through DataObjects, into one
 * model that is saved, removed, refreshed, reset and checked as a unit. Each of these operations
 * runs on every child, and the children's OperationResults are merged. Because the model is itself
 * a DataConnector, a child can be another model, and LoadConnectors and the fan-out operations
 * then recurse into it. Remove opens a transaction on each DbConnector child before removing it,
 * then settles them all together afterwards. DataObjectModelBaseCollection repeats save, remove
 * and refresh across a list of such models.
 */
using System;
using System.Linq;
using System.Reflection;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Global.Business.DataObject
{
    /// <summary>
    /// represents a base class for object models that employ the Or Mapper data access model
    /// </summary>
    [Serializable]
    public abstract class DataObjectModelBase : DataConnector
    {
        private readonly DataConnectorCollection dcCollection = new DataConnectorCollection();

        /// <summary>
        /// LoadConnectors - used only for Setup purposes. Called only by the Class Factory
        /// </summary>
        public virtual void LoadConnectors(DbConnector connectors)
        {
            // Each child gets the same connectors argument. A child that is not a DbConnector, not
            // a nested model and has no non-public Row property is passed over without error.
            foreach (object connector in DataObjects)
            {
                if (connector is DbConnector)
                {
                    ((DbConnector) connector).LoadConnector(connectors);
                }
                else if (connector is DataObjectModelBase)
                {
                    ((DataObjectModelBase) connector).LoadConnectors(connectors);
                }
                else if (connector.GetType().GetProperty("Row", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    var prop = connector.GetType().GetProperty("Row", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The Row property is read by reflection, and a Row that is null or not a
                    // DbConnector is skipped.
                    var dbConnector = prop.GetValue(connector, null) as DbConnector;
                    if (dbConnector != null) dbConnector.LoadConnector(connectors);
                }
            }
        }

        #region DataObject区
        /// <summary>
        /// returns an array of DataObjects composed by an objectmodel
        /// </summary>
        public abstract DataConnectorCollection DataObjects { get; }

        /// <summary>
        /// persist objects to the database
        /// </summary>
        public override OperationResult Save()
        {
            var result = new OperationResult();
            // Validation covers the whole model before any child is touched. When it fails, no
            // child is saved and only the errors from GetErrors are returned.
            if (IsValid)
            {
                // A child whose save reports errors does not stop the loop, so later children are
                // still saved and every result is merged into one OperationResult.
                foreach (DataConnector dataObject in DataObjects)
                {
                    result.AddResult(dataObject.Save());
                }
            }
            else
            {
                result.AddErrorRange(GetErrors());
            }
            return result;
        }

        public virtual bool HasChanged
        {
            get
            {
                // True as soon as one child has changed; a model with no children reports false.
                return
                       DataObjects.Cast<DataConnector>().Any(connector => connector.HasChanged);
            }
        }

        /// <summary>
        /// Works on the model passed in, not on this instance.
        /// </summary>
        public virtual OperationResult Save(DataObjectModelBase model)
        {
            return model.Save();
        }

        public override string OUID
        {
            get
            {
                // Child ids are joined with commas in DataObjects order, e.g. children with ids 12
                // and 7 give "12,7". A comma is added only once the text so far is non-empty, so
                // ids "" and 7 give "7".
                string retString = "";
                foreach (DataConnector connector in DataObjects)
                {
                    if (!String.IsNullOrEmpty(retString)) retString += ',';
                    retString += connector.OUID;
                }
                return retString;
            }
        }

        /// <summary>
        /// deletes the DataObjectModel instance  from the database
        /// </summary>
        public override OperationResult Remove()
        {
            var result = new OperationResult();
            if (IsValid)
            {
                // With no children the result stays empty and no transaction is started.
                if (DataObjects.Count > 0)
                {
                    foreach (DataConnector connector in DataObjects)
                    {
                        if (connector is DbConnector)
                        {
                            ((DbConnector) connector).BeginTransaction();
                        }

                        result.AddResult(connector.Remove());
                    }
                    // Transactions are settled only after every child has been removed, and
                    // !result.HasErrors is passed to each of them, so one failing child makes
                    // every DbConnector child be called with false.
                    foreach (DataConnector connector in DataObjects)
                    {
                        if (connector is DbConnector) ((DbConnector)connector).CommitTransaction(!result.HasErrors);
                    }
                }
            }
            else
            {
                result.AddErrorRange(GetErrors());
            }
            return result;
        }

        public virtual OperationResult Remove(DataObjectModelBase model)
        {
            return model.Remove();
        }

        /// <summary>
        /// Unlike Save and Remove, refreshing does not check IsValid first.
        /// </summary>
        public override OperationResult Refresh()
        {
            var result = new OperationResult();
            foreach (DataConnector connector in DataObjects)
            {
                result.AddResult(connector.Refresh());
            }
            return result;
        }

        public override string ToString()
        {
            // Child texts are joined with no separator; a model with no children gives an empty
            // string.
            return DataObjects.Cast<DataConnector>().Aggregate(string.Empty, (current, connector) => current + connector.ToString());
        }

        public virtual void ResetChanges()
        {
            foreach (DataConnector connector in DataObjects)
            {
                connector.ResetChanges();
            }
        }

        /// <summary>
        /// returns true if instance has not been persisted in the database 
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A model counts as new if any one child is new, so a model whose children are
                // only partly persisted is still new.
                return
                       DataObjects.Cast<DataConnector>().Any(record => record.IsNew);
            }
        }

        protected DataObjectModelBase()
        {
        }
        #endregion
    }

    [Serializable]
    public class DataObjectModelBaseCollection : ObjectModelBaseCollection
    {
        public virtual int Add(DataObjectModelBase model)
        {
            return base.Add(model);
        }

        public virtual void AddRange(params DataObjectModelBase[] models)
        {
            base.AddRange(models);
        }

        public virtual void AddRange(DataObjectModelBase models)
        {
            // Wraps the single model in a one-element array so the base AddRange can take it.
            base.AddRange(new ObjectModelBase[] { models });
        }

        public virtual bool Contains(DataObjectModelBase model)
        {
            return base.Contains(model);
        }

        public virtual void Remove(DataObjectModelBase model)
        {
            base.Remove(model);
        }

        public virtual OperationResult DeleteAll()
        {
            var result = new OperationResult();
            // The foreach casts each element of List to DataObjectModelBase. A failed Remove does
            // not stop the rest, and all results are merged.
            foreach (DataObjectModelBase model in List)
            {
                result.AddResult(model.Remove());
            }
            return result;
        }

        public virtual OperationResult SaveAll()
        {
            var result = new OperationResult();
            foreach (DataObjectModelBase model in List)
            {
                result.AddResult(model.Save());
            }
            return result;
        }

        public virtual OperationResult RefreshAll()
        {
            var result = new OperationResult();
            foreach (DataObjectModelBase model in List)
            {
                result.AddResult(model.Refresh());
            }
            return result;
        }
    }
}
