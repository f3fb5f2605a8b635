/*
 * Business-layer class for menu item translations; each of its constructors passes its arguments
 * unchanged to the stub base class, and it adds no members of its own.
 */
using Zenveza.Base.Business;


namespace Zenveza.Base.Business
{
    /**
    <summary>
    Business of table FO_MenuItemTranslation
    </summary>
    */
    public class FO_MenuItemTranslation : Zenveza.Base.Business.Stub.FO_MenuItemTranslationStub
    {

        public FO_MenuItemTranslation()
            : base()
        { }
        /// <summary>
        /// Takes both the menu item and the language, in the same order the base constructor
        /// receives them.
        /// </summary>
        public FO_MenuItemTranslation(FO_MenuItem foIdMenuItem, FO_Language foIdLanguage)
            : base(foIdMenuItem,foIdLanguage)
        { }
        public FO_MenuItemTranslation(FO_MenuItem foIdMenuItem)
            : base(foIdMenuItem)
        { }
        public FO_MenuItemTranslation(FO_Language foIdLanguage)
            : base(foIdLanguage)
        { }
        /// <summary>
        /// Internal, so only code in the same assembly can build one from a data-layer record.
        /// </summary>
        internal FO_MenuItemTranslation(Zenveza.Base.Dal.dbo.DBFO_MenuItemTranslation foDBFO_MenuItemTranslation)
            : base(foDBFO_MenuItemTranslation)
        { }
    }
}
