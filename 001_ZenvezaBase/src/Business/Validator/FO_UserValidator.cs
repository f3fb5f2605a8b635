/*
 * Concrete user validator; its sole override makes CleanInstance hand back a new instance of
 * itself.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
  public class FO_UserValidator : FO_UserStubValidator
  {
    public override ValidationModelBase CleanInstance { get { return new FO_UserValidator(); } }
  }
}
