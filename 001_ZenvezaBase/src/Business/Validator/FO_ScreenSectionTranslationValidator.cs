namespace Zenveza.Base.Business.Validator
{
    /// <summary>
    /// Validator class for FO_ScreenSectionTranslation table validation
    /// </summary>
    public class FO_ScreenSectionTranslationValidator : Stub.FO_ScreenSectionTranslationStubValidator
    {
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance
        {
            // Gives a new, empty validator on every read so one validation never affects the next.
            get { return new FO_ScreenSectionTranslationValidator(); }
        }
    }
}
