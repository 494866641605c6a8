namespace RalsaLix.Forms
{
	partial class View_Data_Set_Details
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblFileName;

		private System.Windows.Forms.DataGridView view;

		private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;

		private System.Windows.Forms.Button btnSave;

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
			this.lblFileName = new System.Windows.Forms.Label();
			this.view = new System.Windows.Forms.DataGridView();
			this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.view).BeginInit();
			this.SuspendLayout();
			this.lblFileName.AutoSize = true;
			this.lblFileName.Location = new System.Drawing.Point(12, 12);
			this.lblFileName.Name = "lblFileName";
			this.columnValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.columnValue.HeaderText = "Value";
			this.columnValue.Name = "columnValue";
			this.view.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[1] { this.columnValue });
			this.view.Location = new System.Drawing.Point(12, 35);
			this.view.Name = "view";
			this.view.Size = new System.Drawing.Size(400, 300);
			this.view.TabIndex = 0;
			this.btnSave.Location = new System.Drawing.Point(256, 345);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 25);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "&Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(337, 345);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "&Close";
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(424, 382);
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this.view);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "View_Data_Set_Details";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Batch Processing Series";
			this.Load += new System.EventHandler(this.View_Data_Set_Details_Load);
			((System.ComponentModel.ISupportInitialize)this.view).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
