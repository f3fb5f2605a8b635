using Zenveza.Global.Common;
using System;
using System.Collections;

namespace Zenveza.Global.Data.Db
{
    public class DbConnectorCollection : CollectionWithEvents
    {

        public int Add(DbConnector instance)
        {
            return (base.Add(instance));
        }

        public void AddRange(params DbConnector[] items)
        {
            base.AddRange(items);
        }

        public void Remove(DbConnector instance)
        {
            base.Remove(instance);
        }

        public override Type StrongType
        {
            get
            {
                return typeof(DbConnector);
            }
        }

        public DbConnector[] ToArray()
        {
            ArrayList a = new ArrayList();
            a.AddRange(List);
            return a.ToArray(typeof(DbConnector)) as DbConnector[];
        }

        /// <summary>
        /// Finds the connector whose key fields hold exactly the given values, in any order;
        /// returns null when none matches.
        /// </summary>
        public DbConnector this[object[] Ruid]
        {
            get
            {
                Hashtable htKeys;
                foreach (DbConnector connector in this.List)
                {
                    // Only connectors with the same number of key fields as the lookup array are
                    // compared.
                    if (connector.Ruid.Length == Ruid.Length)
                    {
                        htKeys = new Hashtable();
                        foreach (DbField field in connector.Ruid)
                        {
                            for (int i = 0; i < Ruid.Length; i++)
                            {
                                object objKey = Ruid[i];
                                // A key value counts only when its runtime type equals the stored
                                // value's type, so an int 5 never matches a long 5; each lookup
                                // position matches one key field, so equal values count apart.
                                if (objKey != null && field.InternalValue != null && objKey.GetType() == field.InternalValue.GetType() && !htKeys.ContainsKey(i) && objKey.Equals(field.Value))
                                {
                                    htKeys.Add(i, objKey);
                                    break;
                                }
                            }
                            // Each key field matches at most one lookup value, so the count reaches
                            // the lookup length only once every key field has matched.
                            if (htKeys.Count == Ruid.Length)
                                return connector;
                        }
                    }
                }
                return null;
            }
        }
    }

}
