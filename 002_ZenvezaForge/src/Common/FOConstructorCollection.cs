/*
 * Holds the constructors of a class under the fixed name "Constructors", whose setter ignores any
 * value. FOConstructor adds itself here when built, and FOClass.ChildrenToXml writes this list
 * through ToXml inside a <Constructors> element.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Serializable]
    public class FOConstructorCollection : FONodeCollection
    {
        public override string Name { get { return "Constructors"; } set { } }

        public int Add(FOConstructor item) { return base.Add(item); }

        public void AddRange(FOConstructorCollection items) { base.AddRange(items); }

        public void Remove(FOConstructor item) { base.Remove(item); }

        public override Type StrongType { get { return typeof(FOConstructor); } }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml() { return "<Constructors>" + base.ToXml() + "</Constructors>"; }
    }
}
