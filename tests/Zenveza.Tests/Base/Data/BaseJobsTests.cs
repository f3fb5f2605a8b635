/*
 * Tests Base's business classes end to end against the shared database. Each test builds fresh
 * rows through Saved, which fails the test on any save error. It then reads them back through
 * lookups and views, and some tests delete them through Removed. DatabaseCollection puts every
 * database test into one xUnit collection that never runs in parallel. Its fixture detaches the
 * static DbConnector.Error handlers before the first test and reattaches them after the last one.
 * Unique gives each test names that are very unlikely to meet rows left by other tests or earlier
 * runs.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;
using Zenveza.Base.Business;
using Zenveza.Base.Business.Validator;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Tests.Base.Data
{
    /// <summary>
    /// DbConnector shares its connection, transaction and command statically: every test that
    /// reaches the database (PostgreSQL, stubs/SqlServer/start-db.sh) runs in this one collection,
    /// alone.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection : ICollectionFixture<DatabaseCollection.ErrorHandlersSetAside>
    {
        /// <summary>
        /// DbConnector.Error is static too: a main window built by the UI tests in this AppDomain
        /// stays subscribed and would show its modal database error dialog to no one. The
        /// handlers found there are set aside while this collection runs and put back after it.
        /// </summary>
        public sealed class ErrorHandlersSetAside : IDisposable
        {
            /// <summary>
            /// The handlers taken off in the constructor, kept so Dispose can subscribe the very
            /// same delegate instances again; empty when nothing was subscribed.
            /// </summary>
            private readonly ErrorEventHandler[] handlers;

            /// <summary>
            /// xUnit creates the collection fixture once, before the first test of the collection
            /// runs.
            /// </summary>
            public ErrorHandlersSetAside()
            {
                // Reads DbConnector's private static field m_Error by reflection and treats it as
                // a Delegate; a null value means there is nothing to set aside.
                Delegate error = (Delegate)typeof(DbConnector).GetField("m_Error", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // GetInvocationList splits a multicast delegate into its single subscribers so
                // each can be removed and later re-added on its own; the Cast throws if a
                // subscriber is not an ErrorEventHandler.
                handlers = error == null ? new ErrorEventHandler[0] : error.GetInvocationList().Cast<ErrorEventHandler>().ToArray();
                // Each removal uses the listed instance; a handler subscribed twice is listed
                // twice and removed twice.
                foreach (ErrorEventHandler handler in handlers) DbConnector.Error -= handler;
            }

            /// <summary>
            /// Runs after the collection's last test and re-subscribes the handlers in their
            /// original order; handlers that tests added and did not remove stay subscribed as
            /// well.
            /// </summary>
            public void Dispose()
            {
                foreach (ErrorEventHandler handler in handlers) DbConnector.Error += handler;
            }
        }
    }

    /// <summary>
    /// Jobs B1-B5: Base's business classes as the program uses them. Each test makes its own rows
    /// under unique names.
    /// </summary>
    [Collection("Database")]
    public class BaseJobsTests
    {
        /// <summary>
        /// "N" formats the GUID as 32 hex digits with no hyphens, and the first 8 are kept. For
        /// example, Unique("app") gives "app-" followed by 8 hex digits. This keeps names short
        /// while clashes stay unlikely.
        /// </summary>
        internal static string Unique(string prefix)
        {
            return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Fails the test with the result's text when Save reports any error, and hands back the
        /// same instance. Tests can then save and keep a row in one expression, and read its key
        /// (IdApplication, IdUser…) straight afterwards.
        /// </summary>
        internal static T Saved<T>(T model) where T : DataConnector
        {
            OperationResult result = model.Save();
            Assert.False(result.HasErrors, result.ToString());
            return model;
        }

        /// <summary>
        /// Removes the rows in the given order and stops at the first failing Assert, so callers
        /// list child rows before the parents they refer to.
        /// </summary>
        internal static void Removed(params DataConnector[] models)
        {
            foreach (DataConnector model in models)
            {
                OperationResult result = model.Remove();
                Assert.False(result.HasErrors, result.ToString());
            }
        }

        /// <summary>
        /// A saved application with a unique name, the root that most other rows in these tests
        /// hang from.
        /// </summary>
        internal static FO_Application NewApplication()
        {
            return Saved(new FO_Application { AppName = Unique("app"), AppDescription = "test application" });
        }

        /// <summary>
        /// SetIdUserRole links the user to the role before Save, so the saved row carries the
        /// role's key; the user is created active.
        /// </summary>
        private static FO_User NewUser(FO_Application application, FO_UserRole role, string username, string password)
        {
            FO_User user = new FO_User(application) { Username = username, UserPass = password, IsActive = true, FirstName = "Ana" };
            user.SetIdUserRole(role);
            return Saved(user);
        }

        /// <summary>
        /// Creates one child row of each kind under a new application, then finds the application
        /// again by name alone. The assertions therefore go through the child lookup methods of the
        /// found instance.
        /// </summary>
        [Fact]
        public void ApplicationIsFoundByNameWithItsConfigurationTranslationAndDependency()
        {
            FO_Application application = NewApplication();
            FO_Language language = Saved(new FO_Language { LanguageName = Unique("pt") });
            // The byte 254 checks that values above 127 survive the binary column round trip
            // unchanged.
            FO_ApplicationConfiguration clock = Saved(new FO_ApplicationConfiguration(application)
            {
                ItemName = "ClockIcon", ItemValue = "clock", ItemBinary = new byte[] { 1, 2, 254 }, IsEncripted = false
            });
            FO_ApplicationTranslation translation = Saved(new FO_ApplicationTranslation(application, language) { AppName = "Aplicação", AppDescription = "traduzida" });
            FO_ApplicationDependency dependency = Saved(new FO_ApplicationDependency(application) { DependencyName = "Zenveza.Global" });

            FO_Application found = FO_Application.GetApplicationId(application.AppName);

            Assert.Equal(application.IdApplication, found.IdApplication);
            FO_ApplicationConfiguration icon = found.GetFO_ApplicationConfigurationIdApplication().FirstOrDefault(item => item.ItemName == "ClockIcon");
            Assert.Equal("clock", icon.ItemValue);
            Assert.Equal(new byte[] { 1, 2, 254 }, icon.ItemBinary);
            // Single also asserts that exactly one translation is attached.
            Assert.Equal("Aplicação", found.GetFO_ApplicationTranslationIdApplication().Single().AppName);
            Assert.Equal(language.IdLanguage, found.GetFO_ApplicationTranslationIdApplication().Single().IdLanguage);
            Assert.Equal("Zenveza.Global", found.GetFO_ApplicationDependencyIdApplication().Single().DependencyName);

            // Children go first and the application last, so no remaining row refers to one being
            // deleted; the final lookup by name must then return null.
            Removed(translation, dependency, clock, language, application);
            Assert.Null(FO_Application.GetApplicationId(application.AppName));
        }

        [Fact]
        public void UserLogsInWithItsPasswordAndNotWithAnother()
        {
            FO_Application application = NewApplication();
            FO_UserRole role = Saved(new FO_UserRole(application) { RoleName = "Operators" });
            FO_User user = NewUser(application, role, "ana", "s3cret");

            // Login gets the application as found again by name, so the match rests on the stored
            // row, not on the instance saved above.
            FO_User logged = FO_User.Login(FO_Application.GetApplicationId(application.AppName), "ana", "s3cret");

            Assert.Equal(user.IdUser, logged.IdUser);
            Assert.Equal("Operators", logged.GetIdUserRole().RoleName);
            // The password differs only in the case of its first letter, and Login must return
            // null, so the comparison is case-sensitive.
            Assert.Null(FO_User.Login(application, "ana", "S3cret"));
        }

        /// <summary>
        /// One menu root with two items, both permitted to the role; the user is allowed one and
        /// denied the other. The user view must list only the allowed item, while the role view
        /// lists both.
        /// </summary>
        [Fact]
        public void UserMenusComeFromAllowedPermissionsAndRoleMenusFromTheRole()
        {
            FO_Application application = NewApplication();
            FO_UserRole role = Saved(new FO_UserRole(application) { RoleName = "Clerks" });
            FO_User user = NewUser(application, role, "rui", "pw");
            FO_MenuRoot file = Saved(new FO_MenuRoot(application) { MenuName = "File", IdMenuType = 1, LoadOrder = 1 });
            FO_MenuItem open = Saved(new FO_MenuItem(file) { MenuName = "Open", MenuClickHandler = "OpenForm", LoadOrder = 1 });
            FO_MenuItem close = Saved(new FO_MenuItem(file) { MenuName = "Close", MenuClickHandler = "CloseForm", LoadOrder = 2 });
            FO_UserRoleMenuPermission canOpen = Saved(new FO_UserRoleMenuPermission(role, open));
            FO_UserRoleMenuPermission canClose = Saved(new FO_UserRoleMenuPermission(role, close));
            Saved(new FO_UserMenuPermission(user, canOpen) { Allow = true });
            Saved(new FO_UserMenuPermission(user, canClose) { Allow = false });

            // All arguments are null except the third, the user's id, so only that narrows the
            // view's rows.
            Assert.Equal(new[] { "Open OpenForm" },
                VwUserMenuPermission.ListVwUserMenuPermission(null, null, user.IdUser, null, null, null, null, null, null, null, null, null, null, null, null)
                    .Select(row => row.MenuName + " " + row.MenuClickHandler));
            // Sorting by IdMenuItem expects Open's key to be lower than Close's, since Open was
            // saved first.
            Assert.Equal(new[] { "Clerks File/Open", "Clerks File/Close" },
                VwRoleMenu.ListVwRoleMenu(null, role.IdUserRole, null, null, null, null, null, null, null)
                    .OrderBy(row => row.IdMenuItem).Select(row => row.RoleName + " " + row.FO_MenuRootMenuName + "/" + row.FO_MenuItemMenuName));
            // Given the role and only the Close item, the filter is expected to return both of the
            // role's permissions; the ids are sorted because the call's order is not asserted.
            Assert.Equal(new[] { canOpen.IdUserRoleMenuPermission, canClose.IdUserRoleMenuPermission },
                FO_UserRoleMenuPermission.GetExistingAssociationsFilter(role.IdUserRole, close.IdMenuItem).Select(item => item.IdUserRoleMenuPermission).OrderBy(id => id));
        }

        /// <summary>
        /// Same shape as the menu test for screen actions. The view by application also checks that
        /// each action is joined to its screen and to its application's name.
        /// </summary>
        [Fact]
        public void UserScreenActionsComeFromAllowedPermissionsAndScreenViewsJoinTheirRows()
        {
            FO_Application application = NewApplication();
            FO_UserRole role = Saved(new FO_UserRole(application) { RoleName = "Printers" });
            FO_User user = NewUser(application, role, "eva", "pw");
            FO_Screen documents = Saved(new FO_Screen(application) { ScreenName = "Documents" });
            FO_ScreenAction print = Saved(new FO_ScreenAction(documents) { ActionName = "Print", ActionClickHandler = "PrintClick" });
            FO_ScreenAction delete = Saved(new FO_ScreenAction(documents) { ActionName = "Delete", ActionClickHandler = "DeleteClick" });
            FO_UserRoleScreenActionPermission canPrint = Saved(new FO_UserRoleScreenActionPermission(role, print));
            FO_UserRoleScreenActionPermission canDelete = Saved(new FO_UserRoleScreenActionPermission(role, delete));
            Saved(new FO_UserScreenActionPermission(user, canPrint) { Allow = true });
            Saved(new FO_UserScreenActionPermission(user, canDelete) { Allow = false });

            Assert.Equal(new[] { "Print PrintClick" },
                VwUserScreenActionPermission.ListVwUserScreenActionPermission(null, null, user.IdUser, null, null, null, null, null, null, null, null, null)
                    .Select(row => row.ActionName + " " + row.ActionClickHandler));
            Assert.Equal(new[] { "Printers Documents/Print", "Printers Documents/Delete" },
                VwRoleScreenAction.ListVwRoleScreenAction(null, role.IdUserRole, null, null, null, null, null)
                    .OrderBy(row => row.IdScreenAction).Select(row => row.RoleName + " " + row.ScreenName + "/" + row.ActionName));
            // AppName is unique to this test, so expecting it as the prefix also checks the join
            // to the right application row.
            Assert.Equal(new[] { application.AppName + " Documents/Print", application.AppName + " Documents/Delete" },
                VwScreenAction.ListVwScreenAction(application.IdApplication, null, null, null, null, null)
                    .OrderBy(row => row.IdScreenAction).Select(row => row.AppName + " " + row.ScreenName + "/" + row.ActionName));
        }

        /// <summary>
        /// A concrete validator with a rule, attached the way the Dal rows attach theirs (a new
        /// validator on each read of Validator).
        /// </summary>
        public class NamedApplicationValidator : FO_ApplicationValidator
        {
            /// <summary>
            /// Adds one error when the name is null or empty; the test below shows this rule
            /// running on the model's AppName before Save.
            /// </summary>
            public void ValidateAppName(string appName)
            {
                if (string.IsNullOrEmpty(appName)) AddError("AppName is required");
            }
        }

        public class NamedApplication : FO_Application
        {
            /// <summary>
            /// Returns a new validator on every read, so no error list is carried from one read to
            /// the next.
            /// </summary>
            protected override ValidationModelBase Validator
            {
                get { return new NamedApplicationValidator(); }
            }
        }

        /// <summary>
        /// IsValid and GetErrors are checked before Save. Save must then refuse: the model stays
        /// new, and listing by its unique description finds no row, so nothing was written.
        /// </summary>
        [Fact]
        public void InvalidApplicationIsRefusedBeforeSaveWithItsErrors()
        {
            NamedApplication nameless = new NamedApplication { AppDescription = Unique("nameless") };

            Assert.False(nameless.IsValid);
            Assert.Equal(new[] { "AppName is required" }, nameless.GetErrors());

            OperationResult result = nameless.Save();

            Assert.True(result.HasErrors);
            Assert.Contains("AppName is required", result.ToString());
            Assert.True(nameless.IsNew);
            Assert.Empty(FO_Application.ListFO_Application(null, null, nameless.AppDescription));
        }
    }
}
