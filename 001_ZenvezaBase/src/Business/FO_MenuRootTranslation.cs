/*
 * Business-layer menu-root translation type whose constructors all pass their arguments unchanged
 * to the stub base class.
 */
using Zenveza.Base.Business.Stub;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
	public class FO_MenuRootTranslation : FO_MenuRootTranslationStub
	{
		#region Constructor
		public FO_MenuRootTranslation() : base() { }
        public FO_MenuRootTranslation(FO_MenuRoot foIdMenuRoot, FO_Language foIdLanguage) : base(foIdMenuRoot, foIdLanguage) { }
        public FO_MenuRootTranslation(FO_MenuRoot foIdMenuRoot) : base(foIdMenuRoot) { }
        public FO_MenuRootTranslation(FO_Language foIdLanguage) : base(foIdLanguage) { }
        /// <summary>
        /// Internal, so only code in this assembly can build an instance from a data-layer record.
        /// </summary>
        internal FO_MenuRootTranslation(DBFO_MenuRootTranslation foDBFO_MenuRootTranslation) : base(foDBFO_MenuRootTranslation) { }
		#endregion


	}
} 
