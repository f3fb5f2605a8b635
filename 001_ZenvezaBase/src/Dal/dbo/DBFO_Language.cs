using Zenveza.Global.Data;

namespace Zenveza.Base.Dal.dbo
{
    /// <summary>
    /// DBFO_Language entity description
    /// </summary>
    public class DBFO_Language : Stub.DBFO_LanguageStub
    {

    }
}
