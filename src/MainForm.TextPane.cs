/*
 * Event handlers for MainForm's text and shape-font panes. Each one reads a pane control and
 * writes the matching property on a text element (the selected LabelTransparent or
 * labelTransparent1) or on shapeFont. It then invalidates panel2 and panel3 so both repaint.
 * Handlers that change layout, alignment, border, shadow, rotation or text also call obj.Remove()
 * before the repaint. The shared allow flag gates most mode and text handlers, so values set from
 * code do not echo back into the elements, and the shared cd object backs every color button. Each
 * handler wraps its work in a try with an empty catch, so an exception keeps any steps already
 * done and shows nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using RalsaLix.Forms;
using BarcodeLib;

namespace RalsaLix
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Opens the data set details form for the series chosen in cmbTextDataSet, or only shows a
		/// message when nothing is selected (index -1). The path is the startup folder, then a
		/// DataSet subfolder, then the selected item's text, so an item "a.csv" gives
		/// StartupPath\DataSet\a.csv.
		/// </summary>
		private void btnTextDataView_Click(object sender, EventArgs e)
		{
			try
			{
				if (cmbTextDataSet.SelectedIndex != -1)
				{
					string text = Application.StartupPath + "\\DataSet\\" + cmbTextDataSet.SelectedItem.ToString();
					View_Data_Set_Details view_Data_Set_Details = new View_Data_Set_Details();
					view_Data_Set_Details.FileName = cmbTextDataSet.SelectedItem.ToString();
					view_Data_Set_Details.path = text;
					// The form was just constructed, so this flips its check flag from whatever
					// its constructor left before the modal ShowDialog.
					if (!view_Data_Set_Details.check)
					{
						view_Data_Set_Details.check = true;
					}
					else
					{
						view_Data_Set_Details.check = false;
					}
					view_Data_Set_Details.ShowDialog();
				}
				else
				{
					MessageBox.Show("Please select Batch Processing Series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Lets the user pick a font for the selected text label; nothing happens unless
		/// SelectedControl is a LabelTransparent. The dialog's choice is kept unscaled in Font3,
		/// while Font gets a size scaled by comboBox1. For shrink or wrap labels, labelTransparent1
		/// is then resized to fit the text in txtTextWrite.
		/// </summary>
		private void btnTextFont_Click(object sender, EventArgs e)
		{
			try
			{
				if (SelectedControl != null && SelectedControl is LabelTransparent)
				{
					LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
					FontDialog fontDialog = new FontDialog();
					fontDialog.Font = labelTransparent.Font3;
					fontDialog.MaxSize = 100;
					fontDialog.MinSize = 2;
					fontDialog.FontMustExist = true;
					// In shrink mode the dialog allows only 8 point, matching the 8 point
					// measurement used below when comboBox1 is at index 3.
					if (chkTextShrinktext.Checked)
					{
						fontDialog.MaxSize = 8;
						fontDialog.MinSize = 8;
					}
					if (fontDialog.ShowDialog() == DialogResult.OK)
					{
						labelTransparent.Font3 = fontDialog.Font;
						try
						{
							labelTransparent.Font = fontDialog.Font;
							// comboBox1 picks a scale: index 0 is ×4, 1 is ×2, 2 is ×1.5, 4 is
							// ×0.5 and 5 is ×0.25, while index 3 or any other keeps the dialog
							// size. Convert.ToInt32 rounds to a whole point size, so 10 pt at
							// index 2 gives 15, and 9 pt at index 5 gives 2.25, rounded to 2.
							if (comboBox1.SelectedIndex == 0)
							{
								labelTransparent.Font = new Font(labelTransparent.Font.Name, (float)Convert.ToInt32(4f * labelTransparent.Font.Size), labelTransparent.Font.Style);
							}
							else if (comboBox1.SelectedIndex == 1)
							{
								labelTransparent.Font = new Font(labelTransparent.Font.Name, (float)Convert.ToInt32(2f * labelTransparent.Font.Size), labelTransparent.Font.Style);
							}
							else if (comboBox1.SelectedIndex == 2)
							{
								labelTransparent.Font = new Font(labelTransparent.Font.Name, (float)Convert.ToInt32(1.5f * labelTransparent.Font.Size), labelTransparent.Font.Style);
							}
							else if (comboBox1.SelectedIndex == 4)
							{
								labelTransparent.Font = new Font(labelTransparent.Font.Name, (float)Convert.ToInt32(0.5f * labelTransparent.Font.Size), labelTransparent.Font.Style);
							}
							else if (comboBox1.SelectedIndex == 5)
							{
								labelTransparent.Font = new Font(labelTransparent.Font.Name, (float)Convert.ToInt32(0.25f * labelTransparent.Font.Size), labelTransparent.Font.Style);
							}
						}
						catch
						{
							// Reached when the scaled size rounds to 0 and the Font constructor
							// rejects it. For example, 1 pt at index 5 gives 0.25, which rounds to
							// 0, so the label falls back to 8 pt.
							labelTransparent.Font = new Font(labelTransparent.Font.Name, 8f, labelTransparent.Font.Style);
						}
						// The name box shows the dialog's unscaled size, not the scaled size
						// applied to Font.
						txtTextFontName.Text = fontDialog.Font.Name + " , " + fontDialog.Font.Size;
						if (labelTransparent1.Wordsrink)
						{
							using (Graphics graphics = CreateGraphics())
							{
								// Measured at 8 pt first; for any comboBox1 index but 3, the text
								// is measured again with the label's own font.
								SizeF sizeF = graphics.MeasureString(txtTextWrite.Text, new Font(labelTransparent1.Font.FontFamily, 8f, labelTransparent1.Font.Style));
								if (comboBox1.SelectedIndex != 3)
								{
									sizeF = graphics.MeasureString(txtTextWrite.Text, labelTransparent1.Font);
								}
								// A measured width of 250 or more is clamped to 250, and the
								// height is multiplied by a line count for its band: 250–350 gives
								// 2, 350–500 gives 3, 500–650 gives 4 and 650 up gives 5. So a
								// 400×15 measurement becomes 250×45. Because each band sets the
								// width to 250, the later bands and the final under-250 check
								// match only text that was narrower to begin with.
								if (sizeF.Width >= 250f && sizeF.Width < 350f)
								{
									sizeF.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 2f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width);
								}
								if (sizeF.Width >= 350f && sizeF.Width < 500f)
								{
									sizeF.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 3f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width);
								}
								if (sizeF.Width >= 500f && sizeF.Width < 650f)
								{
									sizeF.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 4f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width);
								}
								if (sizeF.Width >= 650f)
								{
									sizeF.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 5f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width);
								}
								if (sizeF.Width < 250f)
								{
									labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width);
								}
								labelTransparent1.Text = txtTextWrite.Text;
								graphics.Dispose();
							}
						}
						// Wrap mode uses the same bands but measures only with the label's current
						// font.
						if (labelTransparent1.Wordwrap)
						{
							using (Graphics graphics2 = CreateGraphics())
							{
								SizeF sizeF2 = graphics2.MeasureString(txtTextWrite.Text, labelTransparent1.Font);
								if (sizeF2.Width >= 250f && sizeF2.Width < 350f)
								{
									sizeF2.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF2.Height * 2f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF2.Width);
								}
								if (sizeF2.Width >= 350f && sizeF2.Width < 500f)
								{
									sizeF2.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF2.Height * 3f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF2.Width);
								}
								if (sizeF2.Width >= 500f && sizeF2.Width < 650f)
								{
									sizeF2.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF2.Height * 4f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF2.Width);
								}
								if (sizeF2.Width >= 650f)
								{
									sizeF2.Width = 250f;
									labelTransparent1.Height = (int)Math.Ceiling(sizeF2.Height * 5f);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF2.Width);
								}
								if (sizeF2.Width < 250f)
								{
									labelTransparent1.Height = (int)Math.Ceiling(sizeF2.Height);
									labelTransparent1.Width = (int)Math.Ceiling(sizeF2.Width);
								}
								labelTransparent1.Text = txtTextWrite.Text;
								graphics2.Dispose();
							}
						}
						obj.Remove();
						panel2.Invalidate();
						panel3.Invalidate();
					}
					fontDialog.Dispose();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Turns shrink mode on or off and keeps it exclusive with wrap mode. panelTextAlignment is
		/// enabled only while the box is checked. The label flags change only while allow is set,
		/// so setting the checkbox from code just toggles the panel.
		/// </summary>
		private void chkTextShrinktext_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chkTextShrinktext.Checked)
				{
					panelTextAlignment.Enabled = true;
				}
				else
				{
					panelTextAlignment.Enabled = false;
				}
				if (allow && SelectedControl != null && SelectedControl is LabelTransparent)
				{
					LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
					if (chkTextShrinktext.Checked)
					{
						// Clearing the wrap box raises its own CheckedChanged, which disables
						// panelTextAlignment, so the panel is enabled again just below.
						chkTextWraptext.Checked = false;
						labelTransparent.Wordwrap = false;
						labelTransparent.Wordsrink = true;
						panelTextAlignment.Enabled = true;
					}
					if (!chkTextShrinktext.Checked)
					{
						labelTransparent.Wordsrink = false;
						panelTextAlignment.Enabled = false;
					}
					// The flags above go on the cast SelectedControl, but sizing reads and writes
					// labelTransparent1. The bands match btnTextFont_Click but add padding: 20 to
					// each side, or 30 to the width under 250. So 400×15 gives 270×65, and 100×15
					// gives 130×35.
					if (labelTransparent1.Wordsrink)
					{
						using (Graphics graphics = CreateGraphics())
						{
							SizeF sizeF = graphics.MeasureString(txtTextWrite.Text, new Font(labelTransparent1.Font.FontFamily, 8f, labelTransparent1.Font.Style));
							if (comboBox1.SelectedIndex != 3)
							{
								sizeF = graphics.MeasureString(txtTextWrite.Text, labelTransparent1.Font);
							}
							if (sizeF.Width >= 250f && sizeF.Width < 350f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 2f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width >= 350f && sizeF.Width < 500f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 3f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width >= 500f && sizeF.Width < 650f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 4f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width >= 650f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 5f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width < 250f)
							{
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 30;
							}
							labelTransparent1.Text = txtTextWrite.Text;
							graphics.Dispose();
						}
					}
					obj.Remove();
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Mirrors the shrink handler for wrap mode: checking clears the shrink box and sets
		/// Wordwrap, and unchecking clears Wordwrap. Padding is 20 on both sides in every band, so
		/// 100×15 text gives 120×35.
		/// </summary>
		private void chkTextWraptext_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chkTextWraptext.Checked)
				{
					panelTextAlignment.Enabled = true;
				}
				else
				{
					panelTextAlignment.Enabled = false;
				}
				if (allow && SelectedControl != null && SelectedControl is LabelTransparent)
				{
					LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
					if (chkTextWraptext.Checked)
					{
						// This raises the shrink box's CheckedChanged, which disables
						// panelTextAlignment, so the panel is re-enabled after it.
						chkTextShrinktext.Checked = false;
						labelTransparent.Wordwrap = true;
						labelTransparent.Wordsrink = false;
						panelTextAlignment.Enabled = true;
					}
					if (!chkTextWraptext.Checked)
					{
						labelTransparent.Wordwrap = false;
						panelTextAlignment.Enabled = false;
					}
					if (labelTransparent1.Wordwrap)
					{
						using (Graphics graphics = CreateGraphics())
						{
							SizeF sizeF = graphics.MeasureString(txtTextWrite.Text, labelTransparent1.Font);
							if (sizeF.Width >= 250f && sizeF.Width < 350f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 2f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width >= 350f && sizeF.Width < 500f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 3f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width >= 500f && sizeF.Width < 650f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 4f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width >= 650f)
							{
								sizeF.Width = 250f;
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height * 5f) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							if (sizeF.Width < 250f)
							{
								labelTransparent1.Height = (int)Math.Ceiling(sizeF.Height) + 20;
								labelTransparent1.Width = (int)Math.Ceiling(sizeF.Width) + 20;
							}
							labelTransparent1.Text = txtTextWrite.Text;
							graphics.Dispose();
						}
					}
					obj.Remove();
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Horizontal alignment maps index 0 to Far, 1 to Center and 2 to Near. Any other index,
		/// including -1, leaves the value as it was but still repaints.
		/// </summary>
		private void comboAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (SelectedControl != null && SelectedControl is LabelTransparent)
				{
					LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
					if (comboAligment.SelectedIndex == 0)
					{
						labelTransparent.Aligment = StringAlignment.Far;
					}
					else if (comboAligment.SelectedIndex == 1)
					{
						labelTransparent.Aligment = StringAlignment.Center;
					}
					else if (comboAligment.SelectedIndex == 2)
					{
						labelTransparent.Aligment = StringAlignment.Near;
					}
					obj.Remove();
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Vertical alignment uses a different order: index 0 is Center, 1 is Far and 2 is Near,
		/// and any other index leaves the value unchanged.
		/// </summary>
		private void comboLineAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (SelectedControl != null && SelectedControl is LabelTransparent)
				{
					LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
					if (comboLineAligment.SelectedIndex == 0)
					{
						labelTransparent.LineAligment = StringAlignment.Center;
					}
					else if (comboLineAligment.SelectedIndex == 1)
					{
						labelTransparent.LineAligment = StringAlignment.Far;
					}
					else if (comboLineAligment.SelectedIndex == 2)
					{
						labelTransparent.LineAligment = StringAlignment.Near;
					}
					obj.Remove();
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// A border width of 0 is written whenever the box is cleared. Checking it while the width
		/// is 0 seeds width 1, the first style and 1 in the width box; where those values change,
		/// they raise the style and width handlers, which write the same values to
		/// labelTransparent1. A nonzero width already present is kept.
		/// </summary>
		private void chkTextFrame_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chkTextFrame.Checked)
				{
					panelTextBorder.Enabled = true;
					if (labelTransparent1.BorderWidth == 0)
					{
						labelTransparent1.BorderWidth = 1;
						cmbTextBorderStyle.SelectedIndex = 0;
						numericTextBorderWidth.Value = 1m;
					}
				}
				else
				{
					panelTextBorder.Enabled = false;
					labelTransparent1.BorderWidth = 0;
				}
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The three background radio handlers keep Transparent, SolidColor and UseGradient
		/// exclusive and enable only the matching color panel. CheckedChanged fires for the button
		/// being checked and for the one being cleared, so each handler acts only when its own
		/// button is checked, and only while allow is set. Swatches of inactive modes are reset to
		/// white.
		/// </summary>
		private void rbtnTextTransparent_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbtnTextTransparent.Checked && allow)
				{
					panelTextSolodColor.Enabled = false;
					panelTextGradient.Enabled = false;
					labelTransparent1.UseGradient = false;
					labelTransparent1.SolidColor = false;
					labelTransparent1.Transparent = true;
					labelTransparent1.BackColor = Color.Transparent;
					txtTextSoloidColor.BackColor = Color.White;
					txtTextStartColor.BackColor = Color.White;
					txtTextEndColor.BackColor = Color.White;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void rbtnTextSolid_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbtnTextSolid.Checked && allow)
				{
					panelTextGradient.Enabled = false;
					panelTextSolodColor.Enabled = true;
					labelTransparent1.UseGradient = false;
					labelTransparent1.Transparent = false;
					labelTransparent1.SolidColor = true;
					// A transparent back color is shown as white, and the swatch color is then
					// written back as the label's back color, so solid mode does not start
					// transparent.
					if (labelTransparent1.BackColor != Color.Transparent)
					{
						txtTextSoloidColor.BackColor = labelTransparent1.BackColor;
					}
					else
					{
						txtTextSoloidColor.BackColor = Color.White;
					}
					txtTextStartColor.BackColor = Color.White;
					txtTextEndColor.BackColor = Color.White;
					labelTransparent1.BackColor = txtTextSoloidColor.BackColor;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void rbtnTextGradient_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbtnTextGradient.Checked && allow)
				{
					panelTextGradient.Enabled = true;
					panelTextSolodColor.Enabled = false;
					// Gradient mode shows the label's stored gradient colors in the start and end
					// swatches, so switching back restores the earlier gradient.
					txtTextStartColor.BackColor = labelTransparent1.GradientColorOne;
					txtTextEndColor.BackColor = labelTransparent1.GradientColorTwo;
					labelTransparent1.Transparent = false;
					labelTransparent1.SolidColor = false;
					labelTransparent1.UseGradient = true;
					txtTextSoloidColor.BackColor = Color.White;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnTextSolidColor_Click(object sender, EventArgs e)
		{
			try
			{
				// The color buttons share one pattern: cd is seeded with the swatch's current
				// color, and only an OK result copies the picked color to the swatch and the
				// element, then repaints.
				cd.Color = txtTextSoloidColor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtTextSoloidColor.BackColor = cd.Color;
					labelTransparent1.BackColor = cd.Color;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnTextStartColor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtTextStartColor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtTextStartColor.BackColor = cd.Color;
					labelTransparent1.GradientColorOne = txtTextStartColor.BackColor;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnTextEndColor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtTextEndColor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtTextEndColor.BackColor = cd.Color;
					labelTransparent1.GradientColorTwo = txtTextEndColor.BackColor;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void cmbTextGradientMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Index 0 is Horizontal, 1 Vertical and 2 ForwardDiagonal; any other index,
				// including -1 when nothing is selected, falls to BackwardDiagonal.
				if (cmbTextGradientMode.SelectedIndex == 0)
				{
					labelTransparent1.GradientMode = LinearGradientMode.Horizontal;
				}
				else if (cmbTextGradientMode.SelectedIndex == 1)
				{
					labelTransparent1.GradientMode = LinearGradientMode.Vertical;
				}
				else if (cmbTextGradientMode.SelectedIndex == 2)
				{
					labelTransparent1.GradientMode = LinearGradientMode.ForwardDiagonal;
				}
				else
				{
					labelTransparent1.GradientMode = LinearGradientMode.BackwardDiagonal;
				}
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		private void btnTextForeColor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtTextForeColor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtTextForeColor.BackColor = cd.Color;
					labelTransparent1.ForeColor = cd.Color;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies the typed text into labelTransparent1 only while allow is set, so filling the box
		/// from code does not overwrite the label. The label is not resized here; shrink and wrap
		/// sizing happens in the font and mode handlers.
		/// </summary>
		private void txtTextWrite_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (labelTransparent1 != null && allow)
				{
					labelTransparent1.Text = txtTextWrite.Text;
					obj.Remove();
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void numericTextTranspancy_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The decimal value goes straight into TranspancyOpacity, so its range is whatever
				// numericTextTranspancy's minimum and maximum allow.
				labelTransparent1.TranspancyOpacity = numericTextTranspancy.Value;
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		private void numericTextRotate_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The up-down's decimal value is converted to double for RotationAngle.
				labelTransparent1.RotationAngle = (double)numericTextRotate.Value;
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		private void cmbTextBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Index 0 to 4 map to Solid, Dash, Dot, DashDot and DashDotDot; any other index,
				// -1 included, sets Custom.
				if (cmbTextBorderStyle.SelectedIndex == 0)
				{
					labelTransparent1.BorderStyles = DashStyle.Solid;
				}
				else if (cmbTextBorderStyle.SelectedIndex == 1)
				{
					labelTransparent1.BorderStyles = DashStyle.Dash;
				}
				else if (cmbTextBorderStyle.SelectedIndex == 2)
				{
					labelTransparent1.BorderStyles = DashStyle.Dot;
				}
				else if (cmbTextBorderStyle.SelectedIndex == 3)
				{
					labelTransparent1.BorderStyles = DashStyle.DashDot;
				}
				else if (cmbTextBorderStyle.SelectedIndex == 4)
				{
					labelTransparent1.BorderStyles = DashStyle.DashDotDot;
				}
				else
				{
					labelTransparent1.BorderStyles = DashStyle.Custom;
				}
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		private void btnTextBorderColor_Click(object sender, EventArgs e)
		{
			try
			{
				// Unlike the fill color buttons, this one refreshes even when the picker is
				// cancelled; the color changes only on OK.
				cd.Color = txtTextBorderColor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtTextBorderColor.BackColor = cd.Color;
					labelTransparent1.BorderColor = cd.Color;
				}
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		private void numericTextBorderWidth_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The decimal value is cast to int, which drops any fraction.
				labelTransparent1.BorderWidth = (int)numericTextBorderWidth.Value;
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The shapeFont fill mode handlers mirror the text background ones, with a third style
		/// (pattern) mode, and each resets the swatches of the other modes to white.
		/// </summary>
		private void rbtnFShapeSolidColor_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbtnFShapeSolidColor.Checked && allow)
				{
					panelFshapeSolidcolor.Enabled = true;
					panelFshapeStyle.Enabled = false;
					panelFshapeGradient.Enabled = false;
					shapeFont.SolidColor = true;
					shapeFont.Transparent = false;
					shapeFont.UseGradient = false;
					// A transparent shape color is shown as black in the swatch, while ShapeColor
					// itself is left as it is.
					if (shapeFont.ShapeColor != Color.Transparent)
					{
						txtFshapeSolidcolor.BackColor = shapeFont.ShapeColor;
					}
					else
					{
						txtFshapeSolidcolor.BackColor = Color.Black;
					}
					txtFshapeStartColor.BackColor = Color.White;
					txtFshapeEndColor.BackColor = Color.White;
					txtFshapeStyleBg.BackColor = Color.White;
					txtFshapePencolor.BackColor = Color.White;
					// allow is cleared while the fill style combo is emptied, so
					// cmbFshapeFillStyle_SelectedIndexChanged skips its body; with allow set, it
					// would read Items at index -1, which throws.
					allow = false;
					cmbFshapeFillStyle.SelectedIndex = -1;
					allow = true;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void rbtnFShapeGradient_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbtnFShapeGradient.Checked && allow)
				{
					panelFshapeSolidcolor.Enabled = false;
					panelFshapeStyle.Enabled = false;
					panelFshapeGradient.Enabled = true;
					shapeFont.SolidColor = false;
					shapeFont.Transparent = false;
					shapeFont.UseGradient = true;
					txtFshapeStartColor.BackColor = shapeFont.GradientColorOne;
					txtFshapeEndColor.BackColor = shapeFont.GradientColorTwo;
					txtFshapeSolidcolor.BackColor = Color.White;
					txtFshapeStyleBg.BackColor = Color.White;
					txtFshapePencolor.BackColor = Color.White;
					allow = false;
					cmbFshapeFillStyle.SelectedIndex = -1;
					allow = true;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void rbtnFShapeStyle_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (rbtnFShapeStyle.Checked && allow)
				{
					panelFshapeSolidcolor.Enabled = false;
					panelFshapeStyle.Enabled = true;
					panelFshapeGradient.Enabled = false;
					shapeFont.SolidColor = false;
					shapeFont.Transparent = true;
					shapeFont.UseGradient = false;
					// Style mode loads the stored pattern background, pen color and pattern index
					// from shapeFont. Setting SelectedIndex while allow is set runs the fill style
					// handler, which writes the index, the item text and both swatch colors back.
					// The swatches were filled just before, so the colors stay the same.
					txtFshapeStyleBg.BackColor = shapeFont.BackcolorStyle;
					txtFshapePencolor.BackColor = shapeFont.PenColor;
					cmbFshapeFillStyle.SelectedIndex = shapeFont.Count;
					txtFshapeSolidcolor.BackColor = Color.White;
					txtFshapeStartColor.BackColor = Color.White;
					txtFshapeEndColor.BackColor = Color.White;
					// A negative Count is clamped to 0 and the combo is set again, so a shape with
					// no stored pattern starts on the first style.
					if (shapeFont.Count < 0)
					{
						shapeFont.Count = 0;
					}
					cmbFshapeFillStyle.SelectedIndex = shapeFont.Count;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnFshapeSoloidcolor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtFshapeSolidcolor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtFshapeSolidcolor.BackColor = cd.Color;
					shapeFont.ShapeColor = cd.Color;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnFshapeStartColor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtFshapeStartColor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtFshapeStartColor.BackColor = cd.Color;
					shapeFont.GradientColorOne = cd.Color;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnFShapeEndColor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtFshapeEndColor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtFshapeEndColor.BackColor = cd.Color;
					shapeFont.GradientColorTwo = cd.Color;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same index mapping as the text gradient mode combo, applied to shapeFont.
		/// </summary>
		private void cmbFshapeGradientMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbFshapeGradientMode.SelectedIndex == 0)
				{
					shapeFont.GradientMode = LinearGradientMode.Horizontal;
				}
				else if (cmbFshapeGradientMode.SelectedIndex == 1)
				{
					shapeFont.GradientMode = LinearGradientMode.Vertical;
				}
				else if (cmbFshapeGradientMode.SelectedIndex == 2)
				{
					shapeFont.GradientMode = LinearGradientMode.ForwardDiagonal;
				}
				else
				{
					shapeFont.GradientMode = LinearGradientMode.BackwardDiagonal;
				}
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the chosen item's text as HashStyle and its index as Count, which rbtnFShapeStyle
		/// uses to restore the selection. The pen and background swatch colors are copied too, so
		/// picking a style applies the colors shown.
		/// </summary>
		private void cmbFshapeFillStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (allow)
				{
					shapeFont.HashStyle = cmbFshapeFillStyle.Items[cmbFshapeFillStyle.SelectedIndex].ToString();
					shapeFont.Count = cmbFshapeFillStyle.SelectedIndex;
					shapeFont.PenColor = txtFshapePencolor.BackColor;
					shapeFont.BackcolorStyle = txtFshapeStyleBg.BackColor;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnFshapePencolor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtFshapePencolor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtFshapePencolor.BackColor = cd.Color;
					shapeFont.PenColor = cd.Color;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		private void btnFshapeStylebg_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtFshapeStyleBg.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtFshapeStyleBg.BackColor = cd.Color;
					shapeFont.BackcolorStyle = cd.Color;
					panel2.Invalidate();
					panel3.Invalidate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same seeding rule as the text frame box, applied to shapeFont and the shape frame
		/// controls.
		/// </summary>
		private void chkFshapeShowFrame_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chkFshapeShowFrame.Checked)
				{
					panelFshapeFrame.Enabled = true;
					if (shapeFont.BorderWidth == 0)
					{
						shapeFont.BorderWidth = 1;
						cmbFshapeBorderstyle.SelectedIndex = 0;
						numericFshapeBorderwidth.Value = 1m;
					}
				}
				else
				{
					panelFshapeFrame.Enabled = false;
					shapeFont.BorderWidth = 0;
				}
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same index-to-DashStyle mapping as the text border style combo, with any other index
		/// setting Custom.
		/// </summary>
		private void cmbFshapeBorderstyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbFshapeBorderstyle.SelectedIndex == 0)
				{
					shapeFont.BorderStyles = DashStyle.Solid;
				}
				else if (cmbFshapeBorderstyle.SelectedIndex == 1)
				{
					shapeFont.BorderStyles = DashStyle.Dash;
				}
				else if (cmbFshapeBorderstyle.SelectedIndex == 2)
				{
					shapeFont.BorderStyles = DashStyle.Dot;
				}
				else if (cmbFshapeBorderstyle.SelectedIndex == 3)
				{
					shapeFont.BorderStyles = DashStyle.DashDot;
				}
				else if (cmbFshapeBorderstyle.SelectedIndex == 4)
				{
					shapeFont.BorderStyles = DashStyle.DashDotDot;
				}
				else
				{
					shapeFont.BorderStyles = DashStyle.Custom;
				}
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shadow color follows the border color pattern: the refresh runs even when the picker is
		/// cancelled, and the color changes only on OK.
		/// </summary>
		private void btnFshapeShadowcolor_Click(object sender, EventArgs e)
		{
			try
			{
				cd.Color = txtFshapeShadowcolor.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					txtFshapeShadowcolor.BackColor = cd.Color;
					shapeFont.ShadowColor = cd.Color;
				}
				obj.Remove();
				panel2.Invalidate();
				panel3.Invalidate();
			}
			catch
			{
			}
		}
	}
}
