/*
 * Clears the two-sided card workspace, first offering to save the current design when a card side
 * is shown. panel2 and panel3 hold the front and back sides. After obj.Remove, intSave picks one
 * of three paths: ask for a new file, write straight to pathSave, or clear without asking. A save
 * copies both card panels and each supported child element into one list of Class2 records and
 * writes that list with BinaryFormatter. The order matters: zoom entry 3 is forced before capture,
 * the file is closed before _finalTable is released, and HideIcon, ResetPanels and the splitter
 * layout reset come last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using BarcodeLib;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using Microsoft.VisualBasic;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        #region Event Handler
        ////--------------------------Close event-------------------------------      

        
        private void tsmiClose2(object sender, EventArgs e)
        {
            
            // Any exception thrown while saving or resetting is shown by the catch below, which
            // puts the zoom back; the workspace is left as it was at that point.
            int previousIndex = comboBox1.SelectedIndex;
            // The try also covers obj.Remove and both message boxes, so an exception from any of
            // them reaches the same catch. previousIndex is read before the try so the catch can
            // restore it even when the failure comes after the zoom was forced to entry 3.
            try
            {
                // obj.Remove runs first on every path. That includes intSave values other than 0
                // and 1, both panels hidden, and a Cancel answer. If it throws, no prompt appears
                // and nothing is saved or reset; the catch shows the message.
                obj.Remove();
                
                // intSave selects the save path: 0 means the design has no file yet, so the user
                // is asked for one; 1 means pathSave already names the project file and is written
                // to directly; any other value clears the workspace without asking.
                if (intSave == 0)
                {
                    // The prompt appears only when at least one card side is shown. With both
                    // panels hidden, this branch does nothing and the workspace is not reset.
                    if (panel2.Visible || panel3.Visible)
                    {
                        // MessageBox.Show blocks until the user answers. With a Cancel button
                        // present, closing the box from its title bar or pressing Esc also returns
                        // Cancel, so dismissing the question leaves the design alone. The three if
                        // tests below are separate, but result holds a single value, so at most
                        // one of them runs.
                        DialogResult result =
                            MessageBox.Show(
                                "Do you want to save changes before opening new document?",
                                "New Document",
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        // Only Yes saves. No clears without writing, and Cancel leaves everything
                        // untouched.
                        if (result == DialogResult.Yes)
                        {
                            // The filter limits the dialog to .bzm files, but a typed name can
                            // still come back without that extension, so it is checked below.
                            SaveFileDialog sf = new SaveFileDialog();
                            // The filter is one description|pattern pair, so the dialog's type
                            // list has a single entry. The description is display text only. The
                            // *.bzm pattern decides which existing files the dialog lists.
                            // InitialDirectory is not set, so the dialog opens in its default
                            // folder.
                            sf.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
                            // If the dialog is dismissed, nothing is written and the workspace is
                            // not reset, so the current design stays open.
                            if (sf.ShowDialog() == DialogResult.OK)
                            {
                                // Despite its name, getExtension holds the whole path returned by
                                // the dialog, not just an extension. It is the name later passed
                                // to FileStream.
                                string getExtension = sf.FileName;
                                // Path.GetExtension looks only at the text after the last dot of
                                // the file name, including that dot. So "card.v2.bzm" yields
                                // ".bzm" and is kept as it is, while "card.bzm.bak" yields ".bak"
                                // and has ".bzm" appended.
                                string s = Path.GetExtension(getExtension);
                                // The comparison ignores case, so "card.BZM" is kept as is, while
                                // "card" becomes "card.bzm". A name such as "card.txt" becomes
                                // "card.txt.bzm".
                                if (!s.Equals(".bzm", StringComparison.OrdinalIgnoreCase))
                                {
                                    // Plain concatenation keeps whatever the user typed, so an
                                    // earlier extension stays in the name. The changed name is
                                    // used only by the FileStream below. This handler does not
                                    // copy it into pathSave or change intSave.
                                    getExtension = getExtension + ".bzm";
                                }

                                // Create empties an existing file before writing to it.
                                using (FileStream fs2 = new FileStream(getExtension, FileMode.Create, FileAccess.Write))
                                {
                                    // A new formatter is made for each save, with no binder or
                                    // surrogates set. BinaryFormatter records the full type
                                    // identity, assembly included, of every object it writes.
                                    // Renaming or moving Class2, or any type held in its fields,
                                    // therefore changes what a written .bzm file names and affects
                                    // reading it back.
                                    BinaryFormatter bf2 = new BinaryFormatter();
                                    // b is the single root object handed to Serialize. Card
                                    // records and element records share the Class2 type and differ
                                    // only in which constructor overload filled them. A reader
                                    // tells them apart by list position and by the values each
                                    // record carries.
                                    var b = new List<RalsaLix.Class_Folder.Class2>();
                                    // The user's zoom choice is remembered here and put back after
                                    // serializing, so the saved file always records zoom entry 3
                                    // and not whatever zoom is on screen.
                                    indexCount = comboBox1.SelectedIndex;
                                    // Changing SelectedIndex can raise the combo box's change
                                    // handlers, so the panels may be redrawn at this zoom before
                                    // their state is captured.
                                    comboBox1.SelectedIndex = 3;
                                    // The zoom factors are stored as the combo index itself, which
                                    // is 3 here, not a scale value.
                                    this.panel2.ZoomfactroX = comboBox1.SelectedIndex;
                                    // Only panel2's zoom factors are overwritten here. panel3's
                                    // ZoomfactroX and ZoomfactroY go into its record with whatever
                                    // values they already hold.
                                    this.panel2.ZoomfactroY = comboBox1.SelectedIndex;
                                    // ValueofEncode is cleared first so that a design without a
                                    // loaded table does not keep an earlier spreadsheet path.
                                    this.panel2.ValueofEncode = "";
                                    // _finalTable is the same field passed into the front record
                                    // further down. When it is null, ValueofEncode stays cleared.
                                    // The text of txtExcelPath is copied as typed; nothing here
                                    // checks that the path exists.
                                    if (this._finalTable != null)
                                    {
                                        // The spreadsheet path is recorded only when a data table
                                        // is loaded. The table itself goes into the front-side
                                        // record further down.
                                        this.panel2.ValueofEncode = this.txtExcelPath.Text;
                                    }
                                    // The contact fields are joined in a fixed order with "~"
                                    // between them: name, title, company, slogan, country, email,
                                    // fax, phone, state, zip, address, website, image. That gives
                                    // 13 fields and 12 separators, with none after the image
                                    // field. If every box is empty, the result is twelve tildes.
                                    // The position of each field carries its meaning, so a "~"
                                    // typed inside a field shifts every later field by one.
                                    string Info = "";
                                    // Each line appends one text box's Text and a separator, so
                                    // fields are built left to right. Counting from 0, as
                                    // String.Split does, the name is field 0. Example: name "N",
                                    // title "T" and every other box empty give "N~T" followed by
                                    // eleven more tildes, which splits into 13 parts.
                                    Info = Info + txtname.Text + "~";
                                    Info = Info + txttitle.Text + "~";
                                    // The company name becomes field 2 of the split result.
                                    Info = Info + txtcompanyname.Text + "~";
                                    Info = Info + txtcompanySlagon.Text + "~";
                                    // The country becomes field 4.
                                    Info = Info + txtCountry.Text + "~";
                                    Info = Info + txtEmail.Text + "~";
                                    Info = Info + txtFax.Text + "~";
                                    // The phone number becomes field 7, after fax at 6.
                                    Info = Info + txtPhone.Text + "~";
                                    Info = Info + txtState.Text + "~";
                                    Info = Info + txtZip.Text + "~";
                                    // The first address line becomes field 10. Only this one
                                    // address box is included.
                                    Info = Info + txtAddress1.Text + "~";
                                    Info = Info + txtWebsite.Text + "~";
                                    // The image box's text is field 12. Appending "" leaves it
                                    // unchanged. Since no separator follows, splitting on "~"
                                    // gives exactly 13 parts whenever no box contains a tilde
                                    // itself.
                                    Info = Info + txtImage.Text + "";
                                    // The contact string is stored only on the front panel. panel3
                                    // keeps whatever ValueofEncoded it already has.
                                    this.panel2.ValueofEncoded = Info;
                                    // The list order is fixed: the front card record first, then
                                    // the back card record, then the elements on the front, then
                                    // the elements on the back. Each element record carries its
                                    // Parent.Name, which names the side it belongs to.
                                    b.Add(new RalsaLix.Class_Folder.Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style,
                                        panel2.SelectImage, panel2.PenColor, panel2.BackColors, 
                                        panel2.FillCount, panel2.SelectColor, panel2.PathImage,
                                        _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth,
                                        panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark,
                                        panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor,
                                        panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, 
                                        panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor,
                                        panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, 
                                        panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground,  panel2.BackColors,
                                        panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, 
                                        panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding,  panel2.PathImage,
                                        panel2.DataSetName, panel2.Datasource, 
                                        panel2.RotateAngle, panel2.Brightness,  panel2.Contrast,  panel2.Hue, 
                                        panel2.GrayScale,  panel2.InvertColor,  panel2.FlipImageHorizontal,  panel2.FlipImageVertical, 
                                        panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, 
                                        panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, 
                                        panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, 
                                        panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, 
                                        panel2.SurroundColor, panel2.BorderStyle, panel2.Font,  panel2.ForeColor));
                                    
                                    // This is the back side's record. It takes null in the slot
                                    // where the front side passes _finalTable, so the data table
                                    // is saved only once, with the front card.
                                    b.Add(new RalsaLix.Class_Folder.Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style,
                                        panel3.SelectImage, panel3.PenColor, panel3.BackColors,
                                        panel3.FillCount, panel3.SelectColor, panel3.PathImage,
                                        null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth,
                                        panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark,
                                        panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor,
                                        panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX,
                                        panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor,
                                        panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image,
                                        panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors,
                                        panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2,
                                        panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage,
                                        panel3.DataSetName, panel3.Datasource,
                                        panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue,
                                        panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical,
                                        panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width,
                                        panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape,
                                        panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName,
                                        panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor,
                                        panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                                    
                                    // Only the five element types tested below are written to the
                                    // file. Any other child control on the card is not saved.
                                    foreach (Control control in panel2.Controls)
                                    {
                                        // The five type tests are separate ifs, not else-if, so a
                                        // control that passes more than one test gets one record
                                        // for each test it passes. Children are visited in the
                                        // order of panel2.Controls, which is their z-order with
                                        // the topmost first. TabIndex is stored separately in each
                                        // record, so both orders survive.
                                        if (control is ShapeControl2.ShapeControl2)
                                        {
                                          // The cast cannot fail because the is-test just passed.
                                          // Parent.Name in this record is panel2's Name, since
                                          // only panel2's children are visited. Visible is passed
                                          // too, so a hidden ShapeControl2 is still saved and
                                          // keeps its hidden state in its record.
                                          ShapeControl2.ShapeControl2 myControl = (ShapeControl2.ShapeControl2) control;
                                            // Each element type uses its own Class2 constructor
                                            // overload. The overload is picked from the argument
                                            // list, so the order and types of the arguments must
                                            // match that constructor exactly.
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.DrawErase, myControl.DrawWidth, myControl.EraseWidth,
                                        myControl.DrawColor, myControl.StoreShapes, myControl.SetbgTransparent, myControl.LockControl, myControl.UnLockControl, myControl.CardName, myControl.ShowGrid, myControl.Count, myControl.Image, myControl.Visible,
                                            myControl.Name, myControl.GernerateLabel, myControl.Foreground, myControl.BackColors, myControl.ValueofEncode, myControl.ValueofEncoded, myControl.Width2, myControl.Height2,
                                            myControl.Rotate, myControl.Aligment, myControl.LabelLocation, myControl.Encoding, myControl.PathImage, myControl.DataSetName, myControl.Datasource, myControl.RotateAngle,
                                            myControl.Brightness, myControl.Contrast, myControl.Hue, myControl.GrayScale, myControl.InvertColor, myControl.FlipImageHorizontal, myControl.FlipImageVertical,
                                            myControl.Parent.Name, myControl.Text, myControl.BackgroundImage,
                                            myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                            myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.controlName, myControl.UseGradient, myControl.Fill, myControl.FillColor,
                                            myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                            myControl.ForeColor));
                                        }

                                        // CustomControl records carry BackgroundImage with
                                        // BackgroundImageLayout, plus fill, gradient and border
                                        // settings. Unlike the ShapeControl2 record, they pass no
                                        // data-set, encode or Visible arguments.
                                        if (control is RalsaLix.CustomControls.CustomControl)
                                        {
                                            // Location, Width and Height in this record fix where
                                            // the element sits on the card and how large it is, at
                                            // the zoom forced above.
                                            RalsaLix.CustomControls.CustomControl myControl = (RalsaLix.CustomControls.CustomControl) control;
                                            // Among the element records, only this one carries
                                            // FillStyleName, SelectImage and Style. The argument
                                            // order must follow the matching Class2 overload
                                            // exactly.
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl,
                                                myControl.UnLockControl, myControl.FillStyleName, myControl.RotateAngle, myControl.SelectImage, myControl.PathImage,
                                                myControl.Style, myControl.PenColor, myControl.BackColors, myControl.Count, myControl.SolidColor,
                                                myControl.Transparent, myControl.UseBorder, myControl.Parent.Name, myControl.controlName, myControl.Text, myControl.BackgroundImage,
                                                myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                                myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.UseGradient, myControl.Fill,
                                                myControl.FillColor, myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                                myControl.ForeColor));
                                        }

                                        // This record passes ShapeColor but has no ForeColor
                                        // argument, unlike the LabelTransparent record below.
                                        if (control is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            // Every element record starts with TabIndex, so the
                                            // first constructor argument is the same for all five
                                            // element types.
                                            OrientAbleTextControls.OrientedTextLabel myControl = (OrientAbleTextControls.OrientedTextLabel)control;
                                            // Text labels record outline, shadow, gradient and
                                            // rotation settings. AutoSize is passed last.
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.UseOutLineShadow, myControl.IndexCount, myControl.PenColor,
                                                myControl.BackcolorStyle, myControl.HashStyle, myControl.Count, myControl.UseOutLine, myControl.UseShadow, myControl.OutLineSize,
                                                myControl.OutLineColor, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl, myControl.SolidColor,
                                                myControl.Transparent, myControl.UseBorder, myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth,
                                                myControl.BorderColor, myControl.BorderStyles, myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne,
                                                myControl.GradientColorTwo, myControl.BackColor, myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName,
                                                myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent, myControl.RotationAngle, myControl.ShapeOrientation,
                                                myControl.ShapeDirection, myControl.ShapeColor, myControl.BorderStyle, myControl.AutoSize));
                                        }

                                        // LabelTransparent records store Aligment, LineAligment,
                                        // Wordwrap, Wordsrink and ForeColor, so the text layout is
                                        // saved along with the label's position and size.
                                        if (control is LabelTransparent)
                                        {
                                            // Name is passed here as well as controlName. The
                                            // OrientedTextLabel, CustomControl and LineControl
                                            // records pass only controlName.
                                            LabelTransparent myControl = (LabelTransparent)control;
                                                // Transparent labels carry both DataSetName and
                                                // DataSetName2 along with Datasource, so that
                                                // data-bound text keeps its binding.
                                                b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.Wordsrink, myControl.Wordwrap,
                                                    myControl.LineAligment, myControl.Aligment, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                                    myControl.Name, myControl.Datasource, myControl.DataSetName, myControl.SolidColor, myControl.Transparent, myControl.UseBorder,
                                                    myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth, myControl.BorderColor, myControl.BorderStyles,
                                                    myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne, myControl.GradientColorTwo, myControl.BackColor,
                                                    myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName, myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent,
                                                    myControl.RotationAngle, myControl.TextOrientation, myControl.TextDirection, myControl.ForeColor, myControl.BorderStyle, myControl.AutoSize));
                                        }

                                        // LineControl records are the shortest of the five. They
                                        // pass no Text, no Font, no image and no colour other than
                                        // LineColor.
                                        if (control is LineControl)
                                        {
                                            // The sixteen arguments run from TabIndex through
                                            // lineDirection, then Parent.Name and controlName,
                                            // then Location, Height and Width.
                                            LineControl myControl = (LineControl)control;
                                            // Lines keep only geometry, caps, colour and style,
                                            // with Height passed before Width.
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                                myControl.LineWidth, myControl.StatrCap, myControl.EndCap, myControl.LineColor, myControl.lineStyle, myControl.lineDirection, myControl.Parent.Name, myControl.controlName,
                                                myControl.Location, myControl.Height, myControl.Width));
                                        }
                                        
                                    }

                                    // The back side's elements are added after all of the front's,
                                    // using the same per-type records.
                                    foreach (Control control in panel3.Controls)
                                    {
                                        // The same five tests now run over panel3.Controls, again
                                        // in z-order. Parent.Name in these records is therefore
                                        // panel3's Name.
                                        if (control is ShapeControl2.ShapeControl2)
                                        {
                                            // Each element type's argument list appears four times
                                            // in this method: the front and back loops of both
                                            // save branches. A change to one type's record must be
                                            // made in all four copies, or the two branches will
                                            // write different layouts.
                                            ShapeControl2.ShapeControl2 myControl = (ShapeControl2.ShapeControl2)control;
                                            // Whether panel3 is shown or hidden makes no
                                            // difference here. Its children are saved either way,
                                            // as are the back card's own settings.
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.DrawErase, myControl.DrawWidth, myControl.EraseWidth,
                                        myControl.DrawColor, myControl.StoreShapes, myControl.SetbgTransparent, myControl.LockControl, myControl.UnLockControl, myControl.CardName, myControl.ShowGrid, myControl.Count, myControl.Image, myControl.Visible,
                                            myControl.Name, myControl.GernerateLabel, myControl.Foreground, myControl.BackColors, myControl.ValueofEncode, myControl.ValueofEncoded, myControl.Width2, myControl.Height2,
                                            myControl.Rotate, myControl.Aligment, myControl.LabelLocation, myControl.Encoding, myControl.PathImage, myControl.DataSetName, myControl.Datasource, myControl.RotateAngle,
                                            myControl.Brightness, myControl.Contrast, myControl.Hue, myControl.GrayScale, myControl.InvertColor, myControl.FlipImageHorizontal, myControl.FlipImageVertical,
                                            myControl.Parent.Name, myControl.Text, myControl.BackgroundImage,
                                            myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                            myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.controlName, myControl.UseGradient, myControl.Fill, myControl.FillColor,
                                            myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                            myControl.ForeColor));
                                        }

                                        // No visibility test is made for elements, so hidden
                                        // children of panel3 are saved too. Of the five types,
                                        // only the ShapeControl2 record stores visibility.
                                        if (control is RalsaLix.CustomControls.CustomControl)
                                        {
                                            RalsaLix.CustomControls.CustomControl myControl = (RalsaLix.CustomControls.CustomControl)control;
                                            // Same argument order as the front-side CustomControl
                                            // record.
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl,
                                                myControl.UnLockControl, myControl.FillStyleName, myControl.RotateAngle, myControl.SelectImage, myControl.PathImage,
                                                myControl.Style, myControl.PenColor, myControl.BackColors, myControl.Count, myControl.SolidColor,
                                                myControl.Transparent, myControl.UseBorder, myControl.Parent.Name, myControl.controlName, myControl.Text, myControl.BackgroundImage,
                                                myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                                myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.UseGradient, myControl.Fill,
                                                myControl.FillColor, myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                                myControl.ForeColor));
                                        }

                                        // Back-side OrientedTextLabel children, recorded in the
                                        // same argument order as on the front.
                                        if (control is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            OrientAbleTextControls.OrientedTextLabel myControl = (OrientAbleTextControls.OrientedTextLabel)control;
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.UseOutLineShadow, myControl.IndexCount, myControl.PenColor,
                                                myControl.BackcolorStyle, myControl.HashStyle, myControl.Count, myControl.UseOutLine, myControl.UseShadow, myControl.OutLineSize,
                                                myControl.OutLineColor, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl, myControl.SolidColor,
                                                myControl.Transparent, myControl.UseBorder, myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth,
                                                myControl.BorderColor, myControl.BorderStyles, myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne,
                                                myControl.GradientColorTwo, myControl.BackColor, myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName,
                                                myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent, myControl.RotationAngle, myControl.ShapeOrientation,
                                                myControl.ShapeDirection, myControl.ShapeColor, myControl.BorderStyle, myControl.AutoSize));
                                        }

                                        // DataSetName, DataSetName2 and Datasource are copied as
                                        // they stand. Nothing here checks that they still match
                                        // the loaded table.
                                        if (control is LabelTransparent)
                                        {
                                            LabelTransparent myControl = (LabelTransparent)control;
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.Wordsrink, myControl.Wordwrap,
                                                myControl.LineAligment, myControl.Aligment, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                                myControl.Name, myControl.Datasource, myControl.DataSetName, myControl.SolidColor, myControl.Transparent, myControl.UseBorder,
                                                myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth, myControl.BorderColor, myControl.BorderStyles,
                                                myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne, myControl.GradientColorTwo, myControl.BackColor,
                                                myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName, myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent,
                                                myControl.RotationAngle, myControl.TextOrientation, myControl.TextDirection, myControl.ForeColor, myControl.BorderStyle, myControl.AutoSize));
                                        }

                                        // Back-side LineControl children use the same sixteen
                                        // arguments as on the front.
                                        if (control is LineControl)
                                        {
                                            LineControl myControl = (LineControl)control;
                                            b.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                                myControl.LineWidth, myControl.StatrCap, myControl.EndCap, myControl.LineColor, myControl.lineStyle, myControl.lineDirection, myControl.Parent.Name, myControl.controlName,
                                                myControl.Location, myControl.Height, myControl.Width));
                                        }
                                        
                                    }


                                    // The whole list is written as a single BinaryFormatter object
                                    // graph. Everything reachable from Class2, including images,
                                    // fonts and the data table, must be serializable, or Serialize
                                    // throws and the catch below abandons the reset, puts the zoom
                                    // back and shows the error.
                                    bf2.Serialize(fs2, b);
                                    // Close flushes the buffered bytes and releases the file
                                    // before the remaining steps run. The using block's own
                                    // Dispose at its closing brace then meets a stream that is
                                    // already closed, which a FileStream accepts.
                                    fs2.Close();
                                    // The stream is already closed, so this call does nothing
                                    // further.
                                    fs2.Dispose();
                                    // A forced collection right after writing lets the bitmaps and
                                    // table data referenced by the list be released before the
                                    // workspace is cleared.
                                    GC.Collect();
                                    // The loaded data set is released only after serialization,
                                    // because the front record still refers to _finalTable until
                                    // then.
                                    disposeDataset();
                                    // This restores the zoom the user had before the save forced
                                    // entry 3.
                                    comboBox1.SelectedIndex = indexCount;
                                }
                                // The workspace is cleared only after a file was chosen and
                                // written, so a cancelled dialog keeps the design.
                                this.HideIcon();
                                
                                // HideIcon runs before ResetPanels on all five reset paths in this
                                // method: Yes and No in both save branches, plus the final else.
                                this.ResetPanels();
                                // Collapsing the second pane and setting the width back to 284
                                // returns the left area to its starting layout. The same steps are
                                // repeated on every reset path in this method.
                                splitContainer2Left.Panel2Collapsed = true;
                                // Panel2Collapsed is set first, so the 284-pixel width applies
                                // once only the first pane is shown.
                                splitContainer2Left.Width = 284;
                            }
                            // The dialog is disposed whether or not a file was chosen.
                            sf.Dispose();
                        }
                        // No throws away the current design without writing it.
                        if (result == DialogResult.No)
                        {
                            // The No path skips saving entirely. It also skips disposeDataset and
                            // GC.Collect, which only the two Yes paths call.
                            this.HideIcon();
                            this.ResetPanels();
                            splitContainer2Left.Panel2Collapsed = true;
                            splitContainer2Left.Width = 284;
                        }
                        // Cancel keeps the current design and workspace exactly as they are.
                        if (result == DialogResult.Cancel)
                        {

                        }
                    }
                }
                else if (intSave == 1)
                {
                    // This branch gates its prompt on the same visibility test. With both panels
                    // hidden, nothing is saved or reset here either.
                    if (panel2.Visible || panel3.Visible)
                    {
                        // Same question and buttons as in the first branch. Only the Yes path
                        // differs, writing to pathSave without a file dialog.
                        DialogResult result =
                            MessageBox.Show(
                                "Do you want to save changes before opening new document?",
                                "New Document",
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        // Once Yes is chosen here, the file is written with no further prompt, so
                        // there is no later point at which to cancel.
                        if (result == DialogResult.Yes)
                        {
                            // pathSave is used exactly as stored. Unlike the first-save branch, no
                            // extension check is made here.
                            string getExtension = pathSave;
                            // From here to the end of the using block, the save repeats the
                            // first-save branch step for step with list c, so the file layout is
                            // the same in both branches.
                            using (FileStream fs2 = new FileStream(getExtension, FileMode.Create, FileAccess.Write))
                            {
                                // A fresh formatter is made for this save as well.
                                BinaryFormatter bf2 = new BinaryFormatter();
                                // c has the same role and order as b in the first branch: the
                                // front card, the back card, the front elements, then the back
                                // elements.
                                var c = new List<RalsaLix.Class_Folder.Class2>();
                                // indexCount is a form field, not a local, so every save
                                // overwrites it, and the value restored below is the one read
                                // here. comboBox1 needs at least four entries. Otherwise the next
                                // assignment throws ArgumentOutOfRangeException after the file has
                                // already been opened and emptied, and the catch reports it.
                                indexCount = comboBox1.SelectedIndex;
                                // The zoom is forced to entry 3 for the save and put back
                                // afterwards, the same as in the first save.
                                comboBox1.SelectedIndex = 3;
                                // The combo index itself is stored as the zoom factor, not a scale
                                // value, as in the first branch.
                                this.panel2.ZoomfactroX = comboBox1.SelectedIndex;
                                this.panel2.ZoomfactroY = comboBox1.SelectedIndex;
                                // ValueofEncode is cleared first and refilled only when a table is
                                // loaded, so no earlier spreadsheet path is carried over.
                                this.panel2.ValueofEncode = "";
                                if (this._finalTable != null)
                                {
                                    // The text of txtExcelPath is copied as it stands at save
                                    // time.
                                    this.panel2.ValueofEncode = this.txtExcelPath.Text;
                                }
                                // Info starts empty and gains one field and one separator per
                                // line, with no separator after the last.
                                string Info = "";
                                // The name is field 0 here too. Keeping the same order as the
                                // first branch means both branches write the contact string in one
                                // layout.
                                Info = Info + txtname.Text + "~";
                                Info = Info + txttitle.Text + "~";
                                Info = Info + txtcompanyname.Text + "~";
                                Info = Info + txtcompanySlagon.Text + "~";
                                Info = Info + txtCountry.Text + "~";
                                Info = Info + txtEmail.Text + "~";
                                Info = Info + txtFax.Text + "~";
                                Info = Info + txtPhone.Text + "~";
                                Info = Info + txtState.Text + "~";
                                Info = Info + txtZip.Text + "~";
                                Info = Info + txtAddress1.Text + "~";
                                Info = Info + txtWebsite.Text + "~";
                                // The image field ends the string, giving 13 fields.
                                Info = Info + txtImage.Text + "";
                                // The contact details use the same 13-field, "~"-separated layout
                                // as in the first-save branch.
                                this.panel2.ValueofEncoded = Info;
                                // _finalTable goes into the tenth argument slot.
                                // panel2.BackColors, panel2.PathImage and panel2.Image each appear
                                // twice in this list, and the overload's parameter order decides
                                // which field each copy fills.
                                c.Add(new RalsaLix.Class_Folder.Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style,
                                    panel2.SelectImage, panel2.PenColor, panel2.BackColors,
                                    panel2.FillCount, panel2.SelectColor, panel2.PathImage,
                                    _finalTable, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth,
                                    panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark,
                                    panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor,
                                    panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX,
                                    panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor,
                                    panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image,
                                    panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors,
                                    panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2,
                                    panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage,
                                    panel2.DataSetName, panel2.Datasource,
                                    panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue,
                                    panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical,
                                    panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width,
                                    panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape,
                                    panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName,
                                    panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor,
                                    panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor));
                                    
                                // The back side again takes null for the table slot, so the table
                                // is stored only with the front card.
                                c.Add(new RalsaLix.Class_Folder.Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style,
                                        panel3.SelectImage, panel3.PenColor, panel3.BackColors,
                                        panel3.FillCount, panel3.SelectColor, panel3.PathImage,
                                        null, panel3.DrawErase, panel3.DrawWidth, panel3.EraseWidth,
                                        panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark,
                                        panel3.WatermarkOpacity, panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor,
                                        panel3.WatermarkText, panel3.DrawToBitmap, panel3.ZoomfactroX,
                                        panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight, panel3.GridSize, panel3.GridColor,
                                        panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image,
                                        panel3.Visible, panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors,
                                        panel3.ValueofEncode, panel3.ValueofEncoded, panel3.Width2, panel3.Height2,
                                        panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding, panel3.PathImage,
                                        panel3.DataSetName, panel3.Datasource,
                                        panel3.RotateAngle, panel3.Brightness, panel3.Contrast, panel3.Hue,
                                        panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal, panel3.FlipImageVertical,
                                        panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width,
                                        panel3.Height, panel3.ImageLayout, panel3.Location, panel3.Shape,
                                        panel3.BorderWidth, panel3.BorderColor, panel3.BackColor, panel3.controlName,
                                        panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor,
                                        panel3.SurroundColor, panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                                    
                                // Front elements come first, in the same per-type order as in the
                                // first-save branch.
                                foreach (Control control in panel2.Controls)
                                {
                                    // The same five separate type tests are used as in the first
                                    // branch, so a control passing two tests would again be
                                    // recorded twice.
                                    if (control is ShapeControl2.ShapeControl2)
                                    {
                                        // The cast follows a passed is-test, so it cannot fail.
                                        ShapeControl2.ShapeControl2 myControl = (ShapeControl2.ShapeControl2)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.DrawErase, myControl.DrawWidth, myControl.EraseWidth,
                                    myControl.DrawColor, myControl.StoreShapes, myControl.SetbgTransparent, myControl.LockControl, myControl.UnLockControl, myControl.CardName, myControl.ShowGrid, myControl.Count, myControl.Image, myControl.Visible,
                                        myControl.Name, myControl.GernerateLabel, myControl.Foreground, myControl.BackColors, myControl.ValueofEncode, myControl.ValueofEncoded, myControl.Width2, myControl.Height2,
                                        myControl.Rotate, myControl.Aligment, myControl.LabelLocation, myControl.Encoding, myControl.PathImage, myControl.DataSetName, myControl.Datasource, myControl.RotateAngle,
                                        myControl.Brightness, myControl.Contrast, myControl.Hue, myControl.GrayScale, myControl.InvertColor, myControl.FlipImageHorizontal, myControl.FlipImageVertical,
                                        myControl.Parent.Name, myControl.Text, myControl.BackgroundImage,
                                        myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                        myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.controlName, myControl.UseGradient, myControl.Fill, myControl.FillColor,
                                        myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                        myControl.ForeColor));
                                    }

                                    // The CustomControl record matches the first branch argument
                                    // for argument.
                                    if (control is RalsaLix.CustomControls.CustomControl)
                                    {
                                        RalsaLix.CustomControls.CustomControl myControl = (RalsaLix.CustomControls.CustomControl)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl,
                                            myControl.UnLockControl, myControl.FillStyleName, myControl.RotateAngle, myControl.SelectImage, myControl.PathImage,
                                            myControl.Style, myControl.PenColor, myControl.BackColors, myControl.Count, myControl.SolidColor,
                                            myControl.Transparent, myControl.UseBorder, myControl.Parent.Name, myControl.controlName, myControl.Text, myControl.BackgroundImage,
                                            myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                            myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.UseGradient, myControl.Fill,
                                            myControl.FillColor, myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                            myControl.ForeColor));
                                    }

                                    // The OrientedTextLabel record again ends with AutoSize and
                                    // has no ForeColor.
                                    if (control is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        OrientAbleTextControls.OrientedTextLabel myControl = (OrientAbleTextControls.OrientedTextLabel)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.UseOutLineShadow, myControl.IndexCount, myControl.PenColor,
                                            myControl.BackcolorStyle, myControl.HashStyle, myControl.Count, myControl.UseOutLine, myControl.UseShadow, myControl.OutLineSize,
                                            myControl.OutLineColor, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl, myControl.SolidColor,
                                            myControl.Transparent, myControl.UseBorder, myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth,
                                            myControl.BorderColor, myControl.BorderStyles, myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne,
                                            myControl.GradientColorTwo, myControl.BackColor, myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName,
                                            myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent, myControl.RotationAngle, myControl.ShapeOrientation,
                                            myControl.ShapeDirection, myControl.ShapeColor, myControl.BorderStyle, myControl.AutoSize));
                                    }

                                    // The LabelTransparent record again carries both data-set
                                    // names and Datasource.
                                    if (control is LabelTransparent)
                                    {
                                        LabelTransparent myControl = (LabelTransparent)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.Wordsrink, myControl.Wordwrap,
                                            myControl.LineAligment, myControl.Aligment, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                            myControl.Name, myControl.Datasource, myControl.DataSetName, myControl.SolidColor, myControl.Transparent, myControl.UseBorder,
                                            myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth, myControl.BorderColor, myControl.BorderStyles,
                                            myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne, myControl.GradientColorTwo, myControl.BackColor,
                                            myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName, myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent,
                                            myControl.RotationAngle, myControl.TextOrientation, myControl.TextDirection, myControl.ForeColor, myControl.BorderStyle, myControl.AutoSize));
                                    }

                                    // The LineControl record again passes Height before Width.
                                    if (control is LineControl)
                                    {
                                        LineControl myControl = (LineControl)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                            myControl.LineWidth, myControl.StatrCap, myControl.EndCap, myControl.LineColor, myControl.lineStyle, myControl.lineDirection, myControl.Parent.Name, myControl.controlName,
                                            myControl.Location, myControl.Height, myControl.Width));
                                    }

                                }

                                // Back elements follow the front's.
                                foreach (Control control in panel3.Controls)
                                {
                                    // The back panel's children follow, so their Parent.Name is
                                    // panel3's Name.
                                    if (control is ShapeControl2.ShapeControl2)
                                    {
                                        ShapeControl2.ShapeControl2 myControl = (ShapeControl2.ShapeControl2)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.DrawErase, myControl.DrawWidth, myControl.EraseWidth,
                                    myControl.DrawColor, myControl.StoreShapes, myControl.SetbgTransparent, myControl.LockControl, myControl.UnLockControl, myControl.CardName, myControl.ShowGrid, myControl.Count, myControl.Image, myControl.Visible,
                                        myControl.Name, myControl.GernerateLabel, myControl.Foreground, myControl.BackColors, myControl.ValueofEncode, myControl.ValueofEncoded, myControl.Width2, myControl.Height2,
                                        myControl.Rotate, myControl.Aligment, myControl.LabelLocation, myControl.Encoding, myControl.PathImage, myControl.DataSetName, myControl.Datasource, myControl.RotateAngle,
                                        myControl.Brightness, myControl.Contrast, myControl.Hue, myControl.GrayScale, myControl.InvertColor, myControl.FlipImageHorizontal, myControl.FlipImageVertical,
                                        myControl.Parent.Name, myControl.Text, myControl.BackgroundImage,
                                        myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                        myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.controlName, myControl.UseGradient, myControl.Fill, myControl.FillColor,
                                        myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                        myControl.ForeColor));
                                    }

                                    // A CustomControl on the back gets the same record shape as
                                    // one on the front.
                                    if (control is RalsaLix.CustomControls.CustomControl)
                                    {
                                        RalsaLix.CustomControls.CustomControl myControl = (RalsaLix.CustomControls.CustomControl)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl,
                                            myControl.UnLockControl, myControl.FillStyleName, myControl.RotateAngle, myControl.SelectImage, myControl.PathImage,
                                            myControl.Style, myControl.PenColor, myControl.BackColors, myControl.Count, myControl.SolidColor,
                                            myControl.Transparent, myControl.UseBorder, myControl.Parent.Name, myControl.controlName, myControl.Text, myControl.BackgroundImage,
                                            myControl.Width, myControl.Height, myControl.BackgroundImageLayout, myControl.Location, myControl.Shape,
                                            myControl.BorderWidth, myControl.BorderColor, myControl.BackColor, myControl.UseGradient, myControl.Fill,
                                            myControl.FillColor, myControl.CenterColor, myControl.SurroundColor, myControl.BorderStyle, myControl.Font,
                                            myControl.ForeColor));
                                    }

                                    // A back-side OrientedTextLabel is recorded the same way as on
                                    // the front.
                                    if (control is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        OrientAbleTextControls.OrientedTextLabel myControl = (OrientAbleTextControls.OrientedTextLabel)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.UseOutLineShadow, myControl.IndexCount, myControl.PenColor,
                                            myControl.BackcolorStyle, myControl.HashStyle, myControl.Count, myControl.UseOutLine, myControl.UseShadow, myControl.OutLineSize,
                                            myControl.OutLineColor, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl, myControl.SolidColor,
                                            myControl.Transparent, myControl.UseBorder, myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth,
                                            myControl.BorderColor, myControl.BorderStyles, myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne,
                                            myControl.GradientColorTwo, myControl.BackColor, myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName,
                                            myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent, myControl.RotationAngle, myControl.ShapeOrientation,
                                            myControl.ShapeDirection, myControl.ShapeColor, myControl.BorderStyle, myControl.AutoSize));
                                    }

                                    // A back-side LabelTransparent keeps its data-set binding
                                    // values in its record.
                                    if (control is LabelTransparent)
                                    {
                                        LabelTransparent myControl = (LabelTransparent)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.DataSetName2, myControl.IndexCount, myControl.Wordsrink, myControl.Wordwrap,
                                            myControl.LineAligment, myControl.Aligment, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                            myControl.Name, myControl.Datasource, myControl.DataSetName, myControl.SolidColor, myControl.Transparent, myControl.UseBorder,
                                            myControl.XOffset, myControl.YOffset, myControl.ShadowColor, myControl.BorderWidth, myControl.BorderColor, myControl.BorderStyles,
                                            myControl.GradientMode, myControl.UseGradient, myControl.GradientColorOne, myControl.GradientColorTwo, myControl.BackColor,
                                            myControl.Font, myControl.Parent.Name, myControl.Location, myControl.controlName, myControl.Text, myControl.Width, myControl.Height, myControl.UseTransparent,
                                            myControl.RotationAngle, myControl.TextOrientation, myControl.TextDirection, myControl.ForeColor, myControl.BorderStyle, myControl.AutoSize));
                                    }

                                    // LineControl is the last of the five tests, so it is checked
                                    // last for each child.
                                    if (control is LineControl)
                                    {
                                        LineControl myControl = (LineControl)control;
                                        c.Add(new RalsaLix.Class_Folder.Class2(myControl.TabIndex, myControl.IndexCount, myControl.TranspancyOpacity, myControl.LockControl, myControl.UnLockControl,
                                            myControl.LineWidth, myControl.StatrCap, myControl.EndCap, myControl.LineColor, myControl.lineStyle, myControl.lineDirection, myControl.Parent.Name, myControl.controlName,
                                            myControl.Location, myControl.Height, myControl.Width));
                                    }

                                }

                                // The serialization rules here are the same as in the first save:
                                // every referenced object must be serializable.
                                bf2.Serialize(fs2, c);
                                // Closing here writes all buffered bytes before the collection and
                                // the reset steps run.
                                fs2.Close();
                                // The stream is already closed, so this Dispose adds nothing.
                                fs2.Dispose();
                                // GC.Collect runs a full blocking collection on the UI thread. The
                                // form does not respond until it finishes.
                                GC.Collect();
                                // The data set is released only after the list that refers to it
                                // has been written.
                                disposeDataset();
                                // Restoring the index can raise the combo box's change handlers,
                                // so the panels may redraw at the user's zoom before the workspace
                                // is cleared.
                                comboBox1.SelectedIndex = indexCount;
                            }

                            // The reset happens after the using block has closed the file.
                            this.HideIcon();
                            // This branch has no dialog, so once the file is written the workspace
                            // always clears. If the FileStream cannot be opened, for example
                            // because the folder is missing or the file is read-only, the
                            // exception skips these lines and the catch reports it.
                            this.ResetPanels();
                            splitContainer2Left.Panel2Collapsed = true;
                            splitContainer2Left.Width = 284;
                        }
                        // No clears the design without writing to pathSave. The existing file
                        // keeps its last saved contents.
                        if (result == DialogResult.No)
                        {
                            this.HideIcon();
                            this.ResetPanels();
                            splitContainer2Left.Panel2Collapsed = true;
                            splitContainer2Left.Width = 284;
                        }
                        // Nothing runs for Cancel, so the design, the zoom and the file on disk
                        // all stay as they are.
                        if (result == DialogResult.Cancel)
                        {

                        }
                    }
                }
                else
                {
                    // Here the workspace is cleared without any prompt, so unsaved changes are
                    // dropped.
                    this.HideIcon();
                    // The else covers every intSave value other than 0 and 1. No visibility test
                    // is made here, so the reset runs even when both panels are hidden.
                    this.ResetPanels();
                    splitContainer2Left.Panel2Collapsed = true;
                    splitContainer2Left.Width = 284;
                }
            }
            catch (Exception ex)
            {
                // previousIndex was read on entry. If no item was selected then, it is -1, and
                // setting -1 clears the selection. Setting the index can raise the change handlers
                // again, so the panels redraw at that zoom.
                comboBox1.SelectedIndex = previousIndex;
                // Only ex.Message is shown. FileMode.Create empties the file before writing, so a
                // failure during Serialize leaves a partly written file at that path. The
                // workspace is not reset, so the design on screen is still there to save again.
                MessageBox.Show(ex.Message, "ELTETIX Business Card Maker (Demo)", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
