/*
 * Overrides CleanInstance so fresh validators are built as this concrete class rather than its
 * stub base.
 */
using Zenveza.Base.Business.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
  public class FO_ApplicationTranslationValidator : FO_ApplicationTranslationStubValidator
  {
    public override ValidationModelBase CleanInstance { get { return new FO_ApplicationTranslationValidator(); } }
  }
}
