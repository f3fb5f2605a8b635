using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Zenveza BaseFramework
    /// Entity business class 'FO_UserRoleScreenActionPermission'. Do not make modifications in this file, they can be discarded during a new version of the application.
    /// </summary>
    public class FO_UserRoleScreenActionPermission : Stub.FO_UserRoleScreenActionPermissionStub
    {
        public FO_UserRoleScreenActionPermission()
        {
        }

        public FO_UserRoleScreenActionPermission(FO_UserRole foIdUserRole, FO_ScreenAction foIdScreenAction) : base(foIdUserRole, foIdScreenAction)
        {
        }

        public FO_UserRoleScreenActionPermission(FO_UserRole foIdUserRole) : base(foIdUserRole)
        {
        }

        public FO_UserRoleScreenActionPermission(FO_ScreenAction foIdScreenAction) : base(foIdScreenAction)
        {
        }

        internal FO_UserRoleScreenActionPermission(DBFO_UserRoleScreenActionPermission foDBFO_UserRoleScreenActionPermission) : base(foDBFO_UserRoleScreenActionPermission)
        {
        }
    }
}
