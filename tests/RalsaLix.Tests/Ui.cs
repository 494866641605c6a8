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
                work.Add(() =>
                {
                    try { body(); } catch (Exception e) { error = e; }
                    // Each test starts with no form left open by the one before.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
                    done.Set();
                });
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
                var f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && x.Modal);
                if (f != null) { timer.Stop(); try { answer(f); } finally { timer.Start(); } }
            };
            timer.Start();
            try { body(); } finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Closes every message box (and other modal forms) that opens while body runs.</summary>
        public static void CloseModals(Action body) => Answer<Form>(f => f.Close(), body);

        /// <summary>
        /// Answers a Mono file dialog (Open or Save) with the given path, and any other modal form
        /// (a message box) with its button titled answer.
        /// </summary>
        public static void FileDialog(string path, Action body, string answer = "No") => Answer<Form>(f =>
        {
            var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            var button = All(f).OfType<Button>().FirstOrDefault(b => name != null ? b.Text.Contains("Open") || b.Text.Contains("Save") : b.Text.Replace("&", "") == answer);
            if (name != null) name.Text = path;
            if (button != null) button.PerformClick(); else f.Close();
        }, body);

        public static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>Program.argument, the card file named on the command line.</summary>
        public static void Argument(string path) =>
            typeof(MainForm).Assembly.GetType("RalsaLix.Program").GetField("argument").SetValue(null, path);

        /// <summary>
        /// Starts MainForm as Program does with no card file, and makes the default 85.6 x 53.98 mm
        /// card through the wizard's "without wizard" page.
        /// </summary>
        public static MainForm NewCard()
        {
            Argument(null);
            var form = new MainForm();
            Answer<RalsaLix.Forms.New_Card_Format>(w => Click(w, "button1_Click"), () => form.Show());
            return form;
        }

        public static void Click(object o, string handler) => Call(o, handler, o, EventArgs.Empty);
    }
}
