/*
 * Handles the Edit menu for two card design surfaces, panel2 and panel3. It deletes the selected
 * control, records undo snapshots, and keeps the cut/copy/paste/delete/undo/redo menu items and
 * toolbar buttons in step with the current state. A delete runs as a fixed sequence: snapshot,
 * remove and dispose, clear the selection, snapshot again. un() and un2() each build a list of
 * Class2 records, with the panel first and then each supported child. They push it onto that
 * panel's undo stack, empty its redo stack and call undoredoEnabel to refresh the buttons. panel2
 * uses undoctrl/redoctrl and panel3 uses undoctrl2/redoctrl2; SelectedControl and copyenable are
 * shared by both. Every method here with a body, except CutCopyPasteDelete, discards any exception
 * in an empty catch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;
using BarcodeLib;
using RalsaLix;
using RalsaLix.Class_Folder;



namespace RalsaLix
{
    partial class MainForm
    {


        #region Panel Edit Commands (clik Event)

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
          

        }
        #endregion

        /// <summary>
        /// Code To Delete Badge Card Control
        /// </summary>        
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // All of the delete work runs inside one try whose catch discards any exception. A
            // failure part way through leaves the steps already done in place, with nothing
            // restored and nothing shown to the user.
            try
            {
                // This block handles only the panel2 surface, and only when a control is selected.
                // A selected control whose type is not in this else-if chain is left untouched,
                // and the click then does nothing for panel2.
                if (panel2.Visible == true && SelectedControl != null)
                {

                    // Each type branch casts the selection only to read its LockControl flag. Past
                    // that check, all five branches run the same delete sequence.
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent obj2 = (LabelTransparent)SelectedControl;

                        // A locked control is never deleted. The user sees a message, and
                        // SelectedControl, both stacks and the panel all stay as they were.
                        if (obj2.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // When undoctrl is empty, redoctrl is emptied first. un() also clears
                            // redoctrl after it pushes, so redo history is empty once a delete
                            // finishes either way.
                            if (undoctrl.Count == 0)
                            {
                                redoctrl.Clear();

                            }

                            // This snapshot is taken before removal, so the entry pushed onto
                            // undoctrl still lists the control about to be deleted.
                            un();

                            // Takes the selected control out of this form's Controls collection
                            // and then disposes it. After Dispose the control cannot be shown
                            // again, which is why the selection is cleared below.
                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            // The property grid is detached here so it no longer points at the
                            // disposed control.
                            propertyGrid1.SelectedObject = null;
                            // Invalidate queues a repaint of panel2, so the area the deleted
                            // control covered is redrawn on the next paint.
                            panel2.Invalidate();
                            // Clearing the selection also makes the panel3 test further down fail
                            // for this click after a delete here succeeds.
                            SelectedControl = null;

                            // This second snapshot records the layout without the control and sits
                            // on top of the first one. One delete therefore adds two entries to
                            // undoctrl: for example, a stack of 3 becomes 5, and redoctrl ends at
                            // 0.
                            un();
                            // Replays a click on panel2 itself with the same event args, so the
                            // panel's own click handling runs as if the empty surface had been
                            // clicked.
                            panel2_Click(panel2, e);
                        }


                    }

                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        // Same lock check and delete sequence as the LabelTransparent branch, for
                        // an OrientedTextLabel selection.
                        OrientAbleTextControls.OrientedTextLabel obj1 = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;


                        if (obj1.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl.Count == 0)
                            {
                                redoctrl.Clear();

                            }

                            un();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            panel2.Invalidate();

                            SelectedControl = null;

                            un();
                            panel2_Click(panel2, e);
                        }


                    }


                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        // Same lock check and delete sequence, for a ShapeControl2 selection.
                        ShapeControl2.ShapeControl2 obj4 = (ShapeControl2.ShapeControl2)SelectedControl;

                        if (obj4.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl.Count == 0)
                            {
                                redoctrl.Clear();

                            }
                            un();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            panel2.Invalidate();
                            SelectedControl = null;

                            un();
                            panel2_Click(panel2, e);
                        }


                    }

                    else if (SelectedControl is CustomControls.CustomControl)
                    {
                        // Same lock check and delete sequence, for a CustomControl selection.
                        CustomControls.CustomControl obj5 = (CustomControls.CustomControl)SelectedControl;


                        if (obj5.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl.Count == 0)
                            {
                                redoctrl.Clear();

                            }
                            un();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            panel2.Invalidate();
                            SelectedControl = null;

                            un();
                            panel2_Click(panel2, e);
                        }


                    }

                    else if (SelectedControl is LineControl)
                    {
                        // Same lock check and delete sequence, for a LineControl selection.
                        LineControl obj6 = (LineControl)SelectedControl;


                        if (obj6.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl.Count == 0)
                            {
                                redoctrl.Clear();

                            }
                            un();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            panel2.Invalidate();
                            SelectedControl = null;



                            un();
                            panel2_Click(panel2, e);
                        }


                    }
                }



                // Runs the same deletion for panel3, using undoctrl2/redoctrl2 and un2(). This is
                // a separate if, not an else. If the panel2 block left SelectedControl set (for
                // example because the control was locked) and panel3 is also visible, this block
                // runs too.
                if (panel3.Visible == true && SelectedControl != null)
                {
                    // The type order and the lock rule match the panel2 block. Only the stacks,
                    // the snapshot method and the repaint call differ.
                    if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent obj2 = (LabelTransparent)SelectedControl;

                        if (obj2.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Applies the same redo-clearing rule as the panel2 block, to panel3's
                            // stacks.
                            if (undoctrl2.Count == 0)
                            {
                                redoctrl2.Clear();

                            }

                            // Pre-removal snapshot of panel3, pushed onto undoctrl2.
                            un2();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            SelectedControl.Dispose();
                            // Refresh repaints panel3 immediately, unlike the queued Invalidate
                            // used for panel2.
                            panel3.Refresh();
                            SelectedControl = null;

                            // Post-removal snapshot. As with panel2, one delete pushes two entries
                            // onto undoctrl2.
                            un2();
                            // Replays a click on the panel3 surface itself with the same event
                            // args.
                            panel3_Click(panel3, e);
                        }


                    }

                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel obj1 = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        if (obj1.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl2.Count == 0)
                            {
                                redoctrl2.Clear();

                            }

                            un2();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            SelectedControl.Dispose();
                            panel3.Refresh();
                            SelectedControl = null;

                            un2();
                            panel3_Click(panel3, e);
                        }


                    }


                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 obj4 = (ShapeControl2.ShapeControl2)SelectedControl;

                        if (obj4.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl2.Count == 0)
                            {
                                redoctrl2.Clear();

                            }
                            un2();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            SelectedControl.Dispose();
                            panel3.Refresh();
                            SelectedControl = null;

                            un2();
                            panel3_Click(panel3, e);
                        }


                    }

                    else if (SelectedControl is CustomControls.CustomControl)
                    {
                        CustomControls.CustomControl obj5 = (CustomControls.CustomControl)SelectedControl;


                        if (obj5.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl2.Count == 0)
                            {
                                redoctrl2.Clear();

                            }
                            un2();

                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            SelectedControl.Dispose();
                            panel3.Refresh();
                            SelectedControl = null;

                            un2();
                            panel3_Click(panel3, e);
                        }


                    }

                    else if (SelectedControl is LineControl)
                    {
                        LineControl obj6 = (LineControl)SelectedControl;


                        if (obj6.LockControl == true)
                        {
                            MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (undoctrl2.Count == 0)
                            {
                                redoctrl2.Clear();

                            }
                            un2();
                            this.Controls.Remove(SelectedControl);
                            SelectedControl.Dispose();
                            obj.Remove();

                            propertyGrid1.SelectedObject = null;
                            SelectedControl.Dispose();

                            panel3.Refresh();
                            SelectedControl = null;


                            un2();
                            panel3_Click(panel3, e);
                        }


                    }



                }
            }
            catch
            {
                // Exceptions from either panel block end the handler silently.
                ;
            }


        }


        #region Undo Redo code
        /// <summary>
        /// Records an undo snapshot of panel2. The snapshot is a list of Class2 records: the first
        /// describes panel2 itself, and each following one describes a supported child control. The
        /// list is pushed onto undoctrl. Any new snapshot empties redoctrl, so redo is only
        /// available until the next change is recorded. The delete handler calls this once before
        /// and once after removing a control.
        /// </summary>
        public void un()
        {
            // If building the list throws, the catch discards the exception and nothing is pushed.
            // The stacks and the button states stay as they were.
            try
            {
                // Writes comboBox1's selected index into panel2.ZoomfactroX before capture, so the
                // panel record carries it. This changes the live panel, not only the snapshot.
                panel2.ZoomfactroX = comboBox1.SelectedIndex;
                // A new list is made on each call, so every stack entry is its own record set. The
                // panel record comes first, followed by the children in panel2.Controls order.
                List<Class2> undoObj = new List<Class2>();

                // The panel record passes _finalTable in the slot where un2() passes null, so only
                // panel2 snapshots carry that table. Parent.Name is read here, so panel2 must have
                // a parent when this runs.
                undoObj.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage,
_finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment,
panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize,
panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation,
panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, (string)panel2.Text, panel2.Image, panel2.Width,
panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));



                // Only direct children of panel2 are visited. Children of any type not tested
                // below get no record and are absent from the snapshot.
                foreach (System.Windows.Forms.Control ctrl in panel2.Controls)
                {

                    // The five type tests are separate if statements rather than else-if, so every
                    // child is tested against all of them.
                    if (ctrl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 Shape = (ShapeControl2.ShapeControl2)ctrl;
                        // Each captured child has its IndexCount set to comboBox1's selected index
                        // on the live control before its values are read. The stored record and
                        // the control then agree on that index.
                        Shape.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(Shape.TabIndex, Shape.DataSetName2, Shape.IndexCount, Shape.DrawErase, Shape.DrawWidth, Shape.EraseWidth, Shape.DrawColor, Shape.StoreShapes, Shape.SetbgTransparent, Shape.LockControl, Shape.UnLockControl,
                        Shape.CardName, Shape.ShowGrid, Shape.Count, Shape.Image, Shape.Visible, Shape.Name, Shape.GernerateLabel, Shape.Foreground, Shape.BackColors, Shape.ValueofEncode, Shape.ValueofEncoded, Shape.Width2, Shape.Height2, Shape.Rotate, Shape.Aligment, Shape.LabelLocation,
                         Shape.Encoding, Shape.PathImage, Shape.DataSetName, Shape.Datasource, Shape.RotateAngle, Shape.Brightness, Shape.Contrast, Shape.Hue, Shape.GrayScale, Shape.InvertColor, Shape.FlipImageHorizontal, Shape.FlipImageVertical, Shape.Parent.Name, (string)Shape.Text, Shape.BackgroundImage, Shape.Width,
                         Shape.Height, Shape.BackgroundImageLayout, Shape.Location, Shape.Shape, Shape.BorderWidth, Shape.BorderColor, Shape.BackColor, Shape.controlName, Shape.UseGradient, Shape.Fill, Shape.FillColor, Shape.CenterColor, Shape.SurroundColor, Shape.BorderStyle, Shape.Font, Shape.ForeColor));



                    }

                    // CustomControl records use their own Class2 overload: lock flags, fill style,
                    // image, colours, shape, border, gradient, font and position.
                    if (ctrl is CustomControls.CustomControl)
                    {
                        CustomControls.CustomControl Custom = (CustomControls.CustomControl)ctrl;
                        Custom.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(Custom.TabIndex, Custom.IndexCount, Custom.TranspancyOpacity, Custom.LockControl, Custom.UnLockControl, Custom.FillStyleName, Custom.RotateAngle, Custom.SelectImage, Custom.PathImage, Custom.Style, Custom.PenColor,
                        Custom.BackColors, Custom.Count, Custom.SolidColor, Custom.Transparent, Custom.UseBorder, Custom.Parent.Name, Custom.controlName, (string)Custom.Text, Custom.BackgroundImage, Custom.Width,
                       Custom.Height, Custom.BackgroundImageLayout, Custom.Location, Custom.Shape, Custom.BorderWidth, Custom.BorderColor, Custom.BackColor, Custom.UseGradient, Custom.Fill, Custom.FillColor,
                       Custom.CenterColor, Custom.SurroundColor, Custom.BorderStyle, Custom.Font, Custom.ForeColor)); ;

                    }



                    // OrientedTextLabel records keep the outline and shadow settings, gradient,
                    // rotation, shape orientation and direction, alongside the common position and
                    // size.
                    if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel obj1 = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                        obj1.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(obj1.TabIndex, obj1.UseOutLineShadow, obj1.IndexCount, obj1.PenColor, obj1.BackcolorStyle, obj1.HashStyle, obj1.Count, obj1.UseOutLine, obj1.UseShadow, obj1.OutLineSize, obj1.OutLineColor, obj1.TranspancyOpacity, obj1.LockControl,
                            obj1.UnLockControl, obj1.SolidColor, obj1.Transparent, obj1.UseBorder, obj1.XOffset, obj1.YOffset, obj1.ShadowColor, obj1.BorderWidth, obj1.BorderColor, obj1.BorderStyles, obj1.GradientMode,
                            obj1.UseGradient, obj1.GradientColorOne, obj1.GradientColorTwo, obj1.BackColor, obj1.Font, obj1.Parent.Name, obj1.Location, obj1.controlName, (string)obj1.Text, obj1.Width, obj1.Height, obj1.UseTransparent,
                            obj1.RotationAngle, obj1.ShapeOrientation, obj1.ShapeDirection, obj1.ShapeColor, obj1.BorderStyle, obj1.AutoSize));

                    }


                    // LabelTransparent records also keep the data source fields, word shrink and
                    // wrap, and line and text alignment.
                    if (ctrl is LabelTransparent)
                    {
                        LabelTransparent obj = (LabelTransparent)ctrl;

                        obj.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(obj.TabIndex, obj.DataSetName2, obj.IndexCount, obj.Wordsrink, obj.Wordwrap, obj.LineAligment, obj.Aligment, obj.TranspancyOpacity, obj.LockControl, obj.UnLockControl, obj.Name,
                            obj.Datasource, obj.DataSetName, obj.SolidColor, obj.Transparent, obj.UseBorder, obj.XOffset, obj.YOffset, obj.ShadowColor, obj.BorderWidth, obj.BorderColor, obj.BorderStyles, obj.GradientMode,
                            obj.UseGradient, obj.GradientColorOne, obj.GradientColorTwo, obj.BackColor, obj.Font, obj.Parent.Name, obj.Location, obj.controlName, (string)obj.Text, obj.Width, obj.Height, obj.UseTransparent,
                            obj.RotationAngle, obj.TextOrientation, obj.TextDirection, obj.ForeColor, obj.BorderStyle, obj.AutoSize));
                    }


                    // LineControl records are the shortest. They hold the lock flags, line width,
                    // start and end caps, colour, style, direction, parent name, controlName,
                    // location and size.
                    if (ctrl is LineControl)
                    {
                        LineControl obj = (LineControl)ctrl;
                        obj.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(obj.TabIndex, obj.IndexCount, obj.TranspancyOpacity, obj.LockControl, obj.UnLockControl, obj.LineWidth, obj.StatrCap, obj.EndCap, obj.LineColor, obj.lineStyle, obj.lineDirection,
                       obj.Parent.Name, obj.controlName, obj.Location, obj.Height, obj.Width));
                    }
                }
                // Push puts this list on top, so it is the first entry the next undo reaches.
                undoctrl.Push(undoObj);
                // A fresh snapshot drops redo history. For example, undo 2 / redo 1 becomes undo 3
                // / redo 0.
                redoctrl.Clear();
                // Refreshes the undo/redo and edit buttons now that the stack counts have changed.
                undoredoEnabel();

            }
            catch
            {
                ;
            }

            
        }


        /// <summary>
        /// Code To Store Badge Card Control For Undo out
        /// </summary>
        public void un2()
        {
            // Builds the same kind of snapshot as un(), but for panel3, onto undoctrl2 and
            // redoctrl2. A throw anywhere in the body leaves both stacks unchanged.
            try
            {
                // Writes comboBox1's selected index into panel3.ZoomfactroX, changing the live
                // panel before it is captured.
                panel3.ZoomfactroX = comboBox1.SelectedIndex;
                List<Class2> undoObj = new List<Class2>();

                // Passes null where un() passes _finalTable, so panel3 records carry no table.
                // panel3 must have a parent, because Parent.Name is read.
                undoObj.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage, panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage,
            null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment,
            panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize,
            panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation,
            panel3.Encoding, panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal,
            panel3.FlipImageVertical, panel3.Parent.Name, (string)panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth,
            panel3.BorderColor, panel3.BackColor, panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));


                // Only direct children of panel3 with one of the five tested types are recorded.
                // Each type test runs for each child.
                foreach (System.Windows.Forms.Control ctrl in panel3.Controls)
                {

                    if (ctrl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 Shape = (ShapeControl2.ShapeControl2)ctrl;
                        // Stamps the live control's IndexCount before capture, as un() does for
                        // panel2.
                        Shape.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(Shape.TabIndex, Shape.DataSetName2, Shape.IndexCount, Shape.DrawErase, Shape.DrawWidth, Shape.EraseWidth, Shape.DrawColor, Shape.StoreShapes, Shape.SetbgTransparent, Shape.LockControl, Shape.UnLockControl,
                        Shape.CardName, Shape.ShowGrid, Shape.Count, Shape.Image, Shape.Visible, Shape.Name, Shape.GernerateLabel, Shape.Foreground, Shape.BackColors, Shape.ValueofEncode, Shape.ValueofEncoded, Shape.Width2, Shape.Height2, Shape.Rotate, Shape.Aligment, Shape.LabelLocation,
                         Shape.Encoding, Shape.PathImage, Shape.DataSetName, Shape.Datasource, Shape.RotateAngle, Shape.Brightness, Shape.Contrast, Shape.Hue, Shape.GrayScale, Shape.InvertColor, Shape.FlipImageHorizontal, Shape.FlipImageVertical, Shape.Parent.Name, (string)Shape.Text, Shape.BackgroundImage, Shape.Width,
                         Shape.Height, Shape.BackgroundImageLayout, Shape.Location, Shape.Shape, Shape.BorderWidth, Shape.BorderColor, Shape.BackColor, Shape.controlName, Shape.UseGradient, Shape.Fill, Shape.FillColor, Shape.CenterColor, Shape.SurroundColor, Shape.BorderStyle, Shape.Font, Shape.ForeColor));




                    }

                    if (ctrl is CustomControls.CustomControl)
                    {
                        CustomControls.CustomControl Custom = (CustomControls.CustomControl)ctrl;
                        Custom.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(Custom.TabIndex, Custom.IndexCount, Custom.TranspancyOpacity, Custom.LockControl, Custom.UnLockControl, Custom.FillStyleName, Custom.RotateAngle, Custom.SelectImage, Custom.PathImage, Custom.Style, Custom.PenColor,
                        Custom.BackColors, Custom.Count, Custom.SolidColor, Custom.Transparent, Custom.UseBorder, Custom.Parent.Name, Custom.controlName, (string)Custom.Text, Custom.BackgroundImage, Custom.Width,
                       Custom.Height, Custom.BackgroundImageLayout, Custom.Location, Custom.Shape, Custom.BorderWidth, Custom.BorderColor, Custom.BackColor, Custom.UseGradient, Custom.Fill, Custom.FillColor,
                       Custom.CenterColor, Custom.SurroundColor, Custom.BorderStyle, Custom.Font, Custom.ForeColor)); ;

                    }



                    if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel obj1 = (OrientAbleTextControls.OrientedTextLabel)ctrl;

                        obj1.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(obj1.TabIndex, obj1.UseOutLineShadow, obj1.IndexCount, obj1.PenColor, obj1.BackcolorStyle, obj1.HashStyle, obj1.Count, obj1.UseOutLine, obj1.UseShadow, obj1.OutLineSize, obj1.OutLineColor, obj1.TranspancyOpacity, obj1.LockControl,
                            obj1.UnLockControl, obj1.SolidColor, obj1.Transparent, obj1.UseBorder, obj1.XOffset, obj1.YOffset, obj1.ShadowColor, obj1.BorderWidth, obj1.BorderColor, obj1.BorderStyles, obj1.GradientMode,
                            obj1.UseGradient, obj1.GradientColorOne, obj1.GradientColorTwo, obj1.BackColor, obj1.Font, obj1.Parent.Name, obj1.Location, obj1.controlName, (string)obj1.Text, obj1.Width, obj1.Height, obj1.UseTransparent,
                            obj1.RotationAngle, obj1.ShapeOrientation, obj1.ShapeDirection, obj1.ShapeColor, obj1.BorderStyle, obj1.AutoSize));

                    }


                    if (ctrl is LabelTransparent)
                    {
                        LabelTransparent obj = (LabelTransparent)ctrl;

                        obj.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(obj.TabIndex, obj.DataSetName2, obj.IndexCount, obj.Wordsrink, obj.Wordwrap, obj.LineAligment, obj.Aligment, obj.TranspancyOpacity, obj.LockControl, obj.UnLockControl, obj.Name,
                            obj.Datasource, obj.DataSetName, obj.SolidColor, obj.Transparent, obj.UseBorder, obj.XOffset, obj.YOffset, obj.ShadowColor, obj.BorderWidth, obj.BorderColor, obj.BorderStyles, obj.GradientMode,
                            obj.UseGradient, obj.GradientColorOne, obj.GradientColorTwo, obj.BackColor, obj.Font, obj.Parent.Name, obj.Location, obj.controlName, (string)obj.Text, obj.Width, obj.Height, obj.UseTransparent,
                            obj.RotationAngle, obj.TextOrientation, obj.TextDirection, obj.ForeColor, obj.BorderStyle, obj.AutoSize));
                    }


                    if (ctrl is LineControl)
                    {
                        LineControl obj = (LineControl)ctrl;
                        obj.IndexCount = comboBox1.SelectedIndex;
                        undoObj.Add(new Class2(obj.TabIndex, obj.IndexCount, obj.TranspancyOpacity, obj.LockControl, obj.UnLockControl, obj.LineWidth, obj.StatrCap, obj.EndCap, obj.LineColor, obj.lineStyle, obj.lineDirection,
                       obj.Parent.Name, obj.controlName, obj.Location, obj.Height, obj.Width));
                    }
                }
                // The newest panel3 snapshot goes on top of undoctrl2.
                undoctrl2.Push(undoObj);
                // Any new panel3 snapshot empties its redo history.
                redoctrl2.Clear();
                // Updates the buttons for the new undoctrl2 and redoctrl2 counts.
                undoredoEnabel();
            }
            catch { }
        }

        #endregion

        #region Panel Pepar Size Combo box Change Event
        /// <summary>
        /// For PepareSize Change Combox Event
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        #endregion

        #region Main Form Size Change Event
        /// <summary>
        /// For Ruler Zoomout/Zoomin and Ruler Both side Set
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Both helpers run on every resize, in this order. If ZoomOutIN throws,
            // rulerSizeBothside is skipped and the exception is dropped.
            try
            {
                ZoomOutIN();
                rulerSizeBothside();
            }
            catch { ; }
        }
        #endregion

        #region Edit Menu Opening Event

        /// <summary>
        /// Mouse Enter Event For Edit Menu
        /// </summary>
        private void editToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Recomputes the Edit menu item states each time the pointer enters the menu, so they
            // reflect the current stacks and selection rather than what undoredoEnabel last set.
            // panel2 is tested first, so when both panels are visible, panel2's stacks decide.
            try
            {

                if (panel2.Visible == true)
                {
                    tsmicardProperty.Enabled = true;
                    // Undo is enabled only when panel2's undo stack has at least one snapshot.
                    if (undoctrl.Count == 0)
                    {
                        tsmiUndo.Enabled = false;
                    }
                    else
                    {
                        tsmiUndo.Enabled = true;
                    }


                    // Redo is enabled only when redoctrl holds entries. Any new snapshot from un()
                    // empties it.
                    if (redoctrl.Count == 0)
                    {
                        tsmiRedo.Enabled = false;
                    }
                    else
                    {
                        tsmiRedo.Enabled = true;
                    }

                    // Cut, copy and delete need a selected control and at least eight children on
                    // panel2. For example, seven children with a selection still leaves all three
                    // disabled.
                    if (panel2.Controls.Count == 0 || panel2.Controls.Count < 8 || SelectedControl == null)
                    {
                        cutToolStripMenuItem.Enabled = false;
                        copyToolStripMenuItem.Enabled = false;
                        deleteToolStripMenuItem.Enabled = false;
                    }


                    else
                    {
                        cutToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = true;
                    }


                    // copyenable is compared only with 0 and 1. Any other value leaves the paste
                    // item as it was.
                    if (copyenable == 0)
                    {
                        pasteToolStripMenuItem.Enabled = false;
                    }
                    if (copyenable == 1)
                    {
                        pasteToolStripMenuItem.Enabled = true;
                    }
                    // The grid colour/size item is enabled whenever a card panel is visible,
                    // whatever the selection.
                    tsmigridColorSize.Enabled = true;


                }

                else if (panel3.Visible == true)
                {
                    // Applies the same rules to panel3, reading undoctrl2 and redoctrl2 instead.
                    tsmicardProperty.Enabled = true;
                    if (undoctrl2.Count == 0)
                    {
                        tsmiUndo.Enabled = false;
                    }
                    else
                    {
                        tsmiUndo.Enabled = true;
                    }

                    if (redoctrl2.Count == 0)
                    {
                        tsmiRedo.Enabled = false;
                    }
                    else
                    {
                        tsmiRedo.Enabled = true;
                    }

                    // Applies the same eight-child and selection rule, counted on panel3's
                    // children.
                    if (panel3.Controls.Count == 0 || panel3.Controls.Count < 8 || SelectedControl == null)
                    {
                        cutToolStripMenuItem.Enabled = false;
                        copyToolStripMenuItem.Enabled = false;
                        deleteToolStripMenuItem.Enabled = false;
                    }



                    else
                    {
                        cutToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = true;
                    }


                    // Paste follows copyenable just as in the panel2 branch.
                    if (copyenable == 0)
                    {
                        pasteToolStripMenuItem.Enabled = false;
                    }
                    if (copyenable == 1)
                    {
                        pasteToolStripMenuItem.Enabled = true;
                    }
                    tsmigridColorSize.Enabled = true;


                }


                else
                {
                    // With neither panel visible, the card-dependent items are disabled. The undo
                    // and redo items are not changed in this case.
                    tsmicardProperty.Enabled = false;
                    cutToolStripMenuItem.Enabled = false;
                    copyToolStripMenuItem.Enabled = false;
                    pasteToolStripMenuItem.Enabled = false;
                    deleteToolStripMenuItem.Enabled = false;
                    tsmigridColorSize.Enabled = false;
                }


            }

            catch { ; }


        }

        #endregion

        #region Cut,Copy,Paste,Delete Menu Item Operation Method

        /// <summary>
        /// Disables the toolbar buttons and menu items that act on a selected control. Paste
        /// entries are left unchanged. Unlike the methods around it, this method has no try/catch.
        /// </summary>
        private void CutCopyPasteDelete()
        {

            cut.Enabled = false;
            copy.Enabled = false;
            delete.Enabled = false;
            tsmiBringtofront.Enabled = false;
            tsmiSendtoback.Enabled = false;
            cutToolStripMenuItem.Enabled = false;
            copyToolStripMenuItem.Enabled = false;
            deleteToolStripMenuItem.Enabled = false;
        }


        #endregion

        #region Undo,Redo Enable Disable Method
        /// <summary>
        /// For Undo & Redo Image Enable & Disable
        /// </summary>
        public void undoredoEnabel()
        {
            // Aligns the toolbar undo/redo buttons and edit buttons with the visible panel.
            // undo1/redo1 track panel2's stacks and undo2/redo2 track panel3's, and only the
            // visible panel's pair is shown. un() and un2() call this after each push.
            try
            {
                if (panel2.Visible == true)
                {

                    // tsmiDatafromexcel is enabled only in this panel2 branch. The panel3 branch
                    // leaves it as it was.
                    tsmiDatafromexcel.Enabled = true;
                    tsmiRedo.Visible = true;
                    tsmiUndo.Visible = true;
                    undo1.Visible = true;
                    redo1.Visible = true;

                    undo2.Visible = false;
                    redo2.Visible = false;
                    // The menu Undo/Redo items are enabled unconditionally here.
                    // editToolStripMenuItem_MouseEnter narrows them to the stack counts when the
                    // menu is next entered.
                    tsmiRedo.Enabled = true;
                    tsmiUndo.Enabled = true;
                    undo2.Enabled = false;
                    redo2.Enabled = false;
                    // For example, right after un() with undoctrl at 3, undo1 is enabled and redo1
                    // disabled, because un() has just emptied redoctrl.
                    if (undoctrl.Count == 0)
                    {
                        undo1.Enabled = false;
                    }
                    else
                    {
                        undo1.Enabled = true;
                    }


                    if (redoctrl.Count == 0)
                    {
                        redo1.Enabled = false;
                    }
                    else
                    {
                        redo1.Enabled = true;

                    }

                    // Applies the same eight-child and selection rule as the Edit menu, here to
                    // both the toolbar buttons (cut, copy, delete, bring to front, send to back)
                    // and the matching menu items.
                    if (panel2.Controls.Count == 0 || panel2.Controls.Count < 8 || SelectedControl == null)
                    {
                        cut.Enabled = false;
                        copy.Enabled = false;
                        delete.Enabled = false;
                        tsmiBringtofront.Enabled = false;
                        tsmiSendtoback.Enabled = false;
                        cutToolStripMenuItem.Enabled = false;
                        copyToolStripMenuItem.Enabled = false;
                        deleteToolStripMenuItem.Enabled = false;
                    }


                    else
                    {
                        cutToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = true;
                        cut.Enabled = true;
                        copy.Enabled = true;
                        delete.Enabled = true;
                        tsmiBringtofront.Enabled = true;
                        tsmiSendtoback.Enabled = true;
                    }


                    // Both paste entries follow copyenable. Values other than 0 and 1 leave them
                    // unchanged.
                    if (copyenable == 0)
                    {
                        paste.Enabled = false;
                        pasteToolStripMenuItem.Enabled = false;
                    }
                    if (copyenable == 1)
                    {
                        paste.Enabled = true;
                        pasteToolStripMenuItem.Enabled = true;
                    }

                }

                else if (panel3.Visible == true)
                {

                    // The panel3 branch hides undo1/redo1 and shows undo2/redo2. It disables the
                    // hidden pair so they cannot act on the wrong stacks.
                    undo1.Visible = false;
                    redo1.Visible = false;
                    undo2.Visible = true;

                    redo2.Visible = true;
                    tsmiRedo.Enabled = true;
                    tsmiUndo.Enabled = true;
                    undo1.Enabled = false;
                    redo1.Enabled = false;
                    // undo2 and redo2 are enabled here and then corrected from the undoctrl2 and
                    // redoctrl2 counts just below.
                    undo2.Enabled = true;
                    redo2.Enabled = true;


                    // Example: with two panel3 snapshots and none to redo, undo2 ends enabled and
                    // redo2 disabled.
                    if (undoctrl2.Count == 0)
                    {
                        undo2.Enabled = false;
                    }
                    else
                    {
                        undo2.Enabled = true;
                    }

                    if (redoctrl2.Count == 0)
                    {
                        redo2.Enabled = false;
                    }
                    else
                    {
                        redo2.Enabled = true;

                    }

                    // Applies the same eight-child and selection rule to panel3's children, for
                    // toolbar and menu items alike.
                    if (panel3.Controls.Count == 0 || panel3.Controls.Count < 8 || SelectedControl == null)
                    {
                        cut.Enabled = false;
                        copy.Enabled = false;
                        delete.Enabled = false;
                        tsmiBringtofront.Enabled = false;
                        tsmiSendtoback.Enabled = false;
                        cutToolStripMenuItem.Enabled = false;
                        copyToolStripMenuItem.Enabled = false;
                        deleteToolStripMenuItem.Enabled = false;
                    }

                    else
                    {
                        cut.Enabled = true;
                        copy.Enabled = true;
                        delete.Enabled = true;
                        tsmiBringtofront.Enabled = true;
                        tsmiSendtoback.Enabled = true;
                        cutToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = true;
                    }


                    // Paste follows copyenable here as well.
                    if (copyenable == 0)
                    {
                        paste.Enabled = false;
                        pasteToolStripMenuItem.Enabled = false;
                    }
                    if (copyenable == 1)
                    {
                        paste.Enabled = true;
                        pasteToolStripMenuItem.Enabled = true;
                    }




                }

                else
                {
                    // With neither panel visible, only the toolbar edit buttons are disabled. The
                    // menu items, the undo/redo buttons and their visibility keep their previous
                    // state.
                    cut.Enabled = false;
                    copy.Enabled = false;
                    paste.Enabled = false;
                    delete.Enabled = false;
                    tsmiBringtofront.Enabled = false;
                    tsmiSendtoback.Enabled = false;


                }


            }
            catch { ; }
        }


        #endregion
    }
}
