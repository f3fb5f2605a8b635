/*
 * Narrows the constructor collection to business constructors. Typed Add, AddRange and Remove pass
 * straight to the base, StrongType reports FOBusinessConstructor, and the name and Xml come from
 * FOConstructorCollection.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessConstructorCollection : FOConstructorCollection, FINodeCollection, FINode
    {
        public int Add(FOBusinessConstructor item) { return base.Add(item); }

        public void AddRange(FOBusinessConstructorCollection items) { base.AddRange(items); }

        public void Remove(FOBusinessConstructor item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FOBusinessConstructor); } }
    }
}
