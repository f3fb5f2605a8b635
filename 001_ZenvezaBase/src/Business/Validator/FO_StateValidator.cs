/*
 * Supplies a fresh FO_StateValidator whenever the validation framework asks for a clean instance,
 * overriding the stub's own CleanInstance.
 */
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Validator
{
    public class FO_StateValidator : Zenveza.Base.Business.Validator.Stub.FO_StateStubValidator
    {
        public override ValidationModelBase CleanInstance
        {
            // Each read builds a new validator, so callers never share validation state through
            // this property.
            get { return new FO_StateValidator(); }

        }
    }
}
