using System.Xml.Serialization;
using log4net;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
	/// <summary>
	/// This object represents the properties and methods of a ScreenSectionContentValidator.
	/// </summary>
	public abstract class DBFO_ScreenSectionContentStubValidator : ValidationModelBase
	{
		/// <summary>
		/// Gets the strongly-typed Model object.
		/// </summary>
		public virtual DBFO_ScreenSectionContent ExplicitModel
		{
			// The as cast yields null rather than throwing when Model is unset or holds another
			// entity type, so callers must check for null.
			get { return Model as DBFO_ScreenSectionContent; }
		}
	
		/// <summary>
    	/// Gets a clean instance of this validator.
   	 	/// </summary>
		public override ValidationModelBase CleanInstance
		{
			// Returns the concrete subclass, so every call hands back a new validator that shares
			// no state with this one.
			get { return new DBFO_ScreenSectionContentValidator(); }
		}
		
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		protected DBFO_ScreenSectionContentStubValidator()
			: base()
		{
		}
	}
}
