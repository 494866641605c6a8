using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Lists the installed printers (the default one selected) and opens the system print dialog
	/// for the selected printer, where its own settings can be changed.
	/// </summary>
	public partial class PrinterSetting : System.Windows.Forms.Form
	{
		public PrinterSetting()
		{
			InitializeComponent();
		}

		private void PrinterSetting_Load(object sender, EventArgs e)
		{
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				this.listPrinters.Items.Add(printer);
			}
			this.listPrinters.SelectedIndex = this.listPrinters.Items.IndexOf(new PrinterSettings().PrinterName);
		}

		private void btnSettings_Click(object sender, EventArgs e)
		{
			if (this.listPrinters.SelectedIndex < 0)
			{
				MessageBox.Show("Please select a printer.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			using (PrintDialog dialog = new PrintDialog())
			{
				dialog.PrinterSettings = new PrinterSettings { PrinterName = this.listPrinters.SelectedItem.ToString() };
				dialog.ShowDialog(this);
			}
		}
	}
}
