/*
 * Contract for any node that exposes a readable and writable name.
 */
using System;

namespace Zenveza.Forge.Common
{
    public interface FINode
    {
        String Name { get; set; }
    }
}
