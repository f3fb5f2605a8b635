/*
 * Empty concrete class; all data-access behaviour comes from DBFO_ApplicationDependencyStub.
 */
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
  public class DBFO_ApplicationDependency : DBFO_ApplicationDependencyStub
  {
  }
}
