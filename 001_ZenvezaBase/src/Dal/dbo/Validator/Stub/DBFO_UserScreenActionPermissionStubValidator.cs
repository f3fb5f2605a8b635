using System;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    /// <summary>
    /// Typed view over the Model value held by the validation base class.
    /// </summary>
    public abstract class DBFO_UserScreenActionPermissionStubValidator : Zenveza.Global.Business.ValidationModelBase {
        
        /// <summary>
        /// This property return a valid model Object if the Model Property is compatible with DBFO_UserScreenActionPermission, if not return null.
        /// </summary>
		public virtual DBFO_UserScreenActionPermission ExplicitModel
		{
			get
			{
				// The "as" cast gives null instead of throwing when Model is another type, so
				// callers must check for null.
				return this.Model as DBFO_UserScreenActionPermission;
			}
		}

        /// <summary>
        /// Each read creates a new validator, so no state is shared between uses.
        /// </summary>
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance { get { return new DBFO_UserScreenActionPermissionValidator(); } }
		
        protected DBFO_UserScreenActionPermissionStubValidator()
            : base()
        {
        }
    }
}
