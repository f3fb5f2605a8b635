using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business.Stub;

namespace Zenveza.Base.Business
{
	/// <summary>
	/// Provides the explicit model of DBVwUserScreenActionPermission class.
	/// </summary>
	public class VwUserScreenActionPermission : VwUserScreenActionPermissionStub
	{
		/// <summary>
		/// Initializes a new instance of the VwUserScreenActionPermission class.
		/// </summary>
		public VwUserScreenActionPermission()
		{ }

		/// <summary>
		/// Initializes a new instance of the VwUserScreenActionPermission class with its properties.
		/// </summary>
		internal VwUserScreenActionPermission(Zenveza.Base.Dal.dbo.DBVwUserScreenActionPermission foDBVwUserScreenActionPermission) : base(foDBVwUserScreenActionPermission)
		{}

	}
}
