using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Business;

namespace Zenveza.Base.Business.Stub
{
	/// <summary>
	/// Provides the explicit model of VwUserScreenActionPermission class.
	/// </summary>
	public abstract class VwUserScreenActionPermissionStub : DataObjectModelBase
	{
		/// <summary>
		/// Initializes a new instance of the VwUserScreenActionPermission class.
		/// </summary>
		protected VwUserScreenActionPermissionStub()
			: this(new DBVwUserScreenActionPermission())
		{ }

		/// <summary>
		/// Initializes a new instance of the VwUserScreenActionPermission class with its properties.
		/// </summary>
		internal VwUserScreenActionPermissionStub(DBVwUserScreenActionPermission foDBVwUserScreenActionPermission)
		{
			// The connector is kept as passed; a null here is replaced lazily by
			// DB_DBVwUserScreenActionPermission on first property access.
			this.foDBVwUserScreenActionPermission = foDBVwUserScreenActionPermission;
		}

		/// <summary>
		/// Gets the DBVwUserScreenActionPermission data connector object that holds the values of the VwUserScreenActionPermission object.
		/// </summary>
		internal DBVwUserScreenActionPermission DB_DBVwUserScreenActionPermission
		{
			// Lazily creates an empty connector so property reads and writes never see null, even
			// after the internal constructor was given null.
			get { return foDBVwUserScreenActionPermission ?? (foDBVwUserScreenActionPermission = new DBVwUserScreenActionPermission()); }
		}

		#region Dal Access
		private Zenveza.Base.Dal.dbo.DBVwUserScreenActionPermission foDBVwUserScreenActionPermission;
		#endregion

		/// <summary>
		/// Gets all objects that contains data and are independent.
		/// </summary>
		/// <returns>All independent DataConnector objects.</returns>
		public override DataConnectorCollection DataObjects
		{
			// Reads the field directly, not the lazy accessor, so if no property was touched after
			// a null was passed, the collection holds a null entry.
			get
			{
				DataConnectorCollection loDataObjects = new DataConnectorCollection();
				// The record is backed by exactly one connector; nothing else is added as an
				// independent data object.
				loDataObjects.Add(foDBVwUserScreenActionPermission);
				return loDataObjects;
			}
		}

		#region DataObject Properties

		/// <summary>
		/// Gets or sets the value for ActionDescription field in the database.
		/// </summary>
		public string ActionDescription
		{
			get { return DB_DBVwUserScreenActionPermission.ActionDescription; }
			set { DB_DBVwUserScreenActionPermission.ActionDescription = value; }
		}

		/// <summary>
		/// Gets or sets the value for ActionToolTip field in the database.
		/// </summary>
		public string ActionToolTip
		{
			get { return DB_DBVwUserScreenActionPermission.ActionToolTip; }
			set { DB_DBVwUserScreenActionPermission.ActionToolTip = value; }
		}

		/// <summary>
		/// Gets or sets the value for IdUser field in the database.
		/// </summary>
		public int IdUser
		{
			get { return DB_DBVwUserScreenActionPermission.IdUser; }
			set { DB_DBVwUserScreenActionPermission.IdUser = value; }
		}

		/// <summary>
		/// Gets or sets the value for ActionClickHandler field in the database.
		/// </summary>
		public string ActionClickHandler
		{
			get { return DB_DBVwUserScreenActionPermission.ActionClickHandler; }
			set { DB_DBVwUserScreenActionPermission.ActionClickHandler = value; }
		}

		/// <summary>
		/// Gets or sets the value for IdUserRole field in the database.
		/// </summary>
		public int IdUserRole
		{
			get { return DB_DBVwUserScreenActionPermission.IdUserRole; }
			set { DB_DBVwUserScreenActionPermission.IdUserRole = value; }
		}

		/// <summary>
		/// Gets or sets the value for IsActive field in the database.
		/// </summary>
		public bool IsActive
		{
			get { return DB_DBVwUserScreenActionPermission.IsActive; }
			set { DB_DBVwUserScreenActionPermission.IsActive = value; }
		}

