using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;

using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Dal.dbo
{
	/// <summary>
	/// This class extends the stub in the Dal layer.
	/// While the record in the stub class is a simple display of the physical properties of the record
	/// VwRoleScreenActionStub, this class is full featured and hence may be use to
	///  manupulate the record in the database.
	/// The stub is a read only class whereas, this class is read write.
	/// This class corresponds to VwRoleScreenActionStub in the business layer.
	/// </summary>
	public class DBVwRoleScreenAction : DBVwRoleScreenActionStub
	{
		/// <summary>
		/// Finds view rows for a role, a screen action, or either one; an id of zero or less leaves
		/// that column out of the filter.
		/// </summary>
		public static IEnumerable<DBVwRoleScreenAction> GetExistingAssociationsFilter(int idUserRole, int idScreenAction)
		{
			DBVwRoleScreenAction filter = new DBVwRoleScreenAction();
			IDbCommand command = filter.GetCommand();
			command.CommandText = filter.SelectStatement;
			// If both ids are zero or less the text stays " WHERE " with no condition after it.
			String filterStr = " WHERE ";
			if(idUserRole > 0)
			{
				filter.foIdUserRole.Value = idUserRole;
				// The value goes in as a command parameter, not as literal text in the SQL.
				filterStr += filter.foIdUserRole.Name + "=" + filter.ParameterName(filter.foIdUserRole);
				filter.AddParameter(command,filter.foIdUserRole);
			}
			if(idScreenAction > 0)
			{
				// The two conditions are joined with OR, so rows matching only the role or only
				// the action are both returned.
				if(idUserRole > 0)
					  filterStr += " OR ";
				filter.foIdScreenAction.Value = idScreenAction;
				filterStr += filter.foIdScreenAction.Name + "=" + filter.ParameterName(filter.foIdScreenAction);
				filter.AddParameter(command,filter.foIdScreenAction);
			}
			command.CommandText = command.CommandText + filterStr;
			return filter.GetEntityInstancesList(command).Cast<DBVwRoleScreenAction>();
		}
		
		#region Table Methods
		
		/// <summary>
		/// Lists the view rows for one role by filtering on IdUserRole alone.
		/// </summary>
		internal new static IEnumerable<DBVwRoleScreenAction> ListEntity(DBFO_UserRole parent)
		{
			// A null parent throws here, when IdUserRole is read.
			return DBVwRoleScreenActionStub.ListEntity(null,	parent.IdUserRole,	null,	null,	null,	null,	null);
		}
		#endregion
	
	}
}
