using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator.Stub 
{
	/// <summary>
	/// Provides the extendible validator class for DBFO_ApplicationDependency.
	/// </summary>
	public abstract class DBFO_ApplicationDependencyStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the explicit model.
		/// </summary>
		public virtual DBFO_ApplicationDependency ExplicitModel
		{
			// The as-cast gives null instead of an exception when the model is absent or of
			// another type.
			get { return base.Model as DBFO_ApplicationDependency; }
		}

		/// <summary>
		/// Returns a clean instance of the validator for reflection activations.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Every read creates a fresh validator, so activations never share state.
			get { return new  DBFO_ApplicationDependencyValidator(); }
		}

	}
}
