/*
 * Handles the main form's menu commands that arrange, lock and zoom the design surface and add
 * pictures to it. The surface is whichever of panel2 or panel3 is visible. The arrange and lock
 * handlers act on the shared SelectedControl and recognise five control types. The arrange
 * handlers refuse a locked control with a message, or else change its position, z-order or
 * TabIndex and then call obj.Remove() and un() (panel2) or un2() (panel3). Zoom commands only set
 * comboBox1.SelectedIndex and the menu check marks, and the picture command sizes its new control
 * from that same index. Every handler ends by invalidating the panels inside a try block whose
 * empty catch discards any exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using ShapeControl;
using BarcodeLib;
using Lyquidity.UtilityLibrary.Controls;
using OrientAbleTextControls;
using System.Data.OleDb;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Moves the selected control to the bottom edge of the visible panel and keeps its X.
        /// panel2 is tested before panel3, so when both are visible only panel2 is used. Each of
        /// the five recognised types gets the same lock check. Nothing moves if the selection is
        /// null, is some other control type, or neither panel is visible.
        /// </summary>
        private void tsmiBottom_Click(object sender, EventArgs e)
        {

            // The empty catch swallows any exception, so steps already done stay done and no
            // message appears.
            try
            {
                // The panel2 block finishes with un() and the panel3 block with un2(). The moving
                // code is otherwise identical apart from which panel's height it reads.
                if (panel2.Visible == true)
                {

                    if (SelectedControl != null)
                    {
                        // The cast is only needed to read LockControl; the move itself works on
                        // SelectedControl as a plain Control.
                        if (SelectedControl is LabelTransparent)
                        {
                            LabelTransparent l = (LabelTransparent)SelectedControl;
                            if (l.LockControl)
                            {

                                // A locked control is reported and left where it is; obj.Remove()
                                // and un() are not called.
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                // Y is the panel height minus the control height, which puts the
                                // control's lower edge on the panel's bottom. A 60-pixel-high
                                // control in a 500-pixel panel gets Y = 440. A control taller than
                                // the panel gets a negative Y.
                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel2.Height - SelectedControl.Height);
                                // obj.Remove() runs only after the new location is set, and un()
                                // runs after it.
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is OrientedTextLabel)
                        {
                            OrientedTextLabel l = (OrientedTextLabel)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel2.Height - SelectedControl.Height);

                                obj.Remove();
                                un();

                            }

                        }
                        else if (SelectedControl is ShapeControl2.ShapeControl2)
                        {
                            ShapeControl2.ShapeControl2 l = (ShapeControl2.ShapeControl2)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel2.Height - SelectedControl.Height);

                                obj.Remove();
                                un();

                            }

                        }
                        else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                        {
                            RalsaLix.CustomControls.CustomControl l = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel2.Height - SelectedControl.Height);

                                obj.Remove();
                                un();

                            }

                        }
                        else if (SelectedControl is LineControl)
                        {
                            LineControl l = (LineControl)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel2.Height - SelectedControl.Height);

                                obj.Remove();
                                un();

                            }

                        }
                    }


                }
                else if (panel3.Visible == true)
                {

                    // Reached only when panel2 is hidden. The same per-type steps run against
                    // panel3's height and finish with un2().
                    if (SelectedControl != null)
                    {
                        if (SelectedControl is LabelTransparent)
                        {
                            LabelTransparent l = (LabelTransparent)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                // Same formula with panel3: a 60-pixel control in a 400-pixel
                                // panel3 lands at Y = 340.
                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel3.Height - SelectedControl.Height);

                                obj.Remove();
                                un2();
                            }
                        }
                        else if (SelectedControl is OrientedTextLabel)
                        {
                            OrientedTextLabel l = (OrientedTextLabel)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel3.Height - SelectedControl.Height);
                                obj.Remove();

                                un2();
                            }

                        }
                        else if (SelectedControl is ShapeControl2.ShapeControl2)
                        {
                            ShapeControl2.ShapeControl2 l = (ShapeControl2.ShapeControl2)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel3.Height - SelectedControl.Height);
                                obj.Remove();

                                un2();
                            }

                        }
                        else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                        {
                            RalsaLix.CustomControls.CustomControl l = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel3.Height - SelectedControl.Height);
                                obj.Remove();

                                un2();
                            }

                        }
                        else if (SelectedControl is LineControl)
                        {
                            LineControl l = (LineControl)SelectedControl;
                            if (l.LockControl)
                            {

                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            else
                            {


                                SelectedControl.Location = new Point(SelectedControl.Location.X, panel3.Height - SelectedControl.Height);
                                obj.Remove();

                                un2();
                            }

                        }
                    }

                }
                // Both panels are repainted whichever one changed, and also when the control was
                // locked or unrecognised.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }



        /// <summary>
        /// Zoom menu handlers each set comboBox1.SelectedIndex and leave their own item as the only
        /// checked one. Setting SelectedIndex raises comboBox1's SelectedIndexChanged event when
        /// the index actually changes; these handlers resize nothing themselves. 25% maps to index
        /// 5, the highest index any zoom handler sets.
        /// </summary>
        private void tsmiZoom25_Click(object sender, EventArgs e)
        {

            try
            {
                comboBox1.SelectedIndex = 5;
                tsmiZoom25.Checked = true;
                tsmiZoom50.Checked = false;
                // tsmi75 and tsmiZoom75 are two separate items. No handler here ever checks
                // tsmi75, and each one clears it.
                tsmi75.Checked = false;
                tsmiZoom75.Checked = false;
                tsmiZoom100.Checked = false;
                tsmiZoom200.Checked = false;
            }
            catch { }
        }

        /// <summary>
        /// 50% maps to index 4.
        /// </summary>
        private void tsmiZoom50_Click(object sender, EventArgs e)
        {

            try
            {
                comboBox1.SelectedIndex = 4;
                tsmiZoom25.Checked = false;
                tsmiZoom50.Checked = true;
                tsmi75.Checked = false;
                tsmiZoom75.Checked = false;
                tsmiZoom100.Checked = false;
                tsmiZoom200.Checked = false;
            }
            catch { }
        }

        /// <summary>
        /// 75% maps to index 2 and checks tsmiZoom75; no zoom menu item selects index 3.
        /// </summary>
        private void tsmiZoom75_Click(object sender, EventArgs e)
        {
            try
            {
                comboBox1.SelectedIndex = 2;
                tsmiZoom25.Checked = false;
                tsmiZoom50.Checked = false;
                tsmi75.Checked = false;
                tsmiZoom75.Checked = true;
                tsmiZoom100.Checked = false;
                tsmiZoom200.Checked = false;
            }
            catch { }
        }

        /// <summary>
        /// 100% maps to index 1.
        /// </summary>
        private void tsmiZoom100_Click(object sender, EventArgs e)
        {

            try
            {
                comboBox1.SelectedIndex = 1;
                tsmiZoom25.Checked = false;
                tsmiZoom50.Checked = false;
                tsmi75.Checked = false;
                tsmiZoom75.Checked = false;
                tsmiZoom100.Checked = true;
                tsmiZoom200.Checked = false;
            }
            catch { }
        }

        /// <summary>
        /// 200% maps to index 0, the first entry.
        /// </summary>
        private void tsmiZoom200_Click(object sender, EventArgs e)
        {
            try
            {
                comboBox1.SelectedIndex = 0;
                tsmiZoom25.Checked = false;
                tsmiZoom50.Checked = false;
                tsmi75.Checked = false;
                tsmiZoom75.Checked = false;
                tsmiZoom100.Checked = false;
                tsmiZoom200.Checked = true;
            }
            catch { }
        }



        private void tsmiDatafromexcel_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Raises the selected control to the top of its panel's z-order and gives it a TabIndex
        /// one above the highest among that panel's children. Unlike tsmiBottom_Click, panel3 is
        /// checked before panel2 here. The lock check and the steps are the same for all five
        /// recognised types.
        /// </summary>
        private void tsmiBringtofront_Click(object sender, EventArgs e)
        {

            try
            {
                // A null selection or an unrecognised type skips straight to the repaint.
                if (SelectedControl != null)
                {
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent l1 = (LabelTransparent)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {


                            // obj.Remove() runs before the panel test. It therefore happens even
                            // when neither panel is visible and nothing else changes.
                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                // The new TabIndex is computed while the selected control is still
                                // one of panel3's children, so its own current index takes part in
                                // the maximum.
                                int tb = TabInexCountBringFront(panel3);
                                SelectedControl.TabIndex = tb;
                                // BringToFront changes the z-order, which sets drawing and mouse
                                // hit order within the parent. TabIndex only sets keyboard focus
                                // order, so both values are updated.
                                SelectedControl.BringToFront();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                // panel2 counterpart of the steps above; it finishes with un()
                                // instead of un2().
                                int tb = TabInexCountBringFront(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un();
                            }
                        }
                        
                    }
                    else if (SelectedControl is OrientedTextLabel)
                    {
                        OrientedTextLabel l1 = (OrientedTextLabel)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {

                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountBringFront(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountBringFront(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un();
                            }
                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 l1 = (ShapeControl2.ShapeControl2)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {


                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountBringFront(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountBringFront(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un();
                            }
                        }
                    }
                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        RalsaLix.CustomControls.CustomControl l1 = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {


                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountBringFront(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountBringFront(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un();
                            }
                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl l1 = (LineControl)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {


                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountBringFront(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountBringFront(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.BringToFront();
                                un();
                            }
                        }
                    }
                }
                // Repaints both panels after any branch, including the locked and unrecognised
                // cases.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Pushes the selected control to the bottom of its panel's z-order. The helper first
        /// shifts the TabIndex of every non-Label child up by one, and the selected control's
        /// TabIndex is then set to the value the helper returns. As with bringing to front, panel3
        /// is tested before panel2, and obj.Remove() runs before that test.
        /// </summary>
        private void tsmiSendtoback_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection or an unrecognised type does nothing but repaint.
                if (SelectedControl != null)
                {
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent l1 = (LabelTransparent)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {


                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                // The helper also increments the selected control's own TabIndex.
                                // That value is then replaced by tb, which the helper returns as
                                // 0.
                                int tb = TabInexCountSendToBack(panel3);
                                SelectedControl.TabIndex = tb;
                                // SendToBack makes the control the bottom-most in panel3's
                                // z-order, so its siblings draw over it.
                                SelectedControl.SendToBack();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                // panel2 counterpart; un() is called in place of un2().
                                int tb = TabInexCountSendToBack(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un();
                            }
                        }
                      
                    }
                    else if (SelectedControl is OrientedTextLabel)
                    {
                        OrientedTextLabel l1 = (OrientedTextLabel)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {

                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountSendToBack(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountSendToBack(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un();
                            }

                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 l1 = (ShapeControl2.ShapeControl2)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {


                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountSendToBack(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountSendToBack(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un();
                            }
                        }
                    }
                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        RalsaLix.CustomControls.CustomControl l1 = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }

                        else
                        {


                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountSendToBack(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountSendToBack(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un();
                            }
                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl l1 = (LineControl)SelectedControl;
                        if (l1.LockControl)
                        {

                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {


                            obj.Remove();
                            if (panel3.Visible == true)
                            {

                                int tb = TabInexCountSendToBack(panel3);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un2();
                            }
                            else if (panel2.Visible == true)
                            {


                                int tb = TabInexCountSendToBack(panel2);
                                SelectedControl.TabIndex = tb;
                                SelectedControl.SendToBack();
                                un();
                            }
                        }
                    }
                }
                // Both panels are repainted on every path.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Steps the zoom index up from 0 until panel2 fits inside panel5 or five steps have been
        /// taken, so the index ends between 0 and 5. Nothing happens unless panel2 or panel3 is
        /// visible.
        /// </summary>
        private void tsmiFittowindow_Click(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible == true || panel3.Visible == true)
                {

                    // The rulers stay hidden while the index is stepped and are made visible again
                    // only after the loop finishes.
                    rulerControl1.Visible = false;
                    rulerControl2.Visible = false;

                    // Starts from index 0, which the picture command maps to its largest size.
                    // Each pass may add one, so five passes can reach index 5 at most.
                    comboBox1.SelectedIndex = 0;
                    // Each pass re-reads panel2's size, so the outcome depends on panel2 shrinking
                    // as the index rises. Sizes are always measured on panel2, even when only
                    // panel3 is visible.
                    for (int i = 0; i < 5; i++)
                    {

                        // First case: panel2 fits across panel5, so only height decides, and the
                        // index steps if panel5 is shorter than panel2.
                        if (panel2.Width <= Math.Abs(panel5.Width))
                        {
                            if (Math.Abs(panel5.Height) < (panel2.Height))
                            {
                                comboBox1.SelectedIndex += 1;

                            }
                        }
                        else if (panel2.Height <= Math.Abs(panel5.Height))
                        {
                            // Here the first test has already failed, so panel2 is known to be
                            // wider than panel5. This inner test is therefore always true and the
                            // index steps.
                            if ((Math.Abs(panel5.Width) < panel2.Width))
                            {
                                comboBox1.SelectedIndex += 1;

                            }


                        }
                        else
                        {

                            // Both dimensions overflow, so the index steps. Example: panel2 at
                            // 800x1100 against a 600x500 panel5 takes this branch and moves from
                            // index 0 to 1 on this pass.
                            comboBox1.SelectedIndex += 1;

                        }
                    }

                    // Rulers are shown again only when the loop completes without an exception.
                    rulerControl1.Visible = true;
                    rulerControl2.Visible = true;
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Sets LockControl on the selected control and calls ctrl_Click with it. It then calls
        /// un() and/or un2() for each visible panel, so both run when both panels are visible. Each
        /// type test is its own if rather than an else-if. The lock is applied even if the control
        /// is already locked.
        /// </summary>
        private void tsmiLock_Click(object sender, EventArgs e)
        {
            try
            {

                // With no selection only the repaint happens.
                if (SelectedControl != null)
                {
                    if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 con = (ShapeControl2.ShapeControl2)SelectedControl;
                        con.LockControl = true;
                        // SelectedControl is assigned the same object it already held, so the
                        // selection does not change. ctrl_Click then receives the now-locked
                        // control and the original event arguments.
                        SelectedControl = con;
                        ctrl_Click(con, e);
                    }
                    if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        RalsaLix.CustomControls.CustomControl con = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                        con.LockControl = true;
                        SelectedControl = con;
                        ctrl_Click(con, e);
                    }
                    if (SelectedControl is LineControl)
                    {
                        LineControl con = (LineControl)SelectedControl;
                        con.LockControl = true;
                        SelectedControl = con;
                        ctrl_Click(con, e);
                    }
                    if (SelectedControl is OrientedTextLabel)
                    {
                        OrientedTextLabel con = (OrientedTextLabel)SelectedControl;
                        con.LockControl = true;
                        SelectedControl = con;
                        ctrl_Click(con, e);
                    }
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent con = (LabelTransparent)SelectedControl;
                        con.LockControl = true;
                        SelectedControl = con;
                        ctrl_Click(con, e);
                    }
                    // In this handler un() and un2() run after ctrl_Click, the reverse of
                    // tsmiUnlock_Click's order.
                    if (panel2.Visible == true)
                    {
                        un();
                    }
                    if (panel3.Visible == true)
                    {
                        un2();
                    }
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Clears LockControl on the selected control, but only when it is currently locked. An
        /// unlocked or unrecognised control gets nothing but the repaint. Unlike locking, the type
        /// tests here form an else-if chain.
        /// </summary>
        private void tsmiUnlock_Click(object sender, EventArgs e)
        {

            try
            {


                if (SelectedControl != null)
                {
                    if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 con = (ShapeControl2.ShapeControl2)SelectedControl;
                        // Only a locked control enters; unlocking an already-unlocked control
                        // skips the un(), un2() and ctrl_Click calls entirely.
                        if (con.LockControl == true)
                        {
                            con.LockControl = false;
                            SelectedControl = con;
                            // Here un() and un2() run before ctrl_Click, so ctrl_Click sees the
                            // control after those calls. Both run when both panels are visible.
                            if (panel2.Visible == true)
                            {
                                un();
                            }
                            if (panel3.Visible == true)
                            {
                                un2();
                            }
                            ctrl_Click(con, e);

                        }
                    }
                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        RalsaLix.CustomControls.CustomControl con = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                        if (con.LockControl == true)
                        {
                            con.LockControl = false;
                            SelectedControl = con;
                            if (panel2.Visible == true)
                            {
                                un();
                            }
                            if (panel3.Visible == true)
                            {
                                un2();
                            }
                            ctrl_Click(con, e);

                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl con = (LineControl)SelectedControl;
                        if (con.LockControl == true)
                        {
                            con.LockControl = false;
                            SelectedControl = con;
                            if (panel2.Visible == true)
                            {
                                un();
                            }
                            if (panel3.Visible == true)
                            {
                                un2();
                            }
                            ctrl_Click(con, e);

                        }
                    }
                    else if (SelectedControl is OrientedTextLabel)
                    {
                        OrientedTextLabel con = (OrientedTextLabel)SelectedControl;
                        if (con.LockControl == true)
                        {
                            con.LockControl = false;
                            SelectedControl = con;
                            if (panel2.Visible == true)
                            {
                                un();
                            }
                            if (panel3.Visible == true)
                            {
                                un2();
                            }
                            ctrl_Click(con, e);

                        }

                    }
                    else if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent con = (LabelTransparent)SelectedControl;
                        if (con.LockControl == true)
                        {
                            con.LockControl = false;
                            SelectedControl = con;
                            if (panel2.Visible == true)
                            {
                                un();
                            }
                            if (panel3.Visible == true)
                            {
                                un2();
                            }
                            ctrl_Click(con, e);

                        }
                    }
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Returns one more than the largest TabIndex among cc's direct children, with a floor of 1
        /// before the increment. Children with indices 0, 3 and 2 give 4. An empty panel, or one
        /// whose indices are all 0 or 1, gives 2. Every child counts, Labels included, and no child
        /// is modified.
        /// </summary>
        private static int TabInexCountBringFront(Control cc)
        {
            int tb = 1;
            foreach (Control ctb in cc.Controls)
            {
                if (tb < ctb.TabIndex)
                {
                    tb = ctb.TabIndex;
                }
            }
            return tb + 1;
        }
        /// <summary>
        /// Adds one to the TabIndex of each direct child of cc, except those whose runtime type is
        /// exactly Label, then returns tb. Because the test compares GetType with Label, Label
        /// subclasses are shifted too.
        /// </summary>
        private static int TabInexCountSendToBack(Control cc)
        {
            int tb = 0;
            foreach (Control ctb in cc.Controls)
            {
                if (ctb.GetType() != typeof(Label))
                {

                    // TabIndex cannot be negative, so each shifted value is at least 1 and never
                    // below tb's starting 0. The method therefore returns 0. Example: indices 0, 2
                    // and 5 become 1, 3 and 6, and 0 is returned for the control being sent back.
                    ctb.TabIndex = ctb.TabIndex + 1;
                    if (tb > ctb.TabIndex)
                    {
                        tb = ctb.TabIndex;
                    }
                }
            }
            return tb;
        }




        /// <summary>
        /// Opens the SignatureBrowse dialog. If imgFromLibrary2 is non-null once the dialog closes,
        /// that image is added as a new rectangle ShapeControl2 centred on the visible panel.
        /// panel2 and panel3 are handled by two independent ifs, so with both visible the dialog
        /// opens twice. Only the panel2 path clears SelectedControl first.
        /// </summary>
        private void tsmiPicture1_Click(object sender, EventArgs e)
        {

            try
            {
                if (panel2.Visible == true)
                {

                    SelectedControl = null;
                    Forms.SignatureBrowse signautureForm = new Forms.SignatureBrowse();
                    // ShowDialog blocks until the dialog closes, and imgFromLibrary2 is tested
                    // only afterwards. A null value adds nothing.
                    signautureForm.ShowDialog();
                    if (imgFromLibrary2 != null)
                    {
                        if (undoctrl.Count == 0)
                        {
                            redoctrl.Clear();
                        }

                        // new Bitmap(image, size) scales the image to that size, and each side is
                        // capped at 500 on its own, so proportions can change. 1200x300 becomes
                        // 500x300, while 400x300 stays 400x300.
                        imgFromLibrary2 = new Bitmap(imgFromLibrary2, new Size(Math.Min(imgFromLibrary2.Width, 500), Math.Min(imgFromLibrary2.Height, 500)));

                        ShapeControl2.ShapeControl2 pic = new ShapeControl2.ShapeControl2();

                        obj.WireControl(pic);
                        pic.Shape = ShapeControl2.ShapeType.Rectangle;
                        // The initial square size follows the zoom index: index 5 gives 25, 4
                        // gives 50, 3 gives 100, 2 gives 150, 1 gives 200 and 0 gives 400 pixels.
                        // Any other index, such as -1 when nothing is selected, leaves
                        // ShapeControl2's own default size.
                        if (comboBox1.SelectedIndex == 5)
                        {
                            pic.Size = new Size(25, 25);
                        }
                        else if (comboBox1.SelectedIndex == 4)
                        {
                            pic.Size = new Size(50, 50);
                        }
                        else if (comboBox1.SelectedIndex == 3)
                        {
                            pic.Size = new Size(100, 100);
                        }
                        else if (comboBox1.SelectedIndex == 2)
                        {
                            pic.Size = new Size(150, 150);
                        }
                        else if (comboBox1.SelectedIndex == 1)
                        {
                            pic.Size = new Size(200, 200);
                        }
                        else if (comboBox1.SelectedIndex == 0)
                        {
                            pic.Size = new Size(400, 400);
                        }
                        // Computed before pic is added, so its TabIndex is one above the highest
                        // index already on panel2.
                        int tb = TabInexCountBringFront(panel2);
                        pic.TabIndex = tb;
                        pic.BorderWidth = 0;
                        // The same scaled bitmap becomes both BackgroundImage and Image. Stretch
                        // layout makes the background fill the square bounds whatever the image's
                        // proportions.
                        pic.BackgroundImage = imgFromLibrary2;
                        pic.PathImage = pathofimage;
                        // A drawing from the pad is a signature element, which the program knows by its Name.
                        if (pathofimage == "Default")
                        {
                            pic.Name = "sign";
                        }
                        pic.Image = imgFromLibrary2;
                        pic.BackgroundImageLayout = ImageLayout.Stretch;
                        pic.BackColor = Color.Transparent;
                        pic.Cursor = Cursors.SizeAll;
                        pic.BackgroundImageLayout = ImageLayout.Stretch;
                        // panel2 controls get the handlers without the 3 suffix; the panel3 path
                        // wires the 3 variants instead. DoubleClick uses ctrl_DoubleClick on both
                        // panels.
                        pic.MouseDown += new MouseEventHandler(control_MouseDown);
                        pic.MouseUp += new MouseEventHandler(control_MouseUp);
                        pic.Move += new EventHandler(ctrl_Move);
                        pic.DoubleClick += new EventHandler(ctrl_DoubleClick);
                        // un() is called both before the control is positioned and added, and
                        // again after.
                        un();
                        // Centres pic using its final size. On an 800-pixel-wide panel a 200-pixel
                        // control gets Left = 300, and integer division drops any half pixel.
                        pic.Left = (panel2.Width - pic.Width) / 2;
                        pic.Top = (panel2.Height - pic.Height) / 2;

                        panel2.Controls.Add(pic);
                        // Puts the new picture above every existing child in z-order.
                        pic.BringToFront();
                        un();
                        panel2.Invalidate();
                        // Clearing the field means a later call adds nothing unless the dialog
                        // supplies a new image.
                        imgFromLibrary2 = null;
                    }
                }
                // Runs independently of the panel2 block above and does not reset SelectedControl.
                if (panel3.Visible == true)
                {

                    Forms.SignatureBrowse signautureForm = new Forms.SignatureBrowse();
                    signautureForm.ShowDialog();
                    if (imgFromLibrary2 != null)
                    {
                        // The panel3 path uses its own undoctrl2 and redoctrl2 lists rather than
                        // panel2's.
                        if (undoctrl2.Count == 0)
                        {
                            redoctrl2.Clear();
                        }

                        // Same independent 500-pixel cap per side as the panel2 path.
                        imgFromLibrary2 = new Bitmap(imgFromLibrary2, new Size(Math.Min(imgFromLibrary2.Width, 500), Math.Min(imgFromLibrary2.Height, 500)));

                        ShapeControl2.ShapeControl2 pic = new ShapeControl2.ShapeControl2();

                        obj.WireControl(pic);
                        pic.Shape = ShapeControl2.ShapeType.Rectangle;
                        if (comboBox1.SelectedIndex == 5)
                        {
                            pic.Size = new Size(25, 25);
                        }
                        else if (comboBox1.SelectedIndex == 4)
                        {
                            pic.Size = new Size(50, 50);
                        }
                        else if (comboBox1.SelectedIndex == 3)
                        {
                            pic.Size = new Size(100, 100);
                        }
                        else if (comboBox1.SelectedIndex == 2)
                        {
                            pic.Size = new Size(150, 150);
                        }
                        else if (comboBox1.SelectedIndex == 1)
                        {
                            pic.Size = new Size(200, 200);
                        }
                        else if (comboBox1.SelectedIndex == 0)
                        {
                            pic.Size = new Size(400, 400);
                        }
                        // TabIndex is taken from panel3's children, one above their current
                        // highest.
                        int tb = TabInexCountBringFront(panel3);
                        pic.TabIndex = tb;
                        pic.BorderWidth = 0;
                        pic.BackgroundImage = imgFromLibrary2;
                        pic.Image = imgFromLibrary2;
                        pic.PathImage = pathofimage;
                        if (pathofimage == "Default")
                        {
                            pic.Name = "sign";
                        }
                        pic.BackgroundImageLayout = ImageLayout.Stretch;
                        pic.BackColor = Color.Transparent;
                        pic.Cursor = Cursors.SizeAll;
                        pic.MouseDown += new MouseEventHandler(control_MouseDown3);
                        pic.MouseUp += new MouseEventHandler(control_MouseUp3);
                        pic.Move += new EventHandler(ctrl_Move3);
                        pic.DoubleClick += new EventHandler(ctrl_DoubleClick);
                        un2();
                        // Centred within panel3 using the size chosen from the zoom index.
                        pic.Left = (panel3.Width - pic.Width) / 2;
                        pic.Top = (panel3.Height - pic.Height) / 2;

                        panel3.Controls.Add(pic);
                        pic.BringToFront();
                        // un2() brackets the add, just as un() does for panel2.
                        un2();
                        panel3.Invalidate();
                        // Reset here too, so a second dialog showing in the same click starts from
                        // null.
                        imgFromLibrary2 = null;
                    }
                }
            }
            catch { }
        }


    }
}
