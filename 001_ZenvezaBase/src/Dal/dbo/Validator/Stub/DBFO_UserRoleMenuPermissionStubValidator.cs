/*
 * Base for role menu permission validators; ExplicitModel exposes Model as
 * DBFO_UserRoleMenuPermission, giving null if it is another type, and CleanInstance builds a new
 * DBFO_UserRoleMenuPermissionValidator.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_UserRoleMenuPermissionStubValidator : ValidationModelBase
    {
        public virtual DBFO_UserRoleMenuPermission ExplicitModel { get { return Model as DBFO_UserRoleMenuPermission; } }

        public override ValidationModelBase CleanInstance { get { return new DBFO_UserRoleMenuPermissionValidator(); } }


        protected DBFO_UserRoleMenuPermissionStubValidator() { }
    }
}
