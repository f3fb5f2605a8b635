/*
 * Keeps DataConnector objects in the event-raising base collection, with lookups that return null
 * instead of throwing when a connector or index is not found.
 */
using System;

namespace Zenveza.Global.Data
{
    [Serializable()]
    public class DataConnectorCollection : Common.CollectionWithEvents
    {
        /// <summary>
        /// A null connector is not stored, and the caller gets -1 instead of a list position.
        /// </summary>
        public virtual int Add(DataConnector op)
        {
            if (op == null)
            {
                return -1;
            }
            return List.Add(op);
        }

        public virtual void Remove(DataConnector op)
        {
            List.Remove(op);
        }

        /// <summary>
        /// Takes the connector before the index, the reverse of the underlying List.Insert order.
        /// </summary>
        public virtual void Insert(DataConnector op, int index)
        {
            List.Insert(index, op);
        }

        public virtual DataConnector this[DataConnector op]
        {
            // A connector not in the list gives null.
            get { int index = List.IndexOf(op); return index >= 0 ? (DataConnector)List[index] : null; }
            // Replaces the matching entry in place, or appends value through Add when op is not
            // present, so a missing op with a null value changes nothing.
            set
            {
                int index = List.IndexOf(op);
                if (index >= 0)
                {
                    List[index] = value;
                }
                else
                {
                    Add(value);
                }
            }
        }

        public virtual DataConnector this[int i]
        {
            get
            {
                if (i < List.Count)
                {
                    return (DataConnector)List[i];
                }
                return null;
            }
        }

        public override Type StrongType
        {
            get { return typeof(DataConnector); }
        }
    }
}
