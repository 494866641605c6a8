using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Picks a card background from the library folder Images/Library/Backgrounds beside the program
	/// and hands it to the caller's imgFromLibrary: the open New_Card_Format (which also gets
	/// textBox4 = "Image from Library"), otherwise MainForm. The callers read it after the dialog
	/// closes.
	/// </summary>
	public partial class Background_Image_Library : System.Windows.Forms.Form
	{
		private static readonly string LibraryFolder = Path.Combine(Application.StartupPath, "Images", "Library", "Backgrounds");

		public Background_Image_Library()
		{
			InitializeComponent();
		}

		private void Background_Image_Library_Load(object sender, EventArgs e)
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
			this.Apply(this.SelectedImage());
			this.DialogResult = DialogResult.OK;
		}

		private void Apply(Image image)
		{
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				if (Application.OpenForms[i] is New_Card_Format newCard)
				{
					newCard.imgFromLibrary = image;
					newCard.textBox4.Text = "Image from Library";
					return;
				}
				if (Application.OpenForms[i] is MainForm mainForm)
				{
					mainForm.imgFromLibrary = image;
					return;
				}
			}
		}
	}
}
