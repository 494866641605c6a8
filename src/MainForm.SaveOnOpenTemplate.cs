/*
 * Saves the open business-card design to a .bzm file before another template replaces it, as one
 * BinaryFormatter-serialized List<Class2>. The flat list always starts with a record for the front
 * panel (panel2) and one for the back panel (panel3). It then holds one record per recognised
 * child control of panel2, followed by those of panel3; each child record stores its parent's
 * name, which is what ties it to a face. The method reads and writes form state it shares with the
 * rest of MainForm: intSave, pathSave, indexCount, dialogResult2, _finalTable and the zoom combo
 * box comboBox1. It switches comboBox1 to index 3 before reading any panel property and restores
 * the earlier index after the file is closed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using RalsaLix.CustomControls;
using OrientAbleTextControls;
using RalsaLix.Class_Folder;
namespace RalsaLix
{
    public partial class MainForm : Form
    {
        #region __Save_when_open_new__

        /// <summary>
        /// Asks whether to save the front (panel2) and back (panel3) designs before another
        /// template is opened, and writes them if the user agrees. The result goes into
        /// dialogResult2 and is also returned. intSave selects the target file: 0 means the user
        /// picks a new file, 1 means the stored pathSave is reused, and any other value skips the
        /// prompt and returns No. Any exception during the save is shown and returns Cancel, so the
        /// caller does not discard the unsaved design.
        /// </summary>
        public DialogResult SaveOnOpenTemplate()
        {
            // The intSave 0 and intSave 1 branches below build the same list in the same order and
            // differ only in where the path comes from: a SaveFileDialog here, the stored pathSave
            // in the second branch. Any change to the record layout has to be made in both
            // branches. Otherwise files written by one path will not have the same layout as files
            // written by the other.
            if (intSave == 0)
            {
                // Captured before anything touches the combo box, so the catch can still return
                // the user's zoom when a failure comes after the switch to index 3 but before the
                // normal restore near the end. Unlike the indexCount field, this local belongs to
                // this call alone.
                int zoomOnEntry = comboBox1.SelectedIndex;
                // The try covers the prompt, the file dialog, opening the stream, building the
                // list and serializing. Any of them failing ends in the same catch.
                try
                {
                    #region __(1)__
                    // The question is asked when either face panel is shown. When both are hidden,
                    // nothing is asked and no branch below assigns dialogResult2. The method then
                    // returns whatever value that field held from before the call.
                    if ((panel2.Visible == true) || (panel3.Visible))
                    {
                        #region __Ask to save new__
                        // With YesNoCancel, closing the message box through its close button or
                        // Esc returns Cancel, so every way out of this prompt lands in one of the
                        // three checks below.
                        DialogResult dlgResult = MessageBox.Show("Do you want to save changes before opening new template?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        // The three checks on dlgResult are separate ifs rather than else-if. This
                        // is harmless because a single answer can match only one of them.
                        if (dlgResult == DialogResult.Yes)
                        {
                            #region __Change filename__

                            // A fresh dialog is created for each prompt. It is disposed once the
                            // OK check below is done.
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            // The text before the bar is the label shown in the file-type list,
                            // and the pattern after it limits the listing to .bzm files. This is
                            // the only type offered.
                            saveFileDialog.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
                            // If the file dialog is dismissed, nothing is written and the
                            // method returns Cancel, not Yes.
                            dialogResult2 = DialogResult.Cancel;
                            // ShowDialog is modal, so the code inside runs only after the user has
                            // confirmed a name. Any other result leaves dialogResult2 at the
                            // Cancel set just above.
                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                string path = saveFileDialog.FileName;
                                // Path.GetExtension returns the last dot-suffix including the dot,
                                // or an empty string when the name has none.
                                string extension = Path.GetExtension(path);
                                // Both sides are upper-cased, so any capitalisation of .bzm is
                                // kept as typed. For example, "card" has extension "" and becomes
                                // "card.bzm", "Card.BZM" is left alone, and "card.txt" becomes
                                // "card.txt.bzm".
                                if (extension.ToUpper() != ".bzm".ToUpper())
                                {
                                    path = path + ".bzm";
                                }
                                // FileMode.Create makes a new file or truncates an existing one at
                                // this point, before the list is even built. Nothing is written
                                // until Serialize near the end. So an exception while the records
                                // are gathered leaves the chosen file empty, and the method
                                // returns Cancel.
                                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                                {
                                    // BinaryFormatter writes the whole list as one object graph.
                                    // Class2 and every value passed into it must therefore be
                                    // serializable, or Serialize throws and the catch reports Cancel.
                                    BinaryFormatter serializer = new BinaryFormatter();
                                    // Every record, whatever its kind, goes into this one list.
                                    // Each kind of record is built through a different Class2
                                    // constructor overload. The order is fixed: panel2, panel3,
                                    // panel2's children, then panel3's children.
                                    List<Class2> serializelist = new List<Class2>();
                                    // indexCount is a MainForm field rather than a local. It holds
                                    // the zoom to put back after serializing and is overwritten on
                                    // every save.
                                    indexCount = comboBox1.SelectedIndex;
                                    // Setting SelectedIndex raises the combo box's
                                    // SelectedIndexChanged event when the index actually changes,
                                    // so any zoom handler runs before the panel properties below
                                    // are read. The design is therefore captured at index 3
                                    // whatever zoom the user was working at.
                                    comboBox1.SelectedIndex = 3;


                                    // The zoom fields receive the combo box index itself, which at
                                    // this point is always 3. They do not receive a scale computed
                                    // from it.
                                    panel2.ZoomfactroX = comboBox1.SelectedIndex;
                                    panel2.ZoomfactroY = comboBox1.SelectedIndex;
                                    // Cleared first, so that when no data table is loaded the
                                    // saved value is empty rather than whatever the property held
                                    // before.
                                    panel2.ValueofEncode = "";

                                    // When a data table is loaded, the text of txtExcelPath is
                                    // stored next to the table itself, which goes into the front
                                    // record as _finalTable below.
                                    if (_finalTable != null)
                                    {
                                        panel2.ValueofEncode = txtExcelPath.Text;
                                    }
                                    // Thirteen text boxes are joined into one string with "~"
                                    // after each of the first twelve and none after the last. For
                                    // example, name "Ann", title "CEO" and every other box empty
                                    // give Ann~CEO followed by eleven tildes, twelve tildes in
                                    // all.
                                    string arrayofvalue = "";

                                    // A value is identified only by its position. Splitting on ~
                                    // puts the name at index 0 and txtImage at index 12, so
                                    // inserting or reordering a line here shifts every later
                                    // field. A tilde typed into any box looks the same as a
                                    // separator.
                                    arrayofvalue += txtname.Text + "~";
                                    arrayofvalue += txttitle.Text + "~";
                                    arrayofvalue += txtcompanyname.Text + "~";
                                    arrayofvalue += txtcompanySlagon.Text + "~";
                                    arrayofvalue += txtCountry.Text + "~";
                                    arrayofvalue += txtEmail.Text + "~";
                                    arrayofvalue += txtFax.Text + "~";
                                    arrayofvalue += txtPhone.Text + "~";
                                    arrayofvalue += txtState.Text + "~";
                                    arrayofvalue += txtZip.Text + "~";
                                    arrayofvalue += txtAddress1.Text+ "~";
                                    arrayofvalue += txtWebsite.Text + "~";
                                    // No separator follows the last field. Splitting the result on
                                    // ~ therefore gives exactly 13 parts when no box contains a
                                    // tilde.
                                    arrayofvalue += txtImage.Text;
                                    // Only panel2 receives the joined field values. panel3's
                                    // ValueofEncode and ValueofEncoded are never set in this
                                    // method and are saved as they stand.
                                    panel2.ValueofEncoded = arrayofvalue;
                                    // The front record carries the card-level settings (card size,
                                    // grid, watermark, the zoom index, picture adjustments and
                                    // background) and the loaded data table. It is always the
                                    // first entry. Parent.Name reads panel2's container, so a
                                    // panel without a parent throws here and the save reports
                                    // Cancel.
                                    serializelist.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage,
                                                       panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage,
                                                       _finalTable, panel2.DrawErase,
                                                       panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes,
                                                       panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText,
                                                       panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY,
                                                       panel2.CardWidth, panel2.CardHeight,
                                                       panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid,
                                                       panel2.Count,
                                                       panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors,
                                                       panel2.ValueofEncode, panel2.ValueofEncoded,
                                                       panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding,
                                                       panel2.PathImage, panel2.DataSetName, panel2.Datasource,
                                    // Picture Properties
                                                       panel2.RotateAngle, panel2.Brightness,
                                                       panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor,
                                                       panel2.FlipImageHorizontal, panel2.FlipImageVertical,
                                    //Backgroung properties
                                                       panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location,
                                                       panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor,
                                                       panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, 
                                                       panel2.SurroundColor,panel2.BorderStyle,panel2.Font,panel2.ForeColor
                               ));
                                    // The back record uses the same overload as the front one. The
                                    // cast gives the null argument the type DataTable for overload
                                    // resolution, and only the front record ever carries the
                                    // table. It is always the second entry in the list.
                                    serializelist.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage,
                                                  panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage,
                                                  (System.Data.DataTable)null, panel3.DrawErase,
                                                  panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes,
                                                  panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText,
                                                  panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY,
                                                  panel3.CardWidth, panel3.CardHeight,
                                                  panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid,
                                                  panel3.Count,
                                                  panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded,
                                                  panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding,
                                                  panel3.PathImage, panel3.DataSetName, panel3.Datasource,
                                    // Picture Properties
                                                  panel3.RotateAngle, panel3.Brightness,
                                                  panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor,
                                                  panel3.FlipImageHorizontal, panel3.FlipImageVertical,
                                    //Backgroung properties
                                                  panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location,
                                                  panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor,
                                                  panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor,
                                                   panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                                    // Only direct children of panel2 are visited, in the order of
                                    // its Controls collection. A control nested inside another
                                    // child is not reached, and a child of any type not tested
                                    // below adds no record.
                                    foreach (System.Windows.Forms.Control ctrl in panel2.Controls)
                                    {

                                        #region __Save Captio pic ___
                                        // Shape control record: it stores the drawing state
                                        // (shapes, draw and erase widths), the image and encoding
                                        // values, the data bindings and the picture adjustments.
                                        // Unlike the panel records it reads BackgroundImage and
                                        // BackgroundImageLayout for its background.
                                        if (ctrl is ShapeControl2.ShapeControl2)
                                        {
                                            ShapeControl2.ShapeControl2 captionpbx = (ShapeControl2.ShapeControl2)ctrl;

                                            // Parent.Name here is panel2's name. It is the only
                                            // value in a child record that tells front-face
                                            // children from back-face ones once all records sit in
                                            // the same list.
                                            serializelist.Add(new Class2(
                                                                        captionpbx.TabIndex, captionpbx.DataSetName2, captionpbx.IndexCount, captionpbx.DrawErase, captionpbx.DrawWidth, captionpbx.EraseWidth, captionpbx.DrawColor,
                                                                        captionpbx.StoreShapes, captionpbx.SetbgTransparent, captionpbx.LockControl, captionpbx.UnLockControl,
                                                                        captionpbx.CardName, captionpbx.ShowGrid, captionpbx.Count, captionpbx.Image, captionpbx.Visible, captionpbx.Name, captionpbx.GernerateLabel, captionpbx.Foreground,
                                                                        captionpbx.BackColors, captionpbx.ValueofEncode, captionpbx.ValueofEncoded, captionpbx.Width2, captionpbx.Height2, captionpbx.Rotate, captionpbx.Aligment, captionpbx.LabelLocation, captionpbx.Encoding,
                                                                        captionpbx.PathImage, captionpbx.DataSetName, captionpbx.Datasource,
                                        // Picture Properties
                                                                        captionpbx.RotateAngle, captionpbx.Brightness,
                                                                        captionpbx.Contrast, captionpbx.Hue, captionpbx.GrayScale, captionpbx.InvertColor,
                                                                        captionpbx.FlipImageHorizontal, captionpbx.FlipImageVertical,
                                        //Backgroung properties
                                                                        captionpbx.Parent.Name, captionpbx.Text, captionpbx.BackgroundImage, captionpbx.Width, captionpbx.Height, captionpbx.BackgroundImageLayout, captionpbx.Location,
                                                                        captionpbx.Shape, captionpbx.BorderWidth, captionpbx.BorderColor, captionpbx.BackColor,
                                                                        captionpbx.controlName, captionpbx.UseGradient, captionpbx.Fill, captionpbx.FillColor, captionpbx.CenterColor,
                                                                         captionpbx.SurroundColor,captionpbx.BorderStyle,captionpbx.Font,captionpbx.ForeColor
                                                                        ));
                                        }
                                        #endregion
                                        #region __Save Backgroung pic ___

                                        // CustomControl record: it stores fill style, rotation,
                                        // transparency and opacity, border, gradient and the
                                        // background image with its layout. Lock state is saved
                                        // through both LockControl and UnLockControl.
                                        if (ctrl is CustomControl)
                                        {
                                            CustomControl cntrol = (CustomControl)ctrl;
                                            serializelist.Add(new Class2(
                                                                        cntrol.TabIndex, cntrol.IndexCount, cntrol.TranspancyOpacity, cntrol.LockControl, cntrol.UnLockControl,
                                                                                  cntrol.FillStyleName, cntrol.RotateAngle, cntrol.SelectImage, cntrol.PathImage, cntrol.Style,
                                                                                  cntrol.PenColor, cntrol.BackColors, cntrol.Count, cntrol.SolidColor, cntrol.Transparent, cntrol.UseBorder,
                                                                                  cntrol.Parent.Name, cntrol.controlName, cntrol.Text, cntrol.BackgroundImage, cntrol.Width, cntrol.Height, cntrol.BackgroundImageLayout, cntrol.Location,
                                                                                  cntrol.Shape, cntrol.BorderWidth, cntrol.BorderColor, cntrol.BackColor
                                                                                  , cntrol.UseGradient, cntrol.Fill, cntrol.FillColor, cntrol.CenterColor, cntrol.SurroundColor, 
                                                                                  cntrol.BorderStyle,cntrol.Font,cntrol.ForeColor
                                                                        ));
                                        }
                                        #endregion
                                        #region __Save Outline text___

                                        // Oriented text record: it stores the outline and shadow
                                        // settings, the offsets and colours, the gradient pair and
                                        // the rotation, orientation and direction. ShapeColor
                                        // stands where the plain label record passes ForeColor,
                                        // and AutoSize is saved last.
                                        if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            OrientAbleTextControls.OrientedTextLabel textlable = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                            serializelist.Add(new Class2(
                                                                        textlable.TabIndex, textlable.UseOutLineShadow, textlable.IndexCount, textlable.PenColor, textlable.BackcolorStyle,
                                                                                        textlable.HashStyle, textlable.Count, textlable.UseOutLine, textlable.UseShadow, textlable.OutLineSize,
                                                                                        textlable.OutLineColor,
                                                                                        textlable.TranspancyOpacity, textlable.LockControl, textlable.UnLockControl, textlable.SolidColor,
                                                                                        textlable.Transparent, textlable.UseBorder, textlable.XOffset, textlable.YOffset, textlable.ShadowColor,
                                                                                        textlable.BorderWidth, textlable.BorderColor, textlable.BorderStyles, textlable.GradientMode, textlable.UseGradient, textlable.GradientColorOne,
                                                                                        textlable.GradientColorTwo,
                                                                                        textlable.BackColor, textlable.Font, textlable.Parent.Name, textlable.Location, textlable.controlName
                                                                                        , textlable.Text, textlable.Width, textlable.Height, textlable.UseTransparent,
                                                                                        textlable.RotationAngle, textlable.ShapeOrientation,
                                                                                        textlable.ShapeDirection, textlable.ShapeColor, textlable.BorderStyle, textlable.AutoSize

                                                                        ));
                                        }
                                        #endregion
                                        #region __Save lable text___

                                        // Transparent label record: besides the text styling, it
                                        // alone among the child records carries Name, Datasource,
                                        // DataSetName and DataSetName2 together with the
                                        // word-wrap, shrink and alignment settings.
                                        if (ctrl is LabelTransparent)
                                        {
                                            
                                            LabelTransparent lable = (LabelTransparent)ctrl;
                                            serializelist.Add(new Class2(
                                                                        lable.TabIndex, lable.DataSetName2, lable.IndexCount, lable.Wordsrink, lable.Wordwrap, lable.LineAligment, lable.Aligment,
                                                                                        lable.TranspancyOpacity, lable.LockControl, lable.UnLockControl, lable.Name, lable.Datasource, lable.DataSetName, lable.SolidColor,
                                                                                        lable.Transparent, lable.UseBorder, lable.XOffset, lable.YOffset, lable.ShadowColor,
                                                                                        lable.BorderWidth, lable.BorderColor, lable.BorderStyles, lable.GradientMode, lable.UseGradient, lable.GradientColorOne,
                                                                                        lable.GradientColorTwo,
                                                                                        lable.BackColor, lable.Font, lable.Parent.Name, lable.Location, lable.controlName
                                                                                        , lable.Text, lable.Width, lable.Height, lable.UseTransparent,
                                                                                        lable.RotationAngle, lable.TextOrientation,
                                                                                        lable.TextDirection, lable.ForeColor, lable.BorderStyle, lable.AutoSize

                                                                        ));
                                        }
                                        #endregion
                                        #region __Save Line Details
                                        // Line record: the shortest record, with width, caps,
                                        // colour, style and direction. Its size comes last as
                                        // Height then Width, the reverse of the Width, Height
                                        // order used by every other record here.
                                        if (ctrl is LineControl)
                                        {
                                            LineControl _lineControl = (LineControl)ctrl;
                                            serializelist.Add(new Class2(
                                                                        _lineControl.TabIndex, _lineControl.IndexCount, _lineControl.TranspancyOpacity, _lineControl.LockControl,
                                                                                        _lineControl.UnLockControl,
                                                                        _lineControl.LineWidth, _lineControl.StatrCap, _lineControl.EndCap, _lineControl.LineColor, _lineControl.lineStyle,
                                                                        _lineControl.lineDirection, _lineControl.Parent.Name, _lineControl.controlName, _lineControl.Location, _lineControl.Height, _lineControl.Width
                                                                        ));
                                        }
                                        #endregion

                                    }
                                    // The same five type checks run for the back face, so its
                                    // records carry panel3's name as Parent.Name. Running this
                                    // loop after the panel2 loop keeps all front children ahead of
                                    // all back children in the file.
                                    foreach (System.Windows.Forms.Control ctrl in panel3.Controls)
                                    {
                                        #region __Save Captio pic ___
                                        // Shape controls on the back face produce the same record
                                        // layout as on the front; only the parent name differs.
                                        if (ctrl is ShapeControl2.ShapeControl2)
                                        {
                                            ShapeControl2.ShapeControl2 captionpbx = (ShapeControl2.ShapeControl2)ctrl;

                                            serializelist.Add(new Class2(
                                                                        captionpbx.TabIndex, captionpbx.DataSetName2, captionpbx.IndexCount, captionpbx.DrawErase, captionpbx.DrawWidth, captionpbx.EraseWidth, captionpbx.DrawColor,
                                                                        captionpbx.StoreShapes, captionpbx.SetbgTransparent, captionpbx.LockControl, captionpbx.UnLockControl,
                                                                        captionpbx.CardName, captionpbx.ShowGrid, captionpbx.Count, captionpbx.Image, captionpbx.Visible, captionpbx.Name, captionpbx.GernerateLabel, captionpbx.Foreground,
                                                                        captionpbx.BackColors, captionpbx.ValueofEncode, captionpbx.ValueofEncoded, captionpbx.Width2, captionpbx.Height2, captionpbx.Rotate, captionpbx.Aligment, captionpbx.LabelLocation, captionpbx.Encoding,
                                                                        captionpbx.PathImage, captionpbx.DataSetName, captionpbx.Datasource,
                                        // Picture Properties
                                                                        captionpbx.RotateAngle, captionpbx.Brightness,
                                                                        captionpbx.Contrast, captionpbx.Hue, captionpbx.GrayScale, captionpbx.InvertColor,
                                                                        captionpbx.FlipImageHorizontal, captionpbx.FlipImageVertical,
                                        //Backgroung properties
                                                                        captionpbx.Parent.Name, captionpbx.Text, captionpbx.BackgroundImage, captionpbx.Width, captionpbx.Height, captionpbx.BackgroundImageLayout, captionpbx.Location,
                                                                        captionpbx.Shape, captionpbx.BorderWidth, captionpbx.BorderColor, captionpbx.BackColor,
                                                                        captionpbx.controlName, captionpbx.UseGradient, captionpbx.Fill, captionpbx.FillColor, captionpbx.CenterColor,
                                                                     captionpbx.SurroundColor,   captionpbx.BorderStyle,captionpbx.Font,captionpbx.ForeColor
                                                                        ));
                                        }
                                        #endregion
                                        #region __Save Backgroung pic ___

                                        // Background-picture controls on the back face are saved
                                        // with the same argument list as the front loop uses.
                                        if (ctrl is CustomControl)
                                        {
                                            CustomControl cntrol = (CustomControl)ctrl;
                                            serializelist.Add(new Class2(
                                                                        cntrol.TabIndex, cntrol.IndexCount, cntrol.TranspancyOpacity, cntrol.LockControl, cntrol.UnLockControl,
                                                                                  cntrol.FillStyleName, cntrol.RotateAngle, cntrol.SelectImage, cntrol.PathImage, cntrol.Style,
                                                                                  cntrol.PenColor, cntrol.BackColors, cntrol.Count, cntrol.SolidColor, cntrol.Transparent, cntrol.UseBorder,
                                                                                  cntrol.Parent.Name, cntrol.controlName, cntrol.Text, cntrol.BackgroundImage, cntrol.Width, cntrol.Height, cntrol.BackgroundImageLayout, cntrol.Location,
                                                                                  cntrol.Shape, cntrol.BorderWidth, cntrol.BorderColor, cntrol.BackColor
                                                                                  , cntrol.UseGradient, cntrol.Fill, cntrol.FillColor, cntrol.CenterColor, cntrol.SurroundColor,
                                                                                   cntrol.BorderStyle,cntrol.Font,cntrol.ForeColor
                                                                        ));
                                        }
                                        #endregion
                                        #region __Save Outline text___

                                        // Oriented text on the back face, with the same fields and
                                        // order as the front loop.
                                        if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            OrientAbleTextControls.OrientedTextLabel textlable = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                            serializelist.Add(new Class2(
                                                                        textlable.TabIndex, textlable.UseOutLineShadow, textlable.IndexCount, textlable.PenColor, textlable.BackcolorStyle,
                                                                                        textlable.HashStyle, textlable.Count, textlable.UseOutLine, textlable.UseShadow, textlable.OutLineSize,
                                                                                        textlable.OutLineColor,
                                                                                        textlable.TranspancyOpacity, textlable.LockControl, textlable.UnLockControl, textlable.SolidColor,
                                                                                        textlable.Transparent, textlable.UseBorder, textlable.XOffset, textlable.YOffset, textlable.ShadowColor,
                                                                                        textlable.BorderWidth, textlable.BorderColor, textlable.BorderStyles, textlable.GradientMode, textlable.UseGradient, textlable.GradientColorOne,
                                                                                        textlable.GradientColorTwo,
                                                                                        textlable.BackColor, textlable.Font, textlable.Parent.Name, textlable.Location, textlable.controlName
                                                                                        , textlable.Text, textlable.Width, textlable.Height, textlable.UseTransparent,
                                                                                        textlable.RotationAngle, textlable.ShapeOrientation,
                                                                                        textlable.ShapeDirection, textlable.ShapeColor, textlable.BorderStyle, textlable.AutoSize
                                                                        ));
                                        }
                                        #endregion
                                        #region __Save lable text___

                                        // Transparent labels on the back face, including their
                                        // data-binding names, exactly as in the front loop.
                                        if (ctrl is LabelTransparent)
                                        {
                                            LabelTransparent lable = (LabelTransparent)ctrl;
                                            serializelist.Add(new Class2(
                                                                        lable.TabIndex, lable.DataSetName2, lable.IndexCount, lable.Wordsrink, lable.Wordwrap, lable.LineAligment, lable.Aligment,
                                                                                        lable.TranspancyOpacity, lable.LockControl, lable.UnLockControl, lable.Name, lable.Datasource, lable.DataSetName, lable.SolidColor,
                                                                                        lable.Transparent, lable.UseBorder, lable.XOffset, lable.YOffset, lable.ShadowColor,
                                                                                        lable.BorderWidth, lable.BorderColor, lable.BorderStyles, lable.GradientMode, lable.UseGradient, lable.GradientColorOne,
                                                                                        lable.GradientColorTwo,
                                                                                        lable.BackColor, lable.Font, lable.Parent.Name, lable.Location, lable.controlName
                                                                                        , lable.Text, lable.Width, lable.Height, lable.UseTransparent,
                                                                                        lable.RotationAngle, lable.TextOrientation,
                                                                                        lable.TextDirection, lable.ForeColor, lable.BorderStyle, lable.AutoSize
                                                                        ));
                                        }

                                        #endregion
                                        #region __Save Line Details
                                        // Lines on the back face, again with Height before Width.
                                        if (ctrl is LineControl)
                                        {
                                            LineControl _lineControl = (LineControl)ctrl;
                                            serializelist.Add(new Class2(
                                                                        _lineControl.TabIndex, _lineControl.IndexCount, _lineControl.TranspancyOpacity, _lineControl.LockControl,
                                                                                        _lineControl.UnLockControl,
                                                                        _lineControl.LineWidth, _lineControl.StatrCap, _lineControl.EndCap, _lineControl.LineColor, _lineControl.lineStyle,
                                                                        _lineControl.lineDirection, _lineControl.Parent.Name, _lineControl.controlName, _lineControl.Location, _lineControl.Height, _lineControl.Width
                                                                        ));
                                        }
                                        #endregion
                                    }

                                    // The whole list is written in one call. This is the first and
                                    // only write to fs, so every record above must be built before
                                    // the file receives any data.
                                    serializer.Serialize(fs, serializelist);
                                    // The stream is closed before disposeDataset and the zoom
                                    // restore run, so the file is complete on disk even if one of
                                    // those later steps throws. The using block then disposes a
                                    // stream that is already closed.
                                    fs.Close();
                                    fs.Dispose();
                                    GC.Collect();
                                    // Runs only after Serialize, so the data table passed as
                                    // _finalTable is already inside the file when disposeDataset
                                    // is called.
                                    disposeDataset();
                                    // This restores the zoom selection saved at the start. If an
                                    // exception is thrown earlier, the catch restores it instead.
                                    comboBox1.SelectedIndex = indexCount;
                                }
                                // Reached only when the using block finishes without an exception.
                                // Yes therefore means the file was written and closed and the zoom
                                // index was set back.
                                dialogResult2 = DialogResult.Yes;
                            }
                            // Runs both after a completed save and after a dismissed file dialog.
                            // An exception thrown inside the OK block jumps straight to the catch
                            // instead.
                            saveFileDialog.Dispose();
                            #endregion
                        }
                        // No writes nothing, and that answer is returned unchanged.
                        if (dlgResult == DialogResult.No)
                        {
                            dialogResult2 = DialogResult.No;
                        }
                        // An explicit Cancel, or closing the message box, is passed straight
                        // through. It is one of three ways this branch ends in Cancel, the others
                        // being a dismissed file dialog and an exception.
                        if (dlgResult == DialogResult.Cancel)
                        {
                            dialogResult2 = DialogResult.Cancel;
                        }
                        #endregion
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure while prompting or saving is shown and reported as Cancel, so
                    // the caller does not discard the unsaved design.
                    comboBox1.SelectedIndex = zoomOnEntry;
                    MessageBox.Show(ex.Message, "New Document", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dialogResult2 = DialogResult.Cancel;
                }
            }
            else if (intSave == 1)
            {
                // As in the first branch, the catch uses this value to bring back the zoom the
                // user had when the call began.
                int zoomOnEntry = comboBox1.SelectedIndex;
                try
                {
                    #region __(2)__
                    // The same visibility gate applies here. With both panels hidden, nothing is
                    // asked and the earlier value of dialogResult2 is what gets returned.
                    if (panel2.Visible == true || panel3.Visible == true)
                    {
                        // The prompt text and buttons are the same as in the first branch, but a
                        // Yes here goes straight to writing, with no file dialog in between.
                        DialogResult dlgResult = MessageBox.Show("Do you want to save changes before opening new template?", "New Document", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dlgResult == DialogResult.Yes)
                        {
                            #region __Change filename__

                            // pathSave is used exactly as stored, with no extension check and no
                            // chance to pick another name. A path the FileStream constructor
                            // rejects, null for instance, throws into the catch and makes the
                            // method return Cancel.
                            string path = pathSave;
                            // FileMode.Create truncates the file at pathSave here, before any
                            // record exists. A failure while the list is being built therefore
                            // leaves that file empty, since the only write is Serialize further
                            // down.
                            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                            {
                                BinaryFormatter serializer = new BinaryFormatter();
                                List<Class2> serializelist = new List<Class2>();
                                // Overwrites the shared indexCount field with the zoom in use now,
                                // so it can be set back after the file is closed.
                                indexCount = comboBox1.SelectedIndex;
                                // The zoom switches to index 3 before any panel property is read,
                                // exactly as in the first branch, so both paths capture the design
                                // at the same zoom.
                                comboBox1.SelectedIndex = 3;


                                // Both zoom fields receive the index itself, 3, not a scale
                                // derived from it.
                                panel2.ZoomfactroX = comboBox1.SelectedIndex;
                                panel2.ZoomfactroY = comboBox1.SelectedIndex;
                                // Cleared so that with no data table loaded the stored value is
                                // empty.
                                panel2.ValueofEncode = "";

                                // With a table loaded, its source path text is saved next to the
                                // table passed into the front record.
                                if (_finalTable != null)
                                {
                                    panel2.ValueofEncode = txtExcelPath.Text;
                                }
                                // Builds the same thirteen-field, twelve-separator string as the
                                // first branch, in the same order, so files from either path split
                                // the same way.
                                string arrayofvalue = "";

                                arrayofvalue += txtname.Text + "~";
                                arrayofvalue += txttitle.Text + "~";
                                arrayofvalue += txtcompanyname.Text + "~";
                                arrayofvalue += txtcompanySlagon.Text + "~";
                                arrayofvalue += txtCountry.Text + "~";
                                arrayofvalue += txtEmail.Text + "~";
                                arrayofvalue += txtFax.Text + "~";
                                arrayofvalue += txtPhone.Text + "~";
                                arrayofvalue += txtState.Text + "~";
                                arrayofvalue += txtZip.Text + "~";
                                arrayofvalue += txtAddress1.Text+ "~";
                                arrayofvalue += txtWebsite.Text + "~";
                                // The last field gets no trailing separator, so splitting yields
                                // exactly 13 parts when no box holds a tilde.
                                arrayofvalue += txtImage.Text;
                                // As before, only the front panel receives the joined values.
                                panel2.ValueofEncoded = arrayofvalue;
                                // The front record comes first and carries the card settings and
                                // the loaded table. A panel2 with no parent makes Parent.Name
                                // throw, and the save returns Cancel.
                                serializelist.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage,
                                                   panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage,
                                                   _finalTable, panel2.DrawErase,
                                                   panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes,
                                                   panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText,
                                                   panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY,
                                                   panel2.CardWidth, panel2.CardHeight,
                                                   panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid,
                                                   panel2.Count,
                                                   panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors,
                                                   panel2.ValueofEncode, panel2.ValueofEncoded,
                                                   panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding,
                                                   panel2.PathImage, panel2.DataSetName, panel2.Datasource,
                                // Picture Properties
                                                   panel2.RotateAngle, panel2.Brightness,
                                                   panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor,
                                                   panel2.FlipImageHorizontal, panel2.FlipImageVertical,
                                //Backgroung properties
                                                   panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location,
                                                   panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor,
                                                   panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor,
                                                   panel2.BorderStyle,panel2.Font,panel2.ForeColor
                           ));
                                // The back record comes second. The typed null picks the same
                                // constructor overload while leaving the table out of this record.
                                serializelist.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage,
                                              panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage,
                                              (System.Data.DataTable)null, panel3.DrawErase,
                                              panel3.DrawWidth, panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes,
                                              panel3.UseWatermark, panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText,
                                              panel3.DrawToBitmap, panel3.ZoomfactroX, panel3.ZoomfactroY,
                                              panel3.CardWidth, panel3.CardHeight,
                                              panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid,
                                              panel3.Count,
                                              panel3.Image, panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded,
                                              panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding,
                                              panel3.PathImage, panel3.DataSetName, panel3.Datasource,
                                // Picture Properties
                                              panel3.RotateAngle, panel3.Brightness,
                                              panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor,
                                              panel3.FlipImageHorizontal, panel3.FlipImageVertical,
                                //Backgroung properties
                                              panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height, panel3.ImageLayout, panel3.Location,
                                              panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor,
                                              panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, 
                                              panel3.SurroundColor, panel3.BorderStyle,panel3.Font,panel3.ForeColor));
                                // Direct children of panel2 only, in Controls order. Any type not
                                // tested below is left out of the file.
                                foreach (System.Windows.Forms.Control ctrl in panel2.Controls)
                                {

                                    #region __Save Captio pic ___
                                    // Front-face shape control, with the same argument list as in
                                    // the first branch's loop.
                                    if (ctrl is ShapeControl2.ShapeControl2)
                                    {
                                        ShapeControl2.ShapeControl2 captionpbx = (ShapeControl2.ShapeControl2)ctrl;

                                        serializelist.Add(new Class2(
                                                                    captionpbx.TabIndex, captionpbx.DataSetName2, captionpbx.IndexCount, captionpbx.DrawErase, captionpbx.DrawWidth, captionpbx.EraseWidth, captionpbx.DrawColor,
                                                                    captionpbx.StoreShapes, captionpbx.SetbgTransparent, captionpbx.LockControl, captionpbx.UnLockControl,
                                                                    captionpbx.CardName, captionpbx.ShowGrid, captionpbx.Count, captionpbx.Image, captionpbx.Visible, captionpbx.Name, captionpbx.GernerateLabel, captionpbx.Foreground,
                                                                    captionpbx.BackColors, captionpbx.ValueofEncode, captionpbx.ValueofEncoded, captionpbx.Width2, captionpbx.Height2, captionpbx.Rotate, captionpbx.Aligment, captionpbx.LabelLocation, captionpbx.Encoding,
                                                                    captionpbx.PathImage, captionpbx.DataSetName, captionpbx.Datasource,
                                    // Picture Properties
                                                                    captionpbx.RotateAngle, captionpbx.Brightness,
                                                                    captionpbx.Contrast, captionpbx.Hue, captionpbx.GrayScale, captionpbx.InvertColor,
                                                                    captionpbx.FlipImageHorizontal, captionpbx.FlipImageVertical,
                                    //Backgroung properties
                                                                    captionpbx.Parent.Name, captionpbx.Text, captionpbx.BackgroundImage, captionpbx.Width, captionpbx.Height, captionpbx.BackgroundImageLayout, captionpbx.Location,
                                                                    captionpbx.Shape, captionpbx.BorderWidth, captionpbx.BorderColor, captionpbx.BackColor,
                                                                    captionpbx.controlName, captionpbx.UseGradient, captionpbx.Fill, captionpbx.FillColor, captionpbx.CenterColor,
                                                                     captionpbx.SurroundColor, captionpbx.BorderStyle,captionpbx.Font,captionpbx.ForeColor
                                                                    ));
                                    }
                                    #endregion
                                    #region __Save Backgroung pic ___

                                    // Front-face background-picture control, saved with its fill,
                                    // transparency, border, gradient and background image.
                                    if (ctrl is CustomControl)
                                    {
                                        CustomControl cntrol = (CustomControl)ctrl;
                                        serializelist.Add(new Class2(
                                                                    cntrol.TabIndex, cntrol.IndexCount, cntrol.TranspancyOpacity, cntrol.LockControl, cntrol.UnLockControl,
                                                                              cntrol.FillStyleName, cntrol.RotateAngle, cntrol.SelectImage, cntrol.PathImage, cntrol.Style,
                                                                              cntrol.PenColor, cntrol.BackColors, cntrol.Count, cntrol.SolidColor, cntrol.Transparent, cntrol.UseBorder,
                                                                              cntrol.Parent.Name, cntrol.controlName, cntrol.Text, cntrol.BackgroundImage, cntrol.Width, cntrol.Height, cntrol.BackgroundImageLayout, cntrol.Location,
                                                                              cntrol.Shape, cntrol.BorderWidth, cntrol.BorderColor, cntrol.BackColor
                                                                              , cntrol.UseGradient, cntrol.Fill, cntrol.FillColor, cntrol.CenterColor, cntrol.SurroundColor, 
                                                                              cntrol.BorderStyle,cntrol.Font,cntrol.ForeColor
                                                                    ));
                                    }
                                    #endregion
                                    #region __Save Outline text___

                                    // Front-face oriented text, with outline, shadow, gradient and
                                    // rotation settings.
                                    if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        OrientAbleTextControls.OrientedTextLabel textlable = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                        serializelist.Add(new Class2(
                                                                    textlable.TabIndex, textlable.UseOutLineShadow, textlable.IndexCount, textlable.PenColor, textlable.BackcolorStyle,
                                                                                    textlable.HashStyle, textlable.Count, textlable.UseOutLine, textlable.UseShadow, textlable.OutLineSize,
                                                                                    textlable.OutLineColor,
                                                                                    textlable.TranspancyOpacity, textlable.LockControl, textlable.UnLockControl, textlable.SolidColor,
                                                                                    textlable.Transparent, textlable.UseBorder, textlable.XOffset, textlable.YOffset, textlable.ShadowColor,
                                                                                    textlable.BorderWidth, textlable.BorderColor, textlable.BorderStyles, textlable.GradientMode, textlable.UseGradient, textlable.GradientColorOne,
                                                                                    textlable.GradientColorTwo,
                                                                                    textlable.BackColor, textlable.Font, textlable.Parent.Name, textlable.Location, textlable.controlName
                                                                                    , textlable.Text, textlable.Width, textlable.Height, textlable.UseTransparent,
                                                                                    textlable.RotationAngle, textlable.ShapeOrientation,
                                                                                    textlable.ShapeDirection, textlable.ShapeColor, textlable.BorderStyle, textlable.AutoSize

                                                                    ));
                                    }
                                    #endregion
                                    #region __Save lable text___

                                    // Front-face transparent label. Its data-binding names are
                                    // saved alongside the text styling.
                                    if (ctrl is LabelTransparent)
                                    {
                                        LabelTransparent lable = (LabelTransparent)ctrl;
                                        serializelist.Add(new Class2(
                                                                    lable.TabIndex, lable.DataSetName2, lable.IndexCount, lable.Wordsrink, lable.Wordwrap, lable.LineAligment, lable.Aligment,
                                                                                    lable.TranspancyOpacity, lable.LockControl, lable.UnLockControl, lable.Name, lable.Datasource, lable.DataSetName, lable.SolidColor,
                                                                                    lable.Transparent, lable.UseBorder, lable.XOffset, lable.YOffset, lable.ShadowColor,
                                                                                    lable.BorderWidth, lable.BorderColor, lable.BorderStyles, lable.GradientMode, lable.UseGradient, lable.GradientColorOne,
                                                                                    lable.GradientColorTwo,
                                                                                    lable.BackColor, lable.Font, lable.Parent.Name, lable.Location, lable.controlName
                                                                                    , lable.Text, lable.Width, lable.Height, lable.UseTransparent,
                                                                                    lable.RotationAngle, lable.TextOrientation,
                                                                                    lable.TextDirection, lable.ForeColor, lable.BorderStyle, lable.AutoSize

                                                                    ));
                                    }
                                    #endregion
                                    #region __Save Line Details
                                    // Front-face line, with the size passed as Height then Width.
                                    if (ctrl is LineControl)
                                    {
                                        LineControl _lineControl = (LineControl)ctrl;
                                        serializelist.Add(new Class2(
                                                                    _lineControl.TabIndex, _lineControl.IndexCount, _lineControl.TranspancyOpacity, _lineControl.LockControl,
                                                                                    _lineControl.UnLockControl,
                                                                    _lineControl.LineWidth, _lineControl.StatrCap, _lineControl.EndCap, _lineControl.LineColor, _lineControl.lineStyle,
                                                                    _lineControl.lineDirection, _lineControl.Parent.Name, _lineControl.controlName, _lineControl.Location, _lineControl.Height, _lineControl.Width
                                                                    ));
                                    }
                                    #endregion

                                }
                                // Back-face children follow all front-face children, so the order
                                // in the file matches the first branch.
                                foreach (System.Windows.Forms.Control ctrl in panel3.Controls)
                                {
                                    #region __Save Captio pic ___
                                    // Back-face shape control. Its Parent.Name is panel3's name,
                                    // which marks it as belonging to the back.
                                    if (ctrl is ShapeControl2.ShapeControl2)
                                    {
                                        ShapeControl2.ShapeControl2 captionpbx = (ShapeControl2.ShapeControl2)ctrl;

                                        serializelist.Add(new Class2(
                                                                    captionpbx.TabIndex, captionpbx.DataSetName2, captionpbx.IndexCount, captionpbx.DrawErase, captionpbx.DrawWidth, captionpbx.EraseWidth, captionpbx.DrawColor,
                                                                    captionpbx.StoreShapes, captionpbx.SetbgTransparent, captionpbx.LockControl, captionpbx.UnLockControl,
                                                                    captionpbx.CardName, captionpbx.ShowGrid, captionpbx.Count, captionpbx.Image, captionpbx.Visible, captionpbx.Name, captionpbx.GernerateLabel, captionpbx.Foreground,
                                                                    captionpbx.BackColors, captionpbx.ValueofEncode, captionpbx.ValueofEncoded, captionpbx.Width2, captionpbx.Height2, captionpbx.Rotate, captionpbx.Aligment, captionpbx.LabelLocation, captionpbx.Encoding,
                                                                    captionpbx.PathImage, captionpbx.DataSetName, captionpbx.Datasource,
                                    // Picture Properties
                                                                    captionpbx.RotateAngle, captionpbx.Brightness,
                                                                    captionpbx.Contrast, captionpbx.Hue, captionpbx.GrayScale, captionpbx.InvertColor,
                                                                    captionpbx.FlipImageHorizontal, captionpbx.FlipImageVertical,
                                    //Backgroung properties
                                                                    captionpbx.Parent.Name, captionpbx.Text, captionpbx.BackgroundImage, captionpbx.Width, captionpbx.Height, captionpbx.BackgroundImageLayout, captionpbx.Location,
                                                                    captionpbx.Shape, captionpbx.BorderWidth, captionpbx.BorderColor, captionpbx.BackColor,
                                                                    captionpbx.controlName, captionpbx.UseGradient, captionpbx.Fill, captionpbx.FillColor, captionpbx.CenterColor,
                                                                 captionpbx.SurroundColor, captionpbx.BorderStyle,captionpbx.Font,captionpbx.ForeColor
                                                                    ));
                                    }
                                    #endregion
                                    #region __Save Backgroung pic ___

                                    // Back-face background-picture control, saved with the same
                                    // fields as on the front.
                                    if (ctrl is CustomControl)
                                    {
                                        CustomControl cntrol = (CustomControl)ctrl;
                                        serializelist.Add(new Class2(
                                                                    cntrol.TabIndex, cntrol.IndexCount, cntrol.TranspancyOpacity, cntrol.LockControl, cntrol.UnLockControl,
                                                                              cntrol.FillStyleName, cntrol.RotateAngle, cntrol.SelectImage, cntrol.PathImage, cntrol.Style,
                                                                              cntrol.PenColor, cntrol.BackColors, cntrol.Count, cntrol.SolidColor, cntrol.Transparent, cntrol.UseBorder,
                                                                              cntrol.Parent.Name, cntrol.controlName, cntrol.Text, cntrol.BackgroundImage, cntrol.Width, cntrol.Height, cntrol.BackgroundImageLayout, cntrol.Location,
                                                                              cntrol.Shape, cntrol.BorderWidth, cntrol.BorderColor, cntrol.BackColor
                                                                              , cntrol.UseGradient, cntrol.Fill, cntrol.FillColor, cntrol.CenterColor, cntrol.SurroundColor, 
                                                                              cntrol.BorderStyle,cntrol.Font,cntrol.ForeColor
                                                                    ));
                                    }
                                    #endregion
                                    #region __Save Outline text___

                                    // Back-face oriented text, with the same fields as on the
                                    // front.
                                    if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        OrientAbleTextControls.OrientedTextLabel textlable = (OrientAbleTextControls.OrientedTextLabel)ctrl;
                                        serializelist.Add(new Class2(
                                                                    textlable.TabIndex, textlable.UseOutLineShadow, textlable.IndexCount, textlable.PenColor, textlable.BackcolorStyle,
                                                                                    textlable.HashStyle, textlable.Count, textlable.UseOutLine, textlable.UseShadow, textlable.OutLineSize,
                                                                                    textlable.OutLineColor,
                                                                                    textlable.TranspancyOpacity, textlable.LockControl, textlable.UnLockControl, textlable.SolidColor,
                                                                                    textlable.Transparent, textlable.UseBorder, textlable.XOffset, textlable.YOffset, textlable.ShadowColor,
                                                                                    textlable.BorderWidth, textlable.BorderColor, textlable.BorderStyles, textlable.GradientMode, textlable.UseGradient, textlable.GradientColorOne,
                                                                                    textlable.GradientColorTwo,
                                                                                    textlable.BackColor, textlable.Font, textlable.Parent.Name, textlable.Location, textlable.controlName
                                                                                    , textlable.Text, textlable.Width, textlable.Height, textlable.UseTransparent,
                                                                                    textlable.RotationAngle, textlable.ShapeOrientation,
                                                                                    textlable.ShapeDirection, textlable.ShapeColor, textlable.BorderStyle, textlable.AutoSize
                                                                    ));
                                    }
                                    #endregion
                                    #region __Save lable text___

                                    // Back-face transparent label, including its data-binding
                                    // names.
                                    if (ctrl is LabelTransparent)
                                    {
                                        LabelTransparent lable = (LabelTransparent)ctrl;
                                        serializelist.Add(new Class2(
                                                                    lable.TabIndex, lable.DataSetName2, lable.IndexCount, lable.Wordsrink, lable.Wordwrap, lable.LineAligment, lable.Aligment,
                                                                                    lable.TranspancyOpacity, lable.LockControl, lable.UnLockControl, lable.Name, lable.Datasource, lable.DataSetName, lable.SolidColor,
                                                                                    lable.Transparent, lable.UseBorder, lable.XOffset, lable.YOffset, lable.ShadowColor,
                                                                                    lable.BorderWidth, lable.BorderColor, lable.BorderStyles, lable.GradientMode, lable.UseGradient, lable.GradientColorOne,
                                                                                    lable.GradientColorTwo,
                                                                                    lable.BackColor, lable.Font, lable.Parent.Name, lable.Location, lable.controlName
                                                                                    , lable.Text, lable.Width, lable.Height, lable.UseTransparent,
                                                                                    lable.RotationAngle, lable.TextOrientation,
                                                                                    lable.TextDirection, lable.ForeColor, lable.BorderStyle, lable.AutoSize
                                                                    ));
                                    }

                                    #endregion
                                    #region __Save Line Details
                                    // Back-face line, again with Height before Width.
                                    if (ctrl is LineControl)
                                    {
                                        LineControl _lineControl = (LineControl)ctrl;
                                        serializelist.Add(new Class2(
                                                                    _lineControl.TabIndex, _lineControl.IndexCount, _lineControl.TranspancyOpacity, _lineControl.LockControl,
                                                                                    _lineControl.UnLockControl,
                                                                    _lineControl.LineWidth, _lineControl.StatrCap, _lineControl.EndCap, _lineControl.LineColor, _lineControl.lineStyle,
                                                                    _lineControl.lineDirection, _lineControl.Parent.Name, _lineControl.controlName, _lineControl.Location, _lineControl.Height, _lineControl.Width
                                                                    ));
                                    }
                                    #endregion
                                }

                                // The single write of the whole list to pathSave. Until this call
                                // the file holds nothing.
                                serializer.Serialize(fs, serializelist);
                                // Closing here finishes the file before disposeDataset and the
                                // zoom restore run.
                                fs.Close();
                                fs.Dispose();
                                GC.Collect();
                                // Called after Serialize, so the data table is already in the
                                // file.
                                disposeDataset();
                                // Puts back the zoom captured in indexCount. On an exception
                                // before this line, the catch restores it from zoomOnEntry
                                // instead.
                                comboBox1.SelectedIndex = indexCount;
                            }
                            // This branch has no file dialog, so once the user answers Yes the
                            // only thing that can stop this line from returning Yes is an
                            // exception.
                            dialogResult2 = DialogResult.Yes;

                            #endregion
                        }
                        // No writes nothing, and that answer is returned as given.
                        if (dlgResult == DialogResult.No)
                        {
                            dialogResult2 = DialogResult.No;
                        }
                        // Cancel, including closing the message box, is passed straight through.
                        if (dlgResult == DialogResult.Cancel)
                        {
                            dialogResult2 = DialogResult.Cancel;
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // As above, any exception in this branch is shown and reported as Cancel.
                    comboBox1.SelectedIndex = zoomOnEntry;
                    MessageBox.Show(ex.Message, "New Document", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dialogResult2 = DialogResult.Cancel;
                }
            }
            else
            {
                // The panels are not looked at here, so even a visible design is left unsaved, and
                // the caller receives No.
                dialogResult2 = DialogResult.No;
            }
            // The field, not a local, is returned, so the same answer stays in dialogResult2 for
            // other MainForm code to read after the call.
            return dialogResult2;
        }
        #endregion
    }
}
