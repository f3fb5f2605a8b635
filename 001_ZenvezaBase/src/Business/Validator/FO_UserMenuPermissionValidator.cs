/*
 * Concrete business validator for FO_UserMenuPermission, whose CleanInstance returns a new
 * instance of this same class.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;

namespace Zenveza.Base.Business.Validator
{
    public class FO_UserMenuPermissionValidator : Zenveza.Base.Business.Validator.Stub.FO_UserMenuPermissionStubValidator
    {
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_UserMenuPermissionValidator(); }
        }
    }
}
