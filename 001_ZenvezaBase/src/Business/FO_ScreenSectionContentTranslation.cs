using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
	/// <summary>
	/// Public concrete type. Unlike the other wrappers, its record-taking constructor is public.
	/// </summary>
	public class FO_ScreenSectionContentTranslation : Zenveza.Base.Business.Stub.FO_ScreenSectionContentTranslationStub
	{
		/// <summary>
		/// Default constructor, use it for creating instances
		/// </summary>
		public FO_ScreenSectionContentTranslation()
		{
		}

		/// <summary>
		/// This constructor create an instance with all necesary parameters
		/// </summary>
		public FO_ScreenSectionContentTranslation(FO_ScreenSectionContent foIdScreenSectionContent, FO_Language foIdLanguage)
			: base(foIdScreenSectionContent, foIdLanguage)
		{
		}

		public FO_ScreenSectionContentTranslation(FO_ScreenSectionContent foIdScreenSectionContent)
			: base(foIdScreenSectionContent)
		{
		}

		public FO_ScreenSectionContentTranslation(FO_Language foIdLanguage)
			: base(foIdLanguage)
		{
		}

		/// <summary>
		/// Wraps an existing data record. A null value is allowed and defers to the base class's
		/// lazy creation.
		/// </summary>
		public FO_ScreenSectionContentTranslation(DBFO_ScreenSectionContentTranslation foDBFO_ScreenSectionContentTranslation)
		: base (foDBFO_ScreenSectionContentTranslation)
		{
		}
	}
}
