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

        static Exception thrown;

        static Ui()
        {
            var t = new Thread(() =>
            {
                // An exception escaping an event handler fails the test instead of opening a dialog.
                Application.ThreadException += (s, e) => thrown = thrown ?? e.Exception;
                foreach (var a in work.GetConsumingEnumerable()) a();
            }) { IsBackground = true };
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
                    thrown = null;
                    // A modal form nobody answers is closed after a minute, so the test fails instead of hanging.
                    var watchdog = new System.Windows.Forms.Timer { Interval = 60000 };
                    watchdog.Tick += (s, e) =>
                    {
                        watchdog.Interval = 1000;
                        var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                        if (f != null) { thrown = thrown ?? new TimeoutException(f.Text + " was left open"); f.Close(); }
                    };
                    watchdog.Start();
                    try { body(); } catch (Exception e) { error = e; }
                    watchdog.Dispose();
                    error = error ?? thrown;
                    // Each test starts with no form left open by the one before.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>While body runs, each modal form of type T that opens is handed to answer.</summary>
        public static void Answer<T>(Action<T> answer, Action body) where T : Form => Answer(f => f is T, f => answer((T)f), body);

        /// <summary>While body runs, each modal form that matches and opens is handed to answer.</summary>
        public static void Answer(Func<Form, bool> match, Action<Form> answer, Action body)
        {
            Exception error = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && match(x));
                if (f == null || Listing(f)) return;
                timer.Stop();
                try { answer(f); }
                catch (Exception x) { error = error ?? x; f.Close(); }
                timer.Start();
            };
            timer.Start();
            try { body(); } finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Closes every message box (and other modal forms) that opens while body runs.</summary>
        public static void CloseModals(Action body) => Answer<Form>(f => f.Close(), body);

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static FileDialog Owner(Form f) => f.GetType().GetField("owner", Any)?.GetValue(f) as FileDialog;

        /// <summary>
        /// Mono lists a file dialog's folder on a worker thread that posts to the dialog: answering
        /// before it ends kills the run.
        /// </summary>
        public static bool Listing(Form f)
        {
            var vfs = Owner(f) == null ? null : typeof(FileDialog).GetField("vfs", Any).GetValue(Owner(f));
            return vfs != null && vfs.GetType().GetField("worker", Any).GetValue(vfs) is Thread t && t.IsAlive;
        }

        static readonly System.Collections.Generic.HashSet<Form> moved = new System.Collections.Generic.HashSet<Form>();

        /// <summary>
        /// Types path into a Mono file dialog and presses Open or Save. The folder a dialog opens in
        /// may not exist, so the first call on a dialog only moves it to the file's folder; the
        /// caller's next tick, once that folder is listed, answers it.
        /// </summary>
        public static void ChooseFile(Form f, string path)
        {
            var view = typeof(FileDialog).GetFields(Any).Single(x => x.FieldType.Name == "MWFFileView").GetValue(Owner(f));
            if (moved.Add(f))
            {
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, System.IO.Path.GetDirectoryName(path) });
                return;
            }
            All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(Owner(f), new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Answers a Mono file dialog (Open or Save) with the given path, and any other modal form
        /// (a message box) with its button titled answer.
        /// </summary>
        public static void FileDialog(string path, Action body, string answer = "No") => Answer(f => true, f =>
        {
            if (Owner(f) != null) { ChooseFile(f, path); return; }
            var button = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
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

        /// <summary>
        /// Places a new 40 x 30 picture file from the temp folder through the picture tool's Browse
        /// (a picture, not a drawn signature); returns the file's path for the caller to delete.
        /// </summary>
        public static string InsertBrowsedPicture(MainForm f)
        {
            string png = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "picture-" + Guid.NewGuid() + ".png");
            using (var b = new System.Drawing.Bitmap(40, 30)) b.Save(png);
            Answer<RalsaLix.Forms.SignatureBrowse>(d =>
            {
                FileDialog(png, () => Click(d, "buttonBrowse_Click"));
                Click(d, "buttonOK_Click");
            }, () => Click(f, "tsmiPicture1_Click"));
            return png;
        }
    }
}
