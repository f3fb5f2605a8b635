/*
 * Base validator for menu items that gives derived validators a typed view of the model and a way
 * to create fresh validators.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class FO_MenuItemStubValidator : ValidationModelBase
    {
        public virtual FO_MenuItem ExplicitModel
        {
            // Yields null when Model is not an FO_MenuItem, because the as-cast does not throw.
            get { return Model as FO_MenuItem; }
        }
        #region	valirables
        #endregion

        #region	enumerations
        #endregion

        #region	constructors

        protected FO_MenuItemStubValidator()
        {
        }
		#endregion

        #region	public properties
        public override ValidationModelBase CleanInstance
        {
            // Returns the concrete FO_MenuItemValidator, so callers get the derived type.
            get { return new FO_MenuItemValidator(); }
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
