// Stand-in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe): the
// connection hands all real work on to SQLite through Microsoft.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A connection to a database file. The "Data Source=file.sdf" connection string of SQL
    /// Server Compact opens that file as a SQLite database (created when missing).
    /// </summary>
    public sealed class SqlCeConnection : DbConnection
    {
        private readonly SqliteConnection _inner = new SqliteConnection();
        private string _connectionString = "";

        /// <summary>
        /// Picks the native SQLite library (the system's libsqlite3) once per process, before the
        /// first SQLite connection is made.
        /// </summary>
        static SqlCeConnection()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner
        {
            get { return _inner; }
        }

        /// <summary>
        /// The transaction begun on this connection and not yet committed or rolled back.
        /// </summary>
        internal SqlCeTransaction ActiveTransaction { get; set; }

        /// <summary>
        /// Keeps the SQL Server Compact text as given; only the SQLite equivalent is handed on.
        /// </summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (State != ConnectionState.Closed)
                    throw new InvalidOperationException("The ConnectionString cannot be changed while the connection is open.");
                _connectionString = value ?? "";
                _inner.ConnectionString = ToSqliteConnectionString(_connectionString);
            }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get { return new SqliteConnectionStringBuilder(_inner.ConnectionString).DataSource; }
        }

        public override string ServerVersion
        {
            get { return _inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return _inner.State; }
        }

        public override void Open()
        {
            _inner.Open();
        }

        /// <summary>
        /// A transaction still pending is rolled back, as closing ends it.
        /// </summary>
        public override void Close()
        {
            if (ActiveTransaction != null) ActiveTransaction.Dispose();
            _inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("SQL Server Compact has one database per file.");
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// SQLite runs every transaction serializable, whatever level is asked for.
        /// </summary>
        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (ActiveTransaction != null)
                throw new InvalidOperationException("The connection already has a pending transaction.");
            ActiveTransaction = new SqlCeTransaction(this, _inner.BeginTransaction(), isolationLevel);
            return ActiveTransaction;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the data source and a read-only mode; the
        /// other SQL Server Compact keywords (password, size limits, locale...) have no SQLite
        /// meaning and are dropped. Foreign keys are enforced, as in SQL Server Compact, and
        /// connections are not pooled, so Close really releases the file.
        /// </summary>
        internal static string ToSqliteConnectionString(string connectionString)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            SqliteConnectionStringBuilder target = new SqliteConnectionStringBuilder { Pooling = false, ForeignKeys = true };
            object value;

            if (source.TryGetValue("Data Source", out value) || source.TryGetValue("DataSource", out value))
                target.DataSource = ToFilePath(Convert.ToString(value));

            if ((source.TryGetValue("Mode", out value) || source.TryGetValue("File Mode", out value))
                && Convert.ToString(value).Replace(" ", "").Equals("ReadOnly", StringComparison.OrdinalIgnoreCase))
                target.Mode = SqliteOpenMode.ReadOnly;

            return target.ConnectionString;
        }

        /// <summary>
        /// Expands |DataDirectory| (the AppDomain's "DataDirectory", else the application folder)
        /// and, off Windows, turns the Windows separators of "|DataDirectory|\file.sdf" into '/'.
        /// </summary>
        private static string ToFilePath(string dataSource)
        {
            const string macro = "|DataDirectory|";
            string path = dataSource.Trim();
            if (Path.DirectorySeparatorChar != '\\') path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (path.StartsWith(macro, StringComparison.OrdinalIgnoreCase))
            {
                string directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(directory)) directory = AppDomain.CurrentDomain.BaseDirectory;
                path = Path.Combine(directory, path.Substring(macro.Length).TrimStart('/', '\\'));
            }
            return path;
        }
    }
}
