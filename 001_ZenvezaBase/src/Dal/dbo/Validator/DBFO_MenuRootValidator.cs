using System.Xml.Serialization;
using log4net;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// This object represents the properties and methods of a MenuRootValidator.
    /// </summary>
    public class DBFO_MenuRootValidator : DBFO_MenuRootStubValidator
    {
        /// <summary>
        /// Parameterless because CleanInstance in the stub constructs it with no arguments.
        /// </summary>
        public DBFO_MenuRootValidator()
            : base()
        {
        }
	}
}
