using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// Concrete validator for configuration records, created by the stub's CleanInstance.
    /// </summary>
    public class DBFO_ApplicationConfigurationValidator : Zenveza.Base.Dal.dbo.Validator.Stub.DBFO_ApplicationConfigurationStubValidator
    {
        /// <summary>
        /// Default constructor, use it for creating instances
        /// </summary>
        public DBFO_ApplicationConfigurationValidator()
        {
        }
    }
}
