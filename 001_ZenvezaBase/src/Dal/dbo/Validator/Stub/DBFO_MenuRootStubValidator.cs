using System.Xml.Serialization;
using log4net;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
	/// <summary>
	/// This object represents the properties and methods of a MenuRootValidator.
	/// </summary>
	public abstract class DBFO_MenuRootStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the strongly-typed Model object.
		/// </summary>
		public virtual DBFO_MenuRoot ExplicitModel
		{
			// Null when Model is unset or is not a DBFO_MenuRoot; callers must check before use.
			get { return Model as DBFO_MenuRoot; }
		}
	
		/// <summary>
    	/// Gets a clean instance of this validator.
   	 	/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Each call creates a separate validator of the concrete type.
			get { return new DBFO_MenuRootValidator(); }
		}
		
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		protected DBFO_MenuRootStubValidator()
			: base()
		{
		}
	}
}
