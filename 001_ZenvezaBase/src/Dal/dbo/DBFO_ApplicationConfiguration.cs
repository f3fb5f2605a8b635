/*
 * Concrete application-configuration entity; all columns and data access come from
 * DBFO_ApplicationConfigurationStub.
 */
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

using Zenveza.Base.Business;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
	#region Database Entity Class
#region DBFO_ApplicationConfiguration
	public class DBFO_ApplicationConfiguration : DBFO_ApplicationConfigurationStub
    {
        #region Constructors

        /// <summary>
        /// Public constructor, so other code can create rows of the concrete type.
        /// </summary>
        public DBFO_ApplicationConfiguration()
            : base()
		{ }

		#endregion
    }
#endregion
    #endregion

}
