using ShapeControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace RalsaLix
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Makes the tsmi75 item the only checked one in this group. Its combo index is 3, which is
		/// a different entry from tsmiZoom75 at index 2.
		/// </summary>
		private void tsmi75_Click(object sender, EventArgs e)
		{
			try
			{
				// The combo index is set before the check marks. If the combo's change handling
				// throws, the empty catch swallows it and the check marks are left unchanged.
				comboBox1.SelectedIndex = 3;
				tsmiZoom25.Checked = false;
				tsmiZoom50.Checked = false;
				tsmi75.Checked = true;
				tsmiZoom75.Checked = false;
				tsmiZoom100.Checked = false;
				tsmiZoom200.Checked = false;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs each time the pointer enters the menu. It re-enables the view items and re-syncs
		/// the check marks from comboBox1, so they follow index changes made elsewhere.
		/// </summary>
		private void toolStripMenuItem1_MouseEnter(object sender, EventArgs e)
		{
			// The view items are usable only while one of the two design panels is shown.
			if (panel2.Visible || panel3.Visible)
			{
				propertyWindowToolStripMenuItem.Enabled = true;
				zoomToolBox.Enabled = true;
				toolbars.Enabled = true;
				tsmiRular.Enabled = true;
				// The index-to-item mapping is 0→Zoom200, 1→Zoom100, 2→Zoom75, 3→tsmi75, 4→Zoom50,
				// 5→Zoom25. It must match tsmi75_Click and the combo's item order. An index of -1
				// or above 5 leaves the previous check marks in place.
				if (comboBox1.SelectedIndex == 0)
				{
					tsmiZoom25.Checked = false;
					tsmiZoom50.Checked = false;
					tsmi75.Checked = false;
					tsmiZoom75.Checked = false;
					tsmiZoom100.Checked = false;
					tsmiZoom200.Checked = true;
				}
				else if (comboBox1.SelectedIndex == 1)
				{
					tsmiZoom25.Checked = false;
					tsmiZoom50.Checked = false;
					tsmi75.Checked = false;
					tsmiZoom75.Checked = false;
					tsmiZoom100.Checked = true;
					tsmiZoom200.Checked = false;
				}
				else if (comboBox1.SelectedIndex == 2)
				{
					tsmiZoom25.Checked = false;
					tsmiZoom50.Checked = false;
					tsmi75.Checked = false;
					tsmiZoom75.Checked = true;
					tsmiZoom100.Checked = false;
					tsmiZoom200.Checked = false;
				}
				else if (comboBox1.SelectedIndex == 3)
				{
					tsmiZoom25.Checked = false;
					tsmiZoom50.Checked = false;
					tsmi75.Checked = true;
					tsmiZoom75.Checked = false;
					tsmiZoom100.Checked = false;
					tsmiZoom200.Checked = false;
				}
				else if (comboBox1.SelectedIndex == 4)
				{
					tsmiZoom25.Checked = false;
					tsmiZoom50.Checked = true;
					tsmi75.Checked = false;
					tsmiZoom75.Checked = false;
					tsmiZoom100.Checked = false;
					tsmiZoom200.Checked = false;
				}
				else if (comboBox1.SelectedIndex == 5)
				{
					tsmiZoom25.Checked = true;
					tsmiZoom50.Checked = false;
					tsmi75.Checked = false;
					tsmiZoom75.Checked = false;
					tsmiZoom100.Checked = false;
					tsmiZoom200.Checked = false;
				}
			}
			else
			{
				// With neither panel visible, only Enabled is cleared here. The check marks keep
				// whatever state they last had.
				propertyWindowToolStripMenuItem.Enabled = false;
				zoomToolBox.Enabled = false;
				toolbars.Enabled = false;
				tsmiRular.Enabled = false;
			}
		}

		/// <summary>
		/// Moving the splitter resizes the visible area, so ZoomOutIN is called again after every
		/// move.
		/// </summary>
		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			ZoomOutIN();
		}

		/// <summary>
		/// Shows the per-control items (copy, cut, delete, order) when a control is selected.
		/// Otherwise it shows the background items (background, show, export). Properties is
		/// visible in both cases.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			try
			{
				// When neither panel2 nor panel3 is visible, no item is touched, and the menu
				// opens with the visibility set the last time it opened.
				if (panel2.Visible)
				{
					// These are two independent checks, not if/else. SelectedControl is read again
					// before the second one.
					if (SelectedControl != null)
					{
						Background_menustrip.Visible = false;
						showToolStripMenuItem.Visible = false;
						exportToolStripMenuItem.Visible = false;
						sendToToolStripMenuItem.Visible = true;
						bringToFrontToolStripMenuItem.Visible = true;
						Copy_menustrip.Visible = true;
						Cut_menustrip.Visible = true;
						Delete_menustrip.Visible = true;
						propertiesToolStripMenuItem.Visible = true;
						// Paste is offered only when copyenable is exactly 1. Any other value
						// hides it, whether or not a control is selected.
						if (copyenable == 1)
						{
							Paste_menustrip.Visible = true;
						}
						else
						{
							Paste_menustrip.Visible = false;
						}
					}
					if (SelectedControl == null)
					{
						Delete_menustrip.Visible = false;
						Cut_menustrip.Visible = false;
						bringToFrontToolStripMenuItem.Visible = false;
						sendToToolStripMenuItem.Visible = false;
						Copy_menustrip.Visible = false;
						exportToolStripMenuItem.Visible = true;
						showToolStripMenuItem.Visible = true;
						Background_menustrip.Visible = true;
						propertiesToolStripMenuItem.Visible = true;
						if (copyenable == 1)
						{
							Paste_menustrip.Visible = true;
						}
						else
						{
							Paste_menustrip.Visible = false;
						}
					}
				}
				else if (panel3.Visible)
				{
					if (SelectedControl != null)
					{
						Background_menustrip.Visible = false;
						showToolStripMenuItem.Visible = false;
						exportToolStripMenuItem.Visible = false;
						sendToToolStripMenuItem.Visible = true;
						bringToFrontToolStripMenuItem.Visible = true;
						Copy_menustrip.Visible = true;
						Cut_menustrip.Visible = true;
						Delete_menustrip.Visible = true;
						propertiesToolStripMenuItem.Visible = true;
						if (copyenable == 1)
						{
							Paste_menustrip.Visible = true;
						}
						else
						{
							Paste_menustrip.Visible = false;
						}
					}
					if (SelectedControl == null)
					{
						Delete_menustrip.Visible = false;
						Cut_menustrip.Visible = false;
						bringToFrontToolStripMenuItem.Visible = false;
						sendToToolStripMenuItem.Visible = false;
						Copy_menustrip.Visible = false;
						exportToolStripMenuItem.Visible = true;
						showToolStripMenuItem.Visible = true;
						Background_menustrip.Visible = true;
						propertiesToolStripMenuItem.Visible = true;
						if (copyenable == 1)
						{
							Paste_menustrip.Visible = true;
						}
						else
						{
							Paste_menustrip.Visible = false;
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the property dialog that matches the selected control's type, or the background
		/// dialog of the visible panel when nothing is selected. A locked control only shows a
		/// message. Any exception in the control path is swallowed.
		/// </summary>
		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (SelectedControl != null)
				{
					// The selection is held in a local so that every branch and the trailing
					// refresh work on the same control, even if SelectedControl changes in
					// between.
					Control control = SelectedControl;
					// ctrl_Click runs both before and after the dialog, around the edit.
					ctrl_Click(control, e);
					panel2.Invalidate();
					panel3.Invalidate();
					// Branches are tried in order and the first type match wins. The three
					// ShapeControl2 branches are told apart only by Name: "BARCODE", "sign", or
					// anything else.
					if (control is LabelTransparent)
					{
						LabelTransparent form = (LabelTransparent)control;
						if (!form.LockControl)
						{
							RalsaLix.Forms.Text_Properties text_Properties = new RalsaLix.Forms.Text_Properties();
							text_Properties.Font3 = form.Font3;
							text_Properties.Font2 = form.Font;
							text_Properties.UseGradient = form.UseGradient;
							text_Properties.Text2 = form.Text;
							text_Properties.TextColor = form.TextColor;
							text_Properties.TextDirection = form.TextDirection;
							text_Properties.TextOrientation = form.TextOrientation;
							text_Properties.BackColorText = form.BackColor;
							text_Properties.BorderColor = form.BorderColor;
							text_Properties.BorderStyles = form.BorderStyles;
							text_Properties.BorderWidth = form.BorderWidth;
							text_Properties.controlName = form.controlName;
							text_Properties.GradientColorOne = form.GradientColorOne;
							text_Properties.GradientColorTwo = form.GradientColorTwo;
							text_Properties.GradientMode = form.GradientMode;
							text_Properties.RotationAngle = form.RotationAngle;
							text_Properties.ShadowColor = form.ShadowColor;
							text_Properties.UseGradient = form.UseGradient;
							text_Properties.XOffset = form.XOffset;
							text_Properties.YOffset = form.YOffset;
							text_Properties.SolidColor = form.SolidColor;
							text_Properties.Transparent = form.Transparent;
							text_Properties.UseBorder = form.UseBorder;
							text_Properties.DataSetName = form.DataSetName2;
							text_Properties.Datasource = form.Datasource;
							text_Properties.NameofControl = form.Name;
							text_Properties.Wordsrink = form.Wordsrink;
							text_Properties.Wordwrap = form.Wordwrap;
							text_Properties.Aligment = form.Aligment;
							text_Properties.LineAligment = form.LineAligment;
							text_Properties.TranspancyOpacity = form.TranspancyOpacity;
							text_Properties.ShowDialog();
							text_Properties.Dispose();
							panel2.Invalidate();
							panel3.Invalidate();
						}
						else
						{
							MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else if (control is OrientAbleTextControls.OrientedTextLabel)
					{
						OrientAbleTextControls.OrientedTextLabel form2 = (OrientAbleTextControls.OrientedTextLabel)control;
						if (!form2.LockControl)
						{
							RalsaLix.Forms.Shape_Properties shape_Properties = new RalsaLix.Forms.Shape_Properties();
							shape_Properties.Font2 = form2.Font;
							shape_Properties.UseGradient = form2.UseGradient;
							shape_Properties.Text2 = form2.Text;
							shape_Properties.TextColor = form2.ShapeColor;
							shape_Properties.BackColorText = form2.BackColor;
							shape_Properties.BorderColor = form2.BorderColor;
							shape_Properties.BorderStyles = form2.BorderStyles;
							shape_Properties.BorderWidth = form2.BorderWidth;
							shape_Properties.controlName = form2.controlName;
							shape_Properties.GradientColorOne = form2.GradientColorOne;
							shape_Properties.GradientColorTwo = form2.GradientColorTwo;
							shape_Properties.GradientMode = form2.GradientMode;
							shape_Properties.RotationAngle = form2.RotationAngle;
							shape_Properties.ShadowColor = form2.ShadowColor;
							shape_Properties.UseGradient = form2.UseGradient;
							shape_Properties.XOffset = form2.XOffset;
							shape_Properties.YOffset = form2.YOffset;
							shape_Properties.SolidColor = form2.SolidColor;
							shape_Properties.Transparent = form2.Transparent;
							shape_Properties.UseBorder = form2.UseBorder;
							shape_Properties.TranspancyOpacity = form2.TranspancyOpacity;
							shape_Properties.UseOutLine = form2.UseOutLine;
							shape_Properties.UseShadow = form2.UseShadow;
							shape_Properties.OutLineColor = form2.OutLineColor;
							shape_Properties.OutLineSize = form2.OutLineSize;
							shape_Properties.PenColor = form2.PenColor;
							shape_Properties.BackcolorStyle = form2.BackcolorStyle;
							shape_Properties.HashStyle = form2.HashStyle;
							shape_Properties.Count = form2.Count;
							shape_Properties.UseOutLineShadow = form2.UseOutLineShadow;
							shape_Properties.ShowDialog();
							shape_Properties.Dispose();
							panel2.Invalidate();
							panel3.Invalidate();
						}
						else
						{
							MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else if (control is CustomControls.CustomControl)
					{
						CustomControls.CustomControl customControl = (CustomControls.CustomControl)control;
						if (!customControl.LockControl)
						{
							RalsaLix.Forms.Shape2_Properties shape2_Properties = new RalsaLix.Forms.Shape2_Properties();
							// Transparent is cleared on the control itself, before the dialog
							// opens, when it is set together with SolidColor, SelectImage or
							// Style. The change stays even if the dialog is closed without edits.
							if ((customControl.Transparent && customControl.SolidColor) || (customControl.Transparent && customControl.SelectImage) || (customControl.Transparent && customControl.Style))
							{
								customControl.Transparent = false;
							}
							shape2_Properties.UseGradient = customControl.UseGradient;
							shape2_Properties.BackColorText = customControl.BackColor;
							shape2_Properties.BorderColor = customControl.BorderColor;
							shape2_Properties.BorderStyles = customControl.BorderStyle;
							shape2_Properties.BorderWidth = customControl.BorderWidth;
							shape2_Properties.BackColorText = customControl.BackColor;
							shape2_Properties.GradientColorOne = customControl.SurroundColor;
							shape2_Properties.GradientColorTwo = customControl.CenterColor;
							shape2_Properties.shapetype = customControl.Shape;
							shape2_Properties.BackColorText = customControl.BackColor;
							shape2_Properties.UseGradient = customControl.UseGradient;
							shape2_Properties.Style = customControl.Style;
							shape2_Properties.SolidColor = customControl.SolidColor;
							shape2_Properties.Transparent = customControl.Transparent;
							shape2_Properties.UseBorder = customControl.UseBorder;
							shape2_Properties.Image = customControl.BackgroundImage;
							shape2_Properties.PenColor = customControl.PenColor;
							shape2_Properties.BackColors = customControl.BackColors;
							shape2_Properties.Count = customControl.Count;
							shape2_Properties.FillColor = customControl.FillColor;
							shape2_Properties.SelectImage = customControl.SelectImage;
							shape2_Properties.PathImage = customControl.PathImage;
							shape2_Properties.RotateAngle = customControl.RotateAngle;
							shape2_Properties.FillStyleName = customControl.FillStyleName;
							shape2_Properties.TranspancyOpacity = customControl.TranspancyOpacity;
							shape2_Properties.ShowDialog();
							shape2_Properties.Dispose();
							panel2.Invalidate();
							panel3.Invalidate();
						}
						else
						{
							MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else if (control is LineControl)
					{
						LineControl form3 = (LineControl)control;
						if (!form3.LockControl)
						{
							RalsaLix.Forms.Line_Control_Properties line_Control_Properties = new RalsaLix.Forms.Line_Control_Properties();
							line_Control_Properties.lineDirection = form3.lineDirection;
							line_Control_Properties.LineColor = form3.LineColor;
							line_Control_Properties.lineStyle = form3.lineStyle;
							line_Control_Properties.LineWidth = form3.LineWidth;
							line_Control_Properties.StatrCap = form3.StatrCap;
							line_Control_Properties.EndCap = form3.EndCap;
							line_Control_Properties.TranspancyOpacity = form3.TranspancyOpacity;
							line_Control_Properties.ShowDialog();
							obj.Remove();
							line_Control_Properties.Dispose();
							obj.Remove();
							panel2.Invalidate();
							panel3.Invalidate();
						}
						else
						{
							MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else if (control is ShapeControl2.ShapeControl2 && control.Name != "BARCODE" && control.Name != "sign")
					{
						// The tab switch happens before the lock and data-source checks, so it
						// takes effect even when no dialog is opened.
						tabControlPictureBox.SelectedIndex = 1;
						ShapeControl2.ShapeControl2 form4 = (ShapeControl2.ShapeControl2)control;
						if (!form4.LockControl)
						{
							// Either failed check returns straight out of the method. This skips
							// the trailing ctrl_Click, the invalidation and obj.Remove.
							if (lblImgErrorMsg.Visible)
							{
								MessageBox.Show("Please select valid Batch Processing Series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
							}
							// Data source index 1 requires a data set to be chosen. A
							// SelectedIndex below 0 means none is chosen.
							if (cmbImgDataSource.SelectedIndex == 1 && cmbImgDataSet.SelectedIndex < 0)
							{
								MessageBox.Show("Please select valid Batch Processing Series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
							}
							RalsaLix.Forms.Image_Properties image_Properties = new RalsaLix.Forms.Image_Properties();
							image_Properties.imgcome = form4.Image;
							image_Properties.BorderStyle = form4.BorderStyle;
							image_Properties.Count = form4.Count;
							image_Properties.BorderWidth = form4.BorderWidth;
							image_Properties.ColorBorder = form4.BorderColor;
							image_Properties.DataSetName = form4.DataSetName2;
							image_Properties.Datasource = form4.Datasource;
							image_Properties.RotateAngle = form4.RotateAngle;
							image_Properties.Brightness = form4.Brightness;
							image_Properties.Contrast = form4.Contrast;
							image_Properties.Hue = form4.Hue;
							image_Properties.BorderWidth = form4.BorderWidth;
							image_Properties.PathImage = form4.PathImage;
							image_Properties.GrayScale = form4.GrayScale;
							image_Properties.InvertColor = form4.InvertColor;
							image_Properties.FlipImageHorizontal = form4.FlipImageHorizontal;
							image_Properties.FlipImageVertical = form4.FlipImageVertical;
							image_Properties.UseBorder = form4.UseBorder;
							image_Properties.SetbgTransparent = form4.SetbgTransparent;
							image_Properties.ShowDialog();
							image_Properties.Dispose();
						}
						else
						{
							MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							// Unlike the other locked branches, this one returns and skips the
							// trailing refresh.
							return;
						}
					}
					else if (control is ShapeControl2.ShapeControl2 && control.Name == "BARCODE")
					{
						ShapeControl2.ShapeControl2 form5 = (ShapeControl2.ShapeControl2)control;
						if (!form5.LockControl)
						{
							RalsaLix.Forms.BarcodeGenerator barcodeGenerator = new RalsaLix.Forms.BarcodeGenerator();
							barcodeGenerator.GernerateLabel = form5.GernerateLabel;
							barcodeGenerator.Foreground = form5.Foreground;
							barcodeGenerator.BackColors = form5.BackColors;
							barcodeGenerator.ValueofEncode = form5.ValueofEncode;
							barcodeGenerator.ValueofEncoded = form5.ValueofEncoded;
							barcodeGenerator.Width2 = form5.Width2;
							barcodeGenerator.Height2 = form5.Height2;
							barcodeGenerator.Rotate = form5.Rotate;
							barcodeGenerator.Aligment = form5.Aligment;
							barcodeGenerator.LabelLocation = form5.LabelLocation;
							barcodeGenerator.Image = form5.Image;
							barcodeGenerator.Encoding = form5.Encoding;
							barcodeGenerator.DataSetName = form5.DataSetName2;
							barcodeGenerator.Datasource = form5.Datasource;
							barcodeGenerator.SetbgTransparent = form5.SetbgTransparent;
							// A missing font is replaced on the control itself, so the barcode
							// keeps Arial 12 bold after the dialog closes.
							if (form5.Font == null)
							{
								form5.Font = new Font("Arial", 12f, FontStyle.Bold);
							}
							barcodeGenerator.FontIS = form5.Font;
							barcodeGenerator.ShowDialog();
							barcodeGenerator.Dispose();
							panel2.Invalidate();
							panel3.Invalidate();
						}
						else
						{
							MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else if (control is ShapeControl2.ShapeControl2 && control.Name == "sign")
					{
						ShapeControl2.ShapeControl2 form6 = (ShapeControl2.ShapeControl2)control;
						if (!form6.LockControl)
						{
							RalsaLix.Forms.Signature_Properties signature_Properties = new RalsaLix.Forms.Signature_Properties();
							signature_Properties.EraseWidth = form6.EraseWidth;
							signature_Properties.DrawWidth = form6.DrawWidth;
							signature_Properties.DrawErase = form6.DrawErase;
							signature_Properties.DrawColor = form6.DrawColor;
							// The dialog gets a fresh Shapes list filled shape by shape, not the
							// control's own StoreShapes instance.
							signature_Properties.StoreShapes = new RalsaLix.Class_Folder.Shapes();
							try
							{
								for (int i = 0; i < form6.StoreShapes.NumberOfShapes(); i++)
								{
									signature_Properties.StoreShapes.NewShape(form6.StoreShapes.GetShape(i).Location, form6.StoreShapes.GetShape(i).Width, form6.StoreShapes.GetShape(i).Colour, form6.StoreShapes.GetShape(i).ShapeNumber);
								}
							}
							catch
							{
							}
							signature_Properties.Image = form6.Image;
							signature_Properties.SetbgTransparent = form6.SetbgTransparent;
							signature_Properties.BgColor = form6.BackColors;
							signature_Properties.imagepath = form6.PathImage;
							// With DrawErase 2 the dialog opens only if the image file exists or
							// PathImage is the literal "Default". With DrawErase 1 it opens
							// without any file check. Every other value only shows the not-found
							// message.
							if ((File.Exists(form6.PathImage) || form6.PathImage == "Default") && form6.DrawErase == 2)
							{
								signature_Properties.ShowDialog();
							}
							else if (form6.DrawErase == 1)
							{
								signature_Properties.ShowDialog();
							}
							else
							{
								MessageBox.Show("Image is not found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							// The dialog is disposed on every path, including when it was never
							// shown.
							signature_Properties.Dispose();
						}
						else
						{
							MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					// This common tail runs for every branch that did not return early, including
					// the locked-control branches that only showed a message.
					ctrl_Click(control, e);
					panel2.Invalidate();
					panel3.Invalidate();
					obj.Remove();
				}
			}
			catch
			{
			}
			// This is evaluated after the whole try block, so it runs only when SelectedControl is
			// null at this point. When the control path ran, a selection normally still exists and
			// this is skipped.
			if (SelectedControl == null)
			{
				try
				{
					// panel2 is checked first. When both panels are visible, only panel2's
					// background is edited.
					if (panel2.Visible)
					{
						ShapeBackgroungChange.Image_Properties2 image_Properties = new ShapeBackgroungChange.Image_Properties2();
						image_Properties.imgcome = panel2.Image;
						image_Properties.shapetype = panel2.Shape;
						image_Properties.BorderStyle = panel2.BorderStyle;
						image_Properties.BorderWidth = panel2.BorderWidth;
						image_Properties.ColorBorder = panel2.BorderColor;
						image_Properties.Brightness = panel2.Brightness;
						image_Properties.Contrast = panel2.Contrast;
						image_Properties.Hue = panel2.Hue;
						image_Properties.BorderWidth = panel2.BorderWidth;
						image_Properties.PathImage = panel2.PathImage;
						image_Properties.GrayScale = panel2.GrayScale;
						image_Properties.InvertColor = panel2.InvertColor;
						image_Properties.FlipImageHorizontal = panel2.FlipImageHorizontal;
						image_Properties.FlipImageVertical = panel2.FlipImageVertical;
						image_Properties.UseBorder = panel2.UseBorder;
						image_Properties.BackColor2 = panel2.SelectColor;
						image_Properties.UseStyle = panel2.Style;
						image_Properties.UseGradient = panel2.UseGradient;
						image_Properties.SoidColor = panel2.SolidColor;
						image_Properties.CardName = panel2.CardName;
						image_Properties.FillCount = panel2.FillCount;
						image_Properties.FillStyleName = panel2.FillStyleName;
						image_Properties.CenterColor = panel2.CenterColor;
						image_Properties.SurroundColor = panel2.SurroundColor;
						image_Properties.PenColor = panel2.PenColor;
						image_Properties.BackColors = panel2.BackColors;
						image_Properties.IMGLayOUT = panel2.BackgroundImageLayout;
						image_Properties.ShowDialog();
						// The panel's image is read back after the dialog closes. panel2's image
						// is stored in imgfront, and panel3's in imgback.
						imgfront = panel2.Image;
						image_Properties.Dispose();
						// Both branches pass ctrlPanel, not the panel that was just edited.
						Panel2Properties(ctrlPanel);
						panel2.Invalidate();
						panel3.Invalidate();
					}
					else if (panel3.Visible)
					{
						ShapeBackgroungChange.Image_Properties2 image_Properties2 = new ShapeBackgroungChange.Image_Properties2();
						image_Properties2.imgcome = panel3.Image;
						image_Properties2.shapetype = panel3.Shape;
						image_Properties2.BorderStyle = panel3.BorderStyle;
						image_Properties2.BorderWidth = panel3.BorderWidth;
						image_Properties2.ColorBorder = panel3.BorderColor;
						image_Properties2.Brightness = panel3.Brightness;
						image_Properties2.Contrast = panel3.Contrast;
						image_Properties2.Hue = panel3.Hue;
						image_Properties2.BorderWidth = panel3.BorderWidth;
						image_Properties2.PathImage = panel3.PathImage;
						image_Properties2.GrayScale = panel3.GrayScale;
						image_Properties2.InvertColor = panel3.InvertColor;
						image_Properties2.FlipImageHorizontal = panel3.FlipImageHorizontal;
						image_Properties2.FlipImageVertical = panel3.FlipImageVertical;
						image_Properties2.UseBorder = panel3.UseBorder;
						image_Properties2.BackColor2 = panel3.SelectColor;
						image_Properties2.UseStyle = panel3.Style;
						image_Properties2.UseGradient = panel3.UseGradient;
						image_Properties2.SoidColor = panel3.SolidColor;
						image_Properties2.CardName = panel2.CardName;
						image_Properties2.FillCount = panel3.FillCount;
						image_Properties2.FillStyleName = panel3.FillStyleName;
						image_Properties2.CenterColor = panel3.CenterColor;
						image_Properties2.SurroundColor = panel3.SurroundColor;
						image_Properties2.PenColor = panel3.PenColor;
						image_Properties2.BackColors = panel3.BackColors;
						image_Properties2.IMGLayOUT = panel3.BackgroundImageLayout;
						image_Properties2.ShowDialog();
						imgback = panel3.Image;
						image_Properties2.Dispose();
						Panel2Properties(ctrlPanel);
						panel2.Invalidate();
						panel3.Invalidate();
					}
					panel2.Invalidate();
					panel3.Invalidate();
				}
				catch
				{
				}
			}
		}
	}
}
