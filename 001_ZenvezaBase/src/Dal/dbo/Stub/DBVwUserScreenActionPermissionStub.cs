/*
 * Reads rows of VwUserScreenActionPermission, each combining user, per-user permission, role
 * permission and screen-action columns. Twelve DbFields hold the column values and typed
 * properties convert them with ObjectConverter. On a SQL Server Compact connection SelectStatement
 * supplies an explicit join instead of the base statement; other connections use the base one. The
 * static ListEntity and GetEntity methods build a blank DBVwUserScreenActionPermission, optionally
 * fill its fields, and ask the inherited GetEntityInstancesList or GetEntityInstance for results
 * cast to the concrete type. No method here takes a key value.
 */
using Zenveza.Global.Data.Db;
using Zenveza.Global.Data;
using System;
using Zenveza.Global.Common;
using Zenveza.Global.Exceptions;
using System.Collections.Generic;
using Zenveza.Base.Dal.dbo;
using System.Linq;

namespace Zenveza.Base.Dal.dbo.Stub
{
  public abstract class DBVwUserScreenActionPermissionStub : dboSchema
  {
    protected DBVwUserScreenActionPermissionStub()
      : base()
    {
    }
    /// <summary>
    /// The bool only distinguishes this overload; parameters follow neither the FieldNames order
    /// nor the SELECT order (ActionDescription comes first, IdUser third), so positional callers
    /// must follow this list.
    /// </summary>
    protected DBVwUserScreenActionPermissionStub(
      bool ignorethis
      , string foActionDescription
      , string foActionToolTip
      , int foIdUser
      , string foActionClickHandler
      , int foIdUserRole
      , bool foIsActive
      , int foIdUserScreenActionPermission
      , bool foAllow
      , int foIdUserRoleScreenActionPermission
      , int foIdScreenAction
      , int foIdScreen
      , string foActionName
    )
    {
      this.foActionDescription.Value = foActionDescription;
      this.foActionToolTip.Value = foActionToolTip;
      this.foIdUser.Value = foIdUser;
      this.foActionClickHandler.Value = foActionClickHandler;
      this.foIdUserRole.Value = foIdUserRole;
      this.foIsActive.Value = foIsActive;
      this.foIdUserScreenActionPermission.Value = foIdUserScreenActionPermission;
      this.foAllow.Value = foAllow;
      this.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
      this.foIdScreenAction.Value = foIdScreenAction;
      this.foIdScreen.Value = foIdScreen;
      this.foActionName.Value = foActionName;
    }
    /// <summary>
    /// Member order matches the column order of the inline SELECT in SelectStatement and the field
    /// declarations, not the constructor or ListEntity parameter order.
    /// </summary>
    public enum FieldNames
    {
      IdUser,
      IdUserRole,
      IsActive,
      IdUserScreenActionPermission,
      Allow,
      IdUserRoleScreenActionPermission,
      IdScreenAction,
      IdScreen,
      ActionName,
      ActionDescription,
      ActionToolTip,
      ActionClickHandler
    }
    #region EntityInstance

    /// <summary>
    /// Returns a new concrete DBVwUserScreenActionPermission, not the abstract stub.
    /// </summary>
    public override DbConnector CleanEntity { get { return new DBVwUserScreenActionPermission(); } }

    #endregion

    #region Fields


    /// <summary>
    /// Where a column name occurs in two joined tables, as IdUser, IdUserRoleScreenActionPermission
    /// and IdScreenAction do per the ON clauses of the inline SELECT, the ninth argument carries
    /// the table-qualified name; a bare name would be ambiguous in that join.
    /// </summary>
    protected readonly DbField foIdUser = new DbField(
      "IdUser"
      , System.Data.DbType.Int32
      , false
      , false
      , true
      , true
      , false
      , ""
      , "dbo.FO_User.IdUser");

    protected readonly DbField foIdUserRole = new DbField(
      "IdUserRole"
      , System.Data.DbType.Int32
      , false
      , false
      , true
      , true
      , false
      , ""
      , "dbo.FO_User.IdUserRole");

    protected readonly DbField foIsActive = new DbField(
      "IsActive"
      , System.Data.DbType.Boolean
      , false
      , false
      , true
      , true
      , false
      , ""
      , "IsActive");

