/*
 * Wraps rows of the role, screen and action permission view as business objects and converts one
 * row into its related role, screen, screen action or permission record by looking that record up
 * from the matching id on the row. Queries are delegated to DBVwRoleScreenAction, and each
 * returned entity is wrapped in a new VwRoleScreenAction. The wrapping select is lazy, so each
 * enumeration of a result builds fresh wrappers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Zenveza.Global.Data;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Common;
using Zenveza.Base.Business.Stub;
using Zenveza.Global.Business.DataObject;

namespace Zenveza.Base.Business
{
	/// <summary>
	/// This class represents a wrapper for a record in the VwRoleScreenAction table in the database.
	/// This class extends the stub in the business layer by providing methods for specific retrievals
	/// and conversions to the related records.
	/// </summary>
	public class VwRoleScreenAction : VwRoleScreenActionStub
	{
		
		#region Constructors
		/// <summary>
		/// Starts from a new, empty DBVwRoleScreenAction created by the stub's parameterless
		/// constructor.
		/// </summary>
		public VwRoleScreenAction() : base() {}

		/// <summary>
		/// Keeps a reference to the given Dal entity, so changes made through this wrapper's
		/// setters land on that same entity.
		/// </summary>
		internal VwRoleScreenAction(DBVwRoleScreenAction foDBVwRoleScreenAction) : base(foDBVwRoleScreenAction){}
		#endregion
        /// <summary>
        /// Each application of this conversion, including an implicit one in an assignment,
        /// performs a new lookup by IdUserRole.
        /// </summary>
        public static implicit operator FO_UserRole(VwRoleScreenAction record)
        {
			return FO_UserRole.GetFO_UserRole(record.IdUserRole);
        }

        public static implicit operator FO_ScreenAction(VwRoleScreenAction record)
        {
			return FO_ScreenAction.GetFO_ScreenAction(record.IdScreenAction);
        }

        public static implicit operator FO_Screen(VwRoleScreenAction record)
        {
			return FO_Screen.GetFO_Screen(record.IdScreen);
        }

        public static implicit operator FO_UserRoleScreenActionPermission(VwRoleScreenAction record)
        {
			// A null record gives an empty, new permission object instead of a lookup.
			if(record == null) return new FO_UserRoleScreenActionPermission();
			return FO_UserRoleScreenActionPermission.GetFO_UserRoleScreenActionPermission(record.IdUserRoleScreenActionPermission);
        }

        #region Business Methods
		/// <summary>
		/// Role and screen action are combined with OR, and an id of 0 or less drops its condition;
		/// for example (3, 0) filters only on IdUserRole = 3.
		/// </summary>
		internal static IEnumerable<VwRoleScreenAction> GetExistingAssociationsFilter(int idRole, int idScreenAction)
		{
			IEnumerable<DBVwRoleScreenAction> entities = DBVwRoleScreenAction.GetExistingAssociationsFilter(idRole, idScreenAction);
			IEnumerable<VwRoleScreenAction> output = from entity in entities select new VwRoleScreenAction(entity);
			return output;
		}


        #endregion

		#region Composite Methods
		
		/// <summary>
		/// Lists the rows for one role through the Dal overload that filters only on IdUserRole,
		/// typed as DataObjectModelBase for composite callers.
		/// </summary>
		internal static IEnumerable<DataObjectModelBase> ListVwRoleScreenAction(FO_UserRole _parent)
		{
			IEnumerable<DBVwRoleScreenAction> entities = DBVwRoleScreenAction.ListEntity(_parent);
			IEnumerable<VwRoleScreenAction> output = from entity in entities select new VwRoleScreenAction(entity);
			return output;
		}
		#endregion Composite Methods
	}
}
