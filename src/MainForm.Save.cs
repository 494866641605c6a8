/*
 * Writes the current card design to a .bzm file when the save menu item is clicked. The first save
 * asks for a path through a dialog and keeps it in pathSave, then sets intSave to 1 so later saves
 * overwrite that file without asking. Before each write, comboBox1 is moved to index 3. The code
 * then walks the child controls of panel2 and then panel3, turns each recognised control into a
 * Class2 record, and adds one record for each panel, with the contact text boxes packed into
 * panel2's record. The list is written with BinaryFormatter, after which the combo selection is
 * put back, the undo counts are noted and a confirmation is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.OleDb;
using BarcodeLib;
using System.Drawing.Imaging;
using System.Runtime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Printing;
using RalsaLix.Class_Folder;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Branches on intSave. 0 means no target path is known yet. 1 means pathSave already holds
        /// one. Any other value writes nothing, so disposeDataset is the only effect of the click.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Captured before anything else runs, so the catch block can restore the user's choice
            // even when the failure comes after the combo was forced to index 3 and before
            // indexCount could put it back.
            int previousIndex = comboBox1.SelectedIndex;
            try
            {
                // Runs at the start of every click, including one where the dialog is then
                // cancelled and nothing is saved.
                disposeDataset();

                if (intSave == 0)
                {
                    string path;
                    SaveFileDialog savefile = new SaveFileDialog();
                    // The filter only limits which files the dialog lists. The user can still type
                    // a name with any other extension, which the next lines handle.
                    savefile.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
                    if (savefile.ShowDialog() == DialogResult.OK)
                    {
                        path = savefile.FileName;
                        string fileExtension = System.IO.Path.GetExtension(path);
                        // The comparison ignores case. For example, "card" becomes "card.bzm",
                        // "card.BZM" is kept as typed, and "card.txt" becomes "card.txt.bzm".
                        if (!fileExtension.Equals(".bzm", StringComparison.OrdinalIgnoreCase))
                            path += ".bzm";

                        // pathSave is set as soon as a name is chosen, before anything is written.
                        // If the write then fails, intSave stays 0, so the next click asks for a
                        // path again.
                        pathSave = path;
                        // FileMode.Create empties an existing file at this path as soon as the
                        // stream opens, before any data has been collected.
                        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            // Entries are added in a fixed order: the recognised children of
                            // panel2, then those of panel3, then one record for panel2 and one for
                            // panel3. The two panel records are therefore always the last two
                            // entries.
                            List<Class2> data = new List<Class2>();




                            // indexCount keeps the user's selection so it can be restored after
                            // the write. The catch block uses previousIndex instead, because it
                            // may run before this line is reached.
                            indexCount = comboBox1.SelectedIndex;
                            // Forcing index 3 before any control is read means every size,
                            // location and zoom value recorded below is taken with the combo at
                            // that one setting, whatever the user had chosen. Changing
                            // SelectedIndex raises the combo's change event, so any handler
                            // attached to it runs before the controls are read.
                            comboBox1.SelectedIndex = 3;


                            // Only direct children of panel2 are visited. The type checks are
                            // separate if statements, not else-if, so a control that is an
                            // instance of more than one listed type adds one record per match. A
                            // control of none of these types is not written to the file.
                            foreach (Control ctrl in panel2.Controls)
                            {
                                if (ctrl is ShapeControl2.ShapeControl2)
                                {
                                    ShapeControl2.ShapeControl2 bb = new ShapeControl2.ShapeControl2();
                                    bb = (ShapeControl2.ShapeControl2)ctrl;
                                    // Each control type uses its own Class2 constructor overload,
                                    // chosen by the number and types of the arguments, so the
                                    // order here must match that overload exactly. Parent.Name
                                    // records which panel the control came from; in this loop it
                                    // is always panel2's name. Image and BackgroundImage go into
                                    // the record, so pictures are stored inside the file.
                                    data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.DrawErase, bb.DrawWidth, bb.EraseWidth, bb.DrawColor, bb.StoreShapes, bb.SetbgTransparent, bb.LockControl, bb.UnLockControl, bb.CardName, bb.ShowGrid, bb.Count, bb.Image, bb.Visible, bb.Name, bb.GernerateLabel, bb.Foreground, bb.BackColors, bb.ValueofEncode, bb.ValueofEncoded, bb.Width2, bb.Height2, bb.Rotate, bb.Aligment, bb.LabelLocation, bb.Encoding, bb.PathImage, bb.DataSetName, bb.Datasource, bb.RotateAngle, bb.Brightness, bb.Contrast, bb.Hue, bb.GrayScale, bb.InvertColor, bb.FlipImageHorizontal, bb.FlipImageVertical, bb.Parent.Name, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.controlName, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                                }
                                if (ctrl is CustomControls.CustomControl)
                                {
                                    CustomControls.CustomControl bb = new CustomControls.CustomControl();
                                    bb =  (CustomControls.CustomControl)ctrl;
                                    // CustomControl records its fill style, selected image and
                                    // image path, plus the shape, border and gradient settings it
                                    // shares with ShapeControl2.
                                    data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.FillStyleName, bb.RotateAngle, bb.SelectImage, bb.PathImage, bb.Style, bb.PenColor, bb.BackColors, bb.Count, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.Parent.Name, bb.controlName, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                                }
                                if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    OrientAbleTextControls.OrientedTextLabel bb = new OrientAbleTextControls.OrientedTextLabel();
                                    bb = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                    // Oriented labels carry outline, shadow, gradient, rotation
                                    // and AutoSize settings, but no data-source fields.
                                    data.Add(new Class2(bb.TabIndex, bb.UseOutLineShadow, bb.IndexCount, bb.PenColor, bb.BackcolorStyle, bb.HashStyle, bb.Count, bb.UseOutLine, bb.UseShadow, bb.OutLineSize, bb.OutLineColor, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.ShapeOrientation, bb.ShapeDirection, bb.ShapeColor, bb.BorderStyle, bb.AutoSize));
                                }

                                if (ctrl is LabelTransparent)
                                {
                                    LabelTransparent bb = new LabelTransparent();
                                    bb = (LabelTransparent)ctrl;
                                    // Unlike the oriented label, LabelTransparent records
                                    // Datasource, DataSetName and DataSetName2, along with its
                                    // Wordsrink, Wordwrap and alignment settings.
                                    data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.Wordsrink, bb.Wordwrap, bb.LineAligment, bb.Aligment, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.Name, bb.Datasource, bb.DataSetName, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.TextOrientation, bb.TextDirection, bb.ForeColor, bb.BorderStyle, bb.AutoSize));
                                }
                                if (ctrl is LineControl)
                                {
                                    LineControl bb = new LineControl();
                                    bb = (LineControl)ctrl;
                                    // Lines keep only their geometry, pen, cap, direction and lock
                                    // settings. No text, font or fill is recorded.
                                    data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.LineWidth, bb.StatrCap, bb.EndCap, bb.LineColor, bb.lineStyle, bb.lineDirection, bb.Parent.Name, bb.controlName, bb.Location, bb.Height, bb.Width));
                                }

                            }
                            // The same five checks run for panel3's children. Their Parent.Name is
                            // panel3's name, which is what tells the two sets apart inside the
                            // single flat list.
                            foreach (Control ctrl in panel3.Controls)
                            {
                                if (ctrl is ShapeControl2.ShapeControl2)
                                {
                                    ShapeControl2.ShapeControl2 bb = new ShapeControl2.ShapeControl2();
                                    bb = (ShapeControl2.ShapeControl2)ctrl;
                                    data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.DrawErase, bb.DrawWidth, bb.EraseWidth, bb.DrawColor, bb.StoreShapes, bb.SetbgTransparent, bb.LockControl, bb.UnLockControl, bb.CardName, bb.ShowGrid, bb.Count, bb.Image, bb.Visible, bb.Name, bb.GernerateLabel, bb.Foreground, bb.BackColors, bb.ValueofEncode, bb.ValueofEncoded, bb.Width2, bb.Height2, bb.Rotate, bb.Aligment, bb.LabelLocation, bb.Encoding, bb.PathImage, bb.DataSetName, bb.Datasource, bb.RotateAngle, bb.Brightness, bb.Contrast, bb.Hue, bb.GrayScale, bb.InvertColor, bb.FlipImageHorizontal, bb.FlipImageVertical, bb.Parent.Name, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.controlName, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                                }
                                if (ctrl is CustomControls.CustomControl)
                                {
                                    CustomControls.CustomControl bb = new CustomControls.CustomControl();
                                    bb = (CustomControls.CustomControl)ctrl;
                                    data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.FillStyleName, bb.RotateAngle, bb.SelectImage, bb.PathImage, bb.Style, bb.PenColor, bb.BackColors, bb.Count, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.Parent.Name, bb.controlName, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                                }
                                if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    OrientAbleTextControls.OrientedTextLabel bb = new OrientAbleTextControls.OrientedTextLabel();
                                    bb = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                    data.Add(new Class2(bb.TabIndex, bb.UseOutLineShadow, bb.IndexCount, bb.PenColor, bb.BackcolorStyle, bb.HashStyle, bb.Count, bb.UseOutLine, bb.UseShadow, bb.OutLineSize, bb.OutLineColor, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.ShapeOrientation, bb.ShapeDirection, bb.ShapeColor, bb.BorderStyle, bb.AutoSize));
                                }

                                if (ctrl is LabelTransparent)
                                {
                                    LabelTransparent bb = new LabelTransparent();
                                    bb = (LabelTransparent)ctrl;
                                    data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.Wordsrink, bb.Wordwrap, bb.LineAligment, bb.Aligment, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.Name, bb.Datasource, bb.DataSetName, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.TextOrientation, bb.TextDirection, bb.ForeColor, bb.BorderStyle, bb.AutoSize));
                                }
                                if (ctrl is LineControl)
                                {
                                    LineControl bb = new LineControl();
                                    bb = (LineControl)ctrl;
                                    data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.LineWidth, bb.StatrCap, bb.EndCap, bb.LineColor, bb.lineStyle, bb.lineDirection, bb.Parent.Name, bb.controlName, bb.Location, bb.Height, bb.Width));
                                }

                            }

                            // Both zoom factors take the combo's current index, which here is the
                            // 3 set above unless a handler changed it, not the user's own choice.
                            // Only panel2 gets this update; panel3's zoom values are saved as they
                            // already are.
                            panel2.ZoomfactroX = comboBox1.SelectedIndex;
                            panel2.ZoomfactroY = comboBox1.SelectedIndex;

                            // Cleared first, so a path left over from an earlier save is not
                            // written when no table is loaded now.
                            panel2.ValueofEncode = "";

                            // When a table is loaded, its source path from txtExcelPath goes into
                            // panel2's ValueofEncode, and the table itself is stored in panel2's
                            // record below.
                            if (_finalTable != null)
                            {
                                panel2.ValueofEncode = txtExcelPath.Text;
                            }

                            // Thirteen boxes are joined with '~', giving twelve separators and no
                            // trailing one. With only name "Ann" and title "CEO" filled in, the
                            // result is "Ann~CEO~~~~~~~~~~~". A '~' typed inside a box adds an
                            // extra separator, which shifts the later fields.
                            String Valueofclass2 = "";
                            Valueofclass2 += txtname.Text + '~';
                            Valueofclass2 += txttitle.Text + '~';
                            Valueofclass2 += txtcompanyname.Text + '~';
                            Valueofclass2 += txtcompanySlagon.Text + '~';
                            Valueofclass2 += txtCountry.Text + '~';
                            Valueofclass2 += txtEmail.Text + '~';
                            Valueofclass2 += txtFax.Text + '~';
                            Valueofclass2 += txtPhone.Text + '~';
                            Valueofclass2 += txtState.Text + '~';
                            Valueofclass2 += txtZip.Text + '~';
                            Valueofclass2 += txtAddress1.Text + '~';
                            Valueofclass2 += txtWebsite.Text + '~';
                            Valueofclass2 += txtImage.Text;

                            // Stored on panel2, so it is written as part of panel2's record.
                            // panel3's ValueofEncoded is saved unchanged. The values set on panel2
                            // here stay on the panel after the save; only the combo selection is
                            // restored.
                            panel2.ValueofEncoded = Valueofclass2;

                            // This is the only record that receives _finalTable. Some properties,
                            // such as BackColors, PathImage and Image, are passed at two positions
                            // each to fill this overload's parameter list.
                            data.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage, _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));

                            // panel3 passes null in the table position, so a loaded table is
                            // stored once, with panel2.
                            data.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage, panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor, panel3.BorderStyle,panel3.Font, panel3.ForeColor));
                            // BinaryFormatter writes the whole object graph reachable from the
                            // list, including images, fonts and the DataTable. If any member
                            // cannot be serialized it throws here. The file, already emptied by
                            // FileMode.Create, is then left incomplete, and control goes to the
                            // catch block with intSave unchanged.
                            bf.Serialize(fs, data);
                            fs.Close();
                            fs.Dispose();
                            GC.Collect();
                            // Reached only after a successful write; a failure above skips it.
                            obj.HideHandles();
                        }

                        // The selection is restored only after the using block ends, so the file
                        // is already closed when the combo returns to the user's setting.
                        comboBox1.SelectedIndex = indexCount;
                        MessageBox.Show("Design Log has saved successfully.", "ELTETIX Business Card Maker (Demo)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        disposeDataset();
                        // From now on, clicks take the intSave == 1 branch and overwrite pathSave
                        // without showing the dialog.
                        intSave = 1;
                        // Records the sizes of undoctrl and undoctrl2 as they stand at the moment
                        // of this save.
                        countSave1 = undoctrl.Count;
                        countSave2 = undoctrl2.Count;
                    }
                    // Reached after either OK or Cancel. A cancelled dialog writes nothing and
                    // leaves intSave at 0, pathSave unchanged and the combo untouched.
                    savefile.Dispose();
                }
                else if (intSave == 1)
                {
                    string path;
                    // pathSave is not checked here. If it is null or empty, the FileStream
                    // constructor throws, and the catch block shows that message.
                    path = pathSave;
                    // FileMode.Create recreates the file if it was deleted since the last save,
                    // and replaces its contents otherwise.
                    using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        List<Class2> data = new List<Class2>();




                        // Same sequence as the first save: remember the selection, force index 3,
                        // then collect the records.
                        indexCount = comboBox1.SelectedIndex;
                        comboBox1.SelectedIndex = 3;


                        // Matches the panel2 loop of the first save, but casts directly. Any
                        // change to a Class2 call must be made in both branches, or the first and
                        // later saves will write different files.
                        foreach (Control ctrl in panel2.Controls)
                        {
                            if (ctrl is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 bb = (ShapeControl2.ShapeControl2)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.DrawErase, bb.DrawWidth, bb.EraseWidth, bb.DrawColor, bb.StoreShapes, bb.SetbgTransparent, bb.LockControl, bb.UnLockControl, bb.CardName, bb.ShowGrid, bb.Count, bb.Image, bb.Visible, bb.Name, bb.GernerateLabel, bb.Foreground, bb.BackColors, bb.ValueofEncode, bb.ValueofEncoded, bb.Width2, bb.Height2, bb.Rotate, bb.Aligment, bb.LabelLocation, bb.Encoding, bb.PathImage, bb.DataSetName, bb.Datasource, bb.RotateAngle, bb.Brightness, bb.Contrast, bb.Hue, bb.GrayScale, bb.InvertColor, bb.FlipImageHorizontal, bb.FlipImageVertical, bb.Parent.Name, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.controlName, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                            }
                            if (ctrl is CustomControls.CustomControl)
                            {
                                CustomControls.CustomControl bb = (CustomControls.CustomControl)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.FillStyleName, bb.RotateAngle, bb.SelectImage, bb.PathImage, bb.Style, bb.PenColor, bb.BackColors, bb.Count, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.Parent.Name, bb.controlName, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                            }
                            if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                            {
                                OrientAbleTextControls.OrientedTextLabel bb = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.UseOutLineShadow, bb.IndexCount, bb.PenColor, bb.BackcolorStyle, bb.HashStyle, bb.Count, bb.UseOutLine, bb.UseShadow, bb.OutLineSize, bb.OutLineColor, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.ShapeOrientation, bb.ShapeDirection, bb.ShapeColor, bb.BorderStyle, bb.AutoSize));
                            }

                            if (ctrl is LabelTransparent)
                            {
                                LabelTransparent bb = (LabelTransparent)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.Wordsrink, bb.Wordwrap, bb.LineAligment, bb.Aligment, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.Name, bb.Datasource, bb.DataSetName, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.TextOrientation, bb.TextDirection, bb.ForeColor, bb.BorderStyle, bb.AutoSize));
                            }
                            if (ctrl is LineControl)
                            {
                                LineControl bb = (LineControl)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.LineWidth, bb.StatrCap, bb.EndCap, bb.LineColor, bb.lineStyle, bb.lineDirection, bb.Parent.Name, bb.controlName, bb.Location, bb.Height, bb.Width));
                            }
                        }

                        // Same as the first save's panel3 loop. The records still carry panel3's
                        // name through Parent.Name.
                        foreach (Control ctrl in panel3.Controls)
                        {
                            if (ctrl is ShapeControl2.ShapeControl2)
                            {
                                ShapeControl2.ShapeControl2 bb = (ShapeControl2.ShapeControl2)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.DrawErase, bb.DrawWidth, bb.EraseWidth, bb.DrawColor, bb.StoreShapes, bb.SetbgTransparent, bb.LockControl, bb.UnLockControl, bb.CardName, bb.ShowGrid, bb.Count, bb.Image, bb.Visible, bb.Name, bb.GernerateLabel, bb.Foreground, bb.BackColors, bb.ValueofEncode, bb.ValueofEncoded, bb.Width2, bb.Height2, bb.Rotate, bb.Aligment, bb.LabelLocation, bb.Encoding, bb.PathImage, bb.DataSetName, bb.Datasource, bb.RotateAngle, bb.Brightness, bb.Contrast, bb.Hue, bb.GrayScale, bb.InvertColor, bb.FlipImageHorizontal, bb.FlipImageVertical, bb.Parent.Name, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.controlName, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                            }
                            if (ctrl is CustomControls.CustomControl)
                            {
                                CustomControls.CustomControl bb = (CustomControls.CustomControl)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.FillStyleName, bb.RotateAngle, bb.SelectImage, bb.PathImage, bb.Style, bb.PenColor, bb.BackColors, bb.Count, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.Parent.Name, bb.controlName, bb.Text, bb.BackgroundImage, bb.Width, bb.Height, bb.BackgroundImageLayout, bb.Location, bb.Shape, bb.BorderWidth, bb.BorderColor, bb.BackColor, bb.UseGradient, bb.Fill, bb.FillColor, bb.CenterColor, bb.SurroundColor, bb.BorderStyle, bb.Font, bb.ForeColor));
                            }
                            if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                            {
                                OrientAbleTextControls.OrientedTextLabel bb = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.UseOutLineShadow, bb.IndexCount, bb.PenColor, bb.BackcolorStyle, bb.HashStyle, bb.Count, bb.UseOutLine, bb.UseShadow, bb.OutLineSize, bb.OutLineColor, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.ShapeOrientation, bb.ShapeDirection, bb.ShapeColor, bb.BorderStyle, bb.AutoSize));
                            }

                            if (ctrl is LabelTransparent)
                            {
                                LabelTransparent bb = (LabelTransparent)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.DataSetName2, bb.IndexCount, bb.Wordsrink, bb.Wordwrap, bb.LineAligment, bb.Aligment, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.Name, bb.Datasource, bb.DataSetName, bb.SolidColor, bb.Transparent, bb.UseBorder, bb.XOffset, bb.YOffset, bb.ShadowColor, bb.BorderWidth, bb.BorderColor, bb.BorderStyles, bb.GradientMode, bb.UseGradient, bb.GradientColorOne, bb.GradientColorTwo, bb.BackColor, bb.Font, bb.Parent.Name, bb.Location, bb.controlName, bb.Text, bb.Width, bb.Height, bb.UseTransparent, bb.RotationAngle, bb.TextOrientation, bb.TextDirection, bb.ForeColor, bb.BorderStyle, bb.AutoSize));
                            }
                            if (ctrl is LineControl)
                            {
                                LineControl bb = (LineControl)ctrl;
                                data.Add(new Class2(bb.TabIndex, bb.IndexCount, bb.TranspancyOpacity, bb.LockControl, bb.UnLockControl, bb.LineWidth, bb.StatrCap, bb.EndCap, bb.LineColor, bb.lineStyle, bb.lineDirection, bb.Parent.Name, bb.controlName, bb.Location, bb.Height, bb.Width));
                            }
                        }

                        // As in the first save, the zoom factors are taken at the forced index
                        // rather than the user's setting.
                        panel2.ZoomfactroX = comboBox1.SelectedIndex;
                        panel2.ZoomfactroY = comboBox1.SelectedIndex;

                        panel2.ValueofEncode = "";

                        // Keeps the rule that only a loaded table puts a path into ValueofEncode.
                        if (_finalTable != null)
                        {
                            panel2.ValueofEncode = txtExcelPath.Text;
                        }

                        // Built exactly as in the first save, so both branches write the same
                        // thirteen-field, '~'-separated layout.
                        String Valueofclass2 = "";
                        Valueofclass2 += txtname.Text + '~';
                        Valueofclass2 += txttitle.Text + '~';
                        Valueofclass2 += txtcompanyname.Text + '~';
                        Valueofclass2 += txtcompanySlagon.Text + '~';
                        Valueofclass2 += txtCountry.Text + '~';
                        Valueofclass2 += txtEmail.Text + '~';
                        Valueofclass2 += txtFax.Text + '~';
                        Valueofclass2 += txtPhone.Text + '~';
                        Valueofclass2 += txtState.Text + '~';
                        Valueofclass2 += txtZip.Text + '~';
                        Valueofclass2 += txtAddress1.Text + '~';
                        Valueofclass2 += txtWebsite.Text + '~';
                        Valueofclass2 += txtImage.Text;

                        panel2.ValueofEncoded = Valueofclass2;

                        // As before, panel2's record is the only one that carries _finalTable.
                        data.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage, _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));

                        // panel3 again passes null for the table, keeping a single stored copy.
                        data.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage, panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                        // A serialization failure here also leaves pathSave's file incomplete and
                        // goes to the catch block.
                        bf.Serialize(fs, data);
                        fs.Close();
                        fs.Dispose();
                        GC.Collect();
                        obj.HideHandles();
                    }
                    // Restored only after a successful write. On failure, the catch block restores
                    // previousIndex instead.
                    comboBox1.SelectedIndex = indexCount;
                    MessageBox.Show("Design Log has saved successfully.", "ELTETIX Business Card Maker (Demo)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    disposeDataset();
                    // intSave is left alone in this branch because it is already 1.
                    countSave1 = undoctrl.Count;
                    countSave2 = undoctrl2.Count;
                    // disposeDataset runs a second time here, directly after the counts are taken.
                    disposeDataset();
                }
            }

            catch (Exception ex)
            {
                // Any failure, whether from the dialog, file access or serialization, is shown
                // as a message after the zoom index is put back.
                comboBox1.SelectedIndex = previousIndex;
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
