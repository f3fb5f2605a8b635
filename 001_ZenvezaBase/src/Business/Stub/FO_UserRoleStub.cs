using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Base.Dal;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Base.Business.Stub
{
	/// <summary>
	/// The auto-generated basic entity model FO_UserRole. This model class may not be initialized directly - use the corresponding
	/// FO_UserRole entity class.
	/// </summary>
	public abstract class FO_UserRoleStub: DataObjectModelBase
	{
		/// <summary>
		/// Backing row for this entity. It is null only when the internal constructor is given
		/// null, and then the DB_DBFO_UserRole property creates an empty row on first read.
		/// </summary>
		private DBFO_UserRole foDBFO_UserRole;
		/// <summary>
		/// Cached Application wrapper. It is filled on the first GetIdApplication call and replaced
		/// on every SetIdApplication call, so a later change to IdApplication alone does not
		/// refresh it.
		/// </summary>
		private FO_Application localIdApplication;

		protected FO_UserRoleStub() : this(new DBFO_UserRole())
		{
		}

		/// <summary>
		/// The new row is created first by the chained parameterless constructor, so
		/// SetIdApplication always has a row to write the foreign key into.
		/// </summary>
		protected FO_UserRoleStub(FO_Application foIdApplication):this()
		{
			SetIdApplication(foIdApplication);
		}

		/// <summary>
		/// Used by data manager. Do not call.
		/// </summary>
		internal FO_UserRoleStub(DBFO_UserRole foDBFO_UserRole)
		{
			this.foDBFO_UserRole = foDBFO_UserRole;
		}

		/// <summary>
		/// Represents native database object DBFO_UserRole.
		/// </summary>
		internal DBFO_UserRole DB_DBFO_UserRole => foDBFO_UserRole ?? (foDBFO_UserRole = new DBFO_UserRole());

		/// <summary>
		/// Implementation of DataObjectModelBase.DataObjects property getter
		/// </summary>
		public override Global.Data.DataConnectorCollection DataObjects
		{
			get
			{
				// The collection holds the raw field, not DB_DBFO_UserRole, so a null backing row
				// is added as null instead of being created here.
				Global.Data.DataConnectorCollection loData = new Global.Data.DataConnectorCollection();
				loData.Add(foDBFO_UserRole);
				return loData;
			}
		}
		#region Properties

		public int IdUserRole
		{
			get
			{
				return DB_DBFO_UserRole.IdUserRole;
			}
		}

		public int IdApplication
		{
			get
			{
				return DB_DBFO_UserRole.IdApplication;
			}

			set
			{
				DB_DBFO_UserRole.IdApplication = value;
			}
		}

		public string RoleName
		{
			get
			{
				return DB_DBFO_UserRole.RoleName;
			}

			set
			{
				DB_DBFO_UserRole.RoleName = value;
			}
		}

		public string RoleDescription
		{
			get
			{
				return DB_DBFO_UserRole.RoleDescription;
			}

			set
			{
				DB_DBFO_UserRole.RoleDescription = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Returns an instance of the related object referenced by a Foreign Key contraint.
		/// </summary>
		public virtual FO_Application GetIdApplication()
		{
// This reads the field directly rather than DB_DBFO_UserRole, so it needs a non-null backing row.
// The wrapper is built once and then reused.
return localIdApplication ?? (localIdApplication = new FO_Application(foDBFO_UserRole.GetFK_IdApplication()));
		}
		/// <summary>
		/// Sets a valid Foreign Key related entity.
		/// </summary>
		public virtual void SetIdApplication(FO_Application item)
		{
			// The item must not be null, because its underlying row is read at once. The cache is
			// rebuilt from the row's foreign key reference rather than from the item itself.
			foDBFO_UserRole.SetFK_IdApplication(item.DB_DBFO_Application);
			localIdApplication = new FO_Application(foDBFO_UserRole.GetFK_IdApplication());
		}
		/// <summary>
		/// Will return a list of FO_UserRoleMenuPermission entity objects that reference this instance of FO_UserRole in the IdUserRole 
		/// property on FO_UserRoleMenuPermission's model. 
		/// </summary>
		public virtual IEnumerable<FO_UserRoleMenuPermission> GetFO_UserRoleMenuPermissionIdUserRole()
		{
			// The query is built from this role's IdUserRole, and the wrappers are created lazily
			// on each enumeration of the result.
			return Dal.dbo.Stub.DBFO_UserRoleMenuPermissionStub.ListEntityIdUserRole(foDBFO_UserRole).Cast<DBFO_UserRoleMenuPermission>().Select(entity => new FO_UserRoleMenuPermission(entity));
		}
		/// <summary>
		/// Will return a list of FO_UserRoleScreenActionPermission entity objects that reference this instance of FO_UserRole in the IdUserRole 
		/// property on FO_UserRoleScreenActionPermission's model. 
		/// </summary>
		public virtual IEnumerable<FO_UserRoleScreenActionPermission> GetFO_UserRoleScreenActionPermissionIdUserRole()
		{
			return Dal.dbo.Stub.DBFO_UserRoleScreenActionPermissionStub.ListEntityIdUserRole(foDBFO_UserRole).Cast<DBFO_UserRoleScreenActionPermission>().Select(entity => new FO_UserRoleScreenActionPermission(entity));
		}
		/// <summary>
		/// Will return a list of FO_User entity objects that reference this instance of FO_UserRole in the IdUserRole 
		/// property on FO_User's model.
		/// </summary>
		public virtual IEnumerable<FO_User> GetFO_UserIdUserRole()
		{
			return Dal.dbo.Stub.DBFO_UserStub.ListEntityIdUserRole(foDBFO_UserRole).Cast<DBFO_User>().Select(entity => new FO_User(entity));
		}
		#endregion
		#region Static Model Getters
		/// <summary>
		/// Returns a FO_UserRole entity object that wraps the record found by primary key.
		/// </summary>
		public static FO_UserRole GetFO_UserRole(int foIdUserRole)
		{
			// If no row has the given key, the wrapper is built around whatever GetEntity returns,
			// including null.
			return new FO_UserRole(Dal.dbo.Stub.DBFO_UserRoleStub.GetEntity(foIdUserRole));
		}
		/// <summary>
		/// Returns all rows of FO_UserRole as a list of FO_UserRole entity objects.
		/// </summary>
		public static IEnumerable<FO_UserRole> ListFO_UserRole()
		{
			return Dal.dbo.Stub.DBFO_UserRoleStub.ListEntity().Cast<DBFO_UserRole>().Select(entity => new FO_UserRole(entity));
		}
		/// <summary>
		/// Returns all FO_UserRole rows from the table UserRole whose column values match the provided filters, 
		/// if any, as constructed FO_UserRole entity objects.
		/// </summary>
		public static IEnumerable<FO_UserRole> ListFO_UserRole(object foIdUserRole, object foIdApplication, object foRoleName, object foRoleDescription)
		{
			// Each filter is passed through unchanged as a column value for the query.
			return Dal.dbo.Stub.DBFO_UserRoleStub.ListEntity(foIdUserRole, foIdApplication, foRoleName, foRoleDescription).Cast<DBFO_UserRole>().Select(entity => new FO_UserRole(entity));
		}
		#endregion
		#region Utility Methods

		/// <summary>
		/// Do not use. Implicit cast operator will cast the class as a native data object.
		/// </summary>
		public static implicit operator DBFO_UserRole(FO_UserRoleStub record)
		{
			// This returns the raw field, so it can return null where DB_DBFO_UserRole would not.
			// A null record throws here.
			return record.foDBFO_UserRole;
		}
		#endregion
	}
}
