/*
 * Provides the country validator: behaviour comes from the stub base, and CleanInstance is
 * overridden so that each read returns a new FO_CountryValidator of this concrete type.
 */
namespace Zenveza.Base.Business.Validator
{
    using Zenveza.Global.Common;
    using Zenveza.Global.Data.Db;

    /// <summary>
    /// Generated class for Zenveza.Base.Business.Validator.FO_CountryValidator.
    /// </summary>
    public class FO_CountryValidator : Zenveza.Base.Business.Validator.Stub.FO_CountryStubValidator
    {
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance
        {
            get
            {
                return new FO_CountryValidator();
            }
        }
    }
}
