// Stand-in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe): the
// transaction hands all real work on to a SQLite transaction (Microsoft.Data.Sqlite).
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A local transaction on a <see cref="SqlCeConnection"/>. Commands run on that connection
    /// join it until it is committed, rolled back or disposed.
    /// </summary>
    public sealed class SqlCeTransaction : DbTransaction
    {
        private SqlCeConnection _connection;
        private SqliteTransaction _inner;
        private readonly IsolationLevel _isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            _connection = connection;
            _inner = inner;
            _isolationLevel = isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel;
        }

        internal SqliteTransaction Inner
        {
            get { return _inner; }
        }

        /// <summary>
        /// Null once the transaction is completed.
        /// </summary>
        public new SqlCeConnection Connection
        {
            get { return _connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return _isolationLevel; }
        }

        public override void Commit()
        {
            Pending().Commit();
            Complete();
        }

        public override void Rollback()
        {
            Pending().Rollback();
            Complete();
        }

        /// <summary>
        /// Disposing a transaction still pending rolls it back.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _inner != null)
            {
                _inner.Dispose();
                Complete();
            }
            base.Dispose(disposing);
        }

        private SqliteTransaction Pending()
        {
            if (_inner == null)
                throw new InvalidOperationException("This SqlCeTransaction has completed; it is no longer usable.");
            return _inner;
        }

        private void Complete()
        {
            _inner = null;
            if (_connection != null && _connection.ActiveTransaction == this) _connection.ActiveTransaction = null;
            _connection = null;
        }
    }
}
