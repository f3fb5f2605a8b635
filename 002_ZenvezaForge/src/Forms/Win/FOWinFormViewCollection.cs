/*
 * Renames the view collection for display; its XML element stays <Views>, inherited from
 * FOFormViewCollection.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Forms.Win
{
    [Serializable]
    public class FOWinFormViewCollection : FOFormViewCollection, FINodeCollection, FINode
    {
        public override string Name { get { return "Win-Form Views"; } set { } }
    }
}
