// Stand-in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe): the
// command carries SQL Server Compact SQL over to SQLite and hands it on to Microsoft.Data.Sqlite.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A SQL statement run on a <see cref="SqlCeConnection"/>. Each run builds a fresh SQLite
    /// command, so the text, parameters and transaction may change freely between runs.
    /// </summary>
    public sealed class SqlCeCommand : DbCommand
    {
        /// <summary>
        /// String literals are matched first so nothing inside them is rewritten.
        /// </summary>
        private static readonly Regex carryOver = new Regex(
            @"(?<n>\bN)?'(?:[^']|'')*'" +
            @"|(?<identity>@@IDENTITY\b)" +
            @"|\b(?:INT|INTEGER|BIGINT)(?<column>(?:\s+(?:NOT\s+NULL\b|PRIMARY\s+KEY\b|IDENTITY\b(?:\s*\([^)]*\))?))+)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private readonly SqlCeParameterCollection _parameters = new SqlCeParameterCollection();
        private string _commandText = "";

        public SqlCeCommand()
        {
            CommandType = CommandType.Text;
            CommandTimeout = 30;
            UpdatedRowSource = UpdateRowSource.Both;
            DesignTimeVisible = true;
        }

        public SqlCeCommand(string commandText) : this()
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText)
        {
            Connection = connection;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction) : this(commandText, connection)
        {
            Transaction = transaction;
        }

        /// <summary>
        /// Returns the text as set, in SQL Server Compact SQL.
        /// </summary>
        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        [Browsable(false)]
        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeConnection Connection { get; set; }

        public new SqlCeTransaction Transaction { get; set; }

        public new SqlCeParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlCeTransaction)value; }
        }

        public new SqlCeParameter CreateParameter()
        {
            return new SqlCeParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Read through <see cref="SqlCeDataReader"/>, so the value has the column's SQL Server
        /// Compact type (an int column gives Int32); null when there is no row.
        /// </summary>
        public override object ExecuteScalar()
        {
            using (SqlCeDataReader reader = ExecuteReader())
            {
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
            }
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = ToSqliteCommand();
            try
            {
                return new SqlCeDataReader(command.ExecuteReader(behavior), command);
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        /// <summary>
        /// The SQLite command for one run. It always joins the transaction pending on the
        /// connection, which SQLite requires; a command whose Transaction was left unset or already
        /// completed still runs.
        /// </summary>
        private SqliteCommand ToSqliteCommand()
        {
            if (Connection == null)
                throw new InvalidOperationException("The Connection property has not been initialized.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open connection; the connection's current state is " + Connection.State + ".");

            SqliteCommand command = Connection.Inner.CreateCommand();
            command.CommandText = CommandType == CommandType.TableDirect ? "SELECT * FROM [" + CommandText + "]" : ToSqlite(CommandText);
            command.CommandTimeout = CommandTimeout;
            command.Transaction = Connection.ActiveTransaction == null ? null : Connection.ActiveTransaction.Inner;
            foreach (SqlCeParameter parameter in _parameters)
            {
                command.Parameters.Add(parameter.ToSqlite());
            }
            return command;
        }

        /// <summary>
        /// Carries SQL Server Compact SQL over to SQLite: @@IDENTITY becomes last_insert_rowid()
        /// (the last row id inserted on this connection), N'text' becomes 'text', and an int column
        /// declared both IDENTITY(seed, step) and PRIMARY KEY (in either order, NOT NULL allowed)
        /// becomes "INTEGER PRIMARY KEY AUTOINCREMENT"; seed and step are not carried over.
        /// [Bracketed] names are already understood by SQLite.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            return carryOver.Replace(sql, match =>
            {
                if (match.Groups["identity"].Success) return "last_insert_rowid()";
                if (match.Groups["column"].Success)
                {
                    string column = match.Groups["column"].Value.ToUpperInvariant();
                    return column.Contains("IDENTITY") && column.Contains("PRIMARY") ? "INTEGER PRIMARY KEY AUTOINCREMENT" : match.Value;
                }
                return match.Groups["n"].Success ? match.Value.Substring(1) : match.Value;
            });
        }
    }
}
