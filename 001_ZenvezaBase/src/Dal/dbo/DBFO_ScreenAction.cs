/*
 * Concrete FO_ScreenAction entity; its stub supplies fields, queries and foreign-key loading.
 */
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo
{
	public class DBFO_ScreenAction : Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenActionStub
	{
        #region " Constructors & Validator "

        /// <summary>
        /// Needed parameterless: the stub's CleanEntity and NewRow call it.
        /// </summary>
        public DBFO_ScreenAction() { }

        #endregion
	}
}
