/*
 * Tests the data layer under Base's entities. It covers insert, update, refresh and delete,
 * listing by filter, by LIKE and by raw SQL, counting, datasets, and a transaction that must roll
 * back. It also covers change tracking with ResetChanges, how a refused DELETE is reported through
 * the static Error event, and XML and byte snapshots. The tests reuse BaseJobsTests' helpers for
 * unique names and checked saves. SearchableApplication subclasses the Dal row so it can call
 * protected listing methods, with the filter values carried in the row's own properties.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Xunit;
using Zenveza.Base.Business;
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Data.Db;

namespace Zenveza.Tests.Base.Data
{
    /// <summary>
    /// Jobs G1-G3 (DbConnector, DataObjectModelBase, ObjectModelBase) through Base's entities on
    /// the SQL Server flavour, PostgreSQL standing in.
    /// </summary>
    [Collection("Database")]
    public class EntityTests
    {
        /// <summary>
        /// Reaches DbConnector's LIKE listing, which the Dal stubs keep protected.
        /// </summary>
        public class SearchableApplication : DBFO_Application
        {
            /// <summary>
            /// The filter value travels in the row itself: AppName is set, then ListEntityByLike is
            /// handed all fields and foAppName as the field to match. The test shows names with the
            /// part at either end ("tag-alpha", "beta-tag") both being found.
            /// </summary>
            public DBFO_Application[] WithNameLike(string part)
            {
                AppName = part;
                return ListEntityByLike(Fields.ToArray(), foAppName).Cast<DBFO_Application>().ToArray();
            }

            /// <summary>
            /// AppDescription is set to a value no row has, so the single match found in the test
            /// shows that only the field named in the call, foAppName, filters.
            /// </summary>
            public DBFO_Application[] WithName(string name)
            {
                AppName = name;
                AppDescription = "not a filter";
                return GetEntityInstancesList(foAppName).Cast<DBFO_Application>().ToArray();
            }

            /// <summary>
            /// Runs any SQL text through a command from GetCommand and turns the result rows into
            /// entities; the test shows that rows whose columns do not fit the entity give an empty
            /// array.
            /// </summary>
            public DbConnector[] Query(string text)
            {
                IDbCommand command = GetCommand();
                command.CommandText = text;
                return GetEntityInstancesList(command);
            }
        }

        /// <summary>
        /// byKey is a second instance of the same row. Saving it after row's own update and then
        /// calling Refresh on row must bring in "updated elsewhere", so Refresh rereads the
        /// database row.
        /// </summary>
        [Fact]
        public void RowIsInsertedWithItsIdentityThenUpdatedRefreshedAndDeleted()
        {
            DBFO_Application row = new DBFO_Application { AppName = BaseJobsTests.Unique("row"), AppDescription = "inserted" };
            BaseJobsTests.Saved(row);

            Assert.False(row.IsNew);
            FO_Application byKey = FO_Application.GetFO_Application(row.IdApplication);
            Assert.Equal(row.AppName, byKey.AppName);

            row.AppDescription = "updated";
            BaseJobsTests.Saved(row);
            byKey.AppDescription = "updated elsewhere";
            BaseJobsTests.Saved(byKey);
            Assert.False(row.Refresh().HasErrors);
            Assert.Equal("updated elsewhere", row.AppDescription);

            BaseJobsTests.Removed(row);
            // After Remove the instance reports IsNew again, and a lookup by the deleted key
            // returns a new, empty instance rather than null.
            Assert.True(row.IsNew);
            Assert.True(FO_Application.GetFO_Application(byKey.IdApplication).IsNew);
        }

        /// <summary>
        /// Both rows share the tag as AppDescription, so listing by description finds both; LIKE on
        /// AppName finds them with the tag at the end and at the start.
        /// </summary>
        [Fact]
        public void RowsAreListedByFilterByLikeCountedAndReadAsADataset()
        {
            string tag = BaseJobsTests.Unique("list");
            BaseJobsTests.Saved(new DBFO_Application { AppName = tag + "-alpha", AppDescription = tag });
            BaseJobsTests.Saved(new DBFO_Application { AppName = "beta-" + tag, AppDescription = tag });

            Assert.Equal(new[] { "beta-" + tag, tag + "-alpha" },
                FO_Application.ListFO_Application(null, null, tag).Select(item => item.AppName).OrderBy(name => name));
            Assert.Equal(new[] { "beta-" + tag, tag + "-alpha" },
                new SearchableApplication().WithNameLike(tag).Select(item => item.AppName).OrderBy(name => name));

            DBFO_Application probe = new DBFO_Application { AppDescription = tag };
            // The probe's indexer gives the AppDescription field, and GetCount counts rows with
            // the probe's value in it: 2, the rows just saved.
            Assert.Equal(2, probe.GetCount(new[] { probe["AppDescription"] }));

            // The dataset holds every application in the table, so only containment is asserted;
            // column 1 is AppName.
            DataSet data = probe.ExecuteDataset("SELECT IdApplication, AppName FROM \"dbo\".\"FO_Application\"");
            Assert.Contains(tag + "-alpha", data.Tables[0].Rows.Cast<DataRow>().Select(item => (string)item[1]));

            Assert.Equal(tag + "-alpha", new SearchableApplication().WithName(tag + "-alpha").Single().AppName);
            // The same LIKE listing with HandlePooling turned off must still find both rows.
            Assert.Equal(2, new SearchableApplication { HandlePooling = false }.WithNameLike(tag).Length);
            // A query whose columns do not fit the row loads nothing, and ends.
            Task<DbConnector[]> query = Task.Run(() => new SearchableApplication().Query("SELECT IdApplication FROM \"dbo\".\"FO_Application\""));
            // The 10 second bound makes a hanging query fail the test instead of blocking the run.
            Assert.True(query.Wait(10000));
            Assert.Empty(query.Result);
        }

        [Fact]
        public void FailedSaveInATransactionRollsBackTheRowsSavedBeforeIt()
        {
            string name = BaseJobsTests.Unique("tx");
            DBFO_Application application = new DBFO_Application { AppName = name };
            // IdApplication -1 matches no application, so this row's save fails after the
            // application passed before it has been written.
            DBFO_ApplicationConfiguration orphan = new DBFO_ApplicationConfiguration { IdApplication = -1, ItemName = "HelpIcon" };

            // HandleSaveInTransaction must roll back the application's insert when a later save
            // fails, so its unique name is not found afterwards.
            OperationResult result = DbConnector.HandleSaveInTransaction(application, orphan);

            Assert.True(result.HasErrors);
            Assert.Null(FO_Application.GetApplicationId(name));
        }

        /// <summary>
        /// Two edits followed by ResetChanges return to the loaded values, not to the first edit.
        /// The call is repeated through the DataConnector type, and all three fields must equal the
        /// saved row.
        /// </summary>
        [Fact]
        public void ResetChangesGivesBackTheLoadedRowAfterEdits()
        {
            FO_Application saved = BaseJobsTests.NewApplication();
            FO_Application loaded = FO_Application.GetFO_Application(saved.IdApplication);
            Assert.False(loaded.HasChanged);

            loaded.AppName = "first edit";
            loaded.AppName = "second edit";
            Assert.True(loaded.HasChanged);
            loaded.ResetChanges();

            Assert.False(loaded.HasChanged);
            loaded.AppName = "third edit";
            ((DataConnector)loaded).ResetChanges();
            Assert.False(((DataConnector)loaded).HasChanged);
            Assert.Equal(saved.AppName, loaded.AppName);
            Assert.Equal(saved.AppDescription, loaded.AppDescription);
            Assert.Equal(saved.IdApplication, loaded.IdApplication);
        }

        [Fact]
        public void RemovingAnApplicationThatStillHasRowsFailsWithAReadableErrorAndKeepsIt()
        {
            FO_Application application = BaseJobsTests.NewApplication();
            FO_ApplicationConfiguration help = BaseJobsTests.Saved(new FO_ApplicationConfiguration(application) { ItemName = "HelpIcon" });
            List<string> seen = new List<string>();
            // Records the connector's last SQL statement and the message handed to the event,
            // joined by " | ", so one string checks both.
            ErrorEventHandler handler = (sender, e, ex, treatedMessage) => seen.Add(((DbConnector)sender).LastStatement + " | " + treatedMessage);

            OperationResult result;
            // Subscribed only around the call and removed in finally, because the event is static
            // and would otherwise collect errors from other tests.
            DbConnector.Error += handler;
            try
            {
                result = application.Remove();
            }
            finally
            {
                DbConnector.Error -= handler;
            }

            Assert.True(result.HasErrors);
            Assert.Contains("FO_ApplicationConfiguration", result.Description);
            // Exactly one Error event for the one refused DELETE, and its message must equal the
            // result's Description.
            Assert.Equal("DELETE FROM \"dbo\".\"FO_Application\" WHERE IdApplication = @IdApplication | " + result.Description, Assert.Single(seen));
            Assert.Equal(application.IdApplication, FO_Application.GetApplicationId(application.AppName).IdApplication);
            // The configuration row goes first so that the application can then be deleted.
            BaseJobsTests.Removed(help, application);
        }

        /// <summary>
        /// ToXml through a Base row; the byte[] snapshot through Global's serializable model
        /// (Base's entities hold their database driver and are not marked serializable).
        /// </summary>
        [Fact]
        public void RowDumpsToXmlAndOwnerComesBackFromAByteSnapshot()
        {
            // ToXml gives an element named after the row's type with a child element per property,
            // read here by XPath.
            FO_Application application = BaseJobsTests.NewApplication();
            DBFO_Application row = application;
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(row.ToXml());
            Assert.Equal(application.AppName, xml.SelectSingleNode("/DBFO_Application/AppName").InnerText);

            FO_ApplicationOwner owner = new FO_ApplicationOwner { Name = "Zenveza", City = "Porto" };
            owner.Emails.Add("geral@example.org");
            // Assigning the owner to a byte[] goes through an implicit conversion to a snapshot,
            // which ObjectModelBase.Load turns back into a new object.
            byte[] snapshot = owner;
            FO_ApplicationOwner copy = (FO_ApplicationOwner)ObjectModelBase.Load(snapshot);

            Assert.Equal("Zenveza Porto geral@example.org", copy.Name + " " + copy.City + " " + copy.Emails.Single());
            xml.LoadXml(owner.ToXml());
            // The items of the Emails list are written as String elements under Emails.
            Assert.Equal("geral@example.org", xml.SelectSingleNode("/FO_ApplicationOwner/Emails/String").InnerText);
        }
    }
}
