namespace Zenveza.Base.Business
{
    /// <summary>
    /// F/O ScreenSectionContentContains the text of either a label or a button /widget. The values of all controls (textboxes, comboboxes, etc) are defined in the FO_ScreenSectionEditValue.
    /// <summary>
    public class FO_ScreenSectionContent : Stub.FO_ScreenSectionContentStub
    {
        #region FO_ScreenSectionContentModel Constructors
        /// <summary>
        /// Creates a content item backed by a new empty row.
        /// </summary>
        public FO_ScreenSectionContent () : base()
        {
        }

        /// <summary>
        /// Creates a content item already linked to the given screen section.
        /// </summary>
        public FO_ScreenSectionContent (FO_ScreenSection foIdScreenSection) : base(foIdScreenSection) 
        {
        }
        #endregion

        #region Internal Constructor
        /// <summary>
        /// Wraps an existing row; only the data and stub layers create items this way.
        /// </summary>
        internal FO_ScreenSectionContent(Zenveza.Base.Dal.dbo.DBFO_ScreenSectionContent foDBFO_ScreenSectionContent) : base (foDBFO_ScreenSectionContent)
        {
        }
        #endregion
    }
}
