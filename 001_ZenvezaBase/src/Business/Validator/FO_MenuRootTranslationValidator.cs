using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Business;
using Zenveza.Base.Business.Validator.Stub;

namespace Zenveza.Base.Business.Validator 
{
	/// <summary>
	/// Provides the validator class for FO_MenuRootTranslation.
	/// </summary>
	public class FO_MenuRootTranslationValidator : FO_MenuRootTranslationStubValidator
	{
		/// <summary>
		/// Returns a clean instance of the validator for reflection activations.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Overrides the stub with the same result; the concrete class is where custom rules
			// can be added.
			get { return new FO_MenuRootTranslationValidator(); }
		}

	}
}
