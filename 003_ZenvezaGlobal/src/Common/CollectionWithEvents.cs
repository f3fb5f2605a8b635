/*
 * Non-generic collection that accepts only items of the type given by StrongType and raises public
 * events around each clear, insert and remove. CollectionBase calls the On hooks, so Clearing,
 * Inserting and Removing fire before the list changes and Cleared, Inserted and Removed after it.
 * Add, Remove and the indexer are protected, so only derived classes can expose them.
 */
using System;
using System.Collections;
using System.Text;
using Zenveza.Global.Business;

namespace Zenveza.Global.Common
{
    [Serializable()]
    public abstract class CollectionWithEvents : CollectionBase
    {
        public delegate void CollectionChange(int index, object value);
        public delegate void CollectionClear();

        public event CollectionClear Clearing;
        public event CollectionClear Cleared;
        public event CollectionChange Inserting;
        public event CollectionChange Inserted;
        public event CollectionChange Removing;
        public event CollectionChange Removed;

        public abstract Type StrongType { get; }

        protected override void OnClear()
        {
            if (Clearing != null) Clearing();
        }

        protected override void OnClearComplete()
        {
            if (Cleared != null) Cleared();
        }

        protected override void OnInsert(int index, object value)
        {
            // A handler that throws here stops the insert before the item is stored.
            if (Inserting != null) Inserting(index, value);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (Inserted != null) Inserted(index, value);
        }

        protected override void OnRemove(int index, object value)
        {
            if (Removing != null) Removing(index, value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            if (Removed != null) Removed(index, value);
        }

        protected virtual int Add(object item)
        {
            // Accepts StrongType itself and any subtype; a null item throws NullReferenceException
            // at GetType.
            if (this.StrongType.IsAssignableFrom(item.GetType()))
            {
                this.List.Add(item);
                // Returns the count after adding, the new index plus one: adding to an empty
                // collection returns 1.
                return this.List.Count;
            }
            else
                throw new InvalidCastException("invalid type");
        }

        protected virtual void AddRange(params object[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected virtual void AddRange(CollectionWithEvents items)
        {
            // Each item goes through Add, so it is checked against this collection's StrongType,
            // not the source's.
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected virtual void Remove(object item)
        {
            // An item not in the list makes CollectionBase throw ArgumentException.
            this.List.Remove(item);
        }

        protected virtual object this[int index]
        {
            get
            {
                return this.List[index];
            }
        }

        public virtual string ToXml()
        {
            string xmlString = "";
            // Each item is cast to ObjectModelBase, so any other item throws InvalidCastException;
            // item XML is joined with no root element.
            foreach (ObjectModelBase item in this.List)
            {
                xmlString += item.ToXml();
            }
            // The UTF-8 round trip returns the text unchanged, except that an unpaired surrogate
            // becomes U+FFFD.
            char[] decodedchars = Encoding.UTF8.GetChars(Encoding.UTF8.GetBytes(xmlString));
            return new string(decodedchars);
        }
    }
}
