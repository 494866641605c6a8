using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Asks for a print profile name and a printer. MainForm, New_Card_Format and Templates hide the
	/// name (textBox1, lblname) and use only the printer; Print uses both. The callers read their own
	/// ProfilePrinter (and Print its ProfileName) after OK, so OK writes the choice back to the form
	/// that opened the dialog.
	/// </summary>
	public partial class AddPageSetting : System.Windows.Forms.Form
	{
		private string profileName = "";

		private string profilePrinter = "";

		public string ProfileName
		{
			get { return this.profileName; }
			set { this.profileName = value; }
		}

		public string ProfilePrinter
		{
			get { return this.profilePrinter; }
			set { this.profilePrinter = value; }
		}

		public AddPageSetting()
		{
			InitializeComponent();
		}

		private void AddPageSetting_Load(object sender, EventArgs e)
		{
			this.textBox1.Text = this.profileName;
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				this.cmbPrinter.Items.Add(printer);
			}
			// The printer the caller passed is selected; without one, the default printer.
			string wanted = string.IsNullOrEmpty(this.profilePrinter) ? new PrinterSettings().PrinterName : this.profilePrinter;
			this.cmbPrinter.SelectedIndex = this.cmbPrinter.Items.IndexOf(wanted);
			if (this.cmbPrinter.SelectedIndex < 0 && this.cmbPrinter.Items.Count > 0)
			{
				this.cmbPrinter.SelectedIndex = 0;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.textBox1.Visible)
			{
				// The name becomes the file name Formats\<name>.drp.
				if (this.textBox1.Text.Trim().Length == 0)
				{
					MessageBox.Show("Please enter the print profile name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				this.profileName = this.textBox1.Text.Trim();
			}
			if (this.cmbPrinter.SelectedIndex > -1)
			{
				this.profilePrinter = this.cmbPrinter.SelectedItem.ToString();
			}
			// The caller is the most recently opened form of one of the four calling types.
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				Form form = Application.OpenForms[i];
				if (form is Print print)
				{
					print.ProfileName = this.profileName;
					print.ProfilePrinter = this.profilePrinter;
					break;
				}
				if (form is New_Card_Format newCard)
				{
					newCard.ProfilePrinter = this.profilePrinter;
					break;
				}
				if (form is Templates templates)
				{
					templates.ProfilePrinter = this.profilePrinter;
					break;
				}
				if (form is MainForm mainForm)
				{
					mainForm.ProfilePrinter = this.profilePrinter;
					break;
				}
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
