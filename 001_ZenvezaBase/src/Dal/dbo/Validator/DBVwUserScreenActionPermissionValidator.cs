/*
 * Defines only CleanInstance, which returns a new DBVwUserScreenActionPermissionValidator on every
 * read.
 */
using Zenveza.Global.Business;

namespace Zenveza.Base.Dal.dbo.Validator
{
    public class DBVwUserScreenActionPermissionValidator : ValidationModelBase
    {
        public override ValidationModelBase CleanInstance { get { return new DBVwUserScreenActionPermissionValidator(); } }
    }
}
