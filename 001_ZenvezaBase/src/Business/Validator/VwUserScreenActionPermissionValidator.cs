/*
 * Concrete validator for VwUserScreenActionPermission; CleanInstance returns a new, unused
 * instance of this same class on each read.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class VwUserScreenActionPermissionValidator : VwUserScreenActionPermissionStubValidator
    {
        public override ValidationModelBase CleanInstance { get { return new VwUserScreenActionPermissionValidator(); } }
    }

}
