/*
 * Handles selection and zoom on the label design surface, where panel2 and panel3 are two overlaid
 * design panels held inside the scrolling panel5. On mouse down, a child control becomes
 * SelectedControl, and the property tab that matches its type is sized, shown and filled, unless
 * the control's LockControl is set. Mouse up relies on that earlier mouse down: it enables the
 * edit menu items, resets cursors and calls un2 for unlocked controls. Changing comboBox1 rescales
 * both panels and every child by the ratio of the new percentage to oldZoomIndex, then re-centres
 * the panels and stores the new text as the next oldZoomIndex.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BarcodeLib;
using System.Drawing.Imaging;
using ShapeControl;
using OrientAbleTextControls;
using RalsaLix.CustomControls;
using ShapeControl2;
using System.Collections.Generic;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        #region  --Methods Implementation--

        #region  Component Mouse Down Event
        /// <summary>
        /// for selecting a control on panel and ...
        /// for showing control's property according to selected control
        /// </summary>
        private void control_MouseDown3(object sender, MouseEventArgs e)
        {
            // Any exception in the handler is swallowed, so a failure part way through leaves the
            // property area as far as it got.
            try
            {
                //on mouse down make the clicked control the selected one
                panel3.ContextMenuStrip = contextMenuStrip1;
                // The context menu is attached to panel3 on every mouse down, so it is present
                // once any control there has been pressed.
                panel3.Invalidate();
                // The sender is the pressed child control. SelectedControl is shared with
                // control_MouseUp3, which reads it without testing the sender again.
                SelectedControl = (Control)sender;

                // The selected control shows the move cursor. control_MouseUp3 resets every other
                // non-Label control in panel3 to the arrow.
                SelectedControl.Cursor = Cursors.SizeAll;

                #region  --hide controls--

                // These two are hidden before the type test. A control whose type matches no
                // branch below ends with both hidden, and the other tabs keep their previous
                // visibility.
                tabControlCustomShapes.Visible = false;
                lblBarcodeDisplay.Visible = false;

                #endregion

                #region  --show control's property according to selected control--

                // After the cast this is only null if the sender was null. In that case the Cursor
                // line above has already thrown into the empty catch.
                if (SelectedControl != null)
                {
                    // Collapsing Panel1 and setting the width to 284 leaves room for the
                    // 269-pixel-wide property tab placed at (9, 46) in each branch.
                    splitContainer2Left.Panel1Collapsed = true;
                    splitContainer2Left.Width = 284;

                    #region  Transparanet Text control

                    // Each branch below follows the same pattern. It hides the other property
                    // tabs, gives its own tab the fixed size and location, and then shows and
                    // fills it only for an unlocked control. For a locked control it shows the
                    // unlock message in lblBarcodeDisplay instead.
                    if (SelectedControl is LabelTransparent)
                    {
                        lblTitleProperties.Text = "Text Properties";
                        labelTransparent1 = new LabelTransparent();
                        labelTransparent1 = (LabelTransparent)sender;

                        tabControlShape.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;

                        tabControlPictureBox.Visible = false;

                        tabControlShape.Visible = false;

                        //and set text properties control's size and location to show text properties
                        tabControlText.Size = new System.Drawing.Size(269, 512);
                        tabControlText.Location = new System.Drawing.Point(9, 46);

                        // A locked control keeps its property tab hidden, so its properties cannot
                        // be edited until it is unlocked.
                        if (!labelTransparent1.LockControl)
                        {
                            tabControlText.Visible = true;
                            TextProperties(labelTransparent1);
                        }
                        else
                        {
                            tabControlText.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }

                    #endregion

                    #region  Oriented Text Shape control

                    else if (SelectedControl is OrientedTextLabel)
                    {
                        lblTitleProperties.Text = "Shape Properties";
                        shapeFont = new OrientedTextLabel();
                        shapeFont = (OrientedTextLabel)sender;

                        tabControlShape.Visible = false;
                        tabControlText.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;

                        tabControlPictureBox.Visible = false;

                        tabControlShape.Visible = false;

                        //and set font properties control's size and location to show font properties
                        tabControlFontShape.Size = new System.Drawing.Size(269, 512);
                        tabControlFontShape.Location = new System.Drawing.Point(9, 46);

                        // ShapeFontProperties is only reached for an unlocked OrientedTextLabel.
                        // It receives the same instance that was clicked.
                        if (!shapeFont.LockControl)
                        {
                            tabControlFontShape.Visible = true;
                            ShapeFontProperties(shapeFont);
                        }
                        else
                        {
                            tabControlFontShape.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }

                    #endregion

                    #region  Shape Custom Control

                    else if (SelectedControl is CustomControl)
                    {
                        lblTitleProperties.Text = "Shape Properties";
                        shapeCustom = new CustomControl();
                        shapeCustom = (CustomControl)sender;

                        tabControlText.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;

                        tabControlPictureBox.Visible = false;
                        tabControlFontShape.Visible = false;

                        //and set shape properties control's size and location to show shape properties
                        tabControlShape.Size = new System.Drawing.Size(269, 512);
                        tabControlShape.Location = new System.Drawing.Point(9, 46);

                        // Like the other branches, this fills the shape tab from the clicked
                        // CustomControl only while it is unlocked.
                        if (!shapeCustom.LockControl)
                        {
                            tabControlShape.Visible = true;
                            ShapeCustomProperties(shapeCustom);
                        }
                        else
                        {
                            tabControlShape.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }

                    #endregion

                    #region Picture Contol
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        // A ShapeControl2 serves three roles, told apart by its Name. "BARCODE"
                        // and "sign" get no property tab, only a prompt to double-click. Any other
                        // name is treated as a picture.
                        shapePicture = new ShapeControl2.ShapeControl2();
                        shapePicture = (ShapeControl2.ShapeControl2)sender;
                        // The comparison is case-sensitive, so "barcode" would take the picture
                        // branch.
                        if (shapePicture.Name == "BARCODE")
                        {
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;

                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;

                            tabControlPictureBox.Visible = false;

                            //display this message as we have no desgin for this control's property
                            lblBarcodeDisplay.Text = "Please Double Click on\nBarcode to work on it's Property";

                            lblTitleProperties.Text = "Barcode Properties";
                            lblBarcodeDisplay.Visible = true;
                        }
                        else if (shapePicture.Name == "sign")
                        {
                            // The signature case hides the same set of tabs as the barcode case
                            // and differs only in its message and title.
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;
                            tabControlFontShape.Visible = false;

                            tabControlShape.Visible = false;

                            tabControlPictureBox.Visible = false;

                            //display this message as we have no desgin for this control's property
                            lblBarcodeDisplay.Text = "Please Double Click on\nSignature to work on it's Property";

                            lblTitleProperties.Text = "Signature Properties";
                            lblBarcodeDisplay.Visible = true;
                        }
                        else
                        {
                            lblTitleProperties.Text = "Picture Properties";

                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;

                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;

                            //hide other tabs and show picturebox tab
                            tabControlPictureBox.Size = new System.Drawing.Size(269, 512);
                            tabControlPictureBox.Location = new System.Drawing.Point(9, 46);

                            // The picture tab is sized and placed before the lock test, but it is
                            // only made visible, and ShapePictureProperties only called, for an
                            // unlocked control.
                            if (!shapePicture.LockControl)
                            {
                                tabControlPictureBox.Visible = true;
                                ShapePictureProperties(shapePicture);
                            }
                            else
                            {
                                tabControlPictureBox.Visible = false;
                                lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                                lblBarcodeDisplay.Visible = true;
                            }
                        }
                    }
                    #endregion
                    #region Line Control
                    else if (SelectedControl is LineControl)
                    {
                        // The line branch sets the title before hiding tabs. Apart from that it
                        // works like the text and shape branches, with LineProperties filling
                        // tabControlLine.
                        ctrlLine = new LineControl();

                        ctrlLine = (LineControl)sender;

                        lblTitleProperties.Text = "Line Properties";
                        tabControlShape.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlPanel2.Visible = false;

                        tabControlPictureBox.Visible = false;


                        tabControlShape.Visible = false;

                        tabControlText.Visible = false;

                        //and set line properties control's size and location to show line properties
                        tabControlLine.Size = new System.Drawing.Size(269, 512);
                        tabControlLine.Location = new System.Drawing.Point(9, 46);
                        if (!ctrlLine.LockControl)
                        {
                            tabControlLine.Visible = true;
                            LineProperties(ctrlLine);
                        }
                        else
                        {
                            tabControlLine.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }

                        
                    }

                    #endregion

                }
                #endregion
                  // Focus goes back to panel3 after the property panel has been updated, whichever
                  // branch ran.
                  panel3.Focus();
            }
            catch { }
        }

        #endregion

        #region  Component Mouse Up Event
        /// <summary>
        /// for finalize control size, location and enable menu item functionality
        /// </summary>
        private void control_MouseUp3(object sender, MouseEventArgs e)
        {
            try
            {
                // The handler assumes control_MouseDown3 already ran for the same control, because
                // it uses SelectedControl rather than the sender for the cursor and the casts.
                panel3.Invalidate();

                cutToolStripMenuItem.Enabled = true;
                copyToolStripMenuItem.Enabled = true;
                deleteToolStripMenuItem.Enabled = true;

                // Only controls whose exact type is Label are skipped. Every other child of
                // panel3, including the one just released, is set to the arrow cursor first.
                foreach (Control ctrl in panel3.Controls)
                {
                    if (ctrl.GetType() != typeof(Label))
                    {
                        ctrl.Cursor = Cursors.Arrow;
                    }
                }

                // The released control gets the move cursor back after the reset loop, so it is
                // the only one showing it.
                SelectedControl.Cursor = Cursors.SizeAll;

                // copyenable set to 0 disables Paste and set to 1 enables it. Any other value
                // leaves Paste as it was.
                if (copyenable == 0)
                {
                    pasteToolStripMenuItem.Enabled = false;
                }
                if (copyenable == 1)
                {
                    pasteToolStripMenuItem.Enabled = true;
                }

                #region  --add control to control properties--

                // The type test uses the sender, but the cast uses SelectedControl. Both must be
                // the same control, as they are after a mouse down on it. Locked controls skip un2
                // in every branch.
                Control control = (Control)sender;
                if (control is LabelTransparent)
                {
                    LabelTransparent ctrlLbl = (LabelTransparent)SelectedControl;
                    if (!ctrlLbl.LockControl)
                    {
                        un2();
                    }
                }
                else if (control is OrientedTextLabel)
                {
                    OrientedTextLabel ctrlShape = (OrientedTextLabel)SelectedControl;
                    if (!ctrlShape.LockControl)
                    {
                        un2();
                    }
                }
                else if (control is ShapeControl2.ShapeControl2)
                {
                    ShapeControl2.ShapeControl2 ctrlPictureBox = (ShapeControl2.ShapeControl2)SelectedControl;
                    if (!ctrlPictureBox.LockControl)
                    {
                        un2();
                    }
                }
                else if (control is RalsaLix.CustomControls.CustomControl)
                {
                    CustomControl ctrlShape = (CustomControl)SelectedControl;
                    if (!ctrlShape.LockControl)
                    {
                        un2();
                    }
                }
                else if (control is LineControl)
                {
                    LineControl ctrlline = (LineControl)SelectedControl;
                    if (!ctrlline.LockControl)
                    {
                        un2();
                    }
                }
                #endregion
                // undoredoEnabel runs after every mouse up, whether or not un2 was called.
                undoredoEnabel();
            }
            catch { }
        }

        #endregion

        #region  Combo Box1 Selected Index Changed Event
        /// <summary>
        /// for selecting zoom index and resizing panel and control proportionally w.r.t zoom
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected. In that case nothing is changed, and
            // oldZoomIndex keeps its value.
            if (comboBox1.SelectedIndex > -1)
            {
                try
                {
                    obj.Remove();
                    undoredoEnabel();
                    bool frontWasVisible = false;
                    bool backWasVisible = false;
                    // Both panels are hidden while every child is resized, so the layout is not
                    // repainted once per control. frontWasVisible and backWasVisible record which
                    // panels were visible, and only those are shown again at the end.
                    if (panel2.Visible)
                    {
                        panel2.Visible = false;
                        frontWasVisible = true;
                    }
                    if (panel3.Visible)
                    {
                        panel3.Visible = false;
                        backWasVisible = true;
                    }
                    // Items are read as percentages, for example "150%" becomes "150". The new
                    // value is kept as a string and parsed as a float at each use, while the old
                    // value is parsed once as an int.
                    string zoomIndex = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                    // oldZoomIndex holds the text of the previously applied item and is only
                    // updated at the end of a successful zoom. That is why each rescale below is
                    // relative to the last applied zoom.
                    int oldIndex = Convert.ToInt32(oldZoomIndex.Trim(new char[] { '%' }).ToString());
                    // When the new percentage equals the old one, no size changes. The panels are
                    // still re-centred below.
                    if (float.Parse(zoomIndex) != oldIndex)
                    {
                        // Width, height and location all scale by new / old. For example, going
                        // from 100% to 150% turns an 800x600 panel into 1200x900 and a location of
                        // (20, 20) into (30, 30). Convert.ToInt32 rounds each result to the
                        // nearest integer.
                        panel2.Size = new Size(Convert.ToInt32(float.Parse(zoomIndex) * panel2.Width / oldIndex), Convert.ToInt32(float.Parse(zoomIndex) * panel2.Height / oldIndex));
                        panel2.Location = new Point(Convert.ToInt32(panel2.Location.X * float.Parse(zoomIndex) / oldIndex), Convert.ToInt32(panel2.Location.Y * float.Parse(zoomIndex) / oldIndex));
                        try
                        {
                            // The new size keeps its fraction. If the font cannot be
                            // rebuilt, the panel keeps its old watermark font and zooming carries
                            // on.
                            panel2.WatermarkFont = new Font(panel2.WatermarkFont.Name, (float.Parse(zoomIndex) * panel2.WatermarkFont.Size / oldIndex), panel2.WatermarkFont.Style);
                        }
                        catch { }
                        try
                        {
                            // Both panels receive the combo box position, not the percentage. A
                            // failure here is ignored and does not stop the resize.
                            panel2.ZoomfactroX = comboBox1.SelectedIndex;
                            panel3.ZoomfactroX = comboBox1.SelectedIndex;
                        }
                        catch { }
                        // panel3 is scaled with the same ratio as panel2, so the two overlaid
                        // panels keep matching sizes and positions.
                        panel3.Size = new Size(Convert.ToInt32(float.Parse(zoomIndex) * panel3.Width / oldIndex), Convert.ToInt32(float.Parse(zoomIndex) * panel3.Height / oldIndex));
                        panel3.Location = new Point(Convert.ToInt32(panel3.Location.X * float.Parse(zoomIndex) / oldIndex), Convert.ToInt32(panel3.Location.Y * float.Parse(zoomIndex) / oldIndex));
                        try
                        {
                            panel3.WatermarkFont = new Font(panel3.WatermarkFont.Name, (float.Parse(zoomIndex) * panel3.WatermarkFont.Size / oldIndex), panel3.WatermarkFont.Style);
                        }
                        catch { }
                        // Each child is scaled inside its own try, so one failing control does not
                        // stop the rest. Controls whose exact type is Label keep their size and
                        // position.
                        foreach (Control control in panel2.Controls)
                        {
                            try
                            {
                                // Size and location are scaled first, because the
                                // OrientedTextLabel font below is derived from the new size.
                                if (control.GetType() != typeof(Label))
                                {
                                    control.Size = new Size(Convert.ToInt32(float.Parse(zoomIndex) * control.Width / oldIndex), Convert.ToInt32(float.Parse(zoomIndex) * control.Height / oldIndex));
                                    control.Location = new Point(Convert.ToInt32(control.Location.X * float.Parse(zoomIndex) / oldIndex), Convert.ToInt32(control.Location.Y * float.Parse(zoomIndex) / oldIndex));
                                    if (control is OrientedTextLabel)
                                    {
                                        // The font size is recalculated from the new bounds rather
                                        // than scaled, and the style is reset to Regular. For
                                        // example, a control scaled to 60x40 gets Math.Min(30,
                                        // 20), which is a 20-point font.
                                        control.Font = new Font(control.Font.FontFamily, Math.Min(control.Width / 2, control.Height / 2), FontStyle.Regular);

                                    }
                                    // Text in a LabelTransparent scales with the zoom only when
                                    // Wordsrink is false. For example, a 10-point font goes from
                                    // 100% to 150% and becomes 15 points, with no rounding.
                                    if (((control is LabelTransparent)) && (!((LabelTransparent)control).Wordsrink))
                                    {
                                        control.Font = new Font(control.Font.Name, float.Parse(zoomIndex) * control.Font.Size / oldIndex, control.Font.Style);
                                    }
                                }
                                panel2.Invalidate();
                                panel3.Invalidate();
                            }
                            catch { }
                        }
                        // This loop applies the same rules to the children of panel3. Their font
                        // and size steps match the panel2 loop above.
                        foreach (Control control in panel3.Controls)
                        {
                            try
                            {
                                if (control.GetType() != typeof(Label))
                                {
                                    control.Size = new Size(Convert.ToInt32(float.Parse(zoomIndex) * control.Width / oldIndex), Convert.ToInt32(float.Parse(zoomIndex) * control.Height / oldIndex));
                                    control.Location = new Point(Convert.ToInt32(control.Location.X * float.Parse(zoomIndex) / oldIndex), Convert.ToInt32(control.Location.Y * float.Parse(zoomIndex) / oldIndex));
                                    if (control is OrientedTextLabel)
                                    {
                                        control.Font = new Font(control.Font.FontFamily, Math.Min(control.Width / 2, control.Height / 2), FontStyle.Regular);

                                    }
                                    if (((control is LabelTransparent)) && (!((LabelTransparent)control).Wordsrink))
                                    {
                                        control.Font = new Font(control.Font.Name, float.Parse(zoomIndex) * control.Font.Size / oldIndex, control.Font.Style);
                                    }
                                }
                                panel2.Invalidate();
                                panel3.Invalidate();
                            }
                            catch { }
                        }
                    }
                    try
                    {
                        // AutoScroll is off while the panels are moved, then turned back on after
                        // rulerSizeBothside. When a panel fits inside panel5 in both dimensions,
                        // it is centred. For example, a 600x400 panel in a 1000x800 panel5 lands
                        // at (200, 200).
                        panel5.AutoScroll = false;
                        //display panel in center if panel size is less than width and height panel's scrollbar
                        if (panel2.Width <= panel5.Width && panel2.Height <= panel5.Height)
                        {
                            // panel3 copies panel2's location in every case, so the two stay
                            // overlaid.
                            panel2.Location = new Point(Convert.ToInt32((panel5.Width - panel2.Width) / 2), Convert.ToInt32((panel5.Height - panel2.Height) / 2));
                            panel3.Location = panel2.Location;
                        }
                        else if (panel2.Width > panel5.Width && panel2.Height < panel5.Height)
                        {
                            // In this case the panel is wider than panel5 but not taller. The
                            // vertical centring from Top stays, and X is then pinned to a 20-pixel
                            // margin by the next Location assignment.
                            panel2.Left = (panel5.Width - panel2.Width) / 2;
                            panel2.Top = (panel5.Height - panel2.Height) / 2;
                            // Only X is replaced here. Y keeps the centred Top value set just
                            // above.
                            panel2.Location = new Point(20, panel2.Location.Y);
                            panel3.Location = panel2.Location;
                        }
                        else if (panel2.Height > panel5.Height && panel2.Width < panel5.Width)
                        {
                            panel2.Left = (panel5.Width - panel2.Width) / 2;
                            panel2.Top = (panel5.Height - panel2.Height) / 2;
                            panel2.Location = new Point(panel2.Location.X, 20);
                            panel3.Location = panel2.Location;
                        }
                        else
                        {
                            // This case is reached when the panel is larger in both dimensions, or
                            // when one side exceeds panel5 while the other exactly equals it. Both
                            // margins are pinned to 20.
                            panel2.Location = new Point(20, 20);
                            panel3.Location = panel2.Location;
                        }
                        // The rulers are resized after the final panel placement, so they follow
                        // the new zoomed size.
                        rulerSizeBothside();
                        panel5.AutoScroll = true;
                    }
                    catch { }
                    // Only the panels that were visible before the zoom are shown again.
                    if (frontWasVisible)
                    {
                        panel2.Visible = true;
                    }
                    if (backWasVisible)
                    {
                        panel3.Visible = true;
                    }
                    // This saves the applied item text, for example "150%", as the base for the
                    // next zoom ratio.
                    oldZoomIndex = comboBox1.SelectedItem.ToString();
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                catch { }
            }
        }

        #endregion

        #region  Return Orignal Size
        /// <summary>
        /// for restore orignal control size
        /// </summary>
        private void ReturnOrignalSize(Control ctrl, int oldIndex)
        {
            try
            {
                // The target percentage comes from the current combo box item. oldIndex is a combo
                // box position, and the chain below maps it to a percentage.
                string zoomIndex = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                int default_index = 0;
                // Positions 0 to 5 map to 400, 200, 150, 100, 50 and 25. Any other value leaves
                // default_index at 0. The integer division below then throws into the empty catch,
                // and the control is unchanged.
                if (oldIndex == 0)
                {
                    default_index = 400;
                }
                else if (oldIndex == 1)
                {
                    default_index = 200;
                }
                else if (oldIndex == 2)
                {
                    default_index = 150;
                }
                else if (oldIndex == 3)
                {
                    default_index = 100;
                }
                else if (oldIndex == 4)
                {
                    default_index = 50;
                }
                else if (oldIndex == 5)
                {
                    default_index = 25;
                }
                // The control is only changed when the two percentages differ.
                if (float.Parse(zoomIndex) != default_index)
                {
                    // The product is rounded first and then divided as an integer, which
                    // truncates. For example, from 100% to 150%, a width of 101 becomes 15150 /
                    // 100, which is 151.
                    ctrl.Size = new Size(Convert.ToInt32(float.Parse(zoomIndex) * ctrl.Width) / default_index, Convert.ToInt32(float.Parse(zoomIndex) * ctrl.Height) / default_index);
                    if (ctrl is OrientedTextLabel)
                    {
                        // The oriented-text font again follows the new bounds, at half the smaller
                        // side, in Regular style.
                        ctrl.Font = new Font(ctrl.Font.FontFamily, Math.Min(ctrl.Width / 2, ctrl.Height / 2), FontStyle.Regular);
                    }
                    if (ctrl is LabelTransparent)
                    {
                        // Unlike the zoom handler, the font here scales regardless of Wordsrink.
                        // The zoom is rounded to an integer before the float multiply, so 10
                        // points going from 100% to 150% gives 15 points.
                        ctrl.Font = new Font(ctrl.Font.Name, (ctrl.Font.Size) * Convert.ToInt32(float.Parse(zoomIndex)) / default_index, ctrl.Font.Style);
                    }

                    // The location is scaled last, with the same round-then-truncate arithmetic as
                    // the size.
                    ctrl.Location = new Point(Convert.ToInt32(ctrl.Location.X * float.Parse(zoomIndex)) / default_index, Convert.ToInt32(ctrl.Location.Y * float.Parse(zoomIndex)) / default_index);
                }
            }
            catch { }

        }
        #endregion

        #region Command for panel2
        private void GetSelectedControls()
        {
            //do nothing
        }
        #endregion

        #region Command for panel3
        private void GetSelectedControls3()
        {
            //do nothing
        }
        #endregion

		#endregion
	}
}
