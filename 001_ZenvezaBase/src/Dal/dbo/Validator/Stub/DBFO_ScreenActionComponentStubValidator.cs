using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator.Stub 
{
	/// <summary>
	/// Provides the extendible validator class for DBFO_ScreenActionComponent.
	/// </summary>
	public abstract class DBFO_ScreenActionComponentStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the explicit model.
		/// </summary>
		public virtual DBFO_ScreenActionComponent ExplicitModel
		{
			// The as-cast yields null rather than throwing when the bound model is missing or of
			// another type, so callers must check for null.
			get { return base.Model as DBFO_ScreenActionComponent; }
		}

		/// <summary>
		/// Returns a clean instance of the validator for reflection activations.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Each call builds a new validator, so no state is shared between activations.
			get { return new  DBFO_ScreenActionComponentValidator(); }
		}

	}
}
