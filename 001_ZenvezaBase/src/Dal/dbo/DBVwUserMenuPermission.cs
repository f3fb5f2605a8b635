/*
 * Lists user menu permission view rows for one user role. It fills a blank query connector with
 * the role's IdUserRole and runs it.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
    public class DBVwUserMenuPermission : DBVwUserMenuPermissionStub
    {

        /// <summary>
        /// List a set of entity based on a parent
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        internal static IEnumerable<DBVwUserMenuPermission> ListEntity(DBFO_UserRole parent)
        {
            DBVwUserMenuPermission query = new DBVwUserMenuPermission();
            query.foIdUserRole.Value = parent.IdUserRole;

            // Passes the whole Fields collection, unlike DBFO_MenuItem.ListEntityIdMenuRoot, which
            // passes only its key field.
            return query.GetEntityInstancesList(query.Fields).Cast<DBVwUserMenuPermission>();
        }

    }
}
