namespace RalsaLix.Forms
{
	partial class Grid_Properties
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
			this.numericGridSize = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonGridColor = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Grid size:";
			this.label1.TabIndex = 0;
			this.numericGridSize.Minimum = 2m;
			this.numericGridSize.Maximum = 200m;
			this.numericGridSize.Location = new System.Drawing.Point(110, 12);
			this.numericGridSize.Name = "numericGridSize";
			this.numericGridSize.Size = new System.Drawing.Size(70, 20);
			this.numericGridSize.TabIndex = 1;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Text = "Grid colour:";
			this.label2.TabIndex = 2;
			this.buttonGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonGridColor.Location = new System.Drawing.Point(110, 40);
			this.buttonGridColor.Name = "buttonGridColor";
			this.buttonGridColor.Size = new System.Drawing.Size(40, 23);
			this.buttonGridColor.Text = "";
			this.buttonGridColor.Click += new System.EventHandler(this.buttonGridColor_Click);
			this.buttonGridColor.TabIndex = 3;
			this.buttonOK.Location = new System.Drawing.Point(70, 76);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 25);
			this.buttonOK.Text = "OK";
			this.buttonOK.TabIndex = 4;
			this.buttonCancel.Location = new System.Drawing.Point(165, 76);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(85, 25);
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.TabIndex = 5;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericGridSize);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonGridColor);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.AcceptButton = this.buttonOK;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton = this.buttonCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 110);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Grid_Properties";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Grid";
			this.Load += new System.EventHandler(this.Grid_Properties_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericGridSize;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonGridColor;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
