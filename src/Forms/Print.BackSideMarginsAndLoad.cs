/*
 * Works out how many cards to print and keeps the print options consistent on the Print form. When
 * either side box changes, each label or shape on the front panel (panel2) and back panel (panel3)
 * that is marked Datasource 1 has its data list file loaded from the DataSet folder. The largest
 * line count, or the spreadsheet table's row count, goes into textBox2, capped at 10000. Other
 * handlers cut margin and size entries to two decimals and keep the count numeric. Print profiles
 * are saved as a serialized PageSettings record under the Formats folder, and the load handler
 * fills both lists before checking the front side. The side handler shares comboBox2, ds, LogPath2
 * and fileCounterDataSet as working state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using RalsaLix.Class_Folder;

namespace RalsaLix.Forms
{
    public partial class Print : Form
    {
        /// <summary>
        /// Runs when the back-side box changes. It first puts the side boxes and the cell margin
        /// into a legal state, then recounts the cards from only the panels whose side is checked.
        /// The UpdateFitToWindow and CellValuePerPage2 calls at the end run only if nothing above
        /// threw.
        /// </summary>
        private void checkBackSide_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // At least one side must stay checked. Clearing the back box while the front is
                // clear checks the front again, so exactly one of the three side branches below
                // runs.
                if (checkBackSide.Checked == false && checkFrontSide.Checked == false)
                {
                    checkFrontSide.Checked = true;
                }

                // A cell margin only applies when both sides print. In every other case the panel
                // is disabled and the margin is forced back to 0, so an earlier value never
                // carries over into single-sided output.
                if (checkBackSide.Checked == true && checkFrontSide.Checked == true)
                {
                    panelCellMargin.Enabled = true;
                }
                else
                {
                    panelCellMargin.Enabled = false;
                    numericCellMargin.Value = 0;
                    CellMargin = 0;
                }

                //Get FileName
                this.fileCounterDataSet = 1;
                // The count starts at 1 on the line above, so a layout with no bound data list
                // still yields one card. Only a larger list can raise it.
                string filePath2 = Application.StartupPath + "\\DataSet\\";
                // GetFileNames keeps the extension, so comboBox2 holds bare names such as
                // "list.csv". A missing DataSet folder gives an empty list rather than an
                // exception.
                string[] directories2 = GetFileNames(filePath2, "*");

                // comboBox2 serves here as a lookup of existing data list files. Assigning a
                // control's DataSetName2 to SelectedItem tells whether that file is present.
                comboBox2.DataSource = directories2;
                // Clears whatever selection the new binding made, so no file counts as chosen
                // before the loops run.
                comboBox2.SelectedIndex = -1;

                // Both sides checked: the front and back panels are each scanned, and the count is
                // the largest list found on either.
                if (checkBackSide.Checked == true && checkFrontSide.Checked == true)
                {
                    //for frontSide
                    foreach (Control i in panel2.Controls)
                    {
                        // A control whose list file cannot be read, for example because it was
                        // removed after the folder was listed, is skipped here and does not stop
                        // the scan of the rest.
                        try
                        {
                            if (i is LabelTransparent)
                            {
                                LabelTransparent label = new LabelTransparent();
                                label = i as LabelTransparent;

                                // Only controls with Datasource 1 take their text from a data list
                                // file. Other values are not counted here.
                                if (label.Datasource == 1)
                                {
                                    // Reset before each lookup. Without it, a name missing from
                                    // the list would leave the previous control's file selected
                                    // and count that file twice.
                                    comboBox2.SelectedIndex = -1;
                                    // The match is exact and case-sensitive against the bound
                                    // names. An unknown or null name leaves SelectedIndex at -1.
                                    comboBox2.SelectedItem = label.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        // BuildDataSet gives one row per line of the file, and the
                                        // result replaces the shared ds and LogPath2 fields. After
                                        // the loops they hold the last list that was read.
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        // Keeps the maximum. For example, a front label with a
                                        // 250-line list and a back shape with a 400-line list give
                                        // 400, not 650.
                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                            // Shapes bound to a data list are counted exactly like labels, through
                            // the same comboBox2 lookup.
                            if (i is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 shapeControl2 = new ShapeControl2.ShapeControl2();
                                shapeControl2 = i as ShapeControl2.ShapeControl2;

                                if (shapeControl2.Datasource == 1)
                                {
                                    comboBox2.SelectedIndex = -1;
                                    comboBox2.SelectedItem = shapeControl2.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    //for backSide
                    foreach (Control i in panel3.Controls)
                    {
                        // Same scan as the front loop, over the back panel's controls, still
                        // raising the one shared maximum.
                        try
                        {
                            if (i is LabelTransparent)
                            {
                                LabelTransparent label = new LabelTransparent();
                                label = i as LabelTransparent;

                                if (label.Datasource == 1)
                                {
                                    comboBox2.SelectedIndex = -1;
                                    comboBox2.SelectedItem = label.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                            if (i is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 shapeControl2 = new ShapeControl2.ShapeControl2();
                                shapeControl2 = i as ShapeControl2.ShapeControl2;

                                if (shapeControl2.Datasource == 1)
                                {
                                    comboBox2.SelectedIndex = -1;
                                    comboBox2.SelectedItem = shapeControl2.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    // The cap is applied only after both panels have been scanned. For example, a
                    // 15000-line list is shown as 10000.
                    if (fileCounterDataSet > 10000)
                    {
                        fileCounterDataSet = 10000;
                    }
                    // This text box is the card count shown to the user. textBox2_TextChanged
                    // turns anything non-numeric back into "1".
                    textBox2.Text = fileCounterDataSet.ToString();
                    
                    // In spreadsheet mode, the table in _finalTable can raise the count, but only
                    // if one of the named spreadsheet fields sits on a scanned panel.
                    if (checkBox1.Checked == true)
                    {
                        foreach (Control i in panel2.Controls)
                        {
                            // Both panels are tested against the full list of front and "B" names.
                            // Each matching control rewrites textBox2 with the same result, so one
                            // match or several give the same text.
                            if (i.Name == "nameExcel" || i.Name == "titleExcel" || i.Name == "companyExcel" || i.Name == "salagonExcel" || i.Name == "addressExcel" || i.Name == "stateExcel" || i.Name == "countryExcel" || i.Name == "zipExcel" || i.Name == "phoneExcel" || i.Name == "emailExcel" || i.Name == "websiteExcel" || i.Name == "imageExcel" || i.Name == "faxExcel" || i.Name == "nameBExcel" || i.Name == "titleBExcel" || i.Name == "companyBExcel" || i.Name == "salagonBExcel" || i.Name == "addressBExcel" || i.Name == "stateBExcel" || i.Name == "countryBExcel" || i.Name == "zipBExcel" || i.Name == "phoneBExcel" || i.Name == "emailBExcel" || i.Name == "websiteBExcel" || i.Name == "imageBExcel" || i.Name == "faxBExcel")
                            {
                                // If _finalTable is null here, the exception reaches the outer
                                // catch and the count falls back to "1".
                                int rows = _finalTable.Rows.Count;

                                // The larger of the table rows and the list maximum wins, capped
                                // at 10000. For example, 12000 rows against a 400-line list shows
                                // 10000, and 80 rows against 400 shows 400. fileCounterDataSet
                                // itself is not raised to the row count.
                                if (rows > fileCounterDataSet)
                                {
                                    if (rows > 10000)
                                    {
                                        rows = 10000;
                                    }
                                    textBox2.Text = rows.ToString();
                                }
                                else
                                {
                                    if (fileCounterDataSet > 10000)
                                    {
                                        fileCounterDataSet = 10000;
                                    }
                                    textBox2.Text = fileCounterDataSet.ToString();
                                }
                            }
                        }
                        // Back-panel spreadsheet fields are compared the same way.
                        foreach (Control i in panel3.Controls)
                        {
                            if (i.Name == "nameExcel" || i.Name == "titleExcel" || i.Name == "companyExcel" || i.Name == "salagonExcel" || i.Name == "addressExcel" || i.Name == "stateExcel" || i.Name == "countryExcel" || i.Name == "zipExcel" || i.Name == "phoneExcel" || i.Name == "emailExcel" || i.Name == "websiteExcel" || i.Name == "imageExcel" || i.Name == "faxExcel" || i.Name == "nameBExcel" || i.Name == "titleBExcel" || i.Name == "companyBExcel" || i.Name == "salagonBExcel" || i.Name == "addressBExcel" || i.Name == "stateBExcel" || i.Name == "countryBExcel" || i.Name == "zipBExcel" || i.Name == "phoneBExcel" || i.Name == "emailBExcel" || i.Name == "websiteBExcel" || i.Name == "imageBExcel" || i.Name == "faxBExcel")
                            {
                                int rows = _finalTable.Rows.Count;

                                if (rows > fileCounterDataSet)
                                {
                                    if (rows > 10000)
                                    {
                                        rows = 10000;
                                    }
                                    textBox2.Text = rows.ToString();
                                }
                                else
                                {
                                    if (fileCounterDataSet > 10000)
                                    {
                                        fileCounterDataSet = 10000;
                                    }
                                    textBox2.Text = fileCounterDataSet.ToString();
                                }
                            }
                        }
                    }
                }
                // Front only: just panel2 is scanned, so data lists bound on the back do not raise
                // the count.
                if (checkFrontSide.Checked == true && checkBackSide.Checked == false)
                {
                    //for frontSide
                    foreach (Control i in panel2.Controls)
                    {
                        try
                        {
                            if (i is LabelTransparent)
                            {
                                LabelTransparent label = new LabelTransparent();
                                label = i as LabelTransparent;

                                if (label.Datasource == 1)
                                {
                                    comboBox2.SelectedIndex = -1;
                                    comboBox2.SelectedItem = label.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                            if (i is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 shapeControl2 = new ShapeControl2.ShapeControl2();
                                shapeControl2 = i as ShapeControl2.ShapeControl2;

                                if (shapeControl2.Datasource == 1)
                                {
                                    comboBox2.SelectedIndex = -1;
                                    comboBox2.SelectedItem = shapeControl2.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    // Same cap and display as in the two-sided case.
                    if (fileCounterDataSet > 10000)
                    {
                        fileCounterDataSet = 10000;
                    }
                    textBox2.Text = fileCounterDataSet.ToString();
                    // Spreadsheet fields are looked for only on the front panel in this branch.
                    if (checkBox1.Checked == true)
                    {
                        foreach (Control i in panel2.Controls)
                        {
                            if (i.Name == "nameExcel" || i.Name == "titleExcel" || i.Name == "companyExcel" || i.Name == "salagonExcel" || i.Name == "addressExcel" || i.Name == "stateExcel" || i.Name == "countryExcel" || i.Name == "zipExcel" || i.Name == "phoneExcel" || i.Name == "emailExcel" || i.Name == "websiteExcel" || i.Name == "imageExcel" || i.Name == "faxExcel" || i.Name == "nameBExcel" || i.Name == "titleBExcel" || i.Name == "companyBExcel" || i.Name == "salagonBExcel" || i.Name == "addressBExcel" || i.Name == "stateBExcel" || i.Name == "countryBExcel" || i.Name == "zipBExcel" || i.Name == "phoneBExcel" || i.Name == "emailBExcel" || i.Name == "websiteBExcel" || i.Name == "imageBExcel" || i.Name == "faxBExcel")
                            {
                                int rows = _finalTable.Rows.Count;

                                if (rows > fileCounterDataSet)
                                {
                                    if (rows > 10000)
                                    {
                                        rows = 10000;
                                    }
                                    textBox2.Text = rows.ToString();
                                }
                                else
                                {
                                    if (fileCounterDataSet > 10000)
                                    {
                                        fileCounterDataSet = 10000;
                                    }
                                    textBox2.Text = fileCounterDataSet.ToString();
                                }
                            }
                        }
                    }
                }
                // Back only: just panel3 is scanned. This branch is reached when the front was
                // cleared and the back left checked.
                if (checkFrontSide.Checked == false && checkBackSide.Checked == true)
                {
                    //for backSide
                    foreach (Control i in panel3.Controls)
                    {
                        try
                        {
                            if (i is LabelTransparent)
                            {
                                LabelTransparent label = new LabelTransparent();
                                label = i as LabelTransparent;

                                if (label.Datasource == 1)
                                {
                                    comboBox2.SelectedIndex = -1;
                                    comboBox2.SelectedItem = label.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                            if (i is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 shapeControl2 = new ShapeControl2.ShapeControl2();
                                shapeControl2 = i as ShapeControl2.ShapeControl2;

                                if (shapeControl2.Datasource == 1)
                                {
                                    comboBox2.SelectedIndex = -1;
                                    comboBox2.SelectedItem = shapeControl2.DataSetName2;

                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        ds = BuildDataSet(LogPath2, " ", ",");
                                        int rows = ds.Tables[0].Rows.Count;

                                        if (rows > fileCounterDataSet)
                                        {
                                            fileCounterDataSet = rows;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    if (fileCounterDataSet > 10000)
                    {
                        fileCounterDataSet = 10000;
                    }
                    textBox2.Text = fileCounterDataSet.ToString();
                    // Spreadsheet fields are looked for only on the back panel here.
                    if (checkBox1.Checked == true)
                    {
                        foreach (Control i in panel3.Controls)
                        {
                            if (i.Name == "nameExcel" || i.Name == "titleExcel" || i.Name == "companyExcel" || i.Name == "salagonExcel" || i.Name == "addressExcel" || i.Name == "stateExcel" || i.Name == "countryExcel" || i.Name == "zipExcel" || i.Name == "phoneExcel" || i.Name == "emailExcel" || i.Name == "websiteExcel" || i.Name == "imageExcel" || i.Name == "faxExcel" || i.Name == "nameBExcel" || i.Name == "titleBExcel" || i.Name == "companyBExcel" || i.Name == "salagonBExcel" || i.Name == "addressBExcel" || i.Name == "stateBExcel" || i.Name == "countryBExcel" || i.Name == "zipBExcel" || i.Name == "phoneBExcel" || i.Name == "emailBExcel" || i.Name == "websiteBExcel" || i.Name == "imageBExcel" || i.Name == "faxBExcel")
                            {
                                int rows = _finalTable.Rows.Count;

                                if (rows > fileCounterDataSet)
                                {
                                    if (rows > 10000)
                                    {
                                        rows = 10000;
                                    }
                                    textBox2.Text = rows.ToString();
                                }
                                else
                                {
                                    if (fileCounterDataSet > 10000)
                                    {
                                        fileCounterDataSet = 10000;
                                    }
                                    textBox2.Text = fileCounterDataSet.ToString();
                                }
                            }
                        }
                    }
                }

                // These run after textBox2 holds the new count and the cell margin state is
                // settled.
                UpdateFitToWindow();
                MaximumCellValue2 = CellValuePerPage2();
            }
            catch 
            {
                // Any failure outside the per-control catches ends in a count of 1. The cell
                // margin panel is still enabled only when both sides are checked, but the margin
                // value is left as it was.
                textBox2.Text = "1";

                if (checkBackSide.Checked == true && checkFrontSide.Checked == true)
                {
                    panelCellMargin.Enabled = true;
                }
                else
                {
                    panelCellMargin.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Cuts the height entry to at most two digits after the first '.', without rounding. For
        /// example, "12.345" becomes "12.34" and "1.999" becomes "1.99".
        /// </summary>
        private void txtHelght1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Leading and trailing spaces are trimmed. When the text is rewritten they are
                // gone from the box as well.
                string txtValue = txtHelght1.Text.Trim();
                // Only the text before the first '.' and the part between the first and second '.'
                // are looked at. "1.2.3" keeps its digit "2" and is left unchanged, while
                // "1.2345.6" becomes "1.23".
                string[] tempValue = txtValue.Split(new char[] { '.' });

                if (tempValue.Length > 1)
                {
                    string decimelValue = tempValue[1];

                    // Writing Text raises this handler again. On that pass the decimal part is two
                    // digits long, so the text is not rewritten a second time.
                    if (decimelValue.Length > 2)
                    {
                        txtHelght1.Text = tempValue[0] + "." + decimelValue.Substring(0, 2);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same two-decimal cut as the height box, applied to the width entry.
        /// </summary>
        private void txtWidth1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string txtValue = txtWidth1.Text.Trim();
                string[] tempValue = txtValue.Split(new char[] { '.' });

                if (tempValue.Length > 1)
                {
                    string decimelValue = tempValue[1];

                    if (decimelValue.Length > 2)
                    {
                        txtWidth1.Text = tempValue[0] + "." + decimelValue.Substring(0, 2);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same two-decimal cut, applied to the top margin entry.
        /// </summary>
        private void txtTop_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string txtValue = txtTop.Text.Trim();
                string[] tempValue = txtValue.Split(new char[] { '.' });

                if (tempValue.Length > 1)
                {
                    string decimelValue = tempValue[1];

                    if (decimelValue.Length > 2)
                    {
                        txtTop.Text = tempValue[0] + "." + decimelValue.Substring(0, 2);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same two-decimal cut, applied to the bottom margin entry.
        /// </summary>
        private void txtBottom_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string txtValue = txtBottom.Text.Trim();
                string[] tempValue = txtValue.Split(new char[] { '.' });

                if (tempValue.Length > 1)
                {
                    string decimelValue = tempValue[1];

                    if (decimelValue.Length > 2)
                    {
                        txtBottom.Text = tempValue[0] + "." + decimelValue.Substring(0, 2);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same two-decimal cut, applied to the right margin entry.
        /// </summary>
        private void txtRight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string txtValue = txtRight.Text.Trim();
                string[] tempValue = txtValue.Split(new char[] { '.' });

                if (tempValue.Length > 1)
                {
                    string decimelValue = tempValue[1];

                    if (decimelValue.Length > 2)
                    {
                        txtRight.Text = tempValue[0] + "." + decimelValue.Substring(0, 2);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same two-decimal cut, applied to the left margin entry.
        /// </summary>
        private void txtLeft_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string txtValue = txtLeft.Text.Trim();
                string[] tempValue = txtValue.Split(new char[] { '.' });

                if (tempValue.Length > 1)
                {
                    string decimelValue = tempValue[1];

                    if (decimelValue.Length > 2)
                    {
                        txtLeft.Text = tempValue[0] + "." + decimelValue.Substring(0, 2);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps the card count parseable as a whole number. "", "abc" and "12.5" all become "1",
        /// while "-5" passes because Convert.ToInt32 accepts a sign.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The parsed value is not used; the call only serves to throw on text that is not
                // an Int32.
                Convert.ToInt32(textBox2.Text);
            }
            catch
            {
                // Setting Text raises this handler again, and "1" then parses without error.
                textBox2.Text = "1";
            }
        }

        /// <summary>
        /// When the form closes, the merge table is disposed and the field cleared, then a
        /// collection is forced. Any failure is ignored so closing goes ahead.
        /// </summary>
        private void Print_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // With no table loaded there is nothing to dispose, but the GC.Collect below still
                // runs.
                if (this._finalTable != null)
                {
                    _finalTable.Dispose();
                    _finalTable = null;
                    ReleaseMemory();
                }
                GC.Collect();
            }
            catch { }
        }

        /// <summary>
        /// Only forces a garbage collection. Errors are swallowed.
        /// </summary>
        private void ReleaseMemory()
        {
            try
            {
                GC.Collect();
            }
            catch { }
        }

        /// <summary>
        /// When the user empties a NumericUpDown's text and leaves it, Value keeps its last number
        /// but the box shows nothing. This writes the value back as text.
        /// </summary>
        private void numeriHorizontal2_Leave(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown numericUpDown = (NumericUpDown)sender;
                // The child at index 1 is the edit part of the NumericUpDown. If sender is not a
                // NumericUpDown, the cast throws and the catch ignores it.
                if (numericUpDown.Controls[1].Text == "")
                {
                    numericUpDown.Controls[1].Text = numericUpDown.Value.ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// The name used for the new profile's file and list entry in btnAdd_Click.
        /// </summary>
        public string ProfileName
        {
            get { return this.profilename; }
            set { this.profilename = value; }
        }
        
        /// <summary>
        /// The printer put into the new profile's PageSettings in btnAdd_Click. It must be set
        /// before the page setup dialog opens.
        /// </summary>
        public string ProfilePrinter
        {
            get { return this.profilePrinter; }
            set { this.profilePrinter = value; }
        }


        /// <summary>
        /// Creates a print profile. AddPageSetting runs first, then the page setup dialog opens
        /// with zero margins and profilePrinter. On OK the settings are written to
        /// Formats\&lt;profilename&gt;.drp and the new entry is selected in the list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // With no installed printer, the PageSettings below would have no printer to use,
                // so the method stops with a message.
                int count = PrinterSettings.InstalledPrinters.Count;
                if (count < 1)
                {
                    MessageBox.Show("Printer is not installed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                AddPageSetting objAdd = new AddPageSetting();
                objAdd.Text = "Add New Print Profile";
                if (objAdd.ShowDialog() == DialogResult.OK)
                {
                    // Remembered so a cancelled page setup can restore the earlier selection.
                    int selectedIndex = listBoxPrintProfile.SelectedIndex;

                    allowPrint = "YES";

                    // The printer count is not needed past this point, and the local is reset to
                    // 0. y is a form field reset together with allowPrint for the next print.
                    count = 0;
                    y = 0;

                    // A fresh PageSettings with all four margins at 0. Only values changed in the
                    // dialog differ from that.
                    currentSetting = new PageSettings();
                    currentSetting.Margins.Bottom = 0;
                    currentSetting.Margins.Left = 0;
                    currentSetting.Margins.Right = 0;
                    currentSetting.Margins.Top = 0;

                    currentSetting.PrinterSettings.PrinterName = this.profilePrinter;

                    PageDlg = new PageSetupDialog();
                    // Reset clears the dialog's previous state before the new settings are
                    // attached.
                    PageDlg.Reset();
                    PageDlg.PageSettings = currentSetting;
                    PageDlg.AllowPrinter = true;
                    // Lets the dialog show margins in metric units where the system uses them.
                    PageDlg.EnableMetric = true;

                    if (PageDlg.ShowDialog() == DialogResult.OK)
                    {
                        currentSetting = PageDlg.PageSettings;

                        String pathFormat = System.Windows.Forms.Application.StartupPath + "\\Formats\\" + this.profilename + ".drp";
                        try
                        {
                            // Saving under an existing name replaces its file. The list is rebuilt
                            // from the remaining files so the name appears once after the Add
                            // below.
                            if (File.Exists(pathFormat))
                            {
                                File.Delete(pathFormat);
                                listBoxPrintProfile.Items.Clear();
                                listBoxPrintProfile.Items.Add("Default Print Profile");
                                string pathFormat2 = System.Windows.Forms.Application.StartupPath + "\\Formats\\";
                                // GetFileNames2 returns names without ".drp". The default entry is
                                // added first and skipped here, so it stays at index 0.
                                string[] filesFormat = GetFileNames2(pathFormat2, "*");
                                foreach (string file in filesFormat)
                                {
                                    if (file != "Default Print Profile")
                                    {
                                        listBoxPrintProfile.Items.Add(file);
                                    }
                                }
                            }

                            // The file is written with the same record layout Print_Load uses for
                            // the default profile: a List<Class2> holding one item with the
                            // settings, the name and the printer name.
                            Stream str = new FileStream(pathFormat, FileMode.OpenOrCreate, FileAccess.Write);
                            BinaryFormatter f = new BinaryFormatter();
                            List<Class2> li = new List<Class2>();
                            li.Add(new Class2(currentSetting, this.profilename, currentSetting.PrinterSettings.PrinterName));
                            f.Serialize(str, li);
                            str.Close();
                            str.Dispose();
                            GC.Collect();
                            // Selecting the last item highlights the profile that was just saved.
                            listBoxPrintProfile.Items.Add(this.profilename);
                            listBoxPrintProfile.SelectedIndex = listBoxPrintProfile.Items.Count - 1;

                            MessageBox.Show("Print Profile has saved successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        catch (Exception ex)
                        {
                            // A failure to delete, write or serialize is shown as a message. The
                            // list may already have been rebuilt at that point.
                            MessageBox.Show(ex.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Setting -1 first makes the reassignment a real change of selection, even
                        // when the old index is the same.
                        listBoxPrintProfile.SelectedIndex = -1;
                        listBoxPrintProfile.SelectedIndex = selectedIndex;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Start-up work the handlers rely on: this form becomes printObj, the Default print
        /// profile is written when missing, the printer and profile lists are filled, spreadsheet
        /// mode is on when the merge table has rows, and checking the front side (which counts
        /// the cards) and selecting the first profile fill the rest of the form.
        /// </summary>
        private void Print_Load(object sender, EventArgs e)
        {
            // printObj is set before anything that can throw, so it refers to this form even if
            // loading fails.
            printObj = this;
            try
            {
                string pathFormat = Application.StartupPath + "\\Formats\\";
                // CreateDirectory does nothing when the folder exists, so the existence test for
                // the default file below is all that is needed.
                Directory.CreateDirectory(pathFormat);
                if (!File.Exists(pathFormat + "Default Print Profile.drp"))
                {
                    // Same record the profile handlers write and read: a list holding one Class2
                    // with the settings, the profile name and the printer name. Margins start at
                    // zero as in every new setting here.
                    PageSettings setting = new PageSettings();
                    setting.Margins = new Margins(0, 0, 0, 0);
                    List<Class2> li = new List<Class2>();
                    li.Add(new Class2(setting, "Default Print Profile", setting.PrinterSettings.PrinterName));
                    // Serialized in memory first, so a failure leaves no broken file behind.
                    MemoryStream str = new MemoryStream();
                    new BinaryFormatter().Serialize(str, li);
                    File.WriteAllBytes(pathFormat + "Default Print Profile.drp", str.ToArray());
                }
            }
            catch { }
            // If the Formats folder is still missing, GetFileNames2 throws, and every step after
            // it in this block, including the side check and profile selection, is skipped.
            try
            {
                // If reading the printer list throws, the catch skips the next line and allow
                // stays false.
                allow = false;
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    cmbPrinter.Items.Add(printer);
                }
                allow = true;
                listBoxPrintProfile.Items.Add("Default Print Profile");
                // Every file in Formats is listed, not only ".drp" files.
                // GetFileNameWithoutExtension drops just the last extension.
                foreach (string file in GetFileNames2(Application.StartupPath + "\\Formats\\", "*"))
                {
                    if (file != "Default Print Profile")
                    {
                        listBoxPrintProfile.Items.Add(file);
                    }
                }
                // Checked is assigned first and Enabled takes the same value. With no table or no
                // rows, both are false, so spreadsheet mode cannot be turned on.
                checkBox1.Enabled = checkBox1.Checked = _finalTable != null && _finalTable.Rows.Count > 0;
                // If the front box is already checked from the designer, assigning true again
                // raises no CheckedChanged.
                checkFrontSide.Checked = true;
                // Index 0 is always "Default Print Profile", because it is added before any file
                // names.
                listBoxPrintProfile.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Bare names of the files in path that match filter, in the order GetFiles gives them;
        /// none while the DataSet folder has not been made.
        /// </summary>
        private static string[] GetFileNames(string path, string filter)
        {
            // The extension is kept. For example, "...\DataSet\list.csv" becomes "list.csv", which
            // is the form the side handler looks up.
            string[] names = Directory.Exists(path) ? Directory.GetFiles(path, filter) : new string[0];
            for (int k = 0; k < names.Length; k++)
            {
                names[k] = Path.GetFileName(names[k]);
            }
            return names;
        }

        /// <summary>
        /// Print profile names: the file names in path without folder and ".drp", as the list
        /// shows them and the handlers rebuild the path from them.
        /// </summary>
        private string[] GetFileNames2(string path, string filter)
        {
            // No existence check is made, so a missing folder throws to the caller.
            string[] names = Directory.GetFiles(path, filter);
            for (int k = 0; k < names.Length; k++)
            {
                // For example, "Default Print Profile.drp" becomes "Default Print Profile", which
                // matches the literal that the callers skip.
                names[k] = Path.GetFileNameWithoutExtension(names[k]);
            }
            return names;
        }

        /// <summary>
        /// Reads a data list as one column named "First", one row per line with a trailing '\r'
        /// trimmed; table name and delimiter are not used. Empty lines are dropped.
        /// </summary>
        private DataSet BuildDataSet(string fileName, string TableName, string delimiter)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("First");
            // The whole file is read at once and split on '\n'. "A\r\nB\r\n" gives two rows, "A"
            // and "B". In "A\r\n\r\nB", the blank line arrives as "\r" and becomes an empty row
            // after the trim, so it gives three rows. A missing file throws to the caller.
            foreach (string row in File.ReadAllText(fileName).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                dt.Rows.Add(new object[] { row.TrimEnd('\r') });
            }
            // The table is added even when empty, so Tables[0] exists for callers and an empty
            // file gives 0 rows.
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
