/*
 * Typed wrapper over the data-source project collection for database projects, serialized inside a
 * DBProjects element.
 */
using System;
using System.Collections.Generic;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.DataSource.DB
{
    [Serializable]
    public class FODataSourceDBProjectCollection : FODataSourceProjectCollection, FINodeCollection, FINode
    {
        /// <summary>
        /// Hides rather than overrides the base Name, so a reference typed as the base collection
        /// still sees the base value. Assigning a value has no effect.
        /// </summary>
        public new string Name
        {
            get
            {
                return "DataBase Projects";
            }
            set
            {
                
            }
        }

        public int Add(FODataSourceDBProject item)
        {
            return base.Add(item);
        }

        public void AddRange(FODataSourceDBProjectCollection items)
        {
            base.AddRange(items);
        }

        public void Remove(FODataSourceDBProject item)
        {
            base.Remove(item);
        }

        public override Type StrongType
        {
            get { return typeof(FODataSourceDBProject); }
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<DBProjects>" + base.ToXml() + "</DBProjects>";
        }
    }
}
