using Zenveza.Global.Business;


namespace Zenveza.Base.Business.Validator
{
    /// <summary>
    /// Validator class for model type VwRoleMenu.
    /// </summary>
    public class VwRoleMenuValidator : Stub.VwRoleMenuStubValidator
    {
        /// <summary>
        /// Return a new instance of this class.
        /// </summary>
        public override ValidationModelBase CleanInstance
        {
            get { return new VwRoleMenuValidator(); }
        }
    }
}
