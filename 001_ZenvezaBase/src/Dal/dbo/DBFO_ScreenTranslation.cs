/*
 * Concrete screen translation row; all behaviour comes from its stub.
 */
namespace Zenveza.Base.Dal.dbo
{
    public class DBFO_ScreenTranslation : Stub.DBFO_ScreenTranslationStub
    {

        public DBFO_ScreenTranslation() : base()
        {
        }
    }

}
