using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator.Stub 
{
	/// <summary>
	/// Provides the extendible validator class for DBFO_Language.
	/// </summary>
	public abstract class DBFO_LanguageStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the explicit model.
		/// </summary>
		public virtual DBFO_Language ExplicitModel
		{
			// The as-cast gives null instead of an exception when the model is absent or not a
			// DBFO_Language.
			get { return base.Model as DBFO_Language; }
		}

		/// <summary>
		/// Returns a clean instance of the validator for reflection activations.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Every read creates a fresh validator, so no state carries over between activations.
			get { return new  DBFO_LanguageValidator(); }
		}

	}
}
