/*
 * Concrete validator for DBVwUserMenuPermission, instantiated by its stub's CleanInstance.
 */
using Zenveza.Global.Common;

namespace Zenveza.Base.Dal.dbo.Validator
{
    public class DBVwUserMenuPermissionValidator : Stub.DBVwUserMenuPermissionStubValidator
    {
        public DBVwUserMenuPermissionValidator() : base() { }
    }
}
