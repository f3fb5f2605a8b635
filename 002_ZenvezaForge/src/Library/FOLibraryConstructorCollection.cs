/*
 * Collection of library constructors whose typed Add, AddRange and Remove overloads forward to the
 * base constructor collection; Add returns the base index.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Library
{
    [Serializable]
    public class FOLibraryConstructorCollection : FOConstructorCollection, FINodeCollection, FINode
    {
        public new int Add(FOLibraryConstructor item)
        {
            return base.Add(item);
        }

        public void AddRange(FOLibraryConstructorCollection items)
        {
            base.AddRange(items);
        }

        public new void Remove(FOLibraryConstructor item)
        {
            base.Remove(item);
        }
    }
}
