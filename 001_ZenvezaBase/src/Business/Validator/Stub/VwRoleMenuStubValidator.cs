using Zenveza.Global.Validation;
using Zenveza.Global.Business;
using Zenveza.Global.Business.Manager;

namespace Zenveza.Base.Business.Validator.Stub
{	
	/// <summary>
	/// Base for VwRoleMenu validation; ExplicitModel is null when Model is of another type.
	/// </summary>
	public abstract class VwRoleMenuStubValidator : ValidationModelBase 
    {
        public virtual VwRoleMenu ExplicitModel
        {
            get { return Model as VwRoleMenu; }
        }
        /// <summary>
        /// Gives a fresh validator per call so state is not shared.
        /// </summary>
        public override ValidationModelBase CleanInstance
            => new VwRoleMenuValidator();
    }
}
