/*
 * Concrete validator for VwUserMenuPermission that only re-declares the clean-instance factory
 * inherited from its stub.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class VwUserMenuPermissionValidator : Zenveza.Base.Business.Validator.Stub.VwUserMenuPermissionStubValidator
    {
        public override ValidationModelBase CleanInstance
        {
            // A new object is built on every read, so no state carries over between validations.
            get { return new VwUserMenuPermissionValidator(); }
        }
    }
}
