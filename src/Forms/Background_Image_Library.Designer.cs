namespace RalsaLix.Forms
{
	partial class Background_Image_Library
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ListBox listImages;

		private System.Windows.Forms.PictureBox pictureBoxPreview;

		private System.Windows.Forms.Button btnOK;

		private System.Windows.Forms.Button btnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && this.pictureBoxPreview.Image != null)
			{
				this.pictureBoxPreview.Image.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.listImages = new System.Windows.Forms.ListBox();
			this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.pictureBoxPreview).BeginInit();
			this.SuspendLayout();
			this.listImages.Location = new System.Drawing.Point(12, 12);
			this.listImages.Name = "listImages";
			this.listImages.Size = new System.Drawing.Size(160, 238);
			this.listImages.TabIndex = 0;
			this.listImages.SelectedIndexChanged += new System.EventHandler(this.listImages_SelectedIndexChanged);
			this.listImages.DoubleClick += new System.EventHandler(this.btnOK_Click);
			this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxPreview.Location = new System.Drawing.Point(182, 12);
			this.pictureBoxPreview.Name = "pictureBoxPreview";
			this.pictureBoxPreview.Size = new System.Drawing.Size(340, 238);
			this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxPreview.TabStop = false;
			this.btnOK.Location = new System.Drawing.Point(366, 260);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(447, 260);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(534, 297);
			this.Controls.Add(this.listImages);
			this.Controls.Add(this.pictureBoxPreview);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Background_Image_Library";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Background Image Library";
			this.Load += new System.EventHandler(this.Background_Image_Library_Load);
			((System.ComponentModel.ISupportInitialize)this.pictureBoxPreview).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
