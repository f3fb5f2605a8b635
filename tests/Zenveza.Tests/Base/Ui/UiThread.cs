using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Zenveza.Tests.Base.Ui
{
    /// <summary>
    /// Stands in for the person at the screen: every 100 ms it notes each modal dialog of its
    /// thread (message boxes with their text) and closes it, which answers Cancel; a file dialog
    /// is answered with its Save button when AnswerSave is set.
    /// </summary>
    public sealed class DialogCloser
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly List<string> seen = new List<string>();

        public DialogCloser()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        public bool AnswerSave { get; set; }

        public string[] Seen
        {
            get { lock (seen) return seen.ToArray(); }
        }

        public void Clear()
        {
            lock (seen) seen.Clear();
        }

        public void Stop()
        {
            timer.Stop();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.IsDisposed || !form.Visible || !form.Modal || form.InvokeRequired) continue;

                // Mono's message box keeps its text in msgbox_text.
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
                lock (seen) seen.Add(form.GetType().Name + ": " + (text ?? form.Text));

                Button save = AnswerSave ? form.Controls.OfType<Button>().FirstOrDefault(button => button.Text == "Save") : null;
                if (save != null) save.PerformClick();
                else form.Close();
            }
        }
    }

    /// <summary>
    /// A thread with a message loop for the forms under test, and its dialog closer. Tests run
    /// their form code on it through Run.
    /// </summary>
    public sealed class UiThread : IDisposable
    {
        private readonly Thread thread;
        private Control host;

        public UiThread()
        {
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                host = new Control();
                IntPtr handle = host.Handle;
                Dialogs = new DialogCloser();
                ready.Set();
                System.Windows.Forms.Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
        }

        public DialogCloser Dialogs { get; private set; }

        public T Run<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            host.Invoke((MethodInvoker)(() =>
            {
                try { result = action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        public void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        public void Dispose()
        {
            host.Invoke((MethodInvoker)System.Windows.Forms.Application.ExitThread);
            thread.Join();
        }
    }

    [CollectionDefinition("Ui", DisableParallelization = true)]
    public class UiCollection : ICollectionFixture<UiThread>
    {
    }
}
