/*
 * Typed wrapper over the class collection that adds, removes and looks up business classes, and
 * wraps the serialized classes in a Classes element.
 */
using System;
using System.Collections.Generic;
using Zenveza.Forge.Common;
using System.Linq;

namespace Zenveza.Forge.Business
{
    [Serializable]
    public class FOBusinessClassCollection : FOClassCollection, FINodeCollection, FINode
    {
        public override Type StrongType
        {
            get { return typeof(FOBusinessClass); }
        }

        public int Add(FOBusinessClass item)
        {
            return base.Add(item);
        }

        public bool Has(string name)
        {
            // True when any stored class has exactly this name, compared case-sensitively; an
            // empty collection gives false.
            return (from c in this.List.Cast<FOBusinessClass>()
                    where c.Name == name
                    select c).Any();
        }

        public void AddRange(FOBusinessClassCollection items)
        {
            base.AddRange(items);
        }

        public void Remove(FOBusinessClass item)
        {
            base.Remove(item);
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Classes>" + base.ToXml() + "</Classes>";
        }
    }
}
