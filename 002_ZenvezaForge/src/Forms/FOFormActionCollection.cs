using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Forms
{
    [Serializable]
    public class FOFormActionCollection : FONodeCollection
    {
        public override string Name { get { return "Actions"; } set { } }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml() { return "<Actions>" + base.ToXml() + "</Actions>"; }
    }
}
