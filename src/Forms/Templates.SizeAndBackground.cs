/*
 * Handles card size and background for the template editor, which works on two design panels,
 * panel2 and panel3. comboBox4 picks the layout: choices 0 and 1 resize both panels and scale
 * their child controls by percentage, and choice 2 opens the custom-size inputs.
 * comboBoxStanderdSize fills the two numeric inputs with preset dimensions and stores its index in
 * x, which the layout handler reads back. Thumbnail and colour clicks change the background of
 * whichever panel was clicked last, as recorded in panel2BackColorChange. Most handlers do nothing
 * while backgroundWorker1 is loading the stock template files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace RalsaLix.Forms
{
	public partial class Templates : Form
	{
		/// <summary>
		/// Runs only while the worker is idle. It closes this form first, then shows
		/// New_Card_Format as a modal dialog owned by MainForm.mainobj. Once that dialog returns,
		/// it disposes fd and this form. Any exception is swallowed, so a failure leaves the
		/// remaining steps undone with no message.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.backgroundWorker1.IsBusy)
				{
					New_Card_Format new_Card_Format = new New_Card_Format();
					base.Close();
					new_Card_Format.ShowDialog(MainForm.mainobj);
					this.fd.Dispose();
					base.Dispose();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs five rounds of collect, wait for pending finalizers, collect. The second Collect in
		/// each round frees objects whose finalizers have just finished. Errors are ignored.
		/// </summary>
		private void ReleaseMemory()
		{
			try
			{
				int num = 0;
				while (num < 5)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
					GC.Collect();
					num++;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Choices 0 and 1 run the same resize steps and differ in the target size. Inside the
		/// choice-0 branch the inner check is always true, so the target is 329x164. Inside the
		/// choice-1 branch it is always false, so the target is 190x273. The EnableUserProfile flag
		/// only decides whether LabelTransparent fonts are rescaled. Choice 2 changes no sizes; it
		/// only switches which controls are usable.
		/// </summary>
		private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.backgroundWorker1.IsBusy)
				{
					float num = 0f;
					if (this.comboBox4.SelectedIndex == 0)
					{
						if (this.EnableUserProfile)
						{
							// Clearing the preset and then restoring x raises
							// comboBoxStanderdSize_SelectedIndexChanged even when x was already
							// selected. That refills the numeric inputs for the new layout,
							// because that handler reads comboBox4. The -1 step matches no branch
							// there, so it changes nothing by itself.
							this.comboBoxStanderdSize.SelectedIndex = -1;
							this.comboBoxStanderdSize.SelectedIndex = this.x;
							// The panels stay hidden while their children are moved, so the moves
							// are not drawn one by one. They are shown again after the scaling.
							this.panel2.Visible = false;
							this.panel3.Visible = false;
							// The old size must be read before panel2.Size is assigned a few lines
							// down, because every percentage below is measured against it.
							int width = this.panel2.Width;
							int height = this.panel2.Height;
							float targetWidth = 414f;
							float targetHeight = 157f;
							if (this.comboBox4.SelectedIndex == 0)
							{
								targetWidth = 329f;
								targetHeight = 164f;
								this.panel2.Size = new Size(329, 164);
								this.panel2.Location = new Point(47, 17);
								this.panel3.Location = new Point(47, 203);
								this.panel3.Size = new Size(329, 164);
							}
							else
							{
								targetWidth = 190f;
								targetHeight = 273f;
								this.panel2.Location = new Point(15, 51);
								this.panel3.Location = new Point(219, 51);
							}
							float oldWidth = width;
							float oldHeight = height;
							// If the panel already has the target size, the children are left
							// alone. Example, going from 190x273 to 329x164: width changes by
							// (329-190)*100/190 ≈ 73.16% and height by (164-273)*100/273 ≈
							// -39.93%.
							if (targetWidth != oldWidth || targetHeight != oldHeight)
							{
								float widthChangePct = (targetWidth - oldWidth) * 100f / oldWidth;
								float heightChangePct = (targetHeight - oldHeight) * 100f / oldHeight;
								this.panel2.Height = Convert.ToInt32(targetHeight);
								this.panel2.Width = Convert.ToInt32(targetWidth);
								this.panel3.Height = Convert.ToInt32(targetHeight);
								this.panel3.Width = Convert.ToInt32(targetWidth);
								foreach (Control control in this.panel2.Controls)
								{
									try
									{
										// The check compares exact types, so only controls whose
										// type is exactly Label are skipped. Controls of derived
										// types are still scaled.
										if (control.GetType() != typeof(Label))
										{
											// Each coordinate grows by its own percentage, and the
											// int cast truncates toward zero. With the example
											// above, X=20 becomes 20+14=34 and Y=50 becomes
											// 50-19=31.
											control.Location = new Point(control.Location.X + (int)((float)control.Location.X * widthChangePct / 100f), control.Location.Y + (int)((float)control.Location.Y * heightChangePct / 100f));
											// Controls named "BARCODE" are moved but keep their
											// size.
											if (control.Name != "BARCODE")
											{
												control.Size = new Size(control.Width + (int)((float)control.Width * widthChangePct / 100f), control.Height + (int)((float)control.Height * heightChangePct / 100f));
											}
											if (control is OrientAbleTextControls.OrientedTextLabel)
											{
												// The font size becomes half of the smaller side,
												// using integer division. A 60x30 control gets
												// min(30, 15) = 15.
												control.Font = new Font(control.Font.FontFamily, (float)Math.Min(control.Width / 2, control.Height / 2), FontStyle.Regular);
											}
										}
									}
									catch
									{
									}
								}
								// Runs the same scaling for panel3 with the same percentages, so
								// both panels keep matching layouts. Each child has its own try
								// block, so one failing control does not stop the rest.
								foreach (Control control2 in this.panel3.Controls)
								{
									try
									{
										if (control2.GetType() != typeof(Label))
										{
											control2.Location = new Point(control2.Location.X + (int)((float)control2.Location.X * widthChangePct / 100f), control2.Location.Y + (int)((float)control2.Location.Y * heightChangePct / 100f));
											if (control2.Name != "BARCODE")
											{
												control2.Size = new Size(control2.Width + (int)((float)control2.Width * widthChangePct / 100f), control2.Height + (int)((float)control2.Height * heightChangePct / 100f));
											}
											if (control2 is OrientAbleTextControls.OrientedTextLabel)
											{
												control2.Font = new Font(control2.Font.FontFamily, (float)Math.Min(control2.Width / 2, control2.Height / 2), FontStyle.Regular);
											}
										}
									}
									catch
									{
									}
								}
								this.panel2.Invalidate();
								this.panel3.Invalidate();
							}
							this.panel2.Visible = true;
							this.panel3.Visible = true;
							// After any resize the current selection is cleared and the preset
							// combo is shown. The numeric inputs are locked, so only the preset
							// list can set the size in these layouts.
							this.SelectedControl = null;
							this.btnApply.Visible = false;
							this.comboBoxStanderdSize.Visible = true;
							this.lblStanderdSize.Visible = true;
							this.btnGetSizeFromPrinter.Visible = false;
							this.numericUpDown1.Enabled = false;
							this.numericUpDown2.Enabled = false;
						}
						else
						{
							this.comboBoxStanderdSize.SelectedIndex = -1;
							this.comboBoxStanderdSize.SelectedIndex = this.x;
							this.panel2.Visible = false;
							this.panel3.Visible = false;
							int width2 = this.panel2.Width;
							int height2 = this.panel2.Height;
							float targetWidth = 414f;
							float targetHeight = 157f;
							if (this.comboBox4.SelectedIndex == 0)
							{
								targetWidth = 329f;
								targetHeight = 164f;
								this.panel2.Size = new Size(329, 164);
								this.panel2.Location = new Point(47, 17);
								this.panel3.Location = new Point(47, 203);
								this.panel3.Size = new Size(329, 164);
							}
							else
							{
								targetWidth = 190f;
								targetHeight = 273f;
								this.panel2.Location = new Point(15, 51);
								this.panel3.Location = new Point(219, 51);
							}
							float oldWidth = width2;
							float oldHeight = height2;
							if (targetWidth != oldWidth || targetHeight != oldHeight)
							{
								float widthChangePct = (targetWidth - oldWidth) * 100f / oldWidth;
								float heightChangePct = (targetHeight - oldHeight) * 100f / oldHeight;
								this.panel2.Height = Convert.ToInt32(targetHeight);
								this.panel2.Width = Convert.ToInt32(targetWidth);
								this.panel3.Height = Convert.ToInt32(targetHeight);
								this.panel3.Width = Convert.ToInt32(targetWidth);
								foreach (Control control3 in this.panel2.Controls)
								{
									try
									{
										if (control3.GetType() != typeof(Label))
										{
											control3.Location = new Point(control3.Location.X + (int)((float)control3.Location.X * widthChangePct / 100f), control3.Location.Y + (int)((float)control3.Location.Y * heightChangePct / 100f));
											if (control3.Name != "BARCODE")
											{
												control3.Size = new Size(control3.Width + (int)((float)control3.Width * widthChangePct / 100f), control3.Height + (int)((float)control3.Height * heightChangePct / 100f));
											}
											if (control3 is OrientAbleTextControls.OrientedTextLabel)
											{
												control3.Font = new Font(control3.Font.FontFamily, (float)Math.Min(control3.Width / 2, control3.Height / 2), FontStyle.Regular);
											}
											// LabelTransparent fonts are rescaled only in this
											// branch, and not when template type 10 is chosen.
											if (control3 is LabelTransparent && this.cmbTemplateType.SelectedIndex != 10)
											{
												LabelTransparent labelTransparent = (LabelTransparent)control3;
												// The new size is (int)(targetWidth * size /
												// oldWidth) - 5, with a floor of 8. A size of 20
												// going from 190 to 329 wide gives 34 - 5 = 29.
												// Going from 329 to 190 it gives 11 - 5 = 6, which
												// the floor raises to 8.
												labelTransparent.Font = new Font(labelTransparent.Font.Name, (float)((int)((float)((int)targetWidth) * labelTransparent.Font.Size / oldWidth) - 5), labelTransparent.Font.Style);
												if (labelTransparent.Font.Size < 8f)
												{
													labelTransparent.Font = new Font(labelTransparent.Font.Name, 8f, labelTransparent.Font.Style);
												}
												// Font3 is given the same scaled font as Font.
												labelTransparent.Font3 = labelTransparent.Font;
												labelTransparent.Text = control3.Text;
											}
										}
									}
									catch
									{
									}
								}
								foreach (Control control4 in this.panel3.Controls)
								{
									try
									{
										if (control4.GetType() != typeof(Label))
										{
											control4.Location = new Point(control4.Location.X + (int)((float)control4.Location.X * widthChangePct / 100f), control4.Location.Y + (int)((float)control4.Location.Y * heightChangePct / 100f));
											if (control4.Name != "BARCODE")
											{
												control4.Size = new Size(control4.Width + (int)((float)control4.Width * widthChangePct / 100f), control4.Height + (int)((float)control4.Height * heightChangePct / 100f));
											}
											if (control4 is OrientAbleTextControls.OrientedTextLabel)
											{
												control4.Font = new Font(control4.Font.FontFamily, (float)Math.Min(control4.Width / 2, control4.Height / 2), FontStyle.Regular);
											}
											if (control4 is LabelTransparent && this.cmbTemplateType.SelectedIndex != 10)
											{
												LabelTransparent labelTransparent2 = (LabelTransparent)control4;
												// Here Convert.ToInt32 rounds to the nearest value,
												// while the panel2 loop truncates. With the same
												// example this gives 35 - 5 = 30 instead of 29.
												labelTransparent2.Font = new Font(labelTransparent2.Font.Name, (float)(Convert.ToInt32((float)((int)targetWidth) * labelTransparent2.Font.Size / oldWidth) - 5), labelTransparent2.Font.Style);
												if (labelTransparent2.Font.Size < 8f)
												{
													labelTransparent2.Font = new Font(labelTransparent2.Font.Name, 8f, labelTransparent2.Font.Style);
												}
												labelTransparent2.Font3 = labelTransparent2.Font;
												labelTransparent2.Text = control4.Text;
											}
										}
									}
									catch
									{
									}
								}
								this.panel2.Invalidate();
								this.panel3.Invalidate();
							}
							this.panel2.Visible = true;
							this.panel3.Visible = true;
							this.SelectedControl = null;
							this.btnApply.Visible = false;
							this.comboBoxStanderdSize.Visible = true;
							this.lblStanderdSize.Visible = true;
							this.btnGetSizeFromPrinter.Visible = false;
							this.numericUpDown1.Enabled = false;
							this.numericUpDown2.Enabled = false;
						}
					}
					else if (this.comboBox4.SelectedIndex == 1)
					{
						this.comboBoxStanderdSize.SelectedIndex = -1;
						this.comboBoxStanderdSize.SelectedIndex = this.x;
						this.panel2.Visible = false;
						this.panel3.Visible = false;
						int width3 = this.panel2.Width;
						int height3 = this.panel2.Height;
						float targetWidth = 414f;
						float targetHeight = 157f;
						// In this branch comboBox4 is 1, so the else path always runs. That moves
						// the panels side by side with a target of 190x273.
						if (this.comboBox4.SelectedIndex == 0)
						{
							targetWidth = 329f;
							targetHeight = 164f;
							this.panel2.Size = new Size(329, 164);
							this.panel2.Location = new Point(47, 17);
							this.panel3.Location = new Point(47, 203);
							this.panel3.Size = new Size(329, 164);
						}
						else
						{
							targetWidth = 190f;
							targetHeight = 273f;
							this.panel2.Location = new Point(15, 51);
							this.panel3.Location = new Point(219, 51);
						}
						float oldWidth = width3;
						float oldHeight = height3;
						if (targetWidth != oldWidth || targetHeight != oldHeight)
						{
							float widthChangePct = (targetWidth - oldWidth) * 100f / oldWidth;
							float heightChangePct = (targetHeight - oldHeight) * 100f / oldHeight;
							this.panel2.Height = Convert.ToInt32(targetHeight);
							this.panel2.Width = Convert.ToInt32(targetWidth);
							this.panel3.Height = Convert.ToInt32(targetHeight);
							this.panel3.Width = Convert.ToInt32(targetWidth);
							foreach (Control control5 in this.panel2.Controls)
							{
								try
								{
									if (control5.GetType() != typeof(Label))
									{
										control5.Location = new Point(control5.Location.X + (int)((float)control5.Location.X * widthChangePct / 100f), control5.Location.Y + (int)((float)control5.Location.Y * heightChangePct / 100f));
										if (control5.Name != "BARCODE")
										{
											control5.Size = new Size(control5.Width + (int)((float)control5.Width * widthChangePct / 100f), control5.Height + (int)((float)control5.Height * heightChangePct / 100f));
										}
										if (control5 is OrientAbleTextControls.OrientedTextLabel)
										{
											control5.Font = new Font(control5.Font.FontFamily, (float)Math.Min(control5.Width / 2, control5.Height / 2), FontStyle.Regular);
										}
										if (control5 is LabelTransparent && this.cmbTemplateType.SelectedIndex != 10)
										{
											LabelTransparent labelTransparent3 = (LabelTransparent)control5;
											// In this layout the font grows by the width
											// percentage, with a floor of 8. A size of 20 going
											// from 329 to 190 wide changes by -42.25%: 20 +
											// (int)(-8.45) gives 12.
											labelTransparent3.Font = new Font(labelTransparent3.Font.Name, labelTransparent3.Font.Size + (int)(labelTransparent3.Font.Size * widthChangePct / 100f), labelTransparent3.Font.Style);
											if (labelTransparent3.Font.Size < 8f)
											{
												labelTransparent3.Font = new Font(labelTransparent3.Font.Name, 8f, labelTransparent3.Font.Style);
											}
											labelTransparent3.Font3 = labelTransparent3.Font;
											labelTransparent3.Text = control5.Text;
										}
									}
								}
								catch
								{
								}
							}
							foreach (Control control6 in this.panel3.Controls)
							{
								try
								{
									if (control6.GetType() != typeof(Label))
									{
										control6.Location = new Point(control6.Location.X + (int)((float)control6.Location.X * widthChangePct / 100f), control6.Location.Y + (int)((float)control6.Location.Y * heightChangePct / 100f));
										if (control6.Name != "BARCODE")
										{
											control6.Size = new Size(control6.Width + (int)((float)control6.Width * widthChangePct / 100f), control6.Height + (int)((float)control6.Height * heightChangePct / 100f));
										}
										if (control6 is OrientAbleTextControls.OrientedTextLabel)
										{
											control6.Font = new Font(control6.Font.FontFamily, (float)Math.Min(control6.Width / 2, control6.Height / 2), FontStyle.Regular);
										}
										if (control6 is LabelTransparent && this.cmbTemplateType.SelectedIndex != 10)
										{
											LabelTransparent labelTransparent4 = (LabelTransparent)control6;
											labelTransparent4.Font = new Font(labelTransparent4.Font.Name, labelTransparent4.Font.Size + (int)(labelTransparent4.Font.Size * widthChangePct / 100f), labelTransparent4.Font.Style);
											if (labelTransparent4.Font.Size < 8f)
											{
												labelTransparent4.Font = new Font(labelTransparent4.Font.Name, 8f, labelTransparent4.Font.Style);
											}
											labelTransparent4.Font3 = labelTransparent4.Font;
											labelTransparent4.Text = control6.Text;
										}
									}
								}
								catch
								{
								}
							}
							this.panel2.Invalidate();
							this.panel3.Invalidate();
						}
						this.panel2.Visible = true;
						this.panel3.Visible = true;
						this.SelectedControl = null;
						this.btnApply.Visible = false;
						this.comboBoxStanderdSize.Visible = true;
						this.lblStanderdSize.Visible = true;
						this.btnGetSizeFromPrinter.Visible = false;
						this.numericUpDown1.Enabled = false;
						this.numericUpDown2.Enabled = false;
					}
					// The custom-size layout shows Apply and the printer-size button and unlocks
					// both numeric inputs. The panels are not resized until the user acts.
					if (this.comboBox4.SelectedIndex == 2)
					{
						this.btnApply.Visible = true;
						this.comboBoxStanderdSize.Visible = false;
						this.lblStanderdSize.Visible = false;
						this.btnGetSizeFromPrinter.Visible = true;
						this.numericUpDown1.Enabled = true;
						this.numericUpDown2.Enabled = true;
					}
					// The loop casts every child of flowLayoutpicbox to ShapeControl, so that
					// panel must hold only ShapeControl items. Any other child throws, and the
					// outer catch is reached before obj.Remove runs.
					foreach (ShapeControl.ShapeControl shapeControl in this.flowLayoutpicbox.Controls)
					{
						shapeControl.BorderWidth = 0;
					}
					this.obj.Remove();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Maps each preset index to a width and height pair. Layout 0 puts the first value in
		/// numericUpDown1, and layout 1 swaps the pair into numericUpDown2. For example, preset 0
		/// gives 85.6 and 53.98, or 53.98 and 85.6 when swapped. Several indexes share one pair;
		/// for example, 2 and 3 both give 89 and 51. For -1, an unlisted index or layout 2, nothing
		/// changes and x keeps its old value. A Value outside an input's Minimum or Maximum throws,
		/// and that exception is swallowed.
		/// </summary>
		private void comboBoxStanderdSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.backgroundWorker1.IsBusy)
				{
					if (this.comboBox4.SelectedIndex == 0)
					{
						if (this.comboBoxStanderdSize.SelectedIndex == 0)
						{
							this.numericUpDown1.Value = 85.6m;
							this.numericUpDown2.Value = 53.98m;
							// x remembers the last preset that was applied, so the layout handler
							// can select it again after a layout switch.
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 1)
						{
							this.numericUpDown1.Value = 74m;
							this.numericUpDown2.Value = 52m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 2 || this.comboBoxStanderdSize.SelectedIndex == 3)
						{
							this.numericUpDown1.Value = 89m;
							this.numericUpDown2.Value = 51m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 4)
						{
							this.numericUpDown1.Value = 90m;
							this.numericUpDown2.Value = 54m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 8 || this.comboBoxStanderdSize.SelectedIndex == 12 || this.comboBoxStanderdSize.SelectedIndex == 5)
						{
							this.numericUpDown1.Value = 90m;
							this.numericUpDown2.Value = 50m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 11)
						{
							this.numericUpDown1.Value = 90m;
							this.numericUpDown2.Value = 55m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 13 || this.comboBoxStanderdSize.SelectedIndex == 14 || this.comboBoxStanderdSize.SelectedIndex == 15 || this.comboBoxStanderdSize.SelectedIndex == 10 || this.comboBoxStanderdSize.SelectedIndex == 9 || this.comboBoxStanderdSize.SelectedIndex == 6 || this.comboBoxStanderdSize.SelectedIndex == 7)
						{
							this.numericUpDown1.Value = 85m;
							this.numericUpDown2.Value = 55m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 16)
						{
							this.numericUpDown1.Value = 91m;
							this.numericUpDown2.Value = 55m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
					}
					if (this.comboBox4.SelectedIndex == 1)
					{
						if (this.comboBoxStanderdSize.SelectedIndex == 0)
						{
							this.numericUpDown2.Value = 85.6m;
							this.numericUpDown1.Value = 53.98m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 1)
						{
							this.numericUpDown2.Value = 74m;
							this.numericUpDown1.Value = 52m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 2 || this.comboBoxStanderdSize.SelectedIndex == 3)
						{
							this.numericUpDown2.Value = 89m;
							this.numericUpDown1.Value = 51m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 4)
						{
							this.numericUpDown2.Value = 90m;
							this.numericUpDown1.Value = 54m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 8 || this.comboBoxStanderdSize.SelectedIndex == 12 || this.comboBoxStanderdSize.SelectedIndex == 5)
						{
							this.numericUpDown2.Value = 90m;
							this.numericUpDown1.Value = 50m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 11)
						{
							this.numericUpDown2.Value = 90m;
							this.numericUpDown1.Value = 55m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 13 || this.comboBoxStanderdSize.SelectedIndex == 14 || this.comboBoxStanderdSize.SelectedIndex == 15 || this.comboBoxStanderdSize.SelectedIndex == 10 || this.comboBoxStanderdSize.SelectedIndex == 9 || this.comboBoxStanderdSize.SelectedIndex == 6 || this.comboBoxStanderdSize.SelectedIndex == 7)
						{
							this.numericUpDown2.Value = 85m;
							this.numericUpDown1.Value = 55m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
						else if (this.comboBoxStanderdSize.SelectedIndex == 16)
						{
							this.numericUpDown2.Value = 91m;
							this.numericUpDown1.Value = 55m;
							this.x = this.comboBoxStanderdSize.SelectedIndex;
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Moves focus to the list panel of the tab now shown. On tab 1 it also clears the borders
		/// of all thumbnails. This handler does not check the worker.
		/// </summary>
		private void tabControlTemplateBg_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tabControlTemplateBg.SelectedIndex == 2)
			{
				this.flowLayoutSoidColor.Focus();
			}
			if (this.tabControlTemplateBg.SelectedIndex == 1)
			{
				foreach (ShapeControl.ShapeControl shapeControl in this.flowLayoutpicbox.Controls)
				{
					shapeControl.BorderWidth = 0;
				}
				this.flowLayoutpicbox.Focus();
			}
			if (this.tabControlTemplateBg.SelectedIndex == 0)
			{
				this.flowLayoutPanel1.Focus();
			}
		}

		/// <summary>
		/// Splits Filter on '|' and runs Directory.GetFiles once per part, joining the results in
		/// pattern order. For example, "*.jpg|*.png" lists all jpg files and then all png files. A
		/// file that matches two patterns is listed twice. A missing folder throws to the caller.
		/// </summary>
		public string[] getFiles(string SourceFolder, string Filter, SearchOption searchOption)
		{
			ArrayList arrayList = new ArrayList();
			string[] array = Filter.Split(new char[]
			{
				'|'
			});
			string[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				string searchPattern = array2[i];
				arrayList.AddRange(Directory.GetFiles(SourceFolder, searchPattern, searchOption));
			}
			return (string[])arrayList.ToArray(typeof(string));
		}

		/// <summary>
		/// Reloads the stock template for the current type. File names are 1-based, so countIndex 4
		/// loads "5.bzm". Types below 7, or type 10, use the Alltypes folder only when
		/// flowLayoutPanel1Visible is set, and then return. Types 7 to 9, and type 10 when the flag
		/// is clear, use the miscellaneous folder with countIndex2. Types 0 to 6 with the flag
		/// clear load nothing.
		/// </summary>
		private void DefaultBackgroundPanel()
		{
			if (this.cmbTemplateType.SelectedIndex < 7 || this.cmbTemplateType.SelectedIndex == 10)
			{
				if (this.flowLayoutPanel1Visible)
				{
					string text = Application.StartupPath + "\\Images\\Type2\\Template\\Alltypes\\" + (Convert.ToInt32(this.countIndex) + 1) + ".bzm";
					this.OpenFile2(text, Convert.ToInt32(this.countIndex));
					return;
				}
			}
			if ((this.cmbTemplateType.SelectedIndex > 6 && this.cmbTemplateType.SelectedIndex < 10) || this.cmbTemplateType.SelectedIndex == 10)
			{
				string text2 = Application.StartupPath + "\\Images\\Type2\\Template\\miscellaneous\\" + (Convert.ToInt32(this.countIndex2) + 1) + ".bzm";
				this.OpenFile2(text2, Convert.ToInt32(this.countIndex2));
			}
		}

		/// <summary>
		/// The sender must be a ShapeControl thumbnail. It gets a border of 2, and every thumbnail
		/// with a different Name gets 0, so thumbnails sharing a name all keep their borders. The
		/// panel chosen by panel2BackColorChange then has all image adjustments reset. Thumbnail
		/// "0" reloads the stock template through DefaultBackgroundPanel. Any other thumbnail
		/// copies its Image to the panel and turns on SelectImage.
		/// </summary>
		private void picboxBg_Click(object sender, EventArgs e)
		{
			if (!this.backgroundWorker1.IsBusy)
			{
				this.flowLayoutpicbox.Focus();
				this.obj.Remove();
				ShapeControl.ShapeControl shapeControl = (ShapeControl.ShapeControl)sender;
				shapeControl.BorderWidth = 2;
				string name = shapeControl.Name;
				foreach (ShapeControl.ShapeControl shapeControl2 in this.flowLayoutpicbox.Controls)
				{
					if (shapeControl2.Name != name)
					{
						shapeControl2.BorderWidth = 0;
					}
				}
				if (this.panel2BackColorChange)
				{
					this.panel2.BackgroundImageLayout = ImageLayout.Tile;
					this.panel2.Brightness = 0;
					this.panel2.Contrast = 0;
					this.panel2.Hue = 0;
					this.panel2.GrayScale = false;
					this.panel2.InvertColor = false;
					this.panel2.FlipImageHorizontal = false;
					this.panel2.FlipImageVertical = false;
					this.panel2.PathImage = "Default";
					this.panel2.SolidColor = false;
					this.panel2.UseGradient = false;
					this.panel2.SelectImage = false;
					this.panel2.Style = false;
					if (shapeControl.Name != "0")
					{
						this.panel2.Image = shapeControl.Image;
						this.panel2.SelectImage = true;
					}
					else
					{
						this.DefaultBackgroundPanel();
					}
				}
				else
				{
					this.panel3.BackgroundImageLayout = ImageLayout.Tile;
					this.panel3.Brightness = 0;
					this.panel3.Contrast = 0;
					this.panel3.Hue = 0;
					this.panel3.GrayScale = false;
					this.panel3.InvertColor = false;
					this.panel3.FlipImageHorizontal = false;
					this.panel3.FlipImageVertical = false;
					this.panel3.PathImage = "Default";
					this.panel3.SolidColor = false;
					this.panel3.UseGradient = false;
					this.panel3.SelectImage = false;
					this.panel3.Style = false;
					if (shapeControl.Name != "0")
					{
						this.panel3.Image = shapeControl.Image;
						this.panel3.SelectImage = true;
					}
					else
					{
						this.DefaultBackgroundPanel();
					}
				}
				this.panel2.Invalidate();
				this.panel3.Invalidate();
			}
		}

		/// <summary>
		/// The colour is the BackColor of the clicked swatch. If a control is selected and it is
		/// not a ShapeControl2, the colour goes to that control according to its type: fill, line,
		/// shape or text colour. Types not listed are ignored. With no selection, or with a
		/// ShapeControl2 selected, the colour becomes the solid background of the last clicked
		/// panel. The panel's image is cleared first and its adjustments are reset.
		/// </summary>
		private void btnSolidColor_Click(object sender, EventArgs e)
		{
			if (!this.backgroundWorker1.IsBusy)
			{
				this.flowLayoutSoidColor.Focus();
				Control control = (Control)sender;
				if (this.SelectedControl != null && this.SelectedControl.GetType() != typeof(ShapeControl2.ShapeControl2))
				{
					if (this.SelectedControl is RalsaLix.CustomControls.CustomControl)
					{
						RalsaLix.CustomControls.CustomControl customControl = (RalsaLix.CustomControls.CustomControl)this.SelectedControl;
						customControl.Style = false;
						customControl.UseGradient = false;
						customControl.SolidColor = true;
						customControl.FillColor = control.BackColor;
					}
					else if (this.SelectedControl is LineControl)
					{
						LineControl lineControl = (LineControl)this.SelectedControl;
						lineControl.LineColor = control.BackColor;
					}
					else if (this.SelectedControl is OrientAbleTextControls.OrientedTextLabel)
					{
						OrientAbleTextControls.OrientedTextLabel orientedTextLabel = (OrientAbleTextControls.OrientedTextLabel)this.SelectedControl;
						orientedTextLabel.Transparent = false;
						orientedTextLabel.UseGradient = false;
						orientedTextLabel.SolidColor = true;
						orientedTextLabel.ShapeColor = control.BackColor;
					}
					else if (this.SelectedControl is LabelTransparent)
					{
						LabelTransparent labelTransparent = (LabelTransparent)this.SelectedControl;
						labelTransparent.ForeColor = control.BackColor;
					}
				}
				else if (this.panel2BackColorChange)
				{
					this.panel2.Image = null;
					this.panel2.Brightness = 0;
					this.panel2.Contrast = 0;
					this.panel2.Hue = 0;
					this.panel2.GrayScale = false;
					this.panel2.InvertColor = false;
					this.panel2.FlipImageHorizontal = false;
					this.panel2.FlipImageVertical = false;
					this.panel2.PathImage = "Default";
					this.panel2.SolidColor = true;
					this.panel2.UseGradient = false;
					this.panel2.SelectImage = false;
					this.panel2.Style = false;
					this.panel2.SelectColor = control.BackColor;
				}
				else
				{
					this.panel3.Image = null;
					this.panel3.Brightness = 0;
					this.panel3.Contrast = 0;
					this.panel3.Hue = 0;
					this.panel3.GrayScale = false;
					this.panel3.InvertColor = false;
					this.panel3.FlipImageHorizontal = false;
					this.panel3.FlipImageVertical = false;
					this.panel3.PathImage = "Default";
					this.panel3.SolidColor = true;
					this.panel3.UseGradient = false;
					this.panel3.SelectImage = false;
					this.panel3.Style = false;
					this.panel3.SelectColor = control.BackColor;
				}
				this.panel2.Invalidate();
				this.panel3.Invalidate();
			}
		}

		/// <summary>
		/// Clicking a panel clears the selection and makes panel2 the target of later thumbnail and
		/// colour clicks.
		/// </summary>
		private void panel2_Click(object sender, EventArgs e)
		{
			this.obj.Remove();
			this.SelectedControl = null;
			this.panel2BackColorChange = true;
			this.panel2.Focus();
		}

		/// <summary>
		/// Clicking panel3 does the same, but makes panel3 the target instead.
		/// </summary>
		private void panel3_Click(object sender, EventArgs e)
		{
			this.obj.Remove();
			this.SelectedControl = null;
			this.panel2BackColorChange = false;
			this.panel3.Focus();
		}

		/// <summary>
		/// Runs on the worker thread and loads 30 Alltypes templates, then 27 miscellaneous ones.
		/// Each is passed to OpenFile with a zero-based index, while the file names are 1-based.
		/// The allow and resizePanel flags are set for the length of the load, and loadtemp is
		/// cleared between the two folders. These are plain fields that UI-thread handlers may read
		/// while the load runs.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			this.resizePanel = false;
			this.allow = true;
			string path = "";
			for (int i = 0; i < 30; i++)
			{
				path = Application.StartupPath + "\\Images\\Type2\\Template\\Alltypes\\" + (i + 1) + ".bzm";
				this.OpenFile(path, i);
			}
			this.loadtemp = false;
			for (int j = 0; j < 27; j++)
			{
				path = Application.StartupPath + "\\Images\\Type2\\Template\\miscellaneous\\" + (j + 1) + ".bzm";
				this.OpenFile(path, j);
			}
			this.allow = false;
			this.resizePanel = true;
		}
	}
}
