/*
 * Narrows the method collection to business methods. Typed Add, AddRange and Remove call the base,
 * StrongType reports FOBusinessMethod, and the "Methods" name and <Methods> Xml are inherited.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessMethodCollection : FOMethodCollection, FINodeCollection, FINode
    {
        public int Add(FOBusinessMethod item) { return base.Add(item); }

        public void AddRange(FOBusinessMethodCollection items) { base.AddRange(items); }

        public void Remove(FOBusinessMethod item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FOBusinessMethod); } }
    }
}
