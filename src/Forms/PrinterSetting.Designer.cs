namespace RalsaLix.Forms
{
	partial class PrinterSetting
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.ListBox listPrinters;

		private System.Windows.Forms.Button btnSettings;

		private System.Windows.Forms.Button btnClose;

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
			this.label1 = new System.Windows.Forms.Label();
			this.listPrinters = new System.Windows.Forms.ListBox();
			this.btnSettings = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Text = "Installed printers :";
			this.listPrinters.Location = new System.Drawing.Point(12, 32);
			this.listPrinters.Name = "listPrinters";
			this.listPrinters.Size = new System.Drawing.Size(300, 134);
			this.listPrinters.TabIndex = 0;
			this.btnSettings.Location = new System.Drawing.Point(106, 176);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(125, 25);
			this.btnSettings.TabIndex = 1;
			this.btnSettings.Text = "Printer &Settings...";
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(237, 176);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "&Close";
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(324, 213);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listPrinters);
			this.Controls.Add(this.btnSettings);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrinterSetting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Printer Settings";
			this.Load += new System.EventHandler(this.PrinterSetting_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