		/// <summary>
		/// Gets or sets the value for IdUserScreenActionPermission field in the database.
		/// </summary>
		public int IdUserScreenActionPermission
		{
			get { return DB_DBVwUserScreenActionPermission.IdUserScreenActionPermission; }
			set { DB_DBVwUserScreenActionPermission.IdUserScreenActionPermission = value; }
		}

		/// <summary>
		/// Gets or sets the value for Allow field in the database.
		/// </summary>
		public bool Allow
		{
			get { return DB_DBVwUserScreenActionPermission.Allow; }
			set { DB_DBVwUserScreenActionPermission.Allow = value; }
		}

		/// <summary>
		/// Gets or sets the value for IdUserRoleScreenActionPermission field in the database.
		/// </summary>
		public int IdUserRoleScreenActionPermission
		{
			get { return DB_DBVwUserScreenActionPermission.IdUserRoleScreenActionPermission; }
			set { DB_DBVwUserScreenActionPermission.IdUserRoleScreenActionPermission = value; }
		}

		/// <summary>
		/// Gets or sets the value for IdScreenAction field in the database.
		/// </summary>
		public int IdScreenAction
		{
			get { return DB_DBVwUserScreenActionPermission.IdScreenAction; }
			set { DB_DBVwUserScreenActionPermission.IdScreenAction = value; }
		}

		/// <summary>
		/// Gets or sets the value for IdScreen field in the database.
		/// </summary>
		public int IdScreen
		{
			get { return DB_DBVwUserScreenActionPermission.IdScreen; }
			set { DB_DBVwUserScreenActionPermission.IdScreen = value; }
		}

		/// <summary>
		/// Gets or sets the value for ActionName field in the database.
		/// </summary>
		public string ActionName
		{
			get { return DB_DBVwUserScreenActionPermission.ActionName; }
			set { DB_DBVwUserScreenActionPermission.ActionName = value; }
		}

		#endregion

		/// <summary>
		/// Returns an instance of VwUserScreenActionPermission class.
		/// </summary>
		public static VwUserScreenActionPermission GetVwUserScreenActionPermission()
		{
			// GetEntity takes no key here, unlike keyed tables, so the row loaded is decided
			// entirely by the stub.
			return new VwUserScreenActionPermission(Zenveza.Base.Dal.dbo.Stub.DBVwUserScreenActionPermissionStub.GetEntity());
		}

		/// <summary>
		/// Returns a collection of VwUserScreenActionPermission class.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<VwUserScreenActionPermission> ListVwUserScreenActionPermission()
		{
			// Select is deferred: the cast and wrapping run per item only as the result is
			// enumerated, and each enumeration wraps the rows again in new objects.
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBVwUserScreenActionPermission>(Zenveza.Base.Dal.dbo.Stub.DBVwUserScreenActionPermissionStub.ListEntity()), (entity) => new VwUserScreenActionPermission(entity));
		}

		/// <summary>
		/// Returns a collection of VwUserScreenActionPermission class.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<VwUserScreenActionPermission> ListVwUserScreenActionPermission(object foActionDescription, object foActionToolTip, object foIdUser, object foActionClickHandler, object foIdUserRole, object foIsActive, object foIdUserScreenActionPermission, object foAllow, object foIdUserRoleScreenActionPermission, object foIdScreenAction, object foIdScreen, object foActionName)
		{
			// Each argument is a filter value passed through untyped, in the view's column order;
			// the result is deferred like the unfiltered list.
			return System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Zenveza.Base.Dal.dbo.DBVwUserScreenActionPermission>(Zenveza.Base.Dal.dbo.Stub.DBVwUserScreenActionPermissionStub.ListEntity(foActionDescription, foActionToolTip, foIdUser, foActionClickHandler, foIdUserRole, foIsActive, foIdUserScreenActionPermission, foAllow, foIdUserRoleScreenActionPermission, foIdScreenAction, foIdScreen, foActionName)), (entity) => new VwUserScreenActionPermission(entity));
		}

		/// <summary>
		/// Exposes the backing connector so the record can be passed wherever the data-layer type
		/// is expected.
		/// </summary>
		public static implicit operator DBVwUserScreenActionPermission(VwUserScreenActionPermissionStub record)
		{
			// Returns the raw field, not the lazy accessor, so this can be null; a null record
			// throws NullReferenceException.
			return record.foDBVwUserScreenActionPermission;
		}

	}
}
