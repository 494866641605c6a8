namespace RalsaLix.Forms
{
	partial class Watermark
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
			this.checkUseWatermark = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxText = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonFont = new System.Windows.Forms.Button();
			this.labelFontName = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonColor = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.numericOpacity = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.comboAligment = new System.Windows.Forms.ComboBox();
			this.panelPreview = new System.Windows.Forms.Panel();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.checkUseWatermark.Location = new System.Drawing.Point(12, 12);
			this.checkUseWatermark.Name = "checkUseWatermark";
			this.checkUseWatermark.Size = new System.Drawing.Size(150, 17);
			this.checkUseWatermark.Text = "Show watermark";
			this.checkUseWatermark.CheckedChanged += new System.EventHandler(this.Input_Changed);
			this.checkUseWatermark.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 41);
			this.label1.Name = "label1";
			this.label1.Text = "Text:";
			this.label1.TabIndex = 1;
			this.textBoxText.Location = new System.Drawing.Point(110, 38);
			this.textBoxText.Name = "textBoxText";
			this.textBoxText.Size = new System.Drawing.Size(320, 20);
			this.textBoxText.TextChanged += new System.EventHandler(this.Input_Changed);
			this.textBoxText.TabIndex = 2;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 69);
			this.label2.Name = "label2";
			this.label2.Text = "Font:";
			this.label2.TabIndex = 3;
			this.buttonFont.Location = new System.Drawing.Point(110, 64);
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.Size = new System.Drawing.Size(40, 23);
			this.buttonFont.Text = "...";
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			this.buttonFont.TabIndex = 4;
			this.labelFontName.AutoSize = true;
			this.labelFontName.Location = new System.Drawing.Point(156, 69);
			this.labelFontName.Name = "labelFontName";
			this.labelFontName.Text = "";
			this.labelFontName.TabIndex = 5;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 98);
			this.label3.Name = "label3";
			this.label3.Text = "Colour:";
			this.label3.TabIndex = 6;
			this.buttonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonColor.Location = new System.Drawing.Point(110, 93);
			this.buttonColor.Name = "buttonColor";
			this.buttonColor.Size = new System.Drawing.Size(40, 23);
			this.buttonColor.Text = "";
			this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
			this.buttonColor.TabIndex = 7;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(220, 98);
			this.label4.Name = "label4";
			this.label4.Text = "Opacity (%):";
			this.label4.TabIndex = 8;
			this.numericOpacity.Minimum = 0m;
			this.numericOpacity.Maximum = 100m;
			this.numericOpacity.Location = new System.Drawing.Point(310, 95);
			this.numericOpacity.Name = "numericOpacity";
			this.numericOpacity.Size = new System.Drawing.Size(70, 20);
			this.numericOpacity.ValueChanged += new System.EventHandler(this.Input_Changed);
			this.numericOpacity.TabIndex = 9;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 126);
			this.label5.Name = "label5";
			this.label5.Text = "Position:";
			this.label5.TabIndex = 10;
			this.comboAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAligment.Items.AddRange(new object[] { "Center", "Top", "Bottom", "Diagonal Up" });
			this.comboAligment.Location = new System.Drawing.Point(110, 123);
			this.comboAligment.Name = "comboAligment";
			this.comboAligment.Size = new System.Drawing.Size(150, 21);
			this.comboAligment.SelectedIndexChanged += new System.EventHandler(this.Input_Changed);
			this.comboAligment.TabIndex = 11;
			this.panelPreview.Location = new System.Drawing.Point(12, 152);
			this.panelPreview.Name = "panelPreview";
			this.panelPreview.Size = new System.Drawing.Size(418, 136);
			this.panelPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPreview.BackColor = System.Drawing.Color.White;
			this.panelPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPreview_Paint);
			this.panelPreview.TabIndex = 12;
			this.buttonOK.Location = new System.Drawing.Point(252, 296);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 25);
			this.buttonOK.Text = "OK";
			this.buttonOK.TabIndex = 13;
			this.buttonCancel.Location = new System.Drawing.Point(347, 296);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(85, 25);
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.TabIndex = 14;
			this.Controls.Add(this.checkUseWatermark);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxText);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonFont);
			this.Controls.Add(this.labelFontName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.buttonColor);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericOpacity);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comboAligment);
			this.Controls.Add(this.panelPreview);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.AcceptButton = this.buttonOK;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton = this.buttonCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 330);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Watermark";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Watermark";
			this.Load += new System.EventHandler(this.Watermark_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.CheckBox checkUseWatermark;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxText;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonFont;
		private System.Windows.Forms.Label labelFontName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonColor;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericOpacity;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboAligment;
		private System.Windows.Forms.Panel panelPreview;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
