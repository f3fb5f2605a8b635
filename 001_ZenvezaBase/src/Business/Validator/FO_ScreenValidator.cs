/*
 * Concrete FO_Screen validator; each CleanInstance read yields a fresh FO_ScreenValidator.
 */
using Zenveza.Global.Business;

using Zenveza.Base.Business;
using Zenveza.Base.Business.Validator.Stub;
namespace Zenveza.Base.Business.Validator
{
    public class FO_ScreenValidator : FO_ScreenStubValidator
    {
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_ScreenValidator(); }
        }
    }
}
