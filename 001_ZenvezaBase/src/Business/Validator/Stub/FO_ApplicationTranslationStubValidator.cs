using Zenveza.Global.Business;
using Zenveza.Base.Business.Validator;


namespace Zenveza.Base.Business.Validator.Stub
{
    //Auto generated...
    public abstract class FO_ApplicationTranslationStubValidator: ValidationModelBase
    {
        /// <summary>
        /// Casts the model to an explicit. This cast is need to allow this class to have access to all 
        /// its custom properties (non inherited from ValidationModelBase class or any other custom class.). 
        /// </summary>
        public virtual FO_ApplicationTranslation ExplicitModel
        {
            // Yields null when Model is absent or is another type, so rules should check for null
            // before use.
            get { return this.Model as FO_ApplicationTranslation; }
        }
        
        /// <summary>
        /// Return a new instance of this class.
        /// </summary>
        public override ValidationModelBase CleanInstance
        {
            // Returns the concrete subclass so cloned validators keep any subclass rules.
            get { return new FO_ApplicationTranslationValidator(); }
        }
        
       
    }
}
