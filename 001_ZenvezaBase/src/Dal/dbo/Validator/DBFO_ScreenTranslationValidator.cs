/*
 * Concrete validator for screen translation connectors; all of its behaviour comes from the stub
 * base.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Base.Business;
using Zenveza.Base.Dal.dbo.Validator.Stub;

namespace Zenveza.Base.Dal.dbo.Validator
{
    public class DBFO_ScreenTranslationValidator : DBFO_ScreenTranslationStubValidator
    {
    }
}