    protected readonly DbField foIdUserScreenActionPermission = new DbField(
      "IdUserScreenActionPermission"
      , System.Data.DbType.Int32
      , false
      , false
      , true
      , true
      , false
      , ""
      , "IdUserScreenActionPermission");

    /// <summary>
    /// The inline SELECT only returns rows whose Allow is 1, so on SQL Server Compact every row it
    /// loads reads true here.
    /// </summary>
    protected readonly DbField foAllow = new DbField(
      "Allow"
      , System.Data.DbType.Boolean
      , false
      , false
      , true
      , true
      , false
      , ""
      , "Allow");

    protected readonly DbField foIdUserRoleScreenActionPermission = new DbField(
      "IdUserRoleScreenActionPermission"
      , System.Data.DbType.Int32
      , false
      , false
      , true
      , true
      , false
      , ""
      , "dbo.FO_UserRoleScreenActionPermission.IdUserRoleScreenActionPermission");

    protected readonly DbField foIdScreenAction = new DbField(
      "IdScreenAction"
      , System.Data.DbType.Int32
      , false
      , false
      , true
      , true
      , false
      , ""
      , "dbo.FO_ScreenAction.IdScreenAction");

    protected readonly DbField foIdScreen = new DbField(
      "IdScreen"
      , System.Data.DbType.Int32
      , false
      , false
      , true
      , true
      , false
      , ""
      , "IdScreen");

    protected readonly DbField foActionName = new DbField(
      "ActionName"
      , System.Data.DbType.String
      , false
      , false
      , true
      , true
      , false
      , ""
      , "ActionName");

    protected readonly DbField foActionDescription = new DbField(
      "ActionDescription"
      , System.Data.DbType.String
      , false
      , false
      , true
      , true
      , false
      , ""
      , "ActionDescription");

    protected readonly DbField foActionToolTip = new DbField(
      "ActionToolTip"
      , System.Data.DbType.String
      , false
      , false
      , true
      , true
      , false
      , ""
      , "ActionToolTip");

    protected readonly DbField foActionClickHandler = new DbField(
      "ActionClickHandler"
      , System.Data.DbType.String
      , false
      , false
      , true
      , true
      , false
      , ""
      , "ActionClickHandler");

    #endregion

    #region Properties

    //
    // IdUser
    //
    public int IdUser
    {
      // Values are kept as objects in the DbField and converted on each read, so a DBNull stored
      // by SetDbNull is passed to ObjectConverter.ToInt32 as is; check IsDbNull first to tell it
      // from a real value.
      get { return ObjectConverter.ToInt32(foIdUser.Value); }
      set { foIdUser.Value = value; }
    }
    //
    // IdUserRole
    //
    public int IdUserRole
    {
      get { return ObjectConverter.ToInt32(foIdUserRole.Value); }
      set { foIdUserRole.Value = value; }
    }
    //
    // IsActive
    //
    public bool IsActive
    {
      // Boolean columns go through ObjectConverter.ToBoolean; the setter stores the bool boxed in
      // the field.
      get { return ObjectConverter.ToBoolean(foIsActive.Value); }
      set { foIsActive.Value = value; }
    }
    //
    // IdUserScreenActionPermission
    //
    public int IdUserScreenActionPermission
    {
      get { return ObjectConverter.ToInt32(foIdUserScreenActionPermission.Value); }
      set { foIdUserScreenActionPermission.Value = value; }
    }
    //
    // Allow
    //
    public bool Allow
    {
      get { return ObjectConverter.ToBoolean(foAllow.Value); }
      set { foAllow.Value = value; }
    }
    //
    // IdUserRoleScreenActionPermission
    //
    public int IdUserRoleScreenActionPermission
    {
      get { return ObjectConverter.ToInt32(foIdUserRoleScreenActionPermission.Value); }
      set { foIdUserRoleScreenActionPermission.Value = value; }
    }
    //
    // IdScreenAction
    //
    public int IdScreenAction
    {
      get { return ObjectConverter.ToInt32(foIdScreenAction.Value); }
      set { foIdScreenAction.Value = value; }
    }
    //
    // IdScreen
    //
    public int IdScreen
    {
      get { return ObjectConverter.ToInt32(foIdScreen.Value); }
      set { foIdScreen.Value = value; }
    }
    //
    // ActionName
    //
    public string ActionName
    {
      // String getters pass the stored object to ObjectConverter.ToString; the setter stores the
      // reference as given, so a null stays null rather than becoming DBNull.
      get { return ObjectConverter.ToString(foActionName.Value); }
      set { foActionName.Value = value; }
    }
    //
    // ActionDescription
    //
    public string ActionDescription
    {
      get { return ObjectConverter.ToString(foActionDescription.Value); }
      set { foActionDescription.Value = value; }
    }
    //
    // ActionToolTip
    //
    public string ActionToolTip
    {
      get { return ObjectConverter.ToString(foActionToolTip.Value); }
      set { foActionToolTip.Value = value; }
    }
    //
    // ActionClickHandler
    //
    public string ActionClickHandler
    {
      get { return ObjectConverter.ToString(foActionClickHandler.Value); }
      set { foActionClickHandler.Value = value; }
    }
    #endregion

