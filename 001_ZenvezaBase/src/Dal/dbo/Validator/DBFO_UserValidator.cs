/*
 * Concrete validator for DBFO_User; its stub base returns this type from CleanInstance.
 */
using Zenveza.Global.Common;

namespace Zenveza.Base.Dal.dbo.Validator
{
    public class DBFO_UserValidator : Stub.DBFO_UserStubValidator
    {
        public DBFO_UserValidator() : base() { }
    }
}
