/*
 * Concrete application dependency validator; all its rules live in its stub.
 */
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    public class DBFO_ApplicationDependencyValidator : DBFO_ApplicationDependencyStubValidator
    {
    }
}
