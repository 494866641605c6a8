using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Shows a Batch Processing Series (the file at <see cref="path"/>, one value per line, as read
	/// by MainForm.BuildDataSet). With <see cref="check"/> set the values can be edited, added or
	/// deleted and saved back to the file.
	/// </summary>
	public partial class View_Data_Set_Details : System.Windows.Forms.Form
	{
		private string fileName = "";

		private string filePath = "";

		private bool allowEdit;

		public string FileName
		{
			get { return this.fileName; }
			set { this.fileName = value; }
		}

		public string path
		{
			get { return this.filePath; }
			set { this.filePath = value; }
		}

		public bool check
		{
			get { return this.allowEdit; }
			set { this.allowEdit = value; }
		}

		public View_Data_Set_Details()
		{
			InitializeComponent();
		}

		private void View_Data_Set_Details_Load(object sender, EventArgs e)
		{
			this.lblFileName.Text = "Batch Processing Series : " + this.fileName;
			this.view.ReadOnly = !this.allowEdit;
			this.view.AllowUserToAddRows = this.view.AllowUserToDeleteRows = this.btnSave.Visible = this.allowEdit;
			try
			{
				// Same reading rule as BuildDataSet: one value per line, blank lines dropped.
				foreach (string line in File.ReadAllText(this.filePath).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
				{
					this.view.Rows.Add(line.TrimEnd('\r', '\n'));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			List<string> lines = new List<string>();
			foreach (DataGridViewRow row in this.view.Rows)
			{
				string value = Convert.ToString(row.Cells[0].Value);
				if (!row.IsNewRow && value.Length > 0)
				{
					lines.Add(value);
				}
			}
			try
			{
				File.WriteAllLines(this.filePath, lines);
				MessageBox.Show("Batch Processing Series has saved successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	}
}
