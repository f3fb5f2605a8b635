using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Zenveza BaseFramework
    /// Entity business class 'FO_UserMenuPermission'. Do not make modifications in this file, they can be discarded during a new version of the application.
    /// </summary>
    public class FO_UserMenuPermission : Stub.FO_UserMenuPermissionStub
    {
        public FO_UserMenuPermission()
        {
        }

        public FO_UserMenuPermission(FO_User foIdUser, FO_UserRoleMenuPermission foIdRoleMenuPermission) : base(foIdUser, foIdRoleMenuPermission)
        {
        }

        public FO_UserMenuPermission(FO_User foIdUser) : base(foIdUser)
        {
        }

        public FO_UserMenuPermission(FO_UserRoleMenuPermission foIdRoleMenuPermission) : base(foIdRoleMenuPermission)
        {
        }

        /// <summary>
        /// Internal so only this assembly can wrap a data-access record; public overloads take the
        /// user, the role menu permission, or both, and pass them to the base stub.
        /// </summary>
        internal FO_UserMenuPermission(DBFO_UserMenuPermission foDBFO_UserMenuPermission) : base(foDBFO_UserMenuPermission)
        {
        }

    }
}
