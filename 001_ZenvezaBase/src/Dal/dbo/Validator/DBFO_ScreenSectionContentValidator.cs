using System.Xml.Serialization;
using log4net;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// This object represents the properties and methods of a ScreenSectionContentValidator.
    /// </summary>
    public class DBFO_ScreenSectionContentValidator : DBFO_ScreenSectionContentStubValidator
    {
        /// <summary>
        /// Parameterless so that CleanInstance in the stub can construct it directly.
        /// </summary>
        public DBFO_ScreenSectionContentValidator()
            : base()
        {
        }
	}
}
