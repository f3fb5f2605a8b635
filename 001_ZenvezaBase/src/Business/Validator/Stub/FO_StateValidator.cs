using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Validator;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Validator.Stub
{
     /// <summary>
     /// This object represents the properties and methods of a FO_State.
     /// </summary>
    public abstract class FO_StateStubValidator : ValidationModelBase
    {

        /// <summary>
        /// The base model cast to FO_State, or null when the model is another type.
        /// </summary>
        public virtual FO_State ExplicitModel
        {
            get { return base.Model as FO_State; }
        }
        
        /// <summary>
        /// Factory used by the validation base to get a new validator of the concrete type.
        /// </summary>
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_StateValidator(); }
        }
    }
}

namespace Zenveza.Base.Business.Validator
{
    public class FO_StateValidator : Zenveza.Base.Business.Validator.Stub.FO_StateStubValidator
    {
        /// <summary>
        /// Overrides the stub with the same result, so a new FO_StateValidator is always returned.
        /// </summary>
        public override ValidationModelBase CleanInstance
        {
            get { return new FO_StateValidator(); }

        }
    }
}
