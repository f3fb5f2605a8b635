using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Zenveza BaseFramework
    /// Entity business class 'FO_ScreenTranslation'. Do not make modifications in this file, they can be discarded during a new version of the application.
    /// </summary>
    public class FO_ScreenTranslation : Stub.FO_ScreenTranslationStub
    {
        public FO_ScreenTranslation()
        {
        }
        
        public FO_ScreenTranslation(FO_Screen foIdScreen, FO_Language foIdLanguage) : base(foIdScreen, foIdLanguage)
        {
        }

        public FO_ScreenTranslation(FO_Screen foIdScreen) : base(foIdScreen)
        {
        }

        public FO_ScreenTranslation(FO_Language foIdLanguage) : base(foIdLanguage)
        {
        }

        internal FO_ScreenTranslation(DBFO_ScreenTranslation foDBFO_ScreenTranslation) : base(foDBFO_ScreenTranslation)
        {
        }
    }
}
