/*
 * Base validator for FO_UserRoleMenuPermission business objects: it exposes Model with that type
 * and creates FO_UserRoleMenuPermissionValidator instances through CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_UserRoleMenuPermissionStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual FO_UserRoleMenuPermission ExplicitModel
        {
            // Null when Model is unset or is another type, since the as cast does not throw.
            get { return this.Model as FO_UserRoleMenuPermission; }
        }

        #endregion Propriedades

        #region Construtor

        protected FO_UserRoleMenuPermissionStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new FO_UserRoleMenuPermissionValidator(); }
        }

        #endregion Contrutor
    }
}
