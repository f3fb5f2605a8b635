/*
 * Concrete validator whose only member returns a new FO_ScreenActionValidator from CleanInstance,
 * repeating the stub's override.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_ScreenActionValidator : FO_ScreenActionStubValidator
    {
        public override ValidationModelBase CleanInstance { get { return new FO_ScreenActionValidator(); } }
    }
}
