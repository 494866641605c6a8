/*
 * Event handlers for the card editor form: the templates dialog, card orientation and size
 * selection, applying a new card size, the text box, background image layout and share links. The
 * two combo handlers feed each other: choosing an orientation reselects the remembered standard
 * size index `x`, whose handler then writes millimetre dimensions into the width and height boxes.
 * `btnPanel2SizeApply_Click` reads those boxes and rescales panel2 and panel3 and their child
 * controls by the percentage change. The combo handlers do nothing while `allow` is false, and
 * most handlers swallow exceptions so that a failed UI step leaves the form running.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using BarcodeLib;
using System.Xml.Serialization;
using System.Data.OleDb;

namespace RalsaLix
{
    public partial class MainForm : Form
    {


        /// <summary>
        /// Backed by `_enableUserPProfile`; `btnTemplates_Click` copies this flag onto the
        /// Templates dialog before showing it.
        /// </summary>
        public bool EnableUserProfile
        {
            set { _enableUserPProfile = value; }
            get { return _enableUserPProfile; }
        }

        /// <summary>
        /// Opens the Templates dialog modally with this form as owner, then adjusts the editor
        /// layout based on how the dialog closed.
        /// </summary>
        void btnTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                RalsaLix.Forms.Templates Templatesd = new RalsaLix.Forms.Templates();
                Templatesd.Text = "Templates";
                // The dialog's `dtORG` is set only when `_finalTable` exists, so when no table has
                // been built the dialog keeps whatever default it has.
                if (_finalTable != null)
                {
                    Templatesd.dtORG = _finalTable;
                }
                Templatesd.EnableUserProfile = this.EnableUserProfile;
                Templatesd.ShowDialog(this);
                // On OK the property pane is collapsed and the left container is reset to 284
                // pixels wide, the same layout `btnCloseProperties_Click_1` applies.
                if (Templatesd.DialogResult == DialogResult.OK)
                {
                    splitContainer2Left.Panel2Collapsed = true;
                    splitContainer2Left.Width = 284;
                }
                // Any other result clears `copyenable` and lets `undoredoEnabel` recompute the
                // edit menu state.
                if (Templatesd.DialogResult != DialogResult.OK)
                {
                    copyenable = 0;
                    undoredoEnabel();
                }
                // Forms shown with `ShowDialog` are hidden rather than disposed when closed, so
                // the dialog is disposed here after its result has been read.
                Templatesd.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Index 0 or 1 selects one of the two fixed orientations handled in
        /// `cmbPanel2StanderdSize_SelectedIndexChanged`, and index 2 selects a free custom size
        /// typed into the numeric boxes.
        /// </summary>
        private void cmbPanel2CardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allow)
            {
                try
                {
                    if (cmbPanel2CardType.SelectedIndex == 0 || cmbPanel2CardType.SelectedIndex == 1)
                    {
                        // The selection is first cleared to -1 and then set back to `x`. This
                        // makes the standard size combo raise SelectedIndexChanged even when `x`
                        // equals the current index, so the dimensions are rewritten with width and
                        // height swapped for the new orientation.
                        cmbPanel2StanderdSize.SelectedIndex = -1;
                        numericPanel2Width.Enabled = false;
                        numericPanel2Height.Enabled = false;
                        cmbPanel2StanderdSize.Visible = true;
                        lblStanderdSize.Visible = true;
                        cmbPanel2StanderdSize.SelectedIndex = x;
                        btnGetSizeFromPrinter.Visible = false;
                    }
                    else if (cmbPanel2CardType.SelectedIndex == 2)
                    {
                        // Custom mode hides the standard size list and loads the card's current
                        // size in millimetres into the now editable boxes, so Apply sees no change
                        // unless the user edits them.
                        numericPanel2Width.Enabled = true;
                        numericPanel2Height.Enabled = true;
                        cmbPanel2StanderdSize.Visible = false;
                        lblStanderdSize.Visible = false;
                        // Assigning a NumericUpDown Value outside its Minimum and Maximum throws,
                        // and the empty catch then leaves the remaining controls in this branch
                        // unchanged.
                        height = (decimal)panel2.CardHeight;
                        width = (decimal)panel2.CardWidth;
                        numericPanel2Width.Value = width;
                        numericPanel2Height.Value = height;
                        btnGetSizeFromPrinter.Visible = true;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Maps a standard size index to fixed millimetre dimensions and records that index in `x`
        /// so a later orientation change can reselect it. Several indexes share one size, for
        /// example 2 and 3 both give 89 x 51. An index not listed, such as -1 after a clear, writes
        /// nothing and leaves `x` unchanged.
        /// </summary>
        private void cmbPanel2StanderdSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (allow)
                {
                    try
                    {
                        #region rotate --Landscape
                        // Landscape (card type 0) puts the longer side in width. For example,
                        // index 0 gives width 85.6 and height 53.98.
                        if (cmbPanel2CardType.SelectedIndex == 0)
                        {
                            if (cmbPanel2StanderdSize.SelectedIndex == 0)
                            {
                                //85mm x 54mm
                                numericPanel2Width.Value = (decimal)85.6;
                                numericPanel2Height.Value = (decimal)53.98;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 1)
                            {
                                numericPanel2Width.Value = (decimal)74;
                                numericPanel2Height.Value = (decimal)52;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 2 || cmbPanel2StanderdSize.SelectedIndex == 3)
                            {
                                numericPanel2Width.Value = (decimal)89;
                                numericPanel2Height.Value = (decimal)51;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 4)
                            {
                                numericPanel2Width.Value = (decimal)90;
                                numericPanel2Height.Value = (decimal)54;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 8 || cmbPanel2StanderdSize.SelectedIndex == 12 || cmbPanel2StanderdSize.SelectedIndex == 5)
                            {
                                numericPanel2Width.Value = (decimal)90;
                                numericPanel2Height.Value = (decimal)50;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 11)
                            {
                                numericPanel2Width.Value = (decimal)90;
                                numericPanel2Height.Value = (decimal)55;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 13 || cmbPanel2StanderdSize.SelectedIndex == 14 || cmbPanel2StanderdSize.SelectedIndex == 15 || cmbPanel2StanderdSize.SelectedIndex == 10 || cmbPanel2StanderdSize.SelectedIndex == 9 || cmbPanel2StanderdSize.SelectedIndex == 6 || cmbPanel2StanderdSize.SelectedIndex == 7)
                            {
                                //85x55mm
                                numericPanel2Width.Value = (decimal)85;
                                numericPanel2Height.Value = (decimal)55;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 16)
                            {
                                // 91x55
                                numericPanel2Width.Value = (decimal)91;
                                numericPanel2Height.Value = (decimal)55;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                        }
                        #endregion
                        #region rotate --Portrait
                        // Portrait (card type 1) uses the same table with the values swapped. For
                        // example, index 0 gives height 85.6 and width 53.98, and index 16 gives
                        // height 91 and width 55.
                        if (cmbPanel2CardType.SelectedIndex == 1)
                        {
                            if (cmbPanel2StanderdSize.SelectedIndex == 0)
                            {
                                numericPanel2Height.Value = (decimal)85.6;
                                numericPanel2Width.Value = (decimal)53.98;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 1)
                            {
                                numericPanel2Height.Value = (decimal)74;
                                numericPanel2Width.Value = (decimal)52;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 2 || cmbPanel2StanderdSize.SelectedIndex == 3)
                            {
                                //89mm × 51mm
                                numericPanel2Height.Value = (decimal)89;
                                numericPanel2Width.Value = (decimal)51;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 4)
                            {
                                numericPanel2Height.Value = (decimal)90;
                                numericPanel2Width.Value = (decimal)54;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 8 || cmbPanel2StanderdSize.SelectedIndex == 12 || cmbPanel2StanderdSize.SelectedIndex == 5)
                            {
                                //50mm x 90mm
                                numericPanel2Height.Value = (decimal)90;
                                numericPanel2Width.Value = (decimal)50;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 11)
                            {
                                //55mm × 90mm
                                numericPanel2Height.Value = (decimal)90;
                                numericPanel2Width.Value = (decimal)55;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 13 || cmbPanel2StanderdSize.SelectedIndex == 14 || cmbPanel2StanderdSize.SelectedIndex == 15 || cmbPanel2StanderdSize.SelectedIndex == 10 || cmbPanel2StanderdSize.SelectedIndex == 9 || cmbPanel2StanderdSize.SelectedIndex == 6 || cmbPanel2StanderdSize.SelectedIndex == 7)
                            {
                                //Western European: 55mm × 85mm
                                numericPanel2Height.Value = (decimal)85;
                                numericPanel2Width.Value = (decimal)55;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }
                            else if (cmbPanel2StanderdSize.SelectedIndex == 16)
                            {
                                //55mm by 91mm
                                numericPanel2Height.Value = (decimal)91;
                                numericPanel2Width.Value = (decimal)55;
                                x = cmbPanel2StanderdSize.SelectedIndex;
                            }

                        }
                        #endregion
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

        #region btnPanel2SizeApply_Click
        /// <summary>
        /// Applies the name, orientation and size to the card. Name, orientation and title are
        /// always stored once the name check passes. The resize block runs only when the requested
        /// pixel size differs from the current one.
        /// </summary>
        private void btnPanel2SizeApply_Click(object sender, EventArgs e)
        {
            try
            {
                // A name that is blank after trimming stops the apply before anything on the card
                // is changed.
                if (txtCardname.Text.Trim().Length < 1)
                {
                    MessageBox.Show("Card Name can't leave blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // 3.779527559 equals 96/25.4, so millimetre values become pixels at 96 per inch.
                // For example, 85.6 mm gives about 323.53 px and 53.98 mm gives about 204.02 px,
                // which `Convert.ToInt32` later rounds to 324 and 204.
                float width1 = (float)((double)numericPanel2Width.Value * 3.779527559);
                float height1 = (float)((double)numericPanel2Height.Value * 3.779527559);
                // The current size is converted with the same factor, so equal millimetre values
                // give equal floats and skip the resize block.
                float width2 = (float)((double)panel2.CardWidth * 3.779527559);
                float height2 = (float)((double)panel2.CardHeight * 3.779527559);

                // `RotateAngle` receives the standard size index and `Rotate` receives the card
                // type index, exactly as the combos hold them.
                panel2.RotateAngle = cmbPanel2StanderdSize.SelectedIndex;
                panel2.Rotate = cmbPanel2CardType.SelectedIndex;
                panel2.CardName = txtCardname.Text.Trim().ToString();
                // `Print` records which card side was showing: 1 when panel2 was visible, 2
                // otherwise. After the rescale the same side is shown again.
                int Print = 1;
                Text = "ELTETIX Business Card Maker (Demo) (" + txtCardname.Text.Trim().ToString() + ")";
                if (width1 != width2 || height1 != height2)
                {
                    if (panel2.Visible)
                    {
                        // Both panels are hidden while their controls are moved and resized. The
                        // catch at the end of the method shows panel2 again if anything throws.
                        Print = 1;
                        panel2.Visible = false;
                        panel3.Visible = false;
                    }
                    else
                    {
                        Print = 2;
                        panel2.Visible = false;
                        panel3.Visible = false;
                    }
                    // The stretch is the percentage change per axis. For example, a width going
                    // from 85.6 mm to 90 mm, about 323.53 px to 340.16 px, gives wStretch of about
                    // 5.14.
                    float wStretch = ((width1 - width2) * 100) / (width2);
                    float hStretch = ((height1 - height2) * 100) / (height2);
                    // comboBox1 is forced to index 3 before the panels are resized, and the zoom
                    // is reapplied later by `ZoomOutIN`.
                    comboBox1.SelectedIndex = 3;
                    panel2.Height = Convert.ToInt32(height1);
                    panel2.Width = Convert.ToInt32(width1);
                    // Both panels store the new size in millimetres, which the next apply will
                    // convert back to pixels for comparison.
                    panel2.CardWidth = numericPanel2Width.Value;
                    panel2.CardHeight = numericPanel2Height.Value;
                    panel3.Height = Convert.ToInt32(height1);
                    panel3.Width = Convert.ToInt32(width1);
                    panel3.CardWidth = numericPanel2Width.Value;
                    panel3.CardHeight = numericPanel2Height.Value;
                    try
                    {
                        // The watermark size scales by the width ratio and is rounded to a whole
                        // number. If it rounds to zero the Font constructor throws, and the empty
                        // catch keeps the old watermark font.
                        panel2.WatermarkFont = new Font(panel2.WatermarkFont.Name, Convert.ToInt32(width1 * panel2.WatermarkFont.Size / width2), panel2.WatermarkFont.Style);
                    }
                    catch
                    {
                    }
                    try
                    {
                        panel3.WatermarkFont = new Font(panel3.WatermarkFont.Name, Convert.ToInt32(width1 * panel3.WatermarkFont.Size / width2), panel3.WatermarkFont.Style);
                    }
                    catch
                    {
                    }



                    // Each child control is moved and resized by the same percentage. The
                    // comparison uses GetType, so only controls whose exact type is Label are
                    // skipped, and derived types are still processed.
                    foreach (Control control in panel2.Controls)
                    {
                        try
                        {
                            if (control.GetType() != typeof(Label))
                            {
                                // Positions grow from the panel origin. For example, X = 100 with
                                // wStretch 5.14 becomes 100 + (int)5.14 = 105. The int cast
                                // truncates, so small stretches can leave a coordinate unchanged.
                                control.Location = new Point(control.Location.X + (int)(control.Location.X * wStretch / 100), control.Location.Y + (int)(control.Location.Y * hStretch / 100));
                                // The control named "BARCODE" is moved but keeps its size.
                                if (control.Name != "BARCODE")
                                {
                                    control.Size = new Size((control.Width) + (int)(control.Width * wStretch / 100), (control.Height) + (int)(control.Height * hStretch / 100));
                                }
                                if (control is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    // The oriented text font is set from the already resized box
                                    // using integer halves. For example, 120 x 40 gives
                                    // Math.Min(60, 20) = 20 points.
                                    control.Font = new Font(control.Font.FontFamily, (float)Math.Min(control.Width / 2, control.Height / 2), FontStyle.Regular);
                                }
                                if (control is LabelTransparent)
                                {
                                    LabelTransparent tmpLabel = (LabelTransparent)control;
                                    // The font grows by a truncated percentage of its size. For
                                    // example, 10 pt with wStretch 5.14 adds (int)0.514 = 0, so
                                    // stretches under 10 percent leave a 10 pt font unchanged.
                                    // `Font3` is set to the same new font, and the text is
                                    // assigned back after the font change.
                                    tmpLabel.Font = new Font(tmpLabel.Font.Name, tmpLabel.Font.Size + (int)(tmpLabel.Font.Size * wStretch / 100), tmpLabel.Font.Style);
                                    tmpLabel.Font3 = tmpLabel.Font;
                                    tmpLabel.Text = control.Text;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }


                    // panel3's controls go through the same move, resize and font steps as
                    // panel2's, using the same stretch percentages.
                    foreach (Control control in panel3.Controls)
                    {
                        try
                        {
                            if (control.GetType() != typeof(Label))
                            {
                                control.Location = new Point(control.Location.X + (int)(control.Location.X * wStretch / 100), control.Location.Y + (int)(control.Location.Y * hStretch / 100));
                                if (control.Name != "BARCODE")
                                {
                                    control.Size = new Size((control.Width) + (int)(control.Width * wStretch / 100), (control.Height) + (int)(control.Height * hStretch / 100));
                                }
                                if (control is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    control.Font = new Font(control.Font.FontFamily, (float)Math.Min(control.Width / 2, control.Height / 2), FontStyle.Regular);
                                }
                                if (control is LabelTransparent)
                                {
                                    LabelTransparent tmpLabel = (LabelTransparent)control;
                                    tmpLabel.Font = new Font(tmpLabel.Font.Name, tmpLabel.Font.Size + (int)(tmpLabel.Font.Size * wStretch / 100), tmpLabel.Font.Style);
                                    tmpLabel.Font3 = tmpLabel.Font;
                                    tmpLabel.Text = control.Text;
                                }
                            }

                        }
                        catch
                        {
                        }
                    }

                    // The side that was visible before the resize is shown again, and its button
                    // is highlighted in CornflowerBlue. The other button takes the menu item's
                    // background colour.
                    if (Print == 1)
                    {
                        panel2.Visible = true;
                        panel3.Visible = false;
                        button1.BackColor = Color.CornflowerBlue;
                        btnBack.BackColor = tsmi75.BackColor;
                    }
                    else
                    {
                        panel2.Visible = false;
                        panel3.Visible = true;
                        button1.BackColor = tsmi75.BackColor;
                        btnBack.BackColor = Color.CornflowerBlue;
                    }

                    panel2.Invalidate();
                    panel3.Invalidate();

                    // These three calls run only after a real size change, once both panels are
                    // visible again in their new size.
                    CreateDataSet();
                    ZoomOutIN();
                    rulerSizeBothside();
                }
            }
            catch
            {
                // On any exception the editor falls back to showing panel2 with its button
                // highlighted, whichever side was showing before.
                panel2.Visible = true;
                panel3.Visible = false;
                button1.BackColor = Color.CornflowerBlue;
                btnBack.BackColor = tsmi75.BackColor;
            }
        }
        #endregion

        /// <summary>
        /// While typing in the text box the undo, redo, cut, copy, paste and delete menu items stay
        /// disabled. Ctrl+A selects the box's own text.
        /// </summary>
        private void txtTextWrite_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                tsmiRedo.Enabled = false;
                tsmiUndo.Enabled = false;
                cutToolStripMenuItem.Enabled = false;
                copyToolStripMenuItem.Enabled = false;
                pasteToolStripMenuItem.Enabled = false;
                deleteToolStripMenuItem.Enabled = false;

                // `&` on two bools evaluates both sides but gives the same result as `&&` here.
                if (e.Control & (e.KeyCode == Keys.A))
                {
                    txtTextWrite.SelectAll();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the property pane with the same collapse and 284 pixel width used after the
        /// Templates dialog, then reapplies the zoom.
        /// </summary>
        private void btnCloseProperties_Click_1(object sender, EventArgs e)
        {
            try
            {
                splitContainer2Left.Panel2Collapsed = true;
                splitContainer2Left.Width = 284;

                ZoomOutIN();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Leaving the text box hands the menu state back to `undoredoEnabel`, undoing the
        /// disabling done on Enter and KeyDown.
        /// </summary>
        private void txtTextWrite_Leave(object sender, EventArgs e)
        {
            undoredoEnabel();
        }

        /// <summary>
        /// Entering the box disables the same six menu items as KeyDown, so they are off before the
        /// first key is pressed.
        /// </summary>
        private void txtTextWrite_Enter(object sender, EventArgs e)
        {
            tsmiRedo.Enabled = false;
            tsmiUndo.Enabled = false;
            cutToolStripMenuItem.Enabled = false;
            copyToolStripMenuItem.Enabled = false;
            pasteToolStripMenuItem.Enabled = false;
            deleteToolStripMenuItem.Enabled = false;
        }



        /// <summary>
        /// Maps indexes 0 to 4 to Tile, Center, None, Zoom and Stretch for `ctrlPanel`'s background
        /// image. Any other index leaves the layout as it is, but both card panels are still
        /// invalidated.
        /// </summary>
        private void cmbPanel2ImageFillas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPanel2ImageFillas.SelectedIndex == 0)
                {
                    ctrlPanel.BackgroundImageLayout = ImageLayout.Tile;
                }
                else if (cmbPanel2ImageFillas.SelectedIndex == 1)
                {
                    ctrlPanel.BackgroundImageLayout = ImageLayout.Center;
                }
                else if (cmbPanel2ImageFillas.SelectedIndex == 2)
                {
                    ctrlPanel.BackgroundImageLayout = ImageLayout.None;
                }
                else if (cmbPanel2ImageFillas.SelectedIndex == 3)
                {
                    ctrlPanel.BackgroundImageLayout = ImageLayout.Zoom;
                }
                else if (cmbPanel2ImageFillas.SelectedIndex == 4)
                {
                    ctrlPanel.BackgroundImageLayout = ImageLayout.Stretch;
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }

        private void tsmiComboBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Routes to `OpenGooglePlus`, which builds the share link for Google+.
        /// </summary>
        private void btngoogle_Click(object sender, EventArgs e)
        {
            OpenGooglePlus();
        }
        /// <summary>
        /// Gate for both combo handlers. It starts false, so selection changes made while it is
        /// false do not rewrite the card size fields.
        /// </summary>
        bool allow = false;

        /// <summary>
        /// Each Open method passes one fixed share URL to `OpenUrl`. Any exception is shown to the
        /// user in a message box rather than being raised further.
        /// </summary>
        public void OpenFaceBookLink()
        {
            try
            {
                OpenUrl("http://www.facebook.com/share.php?u=http://www.product-site.example/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void OpenFaceBookLinkLike()
        {
            try
            {
                OpenUrl("https://www.facebook.com/plugins/like.php?href=http://www.product-site.example/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public void OpenGooglePlus()
        {

            try
            {
                // The target address is already percent-encoded in the query, unlike the Facebook
                // and Twitter links.
                OpenUrl("https://plus.google.com/share?url=http%3A%2F%2Fwww.product-site.example/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        public void OpenTwitter()
        {
            try
            {
                OpenUrl("http://twitter.com/intent/tweet?source=sharethiscom&url=http://www.product-site.example/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        /// <summary>
        /// The three share buttons each route directly to their matching Open method, so the error
        /// reporting lives in one place per link.
        /// </summary>
        private void btnfacebook_Click(object sender, EventArgs e)
        {
            OpenFaceBookLink();
        }

        private void btntwitter_Click(object sender, EventArgs e)
        {
            OpenTwitter();
        }

        private void btnfacebooklike_Click(object sender, EventArgs e)
        {
            OpenFaceBookLinkLike();
        }

        /// <summary>
        /// Shows the Shareuson dialog modally without an owner and disposes it once it closes.
        /// Errors are ignored.
        /// </summary>
        private void btnwearegood_Click(object sender, EventArgs e)
        {
            try
            {
                RalsaLix.Forms.Shareuson shareson = new RalsaLix.Forms.Shareuson();
                shareson.ShowDialog();
                shareson.Dispose();
            }
            catch
            {
            }
        }





    }
}
