/*
 * Database engines a data source can target; SqlServer is the only member.
 */
using System;
using Zenveza.Forge.Common;
using Zenveza.Forge.DataSource.DB;

namespace Zenveza.Forge.DataSource.DB
{
    [Serializable]
    public enum DatabaseEngineType
    {
        SqlServer = 0x00000000
    }
}
