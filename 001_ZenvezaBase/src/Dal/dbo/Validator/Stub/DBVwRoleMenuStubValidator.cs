/*
 * Internal base validator for DBVwRoleMenu rows: it exposes Model with that type and creates
 * DBVwRoleMenuValidator instances through CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    internal abstract class DBVwRoleMenuStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual DBVwRoleMenu ExplicitModel
        {
            // Null when Model is unset or is another type, since as does not throw.
            get { return this.Model as DBVwRoleMenu; }
        }


        #endregion Propriedades

        #region Construtor

        protected DBVwRoleMenuStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new DBVwRoleMenuValidator(); }
        }

        #endregion Contrutor

    }
}
