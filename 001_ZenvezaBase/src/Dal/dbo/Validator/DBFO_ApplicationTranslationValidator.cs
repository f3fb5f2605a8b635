/*
 * Empty concrete validator; all behaviour is inherited from
 * DBFO_ApplicationTranslationStubValidator.
 */
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
  public class DBFO_ApplicationTranslationValidator : DBFO_ApplicationTranslationStubValidator
  {
  }
}
