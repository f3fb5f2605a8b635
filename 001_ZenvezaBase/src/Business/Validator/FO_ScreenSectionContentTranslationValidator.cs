/*
 * Concrete validator for FO_ScreenSectionContentTranslation objects; each read of CleanInstance
 * returns a new instance of this class.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_ScreenSectionContentTranslationValidator : FO_ScreenSectionContentTranslationStubValidator
    {
        public override ValidationModelBase CleanInstance { get { return new FO_ScreenSectionContentTranslationValidator(); } }
    }

}
