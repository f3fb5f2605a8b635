using System;
using System.IO;
using Xunit;
using Zenveza.Base.Application.UI.Windows.Forms;

namespace Zenveza.Tests.Base.Ui
{
    /// <summary>
    /// P1: Program.Main as the program runs it, in an application domain of its own with the
    /// program's configuration (Zenveza.Base.exe.config): the start data's application and user
    /// (001_ZenvezaBase/Database/ZenvezaData.sql) and the licence stand-in (stubs/LicenseServer on
    /// 127.0.0.1:25504), which always refuses.
    /// </summary>
    [Collection("Ui")]
    public class UiStartTests
    {
        [Serializable]
        public class Outcome
        {
            public string[] Dialogs;
            public bool MainFormCreated;
            public bool SplashShown;
        }

        /// <summary>
        /// Lives in the program's domain: the dialog closer is made on the thread that then runs
        /// the program's entry point (ExecuteAssembly, so that the settings are the program's).
        /// </summary>
        public class Runner : MarshalByRefObject
        {
            private static DialogCloser dialogs;
            private static System.Windows.Forms.Timer deadline;

            public void Prepare()
            {
                dialogs = new DialogCloser();
                // Should the check ever pass, the main window would stay open: end it after a minute.
                deadline = new System.Windows.Forms.Timer { Interval = 60000 };
                deadline.Tick += (sender, e) => System.Windows.Forms.Application.Exit();
                deadline.Start();
            }

            public Outcome Finish()
            {
                deadline.Stop();
                dialogs.Stop();
                return new Outcome
                {
                    Dialogs = dialogs.Seen,
                    MainFormCreated = FOMainForm.Current != null,
                    SplashShown = FOMainForm.Current != null && FOMainForm.Current.ConfigurationList != null
                };
            }
        }

        private static Outcome Start(params string[] args)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            var setup = new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "Zenveza.Base.exe.config") };
            AppDomain domain = AppDomain.CreateDomain("Zenveza.Base", null, setup);
            try
            {
                var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                runner.Prepare();
                domain.ExecuteAssembly(Path.Combine(bin, "Zenveza.Base.exe"), args);
                return runner.Finish();
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void StartEndsWithTheLicenceRefusal()
        {
            Outcome outcome = Start("admin", "admin");

            Assert.True(outcome.MainFormCreated);
            Assert.Contains(outcome.Dialogs, dialog => dialog.Contains("A aplicação encontra-se bloqueada"));
            Assert.False(outcome.SplashShown);
        }

        [Fact]
        public void StartWithAWrongPasswordWarnsAndEnds()
        {
            Outcome outcome = Start("admin", "wrong");

            Assert.False(outcome.MainFormCreated);
            Assert.Contains(outcome.Dialogs, dialog => dialog.Contains("Utilizador ou palavra-passe inválidos"));
        }
    }
}
