using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Utils;
using Zenveza.Global.Business;
using Zenveza.Base.Dal.dbo.Validator;

namespace Zenveza.Base.Dal.dbo.Stub
{
	/// <summary>
	/// The auto-generated class base for communication between an Zenveza.Base.Dal.dbo.DBFO_UserRoleMenuPermission
	/// entity instance and the table that represents this entity.
	/// </summary>
	public abstract class DBFO_UserRoleMenuPermissionStub : dboSchema
	{
		#region Field Name Enumerations
		public enum FieldNames
		{
			IdUserRoleMenuPermission,
			IdUserRole,
			IdMenuItem
		}
		#endregion

		/// <summary>
		/// References the model foreign key relationship for IdUserRole
		/// </summary>
		protected DBFO_UserRole localIdUserRole;
		/// <summary>
		/// References the model foreign key relationship for IdMenuItem
		/// </summary>
		protected DBFO_MenuItem localIdMenuItem;

		/// <summary>
		/// The primary key field. Only IsDbNull, SetDbNull and the static lookups change it
		/// directly.
		/// </summary>
		protected readonly DbField foIdUserRoleMenuPermission =
			new DbField("IdUserRoleMenuPermission", DbType.Int32, true, true, false, false, false, "");

		/// <summary>
		/// The foreign key fields carry the names of the tables they reference.
		/// </summary>
		protected readonly DbField foIdUserRole = new DbField("IdUserRole", DbType.Int32, false, false, true, true, true, "FO_UserRole");
		protected readonly DbField foIdMenuItem = new DbField("IdMenuItem", DbType.Int32, false, false, true, true, true, "FO_MenuItem");

		/// <summary>
		/// Default to use by local FO_UserRoleMenuPermissionStub object for updating data. Do not use for
		/// Queries!
		/// </summary>
		protected DBFO_UserRoleMenuPermissionStub()
		{
		}

		/// <summary>
		/// The flag only keeps this signature apart from the others. The primary key is left unset.
		/// </summary>
		protected DBFO_UserRoleMenuPermissionStub(bool ignorethis, int foIdUserRole, int foIdMenuItem)
		{
			this.foIdUserRole.Value = foIdUserRole;
			this.foIdMenuItem.Value = foIdMenuItem;
		}

		/// <summary>
		/// Represents a new instance of the Zenveza.Base.Dal.dbo.DBFO_UserRoleMenuPermission entity that 
		/// can be cast as a DbConnector for use in a data transaction or
		/// any other generic database tool method that requires a DbConnector as a parameter.<para/>
		///
		/// DO NOT FORGET TO CAST: <para/>
		/// - (DBFO_UserRoleMenuPermission) dataTransaction.ReadEntity(new DBFO_UserRoleMenuPermission()); 
		/// </summary>
		public override DbConnector CleanEntity { get { return new DBFO_UserRoleMenuPermission(); } }


		public int IdUserRoleMenuPermission { get { return ObjectConverter.ToInt32(foIdUserRoleMenuPermission.Value); } }

		public int IdUserRole
		{
			get { return ObjectConverter.ToInt32(foIdUserRole.Value); }
			set { foIdUserRole.Value = value; }
		}

		public int IdMenuItem
		{
			get { return ObjectConverter.ToInt32(foIdMenuItem.Value); }
			set { foIdMenuItem.Value = value; }
		}

		/// <summary>
		///Get the database table name which this connector represents by an implicit conversion call.
		///</summary>
		public override string TableName => "FO_UserRoleMenuPermission";

		#region Foreign Key (Relationship) Methods

		/// <summary>
		/// The role is loaded by IdUserRole only once and then cached. Setting IdUserRole directly
		/// does not clear this cache.
		/// </summary>
		public virtual DBFO_UserRole GetFK_IdUserRole() => localIdUserRole ?? (localIdUserRole = Stub.DBFO_UserRoleStub.GetEntity(IdUserRole));

		public virtual void SetFK_IdUserRole(DBFO_UserRole paramIdUserRole)
		{
			localIdUserRole = paramIdUserRole;
			// The cached object and the key column are both set from the argument. A null argument
			// throws after the cache has already been assigned.
			IdUserRole = paramIdUserRole.IdUserRole;
		}

		public virtual DBFO_MenuItem GetFK_IdMenuItem() => localIdMenuItem ?? (localIdMenuItem = DBFO_MenuItemStub.GetEntity(IdMenuItem));

		public virtual void SetFK_IdMenuItem(DBFO_MenuItem paramIdMenuItem)
		{
			localIdMenuItem = paramIdMenuItem;
			IdMenuItem = paramIdMenuItem.IdMenuItem;
		}

		/// <summary>
		/// The cast gives null when this instance is not a DBFO_UserRoleMenuPermission.
		/// </summary>
		public IEnumerable<DBFO_UserMenuPermission> ListChildDBFO_UserMenuPermission() => DBFO_UserMenuPermissionStub.ListEntityIdRoleMenuPermission(this as DBFO_UserRoleMenuPermission);

		#endregion

		protected override ValidationModelBase Validator {get {return new DBFO_UserRoleMenuPermissionValidator(); }}

		/// <summary>
		/// Checks the DB value of the given field for a DBNull value.
		/// </summary>
		public bool IsDbNull(FieldNames fieldName)
		{
			switch (fieldName)
			{
				case FieldNames.IdUserRoleMenuPermission:
					return foIdUserRoleMenuPermission.Value is DBNull;
				case FieldNames.IdUserRole:
					return foIdUserRole.Value is DBNull;
				case FieldNames.IdMenuItem:
					return foIdMenuItem.Value is DBNull;
				default:
					// The enum has only three values, so this is reached only with a cast value
					// out of range. SetDbNull ignores such a value instead.
					throw new InvalidDataException();
			}
		}

