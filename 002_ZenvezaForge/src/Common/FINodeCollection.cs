/*
 * Node collection that also reports the element type it is meant to hold.
 */
using System;

namespace Zenveza.Forge.Common
{
    public interface FINodeCollection : FINode
    {
        Type StrongType { get; }
    }
}
