// Stand-in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe): the
// parameter is handed on to SQLite as a Microsoft.Data.Sqlite parameter when its command runs.
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// An input parameter. DbType and SqlDbType are kept in step; when neither is set they follow
    /// the value. SQLite binds the value by its .NET type (byte[] as BLOB, Guid and DateTime as
    /// text, bool as 0/1), so the declared type does not change what is stored.
    /// </summary>
    public sealed class SqlCeParameter : DbParameter
    {
        private string _parameterName = "";
        private string _sourceColumn = "";
        private object _value;
        private SqlDbType? _sqlDbType;

        public SqlCeParameter()
        {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public SqlCeParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType) : this()
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType)
        {
            Size = size;
        }

        public SqlDbType SqlDbType
        {
            get { return _sqlDbType ?? ToSqlDbType(InferDbType(_value)); }
            set { _sqlDbType = value; }
        }

        public override DbType DbType
        {
            get { return ToDbType(SqlDbType); }
            set { _sqlDbType = ToSqlDbType(value); }
        }

        public override void ResetDbType()
        {
            _sqlDbType = null;
        }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return _parameterName; }
            set { _parameterName = value ?? ""; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override string ToString()
        {
            return ParameterName;
        }

        /// <summary>
        /// The SQLite parameter bound when the command runs; null is sent as NULL.
        /// </summary>
        internal SqliteParameter ToSqlite()
        {
            return new SqliteParameter(ParameterName, _value ?? DBNull.Value);
        }

        private static DbType InferDbType(object value)
        {
            if (value == null || value == DBNull.Value) return DbType.String;
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Single: return DbType.Single;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.DateTime: return DbType.DateTime;
                case TypeCode.String: return DbType.String;
            }
            if (value is Guid) return DbType.Guid;
            if (value is byte[]) return DbType.Binary;
            return DbType.Object;
        }

        /// <summary>
        /// SQL Server Compact has Unicode strings only, so ANSI types map to their N types; types it
        /// lacks (unsigned, time, ...) map to the nearest one it has.
        /// </summary>
        private static SqlDbType ToSqlDbType(DbType type)
        {
            switch (type)
            {
                case DbType.Binary: return SqlDbType.VarBinary;
                case DbType.Boolean: return SqlDbType.Bit;
                case DbType.Byte: return SqlDbType.TinyInt;
                case DbType.Currency: return SqlDbType.Money;
                case DbType.Date:
                case DbType.DateTime:
                case DbType.DateTime2:
                case DbType.DateTimeOffset:
                case DbType.Time: return SqlDbType.DateTime;
                case DbType.Decimal:
                case DbType.VarNumeric: return SqlDbType.Decimal;
                case DbType.Double: return SqlDbType.Float;
                case DbType.Guid: return SqlDbType.UniqueIdentifier;
                case DbType.Int16:
                case DbType.SByte: return SqlDbType.SmallInt;
                case DbType.Int32:
                case DbType.UInt16: return SqlDbType.Int;
                case DbType.Int64:
                case DbType.UInt32:
                case DbType.UInt64: return SqlDbType.BigInt;
                case DbType.Single: return SqlDbType.Real;
                case DbType.AnsiStringFixedLength:
                case DbType.StringFixedLength: return SqlDbType.NChar;
                case DbType.Object: return SqlDbType.Image;
                default: return SqlDbType.NVarChar;
            }
        }

        private static DbType ToDbType(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.BigInt: return DbType.Int64;
                case SqlDbType.Binary:
                case SqlDbType.Image:
                case SqlDbType.Timestamp:
                case SqlDbType.VarBinary: return DbType.Binary;
                case SqlDbType.Bit: return DbType.Boolean;
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return DbType.DateTime;
                case SqlDbType.Decimal: return DbType.Decimal;
                case SqlDbType.Float: return DbType.Double;
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return DbType.Currency;
                case SqlDbType.NChar:
                case SqlDbType.Char: return DbType.StringFixedLength;
                case SqlDbType.Real: return DbType.Single;
                case SqlDbType.SmallInt: return DbType.Int16;
                case SqlDbType.TinyInt: return DbType.Byte;
                case SqlDbType.UniqueIdentifier: return DbType.Guid;
                default: return DbType.String;
            }
        }
    }
}
