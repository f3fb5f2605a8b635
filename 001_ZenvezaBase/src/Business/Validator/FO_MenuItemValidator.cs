/*
 * Concrete menu item validator; CleanInstance returns a new instance of this same class.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_MenuItemValidator : Zenveza.Base.Business.Validator.Stub.FO_MenuItemStubValidator
    {
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_MenuItemValidator(); }
        }
    }
}
