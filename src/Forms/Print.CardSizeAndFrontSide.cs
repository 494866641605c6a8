/*
 * Event handlers of the print form that keep its size, margin and side-selection fields in step
 * with the two design panels. A change of comboxCardSize rescales the card size from panel2, the
 * stored paper size and the four stored margins by one factor per index and writes them into text
 * boxes. The card-size text boxes then trim themselves to two decimals in their TextChanged
 * handlers. Toggling the front/back checks picks which of panel2 and panel3 are scanned for
 * data-bound controls, shows the largest dataset row count (capped at 10000) in textBox2, then
 * calls UpdateFitToWindow and recomputes MaximumCellValue2 through CellValuePerPage2.
 */
using System;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	public partial class Print : Form
	{
		/// <summary>
		/// Rewrites every size and margin text box for the chosen index; indexes outside 0 to 4
		/// leave the boxes untouched, and any exception is swallowed so the boxes may be left
		/// partly updated.
		/// </summary>
		private void comboxCardSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Index 0 shows the card and paper values exactly as stored, while every index,
				// this one included, first multiplies the margin fields by 0.254 before applying
				// its own factor.
				if (this.comboxCardSize.SelectedIndex == 0)
				{
					decimal lbl_cardHeightInCM = this.panel2.CardHeight;
					decimal lbl_cardWidthInCM = this.panel2.CardWidth;
					this.txtCardHeight.Text = lbl_cardHeightInCM.ToString();
					this.txtCardWidth.Text = lbl_cardWidthInCM.ToString();
					// In landscape the stored paper width goes into the height box and the stored
					// height into the width box; every branch below repeats this swap.
					if (this.currentSetting.Landscape)
					{
						this.txtHelght1.Text = this.paperwidth.ToString();
						this.txtWidth1.Text = this.paperheight.ToString();
					}
					else
					{
						this.txtHelght1.Text = this.paperheight.ToString();
						this.txtWidth1.Text = this.paperwidth.ToString();
					}
					// Worked example: a top field of 100 gives 100 × 0.254 = 25.4 here, and under
					// index 1 it becomes 25.4 × 3.779527559 ≈ 96.
					this.txtTop.Text = Convert.ToString(this.top * 0.254);
					this.txtLeft.Text = Convert.ToString(this.left * 0.254);
					this.txtBottom.Text = Convert.ToString(this.bottom * 0.254);
					this.txtRight.Text = Convert.ToString(this.right * 0.254);
				}
				else if (this.comboxCardSize.SelectedIndex == 1)
				{
					decimal lbl_cmIn = this.panel2.CardHeight;
					decimal lbl_cmIn1 = this.panel2.CardWidth;
					// Worked example: a card height of 5 becomes 5 × 3.779527559 = 18.897637795.
					// Writing that text fires txtCardHeight_TextChanged, which cuts it to "18.89".
					double lbl_cmIn2 = (double)lbl_cmIn * 3.779527559;
					double lbl_cmIn3 = (double)lbl_cmIn1 * 3.779527559;
					this.txtCardHeight.Text = lbl_cmIn2.ToString();
					this.txtCardWidth.Text = lbl_cmIn3.ToString();
					if (this.currentSetting.Landscape)
					{
						this.txtWidth1.Text = Convert.ToString(this.paperheight * 3.779527559);
						this.txtHelght1.Text = Convert.ToString(this.paperwidth * 3.779527559);
					}
					else
					{
						this.txtHelght1.Text = Convert.ToString(this.paperheight * 3.779527559);
						this.txtWidth1.Text = Convert.ToString(this.paperwidth * 3.779527559);
					}
					this.txtTop.Text = Convert.ToString(this.top * 0.254 * 3.779527559);
					this.txtLeft.Text = Convert.ToString(this.left * 0.254 * 3.779527559);
					this.txtBottom.Text = Convert.ToString(this.bottom * 0.254 * 3.779527559);
					this.txtRight.Text = Convert.ToString(this.right * 0.254 * 3.779527559);
				}
				else if (this.comboxCardSize.SelectedIndex == 2)
				{
					decimal lbl_cmIn4 = this.panel2.CardHeight;
					decimal lbl_cmIn5 = this.panel2.CardWidth;
					// Indexes 2 to 4 cast the card size to float before formatting, so those boxes
					// show float precision, while the paper and margin values are formatted from
					// the unrounded products.
					float lbl_cmIn6 = (float)((double)lbl_cmIn4 * 0.0393701);
					// Worked example: a card height of 5 gives (float)(5 × 0.0393701) = 0.1968505,
					// which the TextChanged handler then trims to "0.19".
					this.txtCardHeight.Text = lbl_cmIn6.ToString();
					float lbl_cmIn7 = (float)((double)lbl_cmIn5 * 0.0393701);
					this.txtCardWidth.Text = lbl_cmIn7.ToString();
					if (this.currentSetting.Landscape)
					{
						this.txtWidth1.Text = Convert.ToString(this.paperheight * 0.0393701);
						this.txtHelght1.Text = Convert.ToString(this.paperwidth * 0.0393701);
					}
					else
					{
						this.txtHelght1.Text = Convert.ToString(this.paperheight * 0.0393701);
						this.txtWidth1.Text = Convert.ToString(this.paperwidth * 0.0393701);
					}
					this.txtTop.Text = Convert.ToString(this.top * 0.254 * 0.0393701);
					this.txtLeft.Text = Convert.ToString(this.left * 0.254 * 0.0393701);
					this.txtBottom.Text = Convert.ToString(this.bottom * 0.254 * 0.0393701);
					this.txtRight.Text = Convert.ToString(this.right * 0.254 * 0.0393701);
				}
				else if (this.comboxCardSize.SelectedIndex == 3)
				{
					decimal lbl_cmIn8 = this.panel2.CardHeight;
					decimal lbl_cmIn9 = this.panel2.CardWidth;
					// Index 3 scales by 0.1, so a card height of 85 shows as 8.5.
					float lbl_cmIn10 = (float)((double)lbl_cmIn8 * 0.1);
					this.txtCardHeight.Text = lbl_cmIn10.ToString();
					float lbl_cmIn11 = (float)((double)lbl_cmIn9 * 0.1);
					this.txtCardWidth.Text = lbl_cmIn11.ToString();
					if (this.currentSetting.Landscape)
					{
						this.txtWidth1.Text = Convert.ToString(this.paperheight * 0.1);
						this.txtHelght1.Text = Convert.ToString(this.paperwidth * 0.1);
					}
					else
					{
						this.txtHelght1.Text = Convert.ToString(this.paperheight * 0.1);
						this.txtWidth1.Text = Convert.ToString(this.paperwidth * 0.1);
					}
					this.txtTop.Text = Convert.ToString(this.top * 0.254 * 0.1);
					this.txtLeft.Text = Convert.ToString(this.left * 0.254 * 0.1);
					this.txtBottom.Text = Convert.ToString(this.bottom * 0.254 * 0.1);
					this.txtRight.Text = Convert.ToString(this.right * 0.254 * 0.1);
				}
				else if (this.comboxCardSize.SelectedIndex == 4)
				{
					decimal lbl_cmIn12 = this.panel2.CardHeight;
					decimal lbl_cmIn13 = this.panel2.CardWidth;
					// Index 4 scales by 2.834645669, so a card height of 10 becomes 28.34645669
					// and is trimmed to "28.34".
					float lbl_cmIn14 = (float)((double)lbl_cmIn12 * 2.834645669);
					this.txtCardHeight.Text = lbl_cmIn14.ToString();
					float lbl_cmIn15 = (float)((double)lbl_cmIn13 * 2.834645669);
					this.txtCardWidth.Text = lbl_cmIn15.ToString();
					if (this.currentSetting.Landscape)
					{
						this.txtWidth1.Text = Convert.ToString(this.paperheight * 2.834645669);
						this.txtHelght1.Text = Convert.ToString(this.paperwidth * 2.834645669);
					}
					else
					{
						this.txtHelght1.Text = Convert.ToString(this.paperheight * 2.834645669);
						this.txtWidth1.Text = Convert.ToString(this.paperwidth * 2.834645669);
					}
					this.txtTop.Text = Convert.ToString(this.top * 0.254 * 2.834645669);
					this.txtLeft.Text = Convert.ToString(this.left * 0.254 * 2.834645669);
					this.txtBottom.Text = Convert.ToString(this.bottom * 0.254 * 2.834645669);
					this.txtRight.Text = Convert.ToString(this.right * 0.254 * 2.834645669);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Keeps at most two digits after the first '.' by cutting, not rounding. "1.239" becomes
		/// "1.23", and "1.2345.6" becomes "1.23" because only the first two split parts are kept. A
		/// separator other than '.' is never trimmed.
		/// </summary>
		private void txtCardWidth_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string FloatValue = this.txtCardWidth.Text.Trim();
				string[] Arr = FloatValue.Split(new char[] { '.' });
				if (Arr.Length > 1)
				{
					string LastChar = Arr[1];
					if (LastChar.Length > 2)
					{
						// Assigning Text raises this handler again; the second pass finds two
						// digits or fewer and stops, so the recursion ends after one extra call.
						this.txtCardWidth.Text = Arr[0] + "." + LastChar.Substring(0, 2);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same two-decimal cut as the width box, applied to the card height text.
		/// </summary>
		private void txtCardHeight_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string FloatValue = this.txtCardHeight.Text.Trim();
				string[] Arr = FloatValue.Split(new char[] { '.' });
				if (Arr.Length > 1)
				{
					string LastChar = Arr[1];
					if (LastChar.Length > 2)
					{
						this.txtCardHeight.Text = Arr[0] + "." + LastChar.Substring(0, 2);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Scales the value read from numeriHorizontal by 3.779527559 into horizontalmargin, then
		/// recomputes MaximumCellValue2 with CellValuePerPage2.
		/// </summary>
		private void numeriHorizontal2_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Worked example: a value of 2 stores 2 × 3.779527559 = 7.559055118.
				this.horizontalmargin = (double)this.numeriHorizontal.Value * 3.779527559;
				this.MaximumCellValue2 = this.CellValuePerPage2();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Repeats the ValueChanged work on key release, so editing the box with the keyboard also
		/// refreshes horizontalmargin and MaximumCellValue2.
		/// </summary>
		private void numeriHorizontal2_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				this.horizontalmargin = (double)this.numeriHorizontal.Value * 3.779527559;
				this.MaximumCellValue2 = this.CellValuePerPage2();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Keeps at least one side selected and enables the cell margin only when both sides are
		/// on. It then sets textBox2 to the largest row count among the datasets bound to controls
		/// on the selected side panels, clamped to 1..10000.
		/// </summary>
		private void checkFrontSide_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Unchecking front while back is off forces back on. After this guard at least one
				// side is checked, so exactly one of the three side blocks below runs.
				if (!this.checkFrontSide.Checked && !this.checkBackSide.Checked)
				{
					this.checkBackSide.Checked = true;
				}

				// Cell margin only applies when both sides print; otherwise the control is
				// disabled and both the numeric box and the CellMargin field are reset to 0.
				if (this.checkBackSide.Checked && this.checkFrontSide.Checked)
				{
					this.panelCellMargin.Enabled = true;
				}
				else
				{
					this.panelCellMargin.Enabled = false;
					this.numericCellMargin.Value = new decimal(0);
					this.CellMargin = 0.0;
				}

				// The count starts at 1, so a panel with no bound controls, or whose dataset files
				// are not found, still reports one record.
				this.fileCounterDataSet = 1;
				string LogPath1 = Application.StartupPath + "\\DataSet\\";
				// Refills comboBox2 with the files in the DataSet folder under the application
				// directory. The combo is then used as a lookup: a control's dataset name counts
				// only if it matches one of these file names.
				string[] fileNames = GetFileNames(LogPath1, "*");
				this.comboBox2.DataSource = fileNames;
				this.comboBox2.SelectedIndex = -1;
				if (this.checkBackSide.Checked && this.checkFrontSide.Checked)
				{
					foreach (Control control in this.panel2.Controls)
					{
						// A per-control try means a file that fails to load only skips that
						// control and does not abort the scan of the rest of the panel.
						try
						{
							if (control is LabelTransparent)
							{
								LabelTransparent label = new LabelTransparent();
								label = (LabelTransparent)control;
								// Only controls whose Datasource equals 1 are considered. The
								// selection is reset to -1 first, so only a name found in the list
								// gives an index above -1, and a miss cannot reuse the previous
								// control's selection.
								if (label.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = label.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										// BuildDataSet is called with a space and a comma as its
										// two separator arguments; only the row count of the first
										// table is used, and the larger count wins.
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										// Worked example: controls bound to files with 40 and 250
										// rows leave fileCounterDataSet at 250.
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
							if (control is ShapeControl2.ShapeControl2)
							{
								ShapeControl2.ShapeControl2 shape1 = new ShapeControl2.ShapeControl2();
								shape1 = (ShapeControl2.ShapeControl2)control;
								if (shape1.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = shape1.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
						}
						catch
						{
						}
					}
					// With both sides on, panel3 is scanned the same way, so the count is the
					// maximum over both panels together.
					foreach (Control control in this.panel3.Controls)
					{
						try
						{
							if (control is LabelTransparent)
							{
								LabelTransparent label = new LabelTransparent();
								label = (LabelTransparent)control;
								if (label.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = label.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
							if (control is ShapeControl2.ShapeControl2)
							{
								ShapeControl2.ShapeControl2 shape1 = new ShapeControl2.ShapeControl2();
								shape1 = (ShapeControl2.ShapeControl2)control;
								if (shape1.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = shape1.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
						}
						catch
						{
						}
					}
					// Caps the record count at 10000 before it is shown.
					if (this.fileCounterDataSet > 10000)
					{
						this.fileCounterDataSet = 10000;
					}
					this.textBox2.Text = this.fileCounterDataSet.ToString();
					// When checkBox1 is on and a panel holds a control whose name is in the fixed
					// list, the row count of _finalTable competes with the dataset count. The text
					// box shows whichever is larger, capped at 10000.
					if (checkBox1.Checked)
					{
						foreach (Control control in this.panel2.Controls)
						{
							if (control.Name == "nameExcel" || control.Name == "titleExcel" || control.Name == "companyExcel" || control.Name == "salagonExcel" || control.Name == "addressExcel" || control.Name == "stateExcel" || control.Name == "countryExcel" || control.Name == "zipExcel" || control.Name == "phoneExcel" || control.Name == "emailExcel" || control.Name == "websiteExcel" || control.Name == "imageExcel" || control.Name == "faxExcel" || control.Name == "nameBExcel" || control.Name == "titleBExcel" || control.Name == "companyBExcel" || control.Name == "salagonBExcel" || control.Name == "addressBExcel" || control.Name == "stateBExcel" || control.Name == "countryBExcel" || control.Name == "zipBExcel" || control.Name == "phoneBExcel" || control.Name == "emailBExcel" || control.Name == "websiteBExcel" || control.Name == "imageBExcel" || control.Name == "faxBExcel")
							{
								// Worked example: fileCounterDataSet 250 and _finalTable with
								// 12000 rows shows "10000". In this branch only textBox2 changes
								// and fileCounterDataSet stays 250.
								int rowCount = this._finalTable.Rows.Count;
								if (rowCount > this.fileCounterDataSet)
								{
									if (rowCount > 10000)
									{
										rowCount = 10000;
									}
									this.textBox2.Text = rowCount.ToString();
								}
								else
								{
									if (this.fileCounterDataSet > 10000)
									{
										this.fileCounterDataSet = 10000;
									}
									this.textBox2.Text = this.fileCounterDataSet.ToString();
								}
							}
						}
						// Same comparison for the back-side panel; since both panels compare the
						// same two values, every matching control writes the same result.
						foreach (Control control in this.panel3.Controls)
						{
							if (control.Name == "nameExcel" || control.Name == "titleExcel" || control.Name == "companyExcel" || control.Name == "salagonExcel" || control.Name == "addressExcel" || control.Name == "stateExcel" || control.Name == "countryExcel" || control.Name == "zipExcel" || control.Name == "phoneExcel" || control.Name == "emailExcel" || control.Name == "websiteExcel" || control.Name == "imageExcel" || control.Name == "faxExcel" || control.Name == "nameBExcel" || control.Name == "titleBExcel" || control.Name == "companyBExcel" || control.Name == "salagonBExcel" || control.Name == "addressBExcel" || control.Name == "stateBExcel" || control.Name == "countryBExcel" || control.Name == "zipBExcel" || control.Name == "phoneBExcel" || control.Name == "emailBExcel" || control.Name == "websiteBExcel" || control.Name == "imageBExcel" || control.Name == "faxBExcel")
							{
								int rowCount = this._finalTable.Rows.Count;
								if (rowCount > this.fileCounterDataSet)
								{
									if (rowCount > 10000)
									{
										rowCount = 10000;
									}
									this.textBox2.Text = rowCount.ToString();
								}
								else
								{
									if (this.fileCounterDataSet > 10000)
									{
										this.fileCounterDataSet = 10000;
									}
									this.textBox2.Text = this.fileCounterDataSet.ToString();
								}
							}
						}
					}
				}
				// Front only: just panel2 is scanned, and only panel2 is searched for the named
				// controls.
				if (this.checkFrontSide.Checked && !this.checkBackSide.Checked)
				{
					foreach (Control control in this.panel2.Controls)
					{
						try
						{
							if (control is LabelTransparent)
							{
								LabelTransparent label = new LabelTransparent();
								label = (LabelTransparent)control;
								if (label.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = label.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
							if (control is ShapeControl2.ShapeControl2)
							{
								ShapeControl2.ShapeControl2 shape1 = new ShapeControl2.ShapeControl2();
								shape1 = (ShapeControl2.ShapeControl2)control;
								if (shape1.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = shape1.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
						}
						catch
						{
						}
					}
					if (this.fileCounterDataSet > 10000)
					{
						this.fileCounterDataSet = 10000;
					}
					this.textBox2.Text = this.fileCounterDataSet.ToString();
					if (checkBox1.Checked)
					{
						foreach (Control control in this.panel2.Controls)
						{
							if (control.Name == "nameExcel" || control.Name == "titleExcel" || control.Name == "companyExcel" || control.Name == "salagonExcel" || control.Name == "addressExcel" || control.Name == "stateExcel" || control.Name == "countryExcel" || control.Name == "zipExcel" || control.Name == "phoneExcel" || control.Name == "emailExcel" || control.Name == "websiteExcel" || control.Name == "imageExcel" || control.Name == "faxExcel" || control.Name == "nameBExcel" || control.Name == "titleBExcel" || control.Name == "companyBExcel" || control.Name == "salagonBExcel" || control.Name == "addressBExcel" || control.Name == "stateBExcel" || control.Name == "countryBExcel" || control.Name == "zipBExcel" || control.Name == "phoneBExcel" || control.Name == "emailBExcel" || control.Name == "websiteBExcel" || control.Name == "imageBExcel" || control.Name == "faxBExcel")
							{
								int rowCount = this._finalTable.Rows.Count;
								if (rowCount > this.fileCounterDataSet)
								{
									if (rowCount > 10000)
									{
										rowCount = 10000;
									}
									this.textBox2.Text = rowCount.ToString();
								}
								else
								{
									if (this.fileCounterDataSet > 10000)
									{
										this.fileCounterDataSet = 10000;
									}
									this.textBox2.Text = this.fileCounterDataSet.ToString();
								}
							}
						}
					}
				}
				// Back only: just panel3 is scanned and searched, mirroring the front-only block.
				if (!this.checkFrontSide.Checked && this.checkBackSide.Checked)
				{
					foreach (Control control in this.panel3.Controls)
					{
						try
						{
							if (control is LabelTransparent)
							{
								LabelTransparent label = new LabelTransparent();
								label = (LabelTransparent)control;
								if (label.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = label.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
							if (control is ShapeControl2.ShapeControl2)
							{
								ShapeControl2.ShapeControl2 shape1 = new ShapeControl2.ShapeControl2();
								shape1 = (ShapeControl2.ShapeControl2)control;
								if (shape1.Datasource == 1)
								{
									this.comboBox2.SelectedIndex = -1;
									this.comboBox2.SelectedItem = shape1.DataSetName2;
									if (this.comboBox2.SelectedIndex > -1)
									{
										this.LogPath2 = Application.StartupPath + "\\DataSet\\" + this.comboBox2.SelectedItem.ToString();
										this.ds = BuildDataSet(this.LogPath2, " ", ",");
										int RowCount = this.ds.Tables[0].Rows.Count;
										if (RowCount > this.fileCounterDataSet)
										{
											this.fileCounterDataSet = RowCount;
										}
									}
								}
							}
						}
						catch
						{
						}
					}
					if (this.fileCounterDataSet > 10000)
					{
						this.fileCounterDataSet = 10000;
					}
					this.textBox2.Text = this.fileCounterDataSet.ToString();
					if (checkBox1.Checked)
					{
						foreach (Control control in this.panel3.Controls)
						{
							if (control.Name == "nameExcel" || control.Name == "titleExcel" || control.Name == "companyExcel" || control.Name == "salagonExcel" || control.Name == "addressExcel" || control.Name == "stateExcel" || control.Name == "countryExcel" || control.Name == "zipExcel" || control.Name == "phoneExcel" || control.Name == "emailExcel" || control.Name == "websiteExcel" || control.Name == "imageExcel" || control.Name == "faxExcel" || control.Name == "nameBExcel" || control.Name == "titleBExcel" || control.Name == "companyBExcel" || control.Name == "salagonBExcel" || control.Name == "addressBExcel" || control.Name == "stateBExcel" || control.Name == "countryBExcel" || control.Name == "zipBExcel" || control.Name == "phoneBExcel" || control.Name == "emailBExcel" || control.Name == "websiteBExcel" || control.Name == "imageBExcel" || control.Name == "faxBExcel")
							{
								int rowCount = this._finalTable.Rows.Count;
								if (rowCount > this.fileCounterDataSet)
								{
									if (rowCount > 10000)
									{
										rowCount = 10000;
									}
									this.textBox2.Text = rowCount.ToString();
								}
								else
								{
									if (this.fileCounterDataSet > 10000)
									{
										this.fileCounterDataSet = 10000;
									}
									this.textBox2.Text = this.fileCounterDataSet.ToString();
								}
							}
						}
					}
				}
				// Runs after textBox2 and the cell margin have been settled, so UpdateFitToWindow
				// and CellValuePerPage2 see the final side selection and margin.
				this.UpdateFitToWindow();
				this.MaximumCellValue2 = this.CellValuePerPage2();
			}
			catch
			{
				// On any failure outside the per-control tries, the count falls back to "1" and
				// the margin panel's enabled state is restored from the checks; the margin value
				// itself is not reset here.
				this.textBox2.Text = "1";
				if (this.checkBackSide.Checked && this.checkFrontSide.Checked)
				{
					this.panelCellMargin.Enabled = true;
				}
				else
				{
					this.panelCellMargin.Enabled = false;
				}
			}
		}
	}
}
