namespace RalsaLix.Forms
{
	partial class SignatureBrowse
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
			this.panelPad = new System.Windows.Forms.Panel();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.labelImagePath = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonColor = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.numericWidth = new System.Windows.Forms.NumericUpDown();
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Text = "Browse for a picture, or draw a signature on the pad:";
			this.label1.TabIndex = 0;
			this.panelPad.Location = new System.Drawing.Point(12, 32);
			this.panelPad.Name = "panelPad";
			this.panelPad.Size = new System.Drawing.Size(460, 200);
			this.panelPad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPad.BackColor = System.Drawing.Color.White;
			this.panelPad.Cursor = System.Windows.Forms.Cursors.Cross;
			this.panelPad.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPad_Paint);
			this.panelPad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPad_MouseDown);
			this.panelPad.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPad_MouseMove);
			this.panelPad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPad_MouseUp);
			this.panelPad.TabIndex = 1;
			this.buttonBrowse.Location = new System.Drawing.Point(12, 240);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			this.buttonBrowse.TabIndex = 2;
			this.labelImagePath.Location = new System.Drawing.Point(95, 245);
			this.labelImagePath.Name = "labelImagePath";
			this.labelImagePath.Size = new System.Drawing.Size(377, 16);
			this.labelImagePath.Text = "";
			this.labelImagePath.TabIndex = 3;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 273);
			this.label2.Name = "label2";
			this.label2.Text = "Pen colour:";
			this.label2.TabIndex = 4;
			this.buttonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor.Location = new System.Drawing.Point(80, 268);
			this.buttonColor.Name = "buttonColor";
			this.buttonColor.Size = new System.Drawing.Size(40, 23);
			this.buttonColor.Text = "";
			this.buttonColor.BackColor = System.Drawing.Color.Black;
			this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
			this.buttonColor.TabIndex = 5;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(130, 273);
			this.label3.Name = "label3";
			this.label3.Text = "Width:";
			this.label3.TabIndex = 6;
			this.numericWidth.Minimum = 1m;
			this.numericWidth.Maximum = 20m;
			this.numericWidth.Location = new System.Drawing.Point(172, 270);
			this.numericWidth.Name = "numericWidth";
			this.numericWidth.Size = new System.Drawing.Size(50, 20);
			this.numericWidth.Value = 2m;
			this.numericWidth.TabIndex = 7;
			this.buttonClear.Location = new System.Drawing.Point(232, 268);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(60, 23);
			this.buttonClear.Text = "Clear";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			this.buttonClear.TabIndex = 8;
			this.buttonOK.Location = new System.Drawing.Point(302, 292);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 25);
			this.buttonOK.Text = "OK";
			this.buttonOK.TabIndex = 9;
			this.buttonCancel.Location = new System.Drawing.Point(397, 292);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(85, 25);
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.TabIndex = 10;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panelPad);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.labelImagePath);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonColor);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericWidth);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.AcceptButton = this.buttonOK;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton = this.buttonCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 320);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SignatureBrowse";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Picture or Signature";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelPad;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Label labelImagePath;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonColor;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericWidth;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
