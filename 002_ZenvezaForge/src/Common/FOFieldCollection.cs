/*
 * Holds the fields of a class under the fixed name "Fields", whose setter ignores any value. Each
 * FOField adds itself here when built, and ToXml wraps the base Xml of the fields in a <Fields>
 * element.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Serializable]
    public class FOFieldCollection : FONodeCollection
    {
        public override string Name { get { return "Fields"; } set { } }

        public int Add(FOField item) { return base.Add(item); }

        public void AddRange(FOFieldCollection items) { base.AddRange(items); }

        public void Remove(FOField item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FOField); } }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml() { return "<Fields>" + base.ToXml() + "</Fields>"; }
    }
}