    #region Schema

    /// <summary>
    /// SQL Server Compact does not support views, so on that connection rows come from this
    /// explicit statement: FO_User joined by IdUser to FO_UserScreenActionPermission, then by
    /// IdUserRoleScreenActionPermission to FO_UserRoleScreenActionPermission, then by
    /// IdScreenAction to FO_ScreenAction, keeping only Allow = 1. Because these are inner joins, a
    /// user with no permission row, or a permission with no matching screen action, yields no row.
    /// Any other connection type gets base.SelectStatement.
    /// </summary>
    public override string SelectStatement { get { if (Connection is System.Data.SqlServerCe.SqlCeConnection) return "SELECT dbo.FO_User.IdUser, dbo.FO_User.IdUserRole, dbo.FO_User.IsActive, dbo.FO_UserScreenActionPermission.IdUserScreenActionPermission, dbo.FO_UserScreenActionPermission.Allow, dbo.FO_UserRoleScreenActionPermission.IdUserRoleScreenActionPermission, dbo.FO_ScreenAction.IdScreenAction, dbo.FO_ScreenAction.IdScreen, dbo.FO_ScreenAction.ActionName, dbo.FO_ScreenAction.ActionDescription, dbo.FO_ScreenAction.ActionToolTip, dbo.FO_ScreenAction.ActionClickHandler FROM dbo.FO_User INNER JOIN dbo.FO_UserScreenActionPermission ON dbo.FO_User.IdUser = dbo.FO_UserScreenActionPermission.IdUser INNER JOIN dbo.FO_UserRoleScreenActionPermission ON dbo.FO_UserScreenActionPermission.IdUserRoleScreenActionPermission = dbo.FO_UserRoleScreenActionPermission.IdUserRoleScreenActionPermission INNER JOIN dbo.FO_ScreenAction ON dbo.FO_UserRoleScreenActionPermission.IdScreenAction = dbo.FO_ScreenAction.IdScreenAction WHERE (dbo.FO_UserScreenActionPermission.Allow = 1) ";else return base.SelectStatement; } }
    public override string TableName { get { return "VwUserScreenActionPermission"; } }
    #endregion

    #region Methods

    #region SetNulls

    /// <summary>
    /// Tests the raw stored object against System.DBNull; a C# null, e.g. from a string setter
    /// given null, reports false.
    /// </summary>
    public bool IsDbNull (DBVwUserScreenActionPermissionStub.FieldNames fieldName)
    {
      switch (fieldName)
      {
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUser : return foIdUser.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUserRole : return foIdUserRole.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.IsActive : return foIsActive.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUserScreenActionPermission : return foIdUserScreenActionPermission.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.Allow : return foAllow.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUserRoleScreenActionPermission : return foIdUserRoleScreenActionPermission.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdScreenAction : return foIdScreenAction.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdScreen : return foIdScreen.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionName : return foActionName.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionDescription : return foActionDescription.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionToolTip : return foActionToolTip.Value is System.DBNull;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionClickHandler : return foActionClickHandler.Value is System.DBNull;
        // Reached only for integers cast to FieldNames outside 0 to 11, e.g. (FieldNames)12.
        default: throw new System.IO.InvalidDataException();
      }
    }
    /// <summary>
    /// Stores DBNull.Value in the chosen field; an undefined FieldNames value matches no case and
    /// changes nothing, whereas IsDbNull throws for it.
    /// </summary>
    public void SetDbNull (DBVwUserScreenActionPermissionStub.FieldNames fieldName)
    {
      switch (fieldName)
      {
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUser : foIdUser.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUserRole : foIdUserRole.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.IsActive : foIsActive.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUserScreenActionPermission : foIdUserScreenActionPermission.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.Allow : foAllow.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdUserRoleScreenActionPermission : foIdUserRoleScreenActionPermission.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdScreenAction : foIdScreenAction.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.IdScreen : foIdScreen.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionName : foActionName.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionDescription : foActionDescription.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionToolTip : foActionToolTip.Value = System.DBNull.Value; break;
        case DBVwUserScreenActionPermissionStub.FieldNames.ActionClickHandler : foActionClickHandler.Value = System.DBNull.Value; break;
      }
    }
    #endregion

