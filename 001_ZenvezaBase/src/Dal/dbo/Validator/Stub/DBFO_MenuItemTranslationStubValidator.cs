using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator.Stub 
{
	/// <summary>
	/// Provides the extendible validator class for DBFO_MenuItemTranslation.
	/// </summary>
	public abstract class DBFO_MenuItemTranslationStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the explicit model.
		/// </summary>
		public virtual DBFO_MenuItemTranslation ExplicitModel
		{
			// The as-cast yields null rather than throwing when the bound model is missing or of
			// another type, so callers must check for null.
			get { return base.Model as DBFO_MenuItemTranslation; }
		}

		/// <summary>
		/// Returns a clean instance of the validator for reflection activations.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// A new validator is returned on every read, so reflection activations never share one
			// instance.
			get { return new  DBFO_MenuItemTranslationValidator(); }
		}

	}
}
