/*
 * Handles two events of the print form: choosing a print profile, and changing the vertical gap
 * between cards. Choosing a profile fills the printer list from the installed printers and reads
 * the profile's `.drp` file from the `Formats` folder under the startup path. That file is
 * binary-serialized and holds a list of `Class2` records. The resulting page settings become
 * `currentSetting`, and the code derives from them the paper, margin and preview sizes held in
 * shared form fields. It then refreshes the card-size selection and calls `UpdateFitToWindow`.
 * Changing the vertical gap converts it to pixels and recomputes `MaximumCellValue2` through
 * `CellValuePerPage2`.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;
using RalsaLix.Class_Folder;

/// <summary>
/// The Forms namespace contains classes which creates all the GUI components.
/// </summary>
namespace RalsaLix.Forms
{
    /// <summary>
    ///This class is used to create the GUI to print the Business Card.
    /// </summary>
    public partial class Print : System.Windows.Forms.Form
    {
        /// <summary>
        /// The listBox1_SelectedIndexChanged event handler.
        /// This function is called when printprofile is selected from 
        /// listbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is done while no profile is selected (index -1); index 0 and higher indexes
            // take separate paths below.
            if (listBoxPrintProfile.SelectedIndex > -1)
            {
                // If any step in this block throws, the outer catch still copies the printer name
                // and calls `UpdateFitToWindow`, so the preview is refreshed even after a failed
                // load.
                try
                {
                    //count no of printer
                    int instalPrinter = PrinterSettings.InstalledPrinters.Count;
                    // With no printers installed the handler stops here and leaves
                    // `currentSetting`, the text boxes and the printer list unchanged.
                    if (instalPrinter < 1)
                    {
                        MessageBox.Show("Printer is not installed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The `allow` flag is held false while the printer combo is rebuilt and set
                    // back to true once the list matches the installed printers.
                    allow = false;
                    cmbPrinter.Items.Clear();
                    foreach (string Printer in PrinterSettings.InstalledPrinters)
                    {
                        cmbPrinter.Items.Add(Printer);
                    }
                    allow = true;
                    FileStream fs;
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter;
                    List<Class2> _list = new List<Class2>();
                    // The first profile in the list is handled apart from the rest: its Delete
                    // button stays disabled, and it is rewritten with default settings when its
                    // saved printer is not installed.
                    if (listBoxPrintProfile.SelectedIndex == 0)
                    {
                        btnDelete.Enabled = false;

                        // The profile file name is the list item's text plus `.drp`, read from the
                        // `Formats` folder next to the executable; a missing file throws and ends
                        // in the outer catch.
                        string s = Application.StartupPath + @"\Formats\" + listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                        using (FileStream fStream = new FileStream(s, FileMode.Open, FileAccess.Read))
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            // Each record in the file overwrites `currentSetting`, so the last one
                            // wins; an empty list leaves the previous `currentSetting` in place.
                            foreach (Class2 c in (List<Class2>)bFormatter.Deserialize(fStream))
                            {
                                currentSetting = null;
                                currentSetting = c.PageSetup;
                                // The printer name is restored from the separately stored
                                // `PrinterNameSave` rather than from the serialized page settings.
                                currentSetting.PrinterSettings.PrinterName = c.PrinterNameSave;
                            }
                            fStream.Close();
                            //dispose
                            fStream.Dispose();
                            //call garbage collector
                            GC.Collect();
                        }
                        
                        try
                        {
                            allow = false;
                            // The index is reset to -1 first, so the check below only sees a
                            // non-negative index if the saved printer name matches an installed
                            // printer.
                            cmbPrinter.SelectedIndex = -1;
                            cmbPrinter.SelectedItem = currentSetting.PrinterSettings.PrinterName;
                            if (cmbPrinter.SelectedIndex == -1)
                            {
                                // The saved printer is not installed, so fresh page settings are
                                // made with all four margins set to zero.
                                currentSetting = new PageSettings();
                                try
                                {
                                    currentSetting.Margins.Bottom = 0;
                                    currentSetting.Margins.Left = 0;
                                    currentSetting.Margins.Right = 0;
                                    currentSetting.Margins.Top = 0;
                                    // Reading `PaperName` is done only to provoke an exception
                                    // when the default printer's settings cannot be read; in that
                                    // case the catch falls back to the first installed printer.
                                    cmbPrinter.SelectedItem = currentSetting.PrinterSettings.PrinterName;
                                    string s_ = currentSetting.PaperSize.PaperName;
                                }
                                catch
                                {
                                    allow = false;
                                    cmbPrinter.SelectedIndex = 0;
                                    currentSetting = new PageSettings();
                                    currentSetting.Margins.Bottom = 0;
                                    currentSetting.Margins.Left = 0;
                                    currentSetting.Margins.Right = 0;
                                    currentSetting.Margins.Top = 0;
                                    // Binds the fresh settings to whichever printer is first in
                                    // the combo.
                                    currentSetting.PrinterSettings.PrinterName = cmbPrinter.SelectedItem.ToString();
                                }
                                // The profile file is deleted and written again with a single
                                // `Class2` holding the new settings, `profilename` and the printer
                                // name, so the next load finds an installed printer.
                                s = Application.StartupPath + @"\Formats\" + listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                                try
                                {
                                    if (File.Exists(s))
                                    {
                                        File.Delete(s);
                                    }
                                    fs = new FileStream(s, FileMode.OpenOrCreate, FileAccess.Write);
                                    binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                    _list = new List<Class2>();
                                    _list.Add(new Class2(currentSetting, profilename, currentSetting.PrinterSettings.PrinterName));
                                    binaryFormatter.Serialize(fs, _list);
                                    fs.Close();
                                    fs.Dispose();
                                    GC.Collect();
                                }
                                catch (UnauthorizedAccessException ex)
                                {
                                    // A file that cannot be written because of access rights is
                                    // reported, but the settings already in memory are still
                                    // displayed.
                                    MessageBox.Show(ex.Message.ToString(),"Message",MessageBoxButtons.OK,MessageBoxIcon.Information);
                                }
                            }
                        }
                        catch
                        {
                        }
                        // From here the display is filled from `currentSetting`, whichever way it
                        // was obtained above.
                        allow = true;
                        loadPage = false;
                        try
                        {
                            try
                            {
                                // A paper name that cannot be read leaves the paper box unchanged
                                // instead of stopping the rest of the display update.
                                txtPaper.Text = currentSetting.PaperSize.PaperName;
                            }
                            catch
                            { 
                            
                            }
                            if (currentSetting.Landscape)
                            {
                                txtOrientation.Text = "Landscape";
                            }
                            else
                            {
                                txtOrientation.Text = "Portrait";
                            }

                            //Top.Left,right, Bottom.
                            top = currentSetting.Margins.Top;
                            // These raw margins stay in hundredths of an inch, the unit
                            // `PageSettings` uses; they are converted only where shown in text
                            // boxes or used for size figures.
                            left = currentSetting.Margins.Left;
                            right = currentSetting.Margins.Right;
                            bottom = currentSetting.Margins.Bottom;

                            //Paper.
                            paperheight = currentSetting.PaperSize.Height;
                            // Multiplying hundredths of an inch by 0.254 gives millimetres; an A4
                            // height of 1169 becomes about 296.9 mm.
                            paperheight = paperheight * 0.254;
                            txtHelght1.Text = paperheight.ToString();
                            txtSource.Text = currentSetting.PaperSource.SourceName;
                            paperwidth = currentSetting.PaperSize.Width;
                            paperwidth = paperwidth * 0.254;
                            txtWidth1.Text = paperwidth.ToString();

                            //Page Size For Show Preview
                            paperHeightValidate = Convert.ToInt32(paperheight * 3.779527559);
                            // Multiplying millimetres by 3.779527559 (96 / 25.4) gives pixels at
                            // 96 per inch; A4 width 827 → 210.058 mm → 793.9 → 794 after
                            // `Convert.ToInt32` rounding.
                            paperWidthValidate = Convert.ToInt32(paperwidth * 3.779527559);
                            paaperWidthForLoop = paperWidthValidate;
                            // In landscape the preview height and width and the two displayed
                            // sizes are swapped, and the loop width follows the swapped width.
                            if (currentSetting.Landscape)
                            {
                                paperHeightValidate = Convert.ToInt32(paperwidth * 3.779527559);
                                paperWidthValidate = Convert.ToInt32(paperheight * 3.779527559);

                                txtHelght1.Text = paperwidth.ToString();
                                txtWidth1.Text = paperheight.ToString();

                                paaperWidthForLoop = paperWidthValidate;
                            }

                            // The card size is taken from `panel2` for the later layout
                            // calculations.
                            heightPanel = (double)panel2.CardHeight;
                            widthPanel = (double)panel2.CardWidth;

                            //Margin
                            t = currentSetting.Margins.Top;
                            l = currentSetting.Margins.Left;
                            r = currentSetting.Margins.Right;
                            b2 = currentSetting.Margins.Bottom;

                            // Margins go straight from hundredths of an inch to pixels; a margin
                            // of 100 becomes 25.4 mm and then 96 pixels.
                            t = Convert.ToInt32((t * 0.254 * 3.779527559));
                            l = Convert.ToInt32((l * 0.254 * 3.779527559));
                            r = Convert.ToInt32((r * 0.254 * 3.779527559));
                            b2 = Convert.ToInt32((b2 * 0.254 * 3.779527559));

                            //Print Profile TextBoxes
                            txtSource.Text = currentSetting.PaperSource.SourceName;
                            // The margin boxes show millimetres, e.g. 50 hundredths of an inch
                            // shows as 12.7.
                            txtTop.Text = (top * 0.254).ToString();
                            txtLeft.Text = (left * 0.254).ToString();
                            txtBottom.Text = (bottom * 0.254).ToString();
                            txtRight.Text = (right * 0.254).ToString();

                            // Printable size in millimetres is paper minus both margins, computed
                            // from the unswapped paper height and width: 296.9 mm with top and
                            // bottom margins of 100 gives 246.1 mm.
                            paperheight4 = paperheight - ((top * 0.254) + (bottom * 0.254));
                            paperwidth4 = paperwidth - ((left * 0.254) + (right * 0.254));
                            int inde = comboxCardSize.SelectedIndex;
                            // The card-size index is cleared and then set again so its selection
                            // changes even when the same card is kept; with nothing selected
                            // before, the first card size is chosen.
                            comboxCardSize.SelectedIndex = -1;
                            if (inde > -1)
                                comboxCardSize.SelectedIndex = inde;
                            else
                                comboxCardSize.SelectedIndex = 0;


                        }
                        catch (Exception ss1)
                        {
                        }
                    }
                    else if (listBoxPrintProfile.SelectedIndex > 0)
                    {
                        // Profiles after the first may be deleted and are never rewritten here.
                        btnDelete.Enabled = true;
                        string s = Application.StartupPath + @"\Formats\" + listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                        using (FileStream fStream = new FileStream(s, FileMode.Open, FileAccess.Read))
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            // As in the first branch, the last record in the file decides
                            // `currentSetting`.
                            foreach (Class2 c in (List<Class2>)bFormatter.Deserialize(fStream))
                            {
                                currentSetting = null;
                                currentSetting = c.PageSetup;
                                currentSetting.PrinterSettings.PrinterName = c.PrinterNameSave;
                            }
                            fStream.Close();
                            //dispose
                            fStream.Dispose();
                            //call garbage collector
                            GC.Collect();
                        }
                        try
                        {
                            allow = false;
                            cmbPrinter.SelectedIndex = -1;
                            // If the saved printer is not in the list, the combo simply stays
                            // without a selection on this path; `allow` is restored whether or not
                            // the assignment throws.
                            cmbPrinter.SelectedItem = currentSetting.PrinterSettings.PrinterName;
                            allow = true;
                        }
                        catch
                        {
                            allow = true;
                        }
                        try
                        {
                            // Reading `PaperName` tests whether the saved printer's settings can
                            // still be read; if not, the first installed printer is used instead
                            // and the profile file is left as it was.
                            string s_ = currentSetting.PaperSize.PaperName;
                        }
                        catch
                        {
                            cmbPrinter.SelectedIndex = 0;
                            currentSetting.PrinterSettings.PrinterName = cmbPrinter.SelectedItem.ToString();
                        }

                        // Unlike the first branch, a failure reading the paper name here is not
                        // caught locally and goes to the outer handler.
                        txtPaper.Text = currentSetting.PaperSize.PaperName;
                        if (currentSetting.Landscape)
                        {
                            txtOrientation.Text = "Landscape";
                        }
                        else
                        {
                            txtOrientation.Text = "Portrait";
                        }

                        //Top.Left,right, Bottom.
                        top = currentSetting.Margins.Top;
                        // Raw margins in hundredths of an inch, kept for the text boxes and
                        // printable-size figures below.
                        left = currentSetting.Margins.Left;
                        right = currentSetting.Margins.Right;
                        bottom = currentSetting.Margins.Bottom;

                        //Paper.
                        paperheight = currentSetting.PaperSize.Height;
                        // Hundredths of an inch to millimetres, as in the first branch.
                        paperheight = paperheight * 0.254;
                        txtHelght1.Text = paperheight.ToString();
                        txtSource.Text = currentSetting.PaperSource.SourceName;
                        paperwidth = currentSetting.PaperSize.Width;
                        paperwidth = paperwidth * 0.254;
                        txtWidth1.Text = paperwidth.ToString();
                        //Page Size For Show Preview
                        paperHeightValidate = Convert.ToInt32(paperheight * 3.779527559);
                        // Millimetres to 96-per-inch pixels for the preview size.
                        paperWidthValidate = Convert.ToInt32(paperwidth * 3.779527559);
                        paaperWidthForLoop = paperWidthValidate;
                        // Landscape swaps the preview size and the displayed height and width, as
                        // in the first branch.
                        if (currentSetting.Landscape)
                        {
                            paperHeightValidate = Convert.ToInt32(paperwidth * 3.779527559);
                            paperWidthValidate = Convert.ToInt32(paperheight * 3.779527559);

                            txtHelght1.Text = paperwidth.ToString();
                            txtWidth1.Text = paperheight.ToString();

                            paaperWidthForLoop = paperWidthValidate;
                        }

                        // Card size from `panel2`, as in the first branch.
                        heightPanel = (double)panel2.CardHeight;
                        widthPanel = (double)panel2.CardWidth;

                        //Margin
                        t = currentSetting.Margins.Top;
                        l = currentSetting.Margins.Left;
                        r = currentSetting.Margins.Right;
                        b2 = currentSetting.Margins.Bottom;

                        // Margins from hundredths of an inch to pixels, rounded by
                        // `Convert.ToInt32`.
                        t = Convert.ToInt32((t * 0.254 * 3.779527559));
                        l = Convert.ToInt32((l * 0.254 * 3.779527559));
                        r = Convert.ToInt32((r * 0.254 * 3.779527559));
                        b2 = Convert.ToInt32((b2 * 0.254 * 3.779527559));

                        ////Print Profile TextBoxes
                        txtSource.Text = currentSetting.PaperSource.SourceName;
                        // Margin boxes in millimetres.
                        txtTop.Text = (top * 0.254).ToString();
                        txtLeft.Text = (left * 0.254).ToString();
                        txtBottom.Text = (bottom * 0.254).ToString();
                        txtRight.Text = (right * 0.254).ToString();

                        // Printable area in millimetres from the unswapped paper size, as in the
                        // first branch.
                        paperheight4 = paperheight - ((top * 0.254) + (bottom * 0.254));
                        paperwidth4 = paperwidth - ((left * 0.254) + (right * 0.254));

                        // Reselecting the same card size so its selection changes again with the
                        // new paper figures; defaults to the first size when none was chosen.
                        int ind = comboxCardSize.SelectedIndex;
                        comboxCardSize.SelectedIndex = -1;
                        if (ind > -1)
                            comboxCardSize.SelectedIndex = ind;
                        else
                            comboxCardSize.SelectedIndex = 0;

                    }


                    // The chosen printer name is copied to `printerName` before the preview is
                    // refitted to the new page.
                    printerName = currentSetting.PrinterSettings.PrinterName;



                    UpdateFitToWindow();
                }
                catch (Exception ex)
                {
                    // Even after an error the last known printer name and the preview fit are
                    // brought up to date.
                    printerName = currentSetting.PrinterSettings.PrinterName;
                    UpdateFitToWindow();
                }
            }
        }

        /// <summary>
        /// The numericVertical_ValueChanged event handler.
        /// This function is called when the value of vertical margin changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericVertical_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The gap is entered in millimetres and kept in 96-per-inch pixels; 5 mm becomes
                // about 18.9.
                verticalmargin = (Double)numericVertical.Value * 3.779527559;
                // The cell count per page is recomputed with the new gap, and the cast to `int`
                // drops any fraction; errors are ignored so a bad value leaves the previous
                // figures.
                MaximumCellValue2 = (int)CellValuePerPage2();
            }
            catch
            { 
            
            }
        }
        /// <summary>
        /// The numericVertical_KeyUp event handler.
        /// This function is called when a key is released in the vertical margin box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericVertical_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Repeats the `ValueChanged` computation on key release so the gap and cell count
                // are also recalculated when the value is changed from the keyboard.
                verticalmargin = (Double)numericVertical.Value * 3.779527559;
                // Same truncating cast as in the `ValueChanged` handler; exceptions are swallowed
                // as there.
                MaximumCellValue2 = (int)CellValuePerPage2();
            }
            catch
            {
            }
        }
    }
}
