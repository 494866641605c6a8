/*
 * Partial code of the print form that checks whether the chosen card fits on the selected printer
 * paper and keeps the cell-margin and printer controls in step with it. Paper sizes arrive from
 * PageSettings in hundredths of an inch, are stored in millimetres (×0.254) and are compared in
 * pixels at 96 dpi (×3.779527559 = 96/25.4). The printer handler reloads the paper size and
 * margins into shared fields (paperheight, paperwidth, l, t, r, b2), then calls UpdateFitToWindow.
 * That method tests a fixed list of photo sizes against those fields and fills the fit-to-frame
 * combo. CardSizeCheck reads the same fields plus CellMargin and sets allowPrint from the user's
 * answer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    public partial class Print : Form
    {
        #region Check paper size and card size
        /// <summary>
        /// Sets allowPrint to "YES" or "NO" from the user's answer when the card (MainPanelwidth ×
        /// MainPanelheight, in pixels) does not fit the paper. It first tries placing the sides
        /// next to each other across the axis reduced by the left and right margins, then stacked
        /// along the axis reduced by the top margin, and warns in every other case. When the card
        /// fits, no dialog is shown and allowPrint keeps whatever value it already had. Any
        /// exception is swallowed, which also leaves allowPrint unchanged.
        /// </summary>
        private void CardSizeCheck()
        {
            try
            {
                bottomMinus = 0;
                rightMinus = 0;
                // One ticked side gives 1 and both ticked give 2; with neither ticked,
                // Required_number_of_sides keeps its previous value.
                if (checkBackSide.Checked == true && checkFrontSide.Checked == false || checkBackSide.Checked == false && checkFrontSide.Checked == true)
                {
                    Required_number_of_sides = 1;
                }
                if (checkBackSide.Checked == true && checkFrontSide.Checked == true)
                {
                    Required_number_of_sides = 2;
                }

                int heightPaperIndex = 0;
                int widthPaperIndex = 0;

                // In landscape, paperheight maps to the axis later reduced by the left and right
                // margins; in portrait, the two are swapped so that paperwidth takes that role.
                if (currentSetting.Landscape == true)
                {
                    heightPaperIndex = Convert.ToInt32(paperheight * 3.779527559);
                    widthPaperIndex = Convert.ToInt32(paperwidth * 3.779527559);
                }
                else
                {
                    widthPaperIndex = Convert.ToInt32(paperheight * 3.779527559);
                    heightPaperIndex = Convert.ToInt32(paperwidth * 3.779527559);
                }

                int widthPanel1 = (int)MainPanelwidth;
                int heightPanel1 = (int)MainPanelheight;
                int left1 = Convert.ToInt32(l);
                int top1 = Convert.ToInt32(t);
                int right1 = Convert.ToInt32(r);
                int bottom1 = Convert.ToInt32(b2);
                int vertical1 = Convert.ToInt32((int)numericVertical.Value * 3.779527559);
                int cellMargin1 = Convert.ToInt32((int)numericCellMargin.Value * 3.779527559);
                int horizontal1 = Convert.ToInt32((int)numeriHorizontal.Value * 3.779527559);

                int side = Required_number_of_sides;
                // The sides plus one cell margin must fit across the paper width minus the left
                // and right margins, and the card height must fit below the top margin; only then
                // is no warning shown.
                if ((widthPanel1 * side) + (float)CellMargin <= Math.Abs(heightPaperIndex - (left1 + right1)))
                {
                    if (Math.Abs(widthPaperIndex - top1) < heightPanel1)
                    {
                        DialogResult d = MessageBox.Show("'Card Size' is greater than selected 'Paper Size'.\nDo you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (d == DialogResult.Yes)
                        {
                            allowPrint = "YES";
                        }
                        if (d == DialogResult.No)
                        {
                            allowPrint = "NO";
                        }
                    }
                }
                else if ((heightPanel1 * side) + (float)CellMargin <= Math.Abs(widthPaperIndex - top1))
                {
                    if (Math.Abs(heightPaperIndex - (left1 + right1)) < widthPanel1)
                    {
                        DialogResult d = MessageBox.Show("'Card Size' is greater than selected 'Paper Size'.\nDo you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (d == DialogResult.Yes)
                        {
                            allowPrint = "YES";
                        }
                        if (d == DialogResult.No)
                        {
                            allowPrint = "NO";
                        }
                    }
                }
                else
                {
                    // Neither layout fits, so the warning is always shown here.
                    DialogResult d = MessageBox.Show("'Card Size' is greater than selected 'Paper Size'.\nDo you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (d == DialogResult.Yes)
                    {
                        allowPrint = "YES";
                    }
                    if (d == DialogResult.No)
                    {
                        allowPrint = "NO";
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Update Fit To Window

        /// <summary>
        /// Rebuilds cmbFittoFrame with "Full Page" followed by each preset photo size that fits the
        /// current paper, using the same two-layout test as CardSizeCheck but without the cell
        /// margin. As a side effect, MainPanelwidth and MainPanelheight are left holding the last
        /// preset tested (192 × 192), not the card size. Example: A4 reports 827 × 1169 hundredths
        /// of an inch, which gives 794 × 1122 px in portrait. With zero margins and two sides, 4 ×
        /// 6 fits (2 × 384 = 768 ≤ 794 and 1122 ≥ 576), but 8 × 10 does not (1536 &gt; 794 and 1920
        /// &gt; 1122).
        /// </summary>
        private void UpdateFitToWindow()
        {
            try
            {
                bottomMinus = 0;
                rightMinus = 0;

                MainPanelwidth = (float)panel2.Width;
                MainPanelheight = (float)panel2.Height;

                if (checkBackSide.Checked == true && checkFrontSide.Checked == false || checkBackSide.Checked == false && checkFrontSide.Checked == true)
                {
                    Required_number_of_sides = 1;
                }
                if (checkBackSide.Checked == true && checkFrontSide.Checked == true)
                {
                    Required_number_of_sides = 2;
                }

                int heightPaperIndex = 0;
                int widthPaperIndex = 0;

                if (currentSetting.Landscape == true)
                {
                    heightPaperIndex = Convert.ToInt32(paperheight * 3.779527559);
                    widthPaperIndex = Convert.ToInt32(paperwidth * 3.779527559);
                }
                else
                {
                    widthPaperIndex = Convert.ToInt32(paperheight * 3.779527559);
                    heightPaperIndex = Convert.ToInt32(paperwidth * 3.779527559);
                }

                int left1 = Convert.ToInt32(l);
                int top1 = Convert.ToInt32(t);
                int right1 = Convert.ToInt32(r);
                int bottom1 = Convert.ToInt32(b2);
                int vertical1 = Convert.ToInt32((int)numericVertical.Value * 3.779527559);
                int cellMargin1 = Convert.ToInt32((int)numericCellMargin.Value * 3.779527559);
                int horizontal1 = Convert.ToInt32((int)numeriHorizontal.Value * 3.779527559);

                int side = Required_number_of_sides;

                // The list is cleared first, so repeated calls after a change of printer or sides
                // do not duplicate entries.
                cmbFittoFrame.Items.Clear();

                if (side > -1)
                {
                    // These values are overwritten by the first preset block just below; only the
                    // "Full Page" entry remains from this step.
                    MainPanelheight = paperHeightValidate;
                    MainPanelwidth = paperWidthValidate;
                    cmbFittoFrame.Items.Add("Full Page");
                }

                if (side > -1)
                {
                    // 384 × 576 px is 4 × 6 inches at 96 dpi. The following blocks use the same
                    // scale for their labels: 5 × 7, 8 × 10, 3.5 × 5, 2.5 × 3.5 for Wallet, and 2
                    // × 2 for Contact Sheet.
                    MainPanelwidth = Convert.ToInt32(384);
                    MainPanelheight = Convert.ToInt32(576);
                    float widthPanel1 = MainPanelwidth;
                    float heightPanel1 = MainPanelheight;

                    // Side-by-side layout: the total width must fit between the left and right
                    // margins and the single height must fit below the top margin.
                    if ((widthPanel1 * side) <= Math.Abs(heightPaperIndex - (left1 + right1)))
                    {
                        if (!(Math.Abs(widthPaperIndex - top1) < heightPanel1))
                        {
                            cmbFittoFrame.Items.Add("4 x 6 (inch)");
                        }
                    }
                    else if ((heightPanel1 * side) <= Math.Abs(widthPaperIndex - top1) && !(Math.Abs(heightPaperIndex - (left1 + right1)) < widthPanel1))
                    {
                        cmbFittoFrame.Items.Add("4 x 6 (inch)");
                    }
                }
                if (side > -1)
                {

                    MainPanelwidth = Convert.ToInt32(480);
                    MainPanelheight = Convert.ToInt32(672);
                    float widthPanel1 = MainPanelwidth;
                    float heightPanel1 = MainPanelheight;

                    if ((widthPanel1 * side) <= Math.Abs(heightPaperIndex - (left1 + right1)))
                    {
                        if (!(Math.Abs(widthPaperIndex - top1) < heightPanel1))
                        {
                            cmbFittoFrame.Items.Add("5 x 7 (inch)");
                        }
                    }
                    else if ((heightPanel1 * side) <= Math.Abs(widthPaperIndex - top1) && !(Math.Abs(heightPaperIndex - (left1 + right1)) < widthPanel1))
                    {
                        cmbFittoFrame.Items.Add("5 x 7 (inch)");
                    }
                }
                if (side > -1)
                {

                    MainPanelwidth = Convert.ToInt32(768);
                    MainPanelheight = Convert.ToInt32(960);
                    float widthPanel1 = MainPanelwidth;
                    float heightPanel1 = MainPanelheight;

                    if ((widthPanel1 * side) <= Math.Abs(heightPaperIndex - (left1 + right1)))
                    {
                        if (!(Math.Abs(widthPaperIndex - top1) < heightPanel1))
                        {
                            cmbFittoFrame.Items.Add("8 x 10 (inch)");
                        }
                    }
                    else if ((heightPanel1 * side) <= Math.Abs(widthPaperIndex - top1) && !(Math.Abs(heightPaperIndex - (left1 + right1)) < widthPanel1))
                    {
                        cmbFittoFrame.Items.Add("8 x 10 (inch)");
                    }
                }
                if (side > -1)
                {

                    MainPanelwidth = Convert.ToInt32(336);
                    MainPanelheight = Convert.ToInt32(480);
                    float widthPanel1 = MainPanelwidth;
                    float heightPanel1 = MainPanelheight;

                    if ((widthPanel1 * side) <= Math.Abs(heightPaperIndex - (left1 + right1)))
                    {
                        if (!(Math.Abs(widthPaperIndex - top1) < heightPanel1))
                        {
                            cmbFittoFrame.Items.Add("3.5 x 5 (inch)");
                        }
                    }
                    else if ((heightPanel1 * side) <= Math.Abs(widthPaperIndex - top1) && !(Math.Abs(heightPaperIndex - (left1 + right1)) < widthPanel1))
                    {
                        cmbFittoFrame.Items.Add("3.5 x 5 (inch)");
                    }
                }
                if (side > -1)
                {

                    MainPanelwidth = Convert.ToInt32(240);
                    MainPanelheight = Convert.ToInt32(336);
                    float widthPanel1 = MainPanelwidth;
                    float heightPanel1 = MainPanelheight;

                    if ((widthPanel1 * side) <= Math.Abs(heightPaperIndex - (left1 + right1)))
                    {
                        if (!(Math.Abs(widthPaperIndex - top1) < heightPanel1))
                        {
                            cmbFittoFrame.Items.Add("Wallet");
                        }
                    }
                    else if ((heightPanel1 * side) <= Math.Abs(widthPaperIndex - top1) && !(Math.Abs(heightPaperIndex - (left1 + right1)) < widthPanel1))
                    {
                        cmbFittoFrame.Items.Add("Wallet");
                    }
                }
                if (side > -1)
                {

                    MainPanelwidth = Convert.ToInt32(192);
                    MainPanelheight = Convert.ToInt32(192);
                    float widthPanel1 = MainPanelwidth;
                    float heightPanel1 = MainPanelheight;

                    if ((widthPanel1 * side) <= Math.Abs(heightPaperIndex - (left1 + right1)))
                    {
                        if (!(Math.Abs(widthPaperIndex - top1) < heightPanel1))
                        {
                            cmbFittoFrame.Items.Add("Contact Sheet");
                        }
                    }
                    else if ((heightPanel1 * side) <= Math.Abs(widthPaperIndex - top1) && !(Math.Abs(heightPaperIndex - (left1 + right1)) < widthPanel1))
                    {
                        cmbFittoFrame.Items.Add("Contact Sheet");
                    }
                }

                // Moving to -1 first makes the move to 0 raise SelectedIndexChanged even when
                // index 0 was already selected. If the list is empty, setting 0 throws, and the
                // catch below ignores it.
                cmbFittoFrame.SelectedIndex = -1;
                cmbFittoFrame.SelectedIndex = 0;
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// If the user cleared the numeric box's text, this writes the current Value back into the
        /// child control at index 1, which holds the typed text, so the box does not stay blank. A
        /// sender that is not a NumericUpDown makes the cast throw, and the exception is ignored.
        /// </summary>
        private void numericMaximumCell_Leave(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown NumericValue = (NumericUpDown)sender;
                string num;
                if (NumericValue.Controls[1].Text == "")
                {
                    num = NumericValue.Value.ToString();
                    NumericValue.Controls[1].Text = num;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Help icon that explains the fit-picture-to-frame option.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            MessageBox.Show("If you checked 'Fit picture to frame' option, your card will be print\naccording to given paper size in the list.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #region cmdPrinter_SelectIndexChanged
        /// <summary>
        /// Does nothing until allow is true. Reselecting the printer already named in printerName
        /// only re-raises the print-profile selection. Any other printer gets fresh PageSettings
        /// with zero margins, and the handler reloads the paper name, orientation, size, source and
        /// margins into the text boxes and shared fields. It then re-raises the card-size selection
        /// and rebuilds the fit-to-frame list. A failure at any step, such as non-numeric text in
        /// textBox2, silently abandons the remaining steps.
        /// </summary>
        private void cmbPrinter_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (allow == true)
                {
                    if (cmbPrinter.SelectedItem.ToString() == printerName)
                    {
                        // Setting -1 and then the same index forces the profile list's
                        // SelectedIndexChanged handler to run again with an unchanged selection.
                        int i3 = listBoxPrintProfile.SelectedIndex;
                        listBoxPrintProfile.SelectedIndex = -1;
                        listBoxPrintProfile.SelectedIndex = i3;
                        return;
                    }
                    else
                    {
                        x = 0;
                        y = 0;
                        i = 0;

                        // A new PageSettings object is used so that values from the previous
                        // printer do not carry over; the margins are zeroed before the printer
                        // name is applied.
                        currentSetting = new System.Drawing.Printing.PageSettings();
                        currentSetting.Margins.Bottom = 0;
                        currentSetting.Margins.Left = 0;
                        currentSetting.Margins.Right = 0;
                        currentSetting.Margins.Top = 0;


                        currentSetting.PrinterSettings.PrinterName = Convert.ToString(cmbPrinter.SelectedItem.ToString());


                        // Convert.ToInt32 throws on empty or non-numeric text, which ends the
                        // handler before the paper fields are updated.
                        FileCounter = Convert.ToInt32(textBox2.Text);
                        count = FileCounter;


                        PageDlg.PageSettings = currentSetting;

                        MainPanelwidth = panel2.Width;
                        MainPanelheight = panel2.Height;
                        MainPanelHalf = panel2.Height / 2;



                        txtPaper.Text = PageDlg.PageSettings.PaperSize.PaperName;
                        if (PageDlg.PageSettings.Landscape)
                        {
                            txtOrientation.Text = "Landscape";
                        }
                        else
                        {
                            txtOrientation.Text = "Portrait";
                        }

                        top = PageDlg.PageSettings.Margins.Top;
                        left = PageDlg.PageSettings.Margins.Left;
                        right = PageDlg.PageSettings.Margins.Right;
                        bottom = PageDlg.PageSettings.Margins.Bottom;

                        // PaperSize reports hundredths of an inch; ×0.254 converts to millimetres,
                        // e.g. 1169 → 296.926 mm.
                        paperheight = PageDlg.PageSettings.PaperSize.Height;
                        paperheight *= 0.254;
                        txtHelght1.Text = paperheight.ToString();
                        txtSource.Text = PageDlg.PageSettings.PaperSource.SourceName;
                        paperwidth = PageDlg.PageSettings.PaperSize.Width;
                        paperwidth *= 0.254;
                        txtWidth1.Text = paperwidth.ToString();
                        // Converts millimetres to pixels at 96 dpi, e.g. 296.926 mm → 1122 px.
                        paperHeightValidate = Convert.ToInt32(paperheight * 3.779527559);
                        paperWidthValidate = Convert.ToInt32(paperwidth * 3.779527559);
                        paaperWidthForLoop = paperWidthValidate;


                        // In landscape, the validated height and width and their text boxes are
                        // swapped to match the rotated page; paaperWidthForLoop follows the
                        // swapped width.
                        if (PageDlg.PageSettings.Landscape)
                        {
                            paperHeightValidate = Convert.ToInt32(paperwidth * 3.779527559);
                            paperWidthValidate = Convert.ToInt32(paperheight * 3.779527559);
                            txtHelght1.Text = paperwidth.ToString();
                            txtWidth1.Text = paperheight.ToString();
                            paaperWidthForLoop = paperWidthValidate;
                        }
                        #region Panel
                        heightPanel = (double)panel2.CardHeight;
                        widthPanel = (double)panel2.CardWidth;

                        t = PageDlg.PageSettings.Margins.Top;
                        l = PageDlg.PageSettings.Margins.Left;
                        r = PageDlg.PageSettings.Margins.Right;
                        b2 = PageDlg.PageSettings.Margins.Bottom;
                        // Converts hundredths of an inch directly to pixels (×0.254 × 3.779527559
                        // ≈ ×0.96), so 100 (one inch) becomes 96 px. CardSizeCheck and
                        // UpdateFitToWindow read these values as margins.
                        t = Convert.ToInt32(t * 0.254 * 3.779527559);
                        l = Convert.ToInt32(l * 0.254 * 3.779527559);
                        r = Convert.ToInt32(r * 0.254 * 3.779527559);
                        b2 = Convert.ToInt32(b2 * 0.254 * 3.779527559);

                        txtSource.Text = currentSetting.PaperSource.SourceName;
                        txtTop.Text = Convert.ToString(top * 0.254);
                        txtLeft.Text = Convert.ToString(left * 0.254);
                        txtBottom.Text = Convert.ToString(bottom * 0.254);
                        txtRight.Text = Convert.ToString(right * 0.254);


                        // Printable height and width in millimetres after removing the top,
                        // bottom, left and right margins.
                        paperheight4 = paperheight - ((top * 0.254) + (bottom * 0.254));
                        paperwidth4 = paperwidth - ((left * 0.254) + (right * 0.254));


                        // Clearing and restoring the card-size selection re-raises its change
                        // handler with the new paper values; index 0 is used when nothing was
                        // selected. If the combo is empty, setting 0 throws and UpdateFitToWindow
                        // is skipped.
                        int k = comboxCardSize.SelectedIndex;
                        comboxCardSize.SelectedIndex = -1;
                        if (k > -1)
                        {
                            comboxCardSize.SelectedIndex = k;
                        }
                        else
                        {
                            comboxCardSize.SelectedIndex = 0;
                        }
                        #endregion

                        // Runs last so the fit-to-frame list is built from the paper size and
                        // margins loaded above.
                        UpdateFitToWindow();


                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Help icon that explains the divide-card option.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("If you checked divide card size than your card wiil be divide into two side of card otherwise you card will be print with original size.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Recomputes MaximumCellValue2 whenever the divide option changes; errors are ignored.
        /// </summary>
        private void chkDivideCard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                MaximumCellValue2 = CellValuePerPage2();
            }
            catch
            {
            }
        }

        /// <summary>
        /// CellMargin is kept in pixels (mm × 96/25.4), so a 5 mm margin becomes about 18.9 px, the
        /// unit CardSizeCheck adds to the card extent.
        /// </summary>
        private void numericCellMargin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CellMargin = (double)numericCellMargin.Value * 3.779527559;
                MaximumCellValue2 = CellValuePerPage2();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Repeats the ValueChanged work on every key release so the margin and cell count follow
        /// the digits as they are typed.
        /// </summary>
        private void numericCellMargin_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CellMargin = (double)numericCellMargin.Value * 3.779527559;
                MaximumCellValue2 = CellValuePerPage2();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same blank-text restore as numericMaximumCell_Leave, applied to the cell-margin box.
        /// </summary>
        private void numericCellMargin_Leave(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown NumericValue = (NumericUpDown)sender;
                string num;
                if (NumericValue.Controls[1].Text == "")
                {
                    num = NumericValue.Value.ToString();
                    NumericValue.Controls[1].Text = num;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
