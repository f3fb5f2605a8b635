/*
 * Concrete screen section translation row, adding nothing to its stub.
 */
namespace Zenveza.Base.Dal.dbo
{
    public class DBFO_ScreenSectionTranslation : Stub.DBFO_ScreenSectionTranslationStub
    {

        public DBFO_ScreenSectionTranslation() : base()
        {
        }
    }

}
