/*
 * Describes the VwRoleScreenAction read model in the Dal layer: seven DbFields hold one row that
 * ties a role's permission to a screen action, together with the role, screen and action names.
 * The typed properties convert the field values through ObjectConverter. SelectStatement replaces
 * the base query with an explicit four-table join when the connection is SQL Server Compact. The
 * static methods build query-by-example entities, and DBVwRoleScreenAction builds its filtered
 * queries on top of SelectStatement.
 */
#pragma warning disable 0109
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using System.Data.SqlServerCe;
using Zenveza.Base.Dal.dbo.Validator;

namespace Zenveza.Base.Dal.dbo.Stub
{
	/// <summary>
	/// This class represents the table VwRoleScreenAction in the database.
	/// This stub's corresponding class is a wrapper for a record in the table.
	/// </summary>
	public abstract class DBVwRoleScreenActionStub : dboSchema
	{
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foIdUserRoleScreenActionPermission = new DbField("IdUserRoleScreenActionPermission", DbType.Int32, false, false, true, true, false, "", "IdUserRoleScreenActionPermission");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foIdUserRole = new DbField("IdUserRole", DbType.Int32, false, false, true, true, false, "", "dbo.FO_UserRole.IdUserRole");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foRoleName = new DbField("RoleName", DbType.String, false, false, true, true, false, "", "RoleName");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foIdScreen = new DbField("IdScreen", DbType.Int32, false, false, true, true, false, "", "dbo.FO_Screen.IdScreen");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foScreenName = new DbField("ScreenName", DbType.String, false, false, true, true, false, "", "ScreenName");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foActionName = new DbField("ActionName", DbType.String, false, false, true, true, false, "", "ActionName");
		/// <summary>
		/// This class describes the columns in the table
		/// </summary>
		protected readonly DbField foIdScreenAction = new DbField("IdScreenAction", DbType.Int32, false, false, true, true, false, "", "dbo.FO_ScreenAction.IdScreenAction");
		
		#region Constructors
		/// <summary>
		/// Leaves all seven fields at their initial DbField values, which is the state that
		/// ListEntity and GetEntity then fill in.
		/// </summary>
		protected DBVwRoleScreenActionStub()
		{
			
		}
		
		/// <summary>
		/// Used internally by Dal layer
		/// </summary>
		protected DBVwRoleScreenActionStub(bool ignorethis, 
				int foIdUserRoleScreenActionPermission,
				int foIdUserRole,
				string foRoleName,
				int foIdScreen,
				string foScreenName,
				string foActionName,
				int foIdScreenAction
		)
		{
			// Unlike the country stub, this overload also sets every id column, so a row built
			// here is complete. The bool only selects the overload.
			this.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
			this.foIdUserRole.Value = foIdUserRole;
			this.foRoleName.Value = foRoleName;
			this.foIdScreen.Value = foIdScreen;
			this.foScreenName.Value = foScreenName;
			this.foActionName.Value = foActionName;
			this.foIdScreenAction.Value = foIdScreenAction;
		}
		#endregion

		#region Properties 
		/// <summary>
		/// Retrieves an uninitialised copy of this entity
		/// </summary>
		public override DbConnector CleanEntity { get { return new DBVwRoleScreenAction(); } }

		/// <summary>
		/// Every property here, ids included, has a setter, so the business wrapper can write any
		/// column.
		/// </summary>
		public int IdUserRoleScreenActionPermission
		{
			get { return ObjectConverter.ToInt32(foIdUserRoleScreenActionPermission.Value); }
			set { foIdUserRoleScreenActionPermission.Value = value; }
		}
		
		public int IdUserRole
		{
			get { return ObjectConverter.ToInt32(foIdUserRole.Value); }
			set { foIdUserRole.Value = value; }
		}
		
		public string RoleName
		{
			get { return ObjectConverter.ToString(foRoleName.Value); }
			set { foRoleName.Value = value; }
		}
		
		public int IdScreen
		{
			get { return ObjectConverter.ToInt32(foIdScreen.Value); }
			set { foIdScreen.Value = value; }
		}
		
		public string ScreenName
		{
			get { return ObjectConverter.ToString(foScreenName.Value); }
			set { foScreenName.Value = value; }
		}
		
		public string ActionName
		{
			get { return ObjectConverter.ToString(foActionName.Value); }
			set { foActionName.Value = value; }
		}
		
		public int IdScreenAction
		{
			get { return ObjectConverter.ToInt32(foIdScreenAction.Value); }
			set { foIdScreenAction.Value = value; }
		}
		
		public override string SelectStatement
		{
			get
			{
				// On SQL Server Compact the rows come from an inner join of FO_UserRole,
				// FO_UserRoleScreenActionPermission, FO_ScreenAction and FO_Screen. The seven
				// selected columns are in the same order as the declared fields.
				// GetExistingAssociationsFilter appends its WHERE clause directly after this text.
				if (this.Connection is SqlCeConnection)
					return @"SELECT dbo.FO_UserRoleScreenActionPermission.IdUserRoleScreenActionPermission, dbo.FO_UserRole.IdUserRole, dbo.FO_UserRole.RoleName, dbo.FO_Screen.IdScreen, dbo.FO_Screen.ScreenName, dbo.FO_ScreenAction.ActionName, dbo.FO_ScreenAction.IdScreenAction FROM dbo.FO_UserRole INNER JOIN dbo.FO_UserRoleScreenActionPermission ON dbo.FO_UserRole.IdUserRole = dbo.FO_UserRoleScreenActionPermission.IdUserRole INNER JOIN dbo.FO_ScreenAction ON dbo.FO_UserRoleScreenActionPermission.IdScreenAction = dbo.FO_ScreenAction.IdScreenAction INNER JOIN dbo.FO_Screen ON dbo.FO_ScreenAction.IdScreen = dbo.FO_Screen.IdScreen ";
				// Any other connection uses the dboSchema base statement unchanged.
				return base.SelectStatement;
			}
			
		}
		
