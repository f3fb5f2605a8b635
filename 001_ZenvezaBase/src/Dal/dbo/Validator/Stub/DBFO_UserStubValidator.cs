/*
 * Base validator for DBFO_User rows: it exposes Model typed as DBFO_User and creates new
 * DBFO_UserValidator instances.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_UserStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual DBFO_User ExplicitModel
        {
            // as gives null, not an exception, when Model is missing or another type.
            get { return this.Model as DBFO_User; }
        }


        #endregion Propriedades

        #region Construtor

        protected DBFO_UserStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new DBFO_UserValidator(); }
        }

        #endregion Contrutor


    }
}
