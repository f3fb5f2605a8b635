/*
 * Base validator for FO_ScreenSectionTranslation business objects: it exposes Model with that type
 * and creates new FO_ScreenSectionTranslationValidator instances through CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using System.ComponentModel.DataAnnotations;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_ScreenSectionTranslationStubValidator : ValidationModelBase
    {
        #region Propriedades

        public virtual FO_ScreenSectionTranslation ExplicitModel
        {
            // as gives null, not an exception, when Model is missing or is another type.
            get { return this.Model as FO_ScreenSectionTranslation; }
        }

        #endregion Propriedades

        #region Construtor

        protected FO_ScreenSectionTranslationStubValidator() { }

        public override ValidationModelBase CleanInstance
        {
            get { return new FO_ScreenSectionTranslationValidator(); }
        }

        #endregion Contrutor


    }
}
