using System;
using Zenveza.Global.Business;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// A list of tree nodes; Add, AddRange and Remove come from ObjectModelBaseCollection.
    /// </summary>
    [Serializable]
    public class FONodeCollection : ObjectModelBaseCollection, FINodeCollection, FINode
    {
        private string name = "Nodes";

        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        public override Type StrongType
        {
            get { return typeof(FONode); }
        }

        /// <summary>
        /// The first node whose Id is id, or null when none has it.
        /// </summary>
        public FONode this[string id]
        {
            get
            {
                foreach (object item in List)
                {
                    FONode node = item as FONode;
                    if (node != null && node.Id == id) return node;
                }
                return null;
            }
        }
    }
}
