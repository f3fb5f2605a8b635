/*
 * Maps a table-backed entity onto ADO.NET: subclasses declare DbField instance fields, which are
 * found by reflection, and a driver type chosen from configuration turns them into select, count,
 * insert, update and delete SQL. Connections and transactions sit in static Hashtables keyed by
 * connection string, so all instances with the same string share them. A single static command is
 * claimed by GetCommand and freed by ResetCommand, and each operation must free it before the next
 * can proceed. Save chooses Insert or Update from IsNew, which loading clears and Remove sets
 * again. Failures go to the static Error event, the Log and OperationResult values.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db.Drivers;
using Zenveza.Global.Exceptions;
using Zenveza.Global.Utils;

#endregion

namespace Zenveza.Global.Data.Db
{
    /// <summary>
    /// Abstract DataConnector class for handling DataBases connections.
    /// </summary>
    [Serializable]
    public abstract class DbConnector : DataConnector
    {
        #region Protected Fields

        protected static IDbCommand command;

        protected static IDbConnection connection;

        #endregion

        #region Private Fields

        /// <summary>
        /// Connection string entry cached by ConnectionString once it is found in configuration.
        /// NewConnectionObject reads its ProviderName to pick a provider factory. It stays null
        /// when only DefaultConnectionString applied.
        /// </summary>
        private ConnectionStringSettings _settings;

        /// <summary>
        /// Driver built in the protected constructor. It produces every SQL text, cleaned field
        /// name, parameter type and fallback connection object here, and it holds the SQL
        /// error-number lists that TreatErrorMessage and IsOperationMessage test against.
        /// </summary>
        protected readonly DbFoDriver _forgeDriver;

        /// <summary>
        /// Filled by IdentityField on the first read that finds an identity field.
        /// </summary>
        private DbField _identityField;

        /// <summary>
        /// Backing delegate of the static Error event. Because it is static, handlers added once
        /// receive errors from every connector instance. OnError returns without doing anything
        /// while it is null.
        /// </summary>
        private static ErrorEventHandler m_Error;

        /// <summary>
        /// Holds the IsPrimaryKey fields, built on the first Ruid read and never rebuilt
        /// afterwards.
        /// </summary>
        private DbField[] ruid;

        /// <summary>
        /// The one command shared by all instances and threads. GetCommand waits until it is null
        /// and then fills it, and ResetCommand sets it back to null. GetCount assigns it directly,
        /// GetIdentityValue reuses it, and OnError reads its text and parameters.
        /// </summary>
        private static IDbCommand cmd;
        /// <summary>
        /// Serializes the wait-and-claim in GetCommand, so two callers cannot both see a null
        /// command and both create one.
        /// </summary>
        private static readonly object commandLock = new object();
        /// <summary>
        /// Connection this instance created. When HandlePooling is false it stays the instance's
        /// own connection for later reads. ResetObjects sets it back to null.
        /// </summary>
        protected IDbConnection _Connection;

        #endregion

        #region Protected Abstract Properties

        /// <summary>
        /// Key prefix for the connection string entry. The DbMode config value is appended to it:
        /// an id "Main" with DbMode "Test" looks up "MainTest", and with no DbMode it looks up
        /// "Main".
        /// </summary>
        protected abstract string ConnectionStringId
        {
            get;
        }

        /// <summary>
        /// Returned by ConnectionString only when no configured entry exists under the composed
        /// key.
        /// </summary>
        protected abstract string DefaultConnectionString
        {
            get;
        }

        #endregion

        #region Public Abstract Properties

        /// <summary>
        /// Besides naming the table, it is used by LoadConnector as a column prefix when matching
        /// another connector's fields, and by ConfigVariableName and the error messages.
        /// </summary>
        public abstract string TableName
        {
            get;
        }

        public abstract string TableOwner
        {
            get;
        }

        /// <summary>
        /// Read once per loaded row by GetEntityInstance and GetEntityInstancesList, so it has to
        /// give a fresh empty instance on each read. The list also takes its runtime type for the
        /// returned array.
        /// </summary>
        public abstract DbConnector CleanEntity
        {
            get;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Copies values from each DbConnector in the model whose runtime type equals this one's
        /// exactly; subclasses and base types do not match. With several matches they are loaded in
        /// turn, and a later one overwrites any field it also holds.
        /// </summary>
        public DbConnector(DataObjectModelBase model)
            : this()
        {
            foreach (
                DbConnector e in
                    model.DataObjects.OfType<DbConnector>().Where(row => row.GetType() == GetType()))
            {
                LoadConnector(e);
            }
        }


        /// <summary>
        /// Fills from the reader's current row, so the caller must already have advanced it with
        /// Read.
        /// </summary>
        public DbConnector(IDataReader dr) : this()
        {
            FillEntity(dr);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Cache of this instance's DbField objects, filled by the Fields getter on its first read.
        /// </summary>
        private readonly List<DbField> _fields = new List<DbField>();
        /// <summary>
        /// True until a load or a successful insert. Save reads it to choose Insert or Update.
        /// </summary>
        protected bool _isNew = true;
        private bool handlePooling = true;
        /// <summary>
        /// Static map from connection string to connection, shared by all subclasses and threads.
        /// Connection adds entries and ResetObjects closes and removes them.
        /// </summary>
        protected static Hashtable connectionPool = new Hashtable();
        /// <summary>
        /// Static map holding at most one transaction per connection string. It is read and written
        /// only through _Transaction, except in ResetObjects.
        /// </summary>
        protected static Hashtable transactionPool = new Hashtable();

        #endregion

        #region Constructor

        /// <summary>
        /// The driver type name is read from the config key "IDbFoDriver" plus DbMode, so DbMode
        /// "Test" reads "IDbFoDriverTest". SqlServerDriver is used when that key is missing. The
        /// true argument lets a non-public parameterless constructor be used, and an unknown type
        /// name makes construction throw.
        /// </summary>
        protected DbConnector()
        {
            _forgeDriver =
                (DbFoDriver)
                    (Activator.CreateInstance(Type.GetType(Utilities.ReadConfigValue("IDbFoDriver" + Utilities.ReadConfigValue("DbMode", ""),
                        "Zenveza.Global.Data.Db.Drivers.SqlServerDriver")), true));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads each field of this instance from a matching field of another connector, reading
        /// through that connector's case-insensitive indexer. Fields with no match keep their
        /// current values.
        /// </summary>
        public virtual void LoadConnector(DbConnector row)
        {
            foreach (DbField field in Fields)
            {
                // Three names are tried in order. With this TableName "Order", field "Id" tries
                // row["OrderId"] and then row["Id"]. With row.TableName "Customer", field
                // "CustomerName" tries "OrderCustomerName", then "Name", then "CustomerName".
                if (row[TableName + field.Name] != null)
                {
                    field.LoadData(row[TableName + field.Name]);
                    if (field.IsIdentity) _isNew = false;
                }
                else if (field.Name.StartsWith(row.TableName) && row[field.Name.Substring(row.TableName.Length)]
                                                                 != null)
                {
                    field.LoadData(row[field.Name.Substring(row.TableName.Length)]);
                    if (field.IsIdentity) _isNew = false;
                }
                else if (row[field.Name] != null)
                {
                    field.LoadData(row[field.Name]);
                    if (field.IsIdentity) _isNew = false;
                }
            }
            // Any load counts as an existing row unless a primary key holds an int at or below
            // zero. For example, Id 0 marks it new again, while null, DBNull and non-int keys
            // leave it existing.
            _isNew = false;
            foreach (
                DbField field in
                    Ruid.Where(field => field.Value != DBNull.Value && field.Value != null)
                        .Where(field => field.Value is int)
                        .Where(field => (int) field.Value <= 0))
            {
                _isNew = true;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Add and remove swap the delegate with compare-exchange loops, so concurrent
        /// subscriptions from different threads do not lose each other without taking a lock.
        /// </summary>
        public static event ErrorEventHandler Error
        {
            add
            {
                ErrorEventHandler handler = m_Error;
                ErrorEventHandler currentHandler;
                // Repeats when another thread replaced m_Error between the read and the exchange.
                // The combine or remove is then redone on the newer delegate.
                do
                {
                    currentHandler = handler;
                    ErrorEventHandler newHandler = (ErrorEventHandler) Delegate.Combine(currentHandler, value);
                    handler = Interlocked.CompareExchange(ref m_Error, newHandler, currentHandler);
                } while (handler != currentHandler);
            }
            remove
            {
                ErrorEventHandler handler = m_Error;
                ErrorEventHandler currentHandler;
                do
                {
                    currentHandler = handler;
                    ErrorEventHandler newHandler = (ErrorEventHandler) Delegate.Remove(currentHandler, value);
                    handler = Interlocked.CompareExchange(ref m_Error, newHandler, currentHandler);
                } while (handler != currentHandler);
            }
        }

        /// <summary>
        /// Errors whose SQL number appears in any driver list are never raised here; they reach
        /// callers only as friendly text through TreatErrorMessage. For other errors, the shared
        /// command's details are recorded before the handlers run, and they receive the translated
        /// message.
        /// </summary>
        protected virtual void OnError(EventArgs e, Exception ex)
        {
            if (m_Error == null || IsOperationMessage(ex)) return;

            // Reads the shared static command, so the recorded text is whatever statement holds it
            // at that moment. Parameters are formatted one per line as a tab followed by
            // "[name]-[value]".
            if (cmd != null && !string.IsNullOrEmpty(cmd.CommandText))
            {
                LastStatement = cmd.CommandText;
                LastCommandInformation = cmd.Parameters.Cast<IDbDataParameter>().Aggregate("",
                    (current,
                        param) =>
                        current + ("\t[" + param.ParameterName + "]-[" + param.Value + "]\r\n"));
            }

            string myMessage = TreatErrorMessage(ex);
            m_Error(this, e, ex, myMessage);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The key is ConnectionStringId plus DbMode. Outside a web request (HttpContext.Current
        /// null) the first call tries ConfigurationManager and then the exe configuration file.
        /// Inside a request only ConfigurationManager is read. Once _settings is set, later calls
        /// return it directly.
        /// </summary>
        public virtual string ConnectionString
        {
            get
            {
                if (_settings == null)
                {
                    if (HttpContext.Current == null)
                    {
                        _settings = ConfigurationManager.ConnectionStrings[ConnectionStringId + Utilities.ReadConfigValue("DbMode", "")]
                                    ??
                                    ConfigurationManager.OpenExeConfiguration(
                                        ConfigurationUserLevel.None)
                                        .ConnectionStrings.ConnectionStrings[
                                        ConnectionStringId + Utilities.ReadConfigValue("DbMode", "")];
                    }
                }
                else
                {
                    return _settings.ConnectionString;
                }

                // On the first call the value returned comes from
                // ConfigurationManager.ConnectionStrings or from DefaultConnectionString. An entry
                // cached only from the exe configuration is returned from the next call on.
                if (ConfigurationManager.ConnectionStrings[ConnectionStringId + Utilities.ReadConfigValue("DbMode", "")] != null)
                    _settings = ConfigurationManager.ConnectionStrings[ConnectionStringId + Utilities.ReadConfigValue("DbMode", "")];

                return ConfigurationManager.ConnectionStrings[ConnectionStringId + Utilities.ReadConfigValue("DbMode", "")] != null ?
                    ConfigurationManager.ConnectionStrings[ConnectionStringId + Utilities.ReadConfigValue("DbMode", "")].ConnectionString
                    :
                    DefaultConnectionString;
            }
        }

        protected virtual char CatalogSeparatorChar
        {
            get { return _forgeDriver.CatalogSeparatorChar; }
        }

        protected virtual char VariableIdentifierChar
        {
            get { return _forgeDriver.VariableIdentifierChar; }
        }

        /// <summary>
        /// Builds a new, unopened connection. The Connection property opens it.
        /// </summary>
        protected IDbConnection NewConnectionObject
        {
            get
            {
                // Read first because this getter fills _settings, which the provider lookup below
                // depends on.
                string connectionString = ConnectionString;
                Log.Debug("Loading connection for connection string id [" + ConnectionStringId + "]");

                // Column 2 of the DbProviderFactories table is the invariant name. A registered
                // ProviderName gets a connection from that factory. An unregistered provider or
                // missing settings falls back to the driver's own connection object.
                IDbConnection conn = _settings == null ? null : DbProviderFactories.GetFactoryClasses().Rows.Cast<DataRow>().FirstOrDefault(r => r[2].Equals(_settings.ProviderName)) != null
                 ? DbProviderFactories.GetFactory(_settings.ProviderName).CreateConnection() : null;
                if (conn != null) conn.ConnectionString = connectionString;
                else
                    conn = _forgeDriver.GetConnectionObject(this);

                return conn;
            }
        }

        /// <summary>
        /// Tells if the object has identity behavior
        /// </summary>
        public virtual bool HasIdentityField
        {
            get
            {
                return IdentityField != null;
            }
        }

        /// <summary>
        /// A new row gives the bracketed NewRecord message. Otherwise the key values are joined
        /// with commas, so keys 12 and 3 give "12,3", and an entity with no key fields gives an
        /// empty string.
        /// </summary>
        public override string OUID
        {
            get
            {
                if (IsNew) return Utilities.SquareBracket(Messages.NewRecord);

                string r = "";
                foreach (DbField field in Ruid)
                {
                    if (!string.IsNullOrEmpty(r)) r += ',';
                    r += field.Value;
                }
                return r;
            }
        }

        /// <summary>
        /// True shares one connection per connection string through the static pool. False gives
        /// each instance its own connection in _Connection.
        /// </summary>
        public virtual bool HandlePooling
        {
            get { return handlePooling; }
            set { handlePooling = value; }
        }

        // Command
        public IDbCommand GetCommand()
        {
            // One caller at a time waits for and claims the shared command.
            lock (commandLock)
            {
                // Waits in 20 ms steps while another caller holds the shared command. The lock
                // stays held the whole time, so later callers queue on commandLock, and the wait
                // ends only when cmd is set back to null.
                while (cmd != null)
                {
                    Thread.Sleep(20);
                }
                // Reading Connection opens, or reuses, the connection for this instance's
                // connection string before the command is created on it.
                cmd = Connection.CreateCommand();
            }

            lock (cmd)
            {
                try
                {
                    // Enlists the command in the transaction pooled for this connection string, or
                    // in none when that slot is empty. If the provider rejects it, the error is
                    // reported and the pooled slot is cleared.
                    cmd.Transaction = _Transaction;
                }
                catch (Exception ex)
                {
                    OnError(new EventArgs(), ex);
                    _Transaction = null;
                }
            }

            // Retry and Loop until we have a command
            if (cmd == null) return GetCommand();
            else
                return cmd;
        }

        /// <summary>
        /// Shared per-connection-string transaction slot. The setter adds the value on the first
        /// set. After that, a non-null value fills only an empty slot, and any other set clears the
        /// slot. For example, with T1 stored, setting T2 leaves null rather than T2.
        /// </summary>
        protected virtual IDbTransaction _Transaction
        {
            get
            {
                lock (transactionPool)
                {
                    if (transactionPool.ContainsKey(ConnectionString))
                    {
                        return transactionPool[ConnectionString] as IDbTransaction;
                    }
                    return null;
                }
            }
            set
            {
                if (!transactionPool.ContainsKey(ConnectionString)) transactionPool.Add(ConnectionString, value);
                else if (transactionPool[ConnectionString] == null && value != null) transactionPool[ConnectionString] = value;
                else transactionPool[ConnectionString] = null;
            }
        }

        /// <summary>
        /// Public view of the pooled transaction. The lock guards only the read of the slot.
        /// </summary>
        public virtual IDbTransaction Transaction
        {
            get
            {
                if (_Transaction != null)
                {
                    lock (_Transaction)
                    {
                        return _Transaction;
                    }
                }
                else return null;
            }
        }

        // Command
        protected virtual void ResetCommand(IDbCommand _Command)
        {
            if (_Command != null)
            {
                // Disposes the given command even when it is no longer the shared one, so callers
                // must not use it after this call.
                _Command.Dispose();
            }
            // Releases the shared command only when it is the one given, so a late reset does not
            // free another caller's command.
            Interlocked.CompareExchange(ref cmd, null, _Command);
        }

        // Connection
        public virtual IDbConnection Connection
        {
            // Opens any connection that is not already connecting, executing, fetching or open, so
            // a closed pooled connection is reopened here. If opening fails, the error is reported
            // and rethrown only when no Error handler is subscribed; otherwise it is logged and
            // the unopened connection is returned.
            get
            {
                IDbConnection conn = null;
                lock (connectionPool)
                {
                    if (HandlePooling)
                    {
                        if (connectionPool.Contains(ConnectionString))
                        {
                            conn = (IDbConnection)connectionPool[ConnectionString];
                        }
                        else
                        {
                            // The first pooled read for a connection string creates the
                            // connection, stores it as this instance's own and adds it to the
                            // pool. Later instances with the same string get the pooled one.
                            _Connection = NewConnectionObject;
                            conn = _Connection;
                            connectionPool.Add(ConnectionString, conn);
                        }
                    }
                    else if (!HandlePooling)
                    {
                        // Without pooling, the connection is created once and then reused on each
                        // later read.
                        conn = _Connection ?? (_Connection = NewConnectionObject);
                    }

                    if (conn != null)
                        if (conn.State != ConnectionState.Connecting &&
                            conn.State != ConnectionState.Executing &&
                            conn.State != ConnectionState.Fetching &&
                            conn.State != ConnectionState.Open)
                        {
                            // Open Connection
                            try
                            {
                                conn.Open();
                            }

                            catch (Exception ex)
                            {
                                OnError(null, ex);
                                if (m_Error == null) throw;
                                Log.Debug("CONNECT error: ", ex);
                            }
                        }
                }

                return conn;
            }
        }

        /// <summary>
        /// Check if the object has changed
        /// </summary>
        public override bool HasChanged
        {
            get
            {
                // A new row always counts as changed. An existing one counts as changed when any
                // field reports a change.
                return IsNew || Fields.Any(item => item.HasChanged);
            }
        }

        #endregion

        // Transaction

        #region Public methods

        public static OperationResult HandleSaveInTransaction(DbConnectorCollection entities)
        {
            return HandleSaveInTransaction(entities.ToArray());
        }

        /// <summary>
        /// Saves several entities as one unit. Entities with the same connection string share one
        /// pooled transaction, so the first begins it and the rest find it already there. Saving
        /// stops at the first result with errors, and the value returned is the result of the last
        /// Save that ran. With no entities it returns null.
        /// </summary>
        public static OperationResult HandleSaveInTransaction(params DbConnector[] entities)
        {
            OperationResult result = null;

            foreach (DbConnector entity in entities)
                if (entity.Transaction == null) entity.BeginTransaction();

            foreach (DbConnector entity in entities)
            {
                // Locking the pooled connection and then the transaction serializes saves made on
                // one shared connection.
                lock (entity.Connection)
                {
                    // A transaction that could not begin was reported; the save then runs without it.
                    lock (entity.Transaction ?? (object)entity)
                    {
                        result = entity.Save();
                        if (result.HasErrors)
                        {
                            break;
                        }
                    }
                }
            }

            // The filter tests the shared result, not each entity, so either every entity gets
            // commit or rollback or none does. For entities sharing a pooled transaction, the
            // first call clears the slot and later calls find nothing to commit.
            foreach (DbConnector entity in entities.Where(entity => result != null))
            {
                entity.CommitTransaction(!result.HasErrors);
            }

            return result;
        }

        public virtual void BeginTransaction()
        {
            try
            {
                // Begins only when the pooled slot is empty, so an outer transaction already
                // running on this connection string is reused rather than nested.
                if (_Transaction == null) _Transaction = Connection.BeginTransaction();
            }
            catch (Exception ex)
            {
                // After a failure the slot is cleared and callers carry on without a transaction.
                // The failure is reported, printed to the console and logged.
                OnError(null, ex);
                Console.WriteLine(ex.Message + ex.StackTrace);
                _Transaction = null;
                Log.Debug("Transaction error: ", ex);
            }
        }

        /// <summary>
        /// Commits when true, rolls back when false. Failures of commit or rollback are reported
        /// through the Error event, and the pooled transaction is always cleared afterwards.
        /// </summary>
        public virtual void CommitTransaction(bool commit)
        {
            if (_Transaction != null)
                lock (_Transaction)
                {
                    try
                    {
                        if (commit) _Transaction.Commit();
                        else _Transaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        OnError(null, ex);
                        Log.Debug("Transaction error: ", ex);
                    }

                    // Clearing through the setter leaves null in the slot, so the next
                    // BeginTransaction for this connection string can start a new one.
                    _Transaction = null;
                }
        }
        #endregion

        public override OperationResult Refresh()
        {
            OperationResult result = new OperationResult();
            // With no primary key fields there is nothing to match on, so an empty result without
            // errors is returned and nothing is read.
            if (Ruid.Length <= 0) return result;
            // Refresh not available if we don't have a primary key

            Log.Debug("Refresh requested for: " + ToString());

            IDbCommand command = GetCommand();
            command.CommandText = _forgeDriver.CleanStatement(this, SelectStatement);

            // Filters on the key fields that hold a value. A missing row returns a result without
            // errors and leaves the fields untouched. The finally resets the command even on the
            // early return.
            CreateWhereClause(command, Ruid);

            Log.Debug("Refresh COMMAND: " + command.CommandText);

            IDataReader dr = null;
            lock (command)
            {
                try
                {
                    dr = command.ExecuteReader();

                    if (dr.Read())
                    {
                        FillEntity(dr);
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    Log.Debug("Refresh: ", ex);
                    result.AddError("ERROR", ex);
                }
                finally
                {
                    if (dr != null)
                    {
                        dr.Close();
                        dr.Dispose();
                    }

                    ResetCommand(command);
                }
            }
            return result;
        }

        protected virtual string CreateInsertCommandText(IDbCommand Command, params DbField[] InsertFields)
        {
            string names = "";
            string values = "";

            foreach (DbField field in InsertFields)
            {
                if (field.InternalValue == null || !field.IsInsertable)
                {
                    continue;
                }

                if (names != "") names += ", ";
                names += field.Name;

                if (values != "") values += ", ";
                // Each listed field gets a parameter. Insert checks the parameter count to decide
                // whether anything should run.
                values += ParameterName(field);

                AddParameter(Command, field);
            }

            return InsertStatement + " (" + names + ") VALUES (" + values + ")";
        }
        /// <summary>
        /// Creates the Command for the Update Statement
        /// </summary>
        /// <param name="Command">Command to add parameters to</param>
        /// <param name="dbFields"></param>
        /// <returns>Update Statement</returns>
        protected virtual string CreateUpdateCommandText(IDbCommand Command, params DbField[] dbFields)
        {
            string setCommand = "";
            // Only changed, changeable fields are sent. Changed Name and Email give " SET Name =
            // @Name, Email = @Email". With none changed, only UpdateStatement is returned, and
            // Update detects that because there is no "SET".
            foreach (DbField field in dbFields.Where(field => field.HasChanged && field.IsChangeable))
            {
                if (setCommand.IndexOf("SET") < 0) setCommand += " SET ";
                else setCommand += ", ";

                setCommand += field.Name;
                setCommand += " = ";
                setCommand += ParameterName(field);

                AddParameter(Command, field);
            }

            return UpdateStatement + setCommand;
        }

        protected virtual string IdentCurrentStatement
        {
            get { return _forgeDriver.GetIdentCurrentStatement(this); }
        }

        /// <summary>
        /// Reads the value generated by the last insert and puts it into IdentityField.
        /// RowsAffected is 1 on success and 0 otherwise, and errors are added to the result instead
        /// of thrown.
        /// </summary>
        protected virtual OperationResult GetIdentityValue()
        {
            OperationResult result = new OperationResult();

            IDataReader reader = null;
            IDbCommand comm = null;
            try
            {
                string sql = IdentCurrentStatement;

                // Reuses the shared command that Insert still holds, since GetCommand would wait
                // for it to be released. It therefore runs in the transaction Insert gave that
                // command, and Insert's own later reset only disposes it again.
                comm = cmd;
                comm.CommandText = sql;

                reader = comm.ExecuteReader();
                // Iterate through the row
                if (reader.Read())
                {
                    // The driver's statement must return a column named like the identity field,
                    // because the value is read by that name.
                    IdentityField.Value = reader[IdentityField.Name];
                    result.RowsAffected = 1;
                }
                else
                {
                    result.RowsAffected = 0;
                    result.AddError("Could not obtain identity field value: Wrong db information?");
                }
            }
            catch (Exception ex)
            {
                // Problem reading data
                result.AddError("Could not obtain identity field value", ex);
                result.RowsAffected = 0;

                OnError(null, ex);

                Log.Debug("IDENTITY error: ", ex);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                ResetCommand(comm);
            }

            return result;
        }

        /// <summary>
        /// Returns an instance of the specified entity. This method constructs a SELECT
        /// statement using the SelectStatement and adding the WHERE clause based on the
        /// fields sent into the method, using the following WHERE clause:
        /// [Field Name] = @[Field Name] AND...
        /// Sample SQL:
        /// SELECT * FROM Contact WHERE Email1 = @Email1 AND Email2 = @Email2
        /// </summary>
        /// <param name="WhereClauseFields">Fields to create WHERE statement</param>
        /// <returns>IDataEntity instances</returns>
        protected virtual DbConnector GetEntityInstance(IEnumerable<DbField> WhereClauseFields)
        {
            // Selects every field and filters on whichever given fields pass CreateWhereClause's
            // rules.
            return GetEntityInstance(Fields, WhereClauseFields);
        }

        protected virtual DbConnector GetEntityInstance(IEnumerable<DbField> fieldsToQueryFor, IEnumerable<DbField> WhereClauseFields)
        {
            IDbCommand Command = GetCommand();
            // Only the columns in fieldsToQueryFor are selected, so fields left out keep
            // CleanEntity's defaults in the instance returned.
            Command.CommandText = _forgeDriver.CleanStatement(this, _forgeDriver.GetSelectStatement(this, fieldsToQueryFor));

            CreateWhereClause(Command, WhereClauseFields);

            return GetEntityInstance(Command);
        }

        /// <summary>
        /// Get this instance of the entity
        /// </summary>
        /// <returns></returns>
        protected virtual DbConnector GetEntityInstance()
        {
            return GetEntityInstance(Fields, Fields);
        }

        /// <summary>
        /// Returns the driver's count for rows matching the filter. A missing row or any error
        /// gives -1, and errors are only logged, not raised through Error.
        /// </summary>
        public virtual int GetCount(IEnumerable<DbField> whereClause)
        {
            IDataReader dr = null;
            // Assigns the shared command itself before locking it. The finally resets that same
            // command, which frees it for the next caller.
            lock (cmd = GetCommand())
            {
                try
                {
                    cmd.CommandText = _forgeDriver.GetCountStatement(this);
                    CreateWhereClause(cmd, whereClause);

                    dr = cmd.ExecuteReader();

                    //Check to see if we have data returned
                    if (dr.Read())
                    {
                        return dr.GetInt32(0);
                    }
                }
                catch (Exception ex)
                {
                    Log.Debug("GETINSTANCE: ", ex);
                }
                finally
                {
                    if (dr != null)
                    {
                        dr.Close();
                        dr.Dispose();
                    }

                    ResetCommand(cmd);
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns an Instance of a fully filled DataEntity derived object
        /// </summary>
        /// <param name="Command">Command initialized with CommandText and CommandParameters</param>
        /// <returns>Returns an instance of a single entity</returns>
        protected virtual DbConnector GetEntityInstance(IDbCommand Command)
        {
            IDataReader dr = null;

            lock (Command)
            {
                try
                {
                    dr = Command.ExecuteReader();

                    // Check to see if we have data returned
                    if (dr.Read())
                    {
                        DbConnector entity = CleanEntity;
                        entity.FillEntity(dr);
                        return entity;
                    }
                }
                catch (Exception ex)
                {
                    Log.Debug("GETINSTANCE: ", ex);
                    OnError(new EventArgs(), ex);
                }
                finally
                {
                    if (dr != null)
                    {
                        dr.Close();
                        dr.Dispose();
                    }

                    ResetCommand(Command);
                }
            }
            return CleanEntity;
        }

        protected virtual DbConnector[] ListIdFieldsOnly(
            IEnumerable<DbField> WhereClauseFields)
        {
            return GetEntityInstancesList(Fields.Where(item => item.IsForeignKey || item.IsPrimaryKey).ToArray(), WhereClauseFields.ToArray());
        }

        /// <summary>
        /// Selects every field and filters on the given fields. It ends in the array overload
        /// below.
        /// </summary>
        protected virtual DbConnector[] GetEntityInstancesList(params DbField[] WhereClauseFields
            )
        {
            return GetEntityInstancesList(Fields.ToArray(), WhereClauseFields.ToArray());
        }

        protected virtual DbConnector[] GetEntityInstancesList(IEnumerable<DbField> WhereClauseFields
            )
        {
            return GetEntityInstancesList(Fields.ToArray(), WhereClauseFields.ToArray());
        }

        protected virtual DbConnector[] GetEntityInstancesList(IEnumerable<DbField> WhereClauseFields,
            params DbField[] fieldsToLoad)
        {
            return GetEntityInstancesList(fieldsToLoad, WhereClauseFields.ToArray());
        }

        /// <summary>
        /// Runs the select with an AND filter. An error is reported and an empty array returned,
        /// except for one rollback error, which waits a second and retries with the same filter.
        /// </summary>
        protected virtual DbConnector[] GetEntityInstancesList(DbField[] fieldsToLoad, params DbField[] WhereClauseFields
            )
        {
            IDbCommand command = GetCommand();
            lock (command)
            {
                try
                {
                    string statement = _forgeDriver.CleanStatement(this, SelectStatement);

                    command.CommandText = statement;
                    CreateWhereClause(command, WhereClauseFields);
                    // The command overload resets the command in its own finally, so a successful
                    // path needs no reset here.
                    return GetEntityInstancesList(command);
                }
                catch (Exception ex)
                {
                    // Frees the shared command the failed statement held, so later calls can run.
                    ResetCommand(command);
                    OnError(null, ex);
                    // The message is compared without regard to case. The retry re-enters this
                    // method through the params overload, so each repeat of the same message waits
                    // one second and retries again.
                    if (ex.Message.ToLower().Equals("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.".ToLower()))
                    {
                        Thread.Sleep(1000);
                        return GetEntityInstancesList(WhereClauseFields);
                    }
                    Log.Debug("GETENTITYLIST: ", ex);
                }
                return new DbConnector[0];
            }
        }

        /// <summary>
        /// Runs the full select, filtered by CreateLikeClause's OR of substring matches. Failures
        /// behave as in the AND list above, including the one-second wait on the rollback message.
        /// </summary>
        protected virtual DbConnector[] ListEntityByLike(DbField[] fieldsToLoad, params DbField[] WhereClauseFields)
        {
            IDbCommand command;
            lock (command = GetCommand())
            {
                try
                {
                    string statement = _forgeDriver.CleanStatement(this, SelectStatement);

                    command.CommandText = statement;
                    CreateLikeClause(command, WhereClauseFields);
                    return GetEntityInstancesList(command);
                }
                catch (Exception ex)
                {
                    // Frees the shared command the failed statement held, so later calls can run.
                    ResetCommand(command);
                    OnError(null, ex);
                    if (ex.Message.ToLower().Equals("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.".ToLower()))
                    {
                        Thread.Sleep(1000);
                        return GetEntityInstancesList(WhereClauseFields);
                    }
                    Log.Debug("GETENTITYLIST: ", ex);
                }
                return new DbConnector[0];
            }
        }

        /// <summary>
        /// A field takes part when it has a non-null, non-DBNull value and is not a pending edit on
        /// an existing row. Key fields with a value always take part. The tests are joined with OR,
        /// so any single match selects a row.
        /// </summary>
        private void CreateLikeClause(IDbCommand Command,
            IEnumerable<DbField> WhereClauseFields)
        {
            string whereClause = "";
            foreach (DbField field in WhereClauseFields.Where(field => !(field.InternalValue == null ||
                                                                          (!IsNew && field.HasChanged) || field.InternalValue == DBNull.Value)
                                                                         || RuidContains(field)
                                                                         && field.InternalValue != null && field.InternalValue != DBNull.Value
                ))
            {
                if (whereClause != "") whereClause += " OR ";
                whereClause += _forgeDriver.CleanFieldName(this, field) + " LIKE " + ParameterName(field);

                var value = field.Value;
                // Value is padded with % only around the AddParameter call and restored
                // afterwards, so the entity keeps its own value once the clause is built.
                field.Value = "%" + field.Value + "%";

                AddParameter(Command, field);
                field.Value = value;
            }
            // If the text already holds " WHERE ", the new tests are appended after OR. Otherwise
            // WHERE is added. An empty clause changes nothing.
            if (whereClause != "" && Command.CommandText.ToUpper().IndexOf(" WHERE ") == -1) Command.CommandText += " WHERE ";
            else if (whereClause != "" && Command.CommandText.ToUpper().IndexOf(" WHERE ") > -1) Command.CommandText += " OR ";
            Command.CommandText += whereClause;
        }

        /// <summary>
        /// Disposes and removes the pooled transaction and connection for this instance's
        /// connection string. This affects every instance that shares the string. It returns early
        /// when no pooled connection exists, leaving _Connection as it was.
        /// </summary>
        public virtual void ResetObjects()
        {
            lock (connectionPool)
            {
                lock (transactionPool)
                {
                    if (transactionPool[ConnectionString] != null)
                    {
                        ((IDbTransaction)transactionPool[ConnectionString]).Dispose();
                        transactionPool.Remove(ConnectionString);
                    }

                    if (connectionPool[ConnectionString] == null) return;

                    ((IDbConnection)connectionPool[ConnectionString]).Close();
                    ((IDbConnection)connectionPool[ConnectionString]).Dispose();
                    connectionPool.Remove(ConnectionString);

                    _Connection = null;
                }
            }
        }

        protected virtual DbConnector[] GetEntityInstancesList()
        {
            // Filters on every field that holds a value. When none does, no WHERE is added and
            // every row comes back.
            return GetEntityInstancesList(Fields);
        }

        /// <summary>
        /// Returns a collection of the entities
        /// </summary>
        /// <param name="Command"></param>
        /// <returns></returns>
        protected virtual DbConnector[] GetEntityInstancesList(IDbCommand Command)
        {
            IDataReader dr = null;

            lock (Command)
            {
                try
                {
                    // Text ending in WHERE with no conditions after it returns an empty array
                    // without running.
                    if (Command.CommandText.TrimEnd().ToUpper().EndsWith(" WHERE")) return new DbConnector[0];

                    dr = Command.ExecuteReader();
                    ArrayList list = new ArrayList();

                    while (dr.Read())
                    {
                        // Add all entities but only for a select statement
                        if (Command.CommandText.ToUpper().StartsWith("SELECT ") &&
                            (Fields.Count() > 1 && dr.FieldCount > 1 || Fields.Count() == dr.FieldCount))
                        {
                            DbConnector entity = CleanEntity;
                            entity.FillEntity(dr);

                            list.Add(entity);
                        }
                        else
                        {
                            // We will not load any entities due to the fields not being the same as the
                            // get instances.
                            DataTable schemaInfo = dr.GetSchemaTable();

                            foreach (DbField field in Fields)
                            {
                                Console.WriteLine("[" + field.Name + "]: " + (schemaInfo.Columns[field.Name] != null));
                            }

                            dr.NextResult();
                            if (dr != null)
                            {
                                dr.Close();
                                dr.Dispose();
                            }
                            break;
                        }
                    }

                    // Typing the array by CleanEntity's runtime type lets callers cast the result
                    // to the concrete entity array.
                    return list.ToArray(CleanEntity.GetType()) as DbConnector[];
                }
                catch (Exception ex)
                {
                    OnError(new EventArgs(), ex);
                    Log.Debug("GETENTITYLIST: ", ex);
                    return new DbConnector[0];
                }
                finally
                {
                    if (dr != null)
                    {
                        dr.Close();
                        dr.Dispose();
                    }

                    ResetCommand(Command);
                }
            }
        }

        /// <summary>
        /// Creates the where clause based on the fields passed.
        /// </summary>
        /// <param name="Command">command</param>
        /// <param name="WhereClauseFields">fields</param>
        protected virtual void CreateWhereClause(IDbCommand Command,
            IEnumerable<DbField> WhereClauseFields)
        {
            string whereClause = "";
            foreach (DbField field in WhereClauseFields.Where(field => !(field.InternalValue == null ||
                                                                          !IsNew && field.HasChanged) || RuidContains(field) && field.InternalValue != null))
            {
                if (whereClause != "") whereClause += " AND ";
                // DBNull becomes IS NULL with no parameter, since an equality test against null
                // matches no rows in SQL.
                if (field.InternalValue != DBNull.Value)
                {
                    whereClause += _forgeDriver.CleanFieldName(this, field) + " = " + ParameterName(field);
                    AddParameter(Command, field);
                }
                else whereClause += _forgeDriver.CleanFieldName(this, field) + " IS NULL ";
            }
            // If the text already contains " WHERE ", the conditions are appended after AND. With
            // no conditions the text is left as it was.
            if (whereClause != "" && Command.CommandText.ToUpper().IndexOf(" WHERE ") == -1) Command.CommandText += " WHERE ";
            else if (whereClause != "" && Command.CommandText.ToUpper().IndexOf(" WHERE ") > -1) Command.CommandText += " AND ";
            Command.CommandText += whereClause;
        }

        protected bool RuidContains(DbField field)
        {
            // Matches by exact name, with case mattering, unlike the indexer.
            return Ruid.Any(item => item.Name == field.Name);
        }

        /// <summary>
        /// Fills an individual instance by the data returned
        /// from the DataReader instance.  Only fields specified
        /// in the Select command and returned by the DataReader
        /// will be filled from the data, all other fields will
        /// remain null.
        /// </summary>
        /// <param name="dr"></param>
        protected virtual void FillEntity(IDataReader dr)
        {
            // A fresh collection built on each call, used only to look fields up by column name.
            DbFieldCollection fields = new DbFieldCollection();
            fields.AddRange(Fields.ToArray());

            for (int i = 0; i < dr.FieldCount; i++)
            {
                if (fields[dr.GetName(i), this] != null)
                {
                    // Matched fields take the raw reader value, DBNull included, and are marked
                    // unchanged, so a later Update does not send them. Columns with no matching
                    // field are skipped.
                    fields[dr.GetName(i), this].InternalValue = dr[i];
                    fields[dr.GetName(i), this].HasChanged = false;
                }
            }
            // The entity counts as existing even when no column matched a field.
            _isNew = false;
        }

        #region on derived object

        /// <summary>
        /// Collects the non-public instance fields of the runtime type whose declared type is
        /// exactly DbField. GetFields does not return private fields declared in base classes. The
        /// objects are captured on the first read, so a field reassigned later is not seen.
        /// </summary>
        protected IEnumerable<DbField> Fields
        {
            get
            {
                IEnumerable<DbField> fields;
                if (_fields.Count > 0) fields = _fields;
                else
                {
                    // Runs once, on the first read. When the model or reader constructor triggers
                    // it, derived field initializers have run but the derived constructor body has
                    // not, so DbField objects must be created in initializers.
                    FieldInfo[] forgeFields =
                        GetType()
                            .GetFields(BindingFlags.Instance | BindingFlags.NonPublic);

                    foreach (FieldInfo fi in forgeFields.Where(fi => fi.FieldType == typeof (DbField)))
                    {
                        _fields.Add(fi.GetValue(this) as DbField);
                    }
                    fields = _fields;
                }

                return fields;
            }
        }

        // Reset all the changes to the Entity
        public override void ResetChanges()
        {
            foreach (DbField field in Fields)
            {
                field.ResetChanges();
            }
        }

        public virtual DbField this[string fieldName]
        {
            get
            {
                // Case-insensitive name match that returns the first field found, or null when
                // none matches.
                return Fields.FirstOrDefault(field => fieldName.ToLower() == field.Name.ToLower());
            }
        }

        // Parameter
        protected virtual void AddParameter(IDbCommand Command, DbField parameter)
        {
            // A name already present on the command is not added again, so a field used twice in
            // one statement shares the first parameter. A one-character name, which is the prefix
            // alone, is always added.
            if (ParameterName(parameter).Length != 1 &&
                Command.Parameters.Contains(ParameterName(parameter))) return;

            IDataParameter param = Command.CreateParameter();
            param.ParameterName = ParameterName(parameter);
            _forgeDriver.SetDataType(parameter.DataType, param);
            param.Direction = ParameterDirection.Input;
            // A null value is sent as DBNull.Value, because providers do not accept a null
            // parameter value.
            param.Value = parameter.InternalValue ?? DBNull.Value;

            Command.Parameters.Add(param);
        }

        protected virtual string ParameterName(DbField field)
        {
            return VariableIdentifierChar + field.Name;
        }
        /// <summary>
        /// Helper Method to execute a IDbCommand that does not return any data.  Raises
        /// an Error event if it fails with the exception information and throws
        /// an exception describing the failed command.
        /// </summary>
        protected virtual void ExecuteNonQueryCommand()
        {
            string message = "Unspecified Error while saving data, please contact support!\r\n";
            // Make sure we have a valid command
            IDbCommand command = GetCommand();
            try
            {
                // Execute the command as TEXT and return a status code
                command.CommandType = CommandType.Text;
                int result = command.ExecuteNonQuery(); // returns number of rows affected

                if (result < 1)
                {
                    throw new Exception(message);
                }
            }
            catch (Exception e)
            {
                OnError(null, e);

                // Error - command failed
                message += "[" + command.CommandText + "]\r\n";
                message = command.Parameters.Cast<IDbDataParameter>().Aggregate(message,
                    (current,
                        param) =>
                        current + ("\t[" + param.ParameterName + "]-[" + param.Value + "]\r\n"));
                message += "\t[ErrorMessage]-[" + e.Message + "]\r\n";
                throw new Exception(message);
            }
            finally
            {
                ResetCommand(command);
            }
        }

        public DataSet ExecuteDataset(string selectCommandText)
        {
            // The driver builds and runs the adapter from the given text. The shared command is
            // not claimed here, so this call does not wait on GetCommand.
            DataAdapter dataAdapter = _forgeDriver.GetDataAdapter(this, selectCommandText);

            DataSet ds = new DataSet();
            dataAdapter.Fill(ds);
            return ds;
        }

        // ToString
        public override string ToString()
        {
            // Header with FullName and the row state, followed by one tab-indented line per field
            // giving its name and value.
            string output = "[" + FullName + "]:\r\n";
            if (IsNew) output += "\t[New Row]:\r\n\r\n";
            else output += "\t[Existing Row]:\r\n\r\n";
            return Fields.Aggregate(output,
                (current, field) => current + ("\t\t[" + field.Name + "]\t\t - \t\t[" + field.Value + "]\r\n"));
        }

        /// <summary>
        /// Read-only property
        /// Returns true if the Data Object has not had any data or if the object hasn't been saved
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _isNew;
            }
        }

        /// <summary>
        /// Returns an array of cloned fields from an array of fields passed in
        /// </summary>
        /// <param name="fieldsList"></param>
        /// <returns></returns>
        protected virtual DbField[] ResetFields(params DbField[] fieldsList)
        {
            // Each field is replaced by its ShallowClone, in the same order, in a new array.
            ArrayList list = new ArrayList();
            foreach (DbField field in fieldsList)
            {
                list.Add(field.ShallowClone);
            }
            return list.Cast<DbField>().ToArray();
        }

        protected virtual string ConfigVariableName
        {
            // With owner "dbo" and table "Contact" this gives "dbo.Contact". That key is looked up
            // in configuration for the table's display name in result messages, falling back to
            // TableName.
            get { return TableOwner + '.' + TableName; }
        }

        #endregion

        #region Save, Remove, GetSQLStatement etc

        /// <summary>
        /// Calls Insert or Update depending on whether this is a new object or an
        /// existing object.
        /// </summary>
        public override OperationResult Save()
        {
            // Reads _isNew: a new row is inserted and an existing one updated.
            return IsNew ? Insert() : Update();
        }

        protected virtual OperationResult Insert()
        {
            OperationResult result =
                new OperationResult(Utilities.ReadConfigValue("InsertRow", "Criar novo registo [" + Utilities.ReadConfigValue(ConfigVariableName, TableName) + "]"));

            // Locks the pooled connection and then the shared command, so the insert and the
            // identity read run without another save on that connection in between.
            lock (Connection)
            {
                IDbCommand Command = GetCommand();
                lock (Command)
                {
                    IDbTransaction trans = null;

                    try
                    {
                        // A local transaction is started only for identity tables with no
                        // transaction on the command or in the pool. An outer transaction, such as
                        // one from HandleSaveInTransaction, is used as it is.
                        if (HasIdentityField && Command.Transaction == null && Transaction == null)
                        {
                            BeginTransaction();
                            trans = Transaction;
                        }

                        // Every field is offered, and CreateInsertCommandText keeps only the ones
                        // that are not null and are insertable.
                        Command.CommandText = CreateInsertCommandText(Command, Fields.ToArray());

                        // An insert with no insertable values has no parameters and is skipped.
                        // Changes are still marked committed.
                        if (Command.Parameters.Count > 0)
                        {
                            Command.CommandType = CommandType.Text;

                            if (HasIdentityField && Command.Transaction == null)
                            {
                                // GetCommand ran before the local transaction existed, so the
                                // command is enlisted in it here.
                                Command.Transaction = trans;
                            }

                            int RowsAffected = Command.ExecuteNonQuery();
                            result.AddMessage("Total Records Affected [" + RowsAffected + "]");
                            result.RowsAffected = RowsAffected;

                            _isNew = false;

                            // A failed identity read fails the insert: the row counts as new again
                            // and the local transaction is rolled back.
                            if (HasIdentityField)
                            {
                                // Get and assign the identity field
                                result.AddError(GetIdentityValue());
                                // Identity errors are merged into the result, and when present the
                                // row counts as new again.
                                _isNew = result.HasErrors;
                            }
                        }

                        // Only a transaction begun in this call is committed or rolled back here.
                        // An outer one is left to the caller that began it.
                        if (trans != null) CommitTransaction(!result.HasErrors);
                        // Runs whenever no exception was thrown, including after a failed identity
                        // read, since that failure comes back as result errors.
                        CommitChanges();
                    }
                    catch (Exception e)
                    {
                        if (trans != null) CommitTransaction(false);
                        // The template's {0} is the table name, {1} the command text, {2} the
                        // parameter count and {3} the parameter list. GetErrorMessage fills them
                        // in.
                        string errorMessage = GetErrorMessage(
                            Utilities.ReadConfigValue("InsertError", "Erro a inserir novo registro de dados [{0}]\r\n\r\n\tComando executado: [{1}]\r\n\tLista de Parametros({2}):\r\n{3}")
                            , e, Command);

                        OnError(null, e);
                        result.Description = TreatErrorMessage(e);
                        result.TechnicalDescription = errorMessage;
                        result.AddError(errorMessage, e);
                        Log.Debug("Insert error: " + errorMessage, e);
                    }
                    finally
                    {
                        ResetCommand(Command);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Only SqlException numbers are checked, against the driver lists in this order:
        /// connection, Ruid key, foreign key, constraint. The first list containing the number
        /// decides the configured message. Any other exception returns its own Message.
        /// </summary>
        public virtual string TreatErrorMessage(Exception ex)
        {
            if (ex is SqlException)
            {
                if (ConnectionErrorIds.Count(item => item == ((SqlException)ex).Number) > 0)
                {
                    return Utilities.ReadConfigValue("ConnectionError", "Falha na ligação ao servidor, se a aplicação não voltar a funcionar normalmente nos proximos 2 minutos,\r\ndesligue e volte a tentar mais tarde.\r\n\r\nNota: Se este problema persistir por mais de 30 minutos, contacte os nossos serviços de suporte.");
                }

                if (RUIDKeyErrorIds.Count(item => item == ((SqlException)ex).Number) > 0)
                {
                    return Utilities.ReadConfigValue("RuidError", "Erro de permissões de chaves primárias. Por favor reporte este erro aos nossos serviços técnicos.");
                }

                if (ForeignKeyErrorIds.Count(item => item == ((SqlException)ex).Number) > 0)
                {
                    return Utilities.ReadConfigValue("ForeignKeyError", "Erro de permissões de chaves estrangeiras. Por favor reporte este erro aos nossos serviços técnicos.");
                }
                if (ConstraintErrorIds.Count(item => item == ((SqlException)ex).Number) > 0)
                {
                    return Utilities.ReadConfigValue("ConstraintError", "Erro de dependencias de tabelas externas. Por favor reporte este erro aos nossos serviços técnicos.");
                }
            }
            return ex.Message;
        }

        private void CommitChanges()
        {
            foreach (DbField field in Fields)
            {
                // Each field commits its own pending change, so HasChanged turns false until the
                // next edit.
                field.CommitChanges();
            }
        }

        public virtual string FullName
        {
            get { return _forgeDriver.GetFullName(this); }
        }

        /// <summary>
        /// Scans the fields once for the single identity field. A second identity field throws.
        /// When there is none, the null result is not cached, so every read scans again.
        /// </summary>
        public virtual DbField IdentityField
        {
            get
            {
                if (_identityField == null)
                {
                    foreach (DbField field in Fields)
                    {
                        if (field.IsIdentity && _identityField == null)
                        {
                            _identityField = field;
                        }
                        else if (field.IsIdentity && _identityField != null)
                        {
                            throw new InvalidConfigurationException("A Db Table cannot have more than one Identity Field (" + field.Name + ") - (" + _identityField.Name + ")");
                        }
                    }
                }

                return _identityField;
            }
        }

        public virtual DbField[] Ruid
        {
            get
            {
                // An entity with no IsPrimaryKey fields gets an empty array, which makes Refresh
                // return immediately.
                return ruid ?? (ruid = Fields.Where(item => item.IsPrimaryKey).ToArray());
            }
        }

        protected OperationResult Update()
        {
            OperationResult result =
                new OperationResult(Utilities.ReadConfigValue("UpdateRow", "Alterar registo [" + Utilities.ReadConfigValue(ConfigVariableName, TableName) + "]"));

            // Runs in whatever pooled transaction GetCommand enlisted the command in. No local
            // transaction is started for updates.
            IDbCommand Command = GetCommand();
            try
            {
                Command.CommandText = CreateUpdateCommandText(Command, Fields.ToArray());
                CreateWhereClause(Command, Ruid);

                // With no changed fields there is no "SET", so nothing runs and the result has no
                // errors. A run that affects zero rows is not counted as an error.
                if (Command.CommandText.IndexOf("SET") > -1)
                {
                    Command.CommandType = CommandType.Text;

                    int RowsAffected = Command.ExecuteNonQuery();
                    result.RowsAffected = RowsAffected;
                    result.AddMessage("Total Records Affected [" + RowsAffected + "]");
                    // Changes are marked committed only after the statement actually ran.
                    CommitChanges();
                }
            }
            catch (Exception e)
            {
                string errorMessage = GetErrorMessage(Utilities.ReadConfigValue("UpdateError", "Erro a actualizar registro de dados existente [{0}]\r\n\r\n\tComando executado: [{1}]\r\n\tLista de Parametros({2}):\r\n{3}")
                    , e, Command);

                OnError(null, e);
                result.Description = TreatErrorMessage(e);
                result.TechnicalDescription = errorMessage;
                result.AddError(errorMessage, e);
                Log.Debug("Update error: " + errorMessage, e);
            }
            finally
            {
                ResetCommand(Command);
            }
            return result;
        }

        public virtual string GetErrorMessage(string configMessage, Exception e, IDbCommand dbCommand)
        {
            // Fills the four placeholders and turns escape text read from configuration, the
            // characters backslash-r-backslash-n and backslash-t, into real line breaks and tabs.
            // For example, "Table [{0}]\r\n" gives the table name followed by a new line.
            return configMessage.Replace("{0}", TableName).Replace("{1}", dbCommand.CommandText).Replace("{2}", dbCommand.Parameters.Count.ToString()).Replace("{3}", dbCommand.Parameters.Cast<IDbDataParameter>().Aggregate("",
                (current, param) => current + ("\t\t" + Utilities.ReadConfigValue("ParameterName", "Parametro") + ": [" + param.ParameterName + "] - [" + param.Value + "]\r\n"))).Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
        }

        public override OperationResult Remove()
        {
            OperationResult result =
                new OperationResult(Utilities.ReadConfigValue("RemoveRow", "Remover [" + Utilities.ReadConfigValue(ConfigVariableName, TableName) + "]"));

            IDbCommand Command = GetCommand();
            try
            {
                Command.CommandText = _forgeDriver.CleanStatement(this, DeleteStatement);
                CreateWhereClause(Command, Ruid);

                // Runs only when the text contains WHERE. The row affected count is reported only
                // as a message, and RowsAffected is not set.
                if (Command.CommandText.IndexOf("WHERE") > -1)
                {
                    Command.CommandType = CommandType.Text;

                    int RowsAffected = Command.ExecuteNonQuery();
                    result.AddMessage("Total Records Affected [" + RowsAffected + "]");
                    // The deleted entity counts as new again, so a later Save inserts it.
                    _isNew = true;
                }
            }
            catch (Exception e)
            {
                string errorMessage = GetErrorMessage(Utilities.ReadConfigValue("RemoveError", "Erro a apagar registro de dados existente [{0}]\r\n\r\n\tComando executado: [{1}]\r\n\tLista de Parametros({2}):\r\n{3}")
                    , e, Command);

                OnError(null, e);
                result.Description = TreatErrorMessage(e);
                result.TechnicalDescription = errorMessage;
                result.AddError(errorMessage, e);
                Log.Debug("Delete error: " + errorMessage, e);
            }
            finally
            {
                ResetCommand(Command);
            }
            return result;
        }

        /// <summary>
        /// True for a SqlException whose number is in any driver list. OnError then skips raising
        /// the event, and these errors reach callers only through TreatErrorMessage in result
        /// descriptions.
        /// </summary>
        protected virtual bool IsOperationMessage(Exception ex)
        {
            if (ex is SqlException
                && (
                    ConnectionErrorIds.Count(item => item == ((SqlException)ex).Number) > 0
                    || RUIDKeyErrorIds.Count(item => item == ((SqlException)ex).Number) > 0
                    || ForeignKeyErrorIds.Count(item => item == ((SqlException)ex).Number) > 0
                    || ConstraintErrorIds.Count(item => item == ((SqlException)ex).Number) > 0
                   ))
            {
                return true;
            }
            return false;
        }

        // Translator
        public static object TranslateConnector(DbConnector instance, string propertyName)
        {
            object propertyValue = null;
            if (instance != null)
            {
                // Reads a public instance property by name through reflection. A null instance
                // gives null.
                propertyValue = instance.GetType().GetProperty(propertyName).GetValue(instance, null);
            }
            return propertyValue;
        }

        #endregion

        #region NON ABSTRACT

        public virtual string SelectStatement
        {
            // Rebuilt by the driver on each read over all fields. It is not cached.
            get { return _forgeDriver.GetSelectStatement(this, Fields); }
        }

        public virtual string CountStatement
        {
            get { return _forgeDriver.GetCountStatement(this); }
        }

        public virtual string InsertStatement
        {
            get { return _forgeDriver.GetInsertStatement(this); }
        }

        public virtual string UpdateStatement
        {
            get { return _forgeDriver.GetUpdateStatement(this); }
        }

        public virtual string DeleteStatement
        {
            get { return _forgeDriver.GetDeleteStatement(this); }
        }

        /// <summary>
        /// Error numbers come from the driver. TreatErrorMessage and IsOperationMessage compare
        /// SqlException.Number against these lists.
        /// </summary>
        public IEnumerable<int> ConnectionErrorIds
        {
            get { return _forgeDriver.ConnectionErrorIds; }
        }

        public IEnumerable<int> RUIDKeyErrorIds
        {
            get { return _forgeDriver.RUIDKeyErrorIds; }
        }

        public IEnumerable<int> ForeignKeyErrorIds
        {
            get { return _forgeDriver.ForeignKeyErrorIds; }
        }

        public IEnumerable<int> ConstraintErrorIds
        {
            get { return _forgeDriver.ConstraintErrorIds; }
        }

        /// <summary>
        /// Set by OnError from the shared command just before handlers run. LastCommandInformation
        /// holds the matching parameter lines.
        /// </summary>
        public string LastStatement { get; set; }

        public string LastCommandInformation { get; set; }
        #endregion

    }
}
