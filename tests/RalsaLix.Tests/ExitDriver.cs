using System;
using System.Linq;
using System.Windows.Forms;
using RalsaLix.Forms;

namespace RalsaLix.Tests
{
    /// <summary>
    /// Run as its own process by the exit test: starts the program as Program.Main does with the
    /// card file given, chooses File > Exit, answers No to each question, and writes to standard
    /// output when the trial notice shows and if the program returns instead of ending.
    /// </summary>
    static class ExitDriver
    {
        [STAThread]
        static void Main(string[] args)
        {
            Ui.Argument(args[0]);
            var form = new MainForm();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (modal is Demo_Limitation) Console.WriteLine("trial notice");
                var no = modal == null ? null : Ui.All(modal).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "No");
                if (no != null) no.PerformClick(); else modal?.Close();
            };
            form.Shown += (s, e) =>
            {
                timer.Start();
                form.BeginInvoke(new Action(() => Ui.Click(form, "exitToolStripMenuItem_Click")));
            };
            Application.Run(form);
            Console.WriteLine("program returned");
        }
    }
}
