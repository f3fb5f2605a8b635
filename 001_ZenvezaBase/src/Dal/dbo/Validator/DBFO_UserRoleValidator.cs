namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// Validator class for DBFO_UserRole table validation
    /// </summary>
    public class DBFO_UserRoleValidator : Stub.DBFO_UserRoleStubValidator
    {
        /// <summary>
        /// Adds no rules of its own; every check comes from the base validator.
        /// </summary>
        public DBFO_UserRoleValidator() :
            base()
        {
        }
    }
}
