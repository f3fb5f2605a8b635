using System;
using System.Linq;
using System.Reflection;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;


namespace Zenveza.Global.Data
{
    [Serializable]
    public abstract class DataConnector : ObjectModelBase
    {
        /// <summary>
        /// Represents an Object Unique Id. Field is used for data operation purposes, such as Insert/Update/Delete records
        /// </summary>
        public abstract string OUID { get; }

        /// <summary>
        /// save the current object to the database
        /// </summary>
        public abstract OperationResult Save();

        /// <summary>
        /// remove the current object from the database
        /// </summary>
        public abstract OperationResult Remove();

        /// <summary>
        /// returns true is the current object has not yet been persisted
        /// </summary>
        public abstract bool IsNew { get; }

        public override string ToXml()
        {
            return ObjectXmlSerializer.ToXml(this);
        }

        public virtual OperationResult Refresh()
        {
            var result = new OperationResult();
            // Only the non-public instance field "row" declared on the immediate base type is
            // found. If it is missing or not a DbConnector, the result is empty.
            Type type = GetType().BaseType;
            if (type != null)
            {
                FieldInfo fieldInfo = type.GetField("row", BindingFlags.NonPublic | BindingFlags.Instance);
                if (fieldInfo != null)
                {
                    object value = fieldInfo.GetValue(this);
                    var dbConnector = value as DbConnector;
                    if (dbConnector != null) result.AddResult(dbConnector.Refresh());
                }
            }
            return result;
        }
        public virtual void ResetChanges()
        {
            // Looks where HasChanged looks: the connector fields of the base class, of any
            // DbConnector type, skipping those not set.
            FieldInfo[] fields = (GetType().BaseType ?? GetType()).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var fi in fields.Where(fi => typeof(DbConnector).IsAssignableFrom(fi.FieldType) && fi.GetValue(this) != null))
            {
                ((DbConnector)fi.GetValue(this)).ResetChanges();
            }
        }
        public virtual bool HasChanged
        {
            get
            {
                // Only non-public instance fields declared on the base type are scanned; fields of
                // a DbConnector type that are null count as unchanged.
                Type type = GetType().BaseType ?? GetType();
                FieldInfo[] fields =
                    type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                return fields.Where(fi => typeof(DbConnector).IsAssignableFrom(fi.FieldType))
                             .Any(fi => fi.GetValue(this) != null && ((DbConnector)fi.GetValue(this)).HasChanged);
            }
        }
    }
}
