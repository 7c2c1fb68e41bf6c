using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace myresources.Tests
{
    /// <summary>
    /// The one Form1 of the test run (Elements keeps static lists), shown on its own UI thread with
    /// default settings and the counter categories published in this process as the counter host does.
    /// </summary>
    public class App
    {
        private static App instance;

        public static App Instance
        {
            get { return instance ?? (instance = new App()); }
        }

        public const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public Form1 Form;

        private App()
        {
            CounterHost.PublishCounters();
            CounterHost.SetUpWindowsEnvironment();
            Properties.Settings.Default.Reset();
            Form = StartForm();
            WaitFor(() => Ui(() => Form.Visible && Elements.pbList.Count == 3 && Elements.pbList.All(pb => pb.Image != null)));
        }

        /// <summary>
        /// Runs a new Form1 on a new UI thread, as Program.Main would.
        /// </summary>
        public static Form1 StartForm()
        {
            Form1 form = null;
            ManualResetEvent created = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                form = new Form1();
                form.HandleCreated += (s, e) => created.Set();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            created.WaitOne(30000);
            return form;
        }

        public T Ui<T>(Func<T> function)
        {
            return (T)Form.Invoke(function);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>
        /// Calls a Form1 handler on the UI thread and waits for it.
        /// </summary>
        public void Call(string handler, params object[] args)
        {
            Ui(() => { Invoke(Form, handler, args); });
        }

        /// <summary>
        /// Starts a Form1 handler that opens a modal box or dialog; the result tells when it is done.
        /// </summary>
        public IAsyncResult Begin(string handler, params object[] args)
        {
            return Form.BeginInvoke((Action)(() => Invoke(Form, handler, args)));
        }

        public static object Invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public T Get<T>(string field)
        {
            return Get<T>(Form, field);
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "Timed out");
                Thread.Sleep(50);
            }
        }

        public T OpenForm<T>() where T : Form
        {
            T found = null;
            WaitFor(() => (found = Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null);
            return found;
        }

        /// <summary>
        /// Answers the message box that is open with the button of that text.
        /// </summary>
        public void Answer(string button)
        {
            Form box = null;
            WaitFor(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible))) != null);
            Ui(() => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
            WaitFor(() => Ui(() => !box.Visible));
        }
    }
}
