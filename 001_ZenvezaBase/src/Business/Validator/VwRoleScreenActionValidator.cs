/*
 * Concrete validator for VwRoleScreenAction that only re-declares the clean-instance factory
 * inherited from its stub.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class VwRoleScreenActionValidator : Zenveza.Base.Business.Validator.Stub.VwRoleScreenActionStubValidator
    {
        public override ValidationModelBase CleanInstance
        {
            // A new object is built on every read, so no state carries over between validations.
            get { return new VwRoleScreenActionValidator(); }
        }
    }
}