		/// <summary>
		/// Sets the DB value of the given field to a DBNull value.
		/// </summary>
		public void SetDbNull(FieldNames fieldName)
		{
			switch (fieldName)
			{
				case FieldNames.IdUserRoleMenuPermission:
					foIdUserRoleMenuPermission.Value = DBNull.Value;
					break;
				case FieldNames.IdUserRole:
					foIdUserRole.Value = DBNull.Value;
					break;
				case FieldNames.IdMenuItem:
					foIdMenuItem.Value = DBNull.Value;
					break;
			}
		}

		/// <summary>
		///  Provides an empty instance of DBFO_UserRoleMenuPermission with no column values set. This instance
		///  can be passed to a DataHandler instance to query for multiple results in the usual pattern.
		/// </summary>
		public static DBFO_UserRoleMenuPermission NewRow { get { return new DBFO_UserRoleMenuPermission(); } }

		/// <returns>Returns a list of DBFO_UserRoleMenuPermission entity instances assuming one or more rows match the
		/// given database query.
		///</returns>
		internal static IEnumerable<DBFO_UserRoleMenuPermission> ListEntity(object foIdUserRoleMenuPermission, object foIdUserRole, object foIdMenuItem)
		{
			DBFO_UserRoleMenuPermission loDBFO_UserRoleMenuPermission = new DBFO_UserRoleMenuPermission();

			// Each filter is stored as it is, including null, and every field is passed to the
			// query.
			loDBFO_UserRoleMenuPermission.foIdUserRoleMenuPermission.Value = foIdUserRoleMenuPermission;
			loDBFO_UserRoleMenuPermission.foIdUserRole.Value = foIdUserRole;
			loDBFO_UserRoleMenuPermission.foIdMenuItem.Value = foIdMenuItem;

			return loDBFO_UserRoleMenuPermission.GetEntityInstancesList(loDBFO_UserRoleMenuPermission.Fields.ToArray()).Cast<DBFO_UserRoleMenuPermission>();
		}

		/// <summary>Returns all entities of type Zenveza.Base.Dal.dbo.DBFO_UserRoleMenuPermission as a list. If no rows
		/// exist in the corresponding table then an empty list will be returned.
		/// </summary>
		internal static IEnumerable<DBFO_UserRoleMenuPermission> ListEntity()
		{
			return new DBFO_UserRoleMenuPermission().GetEntityInstancesList().Cast<DBFO_UserRoleMenuPermission>();
		}

		/// <summary>
		///  Returns the corresponding instance of a dboUserRoleMenuPermission whose Unique Id (PK) matches the given parameter from the database.
		/// </summary>
		/// <returns>Instance of DBFO_UserRoleMenuPermission assuming a match is found; null otherwise.
		///</returns>
		internal static DBFO_UserRoleMenuPermission GetEntity(int foIdUserRoleMenuPermission)
		{
			DBFO_UserRoleMenuPermission loDBFO_UserRoleMenuPermission = new DBFO_UserRoleMenuPermission();
			loDBFO_UserRoleMenuPermission.foIdUserRoleMenuPermission.Value = foIdUserRoleMenuPermission;
			// The lookup uses Ruid. The result is null when no row matches or when the type
			// differs.
			loDBFO_UserRoleMenuPermission = loDBFO_UserRoleMenuPermission.GetEntityInstance(loDBFO_UserRoleMenuPermission.Ruid) as DBFO_UserRoleMenuPermission;
			return loDBFO_UserRoleMenuPermission;
		}

		/// <returns>Returns a list of DBFO_UserRoleMenuPermission entity instances assuming one or more rows match the
		/// given database query.
		///</returns>
		public static IEnumerable<DBFO_UserRoleMenuPermission> ListEntityIdUserRole(DBFO_UserRole foIdUserRole)
		{
			DBFO_UserRoleMenuPermission loDBFO_UserRoleMenuPermission = new DBFO_UserRoleMenuPermission();
			// The query filters only on IdUserRole. A null role throws.
			loDBFO_UserRoleMenuPermission.foIdUserRole.Value = foIdUserRole.IdUserRole;
			return loDBFO_UserRoleMenuPermission.GetEntityInstancesList(loDBFO_UserRoleMenuPermission.foIdUserRole).Cast<DBFO_UserRoleMenuPermission>();
		}

		/// <returns>Returns a list of DBFO_UserRoleMenuPermission entity instances assuming one or more rows match the
		/// given database query.
		///</returns>
		public static IEnumerable<DBFO_UserRoleMenuPermission> ListEntityIdMenuItem(DBFO_MenuItem foIdMenuItem)
		{
			DBFO_UserRoleMenuPermission loDBFO_UserRoleMenuPermission = new DBFO_UserRoleMenuPermission();
			// The query filters only on IdMenuItem. A null menu item throws.
			loDBFO_UserRoleMenuPermission.foIdMenuItem.Value = foIdMenuItem.IdMenuItem;
			return loDBFO_UserRoleMenuPermission.GetEntityInstancesList(loDBFO_UserRoleMenuPermission.foIdMenuItem).Cast<DBFO_UserRoleMenuPermission>();
		}
	}
}
