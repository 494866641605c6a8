/*
 * Menu handlers that move the selected control to the top edge, left edge, right edge or centre of
 * whichever panel is showing. panel2 is checked before panel3. Each handler tests SelectedControl
 * against five control types in a fixed order, and only the first type that matches acts. If that
 * control's LockControl flag is set, it is left in place and a message is shown instead. Otherwise
 * its Location, or its Left and Top, is rewritten from the panel's size and its own size, and then
 * obj.Remove() is called, followed by un() for panel2 or un2() for panel3. Both panels are
 * invalidated at the end of every handler, and any exception along the way is caught and dropped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Media;
using System.Resources;
using System.Windows.Forms;
using BarcodeLib;
using ShapeControl;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using Rectangle = System.Drawing.Rectangle;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Moves the selected control to the top edge of the visible panel: Y becomes 0 and X is
        /// kept, so a control at (35, 120) ends at (35, 0). The three handlers below use the same
        /// panel order, type tests, lock check and follow-up calls. Only the coordinates they write
        /// differ.
        /// </summary>
        private void tsmiTop_Click(object sender, EventArgs e)
        {
            // The whole body sits in one try block with an empty catch. An exception from a cast,
            // a property setter or a later call ends the handler silently, and any Invalidate
            // calls after the failing step are skipped.
            try
            {
                // panel2 is tested first. When both panels are visible, only panel2's branch runs
                // and un() is the follow-up call. panel3 is considered only when panel2 is hidden.
                if (panel2.Visible)
                {
                    // With no selection, the panel2 branch does nothing. The else-if for panel3 is
                    // not tried even if panel3 is also visible, so only the repaint at the end
                    // happens.
                    if (SelectedControl != null)
                    {
                        // The five type tests run in this order and only the first match acts. A
                        // SelectedControl of any other type is neither moved nor reported, and the
                        // handler goes straight to the repaint.
                        if (SelectedControl is LabelTransparent)
                        {
                            // The cast is needed because LockControl is read from each concrete
                            // type, not from Control. The is test just above guarantees that the
                            // cast succeeds.
                            LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
                            // A locked control is not moved. The user sees a message and
                            // obj.Remove() and un() are skipped, but both panels are still
                            // invalidated after the branch.
                            if (labelTransparent.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Control.Location returns a Point value, so its Y cannot be
                                // assigned in place. A new Point is built from the current X and a
                                // Y of 0 and written back whole.
                                SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                                // In every unlocked branch of all four handlers, obj.Remove() is
                                // called after the position change and before un() or un2(). Keep
                                // this order if the move is changed.
                                obj.Remove();
                                // panel2 branches end with un(). The panel3 branches further down
                                // call un2() instead, so the follow-up call depends on which panel
                                // was visible.
                                un();
                            }
                        }
                        else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                        {
                            // OrientedTextLabel gets the same lock check and the same Y = 0 move
                            // as the label branch above. Because the first matching test wins, a
                            // control that satisfies more than one of these is tests is handled by
                            // the earliest one.
                            OrientAbleTextControls.OrientedTextLabel orientedTextLabel = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                            if (orientedTextLabel.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is ShapeControl2.ShapeControl2)
                        {
                            ShapeControl2.ShapeControl2 shapeControl = (ShapeControl2.ShapeControl2)SelectedControl;
                            if (shapeControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Each branch repeats the same three statements. A change to the
                                // top-alignment rule has to be made in all ten copies in this
                                // handler: five for panel2 and five for panel3.
                                SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is CustomControls.CustomControl)
                        {
                            CustomControls.CustomControl customControl = (CustomControls.CustomControl)SelectedControl;
                            if (customControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is LineControl)
                        {
                            // LineControl is the last type tried. A selected control whose type is
                            // outside these five falls through every test and stays where it is,
                            // with no message.
                            LineControl lineControl = (LineControl)SelectedControl;
                            if (lineControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                                obj.Remove();
                                un();
                            }
                        }
                    }
                }
                else if (panel3.Visible && SelectedControl != null)
                {
                    // This branch is reached only when panel2 is hidden, panel3 is visible and a
                    // control is selected. It mirrors the panel2 branch, with the same five types
                    // in the same order and the same lock check.
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent labelTransparent2 = (LabelTransparent)SelectedControl;
                        if (labelTransparent2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Top alignment does not read any panel dimension, so the resulting Y
                            // of 0 is the same whichever panel holds the control.
                            SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                            obj.Remove();
                            // un2() replaces un() here, matching the panel whose control was just
                            // moved. The call happens only after the new Location has been written
                            // and obj.Remove() has run.
                            un2();
                        }
                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        if (orientedTextLabel2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 shapeControl2 = (ShapeControl2.ShapeControl2)SelectedControl;
                        if (shapeControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is CustomControls.CustomControl)
                    {
                        CustomControls.CustomControl customControl2 = (CustomControls.CustomControl)SelectedControl;
                        if (customControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl lineControl2 = (LineControl)SelectedControl;
                        if (lineControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(SelectedControl.Location.X, 0);
                            obj.Remove();
                            un2();
                        }
                    }
                }
                // Both panels are invalidated whichever branch ran. This includes cases where
                // nothing moved because the control was locked, had an unhandled type, or no
                // control was selected.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selected control to the left edge of the visible panel: X becomes 0 and Y is
        /// kept, so a control at (35, 120) ends at (0, 120). Panel order, type tests, lock
        /// behaviour and follow-up calls match tsmiTop_Click.
        /// </summary>
        private void tsmiLeft_Click(object sender, EventArgs e)
        {
            try
            {
                // panel2 again takes precedence when both panels are visible. A null selection
                // while panel2 is shown leads only to the repaint.
                if (panel2.Visible)
                {
                    if (SelectedControl != null)
                    {
                        // Same five-way type test as the other handlers. Unrecognised control
                        // types are ignored without a message.
                        if (SelectedControl is LabelTransparent)
                        {
                            LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
                            if (labelTransparent.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Location is replaced whole because Point is a value type. The
                                // current Y is read before the assignment, so the vertical
                                // position survives.
                                SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                                // obj.Remove() precedes un(), as in every other unlocked branch.
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                        {
                            OrientAbleTextControls.OrientedTextLabel orientedTextLabel = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                            if (orientedTextLabel.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is ShapeControl2.ShapeControl2)
                        {
                            ShapeControl2.ShapeControl2 shapeControl = (ShapeControl2.ShapeControl2)SelectedControl;
                            if (shapeControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is CustomControls.CustomControl)
                        {
                            // CustomControl follows the same lock-then-move pattern. Its
                            // LockControl is read through its own type after the cast.
                            CustomControls.CustomControl customControl = (CustomControls.CustomControl)SelectedControl;
                            if (customControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is LineControl)
                        {
                            LineControl lineControl = (LineControl)SelectedControl;
                            if (lineControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                    }
                }
                else if (panel3.Visible && SelectedControl != null)
                {
                    // panel3 path for left alignment. It is reached only when panel2 is hidden and
                    // a control is selected.
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent labelTransparent2 = (LabelTransparent)SelectedControl;
                        if (labelTransparent2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Left alignment, like top alignment, uses no panel dimension. The
                            // panel3 copies differ from the panel2 ones only in calling un2().
                            SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                            obj.Remove();
                            // un2() is the panel3 counterpart of un() and runs after obj.Remove().
                            un2();
                        }
                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        if (orientedTextLabel2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 shapeControl2 = (ShapeControl2.ShapeControl2)SelectedControl;
                        if (shapeControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is CustomControls.CustomControl)
                    {
                        CustomControls.CustomControl customControl2 = (CustomControls.CustomControl)SelectedControl;
                        if (customControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl lineControl2 = (LineControl)SelectedControl;
                        if (lineControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(0, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                }
                // Both panels are invalidated regardless of which one was active or whether
                // anything moved.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selected control to the right edge of the visible panel. X becomes the panel's
        /// Width minus the control's Width and Y is kept. With panel2 800 wide and a control 120
        /// wide, X = 800 − 120 = 680. Lock and type handling match tsmiTop_Click.
        /// </summary>
        private void tsmiRight_Click(object sender, EventArgs e)
        {
            try
            {
                // panel2 is checked first, so its width drives the result whenever it is visible,
                // even if panel3 is visible too.
                if (panel2.Visible)
                {
                    if (SelectedControl != null)
                    {
                        if (SelectedControl is LabelTransparent)
                        {
                            LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
                            if (labelTransparent.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // The control's current Width is used, so its right edge lands
                                // exactly on panel2's Width. If the control is wider than the
                                // panel, the result is negative: for a 500-wide control in a
                                // 400-wide panel, X = 400 − 500 = −100, and the control's left
                                // part lies past the panel's left edge.
                                SelectedControl.Location = new Point(panel2.Width - SelectedControl.Width, SelectedControl.Location.Y);
                                obj.Remove();
                                // As in the other handlers, obj.Remove() runs before un(), and
                                // both run only after the new Location is set.
                                un();
                            }
                        }
                        else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                        {
                            OrientAbleTextControls.OrientedTextLabel orientedTextLabel = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                            if (orientedTextLabel.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(panel2.Width - SelectedControl.Width, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is ShapeControl2.ShapeControl2)
                        {
                            ShapeControl2.ShapeControl2 shapeControl = (ShapeControl2.ShapeControl2)SelectedControl;
                            if (shapeControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(panel2.Width - SelectedControl.Width, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is CustomControls.CustomControl)
                        {
                            CustomControls.CustomControl customControl = (CustomControls.CustomControl)SelectedControl;
                            if (customControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Location = new Point(panel2.Width - SelectedControl.Width, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is LineControl)
                        {
                            LineControl lineControl = (LineControl)SelectedControl;
                            if (lineControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Y is copied from the current Location and left unchanged. Only
                                // the horizontal position depends on the sizes.
                                SelectedControl.Location = new Point(panel2.Width - SelectedControl.Width, SelectedControl.Location.Y);
                                obj.Remove();
                                un();
                            }
                        }
                    }
                }
                else if (panel3.Visible && SelectedControl != null)
                {
                    // panel3 path for right alignment. Unlike top and left alignment, these copies
                    // must read panel3's Width rather than panel2's, or the control would be
                    // placed against the wrong edge when the panels differ in size.
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent labelTransparent2 = (LabelTransparent)SelectedControl;
                        if (labelTransparent2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // X is computed from panel3.Width. With panel3 600 wide and a control
                            // 150 wide, X = 450.
                            SelectedControl.Location = new Point(panel3.Width - SelectedControl.Width, SelectedControl.Location.Y);
                            obj.Remove();
                            // un2() follows the move in panel3, paired with the obj.Remove() call
                            // just before it.
                            un2();
                        }
                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        if (orientedTextLabel2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(panel3.Width - SelectedControl.Width, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 shapeControl2 = (ShapeControl2.ShapeControl2)SelectedControl;
                        if (shapeControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(panel3.Width - SelectedControl.Width, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is CustomControls.CustomControl)
                    {
                        CustomControls.CustomControl customControl2 = (CustomControls.CustomControl)SelectedControl;
                        if (customControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Location = new Point(panel3.Width - SelectedControl.Width, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl lineControl2 = (LineControl)SelectedControl;
                        if (lineControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // The line control uses the same arithmetic as the other types. Its
                            // Width property decides how far from the right edge it starts.
                            SelectedControl.Location = new Point(panel3.Width - SelectedControl.Width, SelectedControl.Location.Y);
                            obj.Remove();
                            un2();
                        }
                    }
                }
                // Both panels are repainted whichever branch ran, including the locked and
                // unhandled cases.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Centres the selected control in the visible panel, horizontally and vertically. Left is
        /// (panel width − control width) / 2 and Top is (panel height − control height) / 2. Lock
        /// and type handling match tsmiTop_Click.
        /// </summary>
        private void tsmiCenter_Click(object sender, EventArgs e)
        {
            try
            {
                // panel2 takes precedence. Its size is used whenever it is visible, and panel3 is
                // considered only when panel2 is hidden.
                if (panel2.Visible)
                {
                    if (SelectedControl != null)
                    {
                        if (SelectedControl is LabelTransparent)
                        {
                            LabelTransparent labelTransparent = (LabelTransparent)SelectedControl;
                            if (labelTransparent.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Integer division truncates. A panel 801 wide with a control 120
                                // wide gives (801 − 120) / 2 = 681 / 2 = 340. When the control is
                                // wider than the panel, the result is negative: (400 − 501) / 2 =
                                // −50.
                                SelectedControl.Left = (panel2.Width - SelectedControl.Width) / 2;
                                // Top uses heights the same way. A panel 600 high with a control
                                // 50 high gives (600 − 50) / 2 = 275. Left is written before Top
                                // as two separate property writes, not as a single Location
                                // assignment.
                                SelectedControl.Top = (panel2.Height - SelectedControl.Height) / 2;
                                // obj.Remove() runs only after both Left and Top have been set,
                                // then un().
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                        {
                            OrientAbleTextControls.OrientedTextLabel orientedTextLabel = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                            if (orientedTextLabel.LockControl)
                            {
                                // A locked OrientedTextLabel keeps both coordinates. The message
                                // is shown and no follow-up calls run.
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Left = (panel2.Width - SelectedControl.Width) / 2;
                                SelectedControl.Top = (panel2.Height - SelectedControl.Height) / 2;
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is ShapeControl2.ShapeControl2)
                        {
                            ShapeControl2.ShapeControl2 shapeControl = (ShapeControl2.ShapeControl2)SelectedControl;
                            if (shapeControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Left = (panel2.Width - SelectedControl.Width) / 2;
                                SelectedControl.Top = (panel2.Height - SelectedControl.Height) / 2;
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is CustomControls.CustomControl)
                        {
                            CustomControls.CustomControl customControl = (CustomControls.CustomControl)SelectedControl;
                            if (customControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                SelectedControl.Left = (panel2.Width - SelectedControl.Width) / 2;
                                SelectedControl.Top = (panel2.Height - SelectedControl.Height) / 2;
                                obj.Remove();
                                un();
                            }
                        }
                        else if (SelectedControl is LineControl)
                        {
                            LineControl lineControl = (LineControl)SelectedControl;
                            if (lineControl.LockControl)
                            {
                                MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Line controls are centred by their Width and Height like any
                                // other control.
                                SelectedControl.Left = (panel2.Width - SelectedControl.Width) / 2;
                                SelectedControl.Top = (panel2.Height - SelectedControl.Height) / 2;
                                obj.Remove();
                                un();
                            }
                        }
                    }
                }
                else if (panel3.Visible && SelectedControl != null)
                {
                    // panel3 path for centring. It is reached only when panel2 is hidden and a
                    // control is selected, and it uses panel3's Width and Height throughout.
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent labelTransparent2 = (LabelTransparent)SelectedControl;
                        if (labelTransparent2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Horizontal centring in panel3: a panel 600 wide and a control 150
                            // wide give Left = 225.
                            SelectedControl.Left = (panel3.Width - SelectedControl.Width) / 2;
                            // Vertical centring in panel3 reads panel3.Height, so a panel 400 high
                            // and a control 41 high give (400 − 41) / 2 = 179 after truncation.
                            SelectedControl.Top = (panel3.Height - SelectedControl.Height) / 2;
                            obj.Remove();
                            // un2() follows obj.Remove() for the panel3 control, after both
                            // coordinates are written.
                            un2();
                        }
                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        if (orientedTextLabel2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Left = (panel3.Width - SelectedControl.Width) / 2;
                            SelectedControl.Top = (panel3.Height - SelectedControl.Height) / 2;
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 shapeControl2 = (ShapeControl2.ShapeControl2)SelectedControl;
                        if (shapeControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Left = (panel3.Width - SelectedControl.Width) / 2;
                            SelectedControl.Top = (panel3.Height - SelectedControl.Height) / 2;
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is CustomControls.CustomControl)
                    {
                        CustomControls.CustomControl customControl2 = (CustomControls.CustomControl)SelectedControl;
                        if (customControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            SelectedControl.Left = (panel3.Width - SelectedControl.Width) / 2;
                            SelectedControl.Top = (panel3.Height - SelectedControl.Height) / 2;
                            obj.Remove();
                            un2();
                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl lineControl2 = (LineControl)SelectedControl;
                        if (lineControl2.LockControl)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Same centring arithmetic for a line in panel3. Its bounds come from
                            // Width and Height as with the other four types.
                            SelectedControl.Left = (panel3.Width - SelectedControl.Width) / 2;
                            SelectedControl.Top = (panel3.Height - SelectedControl.Height) / 2;
                            obj.Remove();
                            un2();
                        }
                    }
                }
                // Both panels are invalidated at the end of every centring attempt, whether or not
                // the control moved.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }
    }
}
