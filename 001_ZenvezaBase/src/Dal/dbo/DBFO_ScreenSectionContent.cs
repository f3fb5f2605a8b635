/*
 * Concrete screen-section-content entity whose fields and queries all live in
 * DBFO_ScreenSectionContentStub.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

using Zenveza.Base.Business;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
	#region Database Entity Class
#region DBFO_ScreenSectionContent
	public class DBFO_ScreenSectionContent : DBFO_ScreenSectionContentStub
    {
        #region Constructors

        public DBFO_ScreenSectionContent()
            : base()
		{ }

		#endregion
    }
#endregion
    #endregion
}
