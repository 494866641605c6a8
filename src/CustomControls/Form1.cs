// The "loading" notice the Templates dialog shows while its background worker reads the templates.
using System.Drawing;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    /// <summary>A small borderless notice in the middle of the screen; Templates closes it when the templates are read.</summary>
    public class Form1 : Form
    {
        public Form1()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(260, 60);
            BackColor = Color.White;
            Controls.Add(new Label { Text = "Loading templates, please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
        }
    }
}
