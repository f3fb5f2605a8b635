/*
 * Concrete, serializable role entity; its columns and queries all come from DBFO_UserRoleStub.
 */
using System;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
    /// <summary>
    /// DBFO_UserRole
    /// </summary>        
    [Serializable]
	
    public class DBFO_UserRole : DBFO_UserRoleStub
    {
			
        /// <summary>
        /// Parameterless, so NewRow and CleanEntity can create it.
        /// </summary>
        public DBFO_UserRole():base()
        {
        }
    }
}
