/*
 * Holds Field objects in the event-raising base collection and finds them by name without regard
 * to letter case.
 */
using System;
using Zenveza.Global.Common;

namespace Zenveza.Global.Data
{
    /// <summary>
    /// Represents a collection of data fields.
    /// </summary>
    public class FieldCollection : CollectionWithEvents
    {
        public virtual int Add(Field item)
        {
            return List.Add(item);
        }

        public virtual void AddRange(params Field[] items)
        {
            foreach (Field item in items)
                Add(item);
        }

        public virtual void Remove(Field item)
        {
            List.Remove(item);
        }

        /// <summary>
        /// Compares lowercased names and returns the first match, so with fields named Id and ID
        /// the lookup "id" yields whichever was added first; a null name or no match gives null.
        /// </summary>
        public virtual Field this[string fieldName]
        {
            get
            {
                if (fieldName != null)
                    foreach (Field f in List)
                        if (f.Name.ToLower() == fieldName.ToLower())
                            return f;
                return null;
            }
        }

        public override Type StrongType
        {
            get { return typeof(Field); }
        }
    }
}
