using System;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    /// <summary>
    /// Validation stub that gives typed access to an application record.
    /// </summary>
    public abstract class DBFO_ApplicationStubValidator : Zenveza.Global.Business.ValidationModelBase {
        
        /// <summary>
        /// This property return a valid model Object if the Model Property is compatible with DBFO_Application, if not return null.
        /// </summary>
		public virtual DBFO_Application ExplicitModel
		{
			get
			{
				// Yields null when Model is not a DBFO_Application.
				return this.Model as DBFO_Application;
			}
		}

        /// <summary>
        /// Returns a new instance on every read.
        /// </summary>
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance { get { return new DBFO_ApplicationValidator(); } }
		
        protected DBFO_ApplicationStubValidator()
            : base()
        {
        }
    }
}
