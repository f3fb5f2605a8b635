/*
 * Concrete FO_ScreenActionComponent entity; all fields, queries and the IdScreenAction loader come
 * from its stub.
 */
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo
{
	public class DBFO_ScreenActionComponent : Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenActionComponentStub
	{
        #region " Constructors & Validator "

        public DBFO_ScreenActionComponent() { }

        #endregion
	}
}
