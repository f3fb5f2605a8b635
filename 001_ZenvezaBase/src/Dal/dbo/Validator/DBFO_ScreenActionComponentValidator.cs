/*
 * Internal concrete validator for screen action components that adds nothing to the inherited stub
 * behaviour.
 */
using Zenveza.Base.Dal.dbo.Validator.Stub;
namespace Zenveza.Base.Dal.dbo.Validator
{
    internal class DBFO_ScreenActionComponentValidator : DBFO_ScreenActionComponentStubValidator
    {
        public DBFO_ScreenActionComponentValidator()
        {
        }
    }
}
