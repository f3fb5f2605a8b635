/*
 * Concrete country business object: the public constructor starts from a new empty DBFO_Country
 * row, and the internal one wraps a row the data layer already loaded.
 */
using Zenveza.Global.Common;
using Zenveza.Global.Business;
using System.Data.Common;
using System.Data.SqlClient;
using Zenveza.Global.Data;
using System.ComponentModel.DataAnnotations;
using Zenveza.Global.Business.DataObject;

namespace Zenveza.Base.Business
{
    public class FO_Country : Stub.FO_CountryStub
    {
        public FO_Country() { }
        internal FO_Country(Dal.dbo.DBFO_Country foDBFO_Country) : base(foDBFO_Country) { }
    }
}
