/*
 * Supplies the SQL Server specifics for DbFoDriver. A '.' separates catalog parts and '@' prefixes
 * parameters. Connections and data adapters come from SqlClient, built on the connector's
 * connection string, and the adapter opens its own connection rather than one from
 * GetConnectionObject.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Zenveza.Global.Data.Db.Drivers
{
    // Database Specific flavor
    internal class SqlServerDriver : DbFoDriver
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
            return new SqlConnection(connector.ConnectionString);
        }

        public override DataAdapter GetDataAdapter(DbConnector connector, string command)
        {
            return new SqlDataAdapter(command, connector.ConnectionString);
        }
    }
}
