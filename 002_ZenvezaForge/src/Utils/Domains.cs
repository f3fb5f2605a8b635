/*
 * Holds a single static Hashtable, created when the class is first used and shared through the
 * Hash property.
 */
using System.Collections;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Utils
{
    public static class Domains
    {
        private static Hashtable hash = new Hashtable();
        public static Hashtable Hash { get { return Domains.hash; } }
    }
}
