/*
 * Typed add, add-range and remove overloads for DLL data-source properties, all passed straight to
 * the base collection.
 */
using System;
using System.Collections.Generic;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource.DLL
{
    [Serializable]
    public class FODataSourceDLLPropertyCollection : FODataSourcePropertyCollection, FINodeCollection, FINode
    {
        public int Add(FODataSourceDLLProperty item)
        {
            return base.Add(item);
        }

        public void AddRange(FODataSourceDLLPropertyCollection items)
        {
            base.AddRange(items);
        }

        public void Remove(FODataSourceDLLProperty item)
        {
            base.Remove(item);
        }
    }
}
