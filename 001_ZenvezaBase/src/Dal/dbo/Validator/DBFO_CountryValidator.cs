/*
 * Concrete country validator that adds nothing and takes all its behaviour from the stub base.
 */
using Zenveza.Base.Dal.dbo.Validator.Stub;
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Validator
{
    public class DBFO_CountryValidator : DBFO_CountryStubValidator
    {

        public DBFO_CountryValidator()
        {
        }
    }
}
