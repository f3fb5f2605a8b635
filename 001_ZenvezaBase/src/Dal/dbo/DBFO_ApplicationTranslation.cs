/*
 * Concrete data row for FO_ApplicationTranslation; all columns, lookups and null handling come
 * from DBFO_ApplicationTranslationStub.
 */
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo
{
    public class DBFO_ApplicationTranslation : DBFO_ApplicationTranslationStub
    {
        public DBFO_ApplicationTranslation() : base() { }
    }
}
