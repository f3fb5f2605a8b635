/*
 * Base validator for FO_UserMenuPermission business objects: it exposes the shared Model with that
 * type and creates FO_UserMenuPermissionValidator instances through CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_UserMenuPermissionStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual FO_UserMenuPermission ExplicitModel
        {
            // Null when Model is unset or is not an FO_UserMenuPermission, since as does not
            // throw.
            get { return this.Model as FO_UserMenuPermission; }
        }


        #endregion Propriedades

        #region Construtor

        protected FO_UserMenuPermissionStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new FO_UserMenuPermissionValidator(); }
        }

        #endregion Contrutor

    }
}
