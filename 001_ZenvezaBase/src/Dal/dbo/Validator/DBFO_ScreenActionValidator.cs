using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// This object represents the properties and methods of a ScreenActionValidator.
    /// </summary>
    internal class DBFO_ScreenActionValidator : DBFO_ScreenActionStubValidator
    {
        /// <summary>
        /// This class is internal, so only this assembly can construct it directly; other code
        /// reaches it through CleanInstance.
        /// </summary>
        public DBFO_ScreenActionValidator()
            : base()
        {
        }
	}
}
