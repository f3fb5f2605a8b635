/*
 * Base for state validators: ExplicitModel casts Model to DBFO_State, giving null for any other
 * type, and CleanInstance returns a DBFO_StateValidator.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    public abstract class DBFO_StateStubValidator : ValidationModelBase
    {
        public virtual DBFO_State ExplicitModel { get { return Model as DBFO_State; } }

        public override ValidationModelBase CleanInstance { get { return new DBFO_StateValidator(); } }


        protected DBFO_StateStubValidator() { }
    }
}
