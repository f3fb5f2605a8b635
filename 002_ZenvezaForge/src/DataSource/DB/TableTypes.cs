/*
 * Kinds of database object, numbered from one, so the default zero names none.
 */
using System;

namespace Zenveza.Forge.DataSource.DB
{
    [Serializable]
    public enum TableTypes
    {
        UserTable           = 0x00000001,
        UserView            = 0x00000002,
        UserStoredProcedure = 0x00000003
    }
}
