/*
 * Internal base validator for DBVwScreenAction rows: it exposes Model with that type and creates
 * DBVwScreenActionValidator instances through CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    internal abstract class DBVwScreenActionStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual DBVwScreenAction ExplicitModel
        {
            // Null when Model is unset or is another type, since as does not throw.
            get { return this.Model as DBVwScreenAction; }
        }


        #endregion Propriedades

        #region Construtor

        protected DBVwScreenActionStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new DBVwScreenActionValidator(); }
        }

        #endregion Contrutor

    }
}
