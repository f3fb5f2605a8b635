/*
 * Concrete FO_Screen row entity whose columns, queries and relations all come from
 * DBFO_ScreenStub.
 */
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo
{
    public class DBFO_Screen : DBFO_ScreenStub
    {
        public DBFO_Screen() : base() { }
    }
}
