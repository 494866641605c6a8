/*
 * Saves the current card design to a .bzm file the user picks. The Save As handler first sets
 * comboBox1 to index 3 and copies that index into panel2's zoom factors. It packs the contact text
 * boxes into a tilde-separated string on panel2. It then captures each supported control on panel2
 * and panel3 as a Class2 record, appends one record for each panel, and writes the list with
 * BinaryFormatter. It updates the shared fields pathSave, indexCount and intSave, and reads
 * _finalTable. Afterwards, or on any exception, it puts the combo box selection back.
 */
using RalsaLix.Class_Folder;
using RalsaLix.CustomControls;
using ShapeControl;
using ShapeControl2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Click handler for Save As. Everything runs inside one try block, so any failure, from
        /// the dialog to serialization, ends in the error message below.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Taken before the try so the catch block can put the selection back if an exception
            // occurs after the selection is forced to index 3 further down.
            int previousIndex = comboBox1.SelectedIndex;
            try
            {
                // disposeDataset is called here, again right after serializing, and once more
                // after the success message.
                disposeDataset();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The filter offers one pattern, so the dialog lists only .bzm files. Typing
                // another extension is still possible, which is why the extension is checked again
                // below.
                saveFileDialog.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
                // On Cancel nothing is written, pathSave and intSave keep their values, and
                // control goes straight to disposing the dialog.
                DialogResult dialogResult = saveFileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    string fileName = saveFileDialog.FileName;
                    // Path.GetExtension returns an empty string for a name with no extension, so
                    // Equals below is never called on null.
                    string extension = Path.GetExtension(fileName);
                    // The comparison ignores case. For example, "card" becomes "card.bzm",
                    // "card.BZM" is kept as is, and "card.txt" becomes "card.txt.bzm".
                    if (!extension.Equals(".bzm", StringComparison.OrdinalIgnoreCase))
                    {
                        fileName = fileName + ".bzm";
                    }
                    // pathSave is updated before the file is opened, so it already holds the new
                    // path if writing fails later.
                    pathSave = fileName;
                    // FileMode.Create replaces any existing file of that name with an empty one.
                    // If serialization then throws, the file is left with whatever was written
                    // before the exception. The using block disposes the stream on both paths.
                    using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        // One list gathers every record, and it is serialized as a single object
                        // graph at the end.
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        List<Class2> list = new List<Class2>();
                        // The current selection goes into the shared field indexCount and is
                        // restored from it after the write. At this point it holds the same value
                        // as previousIndex.
                        indexCount = comboBox1.SelectedIndex;
                        // The selection is forced to index 3 while the design is captured. The
                        // panel records therefore carry that state, not whatever the user was
                        // viewing.
                        comboBox1.SelectedIndex = 3;
                        // The zoom factors get the index number itself, 3, not the text of the
                        // selected item. Both axes get the same value.
                        this.panel2.ZoomfactroX = comboBox1.SelectedIndex;
                        this.panel2.ZoomfactroY = comboBox1.SelectedIndex;
                        // Cleared first so a path from an earlier save does not carry over. It is
                        // filled with the Excel path text only when a table has been loaded into
                        // _finalTable.
                        panel2.ValueofEncode = "";

                        if (_finalTable != null)
                        {
                            panel2.ValueofEncode = txtExcelPath.Text;
                        }

                        // Builds a positional record of the card text fields in a fixed order:
                        // name, title, company, slogan, country, email, fax, phone, state, zip,
                        // address, website, image. Thirteen values are joined by twelve tildes. An
                        // empty box still adds its separator, so with only the name "Ann" filled
                        // the string starts "Ann~~".
                        string controldetail = "";
                        controldetail = controldetail + txtname.Text + "~";
                        controldetail = controldetail + txttitle.Text + "~";
                        controldetail = controldetail + txtcompanyname.Text + "~";
                        controldetail = controldetail + txtcompanySlagon.Text + "~";
                        controldetail = controldetail + txtCountry.Text + "~";
                        controldetail = controldetail + txtEmail.Text + "~";
                        controldetail = controldetail + txtFax.Text + "~";
                        controldetail = controldetail + txtPhone.Text + "~";
                        controldetail = controldetail + txtState.Text + "~";
                        controldetail = controldetail + txtZip.Text + "~";
                        controldetail = controldetail + txtAddress1.Text + "~";
                        controldetail = controldetail + txtWebsite.Text + "~";
                        // The image path is the last field, so it is appended with no trailing
                        // tilde.
                        controldetail += txtImage.Text;

                        // Stored on panel2 so it is captured as panel2's ValueofEncoded when the
                        // panel's own record is built after the loops.
                        panel2.ValueofEncoded = controldetail;
                        // Visits only the direct children of panel2. Controls nested inside
                        // another child are not reached, and child types not tested below are
                        // skipped. The checks are separate ifs, not else-if, so a control matching
                        // two of the types would be added twice.
                        foreach (Control control in panel2.Controls)
                        {
                            // Each record type uses its own Class2 constructor overload. The
                            // arguments must stay in the exact order and types of the matching
                            // overload, or a different overload, or none, will be picked.
                            if (control is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 shapeControl = (ShapeControl2.ShapeControl2)control;
                                // Parent.Name is stored in every record, which lets each saved
                                // control say which panel it came from.
                                list.Add(new Class2(shapeControl.TabIndex, shapeControl.DataSetName2, shapeControl.IndexCount, shapeControl.DrawErase, shapeControl.DrawWidth, shapeControl.EraseWidth, shapeControl.DrawColor, shapeControl.StoreShapes, shapeControl.SetbgTransparent, shapeControl.LockControl, shapeControl.UnLockControl, shapeControl.CardName, shapeControl.ShowGrid, shapeControl.Count, shapeControl.Image, shapeControl.Visible, shapeControl.Name, shapeControl.GernerateLabel, shapeControl.Foreground, shapeControl.BackColors, shapeControl.ValueofEncode, shapeControl.ValueofEncoded, shapeControl.Width2, shapeControl.Height2, shapeControl.Rotate, shapeControl.Aligment, shapeControl.LabelLocation, shapeControl.Encoding, shapeControl.PathImage, shapeControl.DataSetName, shapeControl.Datasource, shapeControl.RotateAngle, shapeControl.Brightness, shapeControl.Contrast, shapeControl.Hue, shapeControl.GrayScale, shapeControl.InvertColor, shapeControl.FlipImageHorizontal, shapeControl.FlipImageVertical, shapeControl.Parent.Name, shapeControl.Text, shapeControl.BackgroundImage, shapeControl.Width, shapeControl.Height, shapeControl.BackgroundImageLayout, shapeControl.Location, shapeControl.Shape, shapeControl.BorderWidth, shapeControl.BorderColor, shapeControl.BackColor, shapeControl.controlName, shapeControl.UseGradient, shapeControl.Fill, shapeControl.FillColor, shapeControl.CenterColor, shapeControl.SurroundColor, shapeControl.BorderStyle, shapeControl.Font, shapeControl.ForeColor));
                            }

                            // CustomControl records leave out the data-binding and
                            // image-adjustment properties that ShapeControl2 records carry, and
                            // add fill style, opacity and pen settings.
                            if (control is CustomControl)
                            {
                                CustomControl customControl = (CustomControl)control;
                                list.Add(new Class2(customControl.TabIndex, customControl.IndexCount, customControl.TranspancyOpacity, customControl.LockControl, customControl.UnLockControl, customControl.FillStyleName, customControl.RotateAngle, customControl.SelectImage, customControl.PathImage, customControl.Style, customControl.PenColor, customControl.BackColors, customControl.Count, customControl.SolidColor, customControl.Transparent, customControl.UseBorder, customControl.Parent.Name, customControl.controlName, customControl.Text, customControl.BackgroundImage, customControl.Width, customControl.Height, customControl.BackgroundImageLayout, customControl.Location, customControl.Shape, customControl.BorderWidth, customControl.BorderColor, customControl.BackColor, customControl.UseGradient, customControl.Fill, customControl.FillColor, customControl.CenterColor, customControl.SurroundColor, customControl.BorderStyle, customControl.Font, customControl.ForeColor));
                            }

                            // Oriented text labels store outline, shadow, gradient and rotation
                            // settings along with the text, font and size.
                            if (control is OrientAbleTextControls.OrientedTextLabel)
                            {
                                OrientAbleTextControls.OrientedTextLabel orientedTextLabel = (OrientAbleTextControls.OrientedTextLabel)control;
                                list.Add(new Class2(orientedTextLabel.TabIndex, orientedTextLabel.UseOutLineShadow, orientedTextLabel.IndexCount, orientedTextLabel.PenColor, orientedTextLabel.BackcolorStyle, orientedTextLabel.HashStyle, orientedTextLabel.Count, orientedTextLabel.UseOutLine, orientedTextLabel.UseShadow, orientedTextLabel.OutLineSize, orientedTextLabel.OutLineColor, orientedTextLabel.TranspancyOpacity, orientedTextLabel.LockControl, orientedTextLabel.UnLockControl, orientedTextLabel.SolidColor, orientedTextLabel.Transparent, orientedTextLabel.UseBorder, orientedTextLabel.XOffset, orientedTextLabel.YOffset, orientedTextLabel.ShadowColor, orientedTextLabel.BorderWidth, orientedTextLabel.BorderColor, orientedTextLabel.BorderStyles, orientedTextLabel.GradientMode, orientedTextLabel.UseGradient, orientedTextLabel.GradientColorOne, orientedTextLabel.GradientColorTwo, orientedTextLabel.BackColor, orientedTextLabel.Font, orientedTextLabel.Parent.Name, orientedTextLabel.Location, orientedTextLabel.controlName, orientedTextLabel.Text, orientedTextLabel.Width, orientedTextLabel.Height, orientedTextLabel.UseTransparent, orientedTextLabel.RotationAngle, orientedTextLabel.ShapeOrientation, orientedTextLabel.ShapeDirection, orientedTextLabel.ShapeColor, orientedTextLabel.BorderStyle, orientedTextLabel.AutoSize));
                            }

                            // LabelTransparent records include the data source and dataset names,
                            // as well as wrap, shrink and alignment settings for the text.
                            if (control is LabelTransparent)
                            {
                                LabelTransparent labelTransparent = (LabelTransparent)control;
                                list.Add(new Class2(labelTransparent.TabIndex, labelTransparent.DataSetName2, labelTransparent.IndexCount, labelTransparent.Wordsrink, labelTransparent.Wordwrap, labelTransparent.LineAligment, labelTransparent.Aligment, labelTransparent.TranspancyOpacity, labelTransparent.LockControl, labelTransparent.UnLockControl, labelTransparent.Name, labelTransparent.Datasource, labelTransparent.DataSetName, labelTransparent.SolidColor, labelTransparent.Transparent, labelTransparent.UseBorder, labelTransparent.XOffset, labelTransparent.YOffset, labelTransparent.ShadowColor, labelTransparent.BorderWidth, labelTransparent.BorderColor, labelTransparent.BorderStyles, labelTransparent.GradientMode, labelTransparent.UseGradient, labelTransparent.GradientColorOne, labelTransparent.GradientColorTwo, labelTransparent.BackColor, labelTransparent.Font, labelTransparent.Parent.Name, labelTransparent.Location, labelTransparent.controlName, labelTransparent.Text, labelTransparent.Width, labelTransparent.Height, labelTransparent.UseTransparent, labelTransparent.RotationAngle, labelTransparent.TextOrientation, labelTransparent.TextDirection, labelTransparent.ForeColor, labelTransparent.BorderStyle, labelTransparent.AutoSize));
                            }

                            // LineControl records are the smallest overload: line width, caps,
                            // colour, style, direction, position and size, with no text or font.
                            if (control is LineControl)
                            {
                                LineControl lineControl = (LineControl)control;
                                list.Add(new Class2(lineControl.TabIndex, lineControl.IndexCount, lineControl.TranspancyOpacity, lineControl.LockControl, lineControl.UnLockControl, lineControl.LineWidth, lineControl.StatrCap, lineControl.EndCap, lineControl.LineColor, lineControl.lineStyle, lineControl.lineDirection, lineControl.Parent.Name, lineControl.controlName, lineControl.Location, lineControl.Height, lineControl.Width));
                            }
                        }

                        // The same type checks and overloads are repeated for panel3. In the list,
                        // panel2's controls come first, then panel3's controls, then the panel2
                        // record, then the panel3 record.
                        foreach (Control control3 in panel3.Controls)
                        {
                            // Same ShapeControl2 overload as the panel2 loop. Parent.Name is what
                            // tells these records apart from panel2's.
                            if (control3 is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 shapeControl2 = (ShapeControl2.ShapeControl2)control3;
                                list.Add(new Class2(shapeControl2.TabIndex, shapeControl2.DataSetName2, shapeControl2.IndexCount, shapeControl2.DrawErase, shapeControl2.DrawWidth, shapeControl2.EraseWidth, shapeControl2.DrawColor, shapeControl2.StoreShapes, shapeControl2.SetbgTransparent, shapeControl2.LockControl, shapeControl2.UnLockControl, shapeControl2.CardName, shapeControl2.ShowGrid, shapeControl2.Count, shapeControl2.Image, shapeControl2.Visible, shapeControl2.Name, shapeControl2.GernerateLabel, shapeControl2.Foreground, shapeControl2.BackColors, shapeControl2.ValueofEncode, shapeControl2.ValueofEncoded, shapeControl2.Width2, shapeControl2.Height2, shapeControl2.Rotate, shapeControl2.Aligment, shapeControl2.LabelLocation, shapeControl2.Encoding, shapeControl2.PathImage, shapeControl2.DataSetName, shapeControl2.Datasource, shapeControl2.RotateAngle, shapeControl2.Brightness, shapeControl2.Contrast, shapeControl2.Hue, shapeControl2.GrayScale, shapeControl2.InvertColor, shapeControl2.FlipImageHorizontal, shapeControl2.FlipImageVertical, shapeControl2.Parent.Name, shapeControl2.Text, shapeControl2.BackgroundImage, shapeControl2.Width, shapeControl2.Height, shapeControl2.BackgroundImageLayout, shapeControl2.Location, shapeControl2.Shape, shapeControl2.BorderWidth, shapeControl2.BorderColor, shapeControl2.BackColor, shapeControl2.controlName, shapeControl2.UseGradient, shapeControl2.Fill, shapeControl2.FillColor, shapeControl2.CenterColor, shapeControl2.SurroundColor, shapeControl2.BorderStyle, shapeControl2.Font, shapeControl2.ForeColor));
                            }

                            // Same CustomControl overload as for panel2, so the two argument lists
                            // must be kept identical.
                            if (control3 is CustomControl)
                            {
                                CustomControl customControl2 = (CustomControl)control3;
                                list.Add(new Class2(customControl2.TabIndex, customControl2.IndexCount, customControl2.TranspancyOpacity, customControl2.LockControl, customControl2.UnLockControl, customControl2.FillStyleName, customControl2.RotateAngle, customControl2.SelectImage, customControl2.PathImage, customControl2.Style, customControl2.PenColor, customControl2.BackColors, customControl2.Count, customControl2.SolidColor, customControl2.Transparent, customControl2.UseBorder, customControl2.Parent.Name, customControl2.controlName, customControl2.Text, customControl2.BackgroundImage, customControl2.Width, customControl2.Height, customControl2.BackgroundImageLayout, customControl2.Location, customControl2.Shape, customControl2.BorderWidth, customControl2.BorderColor, customControl2.BackColor, customControl2.UseGradient, customControl2.Fill, customControl2.FillColor, customControl2.CenterColor, customControl2.SurroundColor, customControl2.BorderStyle, customControl2.Font, customControl2.ForeColor));
                            }

                            // Same OrientedTextLabel overload as for panel2.
                            if (control3 is OrientAbleTextControls.OrientedTextLabel)
                            {
                                OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = (OrientAbleTextControls.OrientedTextLabel)control3;
                                list.Add(new Class2(orientedTextLabel2.TabIndex, orientedTextLabel2.UseOutLineShadow, orientedTextLabel2.IndexCount, orientedTextLabel2.PenColor, orientedTextLabel2.BackcolorStyle, orientedTextLabel2.HashStyle, orientedTextLabel2.Count, orientedTextLabel2.UseOutLine, orientedTextLabel2.UseShadow, orientedTextLabel2.OutLineSize, orientedTextLabel2.OutLineColor, orientedTextLabel2.TranspancyOpacity, orientedTextLabel2.LockControl, orientedTextLabel2.UnLockControl, orientedTextLabel2.SolidColor, orientedTextLabel2.Transparent, orientedTextLabel2.UseBorder, orientedTextLabel2.XOffset, orientedTextLabel2.YOffset, orientedTextLabel2.ShadowColor, orientedTextLabel2.BorderWidth, orientedTextLabel2.BorderColor, orientedTextLabel2.BorderStyles, orientedTextLabel2.GradientMode, orientedTextLabel2.UseGradient, orientedTextLabel2.GradientColorOne, orientedTextLabel2.GradientColorTwo, orientedTextLabel2.BackColor, orientedTextLabel2.Font, orientedTextLabel2.Parent.Name, orientedTextLabel2.Location, orientedTextLabel2.controlName, orientedTextLabel2.Text, orientedTextLabel2.Width, orientedTextLabel2.Height, orientedTextLabel2.UseTransparent, orientedTextLabel2.RotationAngle, orientedTextLabel2.ShapeOrientation, orientedTextLabel2.ShapeDirection, orientedTextLabel2.ShapeColor, orientedTextLabel2.BorderStyle, orientedTextLabel2.AutoSize));
                            }

                            // Same LabelTransparent overload as for panel2.
                            if (control3 is LabelTransparent)
                            {
                                LabelTransparent labelTransparent2 = (LabelTransparent)control3;
                                list.Add(new Class2(labelTransparent2.TabIndex, labelTransparent2.DataSetName2, labelTransparent2.IndexCount, labelTransparent2.Wordsrink, labelTransparent2.Wordwrap, labelTransparent2.LineAligment, labelTransparent2.Aligment, labelTransparent2.TranspancyOpacity, labelTransparent2.LockControl, labelTransparent2.UnLockControl, labelTransparent2.Name, labelTransparent2.Datasource, labelTransparent2.DataSetName, labelTransparent2.SolidColor, labelTransparent2.Transparent, labelTransparent2.UseBorder, labelTransparent2.XOffset, labelTransparent2.YOffset, labelTransparent2.ShadowColor, labelTransparent2.BorderWidth, labelTransparent2.BorderColor, labelTransparent2.BorderStyles, labelTransparent2.GradientMode, labelTransparent2.UseGradient, labelTransparent2.GradientColorOne, labelTransparent2.GradientColorTwo, labelTransparent2.BackColor, labelTransparent2.Font, labelTransparent2.Parent.Name, labelTransparent2.Location, labelTransparent2.controlName, labelTransparent2.Text, labelTransparent2.Width, labelTransparent2.Height, labelTransparent2.UseTransparent, labelTransparent2.RotationAngle, labelTransparent2.TextOrientation, labelTransparent2.TextDirection, labelTransparent2.ForeColor, labelTransparent2.BorderStyle, labelTransparent2.AutoSize));
                            }

                            // Same LineControl overload as for panel2.
                            if (control3 is LineControl)
                            {
                                LineControl lineControl2 = (LineControl)control3;
                                list.Add(new Class2(lineControl2.TabIndex, lineControl2.IndexCount, lineControl2.TranspancyOpacity, lineControl2.LockControl, lineControl2.UnLockControl, lineControl2.LineWidth, lineControl2.StatrCap, lineControl2.EndCap, lineControl2.LineColor, lineControl2.lineStyle, lineControl2.lineDirection, lineControl2.Parent.Name, lineControl2.controlName, lineControl2.Location, lineControl2.Height, lineControl2.Width));
                            }
                        }
                        // The record for panel2 itself. It carries the loaded DataTable
                        // _finalTable, the forced zoom factors and the ValueofEncode and
                        // ValueofEncoded strings set above. Because it is added after every
                        // control record, it comes second to last in the list.
                        list.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage, _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));
                        // The panel record overload is reused for panel3. The null is cast to
                        // DataTable so the compiler can choose this overload when the argument is
                        // null; panel3 never carries a table.
                        list.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage, panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, (DataTable)null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                        // The entire list, including images, fonts and the DataTable, is written
                        // in one call. BinaryFormatter throws a SerializationException if any
                        // object it reaches is not serializable, and that exception lands in the
                        // catch block.
                        binaryFormatter.Serialize(fileStream, list);
                        // The stream is closed here, before the success message, so the file is
                        // fully written and released by then. The using block's own dispose runs
                        // afterwards.
                        fileStream.Close();
                        fileStream.Dispose();
                        // Forces a full garbage collection right after the large list has been
                        // written.
                        GC.Collect();
                        disposeDataset();
                        // Restores the selection saved in indexCount. Only the selection is put
                        // back; the zoom factors set from index 3 are left as they are.
                        comboBox1.SelectedIndex = indexCount;
                        // intSave is set only after Serialize has returned without an exception.
                        this.intSave = 1;
                    }
                    // Shown after the using block has ended, so the file is already released when
                    // the user sees the message.
                    MessageBox.Show("Design Log has saved successfully.", "ELTETIX Business Card Maker (Demo)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Third call to disposeDataset on the success path.
                    disposeDataset();
                }
                // Reached whether or not the user confirmed the dialog. It is skipped only when an
                // exception jumps to the catch block.
                saveFileDialog.Dispose();
            }
            catch (Exception ex)
            {
                // Restores the selection taken before the try. This covers failures that happen
                // after the selection was forced to 3 but before the normal restore.
                comboBox1.SelectedIndex = previousIndex;
                // The error message adds the exception's own message text under a fixed first
                // line, so the user sees why the save failed.
                MessageBox.Show("Design Log could not be saved.\n" + ex.Message, "ELTETIX Business Card Maker (Demo)", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
