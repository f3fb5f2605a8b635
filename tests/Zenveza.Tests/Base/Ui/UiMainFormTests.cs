/*
 * Drives FOMainForm and related forms on the "Ui" collection's shared UI thread. Code runs there
 * through ui.Run, and the dialog closer records each dialog as text in ui.Dialogs.Seen. UiMainForm
 * builds the main window without the licence check by setting private fields through reflection.
 * Main creates it on the first call, with its own application, icon rows and user, and later tests
 * reuse it through a static field. Small subclasses expose protected controls and methods so tests
 * can press buttons. Each test starts with the recorded dialogs cleared and asserts exactly which
 * dialogs appeared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zenveza.Base.Application.UI.Windows.Controls;
using Zenveza.Base.Application.UI.Windows.Forms;
using Zenveza.Base.Business;
using Zenveza.Forge.Service.Win;
using Zenveza.Global.Common;
using Zenveza.Global.Structures;
using ErrorEventHandler = Zenveza.Global.Data.Db.ErrorEventHandler;

namespace Zenveza.Tests.Base.Ui
{
    /// <summary>
    /// P2-P9 behind the licence check, on the UI thread of the collection with its dialog closer.
    /// One main window serves all (FOMainForm is a singleton).
    /// </summary>
    [Collection("Ui")]
    public class UiMainFormTests
    {
        /// <summary>
        /// FOMainForm behind the licence check: its protected constructor, then what
        /// FOMainForm(app, user) does once the check is passed: it keeps the application and the
        /// user and runs the splash on a thread of its own.
        /// </summary>
        public class UiMainForm : FOMainForm
        {
            public UiMainForm(FO_Application app, FO_User user)
            {
                // application is a static field of FOMainForm, so this sets the application for
                // every FOMainForm, including the FOMainForm.Application read by the tests.
                typeof(FOMainForm).GetField("application", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, app);
                typeof(FOMainForm).GetField("loggedUser", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, user);
                // DoSplash runs on its own thread and the constructor waits for it with Join, so
                // the splash has finished before the window is used.
                var splash = new Thread(() => typeof(FOMainForm).GetMethod("DoSplash", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null));
                splash.Start();
                splash.Join();
            }

            /// <summary>
            /// These properties expose the form's protected controls for the tests to read.
            /// </summary>
            public ToolStripLabel ClockLabel { get { return currentTimeLabel; } }
            public ToolStripLabel VersionLabel { get { return versionInfoToolStripLabel; } }
            public bool OperationShown { get { return operationProgressBar.Available; } }
            /// <summary>
            /// Calls OnClosing directly with a new CancelEventArgs and reports whether the form
            /// asked to cancel, without the window really closing.
            /// </summary>
            public bool AskClosing() { var e = new CancelEventArgs(); OnClosing(e); return e.Cancel; }
        }

        private class CountryForm : BaseManagerForm
        {
            /// <summary>
            /// Binds the country as the form's data source, shows the Save button, and asks the
            /// form to close itself after a successful save.
            /// </summary>
            public CountryForm(FO_Country country)
            {
                globalBindingSource.DataSource = country;
                genericToolStrip1.ShowSave = true;
                AutoCloseOnSuccess = true;
            }

            public void ClickSave() { genericToolStrip1.SaveItemButton.PerformClick(); }
        }

        private class AssociationForm : BaseAssociationForm
        {
            /// <summary>
            /// Associations are made available, but no selections are made, so a save must be
            /// refused.
            /// </summary>
            public AssociationForm() { AvailableAssociations = true; }
            public void ClickSave() { genericToolStrip1.SaveItemButton.PerformClick(); }
        }

        private class Service : FOServiceBase
        {
            /// <summary>
            /// OnStart and OnStop are called directly, without a service controller.
            /// </summary>
            public void Start() { OnStart(new string[0]); }
            public void Stop() { OnStop(); }
            public void Write(string message) { Log(message); }
            /// <summary>
            /// The file name set on the dialog becomes the save path once the dialog closer accepts
            /// the dialog (AnswerSave).
            /// </summary>
            public void SaveLog(string path) { saveFileDialog1.FileName = path; SaveLogAndClear(); }
            /// <summary>
            /// Reads the private _mainThread field, the thread the service starts, so the test can
            /// check it is alive and wait for it to end.
            /// </summary>
            public Thread Loop { get { return (Thread)typeof(FOServiceBase).GetField("_mainThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this); } }
        }

        /// <summary>
        /// One window for all tests, created by the first Main call and never closed.
        /// </summary>
        private static UiMainForm main;
        private readonly UiThread ui;

        /// <summary>
        /// xUnit injects the collection's UiThread and builds a new test instance per test, so
        /// clearing Dialogs here makes each test start with nothing recorded.
        /// </summary>
        public UiMainFormTests(UiThread ui)
        {
            this.ui = ui;
            ui.Dialogs.Clear();
        }

        /// <summary>
        /// The main window of an application of its own, with icons among its configuration rows,
        /// and its logged-in user.
        /// </summary>
        private UiMainForm Main()
        {
            if (main != null) return main;

            // One blank 16×16 PNG serves as the image of each icon row.
            var png = new MemoryStream();
            new Bitmap(16, 16).Save(png, ImageFormat.Png);
            var app = new FO_Application { AppName = "UiTests " + Guid.NewGuid().ToString("N"), AppDescription = "Ui tests" };
            app.Save();
            foreach (string icon in new[] { "ClockIcon", "RunningOpIcon", "HelpIcon" })
                new FO_ApplicationConfiguration(app) { ItemName = icon, ItemBinary = png.ToArray() }.Save();
            // SaveIcon has zero bytes on purpose; the tool strip test checks that such an icon
            // leaves the designer image in place.
            new FO_ApplicationConfiguration(app) { ItemName = "SaveIcon", ItemBinary = new byte[0] }.Save();
            new FO_User(app) { Username = "ui", UserPass = "ui", FirstName = "Ui", LastName = "Tests" }.Save();
            // The user handed to the window comes from Login, not from the instance just saved.
            FO_User user = FO_User.Login(app, "ui", "ui");

            // The window is created and shown on the UI thread, since WinForms controls belong to
            // the thread that creates them.
            main = ui.Run(() =>
            {
                var form = new UiMainForm(app, user);
                form.Show();
                return form;
            });
            return main;
        }

        [Fact]
        public void MainWindowShowsTheApplicationsIconsClockVersionAndAbout()
        {
            UiMainForm form = Main();
            // Gives the window half a second before its clock label is read.
            Thread.Sleep(500);

            ui.Run(() =>
            {
                Assert.Equal("ClockIcon", form.ClockIcon.ItemName);
                Assert.NotNull(form.ClockLabel.Image);
                // Two digits, two digits and four digits for the date, then a 24-hour style time
                // with seconds.
                Assert.Matches(new Regex(@"^\d\d-\d\d-\d{4} \d\d:\d\d:\d\d$"), form.ClockLabel.Text);
                Assert.StartsWith("Versão: ", form.VersionLabel.Text);
                form.VersionLabel.PerformClick();
            });

            // Exactly one dialog is expected, the splash screen with the application's name.
            Assert.Equal(new[] { "SplashScreen: " + FOMainForm.Application.AppName }, ui.Dialogs.Seen);
        }

        [Fact]
        public void MenuEntryOpensItsFormAsOneMdiChildAndAnUnknownTypeWarns()
        {
            UiMainForm form = Main();

            ui.Run(() =>
            {
                // The fifth argument names the form type by full name; two clicks must leave a
                // single MDI child of that type.
                var entry = new MenuStructure(1, "Form", 1, null, typeof(BaseFoForm).FullName, true, null);
                entry.OnClick += form.child_OnClick;
                entry.Click();
                entry.Click();
                Assert.Single(form.MdiChildren, child => child.GetType() == typeof(BaseFoForm));

                var unknown = new MenuStructure(1, "Unknown", 2, null, "Zenveza.NoSuchForm", true, null);
                unknown.OnClick += form.child_OnClick;
                // A type name that does not resolve must give one warning dialog naming it.
                unknown.Click();
            });

            Assert.Equal(new[] { "MessageBoxForm: Type [Zenveza.NoSuchForm] is not a valid type..." }, ui.Dialogs.Seen);
        }

        [Fact]
        public void BackgroundOperationShowsProgressUntilItIsDone()
        {
            UiMainForm form = Main();
            var done = new ManualResetEventSlim();

            // The work sleeps 100 ms and the completion handler sets done, so the test can wait
            // for the end from this thread.
            ui.Run(() => form.PerformBackgroundOperation((sender, e) => Thread.Sleep(100), (sender, e) => done.Set()));

            // Read straight after the start, while the work is still sleeping.
            Assert.True(ui.Run(() => form.OperationShown));
            Assert.True(done.Wait(5000));
            // Polls through the UI thread for up to 15 seconds until the progress bar is hidden
            // again.
            Assert.True(SpinWait.SpinUntil(() => !ui.Run(() => form.OperationShown), 15000));
        }

        [Fact]
        public void OperationResultErrorsReachTheirDialogs()
        {
            // An error that carries an exception must open ExceptionDialogForm titled with the
            // operation; one without must open MessageBoxForm with the operation and the error
            // text.
            var failed = new OperationResult("Gravar");
            failed.AddError("Falhou", new InvalidOperationException("sem ligação"));
            var invalid = new OperationResult("Validar");
            invalid.AddError("Nome obrigatório");

            ui.Run(() =>
            {
                FOMainForm.DisplayOperationResult(failed);
                FOMainForm.DisplayOperationResult(invalid);
            });

            Assert.Equal(2, ui.Dialogs.Seen.Length);
            Assert.Equal("ExceptionDialogForm: Gravar", ui.Dialogs.Seen[0]);
            Assert.StartsWith("MessageBoxForm: Validar", ui.Dialogs.Seen[1]);
            Assert.Contains("Nome obrigatório", ui.Dialogs.Seen[1]);
        }

        [Fact]
        public void DatabaseErrorShowsItsDialogOrGoesToTheDataBaseErrorEvent()
        {
            UiMainForm form = Main();
            // A role of an application that was never saved: the database refuses its foreign key.
            Action failingSave = () => new FO_UserRole(new FO_Application()) { RoleName = "Ui" }.Save();

            // With no handler on DataBaseError, the window shows its database error dialog.
            ui.Run(failingSave);
            Assert.Single(ui.Dialogs.Seen, dialog => dialog == "ExceptionDialogForm: Erro de Base de Dados");

            string treated = null;
            ErrorEventHandler handler = (sender, e, ex, message) => treated = message;
            // With a handler attached, the same failure must reach the handler with its treated
            // message and add no second dialog.
            form.DataBaseError += handler;
            try
            {
                ui.Run(failingSave);
            }
            finally
            {
                form.DataBaseError -= handler;
            }
            Assert.NotNull(treated);
            Assert.Single(ui.Dialogs.Seen);
        }

        [Fact]
        public void ExitAsksForConfirmation()
        {
            UiMainForm form = Main();

            ui.Run(() =>
            {
                // The private quit handler is invoked by reflection and asks once; AskClosing asks
                // again. The recorded answers leave the window open: Cancel is true and the form
                // is not disposed.
                typeof(FOMainForm).GetMethod("quitApp_OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.True(form.AskClosing());
            });

            Assert.Equal(new[] { "MessageBoxForm: Deseja sair da aplicação?", "MessageBoxForm: Deseja sair da aplicação?" }, ui.Dialogs.Seen);
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void ManagerFormValidatesSavesTheBoundObjectAndClosesOnSuccess()
        {
            var country = new FO_Country { CountryName = "Ui", CountryCode = "UI", CountryPhoneCode = "+0" };

            bool closed = ui.Run(() =>
            {
                var form = new CountryForm(country);
                form.Show();
                // Presses the toolbar's Save button as a user would. The form must save the bound
                // country, show one "Gravar" message and dispose itself.
                form.ClickSave();
                return form.IsDisposed;
            });

            Assert.False(country.IsNew);
            Assert.Equal("UI", FO_Country.GetFO_Country(country.IdCountry).CountryCode);
            Assert.Single(ui.Dialogs.Seen, dialog => dialog.StartsWith("MessageBoxForm: Gravar"));
            Assert.True(closed);
        }

        [Fact]
        public void AssociationFormRefusesToSaveWithoutBothSelections()
        {
            bool closed = ui.Run(() =>
            {
                var form = new AssociationForm();
                form.Show();
                form.ClickSave();
                // IsDisposed is read before Close, because Close would dispose the form and hide
                // whether the refused save had closed it.
                bool disposed = form.IsDisposed;
                form.Close();
                return disposed;
            });

            Assert.False(closed);
            Assert.Single(ui.Dialogs.Seen, dialog => dialog.Contains("Obrigatório escolher ambos os campos para gravar"));
        }

        [Fact]
        public void ToolStripRaisesItsEventsWithItselfAsSender()
        {
            UiMainForm form = Main();

            ui.Run(() =>
            {
                var strip = new GenericToolStrip { ShowSave = true };
                object sender = null;
                // The handler keeps the sender so the test can check it is the strip itself, not
                // the button.
                strip.SaveItemClick += (s, e) => sender = s;
                strip.SaveItemButton.PerformClick();
                Assert.Same(strip, sender);

                // The owner's save icon has no bytes: the designer image stays.
                Image image = strip.SaveItemButton.Image;
                strip.Visible = false;
                form.Controls.Add(strip);
                strip.Visible = true;
                // Assert.Same checks for the very same Image object, so even an equal-looking
                // replacement fails.
                Assert.Same(image, strip.SaveItemButton.Image);
                form.Controls.Remove(strip);
            });
        }

        [Fact]
        public void ServiceLoopStopsAfterOnStopAndItsLogIsSaved()
        {
            // Created outside the UI thread; Start runs OnStart, which must leave the loop thread
            // running, and Join with a 5 second bound checks that OnStop ends it.
            var service = new Service();
            service.Start();
            Assert.True(service.Loop.IsAlive);
            service.Stop();
            Assert.True(service.Loop.Join(5000));

            string path = Path.Combine(Path.GetTempPath(), "zenveza-service-" + Guid.NewGuid().ToString("N") + ".log");
            // The dialog closer accepts the save dialog only while this is true, and finally
            // resets it so later tests see the default.
            ui.Dialogs.AnswerSave = true;
            try
            {
                ui.Run(() =>
                {
                    service.Write("started");
                    service.SaveLog(path);
                });
            }
            finally
            {
                ui.Dialogs.AnswerSave = false;
            }

            // The whole file must be one line: a date of three two-digit parts, hours and minutes,
            // " - ", the message and CRLF.
            Assert.Matches(new Regex(@"^\d\d-\d\d-\d\d \d\d:\d\d - started\r\n$"), File.ReadAllText(path));
            File.Delete(path);
        }
    }
}
