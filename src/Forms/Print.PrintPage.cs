/*
 * Prints a grid of cells on each page of a print job, where every cell shows one data row drawn
 * through the panels panel2 and panel3. For each cell the loop first copies values from row i of
 * _finalTable into named labels and image shapes when checkBox1 is checked. Then, for each ticked
 * side, it reads row i of each control's linked dataset file and rebuilds the BARCODE shape from
 * the settings stored on it. Finally it sets a scale transform, hands the panel to PanelPrint, and
 * moves the x/y cursor along the row, wrapping to a new row when the cursor passes x2. The fields
 * i and FileCounter keep their values from one PrintPage call to the next, so each page resumes at
 * the first unprinted row, and e.HasMorePages asks for another page once MaximumCellValue2 cells
 * are placed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.IO;
using BarcodeLib;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;

namespace RalsaLix.Forms
{
    public partial class Print : Form
    {
        /// <summary>
        /// Runs once per printed page and keeps its progress in form fields rather than locals. i
        /// (the current data row) and FileCounter (rows still to print) survive between calls, x
        /// and y are reset at the start of every call, and MAxCounter is local. Each cell goes
        /// through the same sequence: fill the panels from the data sources, print, advance the
        /// cursor, then decide e.HasMorePages. The outer catch swallows anything that escapes,
        /// which ends the page with HasMorePages as the loop last set it.
        /// </summary>
        public void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // A cell whose top sits at y2 ends exactly b2 above paperHeightValidate. Only the
                // CutCard blanking in the two-sided branch reads y2. Example: paperHeightValidate
                // 1100, MainPanelheight 300 and b2 40 give y2 = 1100 − (300 + 40) = 760.
                y2 = this.paperHeightValidate - (Convert.ToInt32(MainPanelheight) + Convert.ToInt32(b2));
                // x2 is the horizontal counterpart: a cell starting at x2 ends exactly r short of
                // paperWidthValidate. The cursor-advance code compares x against it to decide when
                // to wrap. Example: width 850, MainPanelwidth 300 and r 50 give x2 = 500, so a
                // cursor at 510 starts a new row.
                x2 = this.paperWidthValidate - (Convert.ToInt32(this.MainPanelwidth) + Convert.ToInt32(r));
                // The cursor restarts at (l, t) on every page because these two assignments run on
                // each call; the data position is not reset here, so the new page picks up at row
                // i.
                x = Convert.ToInt32(l);
                y = Convert.ToInt32(t);
                var graphics = e.Graphics;
                // flip180Image starts every page, and every cell, at 0. Only the two-sided branch
                // sets it to 180, and only when the back panel wraps onto a new row. Resetting it
                // at the top of each pass keeps a previous cell's 180 from reaching the next
                // cell's front side.
                flip180Image = 0;
                // These quality modes apply to everything later drawn through this Graphics,
                // including panels scaled by ScaleTransform. ResetTransform in the printing region
                // clears only the transform, so the modes stay in force for the whole page.
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // MAxCounter counts the cells placed on this page and starts at 1. Because of
                // that, the test MAxCounter > MaximumCellValue2 after the increment becomes true
                // exactly when MaximumCellValue2 cells are done. Example: with MaximumCellValue2 =
                // 8, finishing the eighth cell raises the counter to 9 and ends the page.
                int MAxCounter = 1;
                // Each pass prints one data row as one cell, or as a front/back pair when both
                // sides are ticked. The loop stops when FileCounter reaches 0, when x is no longer
                // below paaperWidthForLoop, or when the page's cell count is exceeded. The break
                // statements at the bottom handle the page-full and negative-counter exits.
                while (FileCounter > 0 && x < paaperWidthForLoop && MAxCounter <= MaximumCellValue2)
                {
                    // Reset per cell so that the wrap decision made for the previous pair's back
                    // side does not carry over.
                    flip180Image = 0;
                    // A full collection runs before every cell because each cell can replace the
                    // Image of several shapes, and the barcode fields, with freshly loaded
                    // bitmaps. Collecting here lets the replaced images be finalized before the
                    // next batch is created during long runs.
                    GC.Collect();
                    #region CallUpSetting
                    // seting the value of controls in panel on the basis of database column values.
                    try
                    {
                        // checkBox1 turns on the column mapping from _finalTable. It fills both
                        // panels whether or not checkFrontSide and checkBackSide are ticked, so
                        // the printing region later decides which of the filled panels actually
                        // reach the page.
                        if (checkBox1.Checked)
                        {
                            try
                            {
                                // Every control on panel2 is visited, but only a LabelTransparent
                                // with one of the listed names, or a ShapeControl2 named
                                // imageExcel or imageBExcel, is changed; all other controls keep
                                // their content. Each control has its own try so one failing
                                // control does not stop the rest.
                                foreach (Control c in panel2.Controls)
                                {
                                    try 
                                    {
                                        if (c is LabelTransparent)
                                        {
                                            LabelTransparent label = (LabelTransparent)c;
                                            // The plain name and the B-suffixed name map the same
                                            // way. The label's XOffset holds a 1-based column
                                            // number in _finalTable, so XOffset 1 reads column 0
                                            // and XOffset 4 reads column 3 of row i.
                                            if (label.Name == "nameExcel" || label.Name == "nameBExcel")
                                            {
                                                try
                                                {
                                                    // ToString() turns a DBNull cell into an empty
                                                    // string and Trim removes surrounding spaces, so a
                                                    // blank cell shows as "". If row i or the computed
                                                    // column does not exist, the indexer throws and the
                                                    // catch below blanks the label.
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        // Refresh invalidates the label and repaints it at
                                                        // once, so the new text is on the control before the
                                                        // printing region hands this panel to PanelPrint in
                                                        // the same pass.
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    // A missing row or column clears the label.
                                                    // Otherwise the text from the previous row would
                                                    // still be on the control and would print on this
                                                    // cell.
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "titleExcel" || label.Name == "titleBExcel")
                                            {
                                                // Title labels follow the same column rule. Example:
                                                // a titleExcel label with XOffset 2 shows the
                                                // trimmed value of column 1 of row i, and an XOffset
                                                // of 0 gives column −1, which throws and blanks the
                                                // label.
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "companyExcel" || label.Name == "companyBExcel")
                                            {
                                                // Company labels use their own XOffset, independent
                                                // of the other labels, so two labels may point at
                                                // the same column and show the same value.
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "salagonExcel" || label.Name == "salagonBExcel")
                                            {
                                                // The salagonExcel and salagonBExcel labels are
                                                // filled exactly like the others: trimmed text from
                                                // column XOffset − 1 of row i, or "" on any failure.
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "addressExcel" || label.Name == "addressBExcel")
                                            {
                                                // Address labels take one cell only. Any line breaks
                                                // inside that cell reach the label unchanged, apart
                                                // from line breaks at either end, which Trim
                                                // removes.
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "stateExcel" || label.Name == "stateBExcel")
                                            {
                                                // The state, country, zip, phone, fax, email and
                                                // website branches below repeat the same read:
                                                // column XOffset − 1 of row i, trimmed, with "" on
                                                // failure. Adding a new field name means adding
                                                // another branch with the same shape.
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "countryExcel" || label.Name == "countryBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "zipExcel" || label.Name == "zipBExcel")
                                            {
                                                // Zip values pass through ToString(), so a numeric
                                                // column prints in the default format of its .NET
                                                // type, with no padding added here.
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "phoneExcel" || label.Name == "phoneBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "faxExcel" || label.Name == "faxBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "emailExcel" || label.Name == "emailBExcel")
                                            {
                                                // Email and website values are shown as plain label
                                                // text; nothing here checks their format.
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "websiteExcel" || label.Name == "websiteBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }

                                        }
                                        else if (c is ShapeControl2.ShapeControl2)
                                        {
                                            // Image shapes reuse Width2 as their 1-based column
                                            // number rather than a size. Width2 3 reads column 2,
                                            // which must hold a path to an image file.
                                            if (c.Name == "imageExcel" || c.Name == "imageBExcel")
                                            {
                                                ShapeControl2.ShapeControl2 image = (ShapeControl2.ShapeControl2)c;
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(image.Width2 - 1)].ToString().Trim();
                                                    if (avt1 != null || avt1.ToString() != "")
                                                    {

                                                        // FileInfo.Length is read before any decoding, so an
                                                        // oversize file is never loaded. A path to a file
                                                        // that does not exist makes Length throw, and the
                                                        // catch clears the image.
                                                        FileInfo fileInfo = new FileInfo(avt1.ToString());
                                                        decimal len = fileInfo.Length;
                                                        // The byte count is divided by 1048576 (1024 ×
                                                        // 1024). Example: 3,145,728 bytes gives 3 and
                                                        // 524,288 bytes gives 0.5, before RemoveDecimal
                                                        // adjusts the value.
                                                        decimal kbLength = len / 1048576;
                                                        kbLength = CursorTest.RemoveDecimal(kbLength);
                                                        // Files whose adjusted size is at most 6 are loaded.
                                                        // Those above 1 are also passed to Resizes with 500
                                                        // and 500, so the shape holds the returned bitmap;
                                                        // files of 1 or less are used as decoded.
                                                        if (kbLength <= 6)
                                                        {
                                                            // A Bitmap built from a file path keeps that file
                                                            // open through GDI+ for as long as the bitmap lives.
                                                            // The file therefore stays in use while the shape
                                                            // holds this image.
                                                            Bitmap imgTest = new Bitmap(avt1.ToString());
                                                            if (kbLength > 1)
                                                            {
                                                                imgTest = Resizes(imgTest, 500, 500);
                                                            }
                                                            image.Image = imgTest;
                                                        }
                                                        else
                                                        {
                                                            // An oversize file clears the shape so a picture
                                                            // from an earlier row is not printed in this cell.
                                                            image.Image = null;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        image.Image = null;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Any failure, whether a missing column, a bad path
                                                    // or an undecodable file, leaves the shape empty
                                                    // without reporting the exception.
                                                    image.Image = null;
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                            catch { }
                            // panel3 receives the same mapping, so fields placed on either panel
                            // pick up row i. A control with the same name on both panels is filled
                            // twice, each time from its own XOffset or Width2.
                            try
                            {
                                foreach (Control c in panel3.Controls)
                                {
                                    // Each panel3 control is isolated by its own try, just as on
                                    // panel2, so one bad column number affects only that control.
                                    try
                                    {
                                        if (c is LabelTransparent)
                                        {
                                            LabelTransparent label = (LabelTransparent)c;
                                            if (label.Name == "nameExcel" || label.Name == "nameBExcel")
                                            {
                                                try
                                                {
                                                    // panel3 labels read _finalTable with the same
                                                    // XOffset − 1 rule. Example: a nameBExcel label with
                                                    // XOffset 1 on the back panel shows column 0 of the
                                                    // same row i as the front.
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "titleExcel" || label.Name == "titleBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "companyExcel" || label.Name == "companyBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }

                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "salagonExcel" || label.Name == "salagonBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "addressExcel" || label.Name == "addressBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "stateExcel" || label.Name == "stateBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "countryExcel" || label.Name == "countryBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "zipExcel" || label.Name == "zipBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "phoneExcel" || label.Name == "phoneBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "faxExcel" || label.Name == "faxBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "emailExcel" || label.Name == "emailBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }
                                            else if (label.Name == "websiteExcel" || label.Name == "websiteBExcel")
                                            {
                                                try
                                                {
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(label.XOffset - 1)].ToString().Trim();
                                                    if (avt1 != null)
                                                    {
                                                        label.Text = avt1.ToString();
                                                        label.Refresh();
                                                    }
                                                    else
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                                catch
                                                {
                                                    label.Text = "";
                                                }
                                            }

                                        }
                                        else if (c is ShapeControl2.ShapeControl2)
                                        {
                                            if (c.Name == "imageExcel" || c.Name == "imageBExcel")
                                            {
                                                ShapeControl2.ShapeControl2 image = (ShapeControl2.ShapeControl2)c;
                                                try
                                                {
                                                    // On panel3 too, Width2 − 1 selects the column
                                                    // holding the image path, and the size gate and
                                                    // Resizes call below match the panel2 branch.
                                                    object avt1 = _finalTable.Rows[i][Convert.ToInt32(image.Width2 - 1)].ToString().Trim();
                                                    if (avt1 != null || avt1.ToString() != "")
                                                    {

                                                        FileInfo fileInfo = new FileInfo(avt1.ToString());
                                                        decimal len = fileInfo.Length;
                                                        decimal kbLength = len / 1048576;
                                                        kbLength = CursorTest.RemoveDecimal(kbLength);
                                                        if (kbLength <= 6)
                                                        {
                                                            Bitmap imgTest = new Bitmap(avt1.ToString());
                                                            if (kbLength > 1)
                                                            {
                                                                imgTest = Resizes(imgTest, 500, 500);
                                                            }
                                                            image.Image = imgTest;
                                                        }
                                                        else
                                                        {
                                                            image.Image = null;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        image.Image = null;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    image.Image = null;
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                    #endregion

                    #region ComboboxNameSetting
                    //seting the value of controls in panel on the basis of database column values.
                    try
                    {
                        // checkFrontSide gates this dataset-file pass for panel2, and later also
                        // whether panel2 is printed. Controls here are linked to a file through
                        // Datasource and DataSetName2 instead of a _finalTable column.
                        if (checkFrontSide.Checked)
                        {
                            try
                            {
                                foreach (Control c in panel2.Controls)
                                {
                                    try
                                    {
                                        if (c is LabelTransparent)
                                        {
                                            LabelTransparent label = (LabelTransparent)c;
                                            // Only a control whose Datasource is 1 is fed from a
                                            // dataset file. Any other value leaves the control as
                                            // the _finalTable pass or the designer left it.
                                            if (label.Datasource == 1)
                                            {
                                                // Clearing the selection first matters. Assigning
                                                // SelectedItem a value that is not in the list
                                                // leaves the current selection unchanged, so without
                                                // this reset an unknown DataSetName2 would reuse the
                                                // file picked for the previous control.
                                                comboBox2.SelectedIndex = -1;
                                                comboBox2.SelectedItem = label.DataSetName2;
                                                // SelectedIndex stays −1 when DataSetName2 is not
                                                // one of comboBox2's items, and the control is then
                                                // skipped entirely, keeping whatever text it already
                                                // had.
                                                if (comboBox2.SelectedIndex > -1)
                                                {
                                                    // The file name comes from the combo box item, so
                                                    // the path always points inside the DataSet folder
                                                    // under Application.StartupPath. Example: an item
                                                    // prices.csv gives StartupPath\DataSet\prices.csv.
                                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                                    // ds is a shared field rebuilt from the file for
                                                    // every linked control in every cell. After this
                                                    // pass it holds only the dataset of the last control
                                                    // processed.
                                                    ds = BuildDataSet(LogPath2, " ", ",");
                                                    try
                                                    {
                                                        // Dataset files supply one value per row in column
                                                        // 0, and row i is the same index used for
                                                        // _finalTable, so the file's rows line up with the
                                                        // table's rows. A file with fewer than i + 1 rows
                                                        // throws here and the label is blanked.
                                                        object avt1 = ds.Tables[0].Rows[i][0];
                                                        // Besides null and empty, a value of one or two
                                                        // carriage returns counts as blank, so a row holding
                                                        // only line-ending characters prints as an empty
                                                        // label.
                                                        if (avt1 != null && avt1.ToString() != "" && avt1.ToString() != "\r" && avt1.ToString() != "\r\r")
                                                        {
                                                            label.Text = avt1.ToString();
                                                            label.Refresh();
                                                        }
                                                        else
                                                        {
                                                            label.Text = "";
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                            }

                                        }
                                        else if (c is ShapeControl2.ShapeControl2 && c.Name !="BARCODE")
                                        {
                                            // A non-barcode shape with Datasource 1 treats column
                                            // 0 of row i as an image path. It goes through the
                                            // same gate as the _finalTable images: at most 6 after
                                            // adjustment is loaded, and above 1 is passed to
                                            // Resizes with 500 and 500.
                                            ShapeControl2.ShapeControl2 image = (ShapeControl2.ShapeControl2)c;
                                            if (image.Datasource == 1)
                                            {
                                                comboBox2.SelectedIndex = -1;
                                                comboBox2.SelectedItem = image.DataSetName2;
                                                if (comboBox2.SelectedIndex > -1)
                                                {
                                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                                    ds = BuildDataSet(LogPath2, " ", ",");
                                                    try
                                                    {
                                                        object avt1 = ds.Tables[0].Rows[i][0];
                                                        if (avt1 != null || avt1.ToString() != "")
                                                        {
                                                            FileInfo fileInfo = new FileInfo(avt1.ToString());
                                                            decimal len = fileInfo.Length;
                                                            decimal kbLength = len / 1048576;
                                                            kbLength = CursorTest.RemoveDecimal(kbLength);

                                                            // Same size test as the column-mapped images.
                                                            // Example: a 7,340,032-byte file divides to 7 and is
                                                            // rejected, so the shape is cleared.
                                                            if (kbLength <= 6)
                                                            {
                                                                Bitmap imgTest = new Bitmap(avt1.ToString());
                                                                if (kbLength > 1)
                                                                {
                                                                    imgTest = Resizes(imgTest, 500, 500);
                                                                }
                                                                image.Image = imgTest;
                                                            }
                                                            else
                                                            {
                                                                image.Image = null;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            image.Image = null;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        image.Image = null;
                                                    }
                                                }
                                            }
                                        }
                                        else if (c is ShapeControl2.ShapeControl2 && c.Name == "BARCODE")
                                        {
                                            // The BARCODE shape is generated rather than loaded.
                                            // Row i column 0 becomes the data, and the shape's
                                            // stored settings are first written into the form's
                                            // barcode editor controls, because the generation code
                                            // below reads its settings from those controls and not
                                            // from the shape.
                                            ShapeControl2.ShapeControl2 bar = (ShapeControl2.ShapeControl2)c;
                                            if (bar.Datasource == 1)
                                            {
                                                comboBox2.SelectedIndex = -1;
                                                comboBox2.SelectedItem = bar.DataSetName2;
                                                if (comboBox2.SelectedIndex > -1)
                                                {
                                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                                    ds = BuildDataSet(LogPath2, " ", ",");
                                                    try
                                                    {
                                                        object avt1 = ds.Tables[0].Rows[i][0];
                                                        if (avt1 != null || avt1.ToString() != "")
                                                        {
                                                            // txtData is overwritten for every barcode in every
                                                            // cell. After printing, the editor shows the data of
                                                            // the last barcode processed, not what the user
                                                            // typed.
                                                            txtData.Text = avt1.ToString();
                                                            btnBackColor.BackColor = bar.BackColors;
                                                            btnForeColor.BackColor = bar.Foreground;
                                                            // bar.Encoding is a list position in cbEncodeType.
                                                            // The switch below maps the item's text back to a
                                                            // TYPE, so reordering the combo box items changes
                                                            // which symbology every saved shape prints with.
                                                            cbEncodeType.SelectedIndex = bar.Encoding;
                                                            // Width2 and Height2 are copied as text and parsed
                                                            // back to W3 and H3 below. A value that is not a
                                                            // whole number makes the parse throw, the barcode is
                                                            // skipped, and the shape keeps its previous image.
                                                            txtWidth.Text = bar.Width2.ToString();
                                                            txtHeight.Text = bar.Height2.ToString();
                                                            // Rotate, Aligment and LabelLocation are also list
                                                            // positions; each must be a valid index for its
                                                            // combo box, or the assignment throws and this
                                                            // barcode is skipped by the catch after the
                                                            // generation block.
                                                            cbRotateFlip.SelectedIndex = bar.Rotate;
                                                            cbBarcodeAlign.SelectedIndex = bar.Aligment;
                                                            cbLabelLocation.SelectedIndex = bar.LabelLocation;
                                                            txtEncoded.Text = bar.ValueofEncoded;
                                                            // chkGenerateLabel is set in both directions from
                                                            // GernerateLabel so the previous barcode's setting
                                                            // never carries over. The check box later drives
                                                            // both IncludeLabel and the choice of transparency
                                                            // branch.
                                                            if (bar.GernerateLabel)
                                                            {
                                                                chkGenerateLabel.Checked = true;
                                                            }
                                                            if (!bar.GernerateLabel)
                                                            {
                                                                chkGenerateLabel.Checked = false;
                                                            }

                                                            #region barcodecreation

                                                            try
                                                            {
                                                                // Removes any error marks left on the editor before
                                                                // regenerating; nothing in this block sets new ones.
                                                                errorProvider1.Clear();
                                                                // The label font is measured on a screen Graphics
                                                                // from CreateGraphics, not the printer Graphics.
                                                                // textHeight is added to H2 whether or not a label
                                                                // is generated.
                                                                b.LabelFont = bar.Font;
                                                                using (Graphics g = this.CreateGraphics())
                                                                {
                                                                    SizeF fnSize = g.MeasureString(txtData.Text, bar.Font);

                                                                    textHeight = fnSize.Height;
                                                                    g.Dispose();
                                                                }
                                                                // Worked example: W3 50 gives 50 × 3.779527559 =
                                                                // 188.98, rounded to W2 = 189. H3 20 with textHeight
                                                                // 15 gives 75.59 + 15 = 90.59, rounded to H2 = 91.
                                                                // These pixel sizes go straight into Encode.
                                                                W3 = Convert.ToInt32(txtWidth.Text.Trim());
                                                                H3 = Convert.ToInt32(txtHeight.Text.Trim());
                                                                W2 = Convert.ToInt32((double)W3 * 3.779527559);
                                                                H2 = Convert.ToInt32((double)H3 * 3.779527559 + textHeight);
                                                                BarcodeLib.AlignmentPositions C = AlignmentPositions.CENTER;
                                                                // Item text is trimmed and lower-cased, so "Left"
                                                                // and " LEFT " both select LEFT. Any other text,
                                                                // including "center", gives CENTER.
                                                                switch (cbBarcodeAlign.SelectedItem.ToString().Trim().ToLower())
                                                                {
                                                                    case "left":
                                                                        C = AlignmentPositions.LEFT;
                                                                        break;
                                                                    case "right":
                                                                        C = AlignmentPositions.RIGHT;
                                                                        break;
                                                                    default:
                                                                        C = AlignmentPositions.CENTER;
                                                                        break;
                                                                }
                                                                // k starts as a newly constructed TYPE, and each
                                                                // recognised item text replaces it. Matching is
                                                                // exact and case-sensitive on the trimmed text:
                                                                // "Code 128-B" maps to CODE128B, while "code 128-b"
                                                                // falls to the default.
                                                                BarcodeLib.TYPE k = new BarcodeLib.TYPE();
                                                                switch (cbEncodeType.SelectedItem.ToString().Trim())
                                                                {
                                                                    case "UPC-A":
                                                                        k = BarcodeLib.TYPE.UPCA;
                                                                        break;
                                                                    case "UPC-E":
                                                                        k = BarcodeLib.TYPE.UPCE;
                                                                        break;
                                                                    case "UPC 2 Digit Ext.":
                                                                        k = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                        break;
                                                                    case "UPC 5 Digit Ext.":
                                                                        k = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                        break;
                                                                    case "EAN-13":
                                                                        k = BarcodeLib.TYPE.EAN13;
                                                                        break;
                                                                    case "JAN-13":
                                                                        k = BarcodeLib.TYPE.JAN13;
                                                                        break;
                                                                    case "EAN-8":
                                                                        k = BarcodeLib.TYPE.EAN8;
                                                                        break;
                                                                    case "ITF-14":
                                                                        k = BarcodeLib.TYPE.ITF14;
                                                                        break;
                                                                    case "Codabar":
                                                                        k = BarcodeLib.TYPE.Codabar;
                                                                        break;
                                                                    case "PostNet":
                                                                        k = BarcodeLib.TYPE.PostNet;
                                                                        break;
                                                                    case "Bookland/ISBN":
                                                                        k = BarcodeLib.TYPE.BOOKLAND;
                                                                        break;
                                                                    case "Code 11":
                                                                        k = BarcodeLib.TYPE.CODE11;
                                                                        break;
                                                                    case "Code 39":
                                                                        k = BarcodeLib.TYPE.CODE39;
                                                                        break;
                                                                    case "Code 39 Extended":
                                                                        k = BarcodeLib.TYPE.CODE39Extended;
                                                                        break;
                                                                    case "Code 93":
                                                                        k = BarcodeLib.TYPE.CODE93;
                                                                        break;
                                                                    case "LOGMARS":
                                                                        k = BarcodeLib.TYPE.LOGMARS;
                                                                        break;
                                                                    case "MSI":
                                                                        k = BarcodeLib.TYPE.MSI_Mod10;
                                                                        break;
                                                                    case "Interleaved 2 of 5":
                                                                        k = BarcodeLib.TYPE.Interleaved2of5;
                                                                        break;
                                                                    case "Standard 2 of 5":
                                                                        k = BarcodeLib.TYPE.Standard2of5;
                                                                        break;
                                                                    case "Code 128":
                                                                        k = BarcodeLib.TYPE.CODE128;
                                                                        break;
                                                                    case "Code 128-A":
                                                                        k = BarcodeLib.TYPE.CODE128A;
                                                                        break;
                                                                    case "Code 128-B":
                                                                        k = BarcodeLib.TYPE.CODE128B;
                                                                        break;
                                                                    case "Code 128-C":
                                                                        k = BarcodeLib.TYPE.CODE128C;
                                                                        break;
                                                                    case "Telepen":
                                                                        k = BarcodeLib.TYPE.TELEPEN;
                                                                        break;
                                                                    case "FIM":
                                                                        k = BarcodeLib.TYPE.FIM;
                                                                        break;
                                                                    default:
                                                                        // An unrecognised encoding shows a modal message box
                                                                        // once per barcode per cell, and the print pass
                                                                        // waits until it is closed; k then keeps its
                                                                        // constructed value.
                                                                        MessageBox.Show("Please specify the encoding type.");
                                                                        break;

                                                                }
                                                                try
                                                                {
                                                                    // Settings are applied to b only when k is not
                                                                    // UNSPECIFIED. The two size lines after this block
                                                                    // run either way, against whatever image barcode
                                                                    // currently holds.
                                                                    if (k != BarcodeLib.TYPE.UNSPECIFIED)
                                                                    {
                                                                        b.IncludeLabel = chkGenerateLabel.Checked;
                                                                        b.Alignment = C;
                                                                        // The rotate index is turned into a RotateFlipType
                                                                        // by name: 0 none, 1 rotate 90, 2 rotate 180, 3
                                                                        // rotate 270, none of them flipped. Any other index
                                                                        // leaves b.RotateFlipType as the previous barcode
                                                                        // set it.
                                                                        if (cbRotateFlip.SelectedIndex == 0)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "RotateNoneFlipNone", true); }
                                                                        else if (cbRotateFlip.SelectedIndex == 1)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate90FlipNone", true); }
                                                                        else if (cbRotateFlip.SelectedIndex == 2)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate180FlipNone", true); }
                                                                        else if (cbRotateFlip.SelectedIndex == 3)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate270FlipNone", true); }
                                                                        // The label location text is trimmed and upper-cased
                                                                        // before matching. BOTTOMCENTER, and any text not
                                                                        // listed, selects LabelPositions.BOTTOMCENTER.
                                                                        switch (cbLabelLocation.SelectedItem.ToString().Trim().ToUpper())
                                                                        {
                                                                            case "BOTTOMLEFT":
                                                                                b.LabelPosition = LabelPositions.BOTTOMLEFT;
                                                                                break;
                                                                            case "BOTTOMRIGHT":
                                                                                b.LabelPosition = LabelPositions.BOTTOMRIGHT;
                                                                                break;
                                                                            case "TOPCENTER":
                                                                                b.LabelPosition = LabelPositions.TOPCENTER;
                                                                                break;
                                                                            case "TOPLEFT":
                                                                                b.LabelPosition = LabelPositions.TOPLEFT;
                                                                                break;
                                                                            case "TOPRIGHT":
                                                                                b.LabelPosition = LabelPositions.TOPRIGHT;
                                                                                break;
                                                                            default:
                                                                                b.LabelPosition = LabelPositions.BOTTOMCENTER;
                                                                                break;
                                                                        }
                                                                        // With a transparent background and a label, the
                                                                        // bars are encoded on gray. Pixels equal to
                                                                        // Color.Transparent, White and Gray are then made
                                                                        // transparent in place on that same bitmap.
                                                                        if (bar.SetbgTransparent == true && chkGenerateLabel.Checked == true)
                                                                        {
                                                                            barcode.BackgroundImage = b.Encode(k, txtData.Text.Trim(), btnForeColor.BackColor, Color.Gray, W2, H2);
                                                                            myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                            myBitmap.MakeTransparent(Color.Transparent);
                                                                            myBitmap.MakeTransparent(Color.White);
                                                                            myBitmap.MakeTransparent(Color.Gray);
                                                                            barcode.BackgroundImage = myBitmap;
                                                                            // barcode.BackgroundImage, myBitmap and bar.Image
                                                                            // all refer to one bitmap object, so a change made
                                                                            // through one is seen through the others until the
                                                                            // next barcode replaces them.
                                                                            bar.Image = barcode.BackgroundImage;
                                                                        }

                                                                        else if (chkGenerateLabel.Checked == false && bar.SetbgTransparent == true)
                                                                        {
                                                                            barcode.BackgroundImage = b.Encode(k, txtData.Text.Trim(), btnForeColor.BackColor, Color.White, W2, H2);
                                                                            myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                            myBitmap.MakeTransparent(Color.Transparent);
                                                                            barcode.BackgroundImage = myBitmap;
                                                                            bar.Image = barcode.BackgroundImage;
                                                                        }
                                                                        else
                                                                        {
                                                                            // The opaque path uses the background colour stored
                                                                            // on the shape, copied into btnBackColor earlier,
                                                                            // and the foreground from bar.Foreground.
                                                                            barcode.BackgroundImage = b.Encode(k, txtData.Text.Trim(), btnForeColor.BackColor, btnBackColor.BackColor, W2, H2);
                                                                            bar.Image = barcode.BackgroundImage;
                                                                        }
                                                                    }
                                                                    // barcode is sized to the generated image. This runs
                                                                    // outside the k check, so when no image exists the
                                                                    // BackgroundImage access throws and the catch clears
                                                                    // bar.Image.
                                                                    barcode.Width = barcode.BackgroundImage.Width;
                                                                    barcode.Height = barcode.BackgroundImage.Height;
                                                                }
                                                                catch { bar.Image = null; }
                                                                #endregion

                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Reached when the earlier condition rejects the
                                                            // value; the shape is cleared so no barcode from a
                                                            // previous row prints.
                                                            bar.Image = null;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        // A missing dataset row clears the barcode image
                                                        // instead of leaving the previous row's code on the
                                                        // panel.
                                                        bar.Image = null;
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    catch { }
                                }

                            }
                            catch { }
                        }

                        // The back-side pass repeats the same three cases for panel3 and runs
                        // independently of the front check. With both sides ticked, comboBox2, ds
                        // and the barcode editor controls end up holding panel3's last values.
                        if (checkBackSide.Checked)
                        {
                            try
                            {
                                foreach (Control c in panel3.Controls)
                                {
                                    try
                                    {
                                        if (c is LabelTransparent)
                                        {
                                            LabelTransparent label = (LabelTransparent)c;
                                            // Back-panel labels use the same Datasource 1 and
                                            // DataSetName2 link. A file shared with a front label
                                            // is rebuilt again here and read at the same row i.
                                            if (label.Datasource == 1)
                                            {
                                                // The same selection reset applies: an unknown
                                                // DataSetName2 leaves the index at −1 and the label
                                                // untouched.
                                                comboBox2.SelectedIndex = -1;
                                                comboBox2.SelectedItem = label.DataSetName2;
                                                if (comboBox2.SelectedIndex > -1)
                                                {
                                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                                    ds = BuildDataSet(LogPath2, " ", ",");
                                                    try
                                                    {
                                                        object avt1 = ds.Tables[0].Rows[i][0];

                                                        if (avt1 != null && avt1.ToString() != "" && avt1.ToString() != "\r" && avt1.ToString() != "\r\r")
                                                        {
                                                            label.Text = avt1.ToString();
                                                            label.Refresh();
                                                        }
                                                        else
                                                        {
                                                            label.Text = "";
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        label.Text = "";
                                                    }
                                                }
                                            }

                                        }
                                        else if (c is ShapeControl2.ShapeControl2 && c.Name != "BARCODE")
                                        {
                                            // Back-panel images go through the same size gate and
                                            // Resizes call as the front.
                                            ShapeControl2.ShapeControl2 image = (ShapeControl2.ShapeControl2)c;
                                            if (image.Datasource == 1)
                                            {
                                                comboBox2.SelectedIndex = -1;
                                                comboBox2.SelectedItem = image.DataSetName2;
                                                if (comboBox2.SelectedIndex > -1)
                                                {
                                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                                    ds = BuildDataSet(LogPath2, " ", ",");
                                                    try
                                                    {
                                                        object avt1 = ds.Tables[0].Rows[i][0];
                                                        if (avt1 != null || avt1.ToString() != "")
                                                        {
                                                            FileInfo fileInfo = new FileInfo(avt1.ToString());
                                                            decimal len = fileInfo.Length;
                                                            decimal kbLength = len / 1048576;
                                                            kbLength = CursorTest.RemoveDecimal(kbLength);
                                                            if (kbLength <= 6)
                                                            {
                                                                Bitmap imgTest = new Bitmap(avt1.ToString());
                                                                if (kbLength > 1)
                                                                {
                                                                    imgTest = Resizes(imgTest, 500, 500);
                                                                }
                                                                image.Image = imgTest;
                                                            }
                                                            else
                                                            {
                                                                image.Image = null;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            image.Image = null;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        image.Image = null;
                                                    }
                                                }
                                            }
                                        }

                                        else if (c is ShapeControl2.ShapeControl2 && c.Name == "BARCODE")
                                        {
                                            // A BARCODE shape on panel3 goes through the same
                                            // editor-copy and regeneration steps as on panel2,
                                            // using the shared b, barcode and myBitmap fields. The
                                            // front barcode's image is therefore no longer in
                                            // barcode.BackgroundImage once this runs.
                                            ShapeControl2.ShapeControl2 bar = (ShapeControl2.ShapeControl2)c;
                                            if (bar.Datasource == 1)
                                            {
                                                comboBox2.SelectedIndex = -1;
                                                comboBox2.SelectedItem = bar.DataSetName2;
                                                if (comboBox2.SelectedIndex > -1)
                                                {
                                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                                    ds = BuildDataSet(LogPath2, " ", ",");
                                                    try
                                                    {
                                                        object avt1 = ds.Tables[0].Rows[i][0];
                                                        if (avt1 != null || avt1.ToString() != "")
                                                        {
                                                            txtData.Text = avt1.ToString();
                                                            btnBackColor.BackColor = bar.BackColors;
                                                            btnForeColor.BackColor = bar.Foreground;
                                                            cbEncodeType.SelectedIndex = bar.Encoding;
                                                            txtWidth.Text = bar.Width2.ToString();
                                                            txtHeight.Text = bar.Height2.ToString();
                                                            cbRotateFlip.SelectedIndex = bar.Rotate;
                                                            cbBarcodeAlign.SelectedIndex = bar.Aligment;
                                                            cbLabelLocation.SelectedIndex = bar.LabelLocation;
                                                            txtEncoded.Text = bar.ValueofEncoded;
                                                            if (bar.GernerateLabel)
                                                            {
                                                                chkGenerateLabel.Checked = true;
                                                            }
                                                            if (!bar.GernerateLabel)
                                                            {
                                                                chkGenerateLabel.Checked = false;
                                                            }

                                                            #region barcodecreation

                                                            try
                                                            {
                                                                errorProvider1.Clear();
                                                                b.LabelFont = bar.Font;
                                                                using (Graphics g = this.CreateGraphics())
                                                                {
                                                                    SizeF fnSize = g.MeasureString(txtData.Text, bar.Font);

                                                                    textHeight = fnSize.Height;
                                                                    g.Dispose();
                                                                }
                                                                // Same parsing and arithmetic as the front: W3 40
                                                                // gives 40 × 3.779527559 = 151.18, so W2 = 151.
                                                                W3 = Convert.ToInt32(txtWidth.Text.Trim());
                                                                H3 = Convert.ToInt32(txtHeight.Text.Trim());
                                                                W2 = Convert.ToInt32((double)W3 * 3.779527559);
                                                                H2 = Convert.ToInt32((double)H3 * 3.779527559 + textHeight);
                                                                BarcodeLib.AlignmentPositions C = AlignmentPositions.CENTER;
                                                                switch (cbBarcodeAlign.SelectedItem.ToString().Trim().ToLower())
                                                                {
                                                                    case "left":
                                                                        C = AlignmentPositions.LEFT;
                                                                        break;
                                                                    case "right":
                                                                        C = AlignmentPositions.RIGHT;
                                                                        break;
                                                                    default:
                                                                        C = AlignmentPositions.CENTER;
                                                                        break;
                                                                }
                                                                BarcodeLib.TYPE k = new BarcodeLib.TYPE();
                                                                switch (cbEncodeType.SelectedItem.ToString().Trim())
                                                                {
                                                                    case "UPC-A":
                                                                        k = BarcodeLib.TYPE.UPCA;
                                                                        break;
                                                                    case "UPC-E":
                                                                        k = BarcodeLib.TYPE.UPCE;
                                                                        break;
                                                                    case "UPC 2 Digit Ext.":
                                                                        k = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                        break;
                                                                    case "UPC 5 Digit Ext.":
                                                                        k = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                        break;
                                                                    case "EAN-13":
                                                                        k = BarcodeLib.TYPE.EAN13;
                                                                        break;
                                                                    case "JAN-13":
                                                                        k = BarcodeLib.TYPE.JAN13;
                                                                        break;
                                                                    case "EAN-8":
                                                                        k = BarcodeLib.TYPE.EAN8;
                                                                        break;
                                                                    case "ITF-14":
                                                                        k = BarcodeLib.TYPE.ITF14;
                                                                        break;
                                                                    case "Codabar":
                                                                        k = BarcodeLib.TYPE.Codabar;
                                                                        break;
                                                                    case "PostNet":
                                                                        k = BarcodeLib.TYPE.PostNet;
                                                                        break;
                                                                    case "Bookland/ISBN":
                                                                        k = BarcodeLib.TYPE.BOOKLAND;
                                                                        break;
                                                                    case "Code 11":
                                                                        k = BarcodeLib.TYPE.CODE11;
                                                                        break;
                                                                    case "Code 39":
                                                                        k = BarcodeLib.TYPE.CODE39;
                                                                        break;
                                                                    case "Code 39 Extended":
                                                                        k = BarcodeLib.TYPE.CODE39Extended;
                                                                        break;
                                                                    case "Code 93":
                                                                        k = BarcodeLib.TYPE.CODE93;
                                                                        break;
                                                                    case "LOGMARS":
                                                                        k = BarcodeLib.TYPE.LOGMARS;
                                                                        break;
                                                                    case "MSI":
                                                                        k = BarcodeLib.TYPE.MSI_Mod10;
                                                                        break;
                                                                    case "Interleaved 2 of 5":
                                                                        k = BarcodeLib.TYPE.Interleaved2of5;
                                                                        break;
                                                                    case "Standard 2 of 5":
                                                                        k = BarcodeLib.TYPE.Standard2of5;
                                                                        break;
                                                                    case "Code 128":
                                                                        k = BarcodeLib.TYPE.CODE128;
                                                                        break;
                                                                    case "Code 128-A":
                                                                        k = BarcodeLib.TYPE.CODE128A;
                                                                        break;
                                                                    case "Code 128-B":
                                                                        k = BarcodeLib.TYPE.CODE128B;
                                                                        break;
                                                                    case "Code 128-C":
                                                                        k = BarcodeLib.TYPE.CODE128C;
                                                                        break;
                                                                    case "Telepen":
                                                                        k = BarcodeLib.TYPE.TELEPEN;
                                                                        break;
                                                                    case "FIM":
                                                                        k = BarcodeLib.TYPE.FIM;
                                                                        break;
                                                                    default:
                                                                        MessageBox.Show("Please specify the encoding type.");
                                                                        break;

                                                                }
                                                                try
                                                                {
                                                                    // The same UNSPECIFIED check guards the back
                                                                    // barcode; without a valid encoding the shape keeps
                                                                    // the image assigned earlier, unless the size lines
                                                                    // below throw.
                                                                    if (k != BarcodeLib.TYPE.UNSPECIFIED)
                                                                    {
                                                                        b.IncludeLabel = chkGenerateLabel.Checked;
                                                                        b.Alignment = C;
                                                                        if (cbRotateFlip.SelectedIndex == 0)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "RotateNoneFlipNone", true); }
                                                                        else if (cbRotateFlip.SelectedIndex == 1)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate90FlipNone", true); }
                                                                        else if (cbRotateFlip.SelectedIndex == 2)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate180FlipNone", true); }
                                                                        else if (cbRotateFlip.SelectedIndex == 3)
                                                                        { b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate270FlipNone", true); }
                                                                        switch (cbLabelLocation.SelectedItem.ToString().Trim().ToUpper())
                                                                        {
                                                                            case "BOTTOMLEFT":
                                                                                b.LabelPosition = LabelPositions.BOTTOMLEFT;
                                                                                break;
                                                                            case "BOTTOMRIGHT":
                                                                                b.LabelPosition = LabelPositions.BOTTOMRIGHT;
                                                                                break;
                                                                            case "TOPCENTER":
                                                                                b.LabelPosition = LabelPositions.TOPCENTER;
                                                                                break;
                                                                            case "TOPLEFT":
                                                                                b.LabelPosition = LabelPositions.TOPLEFT;
                                                                                break;
                                                                            case "TOPRIGHT":
                                                                                b.LabelPosition = LabelPositions.TOPRIGHT;
                                                                                break;
                                                                            default:
                                                                                b.LabelPosition = LabelPositions.BOTTOMCENTER;
                                                                                break;
                                                                        }
                                                                        if (bar.SetbgTransparent == true && chkGenerateLabel.Checked == true)
                                                                        {
                                                                            barcode.BackgroundImage = b.Encode(k, txtData.Text.Trim(), btnForeColor.BackColor, Color.Gray, W2, H2);
                                                                            myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                            myBitmap.MakeTransparent(Color.Transparent);
                                                                            myBitmap.MakeTransparent(Color.White);
                                                                            myBitmap.MakeTransparent(Color.Gray);
                                                                            barcode.BackgroundImage = myBitmap;
                                                                            bar.Image = barcode.BackgroundImage;
                                                                        }

                                                                        else if (chkGenerateLabel.Checked == false && bar.SetbgTransparent == true)
                                                                        {
                                                                            barcode.BackgroundImage = b.Encode(k, txtData.Text.Trim(), btnForeColor.BackColor, Color.White, W2, H2);
                                                                            myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                            myBitmap.MakeTransparent(Color.Transparent);
                                                                            barcode.BackgroundImage = myBitmap;
                                                                            bar.Image = barcode.BackgroundImage;
                                                                        }
                                                                        else
                                                                        {
                                                                            barcode.BackgroundImage = b.Encode(k, txtData.Text.Trim(), btnForeColor.BackColor, btnBackColor.BackColor, W2, H2);
                                                                            bar.Image = barcode.BackgroundImage;
                                                                        }
                                                                    }
                                                                    // As on the front, these lines run even when no
                                                                    // encode happened, and a null image routes control
                                                                    // to the catch that clears bar.Image.
                                                                    barcode.Width = barcode.BackgroundImage.Width;
                                                                    barcode.Height = barcode.BackgroundImage.Height;
                                                                }
                                                                catch { bar.Image = null; }
                                                                #endregion

                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }
                                                        else
                                                        {
                                                            bar.Image = null;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        bar.Image = null;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }

                            }
                            catch { }
                        }
                    }
                    catch { }
                    #endregion

                    #region Printing
                    try
                    {
                        // When exactly one side is ticked, that side's panel is printed once per
                        // cell; both sides ticked is handled by the next block. With neither side
                        // ticked nothing is drawn, but the row is still consumed by the counter
                        // updates after this region.
                        if ((checkBackSide.Checked && !checkFrontSide.Checked) || (!checkBackSide.Checked && checkFrontSide.Checked))
                        {
                            // X0Y0 saves the unscaled cursor. The FitToFrame branch rewrites x and
                            // y into the scaled coordinate space only for the PanelPrint call, and
                            // they are restored from X0Y0 afterwards.
                            PointF X0Y0 = new PointF();
                            X0Y0.X = x;
                            X0Y0.Y = y;
                            if (checkFrontSide.Checked)
                            {
                                if (FitToFrame)
                                {
                                    // The scale is the ratio of MainPanelwidth to the panel's
                                    // width, times 1.0416666; dividing x and y by it means a point
                                    // at the new x, drawn under this ScaleTransform, lands at the
                                    // old x times 1.0416666. Example: 400 / 200 gives S_X =
                                    // 2.0833332, and x = 20 becomes 10, drawn at about 20.8.
                                    S_X = (MainPanelwidth / panel2.Width) * 1.0416666F;
                                    S_Y = (MainPanelheight / panel2.Height) * 1.0416666F;
                                    x = x / S_X * 1.0416666F;
                                    y = y / S_Y * 1.0416666F;
                                }
                                else
                                {
                                    // Without FitToFrame both axes use 1.0416666 only and the
                                    // cursor is left as it is. The panel then keeps its on-screen
                                    // proportions regardless of MainPanelwidth and
                                    // MainPanelheight.
                                    S_X = 1.0416666F;
                                    S_Y = 1.0416666F;
                                    X0Y0.X = x;
                                    X0Y0.Y = y;
                                }

                                // ResetTransform before ScaleTransform makes each cell's scale
                                // replace the previous one instead of multiplying into it.
                                // PanelPrint runs while x and y hold the adjusted values.
                                graphics.ResetTransform();
                                graphics.ScaleTransform(S_X, S_Y);
                                PanelPrint(e, panel2);

                                // Setting the transform again after PanelPrint discards any
                                // transform PanelPrint left on the Graphics, so the code that
                                // follows works at the cell's scale.
                                graphics.ResetTransform();
                                graphics.ScaleTransform(S_X, S_Y);
                                x = X0Y0.X;
                                y = X0Y0.Y;
                                // The cursor advances from the restored, unscaled x by one panel
                                // width less rightMinus plus verticalmargin. Example: x 20,
                                // MainPanelwidth 300, rightMinus 5 and verticalmargin 10 give 325.
                                // Because the unscaled x is used, FitToFrame does not change the
                                // spacing between cells.
                                x += MainPanelwidth - rightMinus + Convert.ToInt32(verticalmargin);
                                // Passing x2 starts a new row: y moves down by MainPanelheight −
                                // bottomMinus + horizontalmargin, and x returns to l. With x2 =
                                // 500, a cursor at 630 wraps, while one at exactly 500 does not,
                                // since the test is strictly greater.
                                if (x > x2)
                                {
                                    y += MainPanelheight - bottomMinus + Convert.ToInt32(horizontalmargin);
                                    x = Convert.ToInt32(l);
                                }
                            }
                            // When only the back is ticked, panel3 is printed here. The FitToFrame
                            // ratio is still taken from panel2's size, so both sides are scaled by
                            // the same factors.
                            if (checkBackSide.Checked)
                            {
                                if (FitToFrame)
                                {
                                    S_X = (MainPanelwidth / panel2.Width) * 1.0416666F;
                                    S_Y = (MainPanelheight / panel2.Height) * 1.0416666F;
                                    x = x / S_X * 1.0416666F;
                                    y = y / S_Y * 1.0416666F;
                                }
                                else
                                {
                                    S_X = 1.0416666F;
                                    S_Y = 1.0416666F;
                                    X0Y0.X = x;
                                    X0Y0.Y = y;
                                }
                                graphics.ResetTransform();
                                graphics.ScaleTransform(S_X, S_Y);
                                PanelPrint(e, panel3);

                                graphics.ResetTransform();
                                graphics.ScaleTransform(S_X, S_Y);
                                x = X0Y0.X;
                                y = X0Y0.Y;
                                // The back-only layout advances and wraps with the same formula as
                                // the front-only layout, so cells sit on the same grid whichever
                                // single side is chosen.
                                x += MainPanelwidth - rightMinus + Convert.ToInt32(verticalmargin);
                                if (x > x2)
                                {
                                    y += MainPanelheight - bottomMinus + Convert.ToInt32(horizontalmargin);
                                    x = Convert.ToInt32(l);
                                }
                            }
                        }
                        // With both sides ticked, front and back are placed next to each other as
                        // a pair in the same row. If the row has no room left for the back, the
                        // back starts the next row.
                        if (checkBackSide.Checked && checkFrontSide.Checked)
                        {
                            PointF X0Y0 = new PointF();
                            X0Y0.X = x;
                            X0Y0.Y = y;
                            if (checkFrontSide.Checked)
                            {
                                try
                                {
                                    if (FitToFrame)
                                    {
                                        S_X = (MainPanelwidth / panel2.Width) * 1.0416666F;
                                        S_Y = (MainPanelheight / panel2.Height) * 1.0416666F;
                                        x = x / S_X * 1.0416666F;
                                        y = y / S_Y * 1.0416666F;
                                    }
                                    else
                                    {
                                        S_X = 1.0416666F;
                                        S_Y = 1.0416666F;
                                        x = X0Y0.X;
                                        y = X0Y0.Y;
                                    }
                                    graphics.ResetTransform();
                                    graphics.ScaleTransform(S_X, S_Y);
                                    PanelPrint(e, panel2);

                                    graphics.ResetTransform();
                                    graphics.ScaleTransform(S_X, S_Y);
                                    x = X0Y0.X;
                                    y = X0Y0.Y;
                                    // After the front, x moves by one panel width plus CellMargin
                                    // rather than verticalmargin. The gap inside a pair is
                                    // therefore CellMargin, while the gap between pairs, added
                                    // after the back, is verticalmargin.
                                    x += MainPanelwidth - rightMinus + (float)CellMargin;
                                }
                                catch 
                                { 
                                }
                                
                            }
                            flip180Image = 0;
                            // If the back would start past x2 it moves to the next row at l, with
                            // CellMargin as the row gap, and flip180Image becomes 180; otherwise
                            // flip180Image stays 0. flip180Image is a field, so PanelPrint for
                            // panel3 runs with this value in place.
                            if (x > x2)
                            {
                                y += MainPanelheight - bottomMinus + (float)CellMargin;
                                x = Convert.ToInt32(l);
                                flip180Image = 180;

                            }
                            else
                            {
                                flip180Image = 0;
                            }
                            if (checkBackSide.Checked)
                            {
                                try
                                {
                                    // The back reuses S_X and S_Y from the front step: with
                                    // FitToFrame they were just computed from panel2, otherwise
                                    // they are 1.0416666. If the front step threw before setting
                                    // them, the previous cell's values remain.
                                    X0Y0.X = x;
                                    X0Y0.Y = y;
                                    if (FitToFrame)
                                    {
                                        x = x / S_X * 1.0416666F;
                                        y = y / S_Y * 1.0416666F;
                                    }
                                    else
                                    {
                                        x = X0Y0.X;
                                        y = X0Y0.Y;
                                    }
                                    graphics.ResetTransform();
                                    graphics.ScaleTransform(S_X, S_Y);
                                    PanelPrint(e, panel3);

                                    graphics.ResetTransform();
                                    graphics.ScaleTransform(S_X, S_Y);
                                    x = X0Y0.X;
                                    y = X0Y0.Y;
                                    // With CutCard set and the back starting below y2, a white
                                    // rectangle the size of panel3 is filled from MainPanelheight
                                    // + y2 downward, which equals paperHeightValidate − b2, in the
                                    // current scale. Example: 1100, 300 and 40 give y2 760; y 800
                                    // puts the top at 800 + 300 − 40 = 1060.
                                    if (y > y2 && CutCard == true)
                                    {
                                        pth = new GraphicsPath();
                                        pth.AddRectangle(new RectangleF(x, y + MainPanelheight - Convert.ToInt32(y - y2), panel3.Width, panel3.Height));
                                        graphics.FillPath(new SolidBrush(Color.White), pth);
                                    }

                                    // After the back, x advances by one panel width less
                                    // rightMinus plus verticalmargin, which sets the gap before
                                    // the next pair.
                                    x += MainPanelwidth - rightMinus + (float)verticalmargin;
                                }
                                catch 
                                { 
                                }
                            }
                            // The row wraps early when the cursor is within one panel width plus
                            // CellMargin of x2, because the next pair needs room for both a front
                            // and a back. Example: x2 500, MainPanelwidth 300 and CellMargin 10
                            // give a limit of 190, so any x above 190 starts a new row.
                            if (x > x2 - MainPanelwidth - CellMargin)
                            {
                                y += MainPanelheight - bottomMinus + (float)horizontalmargin;
                                x = Convert.ToInt32(l);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Print-time errors are shown per cell in a modal box. After it closes,
                        // the loop still counts the row as printed and moves on.
                        MessageBox.Show(ex.Message.ToString());
                    }
                    #endregion

                    // i indexes the next data row in both _finalTable and the dataset files,
                    // FileCounter counts the rows still to print, and MAxCounter counts this
                    // page's cells. All three move by one per cell even when nothing was drawn.
                    i++;
                    FileCounter--;
                    MAxCounter++;
                    // When pageCountAllow is false, output stops once i equals 100: the counter is
                    // zeroed, no further page is requested and e.Cancel cancels the print job.
                    // Because i persists across pages, the check counts rows over the whole job,
                    // not per page.
                    if (i == 100 && this.pageCountAllow == false)
                    {
                        FileCounter = 0;
                        e.HasMorePages = false;
                        e.Cancel = true;
                    }
                    // A full page with rows left requests another PrintPage call. y is reset to t
                    // and the loop is left, so the next call resumes with row i on a fresh page.
                    if (FileCounter > 0 && MAxCounter > MaximumCellValue2)
                    {
                        e.HasMorePages = true;
                        y = Convert.ToInt32(t);
                        break;
                    }
                    // Otherwise no further page is requested for now. A later pass through the
                    // loop sets HasMorePages to true again if the cell limit is reached while rows
                    // remain.
                    e.HasMorePages = false;
                    // A negative FileCounter ends the loop at once; the loop condition already
                    // stops it at zero.
                    if (FileCounter < 0)
                    {
                        break;
                    }
                }
                // A final collection after the page lets bitmaps replaced during the last cell be
                // reclaimed before the next PrintPage call loads more.
                GC.Collect();
            }
            catch { }
        }
    }
}
