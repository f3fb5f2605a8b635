using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
	/// <summary>
	/// Concrete entity for role menu permissions; custom members go here, not in the stub.
	/// </summary>
	public class DBFO_UserRoleMenuPermission : DBFO_UserRoleMenuPermissionStub
	{
		/// <summary>
		/// Finds rows for a role, a menu item, or either one; an id of zero or less leaves that
		/// column out of the filter.
		/// </summary>
		public static IEnumerable<DBFO_UserRoleMenuPermission> GetExistingAssociationsFilter(int idUserRole, int idMenuItem)
		{
			DBFO_UserRoleMenuPermission filter = new DBFO_UserRoleMenuPermission();
			IDbCommand command = filter.GetCommand();
			command.CommandText = filter.SelectStatement;
			String filterStr = " WHERE ";
			if(idUserRole > 0)
			{
				filter.foIdUserRole.Value = idUserRole;
				filterStr += filter.foIdUserRole.Name + "=" + filter.ParameterName(filter.foIdUserRole);
				filter.AddParameter(command,filter.foIdUserRole);
			}
			if(idMenuItem > 0)
			{
				if(idUserRole > 0)
					  filterStr += " OR ";
				filter.foIdMenuItem.Value = idMenuItem;
				filterStr += filter.foIdMenuItem.Name + "=" + filter.ParameterName(filter.foIdMenuItem);
				filter.AddParameter(command,filter.foIdMenuItem);
			}
			command.CommandText = command.CommandText + filterStr;
			return filter.GetEntityInstancesList(command).Cast<DBFO_UserRoleMenuPermission>();
		}
	}
}
