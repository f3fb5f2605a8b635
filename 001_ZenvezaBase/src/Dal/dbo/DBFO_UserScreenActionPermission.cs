namespace Zenveza.Base.Dal.dbo
{
    /// <summary>
    /// This object represents a FO_UserScreenActionPermission.
    /// </summary>
    public class DBFO_UserScreenActionPermission : Stub.DBFO_UserScreenActionPermissionStub
    {
    }
}
