/*
 * Concrete FO_State data row; its columns and queries live in DBFO_StateStub.
 */
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo
{
    public class DBFO_State : DBFO_StateStub
    {
        public DBFO_State() : base() { }
    }
}
