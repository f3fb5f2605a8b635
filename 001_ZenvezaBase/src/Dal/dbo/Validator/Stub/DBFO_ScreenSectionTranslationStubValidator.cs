/*
 * Base validator for DBFO_ScreenSectionTranslation rows: it exposes the shared Model with that
 * type and creates DBFO_ScreenSectionTranslationValidator instances through CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_ScreenSectionTranslationStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual DBFO_ScreenSectionTranslation ExplicitModel
        {
            // Null when Model is unset or holds another type, since as does not throw.
            get { return this.Model as DBFO_ScreenSectionTranslation; }
        }

        #endregion Propriedades

        #region Construtor

        protected DBFO_ScreenSectionTranslationStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new DBFO_ScreenSectionTranslationValidator(); }
        }

        #endregion Contrutor


    }
}
