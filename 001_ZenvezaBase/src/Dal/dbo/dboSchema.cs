using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo
{
    /// <summary>
    /// This object represents the properties and methods of a dboSchema.
    /// </summary>
    public abstract class dboSchema : ZenvezaDbConnector
    {
        /// <summary>
        /// Gets the table owner.
        /// </summary>
        public override string TableOwner
        {
            // Schema prefix the base connector uses for every table of the classes derived from
            // this one.
            get { return "dbo"; }
        }
    }
}