		/// <summary>
		/// Names the view, which is what the base statement relies on when the connection is not
		/// SQL Server Compact.
		/// </summary>
		public override string TableName 
		{
			get { return @"VwRoleScreenAction"; }
		}
		
		protected override Zenveza.Global.Business.ValidationModelBase Validator
		{
			get { return new DBVwRoleScreenActionValidator(); }
		}
		
		#endregion Properties
		
		#region NULL handling
		/// <summary>
		/// Members match the seven fields one for one.
		/// </summary>
		public enum FieldNames
		{
			IdUserRoleScreenActionPermission, IdUserRole, RoleName, IdScreen, ScreenName, ActionName, IdScreenAction}
		public bool IsDbNull(FieldNames fieldName) 
		{
			switch(fieldName)
            {
				case FieldNames.IdUserRoleScreenActionPermission:
					return foIdUserRoleScreenActionPermission.Value is DBNull;

				case FieldNames.IdUserRole:
					return foIdUserRole.Value is DBNull;

				case FieldNames.RoleName:
					return foRoleName.Value is DBNull;

				case FieldNames.IdScreen:
					return foIdScreen.Value is DBNull;

				case FieldNames.ScreenName:
					return foScreenName.Value is DBNull;

				case FieldNames.ActionName:
					return foActionName.Value is DBNull;

				case FieldNames.IdScreenAction:
					return foIdScreenAction.Value is DBNull;

				default:
					// Any value outside the seven members, for example (FieldNames)9, ends here.
					throw new InvalidDataException();
			}
		}
		/// <summary>
		/// Has no default branch, so an unknown value does nothing.
		/// </summary>
		public void SetDbNull(FieldNames fieldName) 
		{
			switch(fieldName)
            {
				case FieldNames.IdUserRoleScreenActionPermission:
					this.foIdUserRoleScreenActionPermission.Value = DBNull.Value;
					break;

				case FieldNames.IdUserRole:
					this.foIdUserRole.Value = DBNull.Value;
					break;

				case FieldNames.RoleName:
					this.foRoleName.Value = DBNull.Value;
					break;

				case FieldNames.IdScreen:
					this.foIdScreen.Value = DBNull.Value;
					break;

				case FieldNames.ScreenName:
					this.foScreenName.Value = DBNull.Value;
					break;

				case FieldNames.ActionName:
					this.foActionName.Value = DBNull.Value;
					break;

				case FieldNames.IdScreenAction:
					this.foIdScreenAction.Value = DBNull.Value;
					break;

			}
		}
		#endregion NULL handling
		
		#region Table Methods
		/// <summary>
		/// Each read of this property creates a new, separate instance.
		/// </summary>
		public static DBVwRoleScreenAction NewRow { get { return new DBVwRoleScreenAction(); } }
		
		/// <summary>
		/// Works by example: each of the seven arguments is written into its field as given, and
		/// then all fields go to GetEntityInstancesList. For example,
		/// DBVwRoleScreenAction.ListEntity(role) calls this with null, role.IdUserRole, then null
		/// five times.
		/// </summary>
		internal static IEnumerable<DBVwRoleScreenAction> ListEntity (
			object foIdUserRoleScreenActionPermission,
			object foIdUserRole,
			object foRoleName,
			object foIdScreen,
			object foScreenName,
			object foActionName,
			object foIdScreenAction
		)
		{
			DBVwRoleScreenAction entity = new DBVwRoleScreenAction();
			entity.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
			entity.foIdUserRole.Value = foIdUserRole;
			entity.foRoleName.Value = foRoleName;
			entity.foIdScreen.Value = foIdScreen;
			entity.foScreenName.Value = foScreenName;
			entity.foActionName.Value = foActionName;
			entity.foIdScreenAction.Value = foIdScreenAction;
			return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBVwRoleScreenAction>();
		}

		/// <summary>
		/// Builds the listing from a fresh entity without supplying any field values.
		/// </summary>
		internal static IEnumerable<DBVwRoleScreenAction> ListEntity()
		{
			return (new DBVwRoleScreenAction()).GetEntityInstancesList().Cast<DBVwRoleScreenAction>();
		}
		
		/// <summary>
		/// No field is set before entity.Ruid is read, so the lookup is built from an empty entity.
		/// The "as" cast yields null if the result is not a DBVwRoleScreenAction.
		/// </summary>
		internal static DBVwRoleScreenAction GetEntity ()
		{
			DBVwRoleScreenAction entity = new DBVwRoleScreenAction();
			entity = entity.GetEntityInstance(entity.Ruid) as DBVwRoleScreenAction;
			return entity;
		}
		#endregion
	
	}
}
