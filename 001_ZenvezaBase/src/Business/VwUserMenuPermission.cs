/*
 * Concrete menu-permission business object that adds lookups to the stub: a listing for one user,
 * a listing by user role, a fetch of the related menu root by IdMenuRoot, and an implicit
 * conversion to FO_MenuItem.
 */
using Zenveza.Base.Business.Stub;
using Zenveza.Base.Dal.dbo;
using System.Collections.Generic;
using System.Linq;
using static Zenveza.Base.Dal.dbo.Stub.DBVwUserMenuPermissionStub;
using static Zenveza.Base.Dal.dbo.Stub.DBFO_UserRoleStub;

namespace Zenveza.Base.Business
{
    public class VwUserMenuPermission : VwUserMenuPermissionStub
    {

        public VwUserMenuPermission() : base(new DBVwUserMenuPermission())
        {
        }



        internal VwUserMenuPermission(Zenveza.Base.Dal.dbo.DBVwUserMenuPermission foDBVwUserMenuPermission) : base(foDBVwUserMenuPermission)
        {
        }


        /// <summary>
        /// ListVwUserMenuPermission() method recibe Loged User and returns a finded Collection of records
        /// </summary>
        internal static IEnumerable<VwUserMenuPermission> ListVwUserMenuPermission(FO_User loggedUser)
        {
            // Fills only the third filter slot, foIdUser, with the logged-in user's id and passes
            // null in the other fourteen; a null loggedUser throws NullReferenceException before
            // any query runs.
            return from entity in DBVwUserMenuPermission.ListEntity(null, null, loggedUser.IdUser, null, null, null, null, null, null, null, null, null, null, null, null) select new VwUserMenuPermission(entity);
        }


        public static implicit operator FO_MenuItem(VwUserMenuPermission record)
        {
            // Builds a new FO_MenuItem on each conversion and loads it through
            // DB_DBVwUserMenuPermission, so a blank record is created first if none is held.
            FO_MenuItem foMenuItem = new FO_MenuItem();
            foMenuItem.LoadConnectors(record.DB_DBVwUserMenuPermission);
            return foMenuItem;
        }


        internal FO_MenuRoot GetFO_MenuRoot()
        {
            // Looks the root up again on every call; nothing is cached here.
            return FO_MenuRootStub.GetFO_MenuRoot(IdMenuRoot);
        }


        internal static IEnumerable<VwUserMenuPermission> GetVwUserMenuPermission(FO_UserRole parent)
        {
            return from entity in DBVwUserMenuPermission.ListEntity(parent) select new VwUserMenuPermission(entity);
        }

    }

}
