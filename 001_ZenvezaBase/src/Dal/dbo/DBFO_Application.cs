/*
 * Lets a business FO_Application convert implicitly into its data-layer row by handing back the
 * DBFO_Application that the record already holds.
 */
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo
{
    public class DBFO_Application : Stub.DBFO_ApplicationStub
    {
        public static implicit operator DBFO_Application(Zenveza.Base.Business.FO_Application record)
        {
            // Returns the record's own data object rather than building one, and accessing the
            // member on a null record throws NullReferenceException.
            return record.DB_DBFO_Application;
        }
    }
}
