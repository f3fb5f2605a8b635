/*
 * Runs Base's entities against the SQL Server Compact provider, in a new AppDomain for each test.
 * InCompactFlavour builds a database file from the schema script in a new temporary folder and
 * creates a domain configured by SqlCe.config. It sets the domain's DataDirectory to that folder
 * and runs the test body on a Session created there. Session's methods return string arrays, which
 * come back by value, and the outer test compares them with the expected text. The domain is
 * unloaded and the folder deleted whether the body returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using Xunit;
using Zenveza.Base.Business;
using Zenveza.Global.Common;

namespace Zenveza.Tests.Base.SqlCe
{
    /// <summary>
    /// Base's entities on the SQL Server Compact flavour (stubs/SqlServerCe, SQLite underneath). The
    /// flavour is chosen by configuration only: each test runs in an AppDomain whose configuration
    /// file is SqlCe.config, over a database file built from SqlCe.sql in a temporary folder.
    /// </summary>
    public class SqlCeFlavourTests
    {
        /// <summary>
        /// The folder under the test output that holds SqlCe.sql and SqlCe.config.
        /// </summary>
        private static readonly string Here = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Base", "SqlCe");

        private static T InCompactFlavour<T>(Func<Session, T> test)
        {
            // A new GUID-named folder for each call, so no two tests share a database file.
            string folder = Path.Combine(Path.GetTempPath(), "zenveza-sqlce-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // This connection only builds the schema and is disposed before any code in the other
            // domain opens the file.
            using (SqlCeConnection connection = new SqlCeConnection("Data Source=" + Path.Combine(folder, "Zenveza.sdf")))
            {
                connection.Open();
                // The script is split at every semicolon, so no statement may hold one inside a
                // literal; blank pieces, such as the text after the last semicolon, are skipped.
                foreach (string statement in File.ReadAllText(Path.Combine(Here, "SqlCe.sql")).Split(';').Where(s => s.Trim().Length > 0))
                    new SqlCeCommand(statement, connection).ExecuteNonQuery();
            }

            // The configuration file makes the new domain read its settings from SqlCe.config.
            // ApplicationBase lets it load the same assemblies as this domain.
            AppDomain domain = AppDomain.CreateDomain("SqlCe", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.Combine(Here, "SqlCe.config")
            });
            try
            {
                // Set before the Session is created, so code in that domain reading DataDirectory
                // already sees the new folder.
                domain.SetData("DataDirectory", folder);
                // Session derives from MarshalByRefObject, so CreateInstanceAndUnwrap builds it
                // inside the new domain and returns a proxy; calls on it run over there.
                return test((Session)domain.CreateInstanceAndUnwrap(typeof(Session).Assembly.FullName, typeof(Session).FullName));
            }
            finally
            {
                // The domain is unloaded first, so none of its code is left running when its
                // database file is deleted.
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TableEntityPersistsThroughTheCompactDriver()
        {
            // The new configuration row is expected to get id 2 and row 1 is HelpIcon, so the
            // schema script must already hold that first row.
            string[] seen = InCompactFlavour(session => session.TableEntity());

            Assert.Equal(new[]
            {
                "saved 2",
                "loaded 2 ClockIcon clock 00-01-FE",
                "listed 1 HelpIcon help, 2 ClockIcon tick 00-01-FE",
                "removed 1 HelpIcon help"
            }, seen);
        }

        [Fact]
        public void ViewEntitiesReturnTheirJoinedRows()
        {
            // The expected text depends on rows the schema script inserts, such as application 1
            // "Zenveza" and role 2 "Guest".
            string[] seen = InCompactFlavour(session => session.ViewEntities());

            Assert.Equal(new[]
            {
                "user 1 menus: Open OpenForm",
                "role 1 menus: File/Open, File/Close",
                "user 1 actions: Print PrintClick",
                "role 2 actions: Guest Documents/Print",
                "application 1 actions: Zenveza Documents/Print, Zenveza Documents/Delete"
            }, seen);
        }

        /// <summary>
        /// The test bodies, run inside the AppDomain of the SQL Server Compact configuration; they
        /// hand back what they saw as text.
        /// </summary>
        public class Session : MarshalByRefObject
        {
            /// <summary>
            /// Each step adds one line, or a "failed" line that names the step when the comparison
            /// breaks. After the update the list holds the script's row and the changed one, and
            /// after removal only the script's row is left under the application.
            /// </summary>
            public string[] TableEntity()
            {
                List<string> seen = new List<string>();
                FO_Application application = FO_Application.GetApplicationId("Zenveza");

                FO_ApplicationConfiguration item = new FO_ApplicationConfiguration(application)
                {
                    ItemName = "ClockIcon", ItemValue = "clock", ItemBinary = new byte[] { 0, 1, 254 }, IsEncripted = false
                };
                OperationResult result = item.Save();
                seen.Add(result.HasErrors ? "save failed" : "saved " + item.IdApplicationConfiguration);

                FO_ApplicationConfiguration loaded = FO_ApplicationConfiguration.GetFO_ApplicationConfiguration(item.IdApplicationConfiguration);
                seen.Add("loaded " + Describe(loaded));

                loaded.ItemValue = "tick";
                result = loaded.Save();
                seen.Add(result.HasErrors ? "update failed" : "listed " + string.Join(", ", FO_ApplicationConfiguration.ListFO_ApplicationConfiguration().Select(Describe)));

                result = loaded.Remove();
                seen.Add(result.HasErrors ? "remove failed" : "removed " + string.Join(", ", application.GetFO_ApplicationConfigurationIdApplication().Select(Describe)));
                return seen.ToArray();
            }

            /// <summary>
            /// Joins id, name, value and the bytes as hyphen-separated hex. For bytes 0, 1, 254
            /// that gives "00-01-FE". TrimEnd drops the trailing space when ItemBinary is null, as
            /// in "1 HelpIcon help".
            /// </summary>
            private static string Describe(FO_ApplicationConfiguration item)
            {
                return (item.IdApplicationConfiguration + " " + item.ItemName + " " + item.ItemValue + " " +
                        (item.ItemBinary == null ? "" : BitConverter.ToString(item.ItemBinary))).TrimEnd();
            }

            /// <summary>
            /// The same view queries as in BaseJobsTests, but with fixed keys from the script and
            /// no sorting, so the expected order is the order the views return.
            /// </summary>
            public string[] ViewEntities()
            {
                return new[]
                {
                    "user 1 menus: " + string.Join(", ",
                        VwUserMenuPermission.ListVwUserMenuPermission(null, null, 1, null, null, null, null, null, null, null, null, null, null, null, null)
                            .Select(row => row.MenuName + " " + row.MenuClickHandler)),
                    "role 1 menus: " + string.Join(", ",
                        VwRoleMenu.ListVwRoleMenu(null, 1, null, null, null, null, null, null, null)
                            .Select(row => row.FO_MenuRootMenuName + "/" + row.FO_MenuItemMenuName)),
                    "user 1 actions: " + string.Join(", ",
                        VwUserScreenActionPermission.ListVwUserScreenActionPermission(null, null, 1, null, null, null, null, null, null, null, null, null)
                            .Select(row => row.ActionName + " " + row.ActionClickHandler)),
                    "role 2 actions: " + string.Join(", ",
                        VwRoleScreenAction.ListVwRoleScreenAction(null, 2, null, null, null, null, null)
                            .Select(row => row.RoleName + " " + row.ScreenName + "/" + row.ActionName)),
                    "application 1 actions: " + string.Join(", ",
                        VwScreenAction.ListVwScreenAction(1, null, null, null, null, null)
                            .Select(row => row.AppName + " " + row.ScreenName + "/" + row.ActionName))
                };
            }
        }
    }
}
