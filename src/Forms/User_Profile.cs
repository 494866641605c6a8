using System;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	/// <summary>
	/// Edits the profile fields (name, title, company ... image path) of the open Templates form and
	/// the face each goes on (None / Front / Back / Front &amp; Back). OK writes the texts, the
	/// Column*Add face flags (1 front, 2 back, 3 both; 0 when the text is empty) and
	/// EnableUserProfile back to Templates, which then places the fields on its faces.
	/// </summary>
	public partial class User_Profile : System.Windows.Forms.Form
	{
		/// <summary>Property suffixes of Templates.lbl* / lbl*B, in Column1Add..Column13Add order.</summary>
		private static readonly string[] Keys = { "Name", "Title", "Company", "Salagon", "Address", "State", "Country", "Zip", "Phone", "Fax", "Email", "Website", "Image" };

		/// <summary>Templates' public text boxes, in the same order.</summary>
		private static readonly string[] Boxes = { "txtname", "txttitle", "txtcompanyname", "txtcompanySlagon", "txtAddress1", "txtState", "txtCountry", "txtZip", "txtPhone", "txtFax", "txtEmail", "txtWebsite", "txtImage" };

		private bool enableUserProfile;

		public bool EnableUserProfile
		{
			get { return this.enableUserProfile; }
			set { this.enableUserProfile = value; }
		}

		public User_Profile()
		{
			InitializeComponent();
		}

		/// <summary>The calling Templates form: the most recently opened one.</summary>
		private static Templates Caller()
		{
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
			{
				if (Application.OpenForms[i] is Templates templates)
				{
					return templates;
				}
			}
			return null;
		}

		private void User_Profile_Load(object sender, EventArgs e)
		{
			Templates templates = Caller();
			for (int i = 0; i < Keys.Length; i++)
			{
				this.cmbSide[i].SelectedIndex = 0;
				if (templates != null)
				{
					this.txtField[i].Text = ((Control)typeof(Templates).GetField(Boxes[i]).GetValue(templates)).Text;
					int side = (int)typeof(Templates).GetProperty("Column" + (i + 1) + "Add").GetValue(templates);
					this.cmbSide[i].SelectedIndex = side >= 0 && side <= 3 ? side : 0;
				}
			}
		}

		private void btnBrowseImage_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Image Files (*.bmp;*.jpg;*.jpeg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.txtField[Keys.Length - 1].Text = dialog.FileName;
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Templates templates = Caller();
			this.enableUserProfile = false;
			for (int i = 0; i < Keys.Length; i++)
			{
				string text = this.txtField[i].Text;
				this.enableUserProfile |= text.Length > 0;
				if (templates == null)
				{
					continue;
				}
				((Control)typeof(Templates).GetField(Boxes[i]).GetValue(templates)).Text = text;
				typeof(Templates).GetProperty("Column" + (i + 1) + "Add").SetValue(templates, text.Length > 0 ? this.cmbSide[i].SelectedIndex : 0);
				typeof(Templates).GetProperty("lbl" + Keys[i]).SetValue(templates, text);
				typeof(Templates).GetProperty("lbl" + Keys[i] + "B").SetValue(templates, text);
			}
			if (templates != null)
			{
				templates.EnableUserProfile = this.enableUserProfile;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
