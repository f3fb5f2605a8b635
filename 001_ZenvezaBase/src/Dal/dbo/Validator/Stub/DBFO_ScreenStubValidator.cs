/*
 * ExplicitModel reads Model as a DBFO_Screen row, null for any other type; CleanInstance returns a
 * new DBFO_ScreenValidator.
 */
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Business;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo.Validator.Stub
{
  public abstract class DBFO_ScreenStubValidator : ValidationModelBase
  {
    public virtual DBFO_Screen ExplicitModel { get { return Model as DBFO_Screen; } }
    public override ValidationModelBase CleanInstance { get { return new DBFO_ScreenValidator(); } }
  }
}
