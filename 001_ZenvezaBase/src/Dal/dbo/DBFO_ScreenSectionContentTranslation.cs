/*
 * Concrete FO_ScreenSectionContentTranslation entity; its stub supplies the four fields, the
 * IdScreenSectionContent and IdLanguage loaders, and queries.
 */
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo
{
	public class DBFO_ScreenSectionContentTranslation : Zenveza.Base.Dal.dbo.Stub.DBFO_ScreenSectionContentTranslationStub
	{
        #region " Constructors & Validator "

        public DBFO_ScreenSectionContentTranslation() { }

        #endregion
	}
}
