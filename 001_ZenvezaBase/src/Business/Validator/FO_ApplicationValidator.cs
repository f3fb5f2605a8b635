/*
 * Business validator for applications; it only supplies a fresh instance of itself.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
	public class FO_ApplicationValidator : Validator.Stub.FO_ApplicationStubValidator
	{
		#region elements
		#endregion
		#region enumerations
		#endregion
		#region constructors
		public FO_ApplicationValidator()
		{
		}
		#endregion
		#region initialize
		/// <summary>
		/// Each read returns a new, empty FO_ApplicationValidator.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			get { return new FO_ApplicationValidator(); }
		}
		#endregion

		#region FO_Application Validator
		#endregion
		#region private properties
		#endregion
		#region private methods
		#endregion
	}
}
