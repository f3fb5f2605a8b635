/*
 * Unit tests for the operation framework, result merging, event-raising collections, converters
 * and XML output, database fields and row lookup, cryptography helpers and menu entries. A small
 * Step operation is the test double for the operation tests: each run writes its name to a shared
 * log and can report an error, so the tests can check run order, error copying and skipped steps.
 * The other tests build real framework objects and check their results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading;
using System.Xml;
using Xunit;
using Zenveza.Base.Dal.dbo;
using Zenveza.Global.Common;
using Zenveza.Global.Data.Db;
using Zenveza.Global.Structures;
using Zenveza.Global.Utils.Security;

namespace Zenveza.Tests.Global
{
    public class GlobalTests
    {
        /// <summary>
        /// Test operation that appends its name to a shared log and, when built with fails set,
        /// adds one error named after itself.
        /// </summary>
        private class Step : OperationBase
        {
            private readonly string name;
            private readonly List<string> log;
            private readonly bool fails;
            private readonly OperationCollection initial = new OperationCollection();
            private readonly OperationCollection final = new OperationCollection();

            public Step(string name, List<string> log, bool fails = false)
            {
                this.name = name;
                this.log = log;
                this.fails = fails;
            }

            /// <summary>
            /// Registers the child both in the collection returned by InitialSteps and in the base
            /// class's own _initialSteps list; After does the same for final steps.
            /// </summary>
            public Step Before(Step step) { initial.Add(step); _initialSteps.Add(step); return this; }
            public Step After(Step step) { final.Add(step); _finalSteps.Add(step); return this; }
            protected override int OperationStepCount { get { return 1; } }
            public override string Name { get { return name; } }
            protected override OperationCollection InitialSteps { get { return initial; } }
            public override OperationCollection FinalSteps { get { return final; } }
            /// <summary>
            /// Returns the same instance, so the instance the framework runs is the one whose
            /// children were set up.
            /// </summary>
            protected override OperationBase CreateInstance(object[] arguments) { return this; }

            protected override void ExecuteOp()
            {
                // The log is locked because ExecuteOperation(false) runs the step on another
                // thread while the test reads the list.
                lock (log) log.Add(name);
                if (fails) _result.AddError(name + " failed");
            }
        }

        [Fact]
        public void OperationTreeRunsInitialOwnAndFinalStepsInOrder()
        {
            var log = new List<string>();
            var root = new Step("root", log).Before(new Step("init", log)).After(new Step("final", log));

            OperationResult result = root.ExecuteOperation(true);

            Assert.Equal(new[] { "init", "root", "final" }, log);
            Assert.False(result.HasErrors);
            // One own step plus one initial and one final child: 1 + 1 + 1 = 3.
            Assert.Equal(3, root.StepCount);
            Assert.Contains("End of Initial Steps", root.ToString());
        }

        [Fact]
        public void FailingInitialStepCopiesItsErrorsAndSkipsFinalSteps()
        {
            var log = new List<string>();
            var root = new Step("root", log).Before(new Step("init", log, true)).After(new Step("final", log));

            OperationResult result = root.ExecuteOperation(true);

            Assert.True(result.HasErrors);
            Assert.Equal("init failed", result.Errors.Single().ErrorMessage);
            // Once an initial step fails, final steps do not run, so "final" never reaches the
            // log.
            Assert.DoesNotContain("final", log);
        }

        [Fact]
        public void OperationRunsOnAThread()
        {
            var log = new List<string>();
            new Step("threaded", log).ExecuteOperation(false);
            // Waits for the background thread to write, polling up to 100 times every 20 ms, so
            // about two seconds at most.
            for (int i = 0; i < 100 && log.Count == 0; i++) Thread.Sleep(20);
            Assert.Equal(new[] { "threaded" }, log);
        }

        [Fact]
        public void ResultsMergeErrorsMessagesAndRows()
        {
            var child = new OperationResult("child");
            child.AddError("plain");
            child.AddError("with exception", new InvalidOperationException("boom"));
            child.AddMessage("Total Records Affected [2]");
            child.RowsAffected = 2;
            var parent = new OperationResult("parent");
            parent.AddErrorRange(new[] { "validation" });

            parent.AddResult(child);

            // The parent's "validation" error plus the child's two errors gives 3; only the second
            // child error carries an exception.
            Assert.Equal(3, parent.Errors.Count());
            Assert.Equal(1, parent.Errors.Count(e => e.ErrorException != null));
            // RowsAffected is copied from the child, so it is 2 even though the parent set none.
            Assert.Equal(2, parent.RowsAffected);
            Assert.Contains("boom", parent.ToString());
            Assert.Contains("Total Records Affected [2]", parent.ToString());

            var collection = new OperationResultCollection();
            collection.Add(parent);
            Assert.Same(parent, collection[parent]);
        }

        private class StringCollection : CollectionWithEvents
        {
            public override Type StrongType { get { return typeof(string); } }
            /// <summary>
            /// The new keyword hides the base Add and Remove, so the test can call them directly on
            /// this collection type.
            /// </summary>
            public new int Add(object item) { return base.Add(item); }
            public new void Remove(object item) { base.Remove(item); }
        }

        [Fact]
        public void CollectionRaisesEachEventOnceAndChecksType()
        {
            var events = new List<string>();
            var collection = new StringCollection();
            collection.Inserting += (i, v) => events.Add("inserting " + v);
            collection.Inserted += (i, v) => events.Add("inserted " + v);
            collection.Removing += (i, v) => events.Add("removing " + v);
            collection.Removed += (i, v) => events.Add("removed " + v);

            // The first Add returns 1.
            Assert.Equal(1, collection.Add("a"));
            collection.Remove("a");

            Assert.Equal(new[] { "inserting a", "inserted a", "removing a", "removed a" }, events);
            // StrongType is string, so adding an int is rejected with InvalidCastException.
            Assert.Throws<InvalidCastException>(() => collection.Add(42));
        }

        public class Sample : DynamicClass
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void ConvertersAndXmlDump()
        {
            object boxed = "42";
            Assert.Equal(42, ObjectConverter.ToInt32(boxed));
            Assert.True(ObjectConverter.ToBoolean("true"));

            var sample = new Sample { Id = 7, Name = "Smith & Sons <Ltd>" };
            // ToString prints the values as they are, with no XML escaping.
            Assert.Equal("{Id=7, Name=Smith & Sons <Ltd>}", sample.ToString());

            string xml = ObjectXmlSerializer.ToXml(sample);
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // The serializer escapes the ampersand and angle brackets, which lets LoadXml parse
            // the text and gives back the original string.
            Assert.Equal("Smith & Sons <Ltd>", doc.SelectSingleNode("/Sample/Name").InnerText);
            // FormatXml indents child elements by two spaces; carriage returns are removed so the
            // check works with either line ending.
            Assert.Contains("\n  <Id>7</Id>", ObjectXmlSerializer.FormatXml(xml).Replace("\r", ""));
        }

        /// <summary>
        /// A row with two key fields, for the collection's lookup by key values.
        /// </summary>
        private class KeyedApplication : DBFO_Application
        {
            /// <summary>
            /// A second key field next to foIdApplication, so a lookup has to match both values.
            /// </summary>
            private readonly DbField foRevision = new DbField("Revision", DbType.Int32, true, false, true, true, false, "");

            public KeyedApplication(int id, int revision)
            {
                foIdApplication.Value = id;
                foRevision.Value = revision;
            }
        }

        [Fact]
        public void LongFieldsKeepValuesBeyondIntAndKeyLookupCountsEachKeyField()
        {
            var big = new DbField("Big", DbType.Int64, false, false, true, true, false, "");
            // 5,000,000,000 is above Int32.MaxValue (2,147,483,647), so the value survives only if
            // the field keeps a 64-bit value.
            big.Value = 5000000000L;
            Assert.Equal(5000000000L, big.Value);

            var rows = new DbConnectorCollection();
            var row = new KeyedApplication(7, 7);
            rows.Add(row);
            Assert.Same(row, rows[new object[] { 7, 7 }]);
            // The id 7 matches but the revision 8 does not, so the lookup returns null: every key
            // field is compared.
            Assert.Null(rows[new object[] { 7, 8 }]);
        }

        [Fact]
        public void CryptographyRoundTripsAndHashes()
        {
            const string key = "0123456789abcdef";
            string secret = Cryptography.Encrypt("pa55word", key);

            Assert.NotEqual("pa55word", secret);
            Assert.Equal("pa55word", Cryptography.Decrypt(secret, key));
            // Round trips with a 6-character key as well as with the 16-character key above.
            Assert.Equal("pa55word", Cryptography.Decrypt(Cryptography.Encrypt("pa55word", "secret"), "secret"));
            Assert.Equal(Cryptography.Hash("x"), Cryptography.Hash("x"));
            Assert.NotEqual(Cryptography.Hash("x"), Cryptography.Hash("y"));
            // The salt is Base64 text that decodes to exactly the requested 24 bytes.
            Assert.Equal(24, Convert.FromBase64String(Cryptography.CreateSalt(24)).Length);
        }

        [Fact]
        public void MenuVisibilityFollowsChildrenAndClickRaisesOnClick()
        {
            var hidden = new MenuStructure(1, "hidden", 1, false);
            var shown = new MenuStructure(1, "shown", 2, true);
            var group = new MenuStructure(1, "group", 0, null, null, true, new IMenuEntry[] { hidden });

            // The group is hidden while its only child is hidden, and becomes visible once a
            // visible child is added.
            Assert.False(group.Visible);
            group.ChildEntries.Add(shown);
            Assert.True(group.Visible);

            object sender = null;
            shown.OnClick += (s, e) => sender = s;
            shown.Click();
            // Click raises OnClick and passes the clicked entry itself as the sender.
            Assert.Same(shown, sender);
        }
    }
}
