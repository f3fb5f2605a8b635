using Zenveza.Global.Business;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
    /// <summary>
    /// Base validator for FO_Screen. ExplicitModel is null for any other Model type, and
    /// CleanInstance returns a fresh FO_ScreenValidator.
    /// </summary>
    public abstract class FO_ScreenStubValidator : ValidationModelBase
    {
        public virtual FO_Screen ExplicitModel
        {
            get { return Model as FO_Screen; }
        }
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_ScreenValidator(); }
        }
    }
}
