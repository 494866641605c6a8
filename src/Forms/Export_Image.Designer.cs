namespace RalsaLix.Forms
{
	partial class Export_Image
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.RadioButton rbFront;

		private System.Windows.Forms.RadioButton rbBack;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.ComboBox cmbFormat;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.TextBox txtPath;

		private System.Windows.Forms.Button btnBrowse;

		private System.Windows.Forms.Button btnExport;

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
			this.rbFront = new System.Windows.Forms.RadioButton();
			this.rbBack = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbFormat = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.rbFront.AutoSize = true;
			this.rbFront.Checked = true;
			this.rbFront.Location = new System.Drawing.Point(15, 12);
			this.rbFront.Name = "rbFront";
			this.rbFront.TabIndex = 0;
			this.rbFront.TabStop = true;
			this.rbFront.Text = "Front Side";
			this.rbBack.AutoSize = true;
			this.rbBack.Location = new System.Drawing.Point(130, 12);
			this.rbBack.Name = "rbBack";
			this.rbBack.TabIndex = 1;
			this.rbBack.Text = "Back Side";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 47);
			this.label1.Name = "label1";
			this.label1.Text = "Format :";
			this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFormat.Items.AddRange(new object[5] { "PNG", "JPEG", "BMP", "GIF", "TIFF" });
			this.cmbFormat.Location = new System.Drawing.Point(80, 44);
			this.cmbFormat.Name = "cmbFormat";
			this.cmbFormat.Size = new System.Drawing.Size(120, 21);
			this.cmbFormat.TabIndex = 2;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 80);
			this.label2.Name = "label2";
			this.label2.Text = "File :";
			this.txtPath.Location = new System.Drawing.Point(80, 77);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(240, 20);
			this.txtPath.TabIndex = 3;
			this.btnBrowse.Location = new System.Drawing.Point(326, 76);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(30, 22);
			this.btnBrowse.TabIndex = 4;
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			this.btnExport.Location = new System.Drawing.Point(200, 115);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 25);
			this.btnExport.TabIndex = 5;
			this.btnExport.Text = "&Export";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(281, 115);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnExport;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(370, 152);
			this.Controls.Add(this.rbFront);
			this.Controls.Add(this.rbBack);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbFormat);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Export_Image";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export to Image";
			this.Load += new System.EventHandler(this.Export_Image_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
