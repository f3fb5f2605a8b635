/*
 * ExplicitModel views Model as FO_ScreenAction, null if it is not one, and CleanInstance creates
 * the concrete validator.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
  public abstract class FO_ScreenActionStubValidator : ValidationModelBase
  {
    public virtual FO_ScreenAction ExplicitModel { get { return Model as FO_ScreenAction; } }
    public override ValidationModelBase CleanInstance { get { return new FO_ScreenActionValidator(); } }
  }
}
