/*
 * Derives a concrete class from DBFO_ScreenSectionStub, adding only a public parameterless
 * constructor and no members.
 */
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
    #region dbo.FO_ScreenSection
    public class DBFO_ScreenSection: DBFO_ScreenSectionStub
    {
        public DBFO_ScreenSection(){ }
    }
    #endregion
}
