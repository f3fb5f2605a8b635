using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo
{
    /// <summary>
    /// This object represents the properties and methods of a ZenvezaDbConnector.
    /// </summary>
    public abstract class ZenvezaDbConnector : DbConnector
    {
        /// <summary>
        /// Static, so one assignment redirects every entity deriving from this connector, across
        /// all instances in the process.
        /// </summary>
        private static string _connectionString;

        /// <summary>
        /// Gets the ConnectionStringId.
        /// </summary>
        protected override string ConnectionStringId
        {
            // Key used by the base connector to look up the configured connection string.
            get { return "ZenvezaDb"; }
        }
        
        /// <summary>
        /// Gets the DefaultConnectionString.
        /// </summary>
        protected override string DefaultConnectionString
        {
            // Fallback used by the base connector; it is not consulted while ConnectionInfo holds
            // a value.
            get { return "Data Source=203.0.113.10;Initial Catalog=Devel_FoData;Persist Security Info=True;User ID=app_user;Password=<password>;"; }
        }

        /// <summary>
        /// Gets or sets the connection string that overrides the configured one.
        /// </summary>
        public static string ConnectionInfo
        {
            get { return _connectionString; }
            // Setting null restores the base connection string; any non-null value, even an empty
            // one, replaces it.
            set { _connectionString = value; }
        }

        /// <summary>
        /// Gets the ConnectionString.
        /// </summary>
        public override string ConnectionString
        {
            // A non-null override always wins; only null falls through to the base lookup.
            get { return _connectionString ?? base.ConnectionString; }
        }
    }
}
