/*
 * Cuts and pastes design controls between the clipboard and two design surfaces, panel2 and
 * panel3, and rescales sizes and positions for the zoom chosen in comboBox1. Cut stores the
 * current comboBox1 index in the selected control's IndexCount. It then copies the control to the
 * clipboard through CtrlCloneTst.ControlFactory, disposes the original and sets copyenable to 1.
 * Paste acts only when copyenable is 1. It takes a control back off the clipboard, wires the
 * mouse, move and double-click handlers of the visible panel, offsets it by 25 pixels, rescales it
 * from the stored zoom to the current one and adds it on top. Each handler wraps its work in an
 * empty catch, so an error ends the action without any message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BarcodeLib;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Resources;
using Microsoft.Win32;
using System.Security.Principal;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using ShapeControl;
using ShapeControl2;
using OrientAbleTextControls;
using RalsaLix.CustomControls;
using RalsaLix;
namespace RalsaLix
{
    /// <summary>
    /// This class create the main application window where user can perform all the actions to design the card.
    /// </summary>
    public partial class MainForm : Form
    {
        
        #region DECLARATIONS


        #endregion
        #region events
        /// <summary>
        /// Handles the paste menu item. The panel2 block and the panel3 block are independent ifs,
        /// so with both panels visible the clipboard is read twice and a control is pasted into
        /// each.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This outer empty catch absorbs any exception from the steps below, such as a null
            // clipboard result, no zoom selection or a divide by zero. A failed paste shows
            // nothing, and the Invalidate calls at the end are skipped.
            try
            {
                // The panel2 copy is wired to control_MouseDown, ctrl_Move and control_MouseUp.
                // The panel3 block further down uses the handlers whose names end in 3.
                if (panel2.Visible == true && copyenable == 1)
                {
                    // un() gets its own empty catch so that an exception from it does not stop the
                    // paste. It is called again after the control has been added.
                    try
                    {
                        un();
                    }
                    catch { }
                    // If the factory returns null, reading ctrl.Name throws and the outer catch
                    // ends the paste before anything is added.
                    Control ctrl = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
                    string ctrlName;
                    ctrlName = ctrl.Name;
                    // Only the fifteen names listed here survive a paste. Any other control has
                    // its Name set to an empty string, so the copy does not carry the name of the
                    // control it was cut from.
                    if (ctrlName != "nameExcel" && ctrlName != "titleExcel" && ctrlName != "companyExcel" && ctrlName != "salagonExcel" && ctrlName != "addressExcel" && ctrlName != "stateExcel" && ctrlName != "countryExcel" && ctrlName != "zipExcel" && ctrlName != "phoneExcel" && ctrlName != "emailExcel" && ctrlName != "websiteExcel" && ctrlName != "imageExcel" && ctrlName != "faxExcel" && ctrl.Name != "sign" && ctrl.Name != "BARCODE")
                    {
                        ctrl.Name = "";
                    }
                    // Five control kinds are handled. A control of any other kind is read from the
                    // clipboard but never added to panel2, although un() has already been called.
                    if (ctrl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 newCtrl = (ShapeControl2.ShapeControl2)ctrl;
                        // LockControl is cleared because cut refuses to act on a locked control.
                        // The pasted copy therefore always starts unlocked, and it goes to
                        // obj.WireControl before the form's own handlers are attached.
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        // Only shape copies are given a transparent BackColor. The other four
                        // kinds keep whatever background the clipboard copy has.
                        newCtrl.BackColor = Color.Transparent;
                        newCtrl.Cursor = Cursors.SizeAll;
                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
                        // Shapes get ctrl_DoubleClick, while the other four kinds get
                        // ctrl_DoubleClicktext.
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClick);
                        // The 25-pixel offset is added before scaling, so it grows or shrinks with
                        // the zoom. At 200% against a stored 100%, the copy lands at twice the
                        // original position plus 50 pixels.
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        // Percent signs are trimmed from both ends of the selected text, so "150%"
                        // becomes "150". With no selection, SelectedItem is null and the outer
                        // catch ends the paste.
                        string size = comboBox1.SelectedItem.ToString();
                        string plus = size.Trim(new char[] { '%' }).ToString();

                        // a is the percentage matched to the comboBox1 index that cut stored in
                        // IndexCount: indexes 0 to 5 map to 400, 200, 150, 100, 50 and 25. Any
                        // other index leaves a at 0, so a nonzero current zoom makes the integer
                        // division below throw, and the outer catch absorbs it.
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }


                        // Scaling is skipped when the current zoom equals a. Otherwise width,
                        // height, x and y are each multiplied by the current zoom, rounded by
                        // Convert.ToInt32, then divided by a with truncation. Example: stored
                        // index 3 (a = 100) pasted at "50%" turns 75 x 30 into 37 x 15.
                        if (float.Parse(plus) != a)
                        {

                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(plus) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(plus) * (float)newCtrl.Height)) / a));

                            // The location is scaled from the already offset position. An original
                            // at (40, 60) becomes (65, 85), and at 50% with a = 100 it ends at
                            // (32, 42).
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(plus))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(plus))) / a);
                        }


                        // The tab index comes from TabInexCountBringFront for panel2 and is set
                        // before the Add. BringToFront runs after the Add, so the copy is raised
                        // above the controls already on panel2.
                        int t = TabInexCountBringFront(panel2);
                        newCtrl.TabIndex = t;
                        panel2.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        // un() is called a second time, now that the new control is on panel2.
                        un();
                    }
                    else if (ctrl is RalsaLix.CustomControls.CustomControl)
                    {
                        // Custom controls go through the same unlock, obj.WireControl call and
                        // panel2 mouse and move handlers as shapes, but their background is left
                        // alone.
                        RalsaLix.CustomControls.CustomControl newCtrl = (RalsaLix.CustomControls.CustomControl)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;
                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        // Here the percent trim is done in one expression. The parse and the
                        // divisor table that follows match the shape branch.
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }


                        // For custom controls only size and location are rescaled, and the font is
                        // left as it came from the clipboard.
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));

                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }

                        // The tab index is taken before the control joins panel2, as in the other
                        // branches, and un() follows the BringToFront.
                        int t = TabInexCountBringFront(panel2);
                        newCtrl.TabIndex = t;
                        panel2.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un();
                    }
                    else if (ctrl is LineControl)
                    {
                        // Line controls follow the custom-control steps exactly, with
                        // ctrl_DoubleClicktext for double-click and no font change.
                        LineControl newCtrl = (LineControl)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;

                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        int a = 0;
                        // Example: a line cut at index 0 (a = 400) and pasted at "100%" shrinks
                        // from 200 x 4 to 50 x 1, because 200*100/400 = 50 and 4*100/400 = 1.
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }


                        // Very thin lines can truncate to a height of 0 here, since the integer
                        // division drops any remainder.
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));

                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }
                        // Tab index, Add, BringToFront and un() run in the same order as for
                        // shapes.
                        int t = TabInexCountBringFront(panel2);
                        newCtrl.TabIndex = t;
                        panel2.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un();
                    }

                    else if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        // Oriented text labels are the only kind that also get ctrl_Resize here.
                        OrientAbleTextControls.OrientedTextLabel newCtrl = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;

                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);
                        // The Resize handler is attached before the scaling below, so a Size
                        // change there raises ctrl_Resize on the copy.
                        newCtrl.Resize += new System.EventHandler(this.ctrl_Resize);

                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        int a = 0;
                        // This divisor table is the same as in the other branches, keyed on the
                        // IndexCount the label had when it was cut.
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));
                            // The font is rebuilt from the new size: its point size is the smaller
                            // of half the width and half the height, in integer division, and the
                            // style is forced to Regular. A 120 x 40 label gets Math.Min(60, 20) =
                            // 20 points. This line must follow the Size line to use the scaled
                            // dimensions. A side under 2 pixels gives 0, which Font rejects, and
                            // the outer catch ends the paste.
                            newCtrl.Font = new Font(newCtrl.Font.FontFamily, Math.Min(newCtrl.Width / 2, newCtrl.Height / 2), FontStyle.Regular);
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }


                        // As in the other branches, the tab index is taken before the Add and the
                        // copy is raised after it.
                        int t = TabInexCountBringFront(panel2);
                        newCtrl.TabIndex = t;
                        panel2.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un();
                    }
                    else if (ctrl is LabelTransparent)
                    {
                        // Transparent labels get the panel2 handlers and ctrl_DoubleClicktext but
                        // no Resize handler, unlike oriented labels.
                        LabelTransparent newCtrl = (LabelTransparent)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;

                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        // The divisor a for this label again comes from the IndexCount stored at
                        // cut time.
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));
                            // This font keeps its name and style and is scaled by the same ratio
                            // as the size: the point size is multiplied by the rounded zoom and
                            // divided by a in floating point. So 9 pt at "150%" with a = 100
                            // becomes 13.5 pt.
                            newCtrl.Font = new Font(newCtrl.Font.Name, newCtrl.Font.Size * ((Convert.ToInt32(float.Parse(size)))) / a, newCtrl.Font.Style);
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }

                        // The label joins panel2 above the existing controls, followed by the
                        // second un() call.
                        int t = TabInexCountBringFront(panel2);
                        newCtrl.TabIndex = t;
                        panel2.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un();
                    }
                }
                // The panel3 block repeats the panel2 steps with control_MouseDown3, ctrl_Move3
                // and control_MouseUp3. It calls un2() where panel2 calls un(), and asks
                // TabInexCountBringFront about panel3.
                if (panel3.Visible == true && copyenable == 1)
                {
                    try
                    {
                        // un2() may throw here without stopping the paste, because its catch is
                        // empty.
                        un2();
                    }
                    catch { }
                    // A second, separate read of the clipboard. When panel2 is also visible, this
                    // gives panel3 a control of its own.
                    Control ctrl = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
                    string ctrlName;
                    ctrlName = ctrl.Name;
                    // The same fifteen names are kept and every other name is cleared, exactly as
                    // for panel2.
                    if (ctrlName != "nameExcel" && ctrlName != "titleExcel" && ctrlName != "companyExcel" && ctrlName != "salagonExcel" && ctrlName != "addressExcel" && ctrlName != "stateExcel" && ctrlName != "countryExcel" && ctrlName != "zipExcel" && ctrlName != "phoneExcel" && ctrlName != "emailExcel" && ctrlName != "websiteExcel" && ctrlName != "imageExcel" && ctrlName != "faxExcel" && ctrl.Name != "sign" && ctrl.Name != "BARCODE")
                    {
                        ctrl.Name = "";
                    }
                    // A control of a kind not tested in this chain is not added to panel3.
                    if (ctrl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 newCtrl = (ShapeControl2.ShapeControl2)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        // The transparent background is again applied to shapes only.
                        newCtrl.BackColor = Color.Transparent;
                        newCtrl.Cursor = Cursors.SizeAll;
                        // The ...3 handlers tie this copy to panel3's mouse and move handling.
                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown3);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move3);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp3);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClick);
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        // The zoom comes from the same comboBox1 as for panel2, so both panels
                        // paste at one zoom.
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        // As for panel2, an IndexCount outside 0 to 5 leaves a at 0 and the paste
                        // fails in the outer catch once the current zoom is nonzero.
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }
                        // Example: a shape cut at index 4 (a = 50) and pasted at "100%" doubles,
                        // so 40 x 40 becomes 80 x 80.
                        if (float.Parse(size) != a)
                        {

                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);

                        }
                        // The tab index is computed for panel3 before the copy is added there.
                        int t = TabInexCountBringFront(panel3);
                        newCtrl.TabIndex = t;
                        panel3.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un2();
                    }
                    else if (ctrl is RalsaLix.CustomControls.CustomControl)
                    {
                        // Custom controls on panel3 get the ...3 handlers and
                        // ctrl_DoubleClicktext.
                        RalsaLix.CustomControls.CustomControl newCtrl = (RalsaLix.CustomControls.CustomControl)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;
                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown3);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move3);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp3);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        // The zoom text is trimmed of percent signs before float.Parse. A value
                        // that is not a number throws, and the outer catch ends the paste.
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }


                        // Only size and location scale, by current zoom over a, with the same
                        // truncating integer division as panel2.
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }
                        int t = TabInexCountBringFront(panel3);
                        newCtrl.TabIndex = t;
                        panel3.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        // un2() runs after the Add, mirroring the un() call on panel2.
                        un2();
                    }
                    else if (ctrl is LineControl)
                    {
                        // Line controls on panel3 follow the custom-control steps with the ...3
                        // handlers.
                        LineControl newCtrl = (LineControl)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;

                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown3);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move3);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp3);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);

                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        // The same trim-and-parse of the comboBox1 text feeds the scaling below.
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }


                        // When the parsed zoom equals a, the copy keeps its clipboard size and
                        // only the 25-pixel offset applies.
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }
                        int t = TabInexCountBringFront(panel3);
                        newCtrl.TabIndex = t;
                        panel3.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un2();
                    }

                    else if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        // Oriented labels on panel3 get ctrl_Resize as well, the same handler used
                        // on panel2.
                        OrientAbleTextControls.OrientedTextLabel newCtrl = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;

                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown3);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move3);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp3);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);
                        // Attached before scaling, so the Size change below raises ctrl_Resize.
                        newCtrl.Resize += new System.EventHandler(this.ctrl_Resize);
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }
                        // Size is scaled first because the font line reads the new Width and
                        // Height.
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));
                            // As on panel2, the point size is the smaller half of the new width
                            // and height, and any bold or italic style is replaced by Regular.
                            newCtrl.Font = new Font(newCtrl.Font.FontFamily, Math.Min(newCtrl.Width / 2, newCtrl.Height / 2), FontStyle.Regular);
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }
                        int t = TabInexCountBringFront(panel3);
                        newCtrl.TabIndex = t;
                        panel3.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un2();
                    }
                    else if (ctrl is LabelTransparent)
                    {
                        // Transparent labels on panel3 get the ...3 handlers and no Resize
                        // handler.
                        LabelTransparent newCtrl = (LabelTransparent)ctrl;
                        newCtrl.LockControl = false;
                        obj.WireControl(newCtrl);
                        newCtrl.Cursor = Cursors.SizeAll;

                        newCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown3);
                        newCtrl.Move += new System.EventHandler(this.ctrl_Move3);
                        newCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp3);
                        newCtrl.DoubleClick += new System.EventHandler(this.ctrl_DoubleClicktext);
                        newCtrl.Location = new Point(newCtrl.Location.X + 25, newCtrl.Location.Y + 25);
                        string size = comboBox1.SelectedItem.ToString().Trim(new char[] { '%' }).ToString();
                        int a = 0;
                        if (newCtrl.IndexCount == 0)
                        {
                            a = 400;
                        }
                        else if (newCtrl.IndexCount == 1)
                        {
                            a = 200;
                        }
                        else if (newCtrl.IndexCount == 2)
                        {
                            a = 150;
                        }
                        else if (newCtrl.IndexCount == 3)
                        {
                            a = 100;
                        }
                        else if (newCtrl.IndexCount == 4)
                        {
                            a = 50;
                        }
                        else if (newCtrl.IndexCount == 5)
                        {
                            a = 25;
                        }
                        // The font, size and location all use the one ratio, current zoom over a.
                        if (float.Parse(size) != a)
                        {
                            newCtrl.Size = new Size((Convert.ToInt32((float.Parse(size) * (float)newCtrl.Width)) / a), (Convert.ToInt32((float.Parse(size) * (float)newCtrl.Height)) / a));
                            // The zoom is rounded to an integer before it multiplies the font
                            // size, so a fractional zoom would be applied as its rounded value.
                            newCtrl.Font = new Font(newCtrl.Font.Name, newCtrl.Font.Size * ((Convert.ToInt32(float.Parse(size)))) / a, newCtrl.Font.Style);
                            newCtrl.Location = new Point((Convert.ToInt32(newCtrl.Location.X * float.Parse(size))) / a, (Convert.ToInt32(newCtrl.Location.Y * float.Parse(size))) / a);
                        }
                        int t = TabInexCountBringFront(panel3);
                        newCtrl.TabIndex = t;
                        panel3.Controls.Add(newCtrl);
                        newCtrl.BringToFront();
                        un2();
                    }
                }
                // Both panels are invalidated even if nothing was pasted, so each repaints. This
                // step is skipped when an exception has jumped to the catch.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            { }
        }

        /// <summary>
        /// Cuts the selected control. A locked control is refused with a message. Otherwise the
        /// control's zoom index is stored, the control is copied to the clipboard, removed and
        /// disposed, and paste is enabled. With SelectedControl null, only the final Invalidate
        /// calls run.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The empty catch means a failure in copying, removing or disposing ends the cut
            // silently. The panel clicks and Invalidate calls may then be skipped.
            try
            {

                if (SelectedControl != null)
                {
                    // Five kinds are tested in this order, and each branch repeats the same steps
                    // on its own cast. A selected control of any other kind is neither copied nor
                    // removed, but the panel clicks below still run.
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent l = (LabelTransparent)SelectedControl;
                        // A locked control stays in place and only the message appears. copyenable
                        // and the paste item are not changed, so an earlier cut can still be
                        // pasted.
                        if (l.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // IndexCount is set to the current zoom index before the copy is made,
                            // because paste reads it back from the clipboard control to choose a.
                            // Index 2 here means a = 150 at paste time.
                            l.IndexCount = comboBox1.SelectedIndex;
                            // The clipboard copy is taken while the original still exists, before
                            // Remove and Dispose.
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(l);
                            // The control is removed from the form's own Controls collection and
                            // disposed. SelectedControl is then cleared so later actions do not
                            // reach the disposed object.
                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            SelectedControl = null;

                            // After obj.Remove and undoredoEnabel, copyenable is set to 1, the
                            // flag the paste handler checks, and the paste item is enabled to
                            // match.
                            obj.Remove(); undoredoEnabel();
                            copyenable = 1;
                            paste.Enabled = true;
                        }


                    }

                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        // Oriented labels are cut the same way: refused when locked, otherwise
                        // recorded, copied and disposed.
                        OrientAbleTextControls.OrientedTextLabel ol = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        if (ol.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // The stored index lets paste rescale this label and rebuild its font
                            // from the new size.
                            ol.IndexCount = comboBox1.SelectedIndex;
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(ol);
                            // The original is removed and disposed only after the copy exists, and
                            // SelectedControl is cleared.
                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            SelectedControl = null;

                            // Enables paste: copyenable becomes 1 and the paste item is switched
                            // on.
                            obj.Remove(); undoredoEnabel();
                            copyenable = 1;
                            paste.Enabled = true;
                        }


                    }

                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        // Shapes are checked after the two label kinds. A locked shape only
                        // triggers the message.
                        ShapeControl2.ShapeControl2 ac = (ShapeControl2.ShapeControl2)SelectedControl;
                        if (ac.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Recording the zoom index on the shape lets paste divide by the
                            // matching a.
                            ac.IndexCount = comboBox1.SelectedIndex;
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(ac);
                            // The shape is removed from the form's Controls collection and
                            // disposed once it is on the clipboard.
                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            SelectedControl = null;

                            // The same bookkeeping as the other branches: obj.Remove,
                            // undoredoEnabel, then copyenable and the paste item.
                            obj.Remove(); undoredoEnabel();
                            copyenable = 1;
                            paste.Enabled = true;
                        }

                    }

                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        // Custom controls are cut with the same lock check and steps.
                        RalsaLix.CustomControls.CustomControl zc = (RalsaLix.CustomControls.CustomControl)SelectedControl;
                        if (zc.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // The custom control carries the current zoom index in IndexCount onto
                            // the clipboard.
                            zc.IndexCount = comboBox1.SelectedIndex;
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(zc);
                            // The original is removed, disposed and deselected after copying.
                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            SelectedControl = null;

                            // Leaves paste enabled for the custom control just cut.
                            obj.Remove(); undoredoEnabel();
                            copyenable = 1;
                            paste.Enabled = true;
                        }

                    }
                    else if (SelectedControl is LineControl)
                    {
                        // Line controls are the last kind tested. A locked line is refused with
                        // the same message.
                        LineControl lc = (LineControl)SelectedControl;
                        if (lc.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // The line's IndexCount records the zoom it was cut at, for paste's
                            // rescaling.
                            lc.IndexCount = comboBox1.SelectedIndex;
                            CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(lc);
                            // Once the line is on the clipboard, it is removed, disposed and
                            // deselected.
                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            SelectedControl = null;

                            // Marks a cut as available by setting copyenable to 1 and enabling the
                            // paste item.
                            obj.Remove(); undoredoEnabel();
                            copyenable = 1;
                            paste.Enabled = true;
                        }

                    }
                    // Runs whether or not the cut went ahead, including for a locked control. The
                    // click handler of each visible panel is called with this event's arguments.
                    if (panel2.Visible == true)
                    {
                        panel2_Click(panel2, e);
                    }
                    if (panel3.Visible == true)
                    {
                        panel3_Click(panel3, e);
                    }
                }
                // Both panels are repainted after the cut attempt, unless an exception jumped to
                // the catch.
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {

            }
        }

        #endregion
    }
}
