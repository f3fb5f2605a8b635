/*
 * Concrete menu item connector; its columns, keys and queries all come from DBFO_MenuItemStub.
 */
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
    public class DBFO_MenuItem : DBFO_MenuItemStub
    {
    }
}
