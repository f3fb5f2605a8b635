using System.Collections.Generic;

using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
	/// <summary>
	/// Concrete row of the VwRoleMenu view.
	/// </summary>
	public class DBVwRoleMenu : DBVwRoleMenuStub
	{
		/// <summary>
		/// Lists the view rows for one role by filtering on IdUserRole alone.
		/// </summary>
		internal static IEnumerable<DBVwRoleMenu> ListEntity(DBFO_UserRole parent)
		{
			return DBVwRoleMenuStub.ListEntity(null,	parent.IdUserRole,	null,	null,	null,	null,	null,	null,	null);
		}
	}
}
