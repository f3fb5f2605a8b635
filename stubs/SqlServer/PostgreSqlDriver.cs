// Stands in for Zenveza.Global's SqlServerDriver (SqlClient on SQL Server): hands DbConnector's
// statements, as DbFoDriver writes them, to PostgreSQL through Npgsql. What those statements use
// from SQL Server is given on the PostgreSQL side (SqlServerFunctions.sql: IDENT_CURRENT); the
// '@' parameter prefix, the quoted "owner"."table" names and the unquoted column names run there
// as they are. Chosen by the appSetting
//   IDbFoDriver = "Zenveza.Stubs.SqlServer.PostgreSqlDriver, Zenveza.Stubs.SqlServer".
using System.Data;
using System.Data.Common;
using Npgsql;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Data.Db.Drivers;

namespace Zenveza.Stubs.SqlServer
{
    // Database Specific flavor
    public class PostgreSqlDriver : DbFoDriver
    {
        public override char CatalogSeparatorChar
        {
            get { return '.'; }
        }

        public override char VariableIdentifierChar
        {
            get { return '@'; }
        }

        public override IDbConnection GetConnectionObject(DbConnector connector)
        {
            return new NpgsqlConnection(connector.ConnectionString);
        }

        public override DataAdapter GetDataAdapter(DbConnector connector, string command)
        {
            return new NpgsqlDataAdapter(command, connector.ConnectionString);
        }
    }
}
