/*
 * Narrows the property collection to data-source properties. The fixed name "Properties" and the
 * XML wrapping come unchanged from FOPropertyCollection.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource
{
    [Serializable]
    public class FODataSourcePropertyCollection : FOPropertyCollection
    {
        public int Add(FODataSourceProperty item) { return base.Add(item); }

        public void AddRange(FODataSourcePropertyCollection items) { base.AddRange(items); }

        public void Remove(FODataSourceProperty item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FODataSourceProperty); } }
    }
}
