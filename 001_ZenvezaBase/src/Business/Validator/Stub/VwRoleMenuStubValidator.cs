/*
 * Validator base for VwRoleMenu; ExplicitModel is null unless Model is a VwRoleMenu, and
 * CleanInstance builds a fresh VwRoleMenuValidator.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{	
	public abstract class VwRoleMenuStubValidator : ValidationModelBase 
    {
        public virtual VwRoleMenu ExplicitModel
        {
            get { return Model as VwRoleMenu; }
        }
        public override ValidationModelBase CleanInstance
            => new VwRoleMenuValidator();
    }
}
