// Stand-in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe): the
// reader hands all reading on to a SQLite reader (Microsoft.Data.Sqlite).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Rows of a <see cref="SqlCeCommand"/>. SQLite only stores integers, reals, text and blobs, so
    /// values are given the .NET type SQL Server Compact would give for the declared column type
    /// (int: Int32, bit: Boolean, datetime: DateTime, uniqueidentifier: Guid, ...). Columns
    /// without a declared type (expressions) use the type of their first value, with integers as
    /// Int32 like SQL Server Compact's COUNT; any other declared type is left to SQLite.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader _reader;
        private readonly SqliteCommand _command;
        private Type[] _types;

        internal SqlCeDataReader(SqliteDataReader reader, SqliteCommand command)
        {
            _reader = reader;
            _command = command;
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return _reader.FieldCount; }
        }

        public override bool HasRows
        {
            get { return _reader.HasRows; }
        }

        public override bool IsClosed
        {
            get { return _reader.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return _reader.RecordsAffected; }
        }

        public override bool Read()
        {
            return _reader.Read();
        }

        public override bool NextResult()
        {
            _types = null;
            return _reader.NextResult();
        }

        /// <summary>
        /// Closing also releases the SQLite command behind the reader.
        /// </summary>
        public override void Close()
        {
            _reader.Close();
            _command.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override string GetName(int ordinal)
        {
            return _reader.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return _reader.GetOrdinal(name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return _reader.GetDataTypeName(ordinal);
        }

        public override Type GetFieldType(int ordinal)
        {
            return MappedType(ordinal) ?? _reader.GetFieldType(ordinal);
        }

        public override object GetValue(int ordinal)
        {
            if (_reader.IsDBNull(ordinal)) return DBNull.Value;
            Type type = MappedType(ordinal);
            try
            {
                if (type == typeof(int))
                {
                    // A value too big for Int32 is returned as Int64 rather than cut.
                    long value = _reader.GetInt64(ordinal);
                    return value >= int.MinValue && value <= int.MaxValue ? (object)(int)value : value;
                }
                if (type == typeof(long)) return _reader.GetInt64(ordinal);
                if (type == typeof(short)) return _reader.GetInt16(ordinal);
                if (type == typeof(byte)) return _reader.GetByte(ordinal);
                if (type == typeof(bool)) return _reader.GetBoolean(ordinal);
                if (type == typeof(DateTime)) return _reader.GetDateTime(ordinal);
                if (type == typeof(decimal)) return _reader.GetDecimal(ordinal);
                if (type == typeof(double)) return _reader.GetDouble(ordinal);
                if (type == typeof(float)) return _reader.GetFloat(ordinal);
                if (type == typeof(Guid)) return _reader.GetGuid(ordinal);
                if (type == typeof(string)) return _reader.GetString(ordinal);
                if (type == typeof(byte[])) return _reader.GetFieldValue<byte[]>(ordinal);
            }
            catch (FormatException)
            {
                // A stored value that does not fit the declared type is returned as stored.
            }
            catch (InvalidCastException)
            {
            }
            catch (OverflowException)
            {
            }
            return _reader.GetValue(ordinal);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
            {
                values[i] = GetValue(i);
            }
            return count;
        }

        public override bool IsDBNull(int ordinal)
        {
            return _reader.IsDBNull(ordinal);
        }

        public override bool GetBoolean(int ordinal)
        {
            return _reader.GetBoolean(ordinal);
        }

        public override byte GetByte(int ordinal)
        {
            return _reader.GetByte(ordinal);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal)
        {
            return _reader.GetChar(ordinal);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return _reader.GetDateTime(ordinal);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return _reader.GetDecimal(ordinal);
        }

        public override double GetDouble(int ordinal)
        {
            return _reader.GetDouble(ordinal);
        }

        public override float GetFloat(int ordinal)
        {
            return _reader.GetFloat(ordinal);
        }

        public override Guid GetGuid(int ordinal)
        {
            return _reader.GetGuid(ordinal);
        }

        public override short GetInt16(int ordinal)
        {
            return _reader.GetInt16(ordinal);
        }

        public override int GetInt32(int ordinal)
        {
            return _reader.GetInt32(ordinal);
        }

        public override long GetInt64(int ordinal)
        {
            return _reader.GetInt64(ordinal);
        }

        public override string GetString(int ordinal)
        {
            return _reader.GetString(ordinal);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        /// <summary>
        /// SQLite's schema table, with DataType set to the types this reader gives.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = _reader.GetSchemaTable();
            if (schema == null || !schema.Columns.Contains("DataType")) return schema;
            schema.Columns["DataType"].ReadOnly = false;
            for (int i = 0; i < schema.Rows.Count && i < FieldCount; i++)
            {
                schema.Rows[i]["DataType"] = GetFieldType(i);
            }
            return schema;
        }

        private Type MappedType(int ordinal)
        {
            if (_types == null) _types = new Type[FieldCount];
            if (_types[ordinal] == null) _types[ordinal] = ClrType(_reader.GetDataTypeName(ordinal)) ?? typeof(DBNull);
            return _types[ordinal] == typeof(DBNull) ? null : _types[ordinal];
        }

        /// <summary>
        /// The .NET type of a SQL Server Compact column type; null for a type it does not have.
        /// "INTEGER", "REAL" and "TEXT" are also what SQLite names an expression's value, which is
        /// why real is read as Double (SQL Server Compact's real is Single).
        /// </summary>
        private static Type ClrType(string declaredType)
        {
            string name = (declaredType ?? "").Trim().ToLowerInvariant();
            int end = name.IndexOfAny(new[] { ' ', '(' });
            if (end > 0) name = name.Substring(0, end);
            switch (name)
            {
                case "int":
                case "integer":
                    return typeof(int);
                case "bigint":
                    return typeof(long);
                case "smallint":
                    return typeof(short);
                case "tinyint":
                    return typeof(byte);
                case "bit":
                case "bool":
                case "boolean":
                    return typeof(bool);
                case "datetime":
                case "datetime2":
                case "smalldatetime":
                case "date":
                    return typeof(DateTime);
                case "numeric":
                case "decimal":
                case "money":
                case "smallmoney":
                    return typeof(decimal);
                case "float":
                case "double":
                case "real":
                    return typeof(double);
                case "uniqueidentifier":
                case "guid":
                    return typeof(Guid);
                case "nvarchar":
                case "nchar":
                case "ntext":
                case "varchar":
                case "char":
                case "text":
                    return typeof(string);
                case "image":
                case "varbinary":
                case "binary":
                case "rowversion":
                case "timestamp":
                    return typeof(byte[]);
                default:
                    return null;
            }
        }
    }
}
