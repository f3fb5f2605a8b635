/*
 * A typed collection of validation nodes: Add, AddRange and Remove take only validation nodes and
 * pass them on to FONodeCollection, and StrongType reports that element type.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Validations
{
    [Serializable]
    public class FOPropertyValidationNodeCollection : FONodeCollection
    {
        public override string Name { get { return "Validations"; } set { } }

        public int Add(FOPropertyValidationNode item) { return base.Add(item); }

        public void AddRange(FOPropertyValidationNodeCollection items) { base.AddRange(items); }

        public void Remove(FOPropertyValidationNode item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FOPropertyValidationNode); } }
    }
}
