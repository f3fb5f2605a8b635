using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Validator.Stub 
{
	/// <summary>
	/// Provides the extendible validator class for FO_MenuRootTranslation.
	/// </summary>
	public abstract class FO_MenuRootTranslationStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the explicit model.
		/// </summary>
		public virtual FO_MenuRootTranslation ExplicitModel
		{
			// The as-cast returns null when the bound model is absent or not an
			// FO_MenuRootTranslation.
			get { return base.Model as FO_MenuRootTranslation; }
		}

		/// <summary>
		/// Returns a clean instance of the validator for reflection activations.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Every read creates a fresh validator, so activations never share state.
			get { return new  FO_MenuRootTranslationValidator(); }
		}

	}
}
