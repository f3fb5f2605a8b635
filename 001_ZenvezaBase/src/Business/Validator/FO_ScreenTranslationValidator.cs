/*
 * Concrete validator for FO_ScreenTranslation objects; CleanInstance returns a fresh instance of
 * this class on every read.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_ScreenTranslationValidator : FO_ScreenTranslationStubValidator
    {
        public override ValidationModelBase CleanInstance { get { return new FO_ScreenTranslationValidator(); } }
    }

}
