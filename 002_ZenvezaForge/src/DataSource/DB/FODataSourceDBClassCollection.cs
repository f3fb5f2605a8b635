using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource.DB
{
    [Serializable]
    public class FODataSourceDBClassCollection : FODataSourceClassCollection
    {
        #region Overrides
        /// <summary>
        /// Narrows the strong type to database classes, so the collection reports
        /// FODataSourceDBClass as its element type.
        /// </summary>
        public override Type StrongType { get { return typeof(FODataSourceDBClass); } }

        public new FODataSourceDBClass this[string id] { get { return base[id] as FODataSourceDBClass; } }
        #endregion


        /// <summary>
        /// Add table to the tables list.
        /// </summary>
        /// <param name="dbTable">Table to add.</param>
        public int Add(FODataSourceDBClass dbTable) { return base.Add(dbTable); }

        /// <summary>
        /// Add tables to the tables list.
        /// </summary>
        /// <param name="dbTables">Tables to add.</param>
        public void AddRange(FODataSourceDBClassCollection dbTables) { base.AddRange(dbTables); }

        /// <summary>
        /// Remove table from the tables list.
        /// </summary>
        /// <param name="dbTable">Table to remove.</param>
        public void Remove(FODataSourceDBClass dbTable) { base.Remove(dbTable); }

        /// <summary>
        /// Wraps the base XML in a Classes element, so an empty collection still writes an empty
        /// Classes element.
        /// </summary>
        public override string ToXml() {
            return "<Classes>" + base.ToXml() + "</Classes>";
        }
    }
}
