/*
 * Runs the card print preview and the real print job for this form, and rebuilds or rescales the
 * card panels the printout draws from. Both menu handlers follow the same path. They refresh the
 * printer list and keep the saved choice, reset the shared counters, and work out MainPanelwidth
 * and MainPanelheight from the fit-to-frame and divide-card options. They then copy currentSetting
 * into PD's default page settings and hand PD to a preview dialog or to PD.Print. ResetPanelAll
 * clones the main form's two panels and their child controls and brings them back to 100 percent
 * zoom, while ResizePanel stretches both panels and their children to a new size by percentage.
 * The handlers and helpers share form fields such as panel2, panel3, PD and the layout values
 * rather than passing them as arguments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace RalsaLix.Forms
{
    #region Class Print

    public partial class Print : Form
    {
        #region Printing

        /// <summary>
        /// Builds the layout for a preview and shows PD in a modal preview dialog. It sets
        /// pageCountAllow to false and hides the dialog's print button. Failures outside the inner
        /// try blocks end in a message box with the exception text.
        /// </summary>
        private void tsmiprintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // FitToFrame and CutCard start cleared on every run; the option checks below set
                // FitToFrame again when fit-to-frame or divide-card applies.
                FitToFrame = false;
                CutCard = false; 
                GC.Collect();

                // With no printer installed the method stops here, before any layout value is
                // touched.
                int Count = PrinterSettings.InstalledPrinters.Count;
                if (Count < 1)
                {
                    MessageBox.Show("Printer is not installed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    // If nothing is selected, SelectedItem is null and ToString throws, which
                    // sends control to the catch that clears the selection; otherwise the name is
                    // kept so it can be reselected after the list is rebuilt from the printers
                    // installed now.
                    string selectedItem = cmbPrinter.SelectedItem.ToString();
                    // allow stays false for the whole rebuild and is set back to true on both the
                    // success path and the catch path.
                    allow = false;
                    this.cmbPrinter.Items.Clear();
                    foreach (string str in PrinterSettings.InstalledPrinters)
                    {
                        this.cmbPrinter.Items.Add(str);
                    }
                    // The index is cleared first, so a saved printer name that is no longer
                    // installed leaves no selection, because assigning a SelectedItem that is not
                    // in the list does not pick another entry.
                    cmbPrinter.SelectedIndex = -1;
                    this.cmbPrinter.SelectedItem = selectedItem;                    
                    allow = true;

                }
                catch
                {
                    cmbPrinter.SelectedIndex = -1;
                    allow = true;
                }

                // A missing or vanished printer ends the run with a message, leaving layout and
                // page settings as they were.
                if (cmbPrinter.SelectedIndex == -1)
                {
                    MessageBox.Show("Selected print profile printer is not found.\n Please select printer first.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // allowPrint, go and the counters below are reset on every run; go is cleared only
                // by the first fit-to-frame mode and decides whether CardSizeCheck runs.
                allowPrint = "YES";
                go = true;

                i = 0;
                x = 0;
                y = 0;

                // bottomMinus and rightMinus start at zero; only the single-side fit branch leaves
                // them holding margin sums after this block.
                bottomMinus = 0;
                rightMinus = 0;

                // Fit-to-frame in the first mode sizes the main panel from the paper instead of
                // the card panel; with another mode chosen, FitToFrame is set but go stays true,
                // so CardSizeCheck still runs.
                if (chkFittoframe.Checked == true)
                {
                    FitToFrame = true;

                    if (cmbFittoFrame.SelectedIndex == 0)
                    {
                        // With exactly one side checked, the whole paper minus b2+t in height and
                        // r+l in width becomes the panel area; landscape swaps which paper
                        // dimension becomes height and which becomes width.
                        if ((checkBackSide.Checked == true && checkFrontSide.Checked == false) || (checkBackSide.Checked == false && checkFrontSide.Checked == true))
                        {
                            if (currentSetting.Landscape == true)
                            {
                                // For example paperwidth 210 and paperheight 297 in landscape give
                                // height Convert.ToInt32(793.70) = 794 and width
                                // Convert.ToInt32(1122.52) = 1123.
                                MainPanelheight = Convert.ToInt32((paperwidth * 3.779527559));
                                MainPanelwidth = Convert.ToInt32((paperheight * 3.779527559));
                            }
                            else
                            {
                                MainPanelheight = Convert.ToInt32((paperheight * 3.779527559));
                                MainPanelwidth = Convert.ToInt32((paperwidth * 3.779527559));
                            }

                            bottomMinus = (Convert.ToInt32(b2) + Convert.ToInt32(t));
                            rightMinus = (Convert.ToInt32(r) + Convert.ToInt32(l));

                          
                            // With b2+t = 20 and r+l = 30 that example becomes 1093 wide and 774
                            // high.
                            MainPanelwidth = MainPanelwidth - rightMinus;
                            MainPanelheight = MainPanelheight - bottomMinus;
                        }
                        else if (checkBackSide.Checked == true && checkFrontSide.Checked == true)
                        {
                            // With both sides checked, the paper height less the top and bottom
                            // sums is split in half, while the width is the full width less the
                            // side sums.
                            if (currentSetting.Landscape == true)
                            {
                                bottomMinus = (Convert.ToInt32(b2) + Convert.ToInt32(t));
                                rightMinus = (Convert.ToInt32(r) + Convert.ToInt32(l));
                              
                                MainPanelheight = ((Convert.ToInt32((paperwidth * 3.779527559)) - bottomMinus) / 2);
                                MainPanelwidth = (Convert.ToInt32((paperheight * 3.779527559)) - rightMinus);

                            }
                            else
                            {
                                bottomMinus = (Convert.ToInt32(b2) + Convert.ToInt32(t));
                                rightMinus = (Convert.ToInt32(r) + Convert.ToInt32(l));

                                // Integer division truncates: paperheight 297 gives 1123, minus 20
                                // is 1103, and 1103 / 2 = 551.
                                MainPanelheight = ((Convert.ToInt32((paperheight * 3.779527559)) - bottomMinus) / 2);
                                MainPanelwidth = (Convert.ToInt32((paperwidth * 3.779527559)) - rightMinus);
                            }

                            // After the both-sides sizes are computed the margin sums are zeroed,
                            // unlike the single-side branch which keeps them.
                            bottomMinus = 0;
                            rightMinus = 0;
                        }

                        // go is cleared for the first fit mode even when neither side box is
                        // checked, in which case MainPanelwidth and MainPanelheight keep whatever
                        // values they held before.
                        go = false;
                    }
                }

                // Divide-card applies only when its box is checked and enabled and fit-to-frame is
                // off. The comparison reads MainPanelwidth and MainPanelheight as they stand, and
                // the halved value comes from panel2. For example, with both at 600 by 400 and
                // panel2 the same, MainPanelheight becomes 200 and the width stays 600.
                if ((chkDivideCard.Checked == true) && (chkFittoframe.Checked == false) && (chkDivideCard.Enabled == true))
                {
                    if (MainPanelwidth >= MainPanelheight)
                    {
                        MainPanelheight = (panel2.Height / 2);
                    }
                    else
                    {
                        MainPanelwidth = (panel2.Width / 2);
                    }
                    FitToFrame = true;
                }

                // Without fit-to-frame and without an active divide-card, the main panel takes
                // panel2's full current size and FitToFrame is cleared; the empty branch keeps the
                // halved size set just above.
                if (chkFittoframe.Checked == false)
                {
                    if (chkDivideCard.Checked == true && chkDivideCard.Enabled == true)
                    {
                    }
                    else
                    {
                        MainPanelwidth = (panel2.Width);
                        MainPanelheight = (panel2.Height);
                        FitToFrame = false;
                    }
                }

                // CardSizeCheck runs on every path except the first fit-to-frame mode.
                if (go == true)
                {
                    CardSizeCheck();
                }

                // MaximumCellValue2 takes the spin box value, truncated toward zero by the
                // decimal-to-int cast.
                MaximumCellValue2 = (int)numericMaximumCell.Value;

                // pageCountAllow is false for the preview, whereas tsmiprint_Click sets it true.
                pageCountAllow = false;
                try
                {
                    try
                    {
                        // The chosen profile's paper size, source, resolution, orientation,
                        // margins and printer name are copied onto PD before it is shown; a
                        // failure here is reported but does not stop the preview.
                        PD.DefaultPageSettings.PaperSize = currentSetting.PaperSize;
                        PD.DefaultPageSettings.PaperSource = currentSetting.PaperSource;
                        PD.DefaultPageSettings.PrinterResolution = currentSetting.PrinterResolution;
                        PD.DefaultPageSettings.Landscape = currentSetting.Landscape;
                        PD.DefaultPageSettings.Margins = currentSetting.Margins;
                        PD.DefaultPageSettings.PrinterSettings.PrinterName = currentSetting.PrinterSettings.PrinterName;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }

                    // The card count in textBox2 is forced to at least 1. A value below 1 becomes
                    // "1", and text Convert.ToInt32 cannot parse, such as letters, an empty box or
                    // an overflowing number, throws into the outer catch, which also writes "1".
                    Int32 counterNo = Convert.ToInt32(textBox2.Text);
                    if (counterNo < 1)
                    {
                        textBox2.Text = "1";
                    }
                }
                catch
                {
                    textBox2.Text = "1";
                }

                try
                {
                    if (allowPrint == "YES" && textBox2.Text != "" && textBox2.Text != "0")
                    {
                        // FileCounter and count both take the card count from textBox2.
                        FileCounter = Convert.ToInt32(textBox2.Text);
                        count = FileCounter;                       
                        // Above 100 cards the user is told the preview shows only the first 100;
                        // nothing here caps FileCounter itself.
                        if (FileCounter > 100)
                        {
                            MessageBox.Show("For Qualitative and Performance reason, previewer shows print\npreviews of only first 100 Cards. However, printing has no such restriction.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        GC.Collect();
                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        // Mono's preview dialog holds a ToolBar first, its Print button first.
                        ((ToolBar)ppd.Controls[0]).Buttons[0].Visible = false;

                        // The same PD used for printing backs the preview, so the page settings
                        // copied above apply to what the dialog renders.
                        ppd.Document = PD;
                        // Mono's preview leaves its own print controller on PD; a later print
                        // must go to the printer again.
                        PrintController printController = PD.PrintController;
                        // ShowDialog blocks until the preview window is closed, so the controller
                        // is put back only after all preview rendering is done.
                        ppd.ShowDialog();
                        PD.PrintController = printController;

                        // After the dialog closes it is disposed, SetDefaultValue runs and a
                        // collection is forced, in that order.
                        ppd.Dispose();
                        SetDefaultValue();
                        GC.Collect();
                    }
                    // Focus returns to the fit mode combo when fit-to-frame is on; any error in
                    // this block, including one from the preview itself, is swallowed without a
                    // message.
                    if (chkFittoframe.Checked == true)
                        cmbFittoFrame.Focus();
                }
                catch { }

            }
            catch (Exception ex)
            {
                // Errors not caught further in, such as one thrown by CardSizeCheck, are shown
                // with their message.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds the print panels from the main form's panel2 and panel3. Each panel and each
        /// child of a supported type is cloned through CtrlCloneTst.ControlFactory.CloneCtrl, then
        /// everything is rescaled from the main form's zoom to 100 percent. An exception in the
        /// outer body is swallowed, which can leave the panels partly rebuilt.
        /// </summary>
        private void ResetPanelAll()
        {
            // _panel2 and _panel3 get fresh controls first, so they hold new instances even if
            // cloning below throws.
            _panel2 = new ShapeControl.ShapeControl();
            _panel3 = new ShapeControl.ShapeControl();

            try
            {
                // The casts expect CloneCtrl to return a ShapeControl.ShapeControl; an
                // InvalidCastException would end in the empty outer catch.
                Control pram = CtrlCloneTst.ControlFactory.CloneCtrl(MainForm.mainobj.panel2);
                _panel2 = (ShapeControl.ShapeControl)pram;
                
                Control pram2 = CtrlCloneTst.ControlFactory.CloneCtrl(MainForm.mainobj.panel3);
                _panel3 = (ShapeControl.ShapeControl)pram2;

                // panel2 and panel3 are set to not print controls, shown and repainted before
                // their children are added.
                panel2.AllowPrintingControls = false;
                panel3.AllowPrintingControls = false;

                panel2.Visible = true;
                panel3.Visible = true;

                panel2.Invalidate();
                panel3.Invalidate();

                // Each child of the main form's panel2 is cloned and added to panel2 only when it
                // is one of five types; a clone of any other type is not added. The one-item list
                // just holds the clone for the type checks.
                foreach (Control ctrl in MainForm.mainobj.panel2.Controls)
                {
                    List<Control> parms2 = new List<Control>();

                    parms2.Add(CtrlCloneTst.ControlFactory.CloneCtrl(ctrl));
                    if(parms2[0] is LabelTransparent)
                    {
                        panel2.Controls.Add((LabelTransparent)parms2[0]);
                    }
                    else if(parms2[0] is OrientAbleTextControls.OrientedTextLabel)
                    {
                        panel2.Controls.Add((OrientAbleTextControls.OrientedTextLabel)parms2[0]);
                    }
                    else if (parms2[0] is LineControl)
                    {
                        panel2.Controls.Add((LineControl)parms2[0]);                        
                    }
                    else if (parms2[0] is RalsaLix.CustomControls.CustomControl)
                    {
                        panel2.Controls.Add((RalsaLix.CustomControls.CustomControl)parms2[0]);                        
                    }
                    else if (parms2[0] is ShapeControl2.ShapeControl2)
                    {
                        panel2.Controls.Add((ShapeControl2.ShapeControl2)parms2[0]);                        
                    }
                }

                // Same cloning for panel3, reading the main form's panel3 children.
                foreach (Control ctrl in MainForm.mainobj.panel3.Controls)
                {
                    List<Control> parms = new List<Control>();

                    parms.Add(CtrlCloneTst.ControlFactory.CloneCtrl(ctrl));
                    if (parms[0] is LabelTransparent)
                    {
                        panel3.Controls.Add((LabelTransparent)parms[0]);
                    }
                    else if (parms[0] is OrientAbleTextControls.OrientedTextLabel)
                    {
                        panel3.Controls.Add((OrientAbleTextControls.OrientedTextLabel)parms[0]);
                    }
                    else if (parms[0] is LineControl)
                    {
                        panel3.Controls.Add((LineControl)parms[0]);
                        
                    }
                    else if (parms[0] is RalsaLix.CustomControls.CustomControl)
                    {
                        panel3.Controls.Add((RalsaLix.CustomControls.CustomControl)parms[0]);
                        
                    }
                    else if (parms[0] is ShapeControl2.ShapeControl2)
                    {
                        panel3.Controls.Add((ShapeControl2.ShapeControl2)parms[0]);
                        
                    }
                }

                panel2.Invalidate();
                panel3.Invalidate();

                {
                    // The target zoom is fixed at "100" and compared with the main form's
                    // oldZoomIndex, so scaling happens only when the main form was not at 100
                    // percent.
                    String zoomIndex = "100";
                    // oldZoomIndex has '%' trimmed from both ends before parsing, so "150%" gives
                    // 150; text that does not parse throws into the outer catch and skips all
                    // scaling.
                    int oldZoomIndex = Convert.ToInt32(MainForm.mainobj.oldZoomIndex.Trim(new char[] { '%'}).ToString());
                    if (float.Parse(zoomIndex) != oldZoomIndex)
                    {
                        try
                        {
                            // Every size and position is multiplied by 100 / oldZoomIndex; at 150
                            // a panel 300 wide becomes Convert.ToInt32(100 * 300 / 150) = 200 and
                            // a left edge at 60 moves to 40.
                            panel2.Size = new Size(Convert.ToInt32((float.Parse(zoomIndex) * panel2.Width) / oldZoomIndex), Convert.ToInt32((float.Parse(zoomIndex) * panel2.Height) / oldZoomIndex));
                            panel2.Location = new Point(Convert.ToInt32((panel2.Location.X * float.Parse(zoomIndex) / oldZoomIndex)), Convert.ToInt32((panel2.Location.Y * float.Parse(zoomIndex) / oldZoomIndex)));

                            try
                            {
                                // Each watermark font resize is wrapped on its own, so a bad font,
                                // or a size that rounds to zero and is rejected by the Font
                                // constructor, does not stop the rest.
                                panel2.WatermarkFont = new Font(panel2.WatermarkFont.Name, (Convert.ToInt32((float.Parse(zoomIndex) * panel2.WatermarkFont.Size) / oldZoomIndex)), panel2.WatermarkFont.Style);
                            }
                            catch
                            {
                            }

                            try
                            {
                                // Both panels' ZoomfactroX is set to 3 whatever the old zoom value
                                // was.
                                panel2.ZoomfactroX = 3;
                                panel3.ZoomfactroX = 3;
                            }
                            catch
                            {
                            }

                            panel3.Size = new Size(Convert.ToInt32((float.Parse(zoomIndex) * panel3.Width) / oldZoomIndex), Convert.ToInt32((float.Parse(zoomIndex) * panel3.Height) / oldZoomIndex));
                            panel3.Location = new Point(Convert.ToInt32((panel3.Location.X * float.Parse(zoomIndex) / oldZoomIndex)), Convert.ToInt32((panel3.Location.Y * float.Parse(zoomIndex) / oldZoomIndex)));
                            try
                            {
                                panel3.WatermarkFont = new Font(panel3.WatermarkFont.Name, (Convert.ToInt32((float.Parse(zoomIndex) * panel3.WatermarkFont.Size) / oldZoomIndex)), panel3.WatermarkFont.Style);
                            }
                            catch
                            {
                            }

                            // Each child is scaled in its own try, so one failing control does not
                            // stop the others; both panels are invalidated after every control.
                            foreach (Control c in panel2.Controls)
                            {
                                try
                                {
                                    // Only controls whose exact runtime type is Label are skipped;
                                    // subclasses of Label are still scaled.
                                    if (c.GetType() != typeof(Label))
                                    {
                                        c.Size = new Size(Convert.ToInt32((float.Parse(zoomIndex) * c.Width) / oldZoomIndex), Convert.ToInt32((float.Parse(zoomIndex) * c.Height) / oldZoomIndex));
                                        c.Location = new Point(Convert.ToInt32((c.Location.X * float.Parse(zoomIndex)) / oldZoomIndex), Convert.ToInt32((c.Location.Y * float.Parse(zoomIndex)) / oldZoomIndex));

                                        if (c is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            // OrientedTextLabel fonts are not scaled by ratio but
                                            // reset to half the smaller of the new width and
                                            // height in regular style. A 40 by 24 control gets
                                            // size 12. A control under 2 pixels on a side gives
                                            // size 0, which the Font constructor rejects, so the
                                            // catch skips it.
                                            c.Font = new Font(c.Font.FontFamily, Math.Min((c.Width) / 2, (c.Height) / 2), FontStyle.Regular);
                                        }
                                        if (c is LabelTransparent)
                                        {
                                            // LabelTransparent fonts scale by the same ratio
                                            // unless Wordsrink is set; on panel2 a Wordsrink label
                                            // gets size 8, while the panel3 loop leaves such a
                                            // label's font unchanged.
                                            if (((LabelTransparent)c).Wordsrink == false)
                                            {
                                                // Convert.ToInt32 rounds, so at an old zoom of 150 a
                                                // 10-point font becomes round(6.67) = 7.
                                                c.Font = new Font(c.Font.Name, (Convert.ToInt32((float.Parse(zoomIndex) * c.Font.Size) / oldZoomIndex)), c.Font.Style);
                                            }
                                            else
                                            {
                                                c.Font = new Font(c.Font.Name, 8, c.Font.Style);
                                            }
                                        }
                                    }
                                    panel2.Invalidate();
                                    panel3.Invalidate();
                                }
                                catch
                                {

                                }
                            }

                            // Same per-control scaling for panel3's children.
                            foreach (Control c in panel3.Controls)
                            {
                                try
                                {
                                    if (c.GetType() != typeof(Label))
                                    {
                                        c.Size = new Size(Convert.ToInt32((float.Parse(zoomIndex) * c.Width) / oldZoomIndex), Convert.ToInt32((float.Parse(zoomIndex) * c.Height) / oldZoomIndex));
                                        c.Location = new Point(Convert.ToInt32((c.Location.X * float.Parse(zoomIndex)) / oldZoomIndex), Convert.ToInt32((c.Location.Y * float.Parse(zoomIndex)) / oldZoomIndex));

                                        if (c is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            c.Font = new Font(c.Font.FontFamily, Math.Min((c.Width) / 2, (c.Height) / 2), FontStyle.Regular);
                                        }
                                        if (c is LabelTransparent)
                                        {
                                            if (((LabelTransparent)c).Wordsrink == false)
                                            {
                                                c.Font = new Font(c.Font.Name, (Convert.ToInt32((float.Parse(zoomIndex) * c.Font.Size) / oldZoomIndex)), c.Font.Style);
                                            }
                                        }
                                    }

                                    panel2.Invalidate();
                                    panel3.Invalidate();
                                }
                                catch
                                {

                                }
                            }

                        }
                        catch
                        {
                        }
                    }
                }
                {
                    // Both panels are repainted whether or not scaling took place.
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Stretches both print panels and their children from the card size stored on panel2 to
        /// width by height, giving both panels the same size. The old size is panel2.CardWidth and
        /// CardHeight times 3.779527559, and nothing is moved when both match exactly.
        /// </summary>
        void ResizePanel(float width, float height)
        {
            float newWidth = width;
            float newHeight = height;
            float oldWidth = (float)((double)panel2.CardWidth * 3.779527559);
            float oldHeight = (float)((double)panel2.CardHeight * 3.779527559);

            if (newWidth != oldWidth || newHeight != oldHeight)
            {
                // cx and cy are the percentage changes: old width 400 to new width 600 gives cx =
                // 50, and an unchanged height gives cy = 0.
                float cx = (newWidth - oldWidth) * 100 / oldWidth;
                float cy = (newHeight - oldHeight) * 100 / oldHeight;
                // Both panels get the new size, rounded by Convert.ToInt32, before any child is
                // moved.
                panel2.Height = Convert.ToInt32(newHeight);
                panel2.Width = Convert.ToInt32(newWidth);
                panel3.Height = Convert.ToInt32(newHeight);
                panel3.Width = Convert.ToInt32(newWidth);
                try
                {
                    // The watermark font scales by newWidth / oldWidth for a card at least as wide
                    // as tall; for a taller card with "Diagonal Up" alignment it divides by
                    // oldHeight instead. Old width 400, new width 600 and font size 12 give 18.
                    if (oldWidth >= oldHeight)
                    {
                        panel2.WatermarkFont = new Font(panel2.WatermarkFont.Name, Convert.ToInt32(((float)newWidth * panel2.WatermarkFont.Size) / (float)oldWidth), panel2.WatermarkFont.Style);
                    }
                    else
                    {
                        if (panel2.WatermarkAligment == "Diagonal Up")
                        {
                            panel2.WatermarkFont = new Font(panel2.WatermarkFont.Name, Convert.ToInt32(((float)newWidth * panel2.WatermarkFont.Size) / (float)oldHeight), panel2.WatermarkFont.Style);
                        }
                        else
                            panel2.WatermarkFont = new Font(panel2.WatermarkFont.Name, Convert.ToInt32(((float)newWidth * panel2.WatermarkFont.Size) / (float)oldWidth), panel2.WatermarkFont.Style);
                    }
                }
                catch
                {
                }

                try
                {
                    if (oldWidth >= oldHeight)
                    {
                        panel3.WatermarkFont = new Font(panel3.WatermarkFont.Name, Convert.ToInt32(((float)newWidth * panel3.WatermarkFont.Size) / (float)oldWidth), panel3.WatermarkFont.Style);
                    }
                    else
                    {
                        if (panel3.WatermarkAligment == "Diagonal Up")
                        {
                            panel3.WatermarkFont = new Font(panel3.WatermarkFont.Name, Convert.ToInt32(((float)newWidth * panel3.WatermarkFont.Size) / (float)oldHeight), panel3.WatermarkFont.Style);
                        }
                        else
                            panel3.WatermarkFont = new Font(panel3.WatermarkFont.Name, Convert.ToInt32(((float)newWidth * panel3.WatermarkFont.Size) / (float)oldWidth), panel3.WatermarkFont.Style);
                    }
                }
                catch
                {
                }

                // Each child is moved and resized in its own try, so a failing control leaves the
                // rest to be processed.
                foreach (Control c in panel2.Controls)
                {
                    try
                    {
                        if (c.GetType() != typeof(Label))
                        {
                            // Position and size grow by the percentage, with each term cast to
                            // int, which truncates: at cx 50 a left edge of 45 moves to 45 + 22 =
                            // 67, and a width of 45 becomes 67.
                            c.Location = new Point(c.Location.X + (int)((c.Location.X * cx) / 100), c.Location.Y + (int)((c.Location.Y * cy) / 100));
                            c.Size = new Size((int)c.Width + (int)(((int)c.Width * cx) / 100), (int)c.Height + (int)(((int)c.Height * cy) / 100));

                            if (c is OrientAbleTextControls.OrientedTextLabel)
                            {
                                // OrientedTextLabel fonts again become half the smaller new side
                                // rather than a scaled size.
                                c.Font = new Font(c.Font.FontFamily, Math.Min((c.Width) / 2, (c.Height) / 2), FontStyle.Regular);
                            }
                            if (c is LabelTransparent)
                            {
                                LabelTransparent tt = (LabelTransparent)c;
                                // The LabelTransparent font size follows cx on a card at least as
                                // wide as tall and cy otherwise; the increase is truncated, so 9
                                // points at cx 50 becomes 9 + 4 = 13.
                                if (oldWidth >= oldHeight)
                                {
                                    tt.Font = new Font(tt.Font.Name, (tt.Font.Size + (int)((tt.Font.Size * cx) / 100)), tt.Font.Style);
                                }
                                else
                                {
                                    tt.Font = new Font(tt.Font.Name, (tt.Font.Size + (int)((tt.Font.Size * cy) / 100)), tt.Font.Style);
                                }

                                // Font3 is given the new font and Text is assigned back to itself
                                // after the font change.
                                tt.Font3 = tt.Font;
                                tt.Text = c.Text;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Same move, resize and font rules for panel3's children, using the cx and cy
                // worked out from panel2's card size.
                foreach (Control c in panel3.Controls)
                {
                    try
                    {
                        if (c.GetType() != typeof(Label))
                        {
                            c.Location = new Point(c.Location.X + (int)((c.Location.X * cx) / 100), c.Location.Y + (int)((c.Location.Y * cy) / 100));
                            c.Size = new Size((int)c.Width + (int)(((int)c.Width * cx) / 100), (int)c.Height + (int)(((int)c.Height * cy) / 100));

                            if (c is OrientAbleTextControls.OrientedTextLabel)
                            {
                                c.Font = new Font(c.Font.FontFamily, Math.Min((c.Width) / 2, (c.Height) / 2), FontStyle.Regular);
                            }
                            if (c is LabelTransparent)
                            {
                                LabelTransparent tt = (LabelTransparent)c;
                                if (oldWidth >= oldHeight)
                                {
                                    tt.Font = new Font(tt.Font.Name, (tt.Font.Size + (int)((tt.Font.Size * cx) / 100)), tt.Font.Style);
                                }
                                else
                                {
                                    tt.Font = new Font(tt.Font.Name, (tt.Font.Size + (int)((tt.Font.Size * cy) / 100)), tt.Font.Style);
                                }

                                tt.Font3 = tt.Font;
                                tt.Text = c.Text;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Both panels are repainted even when the size did not change.
            panel2.Invalidate();
            panel3.Invalidate();
        }

        /// <summary>
        /// Sends the card job straight to the printer. It takes the same printer check, layout and
        /// page-setting steps as tsmiprintPreview_Click, then sets pageCountAllow true and calls
        /// PD.Print with the chosen number of copies. If PD.Print throws, endprinting runs and the
        /// user is told printing was cancelled.
        /// </summary>
        private void tsmiprint_Click(object sender, EventArgs e)
        {
            try
            {
                FitToFrame = false;
                CutCard = false;
                GC.Collect();

                int Count = PrinterSettings.InstalledPrinters.Count;
                if (Count < 1)
                {
                    MessageBox.Show("Printer is not installed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                
                // Printer list rebuild identical to the preview: the saved name is reselected or
                // the selection is cleared, and allow is restored on both paths.
                try
                {
                    string selectedItem = cmbPrinter.SelectedItem.ToString();
                    allow = false;
                    this.cmbPrinter.Items.Clear();
                    foreach (string str in PrinterSettings.InstalledPrinters)
                    {
                        this.cmbPrinter.Items.Add(str);
                    }
                    cmbPrinter.SelectedIndex = -1;
                    this.cmbPrinter.SelectedItem = selectedItem;                    
                    allow = true;

                }
                catch
                {
                    cmbPrinter.SelectedIndex = -1;
                    allow = true;
                }
                

                if (cmbPrinter.SelectedIndex == -1)
                {
                    MessageBox.Show("Selected print profile printer is not found.\n Please select printer first.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                allowPrint = "YES";
                go = true;

                i = 0;
                x = 0;
                y = 0;

                bottomMinus = 0;
                rightMinus = 0;

                // Same fit-to-frame sizing as the preview, including the landscape swap, the
                // margin sums and the halved height when both sides are printed.
                if (chkFittoframe.Checked == true)
                {
                    FitToFrame = true;

                    if (cmbFittoFrame.SelectedIndex == 0)
                    {
                        if ((checkBackSide.Checked == true && checkFrontSide.Checked == false) || (checkBackSide.Checked == false && checkFrontSide.Checked == true))
                        {
                            if (currentSetting.Landscape == true)
                            {
                                MainPanelheight = Convert.ToInt32((paperwidth * 3.779527559));
                                MainPanelwidth = Convert.ToInt32((paperheight * 3.779527559));
                            }
                            else
                            {
                                MainPanelheight = Convert.ToInt32((paperheight * 3.779527559));
                                MainPanelwidth = Convert.ToInt32((paperwidth * 3.779527559));
                            }

                            bottomMinus = (Convert.ToInt32(b2) + Convert.ToInt32(t));
                            rightMinus = (Convert.ToInt32(r) + Convert.ToInt32(l));

                        
                            MainPanelwidth = MainPanelwidth - rightMinus;
                            MainPanelheight = MainPanelheight - bottomMinus;
                        }
                        else if (checkBackSide.Checked == true && checkFrontSide.Checked == true)
                        {
                            if (currentSetting.Landscape == true)
                            {
                                bottomMinus = (Convert.ToInt32(b2) + Convert.ToInt32(t));
                                rightMinus = (Convert.ToInt32(r) + Convert.ToInt32(l));
                                
                                MainPanelheight = ((Convert.ToInt32((paperwidth * 3.779527559)) - bottomMinus) / 2);
                                MainPanelwidth = (Convert.ToInt32((paperheight * 3.779527559)) - rightMinus);

                            }
                            else
                            {
                                bottomMinus = (Convert.ToInt32(b2) + Convert.ToInt32(t));
                                rightMinus = (Convert.ToInt32(r) + Convert.ToInt32(l));

                                MainPanelheight = ((Convert.ToInt32((paperheight * 3.779527559)) - bottomMinus) / 2);
                                MainPanelwidth = (Convert.ToInt32((paperwidth * 3.779527559)) - rightMinus);
                            }

                            bottomMinus = 0;
                            rightMinus = 0;
                        }

                        go = false;
                    }
                }

                // Divide-card and full-panel sizing follow the preview exactly, so MainPanelwidth
                // and MainPanelheight match what a preview of the same options used.
                if ((chkDivideCard.Checked == true) && (chkFittoframe.Checked == false) && (chkDivideCard.Enabled == true))
                {
                    if (MainPanelwidth >= MainPanelheight)
                    {
                        MainPanelheight = (panel2.Height / 2);
                    }
                    else
                    {
                        MainPanelwidth = (panel2.Width / 2);
                    }
                    FitToFrame = true;
                }

                if (chkFittoframe.Checked == false)
                {
                    if (chkDivideCard.Checked == true && chkDivideCard.Enabled == true)
                    {
                    }
                    else
                    {
                        MainPanelwidth = (panel2.Width);
                        MainPanelheight = (panel2.Height);
                        FitToFrame = false;
                    }
                }

                if (go == true)
                {
                    CardSizeCheck();
                }

                MaximumCellValue2 = (int)numericMaximumCell.Value;

                // pageCountAllow is true here, where the preview sets it false.
                pageCountAllow = true;
               
                try
                {
                    // Unlike the preview, a failure while copying page settings is swallowed
                    // silently and printing goes on with whatever PD already held.
                    try
                    {
                        PD.DefaultPageSettings.PaperSize = currentSetting.PaperSize;
                        PD.DefaultPageSettings.PaperSource = currentSetting.PaperSource;
                        PD.DefaultPageSettings.PrinterResolution = currentSetting.PrinterResolution;
                        PD.DefaultPageSettings.Landscape = currentSetting.Landscape;
                        PD.DefaultPageSettings.Margins = currentSetting.Margins;
                        PD.DefaultPageSettings.PrinterSettings.PrinterName = currentSetting.PrinterSettings.PrinterName;
                    }
                    catch 
                    {
                        
                    }

                    // The card count is normalised to at least 1 exactly as in the preview.
                    Int32 counterNo = Convert.ToInt32(textBox2.Text);
                    if (counterNo < 1)
                    {
                        textBox2.Text = "1";
                    }
                }
                catch
                {
                    textBox2.Text = "1";
                }

                try
                {
                    // Only allowPrint is tested here; by this point textBox2 holds a count of at
                    // least 1.
                    if (allowPrint == "YES")
                    {
                        FileCounter = Convert.ToInt32(textBox2.Text);
                        count = FileCounter;

                        // Copies comes from the spin box cast to short; after PD.Print returns, i
                        // is reset, then SetDefaultValue and a forced collection follow.
                        PD.PrinterSettings.Copies = (short)numericCopyNumber.Value;
                        // PD.Print runs the whole job before returning, and any exception from it
                        // lands in the catch below.
                        PD.Print();
                        i = 0;
                        
                        SetDefaultValue();

                        GC.Collect();
                    }
                }
                catch 
                {
                    // endprinting is called before the message, and the cancel message is shown
                    // for any exception from the block, not only a user cancel.
                    endprinting();
                    MessageBox.Show(this,"Printing has canceled.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }

    #endregion
}
