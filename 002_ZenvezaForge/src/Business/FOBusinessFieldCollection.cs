using System;
using System.Collections.Generic;
using System.Xml.Linq;

using Zenveza.Global.Common;

using Zenveza.Forge.Common;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessFieldCollection : FOFieldCollection, FINodeCollection, FINode
    {
        /// <summary>
        /// Adds a business field beside the base Add, which still takes any field; returns the
        /// base index.
        /// </summary>
        public new int Add(FOBusinessField item)
        {
            return base.Add(item);
        }

        /// <summary>
        /// Takes only another business-field collection, so every element stays an FOBusinessField.
        /// </summary>
        public void AddRange(FOBusinessFieldCollection items)
        {
            base.AddRange(items);
        }

        public new void Remove(FOBusinessField item)
        {
            base.Remove(item);
        }

        /// <summary>
        /// Reports the element type for code that inspects collections through FINodeCollection.
        /// </summary>
        public override Type StrongType
        {
            get { return (typeof(FOBusinessField)); }
        }
    }
}
