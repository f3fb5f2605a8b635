namespace Zenveza.Base.Business.Validator
{
    /// <summary>
    /// Validator class for FO_UserRoleMenuPermission table validation
    /// </summary>
    public class FO_UserRoleMenuPermissionValidator : Stub.FO_UserRoleMenuPermissionStubValidator
    {
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance
        {
            // Always returns a fresh validator instance that shares no state with this one.
            get { return new FO_UserRoleMenuPermissionValidator(); }
        }
    }
}
