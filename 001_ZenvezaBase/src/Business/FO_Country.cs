using Zenveza.Global.Common;
using Zenveza.Global.Business;
using System.Data.Common;
using System.Data.SqlClient;
using Zenveza.Global.Data;
using Zenveza.Global.Common.CustomException;
using System.ComponentModel.DataAnnotations;
using Zenveza.Global.Business.Resources;
using ZenvezaSystemResources = Zenveza.Global.Common.Resources;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Common.Log;

namespace Zenveza.Base.Business
{
    /// <summary>
    /// Concrete country; the internal constructor wraps a row that already exists.
    /// </summary>
    public class FO_Country : Stub.FO_CountryStub
    {
        public FO_Country() { }
        internal FO_Country(Dal.dbo.DBFO_Country foDBFO_Country) : base(foDBFO_Country) { }
    }
}
