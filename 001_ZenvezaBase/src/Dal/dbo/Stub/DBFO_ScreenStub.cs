/*
 * Data-layer entity for one FO_Screen table row, with each column held in a DbField. Typed
 * properties read and write those fields, and SetDbNull and IsDbNull handle database nulls per
 * column. The two foreign keys load the related application and menu item lazily and cache them.
 * The static methods fill a throwaway DBFO_Screen with criteria values and hand the chosen fields
 * to the base GetEntityInstancesList or GetEntityInstance, casting each result to DBFO_Screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Data;
using Zenveza.Global.Common;
using Zenveza.Global.Business;
using System.IO;
using Zenveza.Base.Dal.dbo.Validator;
using System.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Base.Dal.dbo.Stub
{
    public abstract class DBFO_ScreenStub : dboSchema
    {
        /// <summary>
        /// Cache filled by GetFK_IdApplication or SetFK_IdApplication; it is null until one of them
        /// runs.
        /// </summary>
        protected DBFO_Application localIdApplication;
        protected DBFO_MenuItem localIdMenuItem;

        /// <summary>
        /// For the two foreign-key columns the last argument names the related table, and it is
        /// empty for every other column.
        /// </summary>
        protected readonly DbField foIdScreen = new DbField("IdScreen", DbType.Int32, true, true, false, false, false, "");
        protected readonly DbField foIdApplication = new DbField("IdApplication", DbType.Int32, false, false, true, true, true, "FO_Application");
        protected readonly DbField foIdMenuItem = new DbField("IdMenuItem", DbType.Int32, false, false, true, true, true, "FO_MenuItem");
        protected readonly DbField foScreenName = new DbField("ScreenName", DbType.String, false, false, true, true, false, "");
        protected readonly DbField foScreenDescription = new DbField("ScreenDescription", DbType.String, false, false, true, true, false, "");

        protected DBFO_ScreenStub() : base() { }

        /// <summary>
        /// Sets the four editable columns and leaves IdScreen as its field initializer created it.
        /// </summary>
        protected DBFO_ScreenStub(bool ignorethis, string foScreenName, string foScreenDescription, int foIdApplication, int foIdMenuItem)
        {
            this.foScreenName.Value = foScreenName;
            this.foScreenDescription.Value = foScreenDescription;
            this.foIdApplication.Value = foIdApplication;
            this.foIdMenuItem.Value = foIdMenuItem;
        }

        #region Propriedades

        public override DbConnector CleanEntity
        {
            get
            {
                return new DBFO_Screen();
            }
        }

        public int IdScreen
        {
            get { return foIdScreen.Value.ToInt32(); }
        }

        public int IdApplication
        {
            get { return foIdApplication.Value.ToInt32(); }
            set { this.foIdApplication.Value = value; }
        }

        public int IdMenuItem
        {
            get { return foIdMenuItem.Value.ToInt32(); }
            set { this.foIdMenuItem.Value = value; }
        }

        public string ScreenName
        {
            get { return ObjectConverter.ToString(foScreenName.Value); }
            set { this.foScreenName.Value = value; }
        }

        public string ScreenDescription
        {
            get { return ObjectConverter.ToString(foScreenDescription.Value); }
            set { this.foScreenDescription.Value = value; }
        }


        public override string TableName
        {
            get { return "FO_Screen"; }
        }

        #endregion Propriedades

        #region Métodos

        public virtual DBFO_Application GetFK_IdApplication()
        {
            // Loads the application by IdApplication on the first call and returns the cached
            // object afterwards. The IdApplication setter does not clear the cache, so after
            // changing the id directly this still returns the earlier record, while
            // SetFK_IdApplication updates both.
            return this.localIdApplication ?? (this.localIdApplication = DBFO_ApplicationStub.GetEntity(this.IdApplication));
        }

        public virtual void SetFK_IdApplication(DBFO_Application paramIdApplication)
        {
            this.localIdApplication = paramIdApplication;
            // A null argument throws here, after the cache was already set to null.
            this.IdApplication = paramIdApplication.IdApplication;
        }

        public virtual DBFO_MenuItem GetFK_IdMenuItem()
        {
            // Same lazy caching as GetFK_IdApplication; changing IdMenuItem through its setter
            // leaves the cached menu item unchanged.
            return this.localIdMenuItem ?? (this.localIdMenuItem = DBFO_MenuItemStub.GetEntity(this.IdMenuItem));
        }

        public virtual void SetFK_IdMenuItem(DBFO_MenuItem paramIdMenuItem)
        {
            this.localIdMenuItem = paramIdMenuItem;
            this.IdMenuItem = paramIdMenuItem.IdMenuItem;
        }

        public IEnumerable<DBFO_ScreenSection> ListChildDBFO_ScreenSection()
        {
            // The as cast supplies the parameter type the child stub expects, because this stub
            // class is abstract.
            return DBFO_ScreenSectionStub.ListEntityIdScreen(this as DBFO_Screen);
        }

        public IEnumerable<DBFO_ScreenAction> ListChildDBFO_ScreenAction()
        {
            return DBFO_ScreenActionStub.ListEntityIdScreen(this as DBFO_Screen);
        }

        public IEnumerable<DBFO_ScreenTranslation> ListChildDBFO_ScreenTranslation()
        {
            return DBFO_ScreenTranslationStub.ListEntityIdScreen(this as DBFO_Screen);
        }

        #endregion Métodos

        protected override ValidationModelBase Validator
        {
            // A new validator is created on every access.
            get { return new DBFO_ScreenValidator(); }
        }

        public bool IsDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdScreen:
                    return foIdScreen.Value is DBNull;
                case FieldNames.IdApplication:
                    return foIdApplication.Value is DBNull;
                case FieldNames.IdMenuItem:
                    return foIdMenuItem.Value is DBNull;
                case FieldNames.ScreenName:
                    return foScreenName.Value is DBNull;
                case FieldNames.ScreenDescription:
                    return foScreenDescription.Value is DBNull;
                // Values outside the enum, such as (FieldNames)5, throw InvalidDataException here,
                // while SetDbNull ignores them without error.
                default:
                    throw new InvalidDataException();

            }
        }

        public void SetDbNull(FieldNames fieldName)
        {
            switch (fieldName)
            {
                case FieldNames.IdScreen:
                    foIdScreen.Value = DBNull.Value;
                    break;
                case FieldNames.IdApplication:
                    foIdApplication.Value = DBNull.Value;
                    break;
                case FieldNames.IdMenuItem:
                    foIdMenuItem.Value = DBNull.Value;
                    break;
                case FieldNames.ScreenName:
                    foScreenName.Value = DBNull.Value;
                    break;
                case FieldNames.ScreenDescription:
                    foScreenDescription.Value = DBNull.Value;
                    break;
            }
        }

        /// <summary>
        /// Lists the same five columns, in the same order, as the DbField declarations above.
        /// </summary>
        public enum FieldNames
        {
            IdScreen,
            IdApplication,
            IdMenuItem,
            ScreenName,
            ScreenDescription,
        }

        #region STATIC

        public static DBFO_Screen NewRow
        {
            get
            {
                // Each access returns a separate new row.
                return new DBFO_Screen();
            }
        }


        internal static IEnumerable<DBFO_Screen> ListEntity(
            object foIdScreen,
            object foIdApplication,
            object foIdMenuItem,
            object foScreenName,
            object foScreenDescription)
        {
            DBFO_Screen Entity = new DBFO_Screen();
            // All five values are assigned as given, including nulls, and the whole Fields list is
            // passed on as criteria.
            Entity.foIdScreen.Value = foIdScreen;
            Entity.foIdApplication.Value = foIdApplication;
            Entity.foIdMenuItem.Value = foIdMenuItem;
            Entity.foScreenName.Value = foScreenName;
            Entity.foScreenDescription.Value = foScreenDescription;
            // Cast is deferred, so a non-DBFO_Screen element would throw InvalidCastException only
            // while the result is enumerated.
            return Entity.GetEntityInstancesList(Entity.Fields.ToArray()).Cast<DBFO_Screen>();
        }

        internal static IEnumerable<DBFO_Screen> ListEntity()
        {
            // Passes an empty criteria array, so no column value is sent along.
            return new DBFO_Screen().GetEntityInstancesList(new DbField[0]).Cast<DBFO_Screen>();
        }

        internal static DBFO_Screen GetEntity(int foIdScreen)
        {
            DBFO_Screen _Entity = new DBFO_Screen();
            // The key is set before Ruid is read for the lookup; as yields null if the returned
            // instance is not a DBFO_Screen.
            _Entity.foIdScreen.Value = foIdScreen;
            _Entity = _Entity.GetEntityInstance(_Entity.Ruid) as DBFO_Screen;
            return _Entity;
        }


        public static IEnumerable<DBFO_Screen> ListEntityIdApplication(DBFO_Application foIdApplication)
        {
            DBFO_Screen Entity = new DBFO_Screen();
            // Only IdApplication is sent as criteria, and a null argument throws here.
            Entity.foIdApplication.Value = foIdApplication.IdApplication;
            return Entity.GetEntityInstancesList(new DbField[] { Entity.foIdApplication }).Cast<DBFO_Screen>();
        }

        public static IEnumerable<DBFO_Screen> ListEntityIdMenuItem(DBFO_MenuItem foIdMenuItem)
        {
            DBFO_Screen Entity = new DBFO_Screen();
            // Only IdMenuItem is sent as criteria, and a null argument throws here.
            Entity.foIdMenuItem.Value = foIdMenuItem.IdMenuItem;
            return Entity.GetEntityInstancesList(new DbField[] { Entity.foIdMenuItem }).Cast<DBFO_Screen>();
        }
        #endregion STATIC

    }
}
