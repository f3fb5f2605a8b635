using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Zenveza BaseFramework
    /// Entity business class 'FO_ScreenSectionTranslation'. Do not make modifications in this file, they can be discarded during a new version of the application.
    /// </summary>
    public class FO_ScreenSectionTranslation : Stub.FO_ScreenSectionTranslationStub
    {
        public FO_ScreenSectionTranslation()
        {
        }
        
        public FO_ScreenSectionTranslation(FO_ScreenSection foIdScreenSection, FO_Language foIdLanguage) : base(foIdScreenSection, foIdLanguage)
        {
        }

        public FO_ScreenSectionTranslation(FO_ScreenSection foIdScreenSection) : base(foIdScreenSection)
        {
        }

        public FO_ScreenSectionTranslation(FO_Language foIdLanguage) : base(foIdLanguage)
        {
        }

        /// <summary>
        /// Internal so only this assembly can wrap a data-access record; the other overloads take
        /// the related screen section, language, or both, and leave the rest to the base stub.
        /// </summary>
        internal FO_ScreenSectionTranslation(DBFO_ScreenSectionTranslation foDBFO_ScreenSectionTranslation) : base(foDBFO_ScreenSectionTranslation)
        {
        }
    }
}
