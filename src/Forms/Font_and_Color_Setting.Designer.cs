namespace RalsaLix.Forms
{
	partial class Font_and_Color_Setting
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.buttonFont = new System.Windows.Forms.Button();
			this.labelFontName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonColor = new System.Windows.Forms.Button();
			this.labelSample = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 17);
			this.label1.Name = "label1";
			this.label1.Text = "Font:";
			this.label1.TabIndex = 0;
			this.buttonFont.Location = new System.Drawing.Point(80, 12);
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.Size = new System.Drawing.Size(40, 23);
			this.buttonFont.Text = "...";
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			this.buttonFont.TabIndex = 1;
			this.labelFontName.AutoSize = true;
			this.labelFontName.Location = new System.Drawing.Point(126, 17);
			this.labelFontName.Name = "labelFontName";
			this.labelFontName.Text = "";
			this.labelFontName.TabIndex = 2;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 46);
			this.label2.Name = "label2";
			this.label2.Text = "Colour:";
			this.label2.TabIndex = 3;
			this.buttonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor.Location = new System.Drawing.Point(80, 41);
			this.buttonColor.Name = "buttonColor";
			this.buttonColor.Size = new System.Drawing.Size(40, 23);
			this.buttonColor.Text = "";
			this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
			this.buttonColor.TabIndex = 4;
			this.labelSample.Location = new System.Drawing.Point(12, 72);
			this.labelSample.Name = "labelSample";
			this.labelSample.Size = new System.Drawing.Size(340, 56);
			this.labelSample.Text = "Sample Text";
			this.labelSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSample.TabIndex = 5;
			this.buttonOK.Location = new System.Drawing.Point(172, 136);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 25);
			this.buttonOK.Text = "OK";
			this.buttonOK.TabIndex = 6;
			this.buttonCancel.Location = new System.Drawing.Point(267, 136);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(85, 25);
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.TabIndex = 7;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonFont);
			this.Controls.Add(this.labelFontName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonColor);
			this.Controls.Add(this.labelSample);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.AcceptButton = this.buttonOK;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton = this.buttonCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(364, 170);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Font_and_Color_Setting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Font and Colour";
			this.Load += new System.EventHandler(this.Font_and_Color_Setting_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonFont;
		private System.Windows.Forms.Label labelFontName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonColor;
		private System.Windows.Forms.Label labelSample;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
