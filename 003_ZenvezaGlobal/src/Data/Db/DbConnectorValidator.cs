/*
 * Base type for connector validators, adding nothing to ValidationModelBase.
 */
using Zenveza.Global.Business;

namespace Zenveza.Global.Data.Db
{
    public abstract class DbConnectorValidator : ValidationModelBase
    {
        protected DbConnectorValidator()
        {
        }
    }
}
