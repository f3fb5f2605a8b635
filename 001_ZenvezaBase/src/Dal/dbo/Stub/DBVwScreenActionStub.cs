/*
 * Base data-access type for VwScreenAction rows, which combine applications, screens and screen
 * actions. It has six settable columns, each read through ObjectConverter. SelectStatement
 * supplies an inline three-table join when Connection is a SqlCeConnection and uses the base query
 * otherwise. Each static finder fills a probe entity's fields with the search values, gets
 * matching rows from GetEntityInstancesList and casts them back to DBVwScreenAction. IsDbNull and
 * SetDbNull select one of the same six fields through FieldNames.
 */
namespace Zenveza.Base.Dal.dbo.Stub
{

    using System.Data;
    using Global.Data;
    using Zenveza.Global.Data.Db;
    using dbo;
    using Zenveza.Global;
    using Zenveza.Global.Common;
    using System.Collections.Generic;
    using System.Linq;
    using Zenveza.Global.Business;



    public abstract class DBVwScreenActionStub : dboSchema
    {
        /// <summary>
        /// The last argument is dbo-qualified for IdApplication and IdScreen, the two columns that
        /// occur in two of the joined tables in the query below, and a bare name for the other
        /// four.
        /// </summary>
        protected readonly DbField foIdApplication = new DbField("IdApplication", DbType.Int32, false, false, true, true, false, "", "dbo.FO_Application.IdApplication");
        protected readonly DbField foIdScreen = new DbField("IdScreen", DbType.Int32, false, false, true, true, false, "", "dbo.FO_Screen.IdScreen");
        protected readonly DbField foScreenName = new DbField("ScreenName", DbType.String, false, false, true, true, false, "", "ScreenName");
        protected readonly DbField foIdScreenAction = new DbField("IdScreenAction", DbType.Int32, false, false, true, true, false, "", "IdScreenAction");
        protected readonly DbField foActionName = new DbField("ActionName", DbType.String, false, false, true, true, false, "", "ActionName");
        protected readonly DbField foAppName = new DbField("AppName", DbType.String, false, false, true, true, false, "", "AppName");

        #region Constructors
        protected DBVwScreenActionStub() : base()
        {
        }

        /// <summary>
        /// Assigns all six columns; the parameter order matches the FieldNames order.
        /// </summary>
        protected DBVwScreenActionStub(bool ignorethis, int foIdApplication, int foIdScreen, string foScreenName, int foIdScreenAction, string foActionName, string foAppName) : base()
        {
            this.foIdApplication.Value = foIdApplication;
            this.foIdScreen.Value = foIdScreen;
            this.foScreenName.Value = foScreenName;
            this.foIdScreenAction.Value = foIdScreenAction;
            this.foActionName.Value = foActionName;
            this.foAppName.Value = foAppName;
        }

        #endregion


        #region Properties
        /// <summary>
        /// Returns a fresh DBVwScreenAction on each read.
        /// </summary>
        public override DbConnector CleanEntity => new DBVwScreenAction();
        public int IdApplication { get { return ObjectConverter.ToInt32(foIdApplication.Value); } set { foIdApplication.Value = value; } }
        public int IdScreen { get { return ObjectConverter.ToInt32(foIdScreen.Value); } set { foIdScreen.Value = value; } }
        public string ScreenName { get { return ObjectConverter.ToString(foScreenName.Value); } set { foScreenName.Value = value; } }
        public int IdScreenAction { get { return ObjectConverter.ToInt32(foIdScreenAction.Value); } set { foIdScreenAction.Value = value; } }
        public string ActionName { get { return ObjectConverter.ToString(foActionName.Value); } set { foActionName.Value = value; } }
        public string AppName { get { return ObjectConverter.ToString(foAppName.Value); } set { foAppName.Value = value; } }

        #endregion


        public override string SelectStatement
        {
            get
            {
                // The is test is false for a null Connection, which therefore gets
                // base.SelectStatement. The inline query joins FO_Application to FO_Screen on
                // IdApplication and FO_Screen to FO_ScreenAction on IdScreen. Because both joins
                // are inner joins, an application with no screens, or a screen with no actions,
                // yields no row.
                if (Connection is System.Data.SqlServerCe.SqlCeConnection)
                    return "SELECT dbo.FO_Application.IdApplication, dbo.FO_Screen.IdScreen, dbo.FO_Screen.ScreenName, dbo.FO_ScreenAction.IdScreenAction, dbo.FO_ScreenAction.ActionName, dbo.FO_Application.AppName FROM dbo.FO_Application INNER JOIN dbo.FO_Screen ON dbo.FO_Application.IdApplication = dbo.FO_Screen.IdApplication INNER JOIN dbo.FO_ScreenAction ON dbo.FO_Screen.IdScreen = dbo.FO_ScreenAction.IdScreen ";
                else
                    return base.SelectStatement;
            }
        }

