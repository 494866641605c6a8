/*
 * Provides part of a card-template designer form: colour picking, guarding the close while a
 * background worker runs, reading card size from a printer page setup, switching the two design
 * panels (panel2 and panel3) between a landscape and a portrait layout, and a context menu that
 * copies, cuts, pastes, deletes and reorders design controls. Several handlers share form state.
 * SelectedControl is the control the menu acts on. The paste flag, set by whichever panel the
 * mouse last entered, picks panel2 (true) or panel3 (false) as the target. The location field, set
 * by the panels' MouseMove handlers, is where pasted controls land. copyenable must be 1, set by
 * Copy or Cut, before Paste does anything.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using CtrlCloneTst;
using OrientAbleTextControls;
namespace RalsaLix.Forms
{
    public partial class Templates : Form
    {
        #region BtnEvents

        //Sets custom colour
        private void btnCustomColor_Click(object sender, EventArgs e)
        {
            // Any exception from the colour dialog or the apply step is swallowed, so a failure
            // leaves the current colour unchanged and shows no message.
            try
            {
                // The dialog opens on the colour stored in the apply button's BackColor, so each
                // use starts from the last custom colour chosen.
                fd.Color = btnCustomColorApply.BackColor;
                fd.AllowFullOpen = true;
                fd.AnyColor = true;
                fd.FullOpen = true;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // The apply button's BackColor holds the chosen colour. The button is then
                    // passed as the sender to btnSolidColor_Click, the same call
                    // btnCustomColorApply_Click makes, so both paths apply whatever colour the
                    // button holds.
                    btnCustomColorApply.BackColor = fd.Color;
                    btnSolidColor_Click(btnCustomColorApply, e);
                }

            }
            catch
            { }
        }

        //Applies custom colour to selection
        private void btnCustomColorApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Re-applies the stored custom colour without opening the colour dialog again.
                btnSolidColor_Click(btnCustomColorApply, e);
            }
            catch
            { }
        }

        //Code to prevent closing form when background worker is busy
        private void Templates_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // While backgroundWorker1 is busy, the close is cancelled through e.Cancel, so the
                // form stays open until the worker finishes. Otherwise the held data is released
                // before the form goes away.
                if (!backgroundWorker1.IsBusy)
                {
                    // Cleanup runs only when _dtOrg is set. If it is already null,
                    // panel2.DataSetforExcel is not touched and ReleaseMemory is not called on
                    // this path.
                    if (_dtOrg != null)
                    {
                        _dtOrg.Dispose();
                        // Clearing the references after Dispose means a later close attempt skips
                        // this block instead of disposing the same objects again.
                        _dtOrg = null;
                        if (panel2.DataSetforExcel != null)
                        {
                            panel2.DataSetforExcel.Dispose();
                            panel2.DataSetforExcel = null;
                        }
                        ReleaseMemory();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                // If the cleanup throws, ReleaseMemory is still tried. The close itself is not
                // cancelled in this case.
                ReleaseMemory();
            }
        }       

        /// <summary>
        /// Nothing is done after the form has closed. All cleanup happens in Templates_FormClosing.
        /// </summary>
        private void Templates_FormClosed(object sender, FormClosedEventArgs e)
        {           
        }

        #endregion BtnEvents

        #region ComboBox Events

        /// <summary>
        /// Exposes profilePrinter, the printer name that btnGetSizeFromPrinter_Click passes to
        /// AddPageSetting and assigns to currentSetting before the page setup dialog opens.
        /// </summary>
        public string ProfilePrinter
        {
            get
            {
                return profilePrinter;
            }
            set
            {
                profilePrinter = value;
            }
        }
        
        //changes size of card according to printer settings
        private void btnGetSizeFromPrinter_Click(object sender, EventArgs e)
        {
            // With no installed printer there is nothing to query, so the handler shows a message
            // and stops before any dialog opens.
            int _numPrinters = PrinterSettings.InstalledPrinters.Count;
            if (_numPrinters < 1)
            {
                MessageBox.Show("Printer is not installed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // AddPageSetting is shown modally with its name text box and label hidden and
            // profilePrinter preset. The rest of the method runs only if that dialog returns OK.
            AddPageSetting _frmPageSetting = new AddPageSetting();
            _frmPageSetting.Text = "Get Size From Printer";
            _frmPageSetting.textBox1.Visible = false;            
            _frmPageSetting.lblname.Visible = false;
            _frmPageSetting.ProfilePrinter = profilePrinter;
            DialogResult _dlgResult = _frmPageSetting.ShowDialog();
            if (_dlgResult == DialogResult.OK)
            {
                double _width = 0;
                double _height = 0;
                // A fresh PageSettings replaces currentSetting when it belongs to a different
                // printer, so paper choices from another printer are not carried over.
                if (currentSetting.PrinterSettings.PrinterName != profilePrinter)
                {
                    currentSetting = new PageSettings();
                }
                // An error while assigning the printer name is ignored, and the dialog then opens
                // with whatever printer currentSetting already holds.
                try
                {
                    currentSetting.PrinterSettings.PrinterName = profilePrinter;
                }
                catch { }
                // Margins are zeroed and margin editing is disabled below, so the dialog is used
                // only to choose paper, printer and orientation.
                currentSetting.Margins.Bottom = 0;
                currentSetting.Margins.Left = 0;
                currentSetting.Margins.Right = 0;
                currentSetting.Margins.Top = 0;
                PageDlg = new PageSetupDialog();
                PageDlg.Reset();
                PageDlg.PageSettings = currentSetting;
                PageDlg.AllowMargins = false;
                PageDlg.AllowPrinter = true;
                PageDlg.EnableMetric = true;
                DialogResult result = PageDlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    currentSetting = PageDlg.PageSettings;
                    // PaperSize reports hundredths of an inch, and multiplying by 0.254 gives
                    // millimetres. For example, a width of 850 gives 215.9 mm and a height of 1100
                    // gives 279.4 mm. The text is written to the boxes, whose TextChanged handlers
                    // cut it to two decimals.
                    _height = PageDlg.PageSettings.PaperSize.Height;
                    _height *= 0.254;
                    txtHelght1.Text = _height.ToString();
                    _width = PageDlg.PageSettings.PaperSize.Width;
                    _width *= 0.254;
                    txtWidth1.Text = _width.ToString();
                    // PaperSize does not change with orientation, so for landscape the two boxes
                    // are swapped and the longer side becomes the width.
                    if (currentSetting.Landscape)
                    {
                        txtHelght1.Text = _width.ToString();
                        txtWidth1.Text = _height.ToString();
                    }
                    // The limit is 320 mm wide by 425 mm high, checked after the landscape swap.
                    // An A3 sheet of 1169 x 1654 hundredths becomes 296.92 x 420.11 in portrait
                    // and passes. In landscape its width of 420.11 exceeds 320, so it is rejected.
                    // When rejected, the text boxes keep the new values but the numeric up-downs
                    // are left unchanged.
                    if ((Convert.ToDecimal(txtWidth1.Text) > 320) || (Convert.ToDecimal(txtHelght1.Text) > 425))
                    {
                        MessageBox.Show("Selected paper size is not supported.\nMaximun paper size should be (320 x 425)mm.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The up-downs are fed from the text boxes rather than from _width and
                    // _height, so they receive the two-decimal truncated text, for example 296.92
                    // rather than 296.926.
                    numericUpDown1.Value = Convert.ToDecimal(txtWidth1.Text);
                    numericUpDown2.Value = Convert.ToDecimal(txtHelght1.Text);
                }
            }           
        }

        /// <summary>
        /// Empty handler; key presses in numericUpDown1 trigger no action here.
        /// </summary>
        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtWidth1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps at most two digits after the first '.' by truncating, not rounding. For
                // example, "296.926" becomes "296.92", while "215.9" is left as it is. Setting
                // Text raises TextChanged again, but the fraction then has two digits, so the
                // second pass changes nothing. Only '.' is treated as the separator, and anything
                // after a second '.' is dropped when truncation happens.
                string[] _num = txtWidth1.Text.Trim().Split('.');
                if (_num.Length > 1)
                {
                    string _decimalNum = _num[1];
                    if (_decimalNum.Length > 2)
                    {
                        txtWidth1.Text = _num[0] + "." + _decimalNum.Substring(0, 2);
                    }
                }
            }
            catch { }
        }

        private void txtHelght1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same two-decimal truncation as txtWidth1_TextChanged, applied to the height box.
                string[] _num = txtHelght1.Text.Trim().Split('.');
                if (_num.Length > 1)
                {
                    string _decimalNum = _num[1];
                    if (_decimalNum.Length > 2)
                    {
                        txtHelght1.Text = _num[0] + "." + _decimalNum.Substring(0, 2);
                    }
                }
            }
            catch { }
        }
        //Sets text of numeric updown if value is blank on leave
        private void numericUpDown1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Controls[1] is treated as the text part of the up-down. If the user left it
                // blank, the current Value is written back so the box does not stay empty. The
                // handler works on its sender, so it fits either up-down.
                NumericUpDown _nmu = (NumericUpDown)sender;
                if (_nmu.Controls[1].Text == "")
                {
                    _nmu.Controls[1].Text = _nmu.Value.ToString();
                }
            }
            catch { }
        }

        private void numericUpDown2_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same blank-text restore as numericUpDown1_Leave, for the second up-down.
                NumericUpDown _nmu = (NumericUpDown)sender;
                if (_nmu.Controls[1].Text == "")
                {
                    _nmu.Controls[1].Text = _nmu.Value.ToString();
                }
            }
            catch { }
        }

        //sets card orientation from entered width and height
        private void button1_Click(object sender, EventArgs e)
        {
            // Orientation comes from the entered size. When width is greater than or equal to
            // height, which includes a square card, the landscape layout is used: 329x164 panels
            // stacked at (47,17) and (47,203). Otherwise the portrait layout is used: 190x273
            // panels side by side at (15,51) and (219,51).
            decimal width = numericUpDown1.Value;
            decimal height = numericUpDown2.Value;

            if (width >= height)
            {
                // The layout is rebuilt only when panel2's width is not 329 and its height is also
                // not 164. If panel2 already matches either dimension, nothing is moved or
                // rescaled.
                if ((panel2.Width != 329) && (panel2.Height != 164))
                {
                    // Both panels are hidden while their children are moved and resized, then
                    // shown again once rescaling is done.
                    panel2.Visible = false;
                    panel3.Visible = false;
                    // The old size must be read before panel2 is resized on the next lines. Read
                    // afterwards, both scale factors would be 0 and no child would move.
                    int oldwidth1 = panel2.Width;
                    int oldheight1 = panel2.Height;

                    float NewFormWidth = 329;
                    float NewFormHeight = 164;

                    panel2.Size = new Size(329, 164);
                    panel2.Location = new Point(47, 17);
                    panel3.Location = new Point(47, 203);
                    panel3.Size = new Size(329, 164);
                    float OldFormWidth = oldwidth1;
                    float OldFormHeight = oldheight1;

                    // The factors are percentage changes. For example, going from 190x273 to
                    // 329x164 gives XIncAmt of (329-190)*100/190 ≈ 73.16 and YIncAmt of
                    // (164-273)*100/273 ≈ -39.93. A child at (50,100) then moves by (int)36.58 =
                    // 36 and (int)-39.93 = -39, ending at (86,61). The int casts truncate toward
                    // zero.
                    float XIncAmt = (NewFormWidth - OldFormWidth) * 100 / OldFormWidth;
                    float YIncAmt = (NewFormHeight - OldFormHeight) * 100 / OldFormHeight;
                    panel2.Height = Convert.ToInt32(NewFormHeight);
                    panel2.Width = Convert.ToInt32(NewFormWidth);
                    panel3.Height = Convert.ToInt32(NewFormHeight);
                    panel3.Width = Convert.ToInt32(NewFormWidth);

                    // The check compares against the exact type Label, so only plain Labels keep
                    // their place. Any type derived from Label is still moved and scaled.
                    foreach (Control ctll in panel2.Controls)
                    {
                        try
                        {
                            if(ctll.GetType()!= typeof(Label))
                            {
                                ctll.Location = new Point(ctll.Location.X + (int)((ctll.Location.X * XIncAmt) / 100), ctll.Location.Y + (int)((ctll.Location.Y * YIncAmt) / 100));
                                // Controls named BARCODE are only moved and keep their size.
                                if(ctll.Name!="BARCODE")                   
                                {
                                ctll.Size = new Size(ctll.Width + (int)((ctll.Width * XIncAmt) / 100), ctll.Height + (int)((ctll.Height * YIncAmt) / 100));
                                }
                                if (ctll is OrientedTextLabel)
                                {
                                    // The font is reset to half the smaller side, using integer
                                    // division, in Regular style. A 60x21 label gets min(30,10) =
                                    // 10 pt, and any bold or italic style is replaced.
                                    ctll.Font = new Font(ctll.Font.FontFamily, (float)Math.Min(ctll.Width / 2, ctll.Height / 2), FontStyle.Regular);
                                }
                                if (ctll is LabelTransparent)
                                {
                                    // When cmbTemplateType has index 10 selected, LabelTransparent
                                    // fonts keep their size in this landscape branch; the portrait
                                    // branch has no such check.
                                    if (cmbTemplateType.SelectedIndex != 10)
                                    {
                                        LabelTransparent p = (LabelTransparent)ctll;
                                        // The new size is the truncated width ratio times the old
                                        // size, minus 3, with a floor of 8. For example, a 12 pt
                                        // font going from width 190 to 329 gives 20.78, then 20,
                                        // then 17. A 5 pt font gives 8.66, then 8, then 5, which
                                        // is raised to 8. Font3 is then given the same font, and
                                        // Text is set again.
                                        p.Font = new Font(p.Font.Name, (float)((int)(NewFormWidth * p.Font.Size / OldFormWidth) - 3), p.Font.Style);
                                        if (p.Font.Size < 8) p.Font = new Font(p.Font.Name, 8, p.Font.Style);
                                        p.Font3 = p.Font;
                                        p.Text = ctll.Text;
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }                 
                    // The same rescaling is applied to panel3, with one difference. At the font
                    // step, Convert.ToInt32 rounds where panel2 uses an int cast. The 20.78 from
                    // the example above becomes 21, giving 18 pt here against 17 pt on panel2.
                    foreach (Control ctll in panel3.Controls)
                    {
                        try
                        {
                            if (ctll.GetType() != typeof(Label))
                            {
                                ctll.Location = new Point(ctll.Location.X + (int)((ctll.Location.X * XIncAmt) / 100), ctll.Location.Y + (int)((ctll.Location.Y * YIncAmt) / 100));
                                if (ctll.Name != "BARCODE")
                                {
                                    ctll.Size = new Size(ctll.Width + (int)((ctll.Width * XIncAmt) / 100), ctll.Height + (int)((ctll.Height * YIncAmt) / 100));
                                }
                                if (ctll is OrientedTextLabel)
                                {
                                    ctll.Font = new Font(ctll.Font.FontFamily, (float)Math.Min(ctll.Width / 2, ctll.Height / 2), FontStyle.Regular);
                                }
                                if (ctll is LabelTransparent)
                                {
                                    if (cmbTemplateType.SelectedIndex != 10)
                                    {
                                        LabelTransparent p = (LabelTransparent)ctll;
                                        p.Font = new Font(p.Font.Name, (float)(Convert.ToInt32((NewFormWidth * p.Font.Size / OldFormWidth)) - 3), p.Font.Style);
                                        if (p.Font.Size < 8) p.Font = new Font(p.Font.Name, 8, p.Font.Style);
                                        p.Font3 = p.Font;
                                        p.Text = ctll.Text;
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                    panel2.Invalidate();
                    panel3.Invalidate();
                    panel2.Visible = true;
                    panel3.Visible = true;
                    // After the layout change the selection is cleared and obj.Remove is called,
                    // so no control stays selected across the rescale.
                    SelectedControl = null;

                    obj.Remove();
                }

            }
            else
            {
                // Portrait branch. It uses the same rule: the layout is rebuilt only when panel2's
                // width is not 190 and its height is not 273.
                if ((panel2.Width != 190) && (panel2.Height != 273))
                {
                    panel2.Visible = false;
                    panel3.Visible = false;
                    int oldWidth = panel2.Width;
                    int oldHigth = panel2.Height;

                    float newFormWidth = 190;
                    float newFormHeight = 273;

                    panel2.Location = new Point(15, 51);
                    panel3.Location = new Point(219, 51);

                    float oldFormWidth = oldWidth;
                    float oldFormHeight = oldHigth;
                    // Going from 329x164 to 190x273 gives XIncAmt of (190-329)*100/329 ≈ -42.25
                    // and YIncAmt of (273-164)*100/164 ≈ 66.46. A child at (86,61) moves to
                    // (86-36, 61+40) = (50,101).
                    float XIncAmt = ((newFormWidth - oldFormWidth) * 100) / oldFormWidth;
                    float YIncAmt = ((newFormHeight - oldFormHeight) * 100) / oldFormHeight;
                    panel2.Height = Convert.ToInt32(newFormHeight);
                    panel2.Width = Convert.ToInt32(newFormWidth);
                    panel3.Height = Convert.ToInt32(newFormHeight);
                    panel3.Width = Convert.ToInt32(newFormWidth);
                    foreach (Control _ctrl in panel2.Controls)
                    {
                        try
                        {
                            if (_ctrl.GetType() != typeof(Label))
                            {
                                _ctrl.Location = new Point(_ctrl.Location.X + (int)((_ctrl.Location.X * XIncAmt) / 100), _ctrl.Location.Y + (int)((_ctrl.Location.Y * YIncAmt) / 100));
                                if (_ctrl.Name != "BARCODE")
                                {
                                    _ctrl.Size = new Size(_ctrl.Width + (int)((_ctrl.Width * XIncAmt) / 100), _ctrl.Height + (int)((_ctrl.Height * YIncAmt) / 100));
                                }
                                if (_ctrl is OrientedTextLabel)
                                {
                                    _ctrl.Font = new Font(_ctrl.Font.FontFamily, (float)Math.Min(_ctrl.Width / 2, _ctrl.Height / 2), FontStyle.Regular);
                                }
                                if (_ctrl is LabelTransparent)
                                {
                                    LabelTransparent p = (LabelTransparent)_ctrl;
                                    // In this branch, LabelTransparent fonts scale by XIncAmt with
                                    // no -3 and no template-type check. A 17 pt font becomes 17 +
                                    // (int)(-7.18) = 10 pt, and anything below 8 is raised to 8.
                                    p.Font = new Font(p.Font.Name, p.Font.Size + (int)((p.Font.Size * XIncAmt) / 100), p.Font.Style);
                                    if (p.Font.Size < 8) p.Font = new Font(p.Font.Name, 8, p.Font.Style);
                                    p.Font3 = p.Font;
                                    p.Text = _ctrl.Text;
                                }
                            }
                        }
                        catch
                        { }
                    }
                    // Same portrait rescaling for panel3. Here the font arithmetic is identical to
                    // panel2's.
                    foreach (Control _ctrl in panel3.Controls)
                    {
                        try
                        {
                            if (_ctrl.GetType() != typeof(Label))
                            {
                                _ctrl.Location = new Point(_ctrl.Location.X + (int)((_ctrl.Location.X * XIncAmt) / 100), _ctrl.Location.Y + (int)((_ctrl.Location.Y * YIncAmt) / 100));
                                if (_ctrl.Name != "BARCODE")
                                {
                                    _ctrl.Size = new Size(_ctrl.Width + (int)((_ctrl.Width * XIncAmt) / 100), _ctrl.Height + (int)((_ctrl.Height * YIncAmt) / 100));
                                }
                                if (_ctrl is OrientedTextLabel)
                                {
                                    _ctrl.Font = new Font(_ctrl.Font.FontFamily, (float)Math.Min(_ctrl.Width / 2, _ctrl.Height / 2), FontStyle.Regular);
                                }
                                if (_ctrl is LabelTransparent)
                                {
                                    LabelTransparent p = (LabelTransparent)_ctrl;
                                    p.Font = new Font(p.Font.Name, p.Font.Size + (int)((p.Font.Size * XIncAmt) / 100), p.Font.Style);
                                    if (p.Font.Size < 8) p.Font = new Font(p.Font.Name, 8, p.Font.Style);
                                    p.Font3 = p.Font;
                                    p.Text = _ctrl.Text;
                                }
                            }
                        }
                        catch
                        { }
                    }
                    panel2.Invalidate();
                    panel3.Invalidate();
                    panel2.Visible = true;
                    panel3.Visible = true;
                    SelectedControl = null;
                    obj.Remove();
                }
            }

            // Both panels are repainted even when neither branch changed the layout.
            panel2.Invalidate();
            panel3.Invalidate();

        }

        #endregion

        #region Context Menu Events

        private void Copy_menustrip_Click(object sender, EventArgs e)
        {
            // Copy only places the control on the clipboard when it is one of the five listed
            // types. Even so, for any selected control Paste is enabled and copyenable is set.
            try
            {
                if (SelectedControl != null)
                {
                    if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 sct = (ShapeControl2.ShapeControl2)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(sct);
                    }
                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        RalsaLix.CustomControls.CustomControl ct = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(ct);
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl lt = (LineControl)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(lt);
                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel ot = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(ot);
                    }
                    else if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent ltc = (LabelTransparent)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(ltc);
                    }
                    Paste_menustrip.Enabled = true;
                    // copyenable is the flag Paste_menustrip_Click checks. It is set to 1 only
                    // here and in Cut_menustrip_Click.
                    copyenable = 1;
                }
            }
            catch
            { }
        }

        private void Paste_menustrip_Click(object sender, EventArgs e)
        {
            try
            {
                // Paste works only when panel2 is visible and something was copied or cut.
                // Otherwise the handler only repaints the panels.
                if (((panel2.Visible) && (copyenable == 1)))
                {
                    Control c = ControlFactory.GetCtrlFromClipBoard();
                    string nm = c.Name;
                    // The pasted control keeps its Name only when it is one of the listed names,
                    // such as the "...Excel" fields, "sign" or "BARCODE". Every other name is
                    // cleared.
                    switch (nm)
                    {
                        case "nameExcel":
                        case "titleExcel":
                        case "companyExcel":
                        case "salagonExcel":
                        case "addressExcel":
                        case "stateExcel":
                        case "countryExcel":
                        case "zipExcel":
                        case "phoneExcel":
                        case "emailExcel":
                        case "websiteExcel":
                        case "imageExcel":
                        case "faxExcel":
                        case "sign":
                        case "BARCODE":
                            break;
                        default:
                            c.Name = "";
                            break;
                    }
                    // Every type branch follows the same steps. It unlocks the control, passes it
                    // to obj.WireControl, hooks MouseDown and Move to this form's handlers, places
                    // it at the last mouse position, gives it a tab index from
                    // TabInexCountBringFront and adds it to the panel chosen by paste. A control
                    // of any other type is not added to either panel.
                    if (c is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 cs = (ShapeControl2.ShapeControl2)c;
                        cs.LockControl = false;
                        obj.WireControl(cs);
                        // Only a pasted ShapeControl2 has its background forced to transparent.
                        cs.BackColor = Color.Transparent;                            
                        cs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        cs.Move += new System.EventHandler(this.ctrl_Move);
                        // this.location holds the mouse position in the coordinates of whichever
                        // panel last raised MouseMove. The target panel comes from MouseEnter, a
                        // separate event.
                        cs.Location = this.location;
                        if (paste)
                        {
                            // The tab index is computed for the target panel and assigned before
                            // the control is added, then BringToFront puts it on top of the
                            // panel's z-order.
                            int tabIndexGença = TabInexCountBringFront(panel2);                                
                            cs.TabIndex = tabIndexGença;
                            panel2.Controls.Add(cs);
                        }
                        else
                        {
                            int tabIndexGença = TabInexCountBringFront(panel3);
                            cs.TabIndex = tabIndexGença;
                            panel3.Controls.Add(cs);
                        }
                        cs.BringToFront();
                    }
                    else if (c is RalsaLix.CustomControls.CustomControl)
                    {
                        RalsaLix.CustomControls.CustomControl cs1 =(RalsaLix.CustomControls.CustomControl )c;
                        cs1.LockControl = false;
                        obj.WireControl(cs1);
                        cs1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        cs1.Move += new System.EventHandler(this.ctrl_Move);
                        cs1.Location = this.location;
                        if (paste)
                        {
                            int tabIndexGença = TabInexCountBringFront(panel2);
                            cs1.TabIndex = tabIndexGença;
                            panel2.Controls.Add(cs1);
                        }
                        else
                        {
                            int tabIndexGença = TabInexCountBringFront(panel3);
                            cs1.TabIndex = tabIndexGença;
                            panel3.Controls.Add(cs1);
                        }
                        cs1.BringToFront();
                    }
                    else if (c is LineControl)
                    {
                        LineControl lc = (LineControl)c;
                        lc.LockControl = false;
                        obj.WireControl(lc);
                        lc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        lc.Move += new System.EventHandler(this.ctrl_Move);
                        lc.Location = this.location;
                        if (paste)
                        {
                            int tabIndexGença = TabInexCountBringFront(panel2);
                            lc.TabIndex = tabIndexGença;
                            panel2.Controls.Add(lc);
                        }
                        else
                        {
                            int tabIndexGença = TabInexCountBringFront(panel3);
                            lc.TabIndex = tabIndexGença;
                            panel3.Controls.Add(lc);
                        }
                        lc.BringToFront();
                    }
                    else if (c is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel ot = (OrientAbleTextControls.OrientedTextLabel)c;
                        ot.LockControl = false;
                        obj.WireControl(ot);
                        ot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        ot.Move += new System.EventHandler(this.ctrl_Move);
                        // Only OrientedTextLabel also has Resize hooked to ctrl_Resize; the other
                        // pasted types get just MouseDown and Move.
                        ot.Resize += new System.EventHandler(this.ctrl_Resize);
                        ot.Location = this.location;
                        if (paste)
                        {
                            int tabIndexGença = TabInexCountBringFront(panel2);
                            ot.TabIndex = tabIndexGença;
                            panel2.Controls.Add(ot);
                        }
                        else
                        {
                            int tabIndexGença = TabInexCountBringFront(panel3);
                            ot.TabIndex = tabIndexGença;
                            panel3.Controls.Add(ot);
                        }

                        ot.BringToFront();
                    }
                    else if (c is LabelTransparent)
                    {
                        LabelTransparent lt = (LabelTransparent)c;
                        lt.LockControl = false;
                        obj.WireControl(lt);
                        lt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        lt.Move += new System.EventHandler(this.ctrl_Move);
                        lt.Location = this.location;
                        if (paste)
                        {
                            int tabIndexGença = TabInexCountBringFront(panel2);
                            lt.TabIndex = tabIndexGença;
                            panel2.Controls.Add(lt);
                        }
                        else
                        {
                            int tabIndexGença = TabInexCountBringFront(panel3);
                            lt.TabIndex = tabIndexGença;
                            panel3.Controls.Add(lt);
                        }
                        lt.BringToFront();
                    }
             
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            { }
        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            // Entering panel2 makes it the target for paste, delete and reordering. Entering
            // panel3 clears the flag, as set in panel3_MouseEnter.
            paste = true;
        }

        private void panel3_MouseEnter(object sender, EventArgs e)
        {
            paste = false;
        }

        private void Cut_menustrip_Click(object sender, EventArgs e)
        {
            // Cut copies the control to the clipboard, removes it from its own Parent, disposes it
            // and clears the selection. The trailing steps (obj.Remove, copyenable and enabling
            // Paste) run for any selected control. If the control is none of the five types, it
            // stays on its panel.
            try
            {
                if (SelectedControl != null)
                {
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent lt = (LabelTransparent)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(lt);
                        SelectedControl.Parent.Controls.Remove(SelectedControl);
                        SelectedControl.Dispose();
                        SelectedControl = null;
                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel ot = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(ot);
                        SelectedControl.Parent.Controls.Remove(SelectedControl);
                        SelectedControl.Dispose();
                        SelectedControl = null;
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 sct = (ShapeControl2.ShapeControl2)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(sct);
                        SelectedControl.Parent.Controls.Remove(SelectedControl);
                        SelectedControl.Dispose();
                        SelectedControl = null;
                    }
                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        RalsaLix.CustomControls.CustomControl ct = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(ct);
                        SelectedControl.Parent.Controls.Remove(SelectedControl);
                        SelectedControl.Dispose();
                        SelectedControl = null;
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl lct = (LineControl)SelectedControl;
                        ControlFactory.CopyCtrl2ClipBoard(lct);
                        SelectedControl.Parent.Controls.Remove(SelectedControl);
                        SelectedControl.Dispose();
                        SelectedControl = null;
                    }
                    obj.Remove();
                    copyenable = 1;
                    Paste_menustrip.Enabled = true;
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            { }
        }

        private void Delete_menustrip_Click(object sender, EventArgs e)
        {
            // Delete removes the control from the panel chosen by the paste flag, unlike Cut,
            // which uses the control's Parent. The control is then disposed and the selection
            // cleared. This handler has no try/catch, so an exception here propagates.
            if (SelectedControl != null)
            {
                if (paste)
                    panel2.Controls.Remove(SelectedControl);
                else
                    panel3.Controls.Remove(SelectedControl);
                SelectedControl.Dispose();
                SelectedControl = null;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
        }

        private void sendToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The paste flag decides which panel's tab indices are shifted. SendToBack then
                // moves the selected control to the back of its current parent's z-order.
                if (SelectedControl != null)
                {
                    obj.Remove();
                    if (paste)
                    {
                        int tabIndexGença = TabInexCountSendToBack(panel2);
                        SelectedControl.TabIndex = tabIndexGença;
                        SelectedControl.SendToBack();
                    }
                    else if (!paste)
                    {
                        int tabIndexGença = TabInexCountSendToBack(panel3);
                        SelectedControl.TabIndex = tabIndexGença;
                        SelectedControl.SendToBack();
                    }
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            { }

        }

        /// <summary>
        /// Shifts the TabIndex of every non-Label child up by one, so that index 0 is free, and
        /// returns 0. TabIndex is never negative, so after the shift every index is at least 1 and
        /// smallest never changes. For example, indices 0, 1 and 2 become 1, 2 and 3, the selected
        /// control is shifted too, and the caller then gives it 0.
        /// </summary>
        private static int TabInexCountSendToBack(Control cc)
        {
            int smallest = 0;
            foreach (Control c in cc.Controls)
            {
                if (c.GetType() != typeof(Label))
                {
                    c.TabIndex = c.TabIndex + 1;
                    if (smallest > c.TabIndex)
                    {
                        smallest = c.TabIndex;
                    }
                }
            }
            return smallest;
        }

        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the front-facing counterpart of sendToToolStripMenuItem_Click: the
                // target panel's indices are recomputed by TabInexCountBringFront and the control
                // is brought to the top.
                if (SelectedControl != null)
                {
                    obj.Remove();
                    if (paste)
                    {
                        int tabIndexGença = TabInexCountBringFront(panel2);
                        SelectedControl.TabIndex = tabIndexGença;
                        SelectedControl.BringToFront();

                    }
                    else if (!paste)
                    {
                        int tabIndexGença = TabInexCountBringFront(panel3);
                        SelectedControl.TabIndex = tabIndexGença;
                        SelectedControl.BringToFront();
                    }
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            { }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cut, Copy, Delete and both reorder items are enabled only while a control is
            // selected. Paste is not touched here and stays as Copy or Cut last left it.
            if (SelectedControl != null)
            {
                this.Cut_menustrip.Enabled = true;
                this.Copy_menustrip.Enabled = true;
                this.Delete_menustrip.Enabled = true;
                this.sendToToolStripMenuItem.Enabled = true;
                this.bringToFrontToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.Cut_menustrip.Enabled = false;
                this.Copy_menustrip.Enabled = false;
                this.Delete_menustrip.Enabled = false;
                this.sendToToolStripMenuItem.Enabled = false;
                this.bringToFrontToolStripMenuItem.Enabled = false;
            }
        }

        #endregion Context Menu Events          

        private void Templates_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Delete key removes SelectedControl from the form's own Controls collection,
                // then disposes it and clears the selection. With no selection, the Dispose call
                // throws a NullReferenceException, which the catch swallows, and the key is left
                // unhandled.
                if (e.KeyCode == Keys.Delete)
                {
                    this.Controls.Remove(SelectedControl);
                    SelectedControl.Dispose();
                    SelectedControl = null;
                    obj.Remove();
                    panel2.Invalidate();
                    panel3.Invalidate();
                    e.Handled = true;
                }
            }
            catch
            { }
        }

        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Stores the pointer position relative to panel2. Paste_menustrip_Click uses it as
                // the location for the next pasted control.
                this.location = e.Location;
            }
            catch
            { }
        }

        private void panel3_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Same as panel2_MouseMove, but the position is relative to panel3.
                this.location = e.Location;
            }
            catch
            { }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call. _dtOrg and the
            // Excel data set are released in Templates_FormClosing, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
