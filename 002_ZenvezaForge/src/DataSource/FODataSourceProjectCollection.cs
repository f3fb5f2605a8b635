/*
 * Lists data-source projects. The typed Add, AddRange and Remove accept only FODataSourceProject
 * and pass on to the base list.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource
{
    [Serializable]
    public class FODataSourceProjectCollection : FONodeCollection
    {
        /// <summary>
        /// The name is fixed, and anything assigned to it is dropped.
        /// </summary>
        public override string Name { get { return "DataSource Projects"; } set { } }

        public int Add(FODataSourceProject item) { return base.Add(item); }

        public void AddRange(FODataSourceProjectCollection items) { base.AddRange(items); }

        public void Remove(FODataSourceProject item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FODataSourceProject); } }
    }
}
