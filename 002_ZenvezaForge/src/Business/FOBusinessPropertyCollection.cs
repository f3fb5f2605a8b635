/*
 * Narrows the property collection to business properties. Typed Add, AddRange and Remove hand each
 * item or range to the base collection, and StrongType reports FOBusinessProperty instead.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessPropertyCollection : FOPropertyCollection, FINodeCollection, FINode
    {
        public int Add(FOBusinessProperty item) { return base.Add(item); }

        public void AddRange(FOBusinessPropertyCollection items) { base.AddRange(items); }

        public void Remove(FOBusinessProperty item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FOBusinessProperty); } }
    }
}
