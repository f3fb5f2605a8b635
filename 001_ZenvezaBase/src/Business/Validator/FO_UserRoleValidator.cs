/*
 * Concrete validator for FO_UserRole models; CleanInstance yields a new FO_UserRoleValidator, the
 * same type that the inherited FO_UserRoleStubValidator override returns.
 */
using Zenveza.Base.Dal.dbo.Validator;
using DbField = Zenveza.Global.Data.Db.DbField;
using Zenveza.Base.Business.Validator.Stub;
using static Zenveza.Base.Business.Validator.Stub.FO_UserRoleStubValidator;
using static Zenveza.Base.Dal.dbo.Stub.DBFO_UserRoleStub;
using Zenveza.Global.Business;
using static Zenveza.Base.Dal.dbo.Stub.DBVwUserMenuPermissionStub;

namespace Zenveza.Base.Business.Validator
{	
	public class FO_UserRoleValidator : FO_UserRoleStubValidator 
    {
        public override ValidationModelBase CleanInstance
            => new FO_UserRoleValidator();
    }
}
