/*
 * ExplicitModel exposes Model as FO_ScreenTranslation, null on a type mismatch, and CleanInstance
 * builds a fresh FO_ScreenTranslationValidator.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
  public abstract class FO_ScreenTranslationStubValidator : ValidationModelBase
  {
    public virtual FO_ScreenTranslation ExplicitModel { get { return Model as FO_ScreenTranslation; } }
    public override ValidationModelBase CleanInstance { get { return new FO_ScreenTranslationValidator(); } }
  }
}
