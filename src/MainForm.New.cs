/*
 * Handles the New command on the main form: it may save the current card design, then clears it
 * and opens the New_Card_Format dialog. The handler branches on intSave and on whether panel2 or
 * panel3 is visible. Saving goes through BuildCardItems, which turns both panels and their child
 * controls into a list of Class2 records that a BinaryFormatter writes to a .bzm file.
 * BuildCardItems moves comboBox1 to index 3 and keeps the old index in indexCount, so after
 * serializing the caller sets comboBox1.SelectedIndex back to indexCount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using OrientAbleTextControls;
using RalsaLix.Class_Folder;
using RalsaLix.CustomControls;
using RalsaLix.Forms;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
		 /// <summary>
		 /// Every branch that reaches the wizard follows the same order: HideIcon, disposeDataset,
		 /// obj.Remove, ResetPanels, then a modal New_Card_Format that is disposed once it closes.
		 /// The save branches write the file before that order continues.
		 /// </summary>
		 private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dataset is released and obj removed only on paths that open the wizard, so
			// Cancel or a dismissed dialog keeps them while the design stays on screen.
			// intSave 0 means this design has no file path yet, so saving goes through a dialog.
			// intSave 1 means pathSave already names the file. Any other value opens the wizard
			// with no prompt.
			if (this.intSave == 0)
			{
				// Any exception in the prompt, save or reset steps is caught here and its message
				// is shown, which skips any steps still left in that branch.
				try
				{
					// The save prompt appears only when a card panel is visible. With neither
					// panel shown, the design is cleared with no question.
					if (this.panel2.Visible || this.panel3.Visible)
					{
						// Yes and No are tested separately below, so Cancel matches neither test
						// and nothing is changed.
						DialogResult result = MessageBox.Show("Do you want to save changes before opening new document?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							using (SaveFileDialog saveFileDialog = new SaveFileDialog())
							{
								saveFileDialog.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
								if (saveFileDialog.ShowDialog() == DialogResult.OK)
								{
									this.HideIcon();
									string fileName = saveFileDialog.FileName;
									string extension = Path.GetExtension(fileName);
									// The comparison ignores case, so "card.BZM" is kept as is.
									// "card.txt" becomes "card.txt.bzm", and a name with no
									// extension gets ".bzm" added, because GetExtension returns an
									// empty string for it.
									if (!extension.Equals(".bzm", StringComparison.OrdinalIgnoreCase))
									{
										fileName += ".bzm";
									}
									// Create truncates an existing file, so no old bytes remain
									// after the new data.
									using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
									{
										// BinaryFormatter writes the whole object graph of the
										// list, so each Class2 and everything it holds, such as
										// the DataTable, images and fonts, must be serializable.
										// Otherwise Serialize throws, and the outer catch shows
										// the message.
										BinaryFormatter formatter = new BinaryFormatter();
										// BuildCardItems switches the zoom to index 3 before it
										// reads the panels, so the sizes and positions it stores
										// are taken at that zoom level.
										List<Class2> items = this.BuildCardItems();
										formatter.Serialize(stream, items);
										this.disposeDataset();
										// Puts back the zoom selection that BuildCardItems stored
										// in indexCount before it forced index 3.
										this.comboBox1.SelectedIndex = this.indexCount;
										this.disposeDataset();
									}
									// Runs only after the using block has closed the file, so the
									// design is removed only once the save has finished.
									this.obj.Remove();
									this.ResetPanels();
									// Only the intSave 0 branches collapse Panel2 of
									// splitContainer2Left and set its width to 284. The other
									// branches leave the splitter as it is.
									this.splitContainer2Left.Panel2Collapsed = true;
									this.splitContainer2Left.Width = 284;
									// A form shown with ShowDialog is not disposed when it closes,
									// so Dispose is called once it returns.
									New_Card_Format new_Card_Format = new New_Card_Format();
									new_Card_Format.ShowDialog(this);
									new_Card_Format.Dispose();
								}
							}
						}
						// No clears the design without writing anything.
						if (result == DialogResult.No)
						{
							this.HideIcon();
							this.disposeDataset();
							this.obj.Remove();
							this.ResetPanels();
							this.splitContainer2Left.Panel2Collapsed = true;
							this.splitContainer2Left.Width = 284;
							New_Card_Format new_Card_Format = new New_Card_Format();
							new_Card_Format.ShowDialog(this);
							new_Card_Format.Dispose();
						}
					}
					else
					{
						// Errors while resetting an unprompted design are ignored here, so the
						// outer message box never appears for this branch.
						try
						{
							this.HideIcon();
							this.disposeDataset();
							this.obj.Remove();
							this.ResetPanels();
							this.splitContainer2Left.Panel2Collapsed = true;
							this.splitContainer2Left.Width = 284;
							New_Card_Format new_Card_Format = new New_Card_Format();
							new_Card_Format.ShowDialog(this);
							new_Card_Format.Dispose();
						}
						catch
						{
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			else
			{
				if (this.intSave == 1)
				{
					// Errors are handled as in the intSave 0 branch: the outer catch shows the
					// message and skips any steps still left.
					try
					{
						if (this.panel2.Visible || this.panel3.Visible)
						{
							DialogResult result = MessageBox.Show("Do you want to save changes before opening new document?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
							if (result == DialogResult.Yes)
							{
								this.HideIcon();
								// This writes over the file already chosen for this design with no
								// dialog. As in the first save, Create empties the file first.
								using (FileStream stream = new FileStream(this.pathSave, FileMode.Create, FileAccess.Write))
								{
									BinaryFormatter formatter = new BinaryFormatter();
									List<Class2> items = this.BuildCardItems();
									formatter.Serialize(stream, items);
									// The stream is closed before disposeDataset and the zoom
									// restore run, so the file is complete before the design
									// starts to be torn down.
									stream.Close();
									GC.Collect();
									this.disposeDataset();
									this.comboBox1.SelectedIndex = this.indexCount;
								}
								this.obj.Remove();
								this.ResetPanels();
								// This branch goes straight to the wizard and does not change
								// splitContainer2Left.
								New_Card_Format new_Card_Format = new New_Card_Format();
								new_Card_Format.ShowDialog(this);
								new_Card_Format.Dispose();
							}
							// No discards the changes and keeps the file at pathSave as it was.
							if (result == DialogResult.No)
							{
								this.HideIcon();
								this.disposeDataset();
								this.obj.Remove();
								this.ResetPanels();
								New_Card_Format new_Card_Format = new New_Card_Format();
								new_Card_Format.ShowDialog(this);
								new_Card_Format.Dispose();
							}
						}
						else
						{
							try
							{
								this.HideIcon();
								this.disposeDataset();
								this.obj.Remove();
								this.ResetPanels();
								New_Card_Format new_Card_Format = new New_Card_Format();
								new_Card_Format.ShowDialog(this);
								new_Card_Format.Dispose();
							}
							catch
							{
							}
						}
					}
					catch (Exception ex2)
					{
						MessageBox.Show(ex2.Message);
					}
				}
				else
				{
					// Errors in this reset are swallowed, with no message.
					try
					{
						this.HideIcon();
						this.disposeDataset();
						this.obj.Remove();
						this.ResetPanels();
						New_Card_Format new_Card_Format = new New_Card_Format();
						new_Card_Format.ShowDialog(this);
						new_Card_Format.Dispose();
					}
					catch
					{
					}
				}
			}
			// Runs on every path, Cancel included, and any failure to focus panel2 is ignored.
			try
			{
				this.panel2.Focus();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds the records in a fixed order: panel2, then panel3, then the child controls of
		/// panel2, then those of panel3. As side effects it writes indexCount, comboBox1, both zoom
		/// factors and the two encode strings on panel2.
		/// </summary>
		private List<Class2> BuildCardItems()
		{
			List<Class2> items = new List<Class2>();
			// For example, if the zoom list is at index 1, indexCount becomes 1, comboBox1 moves
			// to 3 and both ZoomfactroX and ZoomfactroY on panel2 become 3. The caller restores
			// index 1 afterwards.
			this.indexCount = this.comboBox1.SelectedIndex;
			this.comboBox1.SelectedIndex = 3;
			this.panel2.ZoomfactroX = this.comboBox1.SelectedIndex;
			this.panel2.ZoomfactroY = this.comboBox1.SelectedIndex;
			// ValueofEncode is cleared first, so it carries the Excel path text only when
			// _finalTable is loaded and is empty otherwise.
			this.panel2.ValueofEncode = "";
			if (this._finalTable != null)
			{
				this.panel2.ValueofEncode = this.txtExcelPath.Text;
			}
			// Joins 13 text fields with "~" in a fixed order, giving 12 separators. An empty box
			// leaves two tildes next to each other, as in "Ann~~Acme~…", so each field keeps its
			// position.
			string fields = "";
			fields = fields + this.txtname.Text + "~";
			fields = fields + this.txttitle.Text + "~";
			fields = fields + this.txtcompanyname.Text + "~";
			fields = fields + this.txtcompanySlagon.Text + "~";
			fields = fields + this.txtCountry.Text + "~";
			fields = fields + this.txtEmail.Text + "~";
			fields = fields + this.txtFax.Text + "~";
			fields = fields + this.txtPhone.Text + "~";
			fields = fields + this.txtState.Text + "~";
			fields = fields + this.txtZip.Text + "~";
			fields = fields + this.txtAddress1.Text + "~";
			fields = fields + this.txtWebsite.Text + "~";
			fields += this.txtImage.Text;
			this.panel2.ValueofEncoded = fields;
			// Only the panel2 record carries _finalTable, and the panel3 record passes a null
			// table, so the data table is stored once per file.
			items.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage, _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));
			items.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage, panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, (DataTable)null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));
			// Child records come after both panel records, so readers of the list find the two
			// panels at positions 0 and 1.
			this.AddCardControls(items, this.panel2.Controls);
			this.AddCardControls(items, this.panel3.Controls);
			return items;
		}

		/// <summary>
		/// Adds one record for each direct child in collection order. Nested children are not
		/// visited, and controls of any other type are skipped. The tests are separate ifs, so a
		/// control that matches more than one type, for example through inheritance, adds one
		/// record per match.
		/// </summary>
		internal void AddCardControls(List<Class2> items, Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				// Each control type calls a Class2 constructor with a different argument list.
				// Each record includes Parent.Name, which names the panel that holds the control.
				if (control is ShapeControl2.ShapeControl2)
				{
					ShapeControl2.ShapeControl2 shape = (ShapeControl2.ShapeControl2)control;
					items.Add(new Class2(shape.TabIndex, shape.DataSetName2, shape.IndexCount, shape.DrawErase, shape.DrawWidth, shape.EraseWidth, shape.DrawColor, shape.StoreShapes, shape.SetbgTransparent, shape.LockControl, shape.UnLockControl, shape.CardName, shape.ShowGrid, shape.Count, shape.Image, shape.Visible, shape.Name, shape.GernerateLabel, shape.Foreground, shape.BackColors, shape.ValueofEncode, shape.ValueofEncoded, shape.Width2, shape.Height2, shape.Rotate, shape.Aligment, shape.LabelLocation, shape.Encoding, shape.PathImage, shape.DataSetName, shape.Datasource, shape.RotateAngle, shape.Brightness, shape.Contrast, shape.Hue, shape.GrayScale, shape.InvertColor, shape.FlipImageHorizontal, shape.FlipImageVertical, shape.Parent.Name, shape.Text, shape.BackgroundImage, shape.Width, shape.Height, shape.BackgroundImageLayout, shape.Location, shape.Shape, shape.BorderWidth, shape.BorderColor, shape.BackColor, shape.controlName, shape.UseGradient, shape.Fill, shape.FillColor, shape.CenterColor, shape.SurroundColor, shape.BorderStyle, shape.Font, shape.ForeColor));
				}
				if (control is CustomControl)
				{
					CustomControl custom = (CustomControl)control;
					items.Add(new Class2(custom.TabIndex, custom.IndexCount, custom.TranspancyOpacity, custom.LockControl, custom.UnLockControl, custom.FillStyleName, custom.RotateAngle, custom.SelectImage, custom.PathImage, custom.Style, custom.PenColor, custom.BackColors, custom.Count, custom.SolidColor, custom.Transparent, custom.UseBorder, custom.Parent.Name, custom.controlName, custom.Text, custom.BackgroundImage, custom.Width, custom.Height, custom.BackgroundImageLayout, custom.Location, custom.Shape, custom.BorderWidth, custom.BorderColor, custom.BackColor, custom.UseGradient, custom.Fill, custom.FillColor, custom.CenterColor, custom.SurroundColor, custom.BorderStyle, custom.Font, custom.ForeColor));
				}
				if (control is OrientedTextLabel)
				{
					OrientedTextLabel oriented = (OrientedTextLabel)control;
					items.Add(new Class2(oriented.TabIndex, oriented.UseOutLineShadow, oriented.IndexCount, oriented.PenColor, oriented.BackcolorStyle, oriented.HashStyle, oriented.Count, oriented.UseOutLine, oriented.UseShadow, oriented.OutLineSize, oriented.OutLineColor, oriented.TranspancyOpacity, oriented.LockControl, oriented.UnLockControl, oriented.SolidColor, oriented.Transparent, oriented.UseBorder, oriented.XOffset, oriented.YOffset, oriented.ShadowColor, oriented.BorderWidth, oriented.BorderColor, oriented.BorderStyles, oriented.GradientMode, oriented.UseGradient, oriented.GradientColorOne, oriented.GradientColorTwo, oriented.BackColor, oriented.Font, oriented.Parent.Name, oriented.Location, oriented.controlName, oriented.Text, oriented.Width, oriented.Height, oriented.UseTransparent, oriented.RotationAngle, oriented.ShapeOrientation, oriented.ShapeDirection, oriented.ShapeColor, oriented.BorderStyle, oriented.AutoSize));
				}
				if (control is LabelTransparent)
				{
					LabelTransparent label = (LabelTransparent)control;
					items.Add(new Class2(label.TabIndex, label.DataSetName2, label.IndexCount, label.Wordsrink, label.Wordwrap, label.LineAligment, label.Aligment, label.TranspancyOpacity, label.LockControl, label.UnLockControl, label.Name, label.Datasource, label.DataSetName, label.SolidColor, label.Transparent, label.UseBorder, label.XOffset, label.YOffset, label.ShadowColor, label.BorderWidth, label.BorderColor, label.BorderStyles, label.GradientMode, label.UseGradient, label.GradientColorOne, label.GradientColorTwo, label.BackColor, label.Font, label.Parent.Name, label.Location, label.controlName, label.Text, label.Width, label.Height, label.UseTransparent, label.RotationAngle, label.TextOrientation, label.TextDirection, label.ForeColor, label.BorderStyle, label.AutoSize));
				}
				// LineControl records carry the fewest values, mainly line width, caps, color,
				// style, direction and position and size.
				if (control is LineControl)
				{
					LineControl line = (LineControl)control;
					items.Add(new Class2(line.TabIndex, line.IndexCount, line.TranspancyOpacity, line.LockControl, line.UnLockControl, line.LineWidth, line.StatrCap, line.EndCap, line.LineColor, line.lineStyle, line.lineDirection, line.Parent.Name, line.controlName, line.Location, line.Height, line.Width));
				}
			}
		}
	}
}
