/*
 * Validator base for FO_UserRole; ExplicitModel casts Model with as, so it is null whenever Model
 * is not an FO_UserRole.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Business.Validator.Stub
{	
	public abstract class FO_UserRoleStubValidator : ValidationModelBase 
    {
        public virtual FO_UserRole ExplicitModel
        {
            get { return Model as FO_UserRole; }
        }    
        
        public override ValidationModelBase CleanInstance
            => new FO_UserRoleValidator();
    }
}
