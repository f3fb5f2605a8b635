/*
 * Adds no members of its own; each constructor forwards its arguments unchanged to the matching
 * base constructor, building an instance empty, from an application, a language, or both.
 */
using Zenveza.Base.Business;

namespace Zenveza.Base.Business
{
    public class FO_ApplicationTranslation : Business.Stub.FO_ApplicationTranslationStub
    {
        public FO_ApplicationTranslation() : base() { }

        public FO_ApplicationTranslation(FO_Application foIdApplication, FO_Language foIdLanguage) : base(foIdApplication, foIdLanguage) { }

        public FO_ApplicationTranslation(FO_Application foIdApplication) : base(foIdApplication) { }

        public FO_ApplicationTranslation(FO_Language foIdLanguage) : base(foIdLanguage) { }

        /// <summary>
        /// Internal, so only code in this assembly can wrap a data-layer record.
        /// </summary>
        internal FO_ApplicationTranslation(Zenveza.Base.Dal.dbo.DBFO_ApplicationTranslation foDBFO_ApplicationTranslation) : base(foDBFO_ApplicationTranslation) { }
    }
}
