using Zenveza.Global.Business;
using Zenveza.Global.Data;
using Zenveza.Base.Business.Stub;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
	/// <summary>
	/// Represents a data entity for the table Language.
	/// </summary>
	public class FO_Language: FO_LanguageStub
	{
		public FO_Language()
		{
		}

		/// <summary>
		/// Wraps a row that has already been loaded. This constructor is used by the lookup
		/// methods.
		/// </summary>
		internal FO_Language(DBFO_Language foDBFO_Language):base(foDBFO_Language)
		{
		}
	}
}
