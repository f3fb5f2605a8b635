using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;

using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
	/// <summary>
	/// This class extends the stub in the Dal layer.
	/// While the record in the stub class is a simple display of the physical properties of the record
	/// UserMenuPermissionStub, this class is full featured and hence may be use to
	///  manupulate the record in the database.
	/// The stub is a read only class whereas, this class is read write.
	/// This class corresponds to FO_UserMenuPermissionStub in the business layer.
	/// </summary>
	public class DBFO_UserMenuPermission : DBFO_UserMenuPermissionStub
	{

	}
}
