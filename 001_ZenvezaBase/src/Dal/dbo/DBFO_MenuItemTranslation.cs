namespace Zenveza.Base.Dal.dbo
{
    using Zenveza.Global.Common;
    using Zenveza.Global.Data.Db;

    
    using Zenveza.Global.Business;

    /// <summary>
    /// Generated class for Zenveza.Base.Dal.dbo.DBFO_MenuItemTranslation.
    /// </summary>
    public class DBFO_MenuItemTranslation : Zenveza.Base.Dal.dbo.Stub.DBFO_MenuItemTranslationStub
    {
    }
}
