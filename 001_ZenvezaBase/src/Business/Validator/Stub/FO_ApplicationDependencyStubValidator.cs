/*
 * Base validator for FO_ApplicationDependency. ExplicitModel casts the inherited Model with as, so
 * it is null when Model is another type, and CleanInstance yields a new concrete validator.
 */
using Zenveza.Global.Business;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_ApplicationDependencyStubValidator : ValidationModelBase
    {
        public virtual FO_ApplicationDependency ExplicitModel
        {
            get { return Model as FO_ApplicationDependency; }
        }
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_ApplicationDependencyValidator(); }
        }
    }
}
