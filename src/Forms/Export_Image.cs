using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Saves one face of the card as an image file. MainForm hands in the full-size copies of the
	/// faces (panel2 front, panel3 back); the chosen face is drawn with its elements at full size and
	/// written in the chosen format.
	/// </summary>
	public partial class Export_Image : System.Windows.Forms.Form
	{
		public ShapeControl.ShapeControl panel2;

		public ShapeControl.ShapeControl panel3;

		private static readonly ImageFormat[] Formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Tiff };

		private static readonly string[] Filters = { "PNG Image (*.png)|*.png", "JPEG Image (*.jpg)|*.jpg", "Bitmap Image (*.bmp)|*.bmp", "GIF Image (*.gif)|*.gif", "TIFF Image (*.tif)|*.tif" };

		public Export_Image()
		{
			InitializeComponent();
		}

		private void Export_Image_Load(object sender, EventArgs e)
		{
			this.cmbFormat.SelectedIndex = 0;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = Filters[this.cmbFormat.SelectedIndex];
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.txtPath.Text = dialog.FileName;
				}
			}
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			Control face = this.rbBack.Checked ? this.panel3 : this.panel2;
			if (this.txtPath.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please select the file to save the image to.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			try
			{
				using (Bitmap bitmap = Render(face))
				{
					bitmap.Save(this.txtPath.Text.Trim(), Formats[this.cmbFormat.SelectedIndex]);
				}
				MessageBox.Show("Image has exported successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The face with its elements, at its own size. On .NET DrawToBitmap paints the child
		/// controls too; Mono paints only the control itself, so there the elements are drawn one
		/// by one on top.
		/// </summary>
		internal static Bitmap Render(Control face)
		{
			Bitmap bitmap = new Bitmap(face.Width, face.Height);
			Draw(face, bitmap, Point.Empty, Type.GetType("Mono.Runtime") != null);
			return bitmap;
		}

		/// <summary>
		/// Paints <paramref name="control"/> into <paramref name="bitmap"/> at <paramref name="at"/>,
		/// then, if <paramref name="children"/>, its visible child controls from the back of the
		/// z-order to the front.
		/// </summary>
		private static void Draw(Control control, Bitmap bitmap, Point at, bool children)
		{
			control.DrawToBitmap(bitmap, new Rectangle(at, control.Size));
			for (int i = control.Controls.Count - 1; children && i >= 0; i--)
			{
				Control child = control.Controls[i];
				if (child.Visible)
				{
					Draw(child, bitmap, new Point(at.X + child.Left, at.Y + child.Top), true);
				}
			}
		}
	}
}
