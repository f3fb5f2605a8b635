using System;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
    /// <summary>
    /// Validation stub that gives typed access to a configuration record.
    /// </summary>
    public abstract class DBFO_ApplicationConfigurationStubValidator : Zenveza.Global.Business.ValidationModelBase {
        
        /// <summary>
        /// This property return a valid model Object if the Model Property is compatible with DBFO_ApplicationConfiguration, if not return null.
        /// </summary>
		public virtual DBFO_ApplicationConfiguration ExplicitModel
		{
			get
			{
				// Yields null when Model is absent or has another type.
				return this.Model as DBFO_ApplicationConfiguration;
			}
		}

        /// <summary>
        /// A new validator with no state on every access.
        /// </summary>
        public override Zenveza.Global.Business.ValidationModelBase CleanInstance { get { return new DBFO_ApplicationConfigurationValidator(); } }
		
        protected DBFO_ApplicationConfigurationStubValidator()
            : base()
        {
        }
    }
}
