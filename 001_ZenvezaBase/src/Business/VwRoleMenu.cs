/*
 * Concrete role-menu view row that converts implicitly to its permission or role by fetching that
 * record by id on every conversion.
 */
using System.Linq;
using System.Collections.Generic;

using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Business.Stub;

using Zenveza.Base.Dal.dbo;



namespace Zenveza.Base.Business
{
	public class VwRoleMenu
		: VwRoleMenuStub
	{
		public VwRoleMenu()
		{
		}

		internal VwRoleMenu(DBVwRoleMenu foDBVwRoleMenu)
			: base(foDBVwRoleMenu)
		{
		}

		public static implicit operator FO_UserRoleMenuPermission (VwRoleMenu record)
		{
			return FO_UserRoleMenuPermissionStub.GetFO_UserRoleMenuPermission(record.IdUserRoleMenuPermission);
		}
		public static implicit operator FO_UserRole (VwRoleMenu record)
		{
			return FO_UserRoleStub.GetFO_UserRole(record.IdUserRole);
		}

		/// <summary>
		/// Wraps each row that DBVwRoleMenu.ListEntity returns for parent, lazily on enumeration.
		/// </summary>
		internal static IEnumerable<VwRoleMenu> GetVwRoleMenu(FO_UserRole parent)
		{
			return from DBVwRoleMenu entity in DBVwRoleMenu.ListEntity(parent)
				   select new VwRoleMenu(entity);
		}
	}
}
