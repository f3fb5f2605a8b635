/*
 * Flags enum of access modifiers, each on its own bit so values can combine.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Flags]
    public enum AccessModifierAttribute
    {
        Public		= 0x00000001,
        Protected	= 0x00000002,
        Private		= 0x00000004,
        Internal	= 0x00000008
    }
}
