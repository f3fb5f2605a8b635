/*
 * Concrete validator for FO_ScreenActionComponent objects, whose CleanInstance override returns a
 * brand new instance of this class.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_ScreenActionComponentValidator : FO_ScreenActionComponentStubValidator
    {
        public override ValidationModelBase CleanInstance { get { return new FO_ScreenActionComponentValidator(); } }
    }

}
