using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Forms
{
    [Serializable]
    public class FOFormViewCollection : FONodeCollection
    {
        public override string Name { get { return "Views"; } set { } }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml() { return "<Views>" + base.ToXml() + "</Views>"; }
    }
}
