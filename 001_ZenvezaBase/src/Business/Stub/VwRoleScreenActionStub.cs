using System.Collections.Generic;
using System.Linq;
using System.Web;

using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;
using Zenveza.Global.Data;
using Zenveza.Global.Business.DataObject;

namespace Zenveza.Base.Business.Stub
{
	/// <summary>
	/// This class represents a wrapper for a record in the VwRoleScreenAction table in the database.
	/// This stub's corresponding class extends the capabilities of this class by allowing create, retrieve, 
	/// update and delete functions into the database.
	/// This type of class is a "read only" class to the business layer. They have almost identical properties as 
	/// the VwRoleScreenAction class except that the returned data does not have a type specified as
	/// they are wrappers for business functionality in the main class.
	/// </summary>
	public abstract class VwRoleScreenActionStub : DataObjectModelBase
	{
		private DBVwRoleScreenAction foDBVwRoleScreenAction;
		
		#region Constructors
		/// <summary>
		/// A new business record always starts with a fresh, empty data-layer record.
		/// </summary>
		protected VwRoleScreenActionStub() : this(new DBVwRoleScreenAction()){}

		internal VwRoleScreenActionStub(DBVwRoleScreenAction foDBVwRoleScreenAction)
		{
			this.foDBVwRoleScreenAction = foDBVwRoleScreenAction;
		}
		#endregion

		#region Table Record
		/// <summary>
		/// Retrieves the underlying DBVwRoleScreenAction object associated with this record.
		/// </summary>
		internal DBVwRoleScreenAction DB_DBVwRoleScreenAction
		{
			// Creates an empty record on demand if none was supplied, so the properties never hit
			// a null.
			get
			{
				if (foDBVwRoleScreenAction == null) foDBVwRoleScreenAction = new DBVwRoleScreenAction();
				return foDBVwRoleScreenAction;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Uses the field directly rather than DB_DBVwRoleScreenAction, so the collection may hold
		/// null when none was ever made.
		/// </summary>
		public override DataConnectorCollection DataObjects
		{
			get
			{
				DataConnectorCollection collection = new DataConnectorCollection();
				collection.Add(foDBVwRoleScreenAction);
				return collection;
			}
		}
		public int IdUserRoleScreenActionPermission
		{
			get { return DB_DBVwRoleScreenAction.IdUserRoleScreenActionPermission; }
			set { DB_DBVwRoleScreenAction.IdUserRoleScreenActionPermission = value; }
		}

		public int IdUserRole
		{
			get { return DB_DBVwRoleScreenAction.IdUserRole; }
			set { DB_DBVwRoleScreenAction.IdUserRole = value; }
		}

		public string RoleName
		{
			get { return DB_DBVwRoleScreenAction.RoleName; }
			set { DB_DBVwRoleScreenAction.RoleName = value; }
		}

		public int IdScreen
		{
			get { return DB_DBVwRoleScreenAction.IdScreen; }
			set { DB_DBVwRoleScreenAction.IdScreen = value; }
		}

		public string ScreenName
		{
			get { return DB_DBVwRoleScreenAction.ScreenName; }
			set { DB_DBVwRoleScreenAction.ScreenName = value; }
		}

		public string ActionName
		{
			get { return DB_DBVwRoleScreenAction.ActionName; }
			set { DB_DBVwRoleScreenAction.ActionName = value; }
		}

		public int IdScreenAction
		{
			get { return DB_DBVwRoleScreenAction.IdScreenAction; }
			set { DB_DBVwRoleScreenAction.IdScreenAction = value; }
		}

		#endregion Properties
		#region Table Methods

		/// <summary>
		/// Retrieves a new instance of the class
		/// </summary>
		public static VwRoleScreenAction GetVwRoleScreenAction()
		{
			// Wraps whatever GetEntity returns, including null.
			return new VwRoleScreenAction(DBVwRoleScreenAction.GetEntity());
		}

		/// <summary>
		/// Returns a list of VwRoleScreenAction objects.
		/// </summary>
		public static IEnumerable<VwRoleScreenAction> ListVwRoleScreenAction()
		{
			IEnumerable<DBVwRoleScreenAction> entities = DBVwRoleScreenAction.ListEntity();
			// The query is deferred, so nothing runs until the result is enumerated, and it runs
			// again on each enumeration.
			IEnumerable<VwRoleScreenAction> output = from DBVwRoleScreenAction entity in entities select new VwRoleScreenAction(entity);
			return output;
		}

		public static IEnumerable<VwRoleScreenAction> ListVwRoleScreenAction(object foIdUserRoleScreenActionPermission, object foIdUserRole, object foRoleName, object foIdScreen, object foScreenName, object foActionName, object foIdScreenAction)
		{
			IEnumerable<DBVwRoleScreenAction> entities = DBVwRoleScreenAction.ListEntity(foIdUserRoleScreenActionPermission, foIdUserRole, foRoleName, foIdScreen, foScreenName, foActionName, foIdScreenAction);
			IEnumerable<VwRoleScreenAction> output = from DBVwRoleScreenAction entity in entities select new VwRoleScreenAction(entity);
			return output;
		}
		
		#endregion Table Methods

		/// <summary>
		/// Returns the wrapped field directly, so it may be null, and a null record throws.
		/// </summary>
		public static implicit operator DBVwRoleScreenAction(VwRoleScreenActionStub record)
		{
			return record.foDBVwRoleScreenAction;
		}
		
	}
}
