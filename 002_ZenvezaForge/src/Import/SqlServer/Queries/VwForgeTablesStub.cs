using System;
using System.Linq;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;

namespace Zenveza.Forge.Import.SqlServer.Queries
{
    /// <summary>
    /// One row of the view "VwForgeTables" over the catalog of the imported database: one column
    /// of one user table, with its type and key facts.
    /// </summary>
    [Serializable]
    public class VwForgeTablesStub : DbConnector
    {
        #region Private & Protected Fields

        protected readonly DbField foTableId = new DbField("TableId", System.Data.DbType.Int32, false, false, true, true, false, "");
        protected readonly DbField foSchemaName = new DbField("SchemaName", System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foObjectName = new DbField("ObjectName", System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foColumnId = new DbField("ColumnId", System.Data.DbType.Int32, false, false, true, true, false, "");
        protected readonly DbField foColumnName = new DbField("ColumnName", System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foDataType = new DbField("DataType", System.Data.DbType.String, false, false, true, true, false, "");
        protected readonly DbField foIsNullable = new DbField("IsNullable", System.Data.DbType.Boolean, false, false, true, true, false, "");
        protected readonly DbField foIsPrimaryKey = new DbField("IsPrimaryKey", System.Data.DbType.Boolean, false, false, true, true, false, "");
        protected readonly DbField foIsIdentity = new DbField("IsIdentity", System.Data.DbType.Boolean, false, false, true, true, false, "");
        protected readonly DbField foIsForeignKey = new DbField("IsForeignKey", System.Data.DbType.Boolean, false, false, true, true, false, "");
        protected readonly DbField foPrimaryKeyTable = new DbField("PrimaryKeyTable", System.Data.DbType.String, false, false, true, true, false, "");

        #endregion Private & Protected Fields

        protected override string ConnectionStringId
        {
            get { return "ForgeDb"; }
        }

        /// <summary>
        /// Used when no "ForgeDb" connection string is configured: none, so the connection fails.
        /// </summary>
        protected override string DefaultConnectionString
        {
            get { return ""; }
        }

        public override string TableName
        {
            get { return "VwForgeTables"; }
        }

        public override string TableOwner
        {
            get { return "dbo"; }
        }

        public override DbConnector CleanEntity
        {
            get { return new VwForgeTablesStub(); }
        }

        /// <summary>
        /// The columns of the tables of one schema, or of all schemas when schemaName is null.
        /// </summary>
        public static VwForgeTablesStub[] ListEntity(string schemaName)
        {
            VwForgeTablesStub query = new VwForgeTablesStub();
            query.foSchemaName.Value = schemaName;
            return query.GetEntityInstancesList(query.foSchemaName).Cast<VwForgeTablesStub>().ToArray();
        }

        /// <summary>
        /// The object id of the table.
        /// </summary>
        public int TableId
        {
            get { return ObjectConverter.ToInt32(foTableId.Value); }
            set { this.foTableId.Value = value; }
        }

        public string SchemaName
        {
            get { return ObjectConverter.ToString(foSchemaName.Value); }
            set { this.foSchemaName.Value = value; }
        }

        /// <summary>
        /// The name of the table.
        /// </summary>
        public string ObjectName
        {
            get { return ObjectConverter.ToString(foObjectName.Value); }
            set { this.foObjectName.Value = value; }
        }

        /// <summary>
        /// The id of the column inside its table.
        /// </summary>
        public int ColumnId
        {
            get { return ObjectConverter.ToInt32(foColumnId.Value); }
            set { this.foColumnId.Value = value; }
        }

        public string ColumnName
        {
            get { return ObjectConverter.ToString(foColumnName.Value); }
            set { this.foColumnName.Value = value; }
        }

        /// <summary>
        /// The SQL type name, e.g. "nvarchar".
        /// </summary>
        public string DataType
        {
            get { return ObjectConverter.ToString(foDataType.Value); }
            set { this.foDataType.Value = value; }
        }

        public bool IsNullable
        {
            get { return ObjectConverter.ToBoolean(foIsNullable.Value); }
            set { this.foIsNullable.Value = value; }
        }

        public bool IsPrimaryKey
        {
            get { return ObjectConverter.ToBoolean(foIsPrimaryKey.Value); }
            set { this.foIsPrimaryKey.Value = value; }
        }

        public bool IsIdentity
        {
            get { return ObjectConverter.ToBoolean(foIsIdentity.Value); }
            set { this.foIsIdentity.Value = value; }
        }

        public bool IsForeignKey
        {
            get { return ObjectConverter.ToBoolean(foIsForeignKey.Value); }
            set { this.foIsForeignKey.Value = value; }
        }

        /// <summary>
        /// The table a foreign key refers to, else empty.
        /// </summary>
        public string PrimaryKeyTable
        {
            get { return ObjectConverter.ToString(foPrimaryKeyTable.Value); }
            set { this.foPrimaryKeyTable.Value = value; }
        }
    }
}
