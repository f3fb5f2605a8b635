/*
 * Base validator for role screen-action rows, giving a typed model accessor and creating new
 * concrete validators.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    internal abstract class DBVwRoleScreenActionStubValidator : ValidationModelBase
    {
        public virtual DBVwRoleScreenAction ExplicitModel
        {
            // The as-cast gives null when Model is absent or not a DBVwRoleScreenAction.
            get { return Model as DBVwRoleScreenAction; }
        }
        #region	valirables
        #endregion

        #region	enumerations
        #endregion

        #region	constructors

        protected DBVwRoleScreenActionStubValidator()
        {
        }
		#endregion

        #region	public properties
        public override ValidationModelBase CleanInstance
        {
            // Returns a new derived DBVwRoleScreenActionValidator each time instead of reusing
            // this one.
            get { return new DBVwRoleScreenActionValidator(); }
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
