/*
 * Presents one user menu-permission row as a business object, tying a user to a role menu
 * permission with an Allow flag. Column properties pass straight through to the data-layer row,
 * which is created on demand. The user and role-permission wrappers are built from the row's
 * foreign-key getters and cached until the matching Set method rebuilds them. Static lookups fetch
 * rows through the data-layer stub and wrap each in FO_UserMenuPermission, and the implicit
 * operator returns the held row.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Business;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Common;
using Zenveza.Base.Dal;

namespace Zenveza.Base.Business.Stub
{ 
	public abstract class FO_UserMenuPermissionStub : DataObjectModelBase
	{
		#region local records
		private Dal.dbo.DBFO_UserMenuPermission foDBFO_UserMenuPermission;
		private FO_User localIdUser;
		private FO_UserRoleMenuPermission localIdRoleMenuPermission;
		#endregion

		#region constructors
		/// <summary>
		/// Each protected overload runs this first, so a new row is in place before any foreign key
		/// is set on it.
		/// </summary>
		protected FO_UserMenuPermissionStub() :this(new Dal.dbo.DBFO_UserMenuPermission()) { }
		protected FO_UserMenuPermissionStub(FO_User foIdUser, FO_UserRoleMenuPermission foIdRoleMenuPermission)
			:this()
		{
			SetIdUser(foIdUser); 
			SetIdRoleMenuPermission(foIdRoleMenuPermission); }
		protected FO_UserMenuPermissionStub(FO_User foIdUser)
			:this()
		{
			SetIdUser(foIdUser); }
		protected FO_UserMenuPermissionStub(FO_UserRoleMenuPermission foIdRoleMenuPermission)
			:this()
		{
			SetIdRoleMenuPermission(foIdRoleMenuPermission); }

		internal FO_UserMenuPermissionStub(Dal.dbo.DBFO_UserMenuPermission foDBFO_UserMenuPermission)
		{
			this.foDBFO_UserMenuPermission = foDBFO_UserMenuPermission;
		}

		#endregion

		#region public properties
		/// <summary>
		/// Lazily supplies an empty row, so Allow and the Id properties work even when the
		/// constructor received null.
		/// </summary>
		internal Dal.dbo.DBFO_UserMenuPermission DB_DBFO_UserMenuPermission
		{
			get { return foDBFO_UserMenuPermission ?? (foDBFO_UserMenuPermission = new Dal.dbo.DBFO_UserMenuPermission()); }
		}
		public override Global.Data.DataConnectorCollection DataObjects
		{
			get { Global.Data.DataConnectorCollection dataConnectorCollection = new Global.Data.DataConnectorCollection(); dataConnectorCollection.Add(foDBFO_UserMenuPermission); return dataConnectorCollection; }
		}
		/// <summary>
		/// Read-only: the key comes from the stored row and cannot be assigned through this object.
		/// </summary>
		public int IdUserMenuPermission
		{
			get { return DB_DBFO_UserMenuPermission.IdUserMenuPermission; }
		}
		public int IdUser
		{
			get { return DB_DBFO_UserMenuPermission.IdUser; }
			// Writes only the column; a user wrapper already cached by GetIdUser is kept.
			set { DB_DBFO_UserMenuPermission.IdUser = value; }
		}
		public int IdRoleMenuPermission
		{
			get { return DB_DBFO_UserMenuPermission.IdRoleMenuPermission; }
			set { DB_DBFO_UserMenuPermission.IdRoleMenuPermission = value; }
		}
		public bool Allow
		{
			get { return DB_DBFO_UserMenuPermission.Allow; }
			set { DB_DBFO_UserMenuPermission.Allow = value; }
		}
		public virtual FO_User GetIdUser()
		{
			// Built once from the row's user record, then reused on every later call.
			return localIdUser ?? (localIdUser = new FO_User(foDBFO_UserMenuPermission.GetFK_IdUser()));
		}
		public virtual void SetIdUser(FO_User item)
		{
			// Passes the user's row to the data layer, then re-wraps what the row now reports,
			// replacing any earlier cached user.
			foDBFO_UserMenuPermission.SetFK_IdUser(item.DB_DBFO_User);
			localIdUser = new FO_User(foDBFO_UserMenuPermission.GetFK_IdUser());
		}
		public virtual FO_UserRoleMenuPermission GetIdRoleMenuPermission()
		{
			return localIdRoleMenuPermission ?? (localIdRoleMenuPermission = new FO_UserRoleMenuPermission(foDBFO_UserMenuPermission.GetFK_IdRoleMenuPermission()));
		}
		public virtual void SetIdRoleMenuPermission(FO_UserRoleMenuPermission item)
		{
			foDBFO_UserMenuPermission.SetFK_IdRoleMenuPermission(item.DB_DBFO_UserRoleMenuPermission);
			localIdRoleMenuPermission = new FO_UserRoleMenuPermission(foDBFO_UserMenuPermission.GetFK_IdRoleMenuPermission());
		}
		public static FO_UserMenuPermission GetFO_UserMenuPermission(int foIdUserMenuPermission)
		{
			return new FO_UserMenuPermission(Dal.dbo.Stub.DBFO_UserMenuPermissionStub.GetEntity(foIdUserMenuPermission));
		}
		public static IEnumerable<FO_UserMenuPermission> ListFO_UserMenuPermission()
		{
			// Rows are listed immediately, while the wrapping into FO_UserMenuPermission is
			// deferred until the sequence is enumerated.
			return from entity in Dal.dbo.Stub.DBFO_UserMenuPermissionStub.ListEntity().Cast<Dal.dbo.DBFO_UserMenuPermission>() select new FO_UserMenuPermission(entity);
		}
		public static IEnumerable<FO_UserMenuPermission> ListFO_UserMenuPermission(object foIdUserMenuPermission, object foIdUser, object foIdRoleMenuPermission, object foAllow)
		{
			// Forwards the four column arguments unchanged to the data-layer list.
			return from entity in Dal.dbo.Stub.DBFO_UserMenuPermissionStub.ListEntity(foIdUserMenuPermission, foIdUser, foIdRoleMenuPermission, foAllow).Cast<Dal.dbo.DBFO_UserMenuPermission>() select new FO_UserMenuPermission(entity);
		}

		#endregion

		#region public Methods
		#endregion

		#region operator implementation
		public static implicit operator Dal.dbo.DBFO_UserMenuPermission(FO_UserMenuPermissionStub record)
		{
			// Hands back the stored row field itself, not the lazily created one.
			return record.foDBFO_UserMenuPermission;
		}
		#endregion
	}
}
