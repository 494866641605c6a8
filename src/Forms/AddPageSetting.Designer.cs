namespace RalsaLix.Forms
{
	partial class AddPageSetting
	{
		private System.ComponentModel.IContainer components = null;

		public System.Windows.Forms.Label lblname;

		public System.Windows.Forms.TextBox textBox1;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.ComboBox cmbPrinter;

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
			this.lblname = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbPrinter = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblname.AutoSize = true;
			this.lblname.Location = new System.Drawing.Point(12, 18);
			this.lblname.Name = "lblname";
			this.lblname.Text = "Profile Name :";
			this.textBox1.Location = new System.Drawing.Point(110, 15);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(200, 20);
			this.textBox1.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 50);
			this.label1.Name = "label1";
			this.label1.Text = "Printer :";
			this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPrinter.Location = new System.Drawing.Point(110, 47);
			this.cmbPrinter.Name = "cmbPrinter";
			this.cmbPrinter.Size = new System.Drawing.Size(200, 21);
			this.cmbPrinter.TabIndex = 1;
			this.btnOK.Location = new System.Drawing.Point(154, 85);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(235, 85);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(324, 122);
			this.Controls.Add(this.lblname);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbPrinter);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddPageSetting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print Profile";
			this.Load += new System.EventHandler(this.AddPageSetting_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
