/*
 * Internal concrete validator for DBVwScreenAction rows, created by
 * DBVwScreenActionStubValidator.CleanInstance.
 */
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    internal class DBVwScreenActionValidator : DBVwScreenActionStubValidator
    {
        public DBVwScreenActionValidator() : base() { }
    }
}
