namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// Validator class for DBFO_ScreenSectionTranslation table validation
    /// </summary>
    public class DBFO_ScreenSectionTranslationValidator : Stub.DBFO_ScreenSectionTranslationStubValidator
    {
        /// <summary>
        /// Relies entirely on the base validator's rules for translation rows.
        /// </summary>
        public DBFO_ScreenSectionTranslationValidator() :
            base()
        {
        }
    }
}
