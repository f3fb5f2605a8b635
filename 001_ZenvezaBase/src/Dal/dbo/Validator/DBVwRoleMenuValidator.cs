/*
 * Internal validator for DBVwRoleMenu rows, taking all its behaviour from its stub.
 */
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    internal class DBVwRoleMenuValidator : DBVwRoleMenuStubValidator
    {
    }
}
