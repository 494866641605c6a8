namespace RalsaLix.Forms
{
	partial class HelpForm
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblMessage;

		private System.Windows.Forms.Button btnOK;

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
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblMessage.Location = new System.Drawing.Point(15, 15);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(370, 240);
			this.lblMessage.Text = "Creating a card: File > New starts the wizard: choose the card size, the background and the profile fields, then Finish.\r\n\r\nEditing: pick a tool on the toolbars and click on the card to add text, shapes, lines, pictures, barcodes or a signature. Double-click an element (or right-click > Properties) to change it.\r\n\r\nBatch printing: bind text and picture elements to a Batch Processing Series or to an Excel sheet (User Details), then print as many cards as there are rows.\r\n\r\nPrinting: File > Print chooses the print profile (printer and paper), the sides, the number of cards per sheet and the copies.\r\n\r\nSaving: File > Save writes the design to a .bzm file; File > Export to Image saves one side as a picture.";
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(310, 265);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&OK";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(400, 302);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HelpForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Help";
			this.ResumeLayout(false);
		}
	}
}
