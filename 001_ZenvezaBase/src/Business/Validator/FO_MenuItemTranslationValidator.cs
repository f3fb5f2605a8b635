/*
 * Concrete validator for FO_MenuItemTranslation objects; CleanInstance gives a fresh, unused
 * instance of this same class.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_MenuItemTranslationValidator : FO_MenuItemTranslationStubValidator
    {
        public override ValidationModelBase CleanInstance { get { return new FO_MenuItemTranslationValidator(); } }
    }

}
