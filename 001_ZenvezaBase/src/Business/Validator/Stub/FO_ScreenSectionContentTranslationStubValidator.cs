/*
 * Stub validator for screen section content translations: ExplicitModel casts Model with as, so a
 * mismatched type yields null, and CleanInstance returns a new concrete subclass.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
  public abstract class FO_ScreenSectionContentTranslationStubValidator : ValidationModelBase
  {
    public virtual FO_ScreenSectionContentTranslation ExplicitModel { get { return Model as FO_ScreenSectionContentTranslation; } }
    public override ValidationModelBase CleanInstance { get { return new FO_ScreenSectionContentTranslationValidator(); } }
  }
}
