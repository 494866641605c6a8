/*
 * Handles the Open menu command. It clears the current dataset and asks whether unsaved work on
 * either card panel should be kept. If so, it writes both panels and each recognised direct child
 * control to a .bzm file as a binary-serialized List<Class2>, then calls OpenFile to load another
 * document. The intSave field picks the save route: 0 asks for a path with a SaveFileDialog, 1
 * reuses pathSave, and any other value opens at once without asking. Every route that reaches
 * OpenFile then collapses the second pane of splitContainer2Left and sets its width to 284, and
 * panel2 is given the focus last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.IO;
using RalsaLix.Class_Folder;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using BarcodeLib;
using ShapeControl2;
using RalsaLix;
using OrientAbleTextControls;
using RalsaLix.CustomControls;

namespace RalsaLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Click handler for the Open menu item. It returns nothing; its effects are a possibly
        /// written file, a call to OpenFile, changes to the split container and the enabled state
        /// of this menu item.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The outer try wraps the whole sequence, and its empty catch keeps any exception from
            // reaching the WinForms message loop. The focus step at the end sits in its own try,
            // so it runs either way.
            try
            {
                // The dataset is released before the user is asked anything, so it is gone even if
                // the user later cancels the prompt or the save dialog.
                this.disposeDataset();
                // Disabling the item stops this command from being started again through the menu
                // while the prompt, dialog and load are in progress. It is switched back on after
                // the intSave branches.
                this.openToolStripMenuItem.Enabled = false;
                // obj.Remove is called on every route, ahead of the save question, including the
                // routes where the user ends up cancelling.
                this.obj.Remove();
                // With intSave equal to 0 there is no stored path to reuse, so a Yes answer leads
                // to a SaveFileDialog for choosing the target file.
                if (this.intSave == 0)
                {
                    // This inner try catches failures from the prompt, the dialog, file creation,
                    // record building and serialization. Its empty catch lets execution continue
                    // to the re-enable step after the intSave branches.
                    try
                    {
                        // The save question is asked only when at least one of the two card panels
                        // is visible. With both hidden, the else branch opens straight away.
                        if ((this.panel2.Visible == true) || (this.panel3.Visible == true))
                        {
                            // There are three outcomes. Yes saves and then opens. No opens without
                            // saving. Cancel matches neither test below, so nothing is saved or
                            // opened and control moves on to re-enabling the menu item.
                            DialogResult res = MessageBox.Show("Do you want to save changes before opening new document?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (res == DialogResult.Yes)
                            {
                                // A fresh dialog is created on each click. It is disposed after
                                // the OK test whether or not the user confirmed.
                                SaveFileDialog dlg = new SaveFileDialog();
                                // The filter holds one entry: a description, the pipe separator,
                                // then the *.bzm pattern, joined by concatenation.
                                dlg.Filter = "ELTETIX Business Card Maker (Demo)" + "|" + "*" + ".bzm";
                                // If the user dismisses this dialog, no file is written and
                                // OpenFile is not called either, so the Yes route then ends with
                                // nothing opened.
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    string path = dlg.FileName;
                                    // GetExtension returns the final dot-suffix of the chosen
                                    // name. For example, 'card' gives '' and becomes 'card.bzm';
                                    // 'card.BZM' passes the case-insensitive test below and is
                                    // kept as is; 'card.txt' becomes 'card.txt.bzm'.
                                    string extension = System.IO.Path.GetExtension(path);
                                    if (!extension.Equals(".bzm", StringComparison.OrdinalIgnoreCase))
                                    {
                                        path = path + ".bzm";
                                    }
                                    // FileMode.Create empties an existing file of that name or
                                    // creates a new one, and the stream is write-only. Any
                                    // existing content is discarded at this point, before a single
                                    // record has been built.
                                    using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                                    {
                                        // BinaryFormatter writes the whole object graph reachable
                                        // from the list. Every Class2 and whatever its fields
                                        // refer to must be serializable, otherwise Serialize
                                        // throws and control passes to the inner catch.
                                        BinaryFormatter binary = new BinaryFormatter();
                                        // Records are appended in a fixed order: panel2's record,
                                        // panel3's record, panel2's children in collection order,
                                        // then panel3's children.
                                        List<Class2> c2 = new List<Class2>();
                                        // Setting SelectedIndex to 3 requires comboBox1 to hold at
                                        // least four items, otherwise ArgumentOutOfRangeException
                                        // is thrown. When the index actually changes, WinForms
                                        // raises SelectedIndexChanged, so any handler for that
                                        // event runs at this point, before the record is built.
                                        this.comboBox1.SelectedIndex = 3;
                                        // Both zoom factors of panel2 receive the combo index
                                        // itself, 3, not the text of the selected item. panel3's
                                        // zoom factors are left unchanged.
                                        this.panel2.ZoomfactroX = this.comboBox1.SelectedIndex;
                                        this.panel2.ZoomfactroY = this.comboBox1.SelectedIndex;
                                        // ValueofEncode is cleared first so that a path from an
                                        // earlier save does not carry over when no table is
                                        // loaded.
                                        this.panel2.ValueofEncode = "";
                                        // When _finalTable is loaded, the text of txtExcelPath is
                                        // kept on panel2 next to the table, which is passed into
                                        // the first record below.
                                        if (this._finalTable != null)
                                        {
                                            this.panel2.ValueofEncode = this.txtExcelPath.Text;
                                        }
                                        // Thirteen text boxes are packed into one string, in fixed
                                        // order from name to image, with twelve tildes between
                                        // them. For example, name 'Ann', title 'CEO' and every
                                        // other box empty gives 'Ann~CEO~~~~~~~~~~~'.
                                        string value = "";
                                        value = value + this.txtname.Text + "~";
                                        value = value + this.txttitle.Text + "~";
                                        value = value + this.txtcompanyname.Text + "~";
                                        value = value + this.txtcompanySlagon.Text + "~";
                                        value = value + this.txtCountry.Text + "~";
                                        value = value + this.txtEmail.Text + "~";
                                        value = value + this.txtFax.Text + "~";
                                        value = value + this.txtPhone.Text + "~";
                                        value = value + this.txtState.Text + "~";
                                        value = value + this.txtZip.Text + "~";
                                        value = value + this.txtAddress1.Text + "~";
                                        value = value + this.txtWebsite.Text + "~";
                                        // The last field is appended without a tilde, so the
                                        // packed string has no trailing separator.
                                        value = value + this.txtImage.Text;
                                        // The packed text is saved inside panel2's record through
                                        // its ValueofEncoded property, which the constructor call
                                        // below reads.
                                        this.panel2.ValueofEncoded = value;
                                        // panel2's record passes _finalTable as its tenth
                                        // argument; no other record built in this method is given
                                        // the table. Parent.Name is read here and for every child
                                        // below, so each saved control must have a parent or a
                                        // NullReferenceException sends control to the inner catch.
                                        c2.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage, _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));
                                        // This uses the same constructor as panel2's record, but
                                        // the table slot is null. panel3 keeps whatever
                                        // ValueofEncode, ValueofEncoded and zoom factors it
                                        // already had, because only panel2's were refreshed above.
                                        c2.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage, panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                                        // Only the direct children of panel2 are visited. Controls
                                        // placed inside those children are not enumerated and get
                                        // no record of their own.
                                        foreach (System.Windows.Forms.Control c3 in panel2.Controls)
                                        {
                                            // The five type tests are separate if statements, not
                                            // else-if. A control that matches more than one of
                                            // them produces one record per match, and a control of
                                            // any other type produces none.
                                            if (c3 is ShapeControl2.ShapeControl2)
                                            {
                                                ShapeControl2.ShapeControl2 sc3 = (ShapeControl2.ShapeControl2)c3;
                                                // Each child record stores Parent.Name, here the
                                                // name of panel2, so the record carries the panel it
                                                // was placed on together with its location and size.
                                                c2.Add(new Class2(sc3.TabIndex, sc3.DataSetName2, sc3.IndexCount, sc3.DrawErase, sc3.DrawWidth, sc3.EraseWidth, sc3.DrawColor, sc3.StoreShapes, sc3.SetbgTransparent, sc3.LockControl, sc3.UnLockControl, sc3.CardName, sc3.ShowGrid, sc3.Count, sc3.Image, sc3.Visible, sc3.Name, sc3.GernerateLabel, sc3.Foreground, sc3.BackColors, sc3.ValueofEncode, sc3.ValueofEncoded, sc3.Width2, sc3.Height2, sc3.Rotate, sc3.Aligment, sc3.LabelLocation, sc3.Encoding, sc3.PathImage, sc3.DataSetName, sc3.Datasource, sc3.RotateAngle, sc3.Brightness, sc3.Contrast, sc3.Hue, sc3.GrayScale, sc3.InvertColor, sc3.FlipImageHorizontal, sc3.FlipImageVertical, sc3.Parent.Name, sc3.Text, sc3.BackgroundImage, sc3.Width, sc3.Height, sc3.BackgroundImageLayout, sc3.Location, sc3.Shape, sc3.BorderWidth, sc3.BorderColor, sc3.BackColor, sc3.controlName, sc3.UseGradient, sc3.Fill, sc3.FillColor, sc3.CenterColor, sc3.SurroundColor, sc3.BorderStyle, sc3.Font, sc3.ForeColor));
                                            }
                                            // Custom controls go through a different Class2
                                            // overload, chosen by the argument list. It saves
                                            // fill, border, gradient, image and transparency
                                            // values but no dataset or image-adjustment values.
                                            if (c3 is CustomControl)
                                            {
                                                CustomControl cc = (CustomControl)c3;
                                                c2.Add(new Class2(cc.TabIndex, cc.IndexCount, cc.TranspancyOpacity, cc.LockControl, cc.UnLockControl, cc.FillStyleName, cc.RotateAngle, cc.SelectImage, cc.PathImage, cc.Style, cc.PenColor, cc.BackColors, cc.Count, cc.SolidColor, cc.Transparent, cc.UseBorder, cc.Parent.Name, cc.controlName, cc.Text, cc.BackgroundImage, cc.Width, cc.Height, cc.BackgroundImageLayout, cc.Location, cc.Shape, cc.BorderWidth, cc.BorderColor, cc.BackColor, cc.UseGradient, cc.Fill, cc.FillColor, cc.CenterColor, cc.SurroundColor, cc.BorderStyle, cc.Font, cc.ForeColor));
                                            }
                                            // Rotated-text labels save outline, shadow, hatch and
                                            // gradient settings, RotationAngle, ShapeOrientation
                                            // and ShapeDirection. No ForeColor is passed for them,
                                            // unlike the transparent labels below.
                                            if (c3 is OrientedTextLabel)
                                            {
                                                OrientedTextLabel orientedtxt = (OrientedTextLabel)c3;
                                                c2.Add(new Class2(orientedtxt.TabIndex, orientedtxt.UseOutLineShadow, orientedtxt.IndexCount, orientedtxt.PenColor, orientedtxt.BackcolorStyle, orientedtxt.HashStyle, orientedtxt.Count, orientedtxt.UseOutLine, orientedtxt.UseShadow, orientedtxt.OutLineSize, orientedtxt.OutLineColor, orientedtxt.TranspancyOpacity, orientedtxt.LockControl, orientedtxt.UnLockControl, orientedtxt.SolidColor, orientedtxt.Transparent, orientedtxt.UseBorder, orientedtxt.XOffset, orientedtxt.YOffset, orientedtxt.ShadowColor, orientedtxt.BorderWidth, orientedtxt.BorderColor, orientedtxt.BorderStyles, orientedtxt.GradientMode, orientedtxt.UseGradient, orientedtxt.GradientColorOne, orientedtxt.GradientColorTwo, orientedtxt.BackColor, orientedtxt.Font, orientedtxt.Parent.Name, orientedtxt.Location, orientedtxt.controlName, orientedtxt.Text, orientedtxt.Width, orientedtxt.Height, orientedtxt.UseTransparent, orientedtxt.RotationAngle, orientedtxt.ShapeOrientation, orientedtxt.ShapeDirection, orientedtxt.ShapeColor, orientedtxt.BorderStyle, orientedtxt.AutoSize));
                                            }
                                            // Transparent labels also save their binding values
                                            // (Name, Datasource, DataSetName, DataSetName2), along
                                            // with word-wrap, shrink and both alignment settings
                                            // and TextOrientation and TextDirection.
                                            if (c3 is LabelTransparent)
                                            {
                                                LabelTransparent ocnb = (LabelTransparent)c3;
                                                c2.Add(new Class2(ocnb.TabIndex, ocnb.DataSetName2, ocnb.IndexCount, ocnb.Wordsrink, ocnb.Wordwrap, ocnb.LineAligment, ocnb.Aligment, ocnb.TranspancyOpacity, ocnb.LockControl, ocnb.UnLockControl, ocnb.Name, ocnb.Datasource, ocnb.DataSetName, ocnb.SolidColor, ocnb.Transparent, ocnb.UseBorder, ocnb.XOffset, ocnb.YOffset, ocnb.ShadowColor, ocnb.BorderWidth, ocnb.BorderColor, ocnb.BorderStyles, ocnb.GradientMode, ocnb.UseGradient, ocnb.GradientColorOne, ocnb.GradientColorTwo, ocnb.BackColor, ocnb.Font, ocnb.Parent.Name, ocnb.Location, ocnb.controlName, ocnb.Text, ocnb.Width, ocnb.Height, ocnb.UseTransparent, ocnb.RotationAngle, ocnb.TextOrientation, ocnb.TextDirection, ocnb.ForeColor, ocnb.BorderStyle, ocnb.AutoSize));
                                            }
                                            // Lines save only lock state, opacity, pen settings
                                            // (width, both caps, colour, style, direction) and
                                            // placement. This overload takes Height before Width,
                                            // the reverse of the other overloads.
                                            if (c3 is LineControl)
                                            {
                                                LineControl lc = (LineControl)c3;
                                                c2.Add(new Class2(lc.TabIndex, lc.IndexCount, lc.TranspancyOpacity, lc.LockControl, lc.UnLockControl, lc.LineWidth, lc.StatrCap, lc.EndCap, lc.LineColor, lc.lineStyle, lc.lineDirection, lc.Parent.Name, lc.controlName, lc.Location, lc.Height, lc.Width));
                                            }
                                        }
                                        // The same five tests run over panel3's direct children,
                                        // so all of panel3's child records come after all of
                                        // panel2's in the list.
                                        foreach (System.Windows.Forms.Control c3 in panel3.Controls)
                                        {
                                            if (c3 is ShapeControl2.ShapeControl2)
                                            {
                                                ShapeControl2.ShapeControl2 sc3 = (ShapeControl2.ShapeControl2)c3;
                                                // Parent.Name here is panel3's name, which is stored
                                                // with the record just as panel2's name was for the
                                                // first loop.
                                                c2.Add(new Class2(sc3.TabIndex, sc3.DataSetName2, sc3.IndexCount, sc3.DrawErase, sc3.DrawWidth, sc3.EraseWidth, sc3.DrawColor, sc3.StoreShapes, sc3.SetbgTransparent, sc3.LockControl, sc3.UnLockControl, sc3.CardName, sc3.ShowGrid, sc3.Count, sc3.Image, sc3.Visible, sc3.Name, sc3.GernerateLabel, sc3.Foreground, sc3.BackColors, sc3.ValueofEncode, sc3.ValueofEncoded, sc3.Width2, sc3.Height2, sc3.Rotate, sc3.Aligment, sc3.LabelLocation, sc3.Encoding, sc3.PathImage, sc3.DataSetName, sc3.Datasource, sc3.RotateAngle, sc3.Brightness, sc3.Contrast, sc3.Hue, sc3.GrayScale, sc3.InvertColor, sc3.FlipImageHorizontal, sc3.FlipImageVertical, sc3.Parent.Name, sc3.Text, sc3.BackgroundImage, sc3.Width, sc3.Height, sc3.BackgroundImageLayout, sc3.Location, sc3.Shape, sc3.BorderWidth, sc3.BorderColor, sc3.BackColor, sc3.controlName, sc3.UseGradient, sc3.Fill, sc3.FillColor, sc3.CenterColor, sc3.SurroundColor, sc3.BorderStyle, sc3.Font, sc3.ForeColor));
                                            }
                                            if (c3 is CustomControl)
                                            {
                                                CustomControl cc = (CustomControl)c3;
                                                // This matches the custom-control record from the
                                                // panel2 loop; only the parent name differs.
                                                c2.Add(new Class2(cc.TabIndex, cc.IndexCount, cc.TranspancyOpacity, cc.LockControl, cc.UnLockControl, cc.FillStyleName, cc.RotateAngle, cc.SelectImage, cc.PathImage, cc.Style, cc.PenColor, cc.BackColors, cc.Count, cc.SolidColor, cc.Transparent, cc.UseBorder, cc.Parent.Name, cc.controlName, cc.Text, cc.BackgroundImage, cc.Width, cc.Height, cc.BackgroundImageLayout, cc.Location, cc.Shape, cc.BorderWidth, cc.BorderColor, cc.BackColor, cc.UseGradient, cc.Fill, cc.FillColor, cc.CenterColor, cc.SurroundColor, cc.BorderStyle, cc.Font, cc.ForeColor));
                                            }
                                            if (c3 is OrientedTextLabel)
                                            {
                                                OrientedTextLabel orientedtxt = (OrientedTextLabel)c3;
                                                // This matches the rotated-text record from the
                                                // panel2 loop; only the parent name differs.
                                                c2.Add(new Class2(orientedtxt.TabIndex, orientedtxt.UseOutLineShadow, orientedtxt.IndexCount, orientedtxt.PenColor, orientedtxt.BackcolorStyle, orientedtxt.HashStyle, orientedtxt.Count, orientedtxt.UseOutLine, orientedtxt.UseShadow, orientedtxt.OutLineSize, orientedtxt.OutLineColor, orientedtxt.TranspancyOpacity, orientedtxt.LockControl, orientedtxt.UnLockControl, orientedtxt.SolidColor, orientedtxt.Transparent, orientedtxt.UseBorder, orientedtxt.XOffset, orientedtxt.YOffset, orientedtxt.ShadowColor, orientedtxt.BorderWidth, orientedtxt.BorderColor, orientedtxt.BorderStyles, orientedtxt.GradientMode, orientedtxt.UseGradient, orientedtxt.GradientColorOne, orientedtxt.GradientColorTwo, orientedtxt.BackColor, orientedtxt.Font, orientedtxt.Parent.Name, orientedtxt.Location, orientedtxt.controlName, orientedtxt.Text, orientedtxt.Width, orientedtxt.Height, orientedtxt.UseTransparent, orientedtxt.RotationAngle, orientedtxt.ShapeOrientation, orientedtxt.ShapeDirection, orientedtxt.ShapeColor, orientedtxt.BorderStyle, orientedtxt.AutoSize));
                                            }
                                            if (c3 is LabelTransparent)
                                            {
                                                LabelTransparent ocnb = (LabelTransparent)c3;
                                                // This matches the transparent-label record from the
                                                // panel2 loop; only the parent name differs.
                                                c2.Add(new Class2(ocnb.TabIndex, ocnb.DataSetName2, ocnb.IndexCount, ocnb.Wordsrink, ocnb.Wordwrap, ocnb.LineAligment, ocnb.Aligment, ocnb.TranspancyOpacity, ocnb.LockControl, ocnb.UnLockControl, ocnb.Name, ocnb.Datasource, ocnb.DataSetName, ocnb.SolidColor, ocnb.Transparent, ocnb.UseBorder, ocnb.XOffset, ocnb.YOffset, ocnb.ShadowColor, ocnb.BorderWidth, ocnb.BorderColor, ocnb.BorderStyles, ocnb.GradientMode, ocnb.UseGradient, ocnb.GradientColorOne, ocnb.GradientColorTwo, ocnb.BackColor, ocnb.Font, ocnb.Parent.Name, ocnb.Location, ocnb.controlName, ocnb.Text, ocnb.Width, ocnb.Height, ocnb.UseTransparent, ocnb.RotationAngle, ocnb.TextOrientation, ocnb.TextDirection, ocnb.ForeColor, ocnb.BorderStyle, ocnb.AutoSize));
                                            }
                                            if (c3 is LineControl)
                                            {
                                                LineControl lc = (LineControl)c3;
                                                // As in the panel2 loop, Height comes before Width
                                                // in this call.
                                                c2.Add(new Class2(lc.TabIndex, lc.IndexCount, lc.TranspancyOpacity, lc.LockControl, lc.UnLockControl, lc.LineWidth, lc.StatrCap, lc.EndCap, lc.LineColor, lc.lineStyle, lc.lineDirection, lc.Parent.Name, lc.controlName, lc.Location, lc.Height, lc.Width));
                                            }
                                        }
                                        // The whole list is written in one call. If anything above
                                        // threw, this is never reached, and the file that
                                        // FileMode.Create already emptied stays as it was left.
                                        binary.Serialize(fs, c2);
                                        // Close and Dispose are called explicitly inside the using
                                        // block. The using statement disposes the stream again on
                                        // exit, and disposing a FileStream a second time has no
                                        // effect.
                                        fs.Close();
                                        fs.Dispose();
                                        // This forces a full garbage collection right after the
                                        // file stream has been released and before the dataset is
                                        // cleared again.
                                        GC.Collect();
                                        // disposeDataset runs a second time here, after the save
                                        // and before OpenFile loads the next document.
                                        this.disposeDataset();
                                        // On this route OpenFile runs only after a completed save.
                                        // A dismissed save dialog skips it.
                                        this.OpenFile();
                                        // The same two layout steps follow OpenFile on every route
                                        // that opens: the second pane of splitContainer2Left
                                        // collapses and the container width becomes 284.
                                        this.splitContainer2Left.Panel2Collapsed = true;
                                        this.splitContainer2Left.Width = 284;
                                    }
                                }
                                // Reached whether the dialog returned OK or not, unless an
                                // exception has already jumped to the inner catch.
                                dlg.Dispose();
                            }
                            // No opens straight away and writes nothing, so unsaved changes on
                            // either panel are dropped.
                            if (res == DialogResult.No)
                            {
                                this.OpenFile();
                                this.splitContainer2Left.Panel2Collapsed = true;
                                this.splitContainer2Left.Width = 284;
                            }
                        }
                        else
                        {
                            // Neither panel is visible, so there is nothing to offer for saving
                            // and the document is opened without a prompt.
                            this.OpenFile();
                            this.splitContainer2Left.Panel2Collapsed = true;
                            this.splitContainer2Left.Width = 284;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (this.intSave == 1)
                {
                    // With intSave equal to 1 the document already has a path in pathSave, so a
                    // Yes answer overwrites that file without showing any dialog.
                    try
                    {
                        // This is the same visibility test as on the intSave 0 route; with both
                        // panels hidden the else branch opens immediately.
                        if ((this.panel2.Visible == true) || (this.panel3.Visible == true))
                        {
                            // Same prompt as the other route. Cancel again matches neither test,
                            // so nothing is saved or opened.
                            DialogResult res = MessageBox.Show("Do you want to save changes before opening new document?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (res == DialogResult.Yes)
                            {
                                // pathSave is used as stored, with no extension check. A null path
                                // makes the FileStream constructor throw ArgumentNullException and
                                // an empty one ArgumentException, and either goes to the inner
                                // catch.
                                string path = this.pathSave;
                                // Create mode empties the existing file at pathSave before any
                                // record is built.
                                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                                {
                                    BinaryFormatter binary = new BinaryFormatter();
                                    List<Class2> c2 = new List<Class2>();
                                    // From here to the Serialize call the steps match the dialog
                                    // route one for one. Any change to the saved format or record
                                    // order must be made in both places.
                                    this.comboBox1.SelectedIndex = 3;
                                    this.panel2.ZoomfactroX = this.comboBox1.SelectedIndex;
                                    this.panel2.ZoomfactroY = this.comboBox1.SelectedIndex;
                                    this.panel2.ValueofEncode = "";
                                    // As on the other route, the path text is kept only while a
                                    // table is loaded; otherwise ValueofEncode stays empty.
                                    if (this._finalTable != null)
                                    {
                                        this.panel2.ValueofEncode = this.txtExcelPath.Text;
                                    }
                                    // Same thirteen-field, tilde-joined packing as the dialog
                                    // route, in the same order.
                                    string value = "";
                                    value = value + this.txtname.Text + "~";
                                    value = value + this.txttitle.Text + "~";
                                    value = value + this.txtcompanyname.Text + "~";
                                    value = value + this.txtcompanySlagon.Text + "~";
                                    value = value + this.txtCountry.Text + "~";
                                    value = value + this.txtEmail.Text + "~";
                                    value = value + this.txtFax.Text + "~";
                                    value = value + this.txtPhone.Text + "~";
                                    value = value + this.txtState.Text + "~";
                                    value = value + this.txtZip.Text + "~";
                                    value = value + this.txtAddress1.Text + "~";
                                    value = value + this.txtWebsite.Text + "~";
                                    value = value + this.txtImage.Text;
                                    this.panel2.ValueofEncoded = value;
                                    // panel2's record again carries _finalTable, and panel3's
                                    // record below passes null in that slot.
                                    c2.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage, _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));
                                    c2.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage, panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                                    // panel2's direct children are saved first, using the same
                                    // five independent type tests as the other route.
                                    foreach (System.Windows.Forms.Control c3 in panel2.Controls)
                                    {
                                        if (c3 is ShapeControl2.ShapeControl2)
                                        {
                                            ShapeControl2.ShapeControl2 sc3 = (ShapeControl2.ShapeControl2)c3;
                                            c2.Add(new Class2(sc3.TabIndex, sc3.DataSetName2, sc3.IndexCount, sc3.DrawErase, sc3.DrawWidth, sc3.EraseWidth, sc3.DrawColor, sc3.StoreShapes, sc3.SetbgTransparent, sc3.LockControl, sc3.UnLockControl, sc3.CardName, sc3.ShowGrid, sc3.Count, sc3.Image, sc3.Visible, sc3.Name, sc3.GernerateLabel, sc3.Foreground, sc3.BackColors, sc3.ValueofEncode, sc3.ValueofEncoded, sc3.Width2, sc3.Height2, sc3.Rotate, sc3.Aligment, sc3.LabelLocation, sc3.Encoding, sc3.PathImage, sc3.DataSetName, sc3.Datasource, sc3.RotateAngle, sc3.Brightness, sc3.Contrast, sc3.Hue, sc3.GrayScale, sc3.InvertColor, sc3.FlipImageHorizontal, sc3.FlipImageVertical, sc3.Parent.Name, sc3.Text, sc3.BackgroundImage, sc3.Width, sc3.Height, sc3.BackgroundImageLayout, sc3.Location, sc3.Shape, sc3.BorderWidth, sc3.BorderColor, sc3.BackColor, sc3.controlName, sc3.UseGradient, sc3.Fill, sc3.FillColor, sc3.CenterColor, sc3.SurroundColor, sc3.BorderStyle, sc3.Font, sc3.ForeColor));
                                        }
                                        if (c3 is CustomControl)
                                        {
                                            CustomControl cc = (CustomControl)c3;
                                            c2.Add(new Class2(cc.TabIndex, cc.IndexCount, cc.TranspancyOpacity, cc.LockControl, cc.UnLockControl, cc.FillStyleName, cc.RotateAngle, cc.SelectImage, cc.PathImage, cc.Style, cc.PenColor, cc.BackColors, cc.Count, cc.SolidColor, cc.Transparent, cc.UseBorder, cc.Parent.Name, cc.controlName, cc.Text, cc.BackgroundImage, cc.Width, cc.Height, cc.BackgroundImageLayout, cc.Location, cc.Shape, cc.BorderWidth, cc.BorderColor, cc.BackColor, cc.UseGradient, cc.Fill, cc.FillColor, cc.CenterColor, cc.SurroundColor, cc.BorderStyle, cc.Font, cc.ForeColor));
                                        }
                                        if (c3 is OrientedTextLabel)
                                        {
                                            OrientedTextLabel orientedtxt = (OrientedTextLabel)c3;
                                            c2.Add(new Class2(orientedtxt.TabIndex, orientedtxt.UseOutLineShadow, orientedtxt.IndexCount, orientedtxt.PenColor, orientedtxt.BackcolorStyle, orientedtxt.HashStyle, orientedtxt.Count, orientedtxt.UseOutLine, orientedtxt.UseShadow, orientedtxt.OutLineSize, orientedtxt.OutLineColor, orientedtxt.TranspancyOpacity, orientedtxt.LockControl, orientedtxt.UnLockControl, orientedtxt.SolidColor, orientedtxt.Transparent, orientedtxt.UseBorder, orientedtxt.XOffset, orientedtxt.YOffset, orientedtxt.ShadowColor, orientedtxt.BorderWidth, orientedtxt.BorderColor, orientedtxt.BorderStyles, orientedtxt.GradientMode, orientedtxt.UseGradient, orientedtxt.GradientColorOne, orientedtxt.GradientColorTwo, orientedtxt.BackColor, orientedtxt.Font, orientedtxt.Parent.Name, orientedtxt.Location, orientedtxt.controlName, orientedtxt.Text, orientedtxt.Width, orientedtxt.Height, orientedtxt.UseTransparent, orientedtxt.RotationAngle, orientedtxt.ShapeOrientation, orientedtxt.ShapeDirection, orientedtxt.ShapeColor, orientedtxt.BorderStyle, orientedtxt.AutoSize));
                                        }
                                        if (c3 is LabelTransparent)
                                        {
                                            LabelTransparent ocnb = (LabelTransparent)c3;
                                            c2.Add(new Class2(ocnb.TabIndex, ocnb.DataSetName2, ocnb.IndexCount, ocnb.Wordsrink, ocnb.Wordwrap, ocnb.LineAligment, ocnb.Aligment, ocnb.TranspancyOpacity, ocnb.LockControl, ocnb.UnLockControl, ocnb.Name, ocnb.Datasource, ocnb.DataSetName, ocnb.SolidColor, ocnb.Transparent, ocnb.UseBorder, ocnb.XOffset, ocnb.YOffset, ocnb.ShadowColor, ocnb.BorderWidth, ocnb.BorderColor, ocnb.BorderStyles, ocnb.GradientMode, ocnb.UseGradient, ocnb.GradientColorOne, ocnb.GradientColorTwo, ocnb.BackColor, ocnb.Font, ocnb.Parent.Name, ocnb.Location, ocnb.controlName, ocnb.Text, ocnb.Width, ocnb.Height, ocnb.UseTransparent, ocnb.RotationAngle, ocnb.TextOrientation, ocnb.TextDirection, ocnb.ForeColor, ocnb.BorderStyle, ocnb.AutoSize));
                                        }
                                        if (c3 is LineControl)
                                        {
                                            LineControl lc = (LineControl)c3;
                                            c2.Add(new Class2(lc.TabIndex, lc.IndexCount, lc.TranspancyOpacity, lc.LockControl, lc.UnLockControl, lc.LineWidth, lc.StatrCap, lc.EndCap, lc.LineColor, lc.lineStyle, lc.lineDirection, lc.Parent.Name, lc.controlName, lc.Location, lc.Height, lc.Width));
                                        }
                                    }
                                    // panel3's direct children follow, keeping the record order
                                    // panel2, panel3, panel2 children, panel3 children.
                                    foreach (System.Windows.Forms.Control c3 in panel3.Controls)
                                    {
                                        if (c3 is ShapeControl2.ShapeControl2)
                                        {
                                            ShapeControl2.ShapeControl2 sc3 = (ShapeControl2.ShapeControl2)c3;
                                            c2.Add(new Class2(sc3.TabIndex, sc3.DataSetName2, sc3.IndexCount, sc3.DrawErase, sc3.DrawWidth, sc3.EraseWidth, sc3.DrawColor, sc3.StoreShapes, sc3.SetbgTransparent, sc3.LockControl, sc3.UnLockControl, sc3.CardName, sc3.ShowGrid, sc3.Count, sc3.Image, sc3.Visible, sc3.Name, sc3.GernerateLabel, sc3.Foreground, sc3.BackColors, sc3.ValueofEncode, sc3.ValueofEncoded, sc3.Width2, sc3.Height2, sc3.Rotate, sc3.Aligment, sc3.LabelLocation, sc3.Encoding, sc3.PathImage, sc3.DataSetName, sc3.Datasource, sc3.RotateAngle, sc3.Brightness, sc3.Contrast, sc3.Hue, sc3.GrayScale, sc3.InvertColor, sc3.FlipImageHorizontal, sc3.FlipImageVertical, sc3.Parent.Name, sc3.Text, sc3.BackgroundImage, sc3.Width, sc3.Height, sc3.BackgroundImageLayout, sc3.Location, sc3.Shape, sc3.BorderWidth, sc3.BorderColor, sc3.BackColor, sc3.controlName, sc3.UseGradient, sc3.Fill, sc3.FillColor, sc3.CenterColor, sc3.SurroundColor, sc3.BorderStyle, sc3.Font, sc3.ForeColor));
                                        }
                                        if (c3 is CustomControl)
                                        {
                                            CustomControl cc = (CustomControl)c3;
                                            c2.Add(new Class2(cc.TabIndex, cc.IndexCount, cc.TranspancyOpacity, cc.LockControl, cc.UnLockControl, cc.FillStyleName, cc.RotateAngle, cc.SelectImage, cc.PathImage, cc.Style, cc.PenColor, cc.BackColors, cc.Count, cc.SolidColor, cc.Transparent, cc.UseBorder, cc.Parent.Name, cc.controlName, cc.Text, cc.BackgroundImage, cc.Width, cc.Height, cc.BackgroundImageLayout, cc.Location, cc.Shape, cc.BorderWidth, cc.BorderColor, cc.BackColor, cc.UseGradient, cc.Fill, cc.FillColor, cc.CenterColor, cc.SurroundColor, cc.BorderStyle, cc.Font, cc.ForeColor));
                                        }
                                        if (c3 is OrientedTextLabel)
                                        {
                                            OrientedTextLabel orientedtxt = (OrientedTextLabel)c3;
                                            c2.Add(new Class2(orientedtxt.TabIndex, orientedtxt.UseOutLineShadow, orientedtxt.IndexCount, orientedtxt.PenColor, orientedtxt.BackcolorStyle, orientedtxt.HashStyle, orientedtxt.Count, orientedtxt.UseOutLine, orientedtxt.UseShadow, orientedtxt.OutLineSize, orientedtxt.OutLineColor, orientedtxt.TranspancyOpacity, orientedtxt.LockControl, orientedtxt.UnLockControl, orientedtxt.SolidColor, orientedtxt.Transparent, orientedtxt.UseBorder, orientedtxt.XOffset, orientedtxt.YOffset, orientedtxt.ShadowColor, orientedtxt.BorderWidth, orientedtxt.BorderColor, orientedtxt.BorderStyles, orientedtxt.GradientMode, orientedtxt.UseGradient, orientedtxt.GradientColorOne, orientedtxt.GradientColorTwo, orientedtxt.BackColor, orientedtxt.Font, orientedtxt.Parent.Name, orientedtxt.Location, orientedtxt.controlName, orientedtxt.Text, orientedtxt.Width, orientedtxt.Height, orientedtxt.UseTransparent, orientedtxt.RotationAngle, orientedtxt.ShapeOrientation, orientedtxt.ShapeDirection, orientedtxt.ShapeColor, orientedtxt.BorderStyle, orientedtxt.AutoSize));
                                        }
                                        if (c3 is LabelTransparent)
                                        {
                                            LabelTransparent ocnb = (LabelTransparent)c3;
                                            c2.Add(new Class2(ocnb.TabIndex, ocnb.DataSetName2, ocnb.IndexCount, ocnb.Wordsrink, ocnb.Wordwrap, ocnb.LineAligment, ocnb.Aligment, ocnb.TranspancyOpacity, ocnb.LockControl, ocnb.UnLockControl, ocnb.Name, ocnb.Datasource, ocnb.DataSetName, ocnb.SolidColor, ocnb.Transparent, ocnb.UseBorder, ocnb.XOffset, ocnb.YOffset, ocnb.ShadowColor, ocnb.BorderWidth, ocnb.BorderColor, ocnb.BorderStyles, ocnb.GradientMode, ocnb.UseGradient, ocnb.GradientColorOne, ocnb.GradientColorTwo, ocnb.BackColor, ocnb.Font, ocnb.Parent.Name, ocnb.Location, ocnb.controlName, ocnb.Text, ocnb.Width, ocnb.Height, ocnb.UseTransparent, ocnb.RotationAngle, ocnb.TextOrientation, ocnb.TextDirection, ocnb.ForeColor, ocnb.BorderStyle, ocnb.AutoSize));
                                        }
                                        if (c3 is LineControl)
                                        {
                                            LineControl lc = (LineControl)c3;
                                            c2.Add(new Class2(lc.TabIndex, lc.IndexCount, lc.TranspancyOpacity, lc.LockControl, lc.UnLockControl, lc.LineWidth, lc.StatrCap, lc.EndCap, lc.LineColor, lc.lineStyle, lc.lineDirection, lc.Parent.Name, lc.controlName, lc.Location, lc.Height, lc.Width));
                                        }
                                    }
                                    // One Serialize call writes the list to pathSave. On failure
                                    // the inner catch takes over, and OpenFile and the layout
                                    // steps below are skipped.
                                    binary.Serialize(fs, c2);
                                    fs.Close();
                                    fs.Dispose();
                                    GC.Collect();
                                    // The dataset is cleared again after saving and before the
                                    // next document is loaded, matching the dialog route.
                                    this.disposeDataset();
                                    this.OpenFile();
                                    this.splitContainer2Left.Panel2Collapsed = true;
                                    this.splitContainer2Left.Width = 284;
                                }
                            }
                            // No opens without writing to pathSave, so the file on disk keeps its
                            // previous contents.
                            if (res == DialogResult.No)
                            {
                                this.OpenFile();
                                this.splitContainer2Left.Panel2Collapsed = true;
                                this.splitContainer2Left.Width = 284;
                            }
                        }
                        else
                        {
                            // Neither panel is visible, so the document opens directly without a
                            // prompt.
                            this.OpenFile();
                            this.splitContainer2Left.Panel2Collapsed = true;
                            this.splitContainer2Left.Width = 284;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Any intSave other than 0 or 1 opens immediately, with no visibility test and
                    // no save prompt.
                    this.OpenFile();
                    this.splitContainer2Left.Panel2Collapsed = true;
                    this.splitContainer2Left.Width = 284;
                }
                // This runs after every intSave branch, including when an inner catch absorbed a
                // failure or the user chose Cancel or dismissed the save dialog.
                this.openToolStripMenuItem.Enabled = true;
            }
            catch
            {
            }
            // A separate try so that focusing panel2 is attempted even when the outer block
            // failed. A failure to focus is ignored.
            try
            {
                this.panel2.Focus();
            }
            catch
            {
            }
        }
    }
}
