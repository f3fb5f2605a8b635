/*
 * Empty concrete subclass; every member is inherited from DBFO_UserRoleScreenActionPermissionStub.
 */
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
  public class DBFO_UserRoleScreenActionPermission : DBFO_UserRoleScreenActionPermissionStub
  {
  }
}
