/*
 * Base validator for FO_Application business objects: it exposes the shared Model typed as
 * FO_Application and creates FO_ApplicationValidator instances.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_ApplicationStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual FO_Application ExplicitModel
        {
            // Null when Model is unset or holds another type, because as does not throw.
            get { return this.Model as FO_Application; }
        }


        #endregion Propriedades

        #region Construtor

        protected FO_ApplicationStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new FO_ApplicationValidator(); }
        }

        #endregion Contrutor


    }
}
