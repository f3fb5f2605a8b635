/*
 * Abstract base for the country validator: ExplicitModel casts Model to FO_Country, giving null
 * when Model is another type.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_CountryStubValidator : ValidationModelBase
    {
        public virtual FO_Country ExplicitModel{
             get { return Model as FO_Country;}
         }

        public override ValidationModelBase CleanInstance { get { return new FO_CountryValidator(); } }
    }
}
