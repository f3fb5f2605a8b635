/*
 * Holds the methods of a class under the fixed name "Methods", whose setter ignores any value.
 * Each FOMethod adds itself here when built, and ToXml wraps the methods' base Xml in a <Methods>
 * element.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Serializable]
    public class FOMethodCollection : FONodeCollection
    {
        public override string Name { get { return "Methods"; } set { } }

        public int Add(FOMethod item) { return base.Add(item); }

        public void AddRange(FOMethodCollection items) { base.AddRange(items); }

        public void Remove(FOMethod item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FOMethod); } }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml() { return "<Methods>" + base.ToXml() + "</Methods>"; }
    }
}
