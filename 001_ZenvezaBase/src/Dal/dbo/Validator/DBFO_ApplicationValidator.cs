using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// Concrete validator for application records, created by the stub's CleanInstance.
    /// </summary>
    public class DBFO_ApplicationValidator : Zenveza.Base.Dal.dbo.Validator.Stub.DBFO_ApplicationStubValidator
    {
        /// <summary>
        /// Default constructor, use it for creating instances
        /// </summary>
        public DBFO_ApplicationValidator()
        {
        }
    }
}
