/*
 * Internal validator for role screen-action rows, relying entirely on its base.
 */
using Zenveza.Global.Business;
using Zenveza.Base.Dal;
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    internal class DBVwRoleScreenActionValidator : DBVwRoleScreenActionStubValidator
    {
        #region	constructors
        /// <summary>
        /// Parameterless, so the base class's CleanInstance can create it.
        /// </summary>
        public DBVwRoleScreenActionValidator()
        {
        }
		#endregion

        #region	public properties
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
