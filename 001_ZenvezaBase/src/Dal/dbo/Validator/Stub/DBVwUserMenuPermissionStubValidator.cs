/*
 * Base validator for DBVwUserMenuPermission rows: it exposes the shared Model with that type and
 * creates DBVwUserMenuPermissionValidator instances through CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBVwUserMenuPermissionStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual DBVwUserMenuPermission ExplicitModel
        {
            // Null when Model is unset or holds another type, because the as cast does not throw.
            get { return this.Model as DBVwUserMenuPermission; }
        }


        #endregion Propriedades

        #region Construtor

        protected DBVwUserMenuPermissionStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new DBVwUserMenuPermissionValidator(); }
        }

        #endregion Contrutor

    }
}
