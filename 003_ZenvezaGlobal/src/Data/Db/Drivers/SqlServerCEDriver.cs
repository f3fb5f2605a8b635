/*
 * Adapts the driver abstraction to SQL Server Compact. It builds SqlCe connections and data
 * adapters from the connector's connection string and uses '.' as the catalog separator and '@' as
 * the parameter prefix. Tables go by their bare name, so the owner prefix is stripped from field
 * names and statements. Parameter types fall back to the base mapping except for a few DbTypes.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;

namespace Zenveza.Global.Data.Db.Drivers
{
    internal class SqlServerCEDriver : DbFoDriver
    {
        public override char CatalogSeparatorChar { get { return '.'; } }
        public override char VariableIdentifierChar { get { return '@'; } }

        public override IDbConnection GetConnectionObject(DbConnector connector)
        {
            return new System.Data.SqlServerCe.SqlCeConnection(connector.ConnectionString);
        }

        public override string GetFullName(DbConnector connector)
        {
            return connector.TableName;
        }

        public override string GetIdentCurrentStatement(DbConnector connector)
        {
            // @@IDENTITY gives the last identity value generated on the connection. The column is
            // aliased to the identity field's name so callers can read it by that name.
            return "SELECT @@IDENTITY AS " + connector.IdentityField.Name;
        }

        public override DataAdapter GetDataAdapter(DbConnector connector, string command)
        {
            // This constructor makes the adapter build its own connection from the string instead
            // of using one from GetConnectionObject.
            return new SqlCeDataAdapter(command, connector.ConnectionString);
        }

        public override string CleanFieldName(DbConnector connector, DbField field)
        {
            // With TableOwner "dbo", the name "dbo.Price" becomes "Price". Every occurrence of the
            // owner plus the dot is removed, not just a leading one.
            return field.UnaliasedName.Replace(connector.TableOwner + CatalogSeparatorChar, "");
        }

        public override string CleanStatement(DbConnector connector, string statement)
        {
            // The base cleanup runs first, and then owner prefixes are removed wherever they
            // appear in the statement text.
            return base.CleanStatement(connector, statement).Replace(connector.TableOwner + CatalogSeparatorChar, "");
        }

        public override void SetDataType(System.Data.DbType dbType, IDataParameter param)
        {
            // Binary, Object and SByte map to Image, Byte to TinyInt; every other type uses the
            // base mapping.
            switch (dbType)
            {
                case System.Data.DbType.Binary:
                    ((SqlCeParameter)param).SqlDbType = SqlDbType.Image;
                    break;
                case System.Data.DbType.Byte:
                    ((SqlCeParameter)param).SqlDbType = SqlDbType.TinyInt;
                    break;
                case System.Data.DbType.Object:
                    ((SqlCeParameter)param).SqlDbType = SqlDbType.Image;
                    break;
                case System.Data.DbType.SByte:
                    ((SqlCeParameter)param).SqlDbType = SqlDbType.Image;
                    break;
                default:
                    base.SetDataType(dbType, param);
                    break;
            }
        }
    }
}
