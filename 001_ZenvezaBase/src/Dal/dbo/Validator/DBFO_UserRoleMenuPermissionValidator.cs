using System.Xml.Serialization;
using log4net;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// This object represents the properties and methods of a UserRoleMenuPermissionValidator.
    /// </summary>
    public class DBFO_UserRoleMenuPermissionValidator : DBFO_UserRoleMenuPermissionStubValidator
    {
        /// <summary>
        /// Parameterless so that the stub's CleanInstance can create a fresh validator with no
        /// arguments.
        /// </summary>
        public DBFO_UserRoleMenuPermissionValidator()
            : base()
        {
        }
	}
}
