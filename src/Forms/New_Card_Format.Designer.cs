using System;

namespace RalsaLix.Forms
{
	public partial class New_Card_Format : System.Windows.Forms.Form
	{
		private void cmbAddressE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbAddressE.SelectedIndex > 0)
				{
					this.txtAddress1.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbAddressE.SelectedIndex - 1].Value);
					this.txtAddress1.ReadOnly = true;
				}
				else
				{
					this.txtAddress1.Text = "";
					this.txtAddress1.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbStateE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbStateE.SelectedIndex > 0)
				{
					this.txtState.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbStateE.SelectedIndex - 1].Value);
					this.txtState.ReadOnly = true;
				}
				else
				{
					this.txtState.Text = "";
					this.txtState.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbCountryE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbCountryE.SelectedIndex > 0)
				{
					this.txtCountry.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbCountryE.SelectedIndex - 1].Value);
					this.txtCountry.ReadOnly = true;
				}
				else
				{
					this.txtCountry.Text = "";
					this.txtCountry.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbZipE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbZipE.SelectedIndex > 0)
				{
					this.txtZip.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbZipE.SelectedIndex - 1].Value);
					this.txtZip.ReadOnly = true;
				}
				else
				{
					this.txtZip.Text = "";
					this.txtZip.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbPhoneE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbPhoneE.SelectedIndex > 0)
				{
					this.txtPhone.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbPhoneE.SelectedIndex - 1].Value);
					this.txtPhone.ReadOnly = true;
				}
				else
				{
					this.txtPhone.Text = "";
					this.txtPhone.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbFaxE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbFaxE.SelectedIndex > 0)
				{
					this.txtFax.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbFaxE.SelectedIndex - 1].Value);
					this.txtFax.ReadOnly = true;
				}
				else
				{
					this.txtFax.Text = "";
					this.txtFax.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbEmailE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbEmailE.SelectedIndex > 0)
				{
					this.txtEmail.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbEmailE.SelectedIndex - 1].Value);
					this.txtEmail.ReadOnly = true;
				}
				else
				{
					this.txtEmail.Text = "";
					this.txtEmail.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbWebsiteE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbWebsiteE.SelectedIndex > 0)
				{
					this.txtWebsite.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbWebsiteE.SelectedIndex - 1].Value);
					this.txtWebsite.ReadOnly = true;
				}
				else
				{
					this.txtWebsite.Text = "";
					this.txtWebsite.ReadOnly = false;
				}
			}
			catch
			{
			}
		}

		private void cmbImageE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.imgTemplate = null;
				this.imgfromExcel = null;
				if (this.cmbImageE.SelectedIndex > 0)
				{
					this.lblinvalid.Visible = false;
					this.btnBrowseImage.Enabled = false;
					this.txtImage.Text = System.Convert.ToString(this.view.Rows[0].Cells[this.cmbImageE.SelectedIndex - 1].Value);
					this.txtImage.ReadOnly = true;
					this.txtImage.BackColor = this.txtTest.BackColor;
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(this.txtImage.Text);
					decimal num = (decimal)fileInfo.Length;
					decimal num2 = num / 1048576m;
					num2 = CursorTest.RemoveDecimal(num2);
					if (num2 <= 6m)
					{
						try
						{
							using (System.Drawing.Image original = System.Drawing.Image.FromFile(this.txtImage.Text))
							{
								this.imgfromExcel = new System.Drawing.Bitmap(original, new System.Drawing.Size(Math.Min(original.Width, 500), Math.Min(original.Height, 500)));
							}
							if (this.cmbImage.SelectedIndex == 1)
							{
								this.pictureBoxF.Image = this.imgfromExcel;
								this.pictureBoxB.Image = null;
								this.pictureBoxF.Visible = true;
								this.pictureBoxB.Visible = false;
							}
							else if (this.cmbImage.SelectedIndex == 2)
							{
								this.pictureBoxB.Image = this.imgfromExcel;
								this.pictureBoxF.Image = null;
								this.pictureBoxF.Visible = false;
								this.pictureBoxB.Visible = true;
							}
							else if (this.cmbImage.SelectedIndex == 3)
							{
								this.pictureBoxB.Image = this.imgfromExcel;
								this.pictureBoxF.Image = this.imgfromExcel;
								this.pictureBoxF.Visible = true;
								this.pictureBoxB.Visible = true;
							}
							else
							{
								this.pictureBoxB.Image = null;
								this.pictureBoxF.Image = null;
								this.pictureBoxF.Visible = false;
								this.pictureBoxB.Visible = false;
							}
						}
						catch
						{
							this.lblinvalid.Visible = true;
							this.imgfromExcel = null;
							this.pictureBoxB.Image = null;
							this.pictureBoxF.Image = null;
							this.pictureBoxF.Visible = false;
							this.pictureBoxB.Visible = false;
						}
					}
					else
					{
						this.imgfromExcel = null;
						this.txtImage.Text = "";
						this.pictureBoxB.Image = null;
						this.pictureBoxF.Image = null;
						this.pictureBoxF.Visible = false;
						this.pictureBoxB.Visible = false;
						System.Windows.Forms.MessageBox.Show("Image is too large(image maximum size should be 6 mb).", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					this.lblinvalid.Visible = false;
					this.imgfromExcel = null;
					this.txtImage.Text = "";
					this.txtImage.ReadOnly = true;
					this.txtImage.BackColor = this.txtExcelFileName.BackColor;
					this.btnBrowseImage.Enabled = true;
					this.pictureBoxB.Image = null;
					this.pictureBoxF.Image = null;
					this.pictureBoxF.Visible = false;
					this.pictureBoxB.Visible = false;
				}
				this.shapeControl2.Invalidate();
				this.shapeControl3.Invalidate();
			}
			catch
			{
				this.lblinvalid.Visible = true;
				this.imgfromExcel = null;
				this.pictureBoxB.Image = null;
				this.pictureBoxF.Image = null;
				this.pictureBoxF.Visible = false;
				this.pictureBoxB.Visible = false;
				this.shapeControl2.Invalidate();
				this.shapeControl3.Invalidate();
			}
		}

		private void btnCloseView_Click(object sender, System.EventArgs e)
		{
			this.panelViewData.Visible = false;
			this.shapeControl2.Visible = true;
			this.shapeControl3.Visible = true;
		}

		private void btnViewData_Click(object sender, System.EventArgs e)
		{
			this.shapeControl2.Visible = false;
			this.shapeControl3.Visible = false;
			this.panelViewData.Visible = true;
			this.shapeControl3.Invalidate();
			this.shapeControl2.Invalidate();
		}

		private void btnBrowseExcel_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
				openFileDialog.Filter = "Excel File (*.xls,*.xlsx)|*.xls;*.xlsx";
				openFileDialog.Title = "Select Excel File ";
				if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					string extension = System.IO.Path.GetExtension(openFileDialog.FileName);
					if (extension.Equals(".xls", System.StringComparison.OrdinalIgnoreCase) || extension.Equals(".xlsx", System.StringComparison.OrdinalIgnoreCase))
					{
						ListSelectionFromExcel listSelectionFromExcel = new ListSelectionFromExcel(this);
						listSelectionFromExcel.textBox1.Text = openFileDialog.FileName;
						listSelectionFromExcel.textBox3.Text = "NewCardFormat";
						listSelectionFromExcel.ShowDialog();
						if (listSelectionFromExcel.DialogResult == System.Windows.Forms.DialogResult.Abort)
						{
							System.Windows.Forms.MessageBox.Show("File Reading Process Discarded.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						}
						if (listSelectionFromExcel.DialogResult == System.Windows.Forms.DialogResult.OK)
						{
							if (this.view.DataSource != null)
							{
								this.view.DataSource = null;
								this.view.Rows.Clear();
								this.view.Columns.Clear();
							}
							this.view.DataSource = this._dtOrg;
							this.ReleaseMemory();

							this.txtExcelFileName.Text = openFileDialog.FileName;
							this.txtname.ReadOnly = (this.txttitle.ReadOnly = (this.txtcompanyname.ReadOnly = (this.txtcompanySlagon.ReadOnly = (this.txtCountry.ReadOnly = (this.txtEmail.ReadOnly = (this.txtFax.ReadOnly = (this.txtPhone.ReadOnly = (this.txtState.ReadOnly = (this.txtZip.ReadOnly = (this.txtAddress1.ReadOnly = (this.txtWebsite.ReadOnly = false)))))))))));
							this.cmbNameE.Items.Clear();
							this.cmbTitleE.Items.Clear();
							this.cmbCompanyNameE.Items.Clear();
							this.cmbComSalogonE.Items.Clear();
							this.cmbAddressE.Items.Clear();
							this.cmbStateE.Items.Clear();
							this.cmbCountryE.Items.Clear();
							this.cmbZipE.Items.Clear();
							this.cmbPhoneE.Items.Clear();
							this.cmbFaxE.Items.Clear();
							this.cmbEmailE.Items.Clear();
							this.cmbWebsiteE.Items.Clear();
							this.cmbImageE.Items.Clear();
							foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in this.view.Columns)
							{
								string headerText = dataGridViewColumn.HeaderText;
								this.cmbNameE.Items.Add(headerText);
								this.cmbTitleE.Items.Add(headerText);
								this.cmbCompanyNameE.Items.Add(headerText);
								this.cmbComSalogonE.Items.Add(headerText);
								this.cmbAddressE.Items.Add(headerText);
								this.cmbStateE.Items.Add(headerText);
								this.cmbCountryE.Items.Add(headerText);
								this.cmbZipE.Items.Add(headerText);
								this.cmbPhoneE.Items.Add(headerText);
								this.cmbFaxE.Items.Add(headerText);
								this.cmbEmailE.Items.Add(headerText);
								this.cmbWebsiteE.Items.Add(headerText);
								this.cmbImageE.Items.Add(headerText);
								dataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
								dataGridViewColumn.Dispose();
							}
							this.cmbNameE.Items.Insert(0, "None");
							this.cmbTitleE.Items.Insert(0, "None");
							this.cmbCompanyNameE.Items.Insert(0, "None");
							this.cmbComSalogonE.Items.Insert(0, "None");
							this.cmbAddressE.Items.Insert(0, "None");
							this.cmbStateE.Items.Insert(0, "None");
							this.cmbCountryE.Items.Insert(0, "None");
							this.cmbZipE.Items.Insert(0, "None");
							this.cmbPhoneE.Items.Insert(0, "None");
							this.cmbFaxE.Items.Insert(0, "None");
							this.cmbEmailE.Items.Insert(0, "None");
							this.cmbWebsiteE.Items.Insert(0, "None");
							this.cmbImageE.Items.Insert(0, "None");
							this.txtRowOrg.Text = System.Convert.ToString(this.view.Rows.Count);
							this.txtColOrg.Text = System.Convert.ToString(this.view.Columns.Count);
						}
						listSelectionFromExcel.Dispose();
						listSelectionFromExcel = null;
						this.ReleaseMemory();
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("File is not valid.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
				}
			}
			catch
			{
			}
			this.shapeControl3.Invalidate();
			this.shapeControl2.Invalidate();
		}

		public void ResetDataSet()
		{
			try
			{
				if (this.view.DataSource != null)
				{
					this.view.DataSource = null;
					this.view.Rows.Clear();
					this.view.Columns.Clear();
					this._dtOrg.Dispose();
					this._dtOrg = null;
				}
				this.ReleaseMemory();
			}
			catch
			{
			}
			this.shapeControl3.Invalidate();
			this.shapeControl2.Invalidate();
		}

		private void panel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void cmbPanel2ImageFillas_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cmbPanel2ImageFillas.SelectedIndex == 0)
				{
					this.shapeControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
				}
				else if (this.cmbPanel2ImageFillas.SelectedIndex == 1)
				{
					this.shapeControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
				}
				else if (this.cmbPanel2ImageFillas.SelectedIndex == 2)
				{
					this.shapeControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
				}
				else if (this.cmbPanel2ImageFillas.SelectedIndex == 3)
				{
					this.shapeControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
				}
				else if (this.cmbPanel2ImageFillas.SelectedIndex == 4)
				{
					this.shapeControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				}
			}
			catch
			{
			}
			this.shapeControl1.Invalidate();
		}

		private void numericUpDown1_Leave(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.NumericUpDown numericUpDown = (System.Windows.Forms.NumericUpDown)sender;
				if (numericUpDown.Controls[1].Text == "")
				{
					numericUpDown.Controls[1].Text = numericUpDown.Value.ToString();
				}
			}
			catch
			{
			}
		}

		private void pictureBox7_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("Image maximum size should be 6 mb.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}

		public string ProfilePrinter
		{
			get
			{
				return this.profilePrinter;
			}
			set
			{
				this.profilePrinter = value;
			}
		}

		private void btnGetSizeFromPrinter_Click(object sender, System.EventArgs e)
		{
			int count = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count;
			if (count < 1)
			{
				System.Windows.Forms.MessageBox.Show("Printer is not installed.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			AddPageSetting addPageSetting = new AddPageSetting();
			addPageSetting.Text = "Get Size From Printer";
			addPageSetting.textBox1.Visible = false;
			addPageSetting.lblname.Visible = false;
			addPageSetting.ProfilePrinter = this.profilePrinter;
			if (addPageSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				double num2;
				double num = num2 = 0.0;
				if (this.currentSetting.PrinterSettings.PrinterName != this.profilePrinter)
				{
					this.currentSetting = new System.Drawing.Printing.PageSettings();
				}
				try
				{
					this.currentSetting.PrinterSettings.PrinterName = this.profilePrinter;
				}
				catch
				{
				}
				this.currentSetting.Margins.Bottom = 0;
				this.currentSetting.Margins.Left = 0;
				this.currentSetting.Margins.Right = 0;
				this.currentSetting.Margins.Top = 0;
				this.PageDlg = new System.Windows.Forms.PageSetupDialog();
				this.PageDlg.Reset();
				this.PageDlg.PageSettings = this.currentSetting;
				this.PageDlg.AllowMargins = false;
				this.PageDlg.AllowPrinter = true;
				this.PageDlg.EnableMetric = true;
				if (this.PageDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.currentSetting = this.PageDlg.PageSettings;
					num = (double)this.PageDlg.PageSettings.PaperSize.Height;
					num *= 0.254;
					this.txtHelght1.Text = num.ToString();
					num2 = (double)this.PageDlg.PageSettings.PaperSize.Width;
					num2 *= 0.254;
					this.txtWidth1.Text = num2.ToString();
					if (this.currentSetting.Landscape)
					{
						this.txtHelght1.Text = num2.ToString();
						this.txtWidth1.Text = num.ToString();
					}
					if (System.Convert.ToDecimal(this.txtWidth1.Text) > 320m || System.Convert.ToDecimal(this.txtHelght1.Text) > 425m)
					{
						System.Windows.Forms.MessageBox.Show("Selected paper size is not supported.\nMaximun paper size should be (320 x 425)mm.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						return;
					}
					if (this.groupBoxWithOutWizard.Visible)
					{
						this.numericUpDown4.Value = System.Convert.ToDecimal(this.txtWidth1.Text);
						this.numericUpDown5.Value = System.Convert.ToDecimal(this.txtHelght1.Text);
						return;
					}
					this.numericUpDown1.Value = System.Convert.ToDecimal(this.txtWidth1.Text);
					this.numericUpDown2.Value = System.Convert.ToDecimal(this.txtHelght1.Text);
				}
			}
		}

		private void txtWidth1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				string text = this.txtWidth1.Text.Trim();
				string[] array = text.Split(new char[]
				{
					'.'
				});
				if (array.Length > 1)
				{
					string text2 = array[1];
					if (text2.Length > 2)
					{
						this.txtWidth1.Text = array[0] + "." + text2.Substring(0, 2);
					}
				}
			}
			catch
			{
			}
		}

		private void txtHelght1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				string text = this.txtHelght1.Text.Trim();
				string[] array = text.Split(new char[]
				{
					'.'
				});
				if (array.Length > 1)
				{
					string text2 = array[1];
					if (text2.Length > 2)
					{
						this.txtHelght1.Text = array[0] + "." + text2.Substring(0, 2);
					}
				}
			}
			catch
			{
			}
		}

		private void New_Card_Format_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				if (this._dtOrg != null)
				{
					this._dtOrg.Dispose();
					this._dtOrg = null;
					this.ReleaseMemory();
				}
				System.GC.Collect();
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
