/*
 * Collection of DLL data-source classes, adding overloads typed to FODataSourceDLLClass that
 * forward to the base Add, AddRange and Remove, with Add returning the base index.
 */
using System;
using System.Collections.Generic;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource.DLL
{
    [Serializable]
    public class FODataSourceDLLClassCollection : FODataSourceClassCollection, FINodeCollection, FINode
    {
        public new Int32 Add(FODataSourceDLLClass item)
        {
            return (base.Add(item));
        }

        public void AddRange(FODataSourceDLLClassCollection items)
        {
            base.AddRange(items);
        }

        public new void Remove(FODataSourceDLLClass item)
        {
            base.Remove(item);
        }
    }
}
