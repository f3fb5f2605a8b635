using Zenveza.Base.Dal;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Global;
using Zenveza.Base.Business;
using Zenveza.Base.Business.Stub;

namespace Zenveza.Base.Business
{
	/// <summary>
	/// All behaviour lives in the stub base; every constructor only forwards its arguments.
	/// </summary>
	public class FO_ScreenSectionContentTranslation : Zenveza.Base.Business.Stub.FO_ScreenSectionContentTranslationStub
	{

		#region Functions
		public FO_ScreenSectionContentTranslation() : base(){
		}
		
		public FO_ScreenSectionContentTranslation(FO_ScreenSectionContent foIdScreenSectionContent, FO_Language foIdLanguage) : base(foIdScreenSectionContent, foIdLanguage){
		}
		
		public FO_ScreenSectionContentTranslation(FO_ScreenSectionContent foIdScreenSectionContent) : base(foIdScreenSectionContent){
		}
		
		public FO_ScreenSectionContentTranslation(FO_Language foIdLanguage) : base(foIdLanguage){
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can build a translation from a stored row; other
		/// callers use the public constructors.
		/// </summary>
		internal FO_ScreenSectionContentTranslation(DBFO_ScreenSectionContentTranslation foDBFO_ScreenSectionContentTranslation) : base(foDBFO_ScreenSectionContentTranslation){
		}

		#endregion
		
	}
}
