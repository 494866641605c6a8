using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RalsaLix.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived UI thread, and answers modal dialogs the code opens.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var t = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>While body runs, each modal form of type T that opens is handed to answer.</summary>
        public static void Answer<T>(Action<T> answer, Action body) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f != null) { timer.Stop(); try { answer(f); } finally { timer.Start(); } }
            };
            timer.Start();
            try { body(); } finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Closes every message box (and other modal forms) that opens while body runs.</summary>
        public static void CloseModals(Action body) => Answer<Form>(f => f.Close(), body);

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>Program.argument, the card file named on the command line.</summary>
        public static void Argument(string path) =>
            typeof(MainForm).Assembly.GetType("RalsaLix.Program").GetField("argument").SetValue(null, path);

        public static void Click(object o, string handler) => Call(o, handler, o, EventArgs.Empty);
    }
}
