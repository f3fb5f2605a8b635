using System.Collections.Generic;
using System.Linq;

using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Zenveza BaseFramework
    /// Entity business class 'FO_UserRoleMenuPermission'. Do not make modifications in this file, they can be discarded during a new version of the application.
    /// </summary>
    public class FO_UserRoleMenuPermission : Stub.FO_UserRoleMenuPermissionStub
    {
        public FO_UserRoleMenuPermission()
        {
        }

        public FO_UserRoleMenuPermission(FO_UserRole foIdUserRole, FO_MenuItem foIdMenuItem) : base(foIdUserRole, foIdMenuItem)
        {
        }

        public FO_UserRoleMenuPermission(FO_UserRole foIdUserRole) : base(foIdUserRole)
        {
        }

        public FO_UserRoleMenuPermission(FO_MenuItem foIdMenuItem) : base(foIdMenuItem)
        {
        }

        /// <summary>
        /// Wraps each record returned by the lookup below.
        /// </summary>
        internal FO_UserRoleMenuPermission(DBFO_UserRoleMenuPermission foDBFO_UserRoleMenuPermission) : base(foDBFO_UserRoleMenuPermission)
        {
        }

        /// <summary>
        /// The data-layer method is called immediately, but casting and wrapping are deferred: each
        /// enumeration of the result builds new wrapper instances, and Cast throws
        /// InvalidCastException at that point for any element of another type.
        /// </summary>
        public static IEnumerable<FO_UserRoleMenuPermission> GetExistingAssociationsFilter(int idUserRole, int idMenuItem)
        {
            return DBFO_UserRoleMenuPermission.GetExistingAssociationsFilter(idUserRole, idMenuItem).Cast<DBFO_UserRoleMenuPermission>().Select(entity => new FO_UserRoleMenuPermission(entity));
        }
    }
}
