using System;

namespace Zenveza.Forge.Common
{
    [Serializable]
    public class FOPropertyCollection : FONodeCollection
    {
        public override string Name { get { return "Properties"; } set { } }

        public int Add(FOProperty item) { return base.Add(item); }

        public void AddRange(FOPropertyCollection items) { base.AddRange(items); }

        public void Remove(FOProperty item) { base.Remove(item); }

        /// <summary>
        /// The as-cast yields null, not an exception, when the stored node is not an FOProperty.
        /// </summary>
        public new FOProperty this[string id] { get { return base[id] as FOProperty; } }

        public override Type StrongType { get { return typeof(FOProperty); } }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml() { return "<Properties>" + base.ToXml() + "</Properties>"; }
    }
}
