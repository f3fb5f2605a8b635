namespace Zenveza.Base.Dal.dbo
{
    using Zenveza.Global.Common;
    using Zenveza.Global.Data.Db;

    
    using Zenveza.Global.Business;

    /// <summary>
    /// Generated class for Zenveza.Base.Dal.dbo.DBFO_MenuRootTranslation.
    /// </summary>
    public class DBFO_MenuRootTranslation : Zenveza.Base.Dal.dbo.Stub.DBFO_MenuRootTranslationStub
    {
    }
}