    #region NewRow

    /// <summary>
    /// Each read of this static property returns a separate new instance.
    /// </summary>
    public static DBVwUserScreenActionPermission NewRow { get { return new DBVwUserScreenActionPermission(); } }

    #endregion

    #region ListEntity

    /// <summary>
    /// Arguments arrive in the constructor's order (ActionDescription, ActionToolTip, IdUser, ...)
    /// while the body assigns them in FieldNames order; each assignment is independent, so only the
    /// pairing of argument to field matters. DBNull or any boxed value can be given per column.
    /// </summary>
    internal static IEnumerable<DBVwUserScreenActionPermission> ListEntity( 
      object foActionDescription 
      , object foActionToolTip 
      , object foIdUser 
      , object foActionClickHandler 
      , object foIdUserRole 
      , object foIsActive 
      , object foIdUserScreenActionPermission 
      , object foAllow 
      , object foIdUserRoleScreenActionPermission 
      , object foIdScreenAction 
      , object foIdScreen 
      , object foActionName 
    )
    {
      DBVwUserScreenActionPermission entity = new DBVwUserScreenActionPermission();
      entity.foIdUser.Value = foIdUser;
      entity.foIdUserRole.Value = foIdUserRole;
      entity.foIsActive.Value = foIsActive;
      entity.foIdUserScreenActionPermission.Value = foIdUserScreenActionPermission;
      entity.foAllow.Value = foAllow;
      entity.foIdUserRoleScreenActionPermission.Value = foIdUserRoleScreenActionPermission;
      entity.foIdScreenAction.Value = foIdScreenAction;
      entity.foIdScreen.Value = foIdScreen;
      entity.foActionName.Value = foActionName;
      entity.foActionDescription.Value = foActionDescription;
      entity.foActionToolTip.Value = foActionToolTip;
      entity.foActionClickHandler.Value = foActionClickHandler;
      // Passes entity.Fields to GetEntityInstancesList; Cast is deferred, so an element of another
      // type fails only when the result is enumerated.
      return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBVwUserScreenActionPermission>();
    }

    /// <summary>
    /// Same lookup with an empty DbField array, so none of the probe entity's fields are handed
    /// over.
    /// </summary>
    internal static IEnumerable<DBVwUserScreenActionPermission> ListEntity( )
    {
      DBVwUserScreenActionPermission entity = new DBVwUserScreenActionPermission();
      return entity.GetEntityInstancesList(new DbField[0]).Cast<DBVwUserScreenActionPermission>();
    }
    #endregion

    #region GetEntity

    /// <summary>
    /// Takes no key: it calls GetEntityInstance with the Ruid of a fresh entity whose fields this
    /// method never sets, and the as cast yields null if the result is not this type.
    /// </summary>
    internal static DBVwUserScreenActionPermission GetEntity( )
    {
      DBVwUserScreenActionPermission entity = new DBVwUserScreenActionPermission();
      entity = entity.GetEntityInstance(entity.Ruid) as DBVwUserScreenActionPermission;
      return entity;
    }
    #endregion

    #region Validator

    /// <summary>
    /// A new validator object is created on every access.
    /// </summary>
    protected override Global.Business.ValidationModelBase Validator { get { return new Zenveza.Base.Dal.dbo.Validator.DBVwUserScreenActionPermissionValidator(); } }
    #endregion

    #endregion
  }
}
