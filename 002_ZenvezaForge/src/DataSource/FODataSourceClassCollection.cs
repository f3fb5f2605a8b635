/*
 * Narrows FOClassCollection to FODataSourceClass items for adding, removing and string-id lookup.
 * The indexer yields null when the item is not an FODataSourceClass.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource
{
    [Serializable]
    public class FODataSourceClassCollection : FOClassCollection
    {
        public int Add(FODataSourceClass item) { return base.Add(item);}

        public void AddRange(FODataSourceClassCollection items) { base.AddRange(items); }

        public void Remove(FODataSourceClass item) { base.Remove(item); }

        public new FODataSourceClass this[string id] {  get { return base[id] as FODataSourceClass; } }
    }
}
