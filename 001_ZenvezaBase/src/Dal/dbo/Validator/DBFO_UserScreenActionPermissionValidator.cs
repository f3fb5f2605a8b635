using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// Concrete validator for permission records. Its stub base returns this type from
    /// CleanInstance.
    /// </summary>
    public class DBFO_UserScreenActionPermissionValidator : Zenveza.Base.Dal.dbo.Validator.Stub.DBFO_UserScreenActionPermissionStubValidator
    {
        /// <summary>
        /// Default constructor, use it for creating instances
        /// </summary>
        public DBFO_UserScreenActionPermissionValidator()
        {
        }
    }
}
