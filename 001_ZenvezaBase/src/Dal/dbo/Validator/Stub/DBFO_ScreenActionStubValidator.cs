using System.Xml.Serialization;
using log4net;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
	/// <summary>
	/// This object represents the properties and methods of a ScreenActionValidator.
	/// </summary>
	public abstract class DBFO_ScreenActionStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the strongly-typed Model object.
		/// </summary>
		public virtual DBFO_ScreenAction ExplicitModel
		{
			// Null when Model is unset or is not a DBFO_ScreenAction; the cast never throws.
			get { return Model as DBFO_ScreenAction; }
		}
	
		/// <summary>
    	/// Gets a clean instance of this validator.
   	 	/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// A new instance on every call, so validation state never carries across uses.
			get { return new DBFO_ScreenActionValidator(); }
		}
		
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		protected DBFO_ScreenActionStubValidator()
			: base()
		{
		}
	}
}
