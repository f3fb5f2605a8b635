/*
 * Kinds of project that can be chosen, numbered from zero with Library as the default.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Serializable]
    public enum FOProjectType
    {
        Library     = 0x00000000,
        WebService	= 0x00000001,
        WinService	= 0x00000002,
        WinForm		= 0x00000003,
        WebForm		= 0x00000004,
        Console		= 0x00000005
    }
}
