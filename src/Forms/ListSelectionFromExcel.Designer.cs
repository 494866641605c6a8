namespace RalsaLix.Forms
{
	partial class ListSelectionFromExcel
	{
		private System.ComponentModel.IContainer components = null;

		public System.Windows.Forms.TextBox textBox1;

		public System.Windows.Forms.TextBox textBox3;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.ComboBox cmbSheet;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.NumericUpDown numericFrom;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.NumericUpDown numericTo;

		private System.Windows.Forms.DataGridView view;

		private System.Windows.Forms.Button btnOK;

		private System.Windows.Forms.Button btnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbSheet = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numericFrom = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericTo = new System.Windows.Forms.NumericUpDown();
			this.view = new System.Windows.Forms.DataGridView();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.numericFrom).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numericTo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.view).BeginInit();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "File :";
			this.textBox1.Location = new System.Drawing.Point(80, 12);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(460, 20);
			this.textBox1.TabIndex = 0;
			this.textBox3.Name = "textBox3";
			this.textBox3.Visible = false;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Text = "Sheet :";
			this.cmbSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSheet.Location = new System.Drawing.Point(80, 42);
			this.cmbSheet.Name = "cmbSheet";
			this.cmbSheet.Size = new System.Drawing.Size(160, 21);
			this.cmbSheet.TabIndex = 1;
			this.cmbSheet.SelectedIndexChanged += new System.EventHandler(this.cmbSheet_SelectedIndexChanged);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(260, 45);
			this.label3.Name = "label3";
			this.label3.Text = "From row :";
			this.numericFrom.Location = new System.Drawing.Point(325, 42);
			this.numericFrom.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.numericFrom.Name = "numericFrom";
			this.numericFrom.Size = new System.Drawing.Size(70, 20);
			this.numericFrom.TabIndex = 2;
			this.numericFrom.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(405, 45);
			this.label4.Name = "label4";
			this.label4.Text = "To row :";
			this.numericTo.Location = new System.Drawing.Point(460, 42);
			this.numericTo.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			this.numericTo.Name = "numericTo";
			this.numericTo.Size = new System.Drawing.Size(80, 20);
			this.numericTo.TabIndex = 3;
			this.numericTo.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			this.view.AllowUserToAddRows = false;
			this.view.AllowUserToDeleteRows = false;
			this.view.Location = new System.Drawing.Point(12, 75);
			this.view.Name = "view";
			this.view.ReadOnly = true;
			this.view.Size = new System.Drawing.Size(528, 260);
			this.view.TabIndex = 4;
			this.btnOK.Location = new System.Drawing.Point(384, 345);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(465, 345);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(552, 382);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbSheet);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericFrom);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericTo);
			this.Controls.Add(this.view);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ListSelectionFromExcel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Data From Excel";
			this.Load += new System.EventHandler(this.ListSelectionFromExcel_Load);
			((System.ComponentModel.ISupportInitialize)this.numericFrom).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numericTo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.view).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
