using Zenveza.Global;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;

namespace Zenveza.Base.Dal.dbo.Validator
{
    /// <summary>
    /// Database model validator class.
    /// </summary>
    /// <remarks>
    /// <para>This class is a good place to make any additional validation to the database model.</para>
    /// <para>To add new validation use the ValidationResults class found in global.dll, under Zenveza.Global.Business namespace.</para>
    /// </remarks>
    public class DBFO_StateValidator : Zenveza.Base.Dal.dbo.Validator.Stub.DBFO_StateStubValidator
    {
        
    }
}
