using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Picks a picture from the library folder Images/Library/Pictures beside the program and hands it to
	/// MainForm's imgFromLibrary (MainForm reads it after the dialog closes; null means cancelled).
	/// </summary>
	public partial class ImageFromLibrary : System.Windows.Forms.Form
	{
		private static readonly string LibraryFolder = Path.Combine(Application.StartupPath, "Images", "Library", "Pictures");

		public ImageFromLibrary()
		{
			InitializeComponent();
		}

		private void ImageFromLibrary_Load(object sender, EventArgs e)
		{
			if (Directory.Exists(LibraryFolder))
			{
				foreach (string file in Directory.GetFiles(LibraryFolder))
				{
					string extension = Path.GetExtension(file).ToLowerInvariant();
					if (extension == ".png" || extension == ".jpg" || extension == ".jpeg" || extension == ".bmp" || extension == ".gif")
					{
						this.listImages.Items.Add(Path.GetFileName(file));
					}
				}
			}
			if (this.listImages.Items.Count > 0)
			{
				this.listImages.SelectedIndex = 0;
			}
		}

		/// <summary>Reads the selected file into memory, so the file is not kept open.</summary>
		private Image SelectedImage()
		{
			using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(Path.Combine(LibraryFolder, this.listImages.SelectedItem.ToString()))))
			{
				return new Bitmap(stream);
			}
		}

		private void listImages_SelectedIndexChanged(object sender, EventArgs e)
		{
			Image old = this.pictureBoxPreview.Image;
			this.pictureBoxPreview.Image = this.listImages.SelectedIndex < 0 ? null : this.SelectedImage();
			if (old != null)
			{
				old.Dispose();
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.listImages.SelectedIndex < 0)
			{
				MessageBox.Show("Please select an image.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			MainForm.mainobj.imgFromLibrary = this.SelectedImage();
			this.DialogResult = DialogResult.OK;
		}
	}
}
