/*
 * Base validator for FO_MenuItemTranslation: ExplicitModel returns Model as that type, or null
 * when Model is anything else, and CleanInstance builds the concrete subclass.
 */
using Zenveza.Global.Business;


namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_MenuItemTranslationStubValidator : ValidationModelBase
    {

        public virtual FO_MenuItemTranslation ExplicitModel { get { return Model as FO_MenuItemTranslation; } }
        
        public override ValidationModelBase CleanInstance { get { return new FO_MenuItemTranslationValidator(); } }
    }
}
