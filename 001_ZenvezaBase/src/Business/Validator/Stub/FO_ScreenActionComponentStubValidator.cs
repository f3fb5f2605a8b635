/*
 * Base validator for FO_ScreenActionComponent: ExplicitModel casts Model with as, so it yields
 * null for any other model type, and CleanInstance builds the concrete subclass.
 */
using Zenveza.Global.Business;


namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_ScreenActionComponentStubValidator : ValidationModelBase
    {

        public virtual FO_ScreenActionComponent ExplicitModel { get { return Model as FO_ScreenActionComponent; } }
        
        public override ValidationModelBase CleanInstance { get { return new FO_ScreenActionComponentValidator(); } }
    }
}
