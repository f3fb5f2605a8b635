/*
 * Concrete screen section. Its constructors only forward to FO_ScreenSectionStub: without
 * arguments, with a screen, or over a data-layer row.
 */
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business.Stub;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Table Name: FO_ScreenSection
    /// </summary>
    public class FO_ScreenSection : FO_ScreenSectionStub
    {
        public FO_ScreenSection() : base() { }

        public FO_ScreenSection(FO_Screen foIdScreen)
        : base(foIdScreen)
        { }

        internal FO_ScreenSection(DBFO_ScreenSection foDBFO_ScreenSection) : base(foDBFO_ScreenSection) { }
    }
}