        /// <summary>
        /// Names the view; the SqlCe branch above reads the three tables directly instead.
        /// </summary>
        public override string TableName => "VwScreenAction";


        protected override ValidationModelBase Validator => new Dal.dbo.Validator.DBVwScreenActionValidator();

        public enum FieldNames { IdApplication, IdScreen, ScreenName, IdScreenAction, ActionName, AppName }

        /// <summary>
        /// Tests for System.DBNull in the chosen field; a value outside FieldNames throws
        /// InvalidDataException.
        /// </summary>
        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdApplication:
                    return foIdApplication.Value is System.DBNull;
                case FieldNames.IdScreen:
                    return foIdScreen.Value is System.DBNull;
                case FieldNames.ScreenName:
                    return foScreenName.Value is System.DBNull;
                case FieldNames.IdScreenAction:
                    return foIdScreenAction.Value is System.DBNull;
                case FieldNames.ActionName:
                    return foActionName.Value is System.DBNull;
                case FieldNames.AppName:
                    return foAppName.Value is System.DBNull;
                default:
                    throw new System.IO.InvalidDataException();
            }
        }

        /// <summary>
        /// A value outside FieldNames matches no case and changes nothing, unlike IsDbNull, which
        /// throws.
        /// </summary>
        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdApplication:
                    foIdApplication.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdScreen:
                    foIdScreen.Value = System.DBNull.Value;
                    break;
                case FieldNames.ScreenName:
                    foScreenName.Value = System.DBNull.Value;
                    break;
                case FieldNames.IdScreenAction:
                    foIdScreenAction.Value = System.DBNull.Value;
                    break;
                case FieldNames.ActionName:
                    foActionName.Value = System.DBNull.Value;
                    break;
                case FieldNames.AppName:
                    foAppName.Value = System.DBNull.Value;
                    break;
            }
        }

        // New Row Method
        public static DBVwScreenAction NewRow
        {
            get
            {
                // Each read of NewRow returns a separate new instance.
                return new DBVwScreenAction();
            }
        }
        
        /// <summary>
        /// Copies all six search values, nulls included, onto the probe and passes its whole Fields
        /// collection; the argument order follows FieldNames.
        /// </summary>
        internal static IEnumerable<DBVwScreenAction> ListEntity(object foIdApplication, object foIdScreen, object foScreenName, object foIdScreenAction, object foActionName, object foAppName)
        {
    			DBVwScreenAction entity = new DBVwScreenAction();
    			entity.foIdApplication.Value = foIdApplication;
    			entity.foIdScreen.Value = foIdScreen;
    			entity.foScreenName.Value = foScreenName;
    			entity.foIdScreenAction.Value = foIdScreenAction;
    			entity.foActionName.Value = foActionName;
    			entity.foAppName.Value = foAppName;
                // Cast throws InvalidCastException when enumeration meets an element that is not a
                // DBVwScreenAction.
                return entity.GetEntityInstancesList(entity.Fields.ToArray()).Cast<DBVwScreenAction>();
        }

        internal static IEnumerable<DBVwScreenAction> ListEntity()
        {
            DBVwScreenAction entity = new DBVwScreenAction();
            // Passes an empty field array, unlike the six-argument overload, which passes every
            // field.
            return entity.GetEntityInstancesList(new DbField[0]).Cast<DBVwScreenAction>();
        }

        /// <summary>
        /// No field is set before GetEntityInstance receives the probe's Ruid, so the lookup
        /// depends only on what Ruid holds for a blank entity.
        /// </summary>
        internal static DBVwScreenAction GetEntity(
           )
        {
            DBVwScreenAction entity = new DBVwScreenAction();
            // The as cast gives null when the result is not a DBVwScreenAction.
            entity = entity.GetEntityInstance(entity.Ruid) as DBVwScreenAction;
            return entity;
        }

    }

}
