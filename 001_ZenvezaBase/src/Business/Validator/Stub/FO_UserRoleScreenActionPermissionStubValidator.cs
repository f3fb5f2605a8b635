/*
 * Base validator for role screen-action permissions, exposing the model under its concrete type
 * and creating new derived validators.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_UserRoleScreenActionPermissionStubValidator : ValidationModelBase
    {
        public virtual FO_UserRoleScreenActionPermission ExplicitModel
        {
            // The as-cast gives null for a null Model or one of another type, so callers must
            // check before use.
            get { return Model as FO_UserRoleScreenActionPermission; }
        }
        #region	valirables
        #endregion

        #region	enumerations
        #endregion

        #region	constructors

        protected FO_UserRoleScreenActionPermissionStubValidator()
        {
        }
		#endregion

        #region	public properties
        public override ValidationModelBase CleanInstance
        {
            // Produces a new FO_UserRoleScreenActionPermissionValidator each time, never this
            // instance.
            get { return new FO_UserRoleScreenActionPermissionValidator(); }
        }
        #endregion

        #region	public methods
        #endregion

        #region	protected properties
        #endregion

        #region	protected methods
        #endregion

        #region	private properties
        #endregion
        #region	private methods
        #endregion
    }
}
