namespace RalsaLix.Forms
{
	partial class User_Profile
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>One row per profile field: caption, text, face.</summary>
		private System.Windows.Forms.Label[] lblField;

		private System.Windows.Forms.TextBox[] txtField;

		private System.Windows.Forms.ComboBox[] cmbSide;

		private System.Windows.Forms.Button btnBrowseImage;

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
			string[] captions = { "Name :", "Title :", "Company Name :", "Company Slogan :", "Address :", "State :", "Country :", "Zip :", "Phone :", "Fax :", "Email :", "Website :", "Image :" };
			this.lblField = new System.Windows.Forms.Label[captions.Length];
			this.txtField = new System.Windows.Forms.TextBox[captions.Length];
			this.cmbSide = new System.Windows.Forms.ComboBox[captions.Length];
			this.btnBrowseImage = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			for (int i = 0; i < captions.Length; i++)
			{
				int top = 12 + i * 28;
				this.lblField[i] = new System.Windows.Forms.Label();
				this.lblField[i].AutoSize = true;
				this.lblField[i].Location = new System.Drawing.Point(12, top + 3);
				this.lblField[i].Name = "lblField" + i;
				this.lblField[i].Text = captions[i];
				this.txtField[i] = new System.Windows.Forms.TextBox();
				this.txtField[i].Location = new System.Drawing.Point(120, top);
				this.txtField[i].Name = "txtField" + i;
				this.txtField[i].Size = new System.Drawing.Size(220, 20);
				this.txtField[i].TabIndex = 2 * i;
				this.cmbSide[i] = new System.Windows.Forms.ComboBox();
				this.cmbSide[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cmbSide[i].Items.AddRange(new object[4] { "None", "Front", "Back", "Front & Back" });
				this.cmbSide[i].Location = new System.Drawing.Point(380, top);
				this.cmbSide[i].Name = "cmbSide" + i;
				this.cmbSide[i].Size = new System.Drawing.Size(110, 21);
				this.cmbSide[i].TabIndex = 2 * i + 1;
				this.Controls.Add(this.lblField[i]);
				this.Controls.Add(this.txtField[i]);
				this.Controls.Add(this.cmbSide[i]);
			}
			this.btnBrowseImage.Location = new System.Drawing.Point(344, 347);
			this.btnBrowseImage.Name = "btnBrowseImage";
			this.btnBrowseImage.Size = new System.Drawing.Size(30, 21);
			this.btnBrowseImage.TabIndex = 26;
			this.btnBrowseImage.Text = "...";
			this.btnBrowseImage.Click += new System.EventHandler(this.btnBrowseImage_Click);
			this.btnOK.Location = new System.Drawing.Point(334, 385);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 27;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(415, 385);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 28;
			this.btnCancel.Text = "&Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(504, 422);
			this.Controls.Add(this.btnBrowseImage);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "User_Profile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Profile";
			this.Load += new System.EventHandler(this.User_Profile_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
