/*
 * Concrete user screen action permission validator whose CleanInstance always yields a new
 * instance of this class.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_UserScreenActionPermissionValidator : Zenveza.Base.Business.Validator.Stub.FO_UserScreenActionPermissionStubValidator
    {
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_UserScreenActionPermissionValidator(); }
        }
    }
}
