/*
 * Narrows FOClassCollection's add, add-range and remove members to FOLibraryClass; lookups use the
 * inherited FOClass indexers.
 */
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Library
{
    [System.Serializable]
    public class FOLibraryClassCollection : FOClassCollection
    {
        public int Add(FOLibraryClass item) { return base.Add(item); }

        public void AddRange(FOLibraryClassCollection items) { base.AddRange(items); }

        public void Remove(FOLibraryClass item) { base.Remove(item); }
    }
}
