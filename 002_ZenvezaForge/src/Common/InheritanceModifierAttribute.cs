/*
 * Flags enum of inheritance modifiers; None is bit one rather than zero, so a zero value matches
 * no named member.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Flags]
    public enum InheritanceModifierAttribute
    {
        None		= 0x00000001,
        Override	= 0x00000002,
        Virtual		= 0x00000004,
        Abstract	= 0x00000008,
        Static		= 0x00000010,
        Sealed		= 0x00000020,
        New			= 0x00000040
    }
}
