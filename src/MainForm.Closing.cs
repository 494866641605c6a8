/*
 * Handles the main window's closing. It asks whether to save, may write the design to a .bzm file,
 * then cleans up and ends the process. intSave picks the path: 0 asks for a file name, 1 rewrites
 * pathSave, and any other value only confirms the close. A save turns the front panel (panel2),
 * the back panel (panel3) and each element of five handled types into a List of
 * Class_Folder.Class2 records and writes it with BinaryFormatter, with the zoom combo box held at
 * index 3 meanwhile. After a confirmed close, the panels are disposed, temporary files are
 * deleted, a notice dialog runs and the process is killed.
 */
namespace RalsaLix
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Text;
    using System.IO;
    using System.Windows.Forms;
    using System.Runtime.Serialization.Formatters.Binary;

    using OrientAbleTextControls;
   
    using RalsaLix;
    using Color = System.Drawing.Color;
    using Graphics = System.Drawing.Graphics;
    using Rectangle = System.Drawing.Rectangle;
    using RalsaLix.CustomControls;
    using RalsaLix.Forms;

    public partial class MainForm : System.Windows.Forms.Form
    {
        #region event
        /// <summary>
        /// Runs when the main window is closing. It picks one of three paths from intSave: 0 means
        /// no project file is known, so the user is asked for a path; 1 means pathSave already
        /// holds one, so it is written again; any other value skips saving. Setting e.Cancel and
        /// returning keeps the window open. Every path that lets the close go on frees both card
        /// panels, deletes the temporary files, shows the demo notice and ends the process.
        /// </summary>
        private void mainClose(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The outer catch shows any exception raised while saving or cleaning up, puts the zoom
            // back and cancels the close, so the window stays open and the user can try saving again.
            int previousIndex = comboBox1.SelectedIndex;
            // previousIndex is read before anything can change the combo box. The catch at the end
            // can then restore the zoom even when the failure comes after SelectedIndex was forced
            // to 3 but before the normal restore from indexCount runs.
            try
            {

            // 0 means the design has not been saved to a file yet, so a Save dialog must ask where
            // to write it.
            if (this.intSave == 0)
            {
                // The save question is only asked when at least one card side is showing. If
                // neither panel is visible, the user is only asked to confirm the close.
                if ((this.panel2.Visible == true) || (this.panel3.Visible == true))
                {
                    // Yes saves and closes, No closes without saving, and Cancel keeps the window
                    // open. Closing the box with its title-bar button also returns Cancel.
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Do you want to save changes of document?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    // Yes, No and Cancel are tested with three separate ifs, not an if/else chain.
                    // After a finished Yes, result is still Yes, so the No and Cancel tests below
                    // do not match, and control goes on to the notice dialog at the end of the
                    // method.
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // This dialog is only disposed when the user picks a file; the cancel path
                        // returns before the Dispose call further down.
                        System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                        // The filter only narrows which files the dialog lists. The user can still
                        // type a name with another extension or none, and the extension check
                        // below handles that case.
                        saveFileDialog1.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
                        // Any result other than OK, including closing the dialog with its
                        // title-bar button, goes to the else branch that sets e.Cancel and
                        // returns.
                        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // If the typed name has no .bzm extension, .bzm is appended. With
                            // "card.txt", GetExtension gives ".txt" and the file becomes
                            // "card.txt.bzm". A name already ending in ".BZM" is kept, because the
                            // comparison ignores case.
                            string pathStore1 = saveFileDialog1.FileName;
                            // GetExtension returns the text from the last dot onward, or an empty
                            // string when the name has none. For "C:\cards\card" it returns "",
                            // and the test below then appends ".bzm".
                            string extensionOfFile = System.IO.Path.GetExtension(pathStore1);
                            // Only the last extension is checked. "card.bzm.txt" gives ".txt", so
                            // the saved name becomes "card.bzm.txt.bzm". "card.Bzm" passes
                            // unchanged.
                            if (!(extensionOfFile.Equals(".bzm", StringComparison.OrdinalIgnoreCase)))
                            {
                                // With "C:\cards\card", pathStore1 becomes "C:\cards\card.bzm".
                                // From this point on, this string, not saveFileDialog1.FileName,
                                // is the path that is opened.
                                pathStore1 = pathStore1 + ".bzm";
                            }
                            // FileMode.Create truncates an existing file or creates a new one. The
                            // old contents are gone as soon as this stream opens, even if building
                            // the records or serializing throws later.
                            using (FileStream stream = new FileStream(pathStore1, FileMode.Create, FileAccess.Write))
                            {
                                // BinaryFormatter writes the whole object graph reachable from gb.
                                // Every type it meets must be serializable, or Serialize throws a
                                // SerializationException. That includes the Class2 records and the
                                // images, fonts, colours and data table passed into them.
                                BinaryFormatter formatter1 = new BinaryFormatter();
                                // The record order in the list is fixed: the front panel (panel2),
                                // then the back panel (panel3), then every element on the front,
                                // then every element on the back. Code that reads the file back
                                // can only rely on this order and on each element's own parent
                                // name.
                                List<Class_Folder.Class2> gb = new List<Class_Folder.Class2>();
                               
                               
                                // The current zoom choice is kept in indexCount so it can be put
                                // back after the save. Setting SelectedIndex to 3 may fire the
                                // combo box's change handler.
                                this.indexCount = comboBox1.SelectedIndex;
                                // The index is forced before any value is read from the panels, so
                                // all geometry copied into the records below is taken while the
                                // combo box shows index 3.
                                comboBox1.SelectedIndex = 3;
                                // The panel's zoom factor is stored as the combo box index (3),
                                // not as a scale value, so every saved file records the same zoom.
                                this.panel2.ZoomfactroX = this.comboBox1.SelectedIndex;
                                // Both zoom properties get the same index, so the front record
                                // always stores equal X and Y zoom values.
                                this.panel2.ZoomfactroY = this.comboBox1.SelectedIndex;
                                // The data-source path is only stored when a table has been loaded
                                // into _finalTable; otherwise an empty string is written.
                                this.panel2.ValueofEncode = "";
                                // _finalTable is the same object passed into the front panel's
                                // record below. ValueofEncode keeps the path text only when that
                                // table is present.
                                if (_finalTable != null)
                                {
                                    // The stored path is whatever txtExcelPath shows at save time.
                                    // It is not read from _finalTable itself.
                                    this.panel2.ValueofEncode = this.txtExcelPath.Text;
                                }
                                // The contact fields are joined with "~" in this fixed order, and
                                // the image path comes last with no "~" after it. For example,
                                // name "Ann" and title "CEO" with every other field empty gives
                                // "Ann~CEO~~~~~~~~~~~". That is 12 separators and 13 fields. A "~"
                                // typed into any field moves every field after it when the text is
                                // split again.
                                string customData = "";
                                // After the string is split on "~", txtname is part 0 and each
                                // later field is the next part: txttitle 1, txtcompanyname 2,
                                // txtcompanySlagon 3, txtCountry 4, txtEmail 5, txtFax 6, txtPhone
                                // 7, txtState 8, txtZip 9, txtAddress1 10, txtWebsite 11, txtImage
                                // 12.
                                customData = customData + txtname.Text + "~";
                                customData = customData + txttitle.Text + "~";
                                customData = customData + txtcompanyname.Text + "~";
                                customData = customData + txtcompanySlagon.Text + "~";
                                customData = customData + txtCountry.Text + "~";
                                customData = customData + txtEmail.Text + "~";
                                customData = customData + txtFax.Text + "~";
                                customData = customData + txtPhone.Text + "~";
                                customData = customData + txtState.Text + "~";
                                customData = customData + txtZip.Text + "~";
                                customData = customData + txtAddress1.Text + "~";
                                customData = customData + txtWebsite.Text + "~";
                                customData += txtImage.Text;
                                // The joined string goes only onto the front panel. The back
                                // panel's ValueofEncoded is passed on below unchanged, with
                                // whatever value it already held.
                                this.panel2.ValueofEncoded = customData;

                                // Each Class2 overload is picked by its argument list, so the
                                // count, order and types of these values must match the
                                // constructor exactly. This is the front panel's record, and it
                                // alone carries the loaded data table.
                                gb.Add(new Class_Folder.Class2(this.panel2.FillStyleName, this.panel2.SolidColor, this.panel2.Style, this.panel2.SelectImage, this.panel2.PenColor, this.panel2.BackColors, this.panel2.FillCount, this.panel2.SelectColor, this.panel2.PathImage, this._finalTable, this.panel2.DrawErase, this.panel2.DrawWidth, this.panel2.EraseWidth, this.panel2.DrawColor, this.panel2.StoreShapes, this.panel2.UseWatermark, this.panel2.WatermarkOpacity, this.panel2.WatermarkAligment, this.panel2.WatermarkFont, this.panel2.WatermarkColor, this.panel2.WatermarkText, this.panel2.DrawToBitmap, this.panel2.ZoomfactroX, this.panel2.ZoomfactroY, this.panel2.CardWidth, this.panel2.CardHeight, this.panel2.GridSize, this.panel2.GridColor, this.panel2.CardName, this.panel2.ShowGrid, this.panel2.Count, this.panel2.Image, this.panel2.Visible, this.panel2.Name, this.panel2.GernerateLabel, this.panel2.Foreground, this.panel2.BackColors, this.panel2.ValueofEncode,
                                                     this.panel2.ValueofEncoded,
                                                     this.panel2.Width2, this.panel2.Height2,
                                                     this.panel2.Rotate, this.panel2.Aligment, this.panel2.LabelLocation,
                                                     this.panel2.Encoding, this.panel2.PathImage,
                                                     this.panel2.DataSetName, this.panel2.Datasource,
                                                     this.panel2.RotateAngle, this.panel2.Brightness,
                                                     this.panel2.Contrast, this.panel2.Hue,
                                                     this.panel2.GrayScale, this.panel2.InvertColor,
                                                     this.panel2.FlipImageHorizontal,
                                                     this.panel2.FlipImageVertical,
                                                     this.panel2.Parent.Name, this.panel2.Text,
                                                     this.panel2.Image, this.panel2.Width, this.panel2.Height,
                                                     this.panel2.ImageLayout, this.panel2.Location, this.panel2.Shape, this.panel2.BorderWidth,
                                                     this.panel2.BorderColor, this.panel2.BackColor, this.panel2.controlName, this.panel2.UseGradient,
                                                     this.panel2.Fill, this.panel2.FillColor, this.panel2.CenterColor, this.panel2.SurroundColor,
                                                     this.panel2.BorderStyle, this.panel2.Font, this.panel2.ForeColor
                                                     ));
                                // The back panel's record passes null where the front passes
                                // _finalTable, so only the front side stores the table.
                                gb.Add(new Class_Folder.Class2(this.panel3.FillStyleName, this.panel3.SolidColor, this.panel3.Style, this.panel3.SelectImage, this.panel3.PenColor, this.panel3.BackColors, this.panel3.FillCount, this.panel3.SelectColor, this.panel3.PathImage, null, this.panel3.DrawErase, this.panel3.DrawWidth, this.panel3.EraseWidth, this.panel3.DrawColor, this.panel3.StoreShapes, this.panel3.UseWatermark, this.panel3.WatermarkOpacity, this.panel3.WatermarkAligment, this.panel3.WatermarkFont, this.panel3.WatermarkColor, this.panel3.WatermarkText, this.panel3.DrawToBitmap, this.panel3.ZoomfactroX, this.panel3.ZoomfactroY, this.panel3.CardWidth, this.panel3.CardHeight, this.panel3.GridSize, this.panel3.GridColor, this.panel3.CardName, this.panel3.ShowGrid, this.panel3.Count, this.panel3.Image, this.panel3.Visible, this.panel3.Name, this.panel3.GernerateLabel, this.panel3.Foreground, this.panel3.BackColors, this.panel3.ValueofEncode,
                                                     this.panel3.ValueofEncoded,
                                                     this.panel3.Width2, this.panel3.Height2,
                                                     this.panel3.Rotate, this.panel3.Aligment, this.panel3.LabelLocation,
                                                     this.panel3.Encoding, this.panel3.PathImage,
                                                     this.panel3.DataSetName, this.panel3.Datasource,
                                                     this.panel3.RotateAngle, this.panel3.Brightness,
                                                     this.panel3.Contrast, this.panel3.Hue,
                                                     this.panel3.GrayScale, this.panel3.InvertColor,
                                                     this.panel3.FlipImageHorizontal,
                                                     this.panel3.FlipImageVertical,
                                                     this.panel3.Parent.Name, this.panel3.Text,
                                                     this.panel3.Image, this.panel3.Width, this.panel3.Height,
                                                     this.panel3.ImageLayout, this.panel3.Location, this.panel3.Shape, this.panel3.BorderWidth,
                                                     this.panel3.BorderColor, this.panel3.BackColor, this.panel3.controlName, this.panel3.UseGradient,
                                                     this.panel3.Fill, this.panel3.FillColor, this.panel3.CenterColor, this.panel3.SurroundColor,
                                                     this.panel3.BorderStyle, this.panel3.Font, this.panel3.ForeColor
                                                     ));
                                // Each element of the front card becomes one record. The type
                                // tests are separate ifs, not else-ifs, so a control that matches
                                // several of these types is saved once for each match. A control
                                // that matches none of them is not saved.
                                foreach (System.Windows.Forms.Control c in this.panel2.Controls)
                                {
                                    // A shape record also keeps image effects (brightness,
                                    // contrast, hue, grayscale, invert, flips) and the background
                                    // image, along with its geometry.
                                    if (c is ShapeControl2.ShapeControl2)
                                    {
                                        // This cast cannot fail, because the is test just above
                                        // succeeded. The same test-then-cast pattern is used for
                                        // each of the five handled types.
                                        ShapeControl2.ShapeControl2 shly = (ShapeControl2.ShapeControl2)c;
                                        // Parent.Name is always the front panel's name here,
                                        // because c comes from panel2.Controls. The record passes
                                        // both Name and controlName, and BackgroundImage sits in
                                        // the slot where the panel records pass Image.
                                        gb.Add(new Class_Folder.Class2(shly.TabIndex, shly.DataSetName2, shly.IndexCount, shly.DrawErase, shly.DrawWidth,
                                                                       shly.EraseWidth, shly.DrawColor, shly.StoreShapes,
                                                                       shly.SetbgTransparent, shly.LockControl, shly.UnLockControl,
                                                                       shly.CardName, shly.ShowGrid,
                                                                       shly.Count,
                                                                       shly.Image, shly.Visible, shly.Name, shly.GernerateLabel,
                                                                       shly.Foreground, shly.BackColors, shly.ValueofEncode,
                                                                       shly.ValueofEncoded,
                                                                       shly.Width2, shly.Height2,
                                                                       shly.Rotate,
                                                                       shly.Aligment, shly.LabelLocation, shly.Encoding,
                                                                       shly.PathImage, shly.DataSetName, shly.Datasource,
                                                                       shly.RotateAngle,
                                                                       shly.Brightness, shly.Contrast, shly.Hue, shly.GrayScale,
                                                                       shly.InvertColor, shly.FlipImageHorizontal,
                                                                       shly.FlipImageVertical,
                                                                       shly.Parent.Name, shly.Text, shly.BackgroundImage,
                                                                       shly.Width, shly.Height, shly.BackgroundImageLayout,
                                                                       shly.Location, shly.Shape,
                                                                       shly.BorderWidth, shly.BorderColor, shly.BackColor, shly.controlName,
                                                                       shly.UseGradient, shly.Fill, shly.FillColor, shly.CenterColor, shly.SurroundColor,
                                                                       shly.BorderStyle, shly.Font, shly.ForeColor
                                                                                         ));
                                    }
                                    // CustomControl records keep fill and gradient settings, but
                                    // not the image-effect values that ShapeControl2 records
                                    // carry.
                                    if (c is RalsaLix.CustomControls.CustomControl)
                                    {
                                        // A control that is both a ShapeControl2 and a
                                        // CustomControl would already have one record from the
                                        // test above and gets a second one here.
                                        RalsaLix.CustomControls.CustomControl control = (RalsaLix.CustomControls.CustomControl)c;
                                        // This record carries TranspancyOpacity, LockControl and
                                        // UnLockControl along with the fill group (FillStyleName,
                                        // Style, PenColor, SolidColor) that the panel records also
                                        // carry. Parent.Name ties the element to its side.
                                        gb.Add(new Class_Folder.Class2(control.TabIndex, control.IndexCount, control.TranspancyOpacity, control.LockControl, control.UnLockControl, control.FillStyleName,
                                                                       control.RotateAngle, control.SelectImage, control.PathImage, control.Style, control.PenColor, control.BackColors,
                                                                       control.Count, control.SolidColor, control.Transparent, control.UseBorder, control.Parent.Name, control.controlName,
                                                                       control.Text, control.BackgroundImage, control.Width, control.Height, control.BackgroundImageLayout, control.Location, control.Shape, control.BorderWidth,
                                                                       control.BorderColor, control.BackColor, control.UseGradient, control.Fill, control.FillColor, control.CenterColor, control.SurroundColor,
                                                                       control.BorderStyle, control.Font, control.ForeColor
                                                                                         ));
                                    }
                                    // OrientedTextLabel records keep outline, shadow, gradient and
                                    // rotation settings, so rotated text looks the same when the
                                    // file is loaded.
                                    if (c is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        // The cast is guarded by the is test, so txt is never null
                                        // inside this block.
                                        OrientAbleTextControls.OrientedTextLabel txt = (OrientAbleTextControls.OrientedTextLabel)c;
                                        // This record keeps the outline group (UseOutLine,
                                        // OutLineSize, OutLineColor), the shadow group (UseShadow,
                                        // XOffset, YOffset, ShadowColor) and the gradient pair,
                                        // with RotationAngle, ShapeOrientation and ShapeDirection
                                        // for the turned text. Width, Height and AutoSize are
                                        // passed together.
                                        gb.Add(new Class_Folder.Class2(txt.TabIndex, txt.UseOutLineShadow, txt.IndexCount, txt.PenColor, txt.BackcolorStyle, txt.HashStyle,
                                                                       txt.Count, txt.UseOutLine, txt.UseShadow, txt.OutLineSize, txt.OutLineColor, txt.TranspancyOpacity, txt.LockControl, txt.UnLockControl, txt.SolidColor,
                                                                       txt.Transparent, txt.UseBorder, txt.XOffset, txt.YOffset, txt.ShadowColor, txt.BorderWidth, txt.BorderColor, txt.BorderStyles,
                                                                       txt.GradientMode, txt.UseGradient, txt.GradientColorOne, txt.GradientColorTwo, txt.BackColor, txt.Font, txt.Parent.Name, txt.Location, txt.controlName,
                                                                       txt.Text, txt.Width, txt.Height, txt.UseTransparent, txt.RotationAngle, txt.ShapeOrientation,
                                                                       txt.ShapeDirection, txt.ShapeColor, txt.BorderStyle, txt.AutoSize
                                                                       ));

                                    }
                                    // LabelTransparent records keep the data-set binding
                                    // (Datasource, DataSetName, DataSetName2) along with the
                                    // word-wrap and alignment settings.
                                    if (c is LabelTransparent)
                                    {
                                        // Like the other per-element tests, this one runs even
                                        // when an earlier test in the same pass already matched c.
                                        LabelTransparent lbClass = (LabelTransparent)c;
                                        // Both Name and controlName are passed, and the data-set
                                        // binding comes as three separate values: Datasource,
                                        // DataSetName and DataSetName2. TextOrientation and
                                        // TextDirection take the places that ShapeOrientation and
                                        // ShapeDirection hold in the OrientedTextLabel record.
                                        gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.DataSetName2, lbClass.IndexCount, lbClass.Wordsrink, lbClass.Wordwrap,
                                                                       lbClass.LineAligment, lbClass.Aligment, lbClass.TranspancyOpacity, lbClass.LockControl,
                                                                        lbClass.UnLockControl, lbClass.Name,
                                                                        lbClass.Datasource, lbClass.DataSetName, lbClass.SolidColor,
                                                                        lbClass.Transparent, lbClass.UseBorder, lbClass.XOffset, lbClass.YOffset, lbClass.ShadowColor, lbClass.BorderWidth, lbClass.BorderColor, lbClass.BorderStyles,
                                                                       lbClass.GradientMode, lbClass.UseGradient, lbClass.GradientColorOne, lbClass.GradientColorTwo, lbClass.BackColor, lbClass.Font, lbClass.Parent.Name, lbClass.Location, lbClass.controlName,
                                                                       lbClass.Text, lbClass.Width, lbClass.Height, lbClass.UseTransparent, lbClass.RotationAngle, lbClass.TextOrientation,
                                                                       lbClass.TextDirection, lbClass.ForeColor, lbClass.BorderStyle, lbClass.AutoSize));

                                    }
                                    // Line records keep only the line style, caps, direction and
                                    // bounds. They have no text or fill.
                                    if (c is LineControl)
                                    {
                                        // The local reuses the name lbClass from the block above.
                                        // Each declaration is scoped to its own if block, so the
                                        // two do not clash.
                                        LineControl lbClass = (LineControl)c;
                                        // This is the only record that passes Height before Width.
                                        // The others pass Width then Height, and code that reads
                                        // the records back has to follow each record's own order.
                                        gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.IndexCount, lbClass.TranspancyOpacity, lbClass.LockControl, lbClass.UnLockControl, lbClass.LineWidth, lbClass.StatrCap, lbClass.EndCap, lbClass.LineColor, lbClass.lineStyle, lbClass.lineDirection,
                                                                       lbClass.Parent.Name, lbClass.controlName, lbClass.Location, lbClass.Height, lbClass.Width

                                                                       ));
                                    }
                                }
                                    // Same per-element records as above, for the back card. Each
                                    // record's Parent.Name shows which side it belongs to.
                                    foreach (System.Windows.Forms.Control c in this.panel3.Controls)
                                    {
                                        // The back-card loop starts only after the front loop has
                                        // finished, so in gb every front element record comes
                                        // before every back element record.
                                        if (c is ShapeControl2.ShapeControl2)
                                        {
                                            // The cast is guarded by the is test above, as in the
                                            // front-card loop.
                                            ShapeControl2.ShapeControl2 shly = (ShapeControl2.ShapeControl2)c;
                                            // This argument list matches the front-card shape
                                            // record. A change to the shape record has to be made
                                            // in all four copies, front and back in both save
                                            // paths, or files will differ by side or by path.
                                            gb.Add(new Class_Folder.Class2(shly.TabIndex, shly.DataSetName2, shly.IndexCount, shly.DrawErase, shly.DrawWidth,
                                                                           shly.EraseWidth, shly.DrawColor, shly.StoreShapes,
                                                                           shly.SetbgTransparent, shly.LockControl, shly.UnLockControl,
                                                                           shly.CardName, shly.ShowGrid,
                                                                           shly.Count,
                                                                           shly.Image, shly.Visible, shly.Name, shly.GernerateLabel,
                                                                           shly.Foreground, shly.BackColors, shly.ValueofEncode,
                                                                           shly.ValueofEncoded,
                                                                           shly.Width2, shly.Height2,
                                                                           shly.Rotate,
                                                                           shly.Aligment, shly.LabelLocation, shly.Encoding,
                                                                           shly.PathImage, shly.DataSetName, shly.Datasource,
                                                                           shly.RotateAngle,
                                                                           shly.Brightness, shly.Contrast, shly.Hue, shly.GrayScale,
                                                                           shly.InvertColor, shly.FlipImageHorizontal,
                                                                           shly.FlipImageVertical,
                                                                           shly.Parent.Name, shly.Text, shly.BackgroundImage,
                                                                           shly.Width, shly.Height, shly.BackgroundImageLayout,
                                                                           shly.Location, shly.Shape,
                                                                           shly.BorderWidth, shly.BorderColor, shly.BackColor, shly.controlName,
                                                                           shly.UseGradient, shly.Fill, shly.FillColor, shly.CenterColor, shly.SurroundColor,
                                                                           shly.BorderStyle, shly.Font, shly.ForeColor
                                                                                             ));
                                        }
                                    // Same CustomControl test as on the front card. Parent.Name in
                                    // this record is the back panel's name.
                                    if (c is RalsaLix.CustomControls.CustomControl)
                                    {
                                        // The cast is guarded by the is test on the line above.
                                        RalsaLix.CustomControls.CustomControl control = (RalsaLix.CustomControls.CustomControl)c;
                                        // The CustomControl argument list is copied four times in
                                        // this method. All four copies must change together.
                                        gb.Add(new Class_Folder.Class2(control.TabIndex, control.IndexCount, control.TranspancyOpacity, control.LockControl, control.UnLockControl, control.FillStyleName,
                                                                       control.RotateAngle, control.SelectImage, control.PathImage, control.Style, control.PenColor, control.BackColors,
                                                                       control.Count, control.SolidColor, control.Transparent, control.UseBorder, control.Parent.Name, control.controlName,
                                                                       control.Text, control.BackgroundImage, control.Width, control.Height, control.BackgroundImageLayout, control.Location, control.Shape, control.BorderWidth,
                                                                       control.BorderColor, control.BackColor, control.UseGradient, control.Fill, control.FillColor, control.CenterColor, control.SurroundColor,
                                                                       control.BorderStyle, control.Font, control.ForeColor
                                                                                         ));
                                    }
                                        // Same OrientedTextLabel test as on the front card, run
                                        // again for every child of panel3.
                                        if (c is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            // The cast is guarded by the is test on the line
                                            // above.
                                            OrientAbleTextControls.OrientedTextLabel txt = (OrientAbleTextControls.OrientedTextLabel)c;
                                            // The argument list matches the front-card
                                            // OrientedTextLabel record exactly. Only the values
                                            // differ, because they come from back-card controls.
                                            gb.Add(new Class_Folder.Class2(txt.TabIndex, txt.UseOutLineShadow, txt.IndexCount, txt.PenColor, txt.BackcolorStyle, txt.HashStyle,
                                                                           txt.Count, txt.UseOutLine, txt.UseShadow, txt.OutLineSize, txt.OutLineColor, txt.TranspancyOpacity, txt.LockControl, txt.UnLockControl, txt.SolidColor,
                                                                           txt.Transparent, txt.UseBorder, txt.XOffset, txt.YOffset, txt.ShadowColor, txt.BorderWidth, txt.BorderColor, txt.BorderStyles,
                                                                           txt.GradientMode, txt.UseGradient, txt.GradientColorOne, txt.GradientColorTwo, txt.BackColor, txt.Font, txt.Parent.Name, txt.Location, txt.controlName,
                                                                           txt.Text, txt.Width, txt.Height, txt.UseTransparent, txt.RotationAngle, txt.ShapeOrientation,
                                                                           txt.ShapeDirection, txt.ShapeColor, txt.BorderStyle, txt.AutoSize
                                                                           ));

                                        }
                                        // Same LabelTransparent test as on the front card. It is
                                        // independent of the tests above it, so one control can
                                        // add more than one record.
                                        if (c is LabelTransparent)
                                        {
                                            // The cast is guarded by the is test on the line
                                            // above.
                                            LabelTransparent lbClass = (LabelTransparent)c;
                                            // The arguments match the front-card LabelTransparent
                                            // record, including the three data-set values and both
                                            // Name and controlName.
                                            gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.DataSetName2, lbClass.IndexCount, lbClass.Wordsrink, lbClass.Wordwrap,
                                                                           lbClass.LineAligment, lbClass.Aligment, lbClass.TranspancyOpacity, lbClass.LockControl, 
                                                                           lbClass.UnLockControl, lbClass.Name,
                                                                            lbClass.Datasource, lbClass.DataSetName, lbClass.SolidColor,
                                                                            lbClass.Transparent, lbClass.UseBorder, lbClass.XOffset, lbClass.YOffset, lbClass.ShadowColor, lbClass.BorderWidth, lbClass.BorderColor, lbClass.BorderStyles,
                                                                           lbClass.GradientMode, lbClass.UseGradient, lbClass.GradientColorOne, lbClass.GradientColorTwo, lbClass.BackColor, lbClass.Font, lbClass.Parent.Name,
                                                                           lbClass.Location, lbClass.controlName,
                                                                           lbClass.Text, lbClass.Width, lbClass.Height, lbClass.UseTransparent, lbClass.RotationAngle, lbClass.TextOrientation,
                                                                           lbClass.TextDirection, lbClass.ForeColor, lbClass.BorderStyle, lbClass.AutoSize));

                                        }
                                        // Line elements on the back card are recorded with the
                                        // same short layout as on the front.
                                        if (c is LineControl)
                                        {
                                            // The cast is guarded by the is test on the line
                                            // above.
                                            LineControl lbClass = (LineControl)c;
                                            // As on the front card, Height is passed before Width
                                            // in this record.
                                            gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.IndexCount, lbClass.TranspancyOpacity, lbClass.LockControl, lbClass.UnLockControl, lbClass.LineWidth, lbClass.StatrCap, lbClass.EndCap, lbClass.LineColor, 
                                                                           lbClass.lineStyle, lbClass.lineDirection,
                                                                           lbClass.Parent.Name, lbClass.controlName, lbClass.Location, lbClass.Height, lbClass.Width

                                                                           ));
                                        }
                                    }
                                    // Serialize writes the whole list in one call. If a value in
                                    // any record cannot be serialized, it throws and the outer
                                    // catch reports the error and keeps the window open.
                                    formatter1.Serialize(stream, gb);
                                    // Close flushes any buffered bytes to the file and releases
                                    // the handle before the panels are disposed further down.
                                    stream.Close();
                                    // Calling Dispose on a stream that Close has already released
                                    // does nothing.
                                    stream.Dispose();
                                    // Forces a collection after the save. The using block still
                                    // disposes the stream a second time, which does nothing.
                                    GC.Collect();
                                    // disposeDataset runs only after Serialize has returned, so
                                    // whatever it releases has already been written to the file.
                                    this.disposeDataset();

                                    // Puts back the zoom choice the user had before the save
                                    // forced it to index 3.
                                    comboBox1.SelectedIndex = this.indexCount;
                                }
                           
                            // Both card panels are freed before the temporary files are removed.
                            // After this point the panels must not be used.
                            this.panel2.Dispose();
                            // Both Dispose calls sit inside the OK branch, after the save. A
                            // cancelled Save dialog therefore never reaches them, and the panels
                            // stay usable when the window stays open.
                            this.panel3.Dispose();
                            // The deletes get their own try with an empty catch. A failure here
                            // never reaches the outer catch and never cancels the close.
                            try
                            {
                                // GetTempPath already ends with a separator, so this path contains
                                // a doubled backslash. Windows accepts this path as written.
                                string tempfileformn = Path.GetTempPath() + @"\tinkutinkutemp.bzm";
                                // Both temporary names are built under the folder that
                                // Path.GetTempPath returns for the current user, so only that
                                // user's copies are removed.
                                if (System.IO.File.Exists(tempfileformn))
                                {
                                    // Each Delete sits inside a try with an empty catch, so a
                                    // temporary file that is locked or cannot be removed does not
                                    // stop the close.
                                    System.IO.File.Delete(tempfileformn);
                                }
                                // Both deletes share one try. If removing the first file throws,
                                // the second delete is skipped.
                                string tempfileformn2 = Path.GetTempPath() + @"\tinkuBusinessCard.png";
                                // The Exists test lets a missing file be skipped without raising
                                // anything.
                                if (System.IO.File.Exists(tempfileformn2))
                                {
                                    System.IO.File.Delete(tempfileformn2);
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // Cancelling the Save dialog also cancels the close, so no work is
                            // lost by backing out.
                            e.Cancel = true;
                            // Returning here also skips the notice dialog and the process kill at
                            // the end of the method, so the application keeps running with the
                            // design intact.
                            return;
                        }
                        // Reached only after a successful save and the cleanup that follows it.
                        saveFileDialog1.Dispose();
                    }
                    // Closes without saving, but still frees the panels and removes the temporary
                    // files.
                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        // This is the same teardown as after a finished save. The panels are
                        // disposed before the temporary files are deleted.
                        this.panel2.Dispose();
                        this.panel3.Dispose();
                        try
                        {
                            // These are the same two temporary names that the save branch deletes.
                            string tempfileformn = Path.GetTempPath() + @"\tinkutinkutemp.bzm";
                            if (System.IO.File.Exists(tempfileformn))
                            {
                                System.IO.File.Delete(tempfileformn);
                            }
                            string tempfileformn2 = Path.GetTempPath() + @"\tinkuBusinessCard.png";
                            if (System.IO.File.Exists(tempfileformn2))
                            {
                                System.IO.File.Delete(tempfileformn2);
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Cancel, or closing the message box, returns before any panel is disposed, so
                    // the design stays on screen and unchanged.
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // A cancelled FormClosing event leaves the window open, and nothing
                        // further runs in this method.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // Neither card side is visible, so there is nothing to save and only the close
                    // is confirmed.
                    System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Do you want to close the Application ?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    // Yes goes straight to the teardown. There is no save question on this path.
                    if (result1 == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.panel2.Dispose();
                        this.panel3.Dispose();
                        try
                        {
                            // Same temporary .bzm name as in the save branches above.
                            string tempfileformn = Path.GetTempPath() + @"\tinkutinkutemp.bzm";
                            if (System.IO.File.Exists(tempfileformn))
                            {
                                System.IO.File.Delete(tempfileformn);
                            }
                            // The .png name is the same in every branch of this method.
                            string tempfileformn2 = Path.GetTempPath() + @"\tinkuBusinessCard.png";
                            if (System.IO.File.Exists(tempfileformn2))
                            {
                                System.IO.File.Delete(tempfileformn2);
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }
                    // No keeps the application open.
                    if (result1 == System.Windows.Forms.DialogResult.No)
                    {
                        // Setting e.Cancel tells WinForms to abort the close. The return then
                        // skips the notice dialog and the process kill.
                        e.Cancel = true;
                        return;
                    }
                }

            }
            else if (this.intSave == 1)
            {
                // Same visibility test as in the first-save branch. When both panels are hidden,
                // the user is never offered a save here either.
                if ((this.panel2.Visible == true) || (this.panel3.Visible == true))
                {
                    // Unlike the first-save branch, Yes here writes straight to pathSave without
                    // showing any dialog.
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Do you want to save changes of document?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // This path writes again to the file the project was last saved to or
                        // opened from, without a dialog.
                        string pathsave1 = pathSave;
                        // The stream is opened before the try, so an exception in this constructor
                        // skips the finally and goes straight to the outer catch.
                        FileStream stream = new FileStream(pathsave1, FileMode.Create, FileAccess.Write);
                        // The try is only reached once the file is open and already truncated by
                        // FileMode.Create. A null or empty pathSave would have made the
                        // constructor above throw, which goes to the outer catch.
                        try
                        {
                            // Same formatter as in the first-save path, so files written by either
                            // path have the same form.
                            BinaryFormatter formatter1 = new BinaryFormatter();
                            // gb is filled in the same fixed order as in the first-save branch:
                            // front panel, back panel, front elements, back elements.
                            List<Class_Folder.Class2> gb = new List<Class_Folder.Class2>();

                            // Same forced zoom index 3 as in the first-save path, so files saved
                            // either way record the same zoom.
                            this.indexCount = comboBox1.SelectedIndex;
                            // The previous index goes into indexCount, and the line at the end of
                            // this try restores it after a successful write.
                            comboBox1.SelectedIndex = 3;
                            this.panel2.ZoomfactroX = this.comboBox1.SelectedIndex;
                            this.panel2.ZoomfactroY = this.comboBox1.SelectedIndex;
                            
                            // ValueofEncode is cleared first, so a path stored by an earlier save
                            // is replaced by an empty string whenever _finalTable is null.
                            this.panel2.ValueofEncode = "";
                            if (_finalTable != null)
                            {
                                // The path text is stored only while a table is loaded, as in the
                                // first-save branch.
                                this.panel2.ValueofEncode = this.txtExcelPath.Text;
                            }
                            // Same "~" layout as the first-save path: twelve fields each followed
                            // by "~", then the image path.
                            string customData = "";
                            // After a split on "~", the part indices match the first-save path,
                            // from txtname at 0 to txtImage at 12.
                            customData = customData + txtname.Text + "~";
                            customData = customData + txttitle.Text + "~";
                            customData = customData + txtcompanyname.Text + "~";
                            customData = customData + txtcompanySlagon.Text + "~";
                            customData = customData + txtCountry.Text + "~";
                            customData = customData + txtEmail.Text + "~";
                            customData = customData + txtFax.Text + "~";
                            customData = customData + txtPhone.Text + "~";
                            customData = customData + txtState.Text + "~";
                            customData = customData + txtZip.Text + "~";
                            customData = customData + txtAddress1.Text + "~";
                            customData = customData + txtWebsite.Text + "~";
                            customData += txtImage.Text;
                            // As in the first-save path, only the front panel gets the joined
                            // contact string.
                            this.panel2.ValueofEncoded = customData;

                            // These record layouts must stay identical to the ones in the
                            // first-save path, or files saved the two ways will differ.
                            gb.Add(new Class_Folder.Class2(this.panel2.FillStyleName, this.panel2.SolidColor, this.panel2.Style, this.panel2.SelectImage, this.panel2.PenColor, this.panel2.BackColors, this.panel2.FillCount, this.panel2.SelectColor, this.panel2.PathImage, this._finalTable, this.panel2.DrawErase, this.panel2.DrawWidth, this.panel2.EraseWidth, this.panel2.DrawColor, this.panel2.StoreShapes, this.panel2.UseWatermark, this.panel2.WatermarkOpacity, this.panel2.WatermarkAligment, this.panel2.WatermarkFont, this.panel2.WatermarkColor, this.panel2.WatermarkText, this.panel2.DrawToBitmap, this.panel2.ZoomfactroX, this.panel2.ZoomfactroY, this.panel2.CardWidth, this.panel2.CardHeight, this.panel2.GridSize, this.panel2.GridColor, this.panel2.CardName, this.panel2.ShowGrid, this.panel2.Count, this.panel2.Image, this.panel2.Visible, this.panel2.Name, this.panel2.GernerateLabel, this.panel2.Foreground, this.panel2.BackColors, this.panel2.ValueofEncode,
                                                     this.panel2.ValueofEncoded,
                                                     this.panel2.Width2, this.panel2.Height2,
                                                     this.panel2.Rotate, this.panel2.Aligment, this.panel2.LabelLocation,
                                                     this.panel2.Encoding, this.panel2.PathImage,
                                                     this.panel2.DataSetName, this.panel2.Datasource,
                                                     this.panel2.RotateAngle, this.panel2.Brightness,
                                                     this.panel2.Contrast, this.panel2.Hue,
                                                     this.panel2.GrayScale, this.panel2.InvertColor,
                                                     this.panel2.FlipImageHorizontal,
                                                     this.panel2.FlipImageVertical,
                                                     this.panel2.Parent.Name, this.panel2.Text,
                                                     this.panel2.Image, this.panel2.Width, this.panel2.Height,
                                                     this.panel2.ImageLayout, this.panel2.Location, this.panel2.Shape, this.panel2.BorderWidth,
                                                     this.panel2.BorderColor, this.panel2.BackColor, this.panel2.controlName, this.panel2.UseGradient,
                                                     this.panel2.Fill, this.panel2.FillColor, this.panel2.CenterColor, this.panel2.SurroundColor,
                                                     this.panel2.BorderStyle, this.panel2.Font, this.panel2.ForeColor
                                                     ));
                            // As in the first-save path, the back panel's record passes null in
                            // the table slot.
                            gb.Add(new Class_Folder.Class2(this.panel3.FillStyleName, this.panel3.SolidColor, this.panel3.Style, this.panel3.SelectImage, this.panel3.PenColor, this.panel3.BackColors, this.panel3.FillCount, this.panel3.SelectColor, this.panel3.PathImage, null, this.panel3.DrawErase, this.panel3.DrawWidth, this.panel3.EraseWidth, this.panel3.DrawColor, this.panel3.StoreShapes, this.panel3.UseWatermark, this.panel3.WatermarkOpacity, this.panel3.WatermarkAligment, this.panel3.WatermarkFont, this.panel3.WatermarkColor, this.panel3.WatermarkText, this.panel3.DrawToBitmap, this.panel3.ZoomfactroX, this.panel3.ZoomfactroY, this.panel3.CardWidth, this.panel3.CardHeight, this.panel3.GridSize, this.panel3.GridColor, this.panel3.CardName, this.panel3.ShowGrid, this.panel3.Count, this.panel3.Image, this.panel3.Visible, this.panel3.Name, this.panel3.GernerateLabel, this.panel3.Foreground, this.panel3.BackColors, this.panel3.ValueofEncode,
                                                     this.panel3.ValueofEncoded,
                                                     this.panel3.Width2, this.panel3.Height2,
                                                     this.panel3.Rotate, this.panel3.Aligment, this.panel3.LabelLocation,
                                                     this.panel3.Encoding, this.panel3.PathImage,
                                                     this.panel3.DataSetName, this.panel3.Datasource,
                                                     this.panel3.RotateAngle, this.panel3.Brightness,
                                                     this.panel3.Contrast, this.panel3.Hue,
                                                     this.panel3.GrayScale, this.panel3.InvertColor,
                                                     this.panel3.FlipImageHorizontal,
                                                     this.panel3.FlipImageVertical,
                                                     this.panel3.Parent.Name, this.panel3.Text,
                                                     this.panel3.Image, this.panel3.Width, this.panel3.Height,
                                                     this.panel3.ImageLayout, this.panel3.Location, this.panel3.Shape, this.panel3.BorderWidth,
                                                     this.panel3.BorderColor, this.panel3.BackColor, this.panel3.controlName, this.panel3.UseGradient,
                                                     this.panel3.Fill, this.panel3.FillColor, this.panel3.CenterColor, this.panel3.SurroundColor,
                                                     this.panel3.BorderStyle, this.panel3.Font, this.panel3.ForeColor
                                                     ));
                            // The front-card elements get the same five independent type tests as
                            // in the first-save branch. A control of none of these types adds
                            // nothing.
                            foreach (System.Windows.Forms.Control c in this.panel2.Controls)
                            {
                                // Shape elements on the front card, in the same record layout as
                                // in the first-save path.
                                if (c is ShapeControl2.ShapeControl2)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    ShapeControl2.ShapeControl2 shly = (ShapeControl2.ShapeControl2)c;
                                    // This argument list must stay identical to the three other
                                    // shape-record copies in this method.
                                    gb.Add(new Class_Folder.Class2(shly.TabIndex, shly.DataSetName2, shly.IndexCount, shly.DrawErase, shly.DrawWidth,
                                                                   shly.EraseWidth, shly.DrawColor, shly.StoreShapes,
                                                                   shly.SetbgTransparent, shly.LockControl, shly.UnLockControl,
                                                                   shly.CardName, shly.ShowGrid, shly.Count,
                                                                   shly.Image, shly.Visible, shly.Name, shly.GernerateLabel,
                                                                   shly.Foreground, shly.BackColors, shly.ValueofEncode,
                                                                   shly.ValueofEncoded,
                                                                   shly.Width2, shly.Height2,
                                                                   shly.Rotate,
                                                                   shly.Aligment, shly.LabelLocation, shly.Encoding,
                                                                   shly.PathImage, shly.DataSetName, shly.Datasource,
                                                                   shly.RotateAngle,
                                                                   shly.Brightness, shly.Contrast, shly.Hue, shly.GrayScale,
                                                                   shly.InvertColor, shly.FlipImageHorizontal,
                                                                   shly.FlipImageVertical,
                                                                   shly.Parent.Name, shly.Text, shly.BackgroundImage,
                                                                   shly.Width, shly.Height, shly.BackgroundImageLayout,
                                                                   shly.Location, shly.Shape,
                                                                   shly.BorderWidth, shly.BorderColor, shly.BackColor,
                                                                   shly.controlName,
                                                                   shly.UseGradient, shly.Fill, shly.FillColor,
                                                                   shly.CenterColor, shly.SurroundColor,
                                                                   shly.BorderStyle, shly.Font, shly.ForeColor));


                                }
                                // CustomControl elements, tested separately from the shape test
                                // above.
                                if (c is RalsaLix.CustomControls.CustomControl)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    RalsaLix.CustomControls.CustomControl control = (RalsaLix.CustomControls.CustomControl)c;
                                    // Identical to the CustomControl record in the first-save
                                    // path.
                                    gb.Add(new Class_Folder.Class2(control.TabIndex, control.IndexCount, control.TranspancyOpacity, control.LockControl, control.UnLockControl, control.FillStyleName,
                                                                   control.RotateAngle, control.SelectImage, control.PathImage, control.Style, control.PenColor, control.BackColors,
                                                                   control.Count, control.SolidColor, control.Transparent, control.UseBorder, control.Parent.Name, control.controlName,
                                                                   control.Text, control.BackgroundImage, control.Width, control.Height, control.BackgroundImageLayout, control.Location, control.Shape, control.BorderWidth,
                                                                   control.BorderColor, control.BackColor, control.UseGradient, control.Fill, control.FillColor, control.CenterColor, control.SurroundColor,
                                                                   control.BorderStyle, control.Font, control.ForeColor
                                                                                     ));
                                }
                                // OrientedTextLabel elements, recorded with outline, shadow and
                                // rotation values.
                                if (c is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    OrientAbleTextControls.OrientedTextLabel txt = (OrientAbleTextControls.OrientedTextLabel)c;
                                    // Identical to the OrientedTextLabel record in the first-save
                                    // path.
                                    gb.Add(new Class_Folder.Class2(txt.TabIndex, txt.UseOutLineShadow, txt.IndexCount, txt.PenColor, txt.BackcolorStyle, txt.HashStyle,
                                                                   txt.Count, txt.UseOutLine, txt.UseShadow, txt.OutLineSize, txt.OutLineColor, txt.TranspancyOpacity, txt.LockControl, txt.UnLockControl, txt.SolidColor,
                                                                   txt.Transparent, txt.UseBorder, txt.XOffset, txt.YOffset, txt.ShadowColor, txt.BorderWidth, txt.BorderColor, txt.BorderStyles,
                                                                   txt.GradientMode, txt.UseGradient, txt.GradientColorOne, txt.GradientColorTwo, txt.BackColor, txt.Font, txt.Parent.Name, txt.Location, txt.controlName,
                                                                   txt.Text, txt.Width, txt.Height, txt.UseTransparent, txt.RotationAngle, txt.ShapeOrientation,
                                                                   txt.ShapeDirection, txt.ShapeColor, txt.BorderStyle, txt.AutoSize
                                                                   ));

                                }
                                // LabelTransparent elements, recorded with their data-set binding.
                                if (c is LabelTransparent)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    LabelTransparent lbClass = (LabelTransparent)c;
                                    // Identical to the LabelTransparent record in the first-save
                                    // path, including both Name and controlName.
                                    gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.DataSetName2, lbClass.IndexCount, lbClass.Wordsrink, lbClass.Wordwrap,
                                                                   lbClass.LineAligment, lbClass.Aligment, lbClass.TranspancyOpacity, lbClass.LockControl, lbClass.UnLockControl, lbClass.Name,
                                                                    lbClass.Datasource, lbClass.DataSetName, lbClass.SolidColor,
                                                                    lbClass.Transparent, lbClass.UseBorder, lbClass.XOffset, lbClass.YOffset, lbClass.ShadowColor, lbClass.BorderWidth, lbClass.BorderColor, lbClass.BorderStyles,
                                                                   lbClass.GradientMode, lbClass.UseGradient, lbClass.GradientColorOne, lbClass.GradientColorTwo, lbClass.BackColor, lbClass.Font, lbClass.Parent.Name, lbClass.Location, lbClass.controlName,
                                                                   lbClass.Text, lbClass.Width, lbClass.Height, lbClass.UseTransparent, lbClass.RotationAngle, lbClass.TextOrientation,
                                                                   lbClass.TextDirection, lbClass.ForeColor, lbClass.BorderStyle, lbClass.AutoSize));

                                }
                                // Line elements, with the short record layout.
                                if (c is LineControl)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    LineControl lbClass = (LineControl)c;
                                    // Height comes before Width, as in every LineControl record in
                                    // this method.
                                    gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.IndexCount, lbClass.TranspancyOpacity, lbClass.LockControl, lbClass.UnLockControl, lbClass.LineWidth, lbClass.StatrCap, lbClass.EndCap, lbClass.LineColor, lbClass.lineStyle, lbClass.lineDirection,
                                                                   lbClass.Parent.Name, lbClass.controlName, lbClass.Location, lbClass.Height, lbClass.Width

                                                                   ));
                                }
                            }
                            // The back-card elements follow all the front-card elements in gb, as
                            // in the first-save path.
                            foreach (System.Windows.Forms.Control c in this.panel3.Controls)
                            {
                                // Shape elements on the back card.
                                if (c is ShapeControl2.ShapeControl2)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    ShapeControl2.ShapeControl2 shly = (ShapeControl2.ShapeControl2)c;
                                    // This is the fourth copy of the shape argument list.
                                    // Parent.Name here is the back panel's name.
                                    gb.Add(new Class_Folder.Class2(shly.TabIndex, shly.DataSetName2, shly.IndexCount, shly.DrawErase, shly.DrawWidth,
                                                                   shly.EraseWidth, shly.DrawColor, shly.StoreShapes,
                                                                   shly.SetbgTransparent, shly.LockControl, shly.UnLockControl,
                                                                   shly.CardName, shly.ShowGrid, shly.Count,
                                                                   shly.Image, shly.Visible, shly.Name, shly.GernerateLabel,
                                                                   shly.Foreground, shly.BackColors, shly.ValueofEncode,
                                                                   shly.ValueofEncoded,
                                                                   shly.Width2, shly.Height2,
                                                                   shly.Rotate,
                                                                   shly.Aligment, shly.LabelLocation, shly.Encoding,
                                                                   shly.PathImage, shly.DataSetName, shly.Datasource,
                                                                   shly.RotateAngle,
                                                                   shly.Brightness, shly.Contrast, shly.Hue, shly.GrayScale,
                                                                   shly.InvertColor, shly.FlipImageHorizontal,
                                                                   shly.FlipImageVertical,
                                                                   shly.Parent.Name, shly.Text, shly.BackgroundImage,
                                                                   shly.Width, shly.Height, shly.BackgroundImageLayout,
                                                                   shly.Location, shly.Shape,
                                                                   shly.BorderWidth, shly.BorderColor, shly.BackColor,
                                                                   shly.controlName,
                                                                   shly.UseGradient, shly.Fill, shly.FillColor,
                                                                   shly.CenterColor, shly.SurroundColor,
                                                                   shly.BorderStyle, shly.Font, shly.ForeColor));


                                }
                                // CustomControl elements on the back card.
                                if (c is RalsaLix.CustomControls.CustomControl)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    RalsaLix.CustomControls.CustomControl control = (RalsaLix.CustomControls.CustomControl)c;
                                    // This is the fourth copy of the CustomControl argument list.
                                    gb.Add(new Class_Folder.Class2(control.TabIndex, control.IndexCount, control.TranspancyOpacity, control.LockControl, control.UnLockControl, control.FillStyleName,
                                                                   control.RotateAngle, control.SelectImage, control.PathImage, control.Style, control.PenColor, control.BackColors,
                                                                   control.Count, control.SolidColor, control.Transparent, control.UseBorder, control.Parent.Name, control.controlName,
                                                                   control.Text, control.BackgroundImage, control.Width, control.Height, control.BackgroundImageLayout, control.Location, control.Shape, control.BorderWidth,
                                                                   control.BorderColor, control.BackColor, control.UseGradient, control.Fill, control.FillColor, control.CenterColor, control.SurroundColor,
                                                                   control.BorderStyle, control.Font, control.ForeColor
                                                                                     ));
                                }
                                // OrientedTextLabel elements on the back card.
                                if (c is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    OrientAbleTextControls.OrientedTextLabel txt = (OrientAbleTextControls.OrientedTextLabel)c;
                                    // This is the fourth copy of the OrientedTextLabel argument
                                    // list. Only the line breaks differ from the other copies.
                                    gb.Add(new Class_Folder.Class2(txt.TabIndex, txt.UseOutLineShadow, txt.IndexCount, txt.PenColor, txt.BackcolorStyle, txt.HashStyle,
                                                                   txt.Count, txt.UseOutLine, txt.UseShadow, txt.OutLineSize, txt.OutLineColor, txt.TranspancyOpacity, txt.LockControl, txt.UnLockControl,
                                                                   txt.SolidColor,
                                                                   txt.Transparent, txt.UseBorder, txt.XOffset, txt.YOffset, txt.ShadowColor, txt.BorderWidth, txt.BorderColor, txt.BorderStyles,
                                                                   txt.GradientMode, txt.UseGradient, txt.GradientColorOne, txt.GradientColorTwo, txt.BackColor, txt.Font, txt.Parent.Name, txt.Location, txt.controlName,
                                                                   txt.Text, txt.Width, txt.Height, txt.UseTransparent, txt.RotationAngle, txt.ShapeOrientation,
                                                                   txt.ShapeDirection, txt.ShapeColor, txt.BorderStyle, txt.AutoSize
                                                                   ));

                                }
                                // LabelTransparent elements on the back card.
                                if (c is LabelTransparent)
                                { 
                                    // The cast is guarded by the is test on the line above.
                                    LabelTransparent lbClass = (LabelTransparent)c;
                                    // This is the fourth copy of the LabelTransparent argument
                                    // list.
                                    gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.DataSetName2, lbClass.IndexCount, lbClass.Wordsrink, lbClass.Wordwrap,
                                                                   lbClass.LineAligment, lbClass.Aligment, lbClass.TranspancyOpacity, 
                                                                   lbClass.LockControl, lbClass.UnLockControl, lbClass.Name,
                                                                    lbClass.Datasource, lbClass.DataSetName, lbClass.SolidColor,
                                                                    lbClass.Transparent, lbClass.UseBorder, lbClass.XOffset, lbClass.YOffset, lbClass.ShadowColor, lbClass.BorderWidth, lbClass.BorderColor, lbClass.BorderStyles,
                                                                   lbClass.GradientMode, lbClass.UseGradient, lbClass.GradientColorOne, lbClass.GradientColorTwo, lbClass.BackColor, lbClass.Font, lbClass.Parent.Name, 
                                                                   lbClass.Location, lbClass.controlName,
                                                                   lbClass.Text, lbClass.Width, lbClass.Height, lbClass.UseTransparent, lbClass.RotationAngle, lbClass.TextOrientation,
                                                                   lbClass.TextDirection, lbClass.ForeColor, lbClass.BorderStyle, lbClass.AutoSize));

                                }
                                // Line elements on the back card.
                                if (c is LineControl)
                                {
                                    // The cast is guarded by the is test on the line above.
                                    LineControl lbClass = (LineControl)c;
                                    // This is the fourth copy of the LineControl argument list,
                                    // with Height before Width.
                                    gb.Add(new Class_Folder.Class2(lbClass.TabIndex, lbClass.IndexCount, lbClass.TranspancyOpacity, lbClass.LockControl, lbClass.UnLockControl, lbClass.LineWidth, lbClass.StatrCap, lbClass.EndCap, lbClass.LineColor, 
                                                                   lbClass.lineStyle, lbClass.lineDirection,
                                                                   lbClass.Parent.Name, lbClass.controlName, lbClass.Location, lbClass.Height, lbClass.Width

                                                                   ));
                                }
                            }
                            // After this call, Close, the explicit Dispose and the finally's
                            // Dispose all act on a stream that is already closed, which does
                            // nothing.
                            formatter1.Serialize(stream, gb);
                            // Close flushes the written bytes. A failure while flushing throws
                            // here, then the finally runs, then the outer catch reports the error
                            // and keeps the window open.
                            stream.Close();
                            stream.Dispose();
                            // This is the same forced collection as in the first-save path, run
                            // before the data set is released.
                            GC.Collect();
                            // As in the first-save path, this runs only after the records,
                            // including the front panel's table, have been written.
                            this.disposeDataset();

                            // indexCount is restored only on success. If anything above throws,
                            // the outer catch restores previousIndex instead.
                            comboBox1.SelectedIndex = this.indexCount;
                        }
                        finally
                        {
                            // Frees the file handle even when building a record or serializing
                            // throws partway through.
                            if (stream != null) ((IDisposable)stream).Dispose();
                        }
                        // The panels are disposed only after the finally has released the file,
                        // and only when the save finished without throwing.
                        this.panel2.Dispose();
                        this.panel3.Dispose();
                        try
                        {
                            // These are the same two temporary names as in the first-save branch.
                            string tempfileformn = Path.GetTempPath() + @"\tinkutinkutemp.bzm";
                            if (System.IO.File.Exists(tempfileformn))
                            {
                                System.IO.File.Delete(tempfileformn);
                            }
                            string tempfileformn2 = Path.GetTempPath() + @"\tinkuBusinessCard.png";
                            // The delete is skipped when the file does not exist. A locked file is
                            // ignored by the empty catch.
                            if (System.IO.File.Exists(tempfileformn2))
                            {
                                System.IO.File.Delete(tempfileformn2);
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Closes without saving, the same as No in the first-save path.
                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        // No discards unsaved changes and goes straight to the teardown. pathSave
                        // keeps its last written contents.
                        this.panel2.Dispose();
                        this.panel3.Dispose();
                        try
                        {
                            // Same temporary .bzm name as in the save branches.
                            string tempfileformn = Path.GetTempPath() + @"\tinkutinkutemp.bzm";
                            if (System.IO.File.Exists(tempfileformn))
                            {
                                System.IO.File.Delete(tempfileformn);
                            }
                            string tempfileformn2 = Path.GetTempPath() + @"\tinkuBusinessCard.png";
                            if (System.IO.File.Exists(tempfileformn2))
                            {
                                System.IO.File.Delete(tempfileformn2);
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Cancel returns with e.Cancel set, before any panel is disposed.
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // The window stays open and the design is untouched, so the user can carry
                        // on editing.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // Only asks to confirm the close, as in the branch above.
                    System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Do you want to close the Application ?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    // This is the confirm-only path for a project with a known file whose card
                    // panels are both hidden.
                    if (result1 == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The panels are disposed first, as in every other teardown in this
                        // method.
                        this.panel2.Dispose();
                        this.panel3.Dispose();
                        try
                        {
                            // This branch deletes "tinkutemp.bzm", while the save branches delete
                            // "tinkutinkutemp.bzm". The two names are different files.
                            string tempfileformn = Path.GetTempPath() + @"\tinkutemp.bzm";
                            if (System.IO.File.Exists(tempfileformn))
                            {
                                System.IO.File.Delete(tempfileformn);
                            }
                            // The .png name matches the one deleted by the save branches.
                            string tempfileformn2 = Path.GetTempPath() + @"\tinkuBusinessCard.png";
                            if (System.IO.File.Exists(tempfileformn2))
                            {
                                System.IO.File.Delete(tempfileformn2);
                            }

                        }
                        catch (Exception)
                        {
                        }

                    }
                    // No cancels the close and skips the notice dialog and the kill.
                    if (result1 == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

            }
            else
            {
                // For any intSave value other than 0 or 1, the save question is never asked. Only
                // the close is confirmed.
                System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show("Do you want to close the Application ?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                // Yes disposes the panels and deletes "tinkutemp.bzm" and the .png. These are the
                // same two names as the confirm-only branch under intSave 1.
                if (result1 == System.Windows.Forms.DialogResult.Yes)
                {
                    this.panel2.Dispose();
                    this.panel3.Dispose();
                    try
                    {
                        // This name matches the confirm-only branch under intSave 1, not the save
                        // branches.
                        string tempfileformn = Path.GetTempPath() + @"\tinkutemp.bzm";
                        if (System.IO.File.Exists(tempfileformn))
                        {
                            System.IO.File.Delete(tempfileformn);
                        }
                        string tempfileformn2 = Path.GetTempPath() + @"\tinkuBusinessCard.png";
                        if (System.IO.File.Exists(tempfileformn2))
                        {
                            // Failures here are swallowed by the empty catch below, so the close
                            // goes ahead.
                            System.IO.File.Delete(tempfileformn2);
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
                // No keeps the application open.
                if (result1 == System.Windows.Forms.DialogResult.No)
                {
                    // e.Cancel keeps the window open. The return skips the final block.
                    e.Cancel = true;
                    return;
                }

            }

            {
                // Only reached when the close was not cancelled. It shows the demo notice and then
                // kills the process, which ends the application straight away, so nothing that
                // would normally run later in the close sequence is run.
                try
                {
                    // The notice form is created here only after every branch has let the close go
                    // on.
                    RalsaLix.Forms.Demo_Limitation demonisation = new RalsaLix.Forms.Demo_Limitation();
                    // ShowDialog is modal, so the kill below waits until the user closes the
                    // notice.
                    demonisation.ShowDialog();
                    // The form is disposed before the kill, which releases its handle first.
                    demonisation.Dispose();
                    // If showing or disposing the notice throws, the bare catch swallows it, Kill
                    // is skipped, and the form closes through the normal WinForms path because
                    // e.Cancel was never set.
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                catch
                {
                }
            }
            }
            catch (Exception ex)
            {
                // previousIndex is the index from before any forced change, so restoring it undoes
                // the switch to 3 that a failed save made. Setting SelectedIndex may fire the
                // combo box's change handler again.
                comboBox1.SelectedIndex = previousIndex;
                // Only the exception's Message is shown. Its type and stack trace are not
                // displayed.
                System.Windows.Forms.MessageBox.Show(ex.Message, "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Cancelling the close keeps the window open after any reported failure, so the
                // user can retry the save or choose another file.
                e.Cancel = true;
            }
        }
        #endregion


    }
}
