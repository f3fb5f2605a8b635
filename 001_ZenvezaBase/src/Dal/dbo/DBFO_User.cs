/*
 * Extends the user entity with a partial load by id that hands only identity or Int32 fields to
 * the instance lookup.
 */
namespace Zenveza.Base.Dal.dbo
{
    using System;
    using System.Data;
    using System.Linq;

    using Zenveza.Global.Common;
    using Zenveza.Global.Data.Db;

    
    using Zenveza.Global.Business;

    /// <summary>
    /// Generated class for Zenveza.Base.Dal.dbo.DBFO_User.
    /// </summary>
    public class DBFO_User : Zenveza.Base.Dal.dbo.Stub.DBFO_UserStub
    {
        internal static DBFO_User LoadPartial(int id)
        {
            var temp = new DBFO_User();

            temp.foIdUser.Value = id;
            // Of the stub's columns, the Int32 ones are IdUser, IdApplication, IdUserRole and
            // IdCountry, so those pass the filter; the as cast yields null for any other result
            // type.
            return temp.GetEntityInstance(temp.Fields.Where(item => item.IsIdentity || item.DataType == System.Data.DbType.Int32), temp.Ruid) as DBFO_User;
        }
    }
}
