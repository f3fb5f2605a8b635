/*
 * Base validator for screen actions, providing a typed model accessor and a factory for the
 * concrete validator.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal;

namespace Zenveza.Base.Business.Validator.Stub
{
    public abstract class VwScreenActionStubValidator : ValidationModelBase
    {
        public virtual VwScreenAction ExplicitModel
        {
            // Returns null instead of throwing when Model is missing or not a VwScreenAction.
            get { return Model as VwScreenAction; }
        }
        #region	valirables
        #endregion

        #region	enumerations
        #endregion

        #region	constructors

        protected VwScreenActionStubValidator()
        {
        }
		#endregion

        #region	public properties
        public override ValidationModelBase CleanInstance
        {
            // Creates the derived VwScreenActionValidator afresh on each read.
            get { return new VwScreenActionValidator(); }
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
