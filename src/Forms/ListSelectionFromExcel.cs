using System;
using System.Data;
using System.Windows.Forms;
using RalsaLix.Class_Folder;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Shows a sheet of the workbook named in textBox1 (read through ExcelUtils), lets the user pick
	/// the sheet and the rows to take, and on OK hands the rows as a DataTable to the caller:
	/// New_Card_Format (passed to the constructor) or, for textBox3 "UserProfile", the open
	/// User_Details. A workbook that cannot be read closes the dialog with DialogResult.Abort.
	/// </summary>
	public partial class ListSelectionFromExcel : System.Windows.Forms.Form
	{
		private New_Card_Format newCardFormat;

		private bool loading;

		public ListSelectionFromExcel()
		{
			InitializeComponent();
		}

		public ListSelectionFromExcel(New_Card_Format newCardFormat) : this()
		{
			this.newCardFormat = newCardFormat;
		}

		private void ListSelectionFromExcel_Load(object sender, EventArgs e)
		{
			this.loading = true;
			if (!this.ReadSheet(1))
			{
				this.DialogResult = DialogResult.Abort;
				return;
			}
			// ImportExcelOnRange2 has just filled the sheet names of the workbook.
			foreach (string name in ExcelUtils.GetSheetNames())
			{
				this.cmbSheet.Items.Add(name);
			}
			this.cmbSheet.SelectedIndex = 0;
			this.loading = false;
		}

		/// <summary>Loads sheet number <paramref name="sheet"/> (1-based) into the grid.</summary>
		private bool ReadSheet(int sheet)
		{
			this.view.Rows.Clear();
			this.view.Columns.Clear();
			if (!ExcelUtils.ImportExcelOnRange2(this.textBox1.Text, this.view, "", "", sheet))
			{
				return false;
			}
			int rows = Math.Max(this.view.Rows.Count, 1);
			this.numericFrom.Maximum = this.numericTo.Maximum = rows;
			this.numericFrom.Value = 1;
			this.numericTo.Value = rows;
			return true;
		}

		private void cmbSheet_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.loading && !this.ReadSheet(this.cmbSheet.SelectedIndex + 1))
			{
				MessageBox.Show("Selected sheet could not be read.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.view.Rows.Count == 0 || this.numericFrom.Value > this.numericTo.Value)
			{
				MessageBox.Show("Please select a sheet and a range of rows with data.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DataTable table = new DataTable();
			foreach (DataGridViewColumn column in this.view.Columns)
			{
				table.Columns.Add(column.HeaderText, typeof(string));
			}
			for (int row = (int)this.numericFrom.Value - 1; row < (int)this.numericTo.Value; row++)
			{
				DataRow dataRow = table.NewRow();
				for (int col = 0; col < this.view.Columns.Count; col++)
				{
					object value = this.view[col, row].Value;
					dataRow[col] = value == null ? (object)DBNull.Value : Convert.ToString(value);
				}
				table.Rows.Add(dataRow);
			}
			if (this.newCardFormat != null)
			{
				this.newCardFormat.dtORG = table;
			}
			else if (this.textBox3.Text == "UserProfile" && User_Details.userDetail != null)
			{
				User_Details.userDetail.dtORG = table;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
