/*
 * Typed base for country validators that exposes the model as a country and creates new
 * validators.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_CountryStubValidator : ValidationModelBase
    {
        /// <summary>
        /// Null when Model is not a DBFO_Country, because of the as cast.
        /// </summary>
        public virtual DBFO_Country ExplicitModel { get { return Model as DBFO_Country; } }

        public override ValidationModelBase CleanInstance { get { return new DBFO_CountryValidator(); } }


        protected DBFO_CountryStubValidator() { }
    }
}
