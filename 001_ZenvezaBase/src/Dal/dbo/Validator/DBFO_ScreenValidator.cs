namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// Validator class for DBFO_Screen table validation
    /// </summary>
    public class DBFO_ScreenValidator : Stub.DBFO_ScreenStubValidator
    {
        /// <summary>
        /// Adds no checks beyond those of the base validator.
        /// </summary>
        public DBFO_ScreenValidator() :
            base()
        {
        }
    }
}
