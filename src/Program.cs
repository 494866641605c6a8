/*
 * Entry point: stores the first command-line argument, sets Windows Forms rendering defaults, then
 * runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace RalsaLix
{
    static class Program
    {
        /// <summary>
        /// Null when started without arguments.
        /// </summary>
        public static string argument;

        [STAThread]
        static void Main(string[] args)
        {
            argument = args.Length > 0 ? args[0] : null;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
