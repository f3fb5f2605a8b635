using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Utils;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
	/// <summary>
	/// The auto-generated class base for validation of DBFO_MenuItem entity class.
	/// </summary>
	public abstract class DBFO_MenuItemStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Returns the validated model as a DBFO_MenuItem instance
		/// </summary>
		/// <returns>Instance of DBFO_MenuItem object model</returns>
		public virtual DBFO_MenuItem ExplicitModel
		{
			// Returns null when Model is not a DBFO_MenuItem.
			get { return Model as DBFO_MenuItem; }
		}

		/// <summary>
		/// Overriden CleanInstance so that the base class can create a new instance for model validation purposes only
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Every read returns a new validator, so no state is shared between validations.
			get { return new DBFO_MenuItemValidator(); }
		}
	}
}
