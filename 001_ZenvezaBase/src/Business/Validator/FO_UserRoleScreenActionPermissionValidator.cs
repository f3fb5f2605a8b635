/*
 * Business validator for role screen-action permissions, adding only a factory for fresh
 * instances.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator
{
	public class FO_UserRoleScreenActionPermissionValidator : Validator.Stub.FO_UserRoleScreenActionPermissionStubValidator
	{
		#region elements
		#endregion
		#region enumerations
		#endregion
		#region constructors
		public FO_UserRoleScreenActionPermissionValidator()
		{
		}
		#endregion
		#region initialize
		/// <summary>
		/// Every access creates a new FO_UserRoleScreenActionPermissionValidator with no state
		/// carried over.
		/// </summary>
		public override ValidationModelBase CleanInstance
		{
			get { return new FO_UserRoleScreenActionPermissionValidator(); }
		}
		#endregion

		#region FO_UserRoleScreenActionPermission Validator
		#endregion
		#region private properties
		#endregion
		#region private methods
		#endregion
	}
}
