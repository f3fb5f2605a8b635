using Zenveza.Global.Business;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
    /// <summary>
    /// Base validator for FO_ScreenSection. ExplicitModel gives null when Model is not an
    /// FO_ScreenSection, and CleanInstance returns a new concrete validator.
    /// </summary>
    public abstract class FO_ScreenSectionStubValidator : ValidationModelBase
    {
        public virtual FO_ScreenSection ExplicitModel
        {
            get { return Model as FO_ScreenSection; }
        }
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_ScreenSectionValidator(); }
        }
    }
}
