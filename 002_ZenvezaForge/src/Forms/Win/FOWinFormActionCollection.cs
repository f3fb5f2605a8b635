/*
 * A Win-Form action collection that differs from its base only in its display name.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Forms.Win
{
    [Serializable]
    public class FOWinFormActionCollection : FOFormActionCollection, FINodeCollection, FINode
    {
        public override string Name { get { return "Win-Form Actions"; } set { } }
    }
}
