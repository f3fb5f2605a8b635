/*
 * Wraps one DBFO_Application row. Scalar properties read and write that row. The Composições
 * methods ask each child table's data stub for the rows belonging to this row and wrap them in
 * their business types. Nothing is cached, so every child list is queried again on each call, and
 * each is a deferred projection over what the data layer returned. The static methods load
 * applications through DBFO_ApplicationStub.
 */
using System.Collections.Generic;
using System.Linq;
using Zenveza.Global.Business.DataObject;
using Zenveza.Global.Data;
using Zenveza.Base.Dal.dbo;
using Zenveza.Base.Dal.dbo.Stub;

namespace Zenveza.Base.Business.Stub
{
    /// <summary>
    /// Business wrapper over one DBFO_Application row; the properties read and write that row directly.
    /// </summary>
    public abstract class FO_ApplicationStub : DataObjectModelBase
    {
        /// <summary>
        /// The wrapped row, shared by the properties, the child queries and DataObjects.
        /// </summary>
        private DBFO_Application foDBFO_Application;

        /// <summary>
        /// Starts with a new empty row, so a new application is unsaved until it is persisted.
        /// </summary>
        protected FO_ApplicationStub()
            : this(new DBFO_Application())
        {
        }

        /// <summary>
        /// Wraps a row the data layer has already loaded; the static methods below reach it through
        /// FO_Application for each query result.
        /// </summary>
        internal FO_ApplicationStub(DBFO_Application foDBFO_Application)
        {
            this.foDBFO_Application = foDBFO_Application;
        }

        internal DBFO_Application DB_DBFO_Application
        {
            // Creates an empty row on first access if the field is null, so the properties never
            // work on null.
            get { return this.foDBFO_Application ?? (this.foDBFO_Application = new DBFO_Application()); }
        }

        public override DataConnectorCollection DataObjects
        {
            get
            {
                // A new one-item collection holding the wrapped row is built on each read.
                var Collection = new DataConnectorCollection();
                Collection.Add(this.foDBFO_Application);
                return Collection;
            }
        }

        #region DB_DBFO_Application
        public int IdApplication
        {
            // There is no setter; the id is only read from the row.
            get { return this.DB_DBFO_Application.IdApplication; }
        }

        public string AppName
        {
            get { return this.DB_DBFO_Application.AppName; }
            set { this.DB_DBFO_Application.AppName = value; }
        }

        public string AppDescription
        {
            get { return this.DB_DBFO_Application.AppDescription; }
            set { this.DB_DBFO_Application.AppDescription = value; }
        }
        #endregion DB_DBFO_Application

        #region Composições

        public virtual IEnumerable<FO_MenuRoot> GetFO_MenuRootIdApplication()
        {
            // Every Composições method follows this pattern: pass the wrapped row to the child
            // stub, cast each result to its data type, and wrap it.
            return DBFO_MenuRootStub.ListEntityIdApplication(this.foDBFO_Application).Cast<DBFO_MenuRoot>().Select(entity => new FO_MenuRoot(entity));
        }

        public virtual IEnumerable<FO_Screen> GetFO_ScreenIdApplication()
        {
            return DBFO_ScreenStub.ListEntityIdApplication(this.foDBFO_Application).Cast<DBFO_Screen>().Select(entity => new FO_Screen(entity));
        }

        public virtual IEnumerable<FO_UserRole> GetFO_UserRoleIdApplication()
        {
            return DBFO_UserRoleStub.ListEntityIdApplication(this.foDBFO_Application).Cast<DBFO_UserRole>().Select(entity => new FO_UserRole(entity));
        }

        public virtual IEnumerable<FO_User> GetFO_UserIdApplication()
        {
            return DBFO_UserStub.ListEntityIdApplication(this.foDBFO_Application).Cast<DBFO_User>().Select(entity => new FO_User(entity));
        }

        public virtual IEnumerable<FO_ApplicationTranslation> GetFO_ApplicationTranslationIdApplication()
        {
            return DBFO_ApplicationTranslationStub.ListEntityIdApplication(this.foDBFO_Application).Cast<DBFO_ApplicationTranslation>().Select(entity => new FO_ApplicationTranslation(entity));
        }

        public virtual IEnumerable<FO_ApplicationDependency> GetFO_ApplicationDependencyIdApplication()
        {
            return DBFO_ApplicationDependencyStub.ListEntityIdApplication(this.foDBFO_Application).Cast<DBFO_ApplicationDependency>().Select(entity => new FO_ApplicationDependency(entity));
        }

        public virtual IEnumerable<FO_ApplicationConfiguration> GetFO_ApplicationConfigurationIdApplication()
        {
            return DBFO_ApplicationConfigurationStub.ListEntityIdApplication(this.foDBFO_Application).Cast<DBFO_ApplicationConfiguration>().Select(entity => new FO_ApplicationConfiguration(entity));
        }

        #endregion Composições

        #region STATIC

        public static FO_Application GetFO_Application(int foIdApplication)
        {
            // Each call wraps the loaded row in a new FO_Application, so two calls with the same
            // id give separate wrapper objects.
            return new FO_Application(DBFO_ApplicationStub.GetEntity(foIdApplication));
        }

        public static IEnumerable<FO_Application> ListFO_Application()
        {
            // Wraps every row ListEntity returns, with no arguments passed.
            return DBFO_ApplicationStub.ListEntity().Cast<DBFO_Application>().Select(entity => new FO_Application(entity));
        }

        /// <summary>
        /// Arguments are passed in column order as filters to DBFO_ApplicationStub.ListEntity.
        /// </summary>
        public static IEnumerable<FO_Application> ListFO_Application(object foIdApplication, object foAppName, object foAppDescription)
        {
            // FO_Application.GetApplicationId passes null, a name and null here, then takes the
            // first element or null.
            return DBFO_ApplicationStub.ListEntity(foIdApplication, foAppName, foAppDescription).Cast<DBFO_Application>().Select(entity => new FO_Application(entity));
        }

        #endregion STATIC
    }
}
