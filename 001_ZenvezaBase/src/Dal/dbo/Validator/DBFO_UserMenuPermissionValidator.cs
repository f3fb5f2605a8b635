/*
 * Defines only CleanInstance, returning a fresh DBFO_UserMenuPermissionValidator each time it is
 * read.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Validator
{
    public class DBFO_UserMenuPermissionValidator : ValidationModelBase
    {
        public override ValidationModelBase CleanInstance { get { return new DBFO_UserMenuPermissionValidator(); } }
    }
}
