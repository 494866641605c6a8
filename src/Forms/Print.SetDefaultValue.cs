/*
 * Fills the label and image controls on the form's two design panels, panel2 and panel3, with
 * their default content. When checkBox1 is ticked, a first pass copies values from row 0 of
 * _finalTable into controls whose names end in Excel or BExcel, taking the column from a number
 * stored on each control. A second pass always runs: it loads each control marked Datasource 1
 * from the first cell of a dataset file in the application's DataSet folder. For the control named
 * BARCODE, that pass instead rebuilds the barcode image through the form's barcode settings
 * controls. Both panels go through identical code, and the form fields ds, LogPath2, W2, H2, W3,
 * H3, myBitmap and comboBox2's selection are overwritten one control at a time.
 */
#region Using directives

using RalsaLix;
using RalsaLix.Forms;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using D = System.Drawing;
using BarcodeLib;

#endregion
namespace RalsaLix.Forms
{
    public partial class Print : Form
    {
        /// <summary>
        /// Works in a fixed order: the optional spreadsheet pass over panel2 and then panel3, then
        /// the dataset pass over panel2 and then panel3. Because the dataset pass comes later, a
        /// control that qualifies for both ends up showing the dataset value. Nothing is returned
        /// and no failure is reported, since every exception is swallowed at some level. A control
        /// that cannot be filled keeps its previous text or image, or in some branches has its
        /// image cleared.
        /// </summary>
        private void SetDefaultValue()
        {
            // The outermost catch handles anything that escapes the per-control handlers. Such an
            // exception silently stops all remaining work, so the controls and panels not yet
            // visited stay as they were.
            try
            {
                // checkBox1 gates only the spreadsheet pass. When it is clear, _finalTable is
                // never read, but the dataset pass further down still runs. Every read in this
                // pass uses row 0, so only the first record of _finalTable is ever placed on the
                // panels.
                if (checkBox1.Checked)
                {
                    // Visits panel2's controls in the order of its Controls collection. Only
                    // LabelTransparent and ShapeControl2 controls are acted on; any other control
                    // type passes through unchanged.
                    foreach (Control control in panel2.Controls)
                    {
                        // This per-control try means a control that throws outside the inner
                        // handlers cannot stop the loop, so the remaining panel2 controls are
                        // still filled.
                        try
                        {
                            if (control is LabelTransparent)
                            {
                                // The cast cannot fail because of the type test just above. From
                                // here on, matching is by the control's Name, so a control given
                                // any other name gets no spreadsheet value.
                                LabelTransparent rtn = (LabelTransparent)control;
                                // Every Excel field name has a B-suffixed twin that is treated
                                // identically. All branches in this chain share one rule: XOffset
                                // holds a 1-based column number, so XOffset 3 reads the cell at
                                // column index 2 of row 0.
                                if (rtn.Name == "nameExcel" || rtn.Name == "nameBExcel")
                                {
                                    // If _finalTable has no rows, or XOffset - 1 lands outside its
                                    // columns (XOffset 0 gives index -1), the indexer throws. The
                                    // empty catch then leaves the label's text exactly as it was.
                                    try
                                    {
                                        // ToString turns a DBNull cell into an empty string, and
                                        // Trim strips surrounding whitespace, so a cell holding "
                                        // Smith " shows as "Smith".
                                        object Name = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Name != null)
                                        {
                                            rtn.Text = Name.ToString();
                                            // Refresh repaints the label at once, so the new text
                                            // is visible immediately instead of at the next paint
                                            // cycle.
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "titleExcel" || rtn.Name == "titleBExcel")
                                {
                                    // Same column rule as the name branch, for example XOffset 1
                                    // reads column index 0. A missing row or column is swallowed
                                    // and the label keeps its old text.
                                    try
                                    {
                                        // The title cell is trimmed in the same way, so an
                                        // all-space cell becomes an empty label.
                                        object Title = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Title != null)
                                        {
                                            rtn.Text = Title.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "companyExcel" || rtn.Name == "companyBExcel")
                                {
                                    // The company label follows the identical lookup. Its only
                                    // difference from the other branches is which control names
                                    // route here.
                                    try
                                    {
                                        // XOffset 5 reads column index 4 of row 0, for example;
                                        // the trimmed text becomes the label text.
                                        object Company = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Company != null)
                                        {
                                            rtn.Text = Company.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "salagonExcel" || rtn.Name == "salagonBExcel")
                                {
                                    // The control names in this test are spelled salagonExcel and
                                    // salagonBExcel, and only controls with exactly those names,
                                    // matched case-sensitively, reach this branch.
                                    try
                                    {
                                        // Column choice is again XOffset - 1, so two labels with
                                        // the same XOffset show the same cell.
                                        object Slogan = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Slogan != null)
                                        {
                                            rtn.Text = Slogan.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "addressExcel" || rtn.Name == "addressBExcel")
                                {
                                    // The address labels use the same 1-based column number. An
                                    // out-of-range column, such as XOffset larger than the column
                                    // count, throws and is ignored.
                                    try
                                    {
                                        // Any cell type is accepted because the value is converted
                                        // with ToString before trimming; a numeric cell such as 42
                                        // shows as "42".
                                        object Address = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Address != null)
                                        {
                                            rtn.Text = Address.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "stateExcel" || rtn.Name == "stateBExcel")
                                {
                                    // The state labels follow the same pattern: read row 0, column
                                    // XOffset - 1, trim, assign and repaint.
                                    try
                                    {
                                        object State = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (State != null)
                                        {
                                            rtn.Text = State.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "countryExcel" || rtn.Name == "countryBExcel")
                                {
                                    // The country labels are matched and filled like the others. A
                                    // failure leaves the previous text in place rather than
                                    // blanking it.
                                    try
                                    {
                                        object Country = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Country != null)
                                        {
                                            rtn.Text = Country.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "zipExcel" || rtn.Name == "zipBExcel")
                                {
                                    try
                                    {
                                        // A zip code stored as a number in the table is shown in
                                        // its ToString form, so leading zeros present only in the
                                        // source sheet's formatting are not recreated here.
                                        object Zip = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Zip != null)
                                        {
                                            rtn.Text = Zip.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "phoneExcel" || rtn.Name == "phoneBExcel")
                                {
                                    // The phone labels use the same row 0 lookup driven by
                                    // XOffset.
                                    try
                                    {
                                        object Phone = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Phone != null)
                                        {
                                            rtn.Text = Phone.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "faxExcel" || rtn.Name == "faxBExcel")
                                {
                                    // The fax labels are handled identically to phone; only the
                                    // names differ.
                                    try
                                    {
                                        object Fax = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Fax != null)
                                        {
                                            rtn.Text = Fax.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "emailExcel" || rtn.Name == "emailBExcel")
                                {
                                    // The email labels take the trimmed cell text directly; no
                                    // format check is made.
                                    try
                                    {
                                        object Email = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Email != null)
                                        {
                                            rtn.Text = Email.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "websiteExcel" || rtn.Name == "websiteBExcel")
                                {
                                    // This is the last name-based branch. A LabelTransparent whose
                                    // name matches none of these pairs is skipped by the
                                    // spreadsheet pass entirely.
                                    try
                                    {
                                        object Website = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Website != null)
                                        {
                                            rtn.Text = Website.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }

                            }
                            else if (control is ShapeControl2.ShapeControl2)
                            {
                                // Only ShapeControl2 controls named imageExcel or imageBExcel get
                                // a picture from the spreadsheet; every other shape, including
                                // BARCODE, is skipped in this pass.
                                if (control.Name == "imageExcel" || control.Name == "imageBExcel")
                                {
                                    try
                                    {
                                        // Width2 is reused here as a 1-based column number, so
                                        // Width2 2 reads column index 1 of row 0. That cell is
                                        // expected to hold an image file path.
                                        ShapeControl2.ShapeControl2 sct = (ShapeControl2.ShapeControl2)control;

                                        object LogoName = _finalTable.Rows[0][Convert.ToInt32(sct.Width2 - 1)].ToString().Trim();
                                        // A blank cell, including one that trims to nothing,
                                        // removes any picture the control had.
                                        if (LogoName != null && LogoName.ToString() != "")
                                        {
                                            // FileInfo.Length throws when the file does not exist.
                                            // The catch below swallows that exception and leaves
                                            // the current image in place.
                                            FileInfo finarg = new FileInfo(LogoName.ToString());
                                            decimal size = finarg.Length;
                                            // The byte count is divided by 1048576 (1024 × 1024).
                                            // A file of 3,145,728 bytes gives exactly 3, and one
                                            // of 7,340,032 bytes gives 7.
                                            decimal size1 = (decimal)size / 1048576;
                                            size1 = CursorTest.RemoveDecimal(size1);
                                            // The value returned by CursorTest.RemoveDecimal must
                                            // be 6 or less for the file to be loaded. Anything
                                            // larger clears the image instead.
                                            if (size1 <= 6)
                                            {
                                                // The image is first loaded from the path, then
                                                // replaced by a Bitmap built from the same file. The
                                                // Bitmap is what the control ends up holding.
                                                sct.Image = System.Drawing.Image.FromFile(LogoName.ToString());
                                                Bitmap image = new Bitmap(LogoName.ToString());
                                                sct.Image = image;
                                            }
                                            else
                                            {
                                                // A file over the size limit clears the picture
                                                // rather than keeping a stale one.
                                                sct.Image = null;
                                            }
                                        }
                                        else
                                        {
                                            // An empty path cell clears the control's image.
                                            sct.Image = null;
                                        }
                                    }
                                    catch
                                    {

                                    }

                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                    // panel3 receives exactly the same spreadsheet pass as panel2, in the same
                    // order, so a second design surface gets the same row 0 values.
                    foreach (Control control in panel3.Controls)
                    {
                        // This try protects the panel3 loop the same way as for panel2; one bad
                        // control does not stop the rest.
                        try
                        {
                            if (control is LabelTransparent)
                            {
                                LabelTransparent rtn = (LabelTransparent)control;
                                // On panel3 the same name pairs are recognised, and XOffset is
                                // again the 1-based column of row 0.
                                if (rtn.Name == "nameExcel" || rtn.Name == "nameBExcel")
                                {
                                    try
                                    {
                                        // A missing row or an out-of-range column throws here, and
                                        // the empty catch keeps the label's existing text.
                                        object Name = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Name != null)
                                        {
                                            rtn.Text = Name.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "titleExcel" || rtn.Name == "titleBExcel")
                                {
                                    try
                                    {
                                        // The title lookup is identical to panel2's: trim the cell
                                        // text and repaint.
                                        object Title = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Title != null)
                                        {
                                            rtn.Text = Title.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "companyExcel" || rtn.Name == "companyBExcel")
                                {
                                    try
                                    {
                                        // Company text comes from column XOffset - 1, so XOffset 4
                                        // reads index 3.
                                        object Company = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Company != null)
                                        {
                                            rtn.Text = Company.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "salagonExcel" || rtn.Name == "salagonBExcel")
                                {
                                    try
                                    {
                                        // Only the exact names salagonExcel and salagonBExcel
                                        // reach this branch on panel3 as well.
                                        object Slogan = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Slogan != null)
                                        {
                                            rtn.Text = Slogan.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "addressExcel" || rtn.Name == "addressBExcel")
                                {
                                    try
                                    {
                                        // Address, like every field here, is read from the first
                                        // row only.
                                        object Address = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Address != null)
                                        {
                                            rtn.Text = Address.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "stateExcel" || rtn.Name == "stateBExcel")
                                {
                                    try
                                    {
                                        // State text is trimmed before assignment.
                                        object State = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (State != null)
                                        {
                                            rtn.Text = State.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "countryExcel" || rtn.Name == "countryBExcel")
                                {
                                    try
                                    {
                                        // Country follows the same rule; errors are ignored.
                                        object Country = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Country != null)
                                        {
                                            rtn.Text = Country.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "zipExcel" || rtn.Name == "zipBExcel")
                                {
                                    try
                                    {
                                        // Zip values are shown through ToString of the cell.
                                        object Zip = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Zip != null)
                                        {
                                            rtn.Text = Zip.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "phoneExcel" || rtn.Name == "phoneBExcel")
                                {
                                    try
                                    {
                                        // Phone values come from row 0 at the control's XOffset
                                        // column.
                                        object Phone = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Phone != null)
                                        {
                                            rtn.Text = Phone.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "faxExcel" || rtn.Name == "faxBExcel")
                                {
                                    try
                                    {
                                        // Fax handling matches phone.
                                        object Fax = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Fax != null)
                                        {
                                            rtn.Text = Fax.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "emailExcel" || rtn.Name == "emailBExcel")
                                {
                                    try
                                    {
                                        // Email text is assigned without further checks.
                                        object Email = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Email != null)
                                        {
                                            rtn.Text = Email.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (rtn.Name == "websiteExcel" || rtn.Name == "websiteBExcel")
                                {
                                    try
                                    {
                                        // Website is the final named field; unmatched names are
                                        // skipped.
                                        object Website = _finalTable.Rows[0][Convert.ToInt32(rtn.XOffset - 1)].ToString().Trim();
                                        if (Website != null)
                                        {
                                            rtn.Text = Website.ToString();
                                            rtn.Refresh();
                                        }
                                        else
                                        {
                                            rtn.Text = "";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }

                            }
                            else if (control is ShapeControl2.ShapeControl2)
                            {
                                // Panel3 image controls follow the same rules as panel2: Width2 is
                                // the column number, files over the limit or blank paths clear the
                                // image.
                                if (control.Name == "imageExcel" || control.Name == "imageBExcel")
                                {
                                    try
                                    {
                                        ShapeControl2.ShapeControl2 sct = (ShapeControl2.ShapeControl2)control;

                                        // For example, Width2 1 reads the path in column index 0
                                        // of row 0.
                                        object LogoName = _finalTable.Rows[0][Convert.ToInt32(sct.Width2 - 1)].ToString().Trim();
                                        if (LogoName != null && LogoName.ToString() != "")
                                        {
                                            // A nonexistent file makes Length throw, and the catch
                                            // leaves the image untouched.
                                            FileInfo finarg = new FileInfo(LogoName.ToString());
                                            decimal size = finarg.Length;
                                            // Bytes are divided by 1048576, so 6,291,456 bytes
                                            // gives 6, which still passes the limit below.
                                            decimal size1 = (decimal)size / 1048576;
                                            size1 = CursorTest.RemoveDecimal(size1);
                                            if (size1 <= 6)
                                            {
                                                // The file is read twice, and the Bitmap assigned
                                                // last is the image the control keeps.
                                                sct.Image = System.Drawing.Image.FromFile(LogoName.ToString());
                                                Bitmap image = new Bitmap(LogoName.ToString());
                                                sct.Image = image;
                                            }
                                            else
                                            {
                                                // An oversize file clears the picture.
                                                sct.Image = null;
                                            }
                                        }
                                        else
                                        {
                                            // An empty path clears the picture.
                                            sct.Image = null;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }

                // The dataset pass runs whether or not checkBox1 is ticked, starting with panel2.
                // It can overwrite values the spreadsheet pass just placed on the same controls.
                foreach (Control control in panel2.Controls)
                {
                    // Per-control try, so one failing control does not stop the rest of panel2.
                    try
                    {
                        if (control is LabelTransparent)
                        {
                            LabelTransparent bdrg = (LabelTransparent)control;
                            // Only controls whose Datasource equals 1 are loaded from a dataset
                            // file; any other value leaves the label alone in this pass.
                            if (bdrg.Datasource == 1)
                            {
                                // comboBox2 serves as the lookup of known dataset names. Setting
                                // SelectedItem to a value that is not in its list leaves the
                                // selection unchanged, so resetting to -1 first makes an unknown
                                // name show up as -1. Without the reset, the previous control's
                                // dataset would be reused.
                                comboBox2.SelectedIndex = -1;

                                // If DataSetName2 matches one of comboBox2's items, SelectedIndex
                                // becomes that item's index; otherwise it stays -1 and the label
                                // is skipped.
                                comboBox2.SelectedItem = bdrg.DataSetName2;
                                if (comboBox2.SelectedIndex > -1)
                                {
                                    // The dataset path is built from the startup folder, for
                                    // example a startup folder App and item people.csv give
                                    // App\DataSet\people.csv.
                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                    // The file is loaded again for every bound control, even when
                                    // several name the same dataset. The result replaces the
                                    // shared ds field.
                                    ds = this.BuildDataSet(LogPath2, " ", ",");
                                    try
                                    {
                                        // Only the first cell of the first table is used. A
                                        // dataset with no table or no row makes this indexer
                                        // throw, and the catch blanks the label.
                                        object datato = ds.Tables[0].Rows[0][0];
                                        // Values that are empty or consist of just one or two
                                        // carriage returns count as blank, so text left over from
                                        // line endings does not show.
                                        if (datato != null && datato.ToString() != "" && datato.ToString() != "\r" && datato.ToString() != "\r\r")
                                        {
                                            bdrg.Text = datato.ToString();
                                            bdrg.Refresh();
                                        }
                                        else
                                        {
                                            // A blank value clears the label's text.
                                            bdrg.Text = "";
                                        }
                                    }
                                    catch
                                    {
                                        // Unlike the spreadsheet pass, a failed dataset read here
                                        // empties the label instead of keeping its old text.
                                        bdrg.Text = "";
                                    }
                                }

                            }
                        }


                        else if (control is ShapeControl2.ShapeControl2)
                        {
                            // Every ShapeControl2 except the one named exactly BARCODE is treated
                            // as an image holder. The comparison is case-sensitive, so a control
                            // named Barcode would take this image path.
                            if (control.Name != "BARCODE")
                            {
                               ShapeControl2.ShapeControl2 sct = (ShapeControl2.ShapeControl2)control;
                                // Only dataset-bound shapes, with Datasource 1, are reloaded.
                                if (sct.Datasource == 1)
                                {
                                    // The selection is reset before the lookup, for the same
                                    // reason as for labels: an unknown DataSetName2 must leave
                                    // SelectedIndex at -1.
                                    comboBox2.SelectedIndex = -1;

                                    comboBox2.SelectedItem = sct.DataSetName2;
                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        // The dataset is rebuilt from the file each time and
                                        // stored in ds.
                                        ds = this.BuildDataSet(LogPath2, " ", ",");
                                        try
                                        {
                                            // The first cell of the first table is taken as the
                                            // image file path.
                                            object LogoHP = ds.Tables[0].Rows[0][0];
                                            if (LogoHP != null || LogoHP.ToString() != "")
                                            {
                                                // A missing file makes Length throw, and the catch
                                                // below then clears the image.
                                                FileInfo finarg = new FileInfo(LogoHP.ToString());
                                                decimal size = finarg.Length;
                                                // The byte count is divided by 1048576; for example
                                                // 4,194,304 bytes gives 4.
                                                decimal size1 = (decimal)size / 1048576;
                                                size1 = CursorTest.RemoveDecimal(size1);
                                                // Files whose RemoveDecimal result is 6 or less are
                                                // loaded; larger ones clear the image.
                                                if (size1 <= 6)
                                                {
                                                    Bitmap image = new Bitmap(LogoHP.ToString());
                                                    // Both dimensions must exceed the limits. A 1920 ×
                                                    // 1080 image is passed to CursorTest.Resize with 500
                                                    // and 500, but a 1100 × 700 or 1024 × 2000 image is
                                                    // kept at its own size.
                                                    if (image.Width > 1024 && image.Height > 768)
                                                    {
                                                        image = CursorTest.Resize(image, 500, 500);
                                                    }
                                                    // The possibly resized bitmap becomes the control's
                                                    // image.
                                                    sct.Image = image;
                                                }
                                                else
                                                {
                                                    // An oversize file clears the image.
                                                    sct.Image = null;
                                                }
                                            }
                                            else
                                            {
                                                sct.Image = null;
                                            }
                                        }
                                        catch
                                        {
                                            // Any failure reading the dataset cell or the file
                                            // clears the image, so a broken binding shows nothing
                                            // rather than a stale picture.
                                            sct.Image = null;
                                        }
                                    }
                                }
                            }
                            else if (control.Name == "BARCODE")
                            {
                                // The BARCODE control is regenerated from its dataset value using
                                // the settings stored on the control itself.
                                try
                                {
                                    ShapeControl2.ShapeControl2 bdrg5 = (ShapeControl2.ShapeControl2)control;
                                    // Only a dataset-bound barcode, with Datasource 1, is rebuilt;
                                    // otherwise its current image stays.
                                    if (bdrg5.Datasource == 1)
                                    {
                                        // The selection is reset before the lookup so an unknown
                                        // DataSetName2 leaves SelectedIndex at -1 and skips the
                                        // rebuild.
                                        comboBox2.SelectedIndex = -1;
                                        comboBox2.SelectedItem = bdrg5.DataSetName2;
                                        if (comboBox2.SelectedIndex > -1)
                                        {
                                            LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();

                                            // The dataset named by the barcode control is loaded
                                            // into ds.
                                            ds = this.BuildDataSet(LogPath2, " ", ",");
                                            try
                                            {
                                                // The first cell of the first table is the text that
                                                // gets encoded.
                                                object datato = ds.Tables[0].Rows[0][0];
                                                {
                                                    if (datato != null || datato.ToString() != "")
                                                    {
                                                        // The value and bdrg5's stored settings are copied
                                                        // into the form's barcode editor controls. The steps
                                                        // below read their settings back from those
                                                        // controls, so these assignments must happen first.
                                                        txtData.Text = datato.ToString();
                                                        btnBackColor.BackColor = bdrg5.BackColors;
                                                        btnForeColor.BackColor = bdrg5.Foreground;
                                                        // Encoding is an index into cbEncodeType's items,
                                                        // and the item text at that index later picks the
                                                        // symbology. An index outside the list throws, and
                                                        // the catch at the end of this block clears the
                                                        // barcode image.
                                                        cbEncodeType.SelectedIndex = bdrg5.Encoding;
                                                        txtWidth.Text = bdrg5.Width2.ToString();
                                                        txtHeight.Text = bdrg5.Height2.ToString();
                                                        // Rotate, Aligment and LabelLocation are also list
                                                        // indexes; their item texts or index numbers drive
                                                        // the choices made further down.
                                                        cbRotateFlip.SelectedIndex = bdrg5.Rotate;
                                                        cbBarcodeAlign.SelectedIndex = bdrg5.Aligment;
                                                        cbLabelLocation.SelectedIndex = bdrg5.LabelLocation;
                                                        txtEncoded.Text = bdrg5.ValueofEncoded;
                                                        // Together with the next test, this mirrors
                                                        // GernerateLabel into chkGenerateLabel, which later
                                                        // decides both whether a label is drawn and which
                                                        // background is used.
                                                        if (bdrg5.GernerateLabel)
                                                        {
                                                            chkGenerateLabel.Checked = true;
                                                        }

                                                        if (!bdrg5.GernerateLabel)
                                                        {
                                                            chkGenerateLabel.Checked = false;
                                                        }

                                                        try
                                                        {
                                                            // Validation markers on the editor are cleared
                                                            // before the new values are processed.
                                                            errorProvider1.Clear();
                                                            //set up the label font
                                                            b.LabelFont = bdrg5.Font;

                                                            // The text is measured in bdrg5's font on the form's
                                                            // Graphics, which gives the height needed for the
                                                            // label line. The Graphics object is disposed
                                                            // straight after measuring.
                                                            Graphics g = this.CreateGraphics();
                                                            SizeF textsize = g.MeasureString(txtData.Text, bdrg5.Font);
                                                            this.textHeight = textsize.Height;
                                                            g.Dispose();

                                                            // Width2 and Height2 come back through the text
                                                            // boxes as integers. Non-numeric text throws a
                                                            // FormatException, which the empty catch swallows,
                                                            // leaving the barcode image unchanged.
                                                            W3 = Convert.ToInt32(txtWidth.Text.Trim());
                                                            H3 = Convert.ToInt32(txtHeight.Text.Trim());
                                                            // The stored width and height are scaled by the same
                                                            // factor, and the height also gets the measured text
                                                            // height. For example W3 50 gives 188.98, rounded to
                                                            // W2 189; H3 20 with a text height of 15 gives 75.59
                                                            // + 15 = 90.59, rounded to H2 91.
                                                            W2 = Convert.ToInt32(W3 * 3.779527559);
                                                            H2 = Convert.ToInt32(H3 * 3.779527559 + this.textHeight);

                                                            // Get the desired alignment
                                                            AlignmentPositions align = AlignmentPositions.CENTER;
                                                            // The alignment text is compared in lower case. Only
                                                            // left and right are recognised; anything else,
                                                            // including center, gives CENTER.
                                                            switch (cbBarcodeAlign.SelectedItem.ToString().Trim().ToLower())
                                                            {
                                                                case "left":
                                                                    align = AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    align = AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    align = AlignmentPositions.CENTER;
                                                                    break;
                                                            }
                                                            // drop stays UNSPECIFIED unless the selected item
                                                            // text matches one of the cases exactly, with
                                                            // case-sensitive comparison after trimming.
                                                            TYPE drop = TYPE.UNSPECIFIED;
                                                            // The item text selected from bdrg5.Encoding picks
                                                            // the symbology; for example the index of the item
                                                            // Code 128 yields TYPE.CODE128.
                                                            switch (cbEncodeType.SelectedItem.ToString().Trim())
                                                            {
                                                                case "UPC-A":
                                                                    drop = TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    drop = TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    drop = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    drop = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    drop = TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    drop = TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    drop = TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    drop = TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    drop = TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    drop = TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    drop = TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    drop = TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    drop = TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    drop = TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    drop = TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    drop = TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    drop = TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    drop = TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    drop = TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    drop = TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    drop = TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    drop = TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    drop = TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    drop = TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    drop = TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    // An unrecognised encoding shows a message box and
                                                                    // leaves drop as UNSPECIFIED, so the encode step
                                                                    // below is skipped.
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            //Now that all the settings are choosen, we finally attempt to create the barcode...
                                                            try
                                                            {
                                                                // When drop is UNSPECIFIED, no new image is made,
                                                                // and the size lines further down use whatever
                                                                // BackgroundImage barcode already holds. If it holds
                                                                // none, the resulting exception reaches the catch,
                                                                // which clears bdrg5.Image.
                                                                if (drop != TYPE.UNSPECIFIED)
                                                                {
                                                                    //render the label?
                                                                    b.IncludeLabel = chkGenerateLabel.Checked;

                                                                    b.Alignment = align;

                                                                    // Rotate indexes 0 to 3 give none, 90, 180 and 270
                                                                    // degrees without flipping. Any other index leaves
                                                                    // the previous RotateFlipType in place.
                                                                    if (cbRotateFlip.SelectedIndex == 0)
                                                                    {
                                                                        // Enum.Parse is called with ignoreCase true, and the
                                                                        // names given match RotateFlipType members, so these
                                                                        // conversions succeed.
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "RotateNoneFlipNone", true);
                                                                    }
                                                                    else if (cbRotateFlip.SelectedIndex == 1)
                                                                    {
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate90FlipNone", true);
                                                                    }
                                                                    else if (cbRotateFlip.SelectedIndex == 2)
                                                                    {
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate180FlipNone", true);
                                                                    }
                                                                    else if (cbRotateFlip.SelectedIndex == 3)
                                                                    {
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate270FlipNone", true);
                                                                    }
                                                                    // Label location text is compared in upper case.
                                                                    // Anything other than the five listed values,
                                                                    // including BOTTOMCENTER itself, gives BOTTOMCENTER.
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



                                                                    // A transparent background with a label is drawn on
                                                                    // gray. Afterwards pixels that are
                                                                    // Color.Transparent, white or gray are all made
                                                                    // transparent, so only the bars and label text in
                                                                    // the foreground color stay visible.
                                                                    if (bdrg5.SetbgTransparent && chkGenerateLabel.Checked)
                                                                        {
                                                                        // The trimmed data text is encoded with
                                                                        // btnForeColor's color as foreground at W2 by H2,
                                                                        // and the result is stored as barcode's background
                                                                        // image.
                                                                        barcode.BackgroundImage = b.Encode(drop, txtData.Text.Trim(), btnForeColor.BackColor, Color.Gray, W2, H2);

                                                                        // The image is cast to Bitmap so MakeTransparent can
                                                                        // be applied; each call keys out one exact color.
                                                                        myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.Transparent);
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.White);
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.Gray);
                                                                        barcode.BackgroundImage = myBitmap;
                                                                        // bdrg5 and barcode end up holding the same image
                                                                        // object, so later changes to one are seen by the
                                                                        // other.
                                                                        bdrg5.Image = barcode.BackgroundImage;
                                                                    }
                                                                    else if (!chkGenerateLabel.Checked && bdrg5.SetbgTransparent)
                                                                    {
                                                                        // Without a label, a transparent background is drawn
                                                                        // on white, and then only the Color.Transparent key
                                                                        // is applied to it.
                                                                        barcode.BackgroundImage = b.Encode(drop, txtData.Text.Trim(), btnForeColor.BackColor, Color.White, W2, H2);

                                                                        myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.Transparent);
                                                                        barcode.BackgroundImage = myBitmap;
                                                                        bdrg5.Image = barcode.BackgroundImage;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Without transparency, the stored background color
                                                                        // copied into btnBackColor is used as is.
                                                                        barcode.BackgroundImage = b.Encode(drop, txtData.Text.Trim(), btnForeColor.BackColor, btnBackColor.BackColor, W2, H2);
                                                                        bdrg5.Image = barcode.BackgroundImage;
                                                                    }
                                                                }
                                                                // The barcode control is sized to match the
                                                                // generated image, for example a 189 × 91 image
                                                                // makes barcode 189 × 91.
                                                                barcode.Width = barcode.BackgroundImage.Width;
                                                                barcode.Height = barcode.BackgroundImage.Height;
                                                            }
                                                            catch
                                                            {
                                                                // Any failure in encoding or sizing clears the
                                                                // barcode control's image.
                                                                bdrg5.Image = null;
                                                            }
                                                        }
                                                        catch
                                                        {

                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When the dataset value check fails, the barcode
                                                        // image is cleared.
                                                        bdrg5.Image = null;
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                                // A dataset with no table or row, or an invalid
                                                // settings index, lands here and clears the barcode
                                                // image.
                                                bdrg5.Image = null;
                                            }
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }

                        }
                    }
                    catch
                    {

                    }
                }
                // panel3 gets the same dataset pass as panel2, after panel2 is finished. The
                // shared ds, LogPath2 and comboBox2 selection are reused and overwritten again.
                foreach (Control control in panel3.Controls)
                {
                    // Per-control try, so a failure on one panel3 control does not stop the
                    // others.
                    try
                    {
                        if (control is LabelTransparent)
                        {
                            LabelTransparent bdrg = (LabelTransparent)control;
                            // Only Datasource 1 labels on panel3 are bound to a dataset file.
                            if (bdrg.Datasource == 1)
                            {
                                // Clearing the selection first makes an unknown DataSetName2 show
                                // up as index -1 rather than reusing the last control's dataset.
                                comboBox2.SelectedIndex = -1;

                                // If the name is not in comboBox2's list, this label is skipped
                                // and keeps its text.
                                comboBox2.SelectedItem = bdrg.DataSetName2;
                                if (comboBox2.SelectedIndex > -1)
                                {
                                    // Same path rule as for panel2: the startup folder, then
                                    // DataSet, then the selected item's text.
                                    LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                    // Each bound label reloads its file into ds.
                                    ds = this.BuildDataSet(LogPath2, " ", ",");
                                    try
                                    {
                                        // Only the first cell of the first table is read; an empty
                                        // dataset throws and the label is blanked.
                                        object datato = ds.Tables[0].Rows[0][0];
                                        // Empty values and values of one or two carriage returns
                                        // are treated as blank.
                                        if (datato != null && datato.ToString() != "" && datato.ToString() != "\r" && datato.ToString() != "\r\r")
                                        {
                                            bdrg.Text = datato.ToString();
                                            bdrg.Refresh();
                                        }
                                        else
                                        {
                                            bdrg.Text = "";
                                        }
                                    }
                                    catch
                                    {
                                        // A failed read empties the label.
                                        bdrg.Text = "";
                                    }
                                }

                            }
                        }


                        else if (control is ShapeControl2.ShapeControl2)
                        {
                            // Any shape not named exactly BARCODE is handled as an image bound to
                            // a dataset path.
                            if (control.Name != "BARCODE")
                            {
                                ShapeControl2.ShapeControl2 sct = (ShapeControl2.ShapeControl2)control;
                                if (sct.Datasource == 1)
                                {
                                    // The selection is reset so the lookup below reports an
                                    // unknown name as -1.
                                    comboBox2.SelectedIndex = -1;

                                    comboBox2.SelectedItem = sct.DataSetName2;
                                    if (comboBox2.SelectedIndex > -1)
                                    {
                                        LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();
                                        // The named dataset file is loaded into ds.
                                        ds = this.BuildDataSet(LogPath2, " ", ",");
                                        try
                                        {
                                            // The first cell of the first table is used as the
                                            // image path.
                                            object LogoHP = ds.Tables[0].Rows[0][0];
                                            if (LogoHP != null || LogoHP.ToString() != "")
                                            {
                                                // A missing file throws here, and the image is
                                                // cleared by the catch.
                                                FileInfo finarg = new FileInfo(LogoHP.ToString());
                                                decimal size = finarg.Length;
                                                // Bytes are divided by 1048576, so 2,097,152 bytes
                                                // gives 2.
                                                decimal size1 = (decimal)size / 1048576;
                                                size1 = CursorTest.RemoveDecimal(size1);
                                                // Only files whose RemoveDecimal result is at most 6
                                                // are loaded.
                                                if (size1 <= 6)
                                                {
                                                    Bitmap image = new Bitmap(LogoHP.ToString());
                                                    // Resizing happens only when width is over 1024 and
                                                    // height is over 768 together; 2000 × 1500 is
                                                    // resized, 2000 × 700 is not.
                                                    if (image.Width > 1024 && image.Height > 768)
                                                    {
                                                        image = CursorTest.Resize(image, 500, 500);
                                                    }
                                                    sct.Image = image;
                                                }
                                                else
                                                {
                                                    // An oversize file clears the image.
                                                    sct.Image = null;
                                                }
                                            }
                                            else
                                            {
                                                sct.Image = null;
                                            }
                                        }
                                        catch
                                        {
                                            // Any failure clears the image.
                                            sct.Image = null;
                                        }
                                    }
                                }
                            }
                            else if (control.Name == "BARCODE")
                            {
                                // The panel3 BARCODE control is rebuilt with the same steps as
                                // panel2's, and it reuses the same editor controls and the barcode
                                // preview control.
                                try
                                {
                                    ShapeControl2.ShapeControl2 bdrg5 = (ShapeControl2.ShapeControl2)control;
                                    // Only a barcode with Datasource 1 is regenerated.
                                    if (bdrg5.Datasource == 1)
                                    {
                                        // The reset before setting SelectedItem makes an unlisted
                                        // dataset name leave SelectedIndex at -1, which skips the
                                        // rebuild.
                                        comboBox2.SelectedIndex = -1;
                                        comboBox2.SelectedItem = bdrg5.DataSetName2;
                                        if (comboBox2.SelectedIndex > -1)
                                        {
                                            LogPath2 = Application.StartupPath + "\\DataSet\\" + comboBox2.SelectedItem.ToString();

                                            // The barcode's dataset file is loaded into ds.
                                            ds = this.BuildDataSet(LogPath2, " ", ",");
                                            try
                                            {
                                                // The first cell of the first table is the data to
                                                // encode.
                                                object datato = ds.Tables[0].Rows[0][0];
                                                {
                                                    if (datato != null || datato.ToString() != "")
                                                    {
                                                        // The editor controls are loaded from this control's
                                                        // stored settings, overwriting whatever panel2's
                                                        // barcode left in them.
                                                        txtData.Text = datato.ToString();
                                                        btnBackColor.BackColor = bdrg5.BackColors;
                                                        btnForeColor.BackColor = bdrg5.Foreground;
                                                        // The same index-to-text mapping applies: Encoding
                                                        // selects an item in cbEncodeType, and that item's
                                                        // text chooses the symbology.
                                                        cbEncodeType.SelectedIndex = bdrg5.Encoding;
                                                        txtWidth.Text = bdrg5.Width2.ToString();
                                                        txtHeight.Text = bdrg5.Height2.ToString();
                                                        cbRotateFlip.SelectedIndex = bdrg5.Rotate;
                                                        cbBarcodeAlign.SelectedIndex = bdrg5.Aligment;
                                                        cbLabelLocation.SelectedIndex = bdrg5.LabelLocation;
                                                        txtEncoded.Text = bdrg5.ValueofEncoded;
                                                        // This test and the next copy GernerateLabel into
                                                        // chkGenerateLabel, which later chooses both label
                                                        // drawing and the background handling.
                                                        if (bdrg5.GernerateLabel)
                                                        {
                                                            chkGenerateLabel.Checked = true;
                                                        }

                                                        if (!bdrg5.GernerateLabel)
                                                        {
                                                            chkGenerateLabel.Checked = false;
                                                        }

                                                        try
                                                        {
                                                            errorProvider1.Clear();
                                                            //set up the label font
                                                            b.LabelFont = bdrg5.Font;

                                                            // The label text height in bdrg5's font is measured
                                                            // on the form's Graphics, and the Graphics object is
                                                            // released right away.
                                                            Graphics g = this.CreateGraphics();
                                                            SizeF textsize = g.MeasureString(txtData.Text, bdrg5.Font);
                                                            this.textHeight = textsize.Height;
                                                            g.Dispose();

                                                            // A non-numeric width or height throws here; the
                                                            // empty catch leaves the barcode image unchanged.
                                                            W3 = Convert.ToInt32(txtWidth.Text.Trim());
                                                            H3 = Convert.ToInt32(txtHeight.Text.Trim());
                                                            // W2 and H2 are scaled as before; for example W3 40
                                                            // gives 151.18, rounded to 151, and H3 10 with a
                                                            // text height of 13 gives 37.80 + 13 = 50.80,
                                                            // rounded to 51.
                                                            W2 = Convert.ToInt32(W3 * 3.779527559);
                                                            H2 = Convert.ToInt32(H3 * 3.779527559 + this.textHeight);

                                                            // Get the desired alignment
                                                            AlignmentPositions align = AlignmentPositions.CENTER;
                                                            // Alignment is case-insensitive; only left and right
                                                            // differ from the CENTER default.
                                                            switch (cbBarcodeAlign.SelectedItem.ToString().Trim().ToLower())
                                                            {
                                                                case "left":
                                                                    align = AlignmentPositions.LEFT;
                                                                    break;
                                                                case "right":
                                                                    align = AlignmentPositions.RIGHT;
                                                                    break;
                                                                default:
                                                                    align = AlignmentPositions.CENTER;
                                                                    break;
                                                            }
                                                            TYPE drop = TYPE.UNSPECIFIED;
                                                            // The item text must match exactly after trimming;
                                                            // otherwise drop stays UNSPECIFIED.
                                                            switch (cbEncodeType.SelectedItem.ToString().Trim())
                                                            {
                                                                case "UPC-A":
                                                                    drop = TYPE.UPCA;
                                                                    break;
                                                                case "UPC-E":
                                                                    drop = TYPE.UPCE;
                                                                    break;
                                                                case "UPC 2 Digit Ext.":
                                                                    drop = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                                                                    break;
                                                                case "UPC 5 Digit Ext.":
                                                                    drop = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                                                                    break;
                                                                case "EAN-13":
                                                                    drop = TYPE.EAN13;
                                                                    break;
                                                                case "JAN-13":
                                                                    drop = TYPE.JAN13;
                                                                    break;
                                                                case "EAN-8":
                                                                    drop = TYPE.EAN8;
                                                                    break;
                                                                case "ITF-14":
                                                                    drop = TYPE.ITF14;
                                                                    break;
                                                                case "Codabar":
                                                                    drop = TYPE.Codabar;
                                                                    break;
                                                                case "PostNet":
                                                                    drop = TYPE.PostNet;
                                                                    break;
                                                                case "Bookland/ISBN":
                                                                    drop = TYPE.BOOKLAND;
                                                                    break;
                                                                case "Code 11":
                                                                    drop = TYPE.CODE11;
                                                                    break;
                                                                case "Code 39":
                                                                    drop = TYPE.CODE39;
                                                                    break;
                                                                case "Code 39 Extended":
                                                                    drop = TYPE.CODE39Extended;
                                                                    break;
                                                                case "Code 93":
                                                                    drop = TYPE.CODE93;
                                                                    break;
                                                                case "LOGMARS":
                                                                    drop = TYPE.LOGMARS;
                                                                    break;
                                                                case "MSI":
                                                                    drop = TYPE.MSI_Mod10;
                                                                    break;
                                                                case "Interleaved 2 of 5":
                                                                    drop = TYPE.Interleaved2of5;
                                                                    break;
                                                                case "Standard 2 of 5":
                                                                    drop = TYPE.Standard2of5;
                                                                    break;
                                                                case "Code 128":
                                                                    drop = TYPE.CODE128;
                                                                    break;
                                                                case "Code 128-A":
                                                                    drop = TYPE.CODE128A;
                                                                    break;
                                                                case "Code 128-B":
                                                                    drop = TYPE.CODE128B;
                                                                    break;
                                                                case "Code 128-C":
                                                                    drop = TYPE.CODE128C;
                                                                    break;
                                                                case "Telepen":
                                                                    drop = TYPE.TELEPEN;
                                                                    break;
                                                                case "FIM":
                                                                    drop = TYPE.FIM;
                                                                    break;
                                                                default:
                                                                    // An unmatched encoding text shows a prompt and
                                                                    // skips encoding.
                                                                    MessageBox.Show("Please specify the encoding type.");
                                                                    break;
                                                            }

                                                            //Now that all the settings are choosen, we finally attempt to create the barcode...
                                                            try
                                                            {
                                                                // With drop UNSPECIFIED, only the resize lines
                                                                // further down run, and they use whatever image
                                                                // barcode already holds.
                                                                if (drop != TYPE.UNSPECIFIED)
                                                                {
                                                                    //render the label?
                                                                    b.IncludeLabel = chkGenerateLabel.Checked;

                                                                    b.Alignment = align;

                                                                    // Indexes 0 to 3 select none, 90, 180 or 270
                                                                    // degrees; other values keep the previous setting.
                                                                    if (cbRotateFlip.SelectedIndex == 0)
                                                                    {
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "RotateNoneFlipNone", true);
                                                                    }
                                                                    else if (cbRotateFlip.SelectedIndex == 1)
                                                                    {
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate90FlipNone", true);
                                                                    }
                                                                    else if (cbRotateFlip.SelectedIndex == 2)
                                                                    {
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate180FlipNone", true);
                                                                    }
                                                                    else if (cbRotateFlip.SelectedIndex == 3)
                                                                    {
                                                                        b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), "Rotate270FlipNone", true);
                                                                    }
                                                                    // Upper-cased location text picks the label
                                                                    // position; unknown text gives BOTTOMCENTER.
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
                                                                    // image is drawn on gray, and then
                                                                    // Color.Transparent, white and gray pixels are all
                                                                    // keyed out.
                                                                    if (bdrg5.SetbgTransparent && chkGenerateLabel.Checked)
                                                                    {
                                                                        barcode.BackgroundImage = b.Encode(drop, txtData.Text.Trim(), btnForeColor.BackColor, Color.Gray, W2, H2);

                                                                        myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.Transparent);
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.White);
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.Gray);
                                                                        barcode.BackgroundImage = myBitmap;
                                                                        bdrg5.Image = barcode.BackgroundImage;
                                                                    }
                                                                    else if (!chkGenerateLabel.Checked && bdrg5.SetbgTransparent)
                                                                    {
                                                                        // Without a label, a transparent background is drawn
                                                                        // on white, and only Color.Transparent is keyed out.
                                                                        barcode.BackgroundImage = b.Encode(drop, txtData.Text.Trim(), btnForeColor.BackColor, Color.White, W2, H2);

                                                                        myBitmap = (Bitmap)barcode.BackgroundImage;
                                                                        myBitmap.MakeTransparent(System.Drawing.Color.Transparent);
                                                                        barcode.BackgroundImage = myBitmap;
                                                                        bdrg5.Image = barcode.BackgroundImage;
                                                                    }
                                                                    else
                                                                    {
                                                                        // The stored background color is used when
                                                                        // transparency is off.
                                                                        barcode.BackgroundImage = b.Encode(drop, txtData.Text.Trim(), btnForeColor.BackColor, btnBackColor.BackColor, W2, H2);
                                                                        bdrg5.Image = barcode.BackgroundImage;
                                                                    }
                                                                }
                                                                // barcode is resized to the image it holds after
                                                                // encoding.
                                                                barcode.Width = barcode.BackgroundImage.Width;
                                                                barcode.Height = barcode.BackgroundImage.Height;
                                                            }
                                                            catch
                                                            {
                                                                // Encoding or sizing failures clear the barcode's
                                                                // image.
                                                                bdrg5.Image = null;
                                                            }
                                                        }
                                                        catch
                                                        {

                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A failed value check clears the image.
                                                        bdrg5.Image = null;
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                                // Dataset or settings errors for the panel3 barcode
                                                // clear its image.
                                                bdrg5.Image = null;
                                            }
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }

                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch { }
        }
    }
}
