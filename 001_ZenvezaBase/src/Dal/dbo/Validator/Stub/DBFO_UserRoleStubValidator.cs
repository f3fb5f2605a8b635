/*
 * Typed base for user role validators that exposes the model as a user role and creates new
 * validators.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_UserRoleStubValidator : ValidationModelBase
    {
        public virtual DBFO_UserRole ExplicitModel { get { return Model as DBFO_UserRole; } }

        /// <summary>
        /// Each read returns a new DBFO_UserRoleValidator instance.
        /// </summary>
        public override ValidationModelBase CleanInstance { get { return new DBFO_UserRoleValidator(); } }


        protected DBFO_UserRoleStubValidator() { }
    }
}
