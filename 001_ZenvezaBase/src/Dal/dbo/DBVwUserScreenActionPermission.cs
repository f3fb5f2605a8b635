/*
 * Concrete type that the stub's NewRow, ListEntity and GetEntity methods instantiate and return.
 */
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
  public class DBVwUserScreenActionPermission : DBVwUserScreenActionPermissionStub
  {
  }
}
