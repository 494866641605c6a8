/*
 * Handles the exit menu command. Depending on the state of the form, it may write the current
 * design to disk, then tear down the two card panels, delete two scratch files from the temp
 * folder, show a modal trial notice and end the process. The intSave field picks the path: 0 and 1
 * can offer a save when either card panel is visible, and that save builds a List of Class2
 * records from the front panel, the back panel and each panel's direct child elements, then writes
 * the list with BinaryFormatter. The save reads shared form state (the contact text boxes,
 * txtExcelPath, _finalTable and the zoom combo) and uses the indexCount field to carry the user's
 * zoom choice across a forced switch to entry 3. Order matters: every record is built and
 * serialized while the panels are alive, disposal comes afterwards, and the process kill comes
 * last. Declining or cancelling returns early, and an exception in the main try is reported and
 * also returns, so in those cases the application stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Drawing.Drawing2D;
using RalsaLix.Class_Folder;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using RalsaLix.Forms;
using RalsaLix.CustomControls;
using System.Net.NetworkInformation;

namespace RalsaLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Exit handler. intSave picks the flow: 0 asks the user for a new file path, 1 writes over
        /// the known pathSave, and any other value only asks for confirmation. Any path that does
        /// not return falls through to the demo notice and the process kill at the end. An
        /// exception, such as a failed save, is shown and keeps the program open.
        /// </summary>
        private void exitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // This is captured before the try, so the catch can put the zoom combo back to the
            // user's choice even when the failure comes before indexCount is written. One such
            // case is the FileStream for the chosen path not opening, since that happens before
            // the stash.
            int previousIndex = comboBox1.SelectedIndex;
            // One try covers all three intSave flows up to the trial notice. The temp-file
            // deletions have their own inner try blocks, so a failed delete is dropped there and
            // never reaches this catch. Failures from a dialog, the file stream, building the
            // records or Serialize end the handler through the outer catch.
            try
            {
                // These tests use plain equality, so a negative intSave, or any value of 2 or
                // more, passes both branches and lands in the confirmation-only flow at the
                // bottom.
                if ((intSave == 0))
                {
                    // A save is offered only when at least one card panel is visible. With both
                    // panels hidden, nothing is read from them and the user gets the plain close
                    // question in the else branch instead.
                    if ((panel2.Visible || panel3.Visible))
                    {
                        // With YesNoCancel buttons, closing the box with Esc or its close button
                        // returns Cancel, so that route also keeps the application open. The three
                        // replies are tested by separate ifs below, and exactly one of them
                        // matches.
                        System.Windows.Forms.DialogResult _Messagebox = System.Windows.Forms.MessageBox.Show("Do you want to save changes of document?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                        if ((_Messagebox == System.Windows.Forms.DialogResult.Yes))
                        {
                            // A new dialog is created on every call. It is disposed after the OK
                            // check whether or not the user confirmed.
                            System.Windows.Forms.SaveFileDialog _Savefile = new System.Windows.Forms.SaveFileDialog();
                            // A filter string pairs a description and a pattern, separated by '|'.
                            // With a single pair, the dialog lists only .bzm files, but the user
                            // can still type any other name, which the extension check below
                            // handles.
                            _Savefile.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
                            // If the save dialog is dismissed without OK, nothing is written and
                            // the panels are not disposed. The reply is still Yes, so neither the
                            // No nor the Cancel check matches, and the application goes on to
                            // exit.
                            if ((_Savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                            {
                                // FileName holds the full path the user picked, including the
                                // folder.
                                string fileName = _Savefile.FileName;
                                // GetExtension includes the leading dot, which is why the
                                // comparison is against ".bzm". For a name with no extension it
                                // returns an empty string, so the test below fails and the suffix
                                // is added.
                                string ext = System.IO.Path.GetExtension(fileName);
                                // The extension test ignores case, so "card.BZM" is kept as typed.
                                // "card" or "card.txt" gets ".bzm" appended, which turns them into
                                // "card.bzm" and "card.txt.bzm".
                                if (!ext.Equals(".bzm", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    // No further prompt follows for the extended name.
                                    // FileMode.Create below replaces a file of that name if one is
                                    // already there.
                                    fileName = (fileName + ".bzm");
                                }
                                // FileMode.Create makes a new file, or cuts an existing one to
                                // zero length, as soon as the stream opens. If building the
                                // records or serializing then throws, the file at this path is
                                // left empty or only partly written.
                                using (System.IO.FileStream _Stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                                {
                                    // BinaryFormatter records the type identity of each object in
                                    // the graph along with its fields, so whatever reads the file
                                    // has to be able to load the same Class2 and element types.
                                    BinaryFormatter bf = new BinaryFormatter();
                                    // Every entry has the same list type. Which values an entry
                                    // carries depends on the Class2 constructor overload that each
                                    // Add call below selects through its argument list.
                                    System.Collections.Generic.List<Class2> l = new System.Collections.Generic.List<Class2>();
                                    // The zoom combo index is stashed in indexCount so it can be
                                    // restored once the file is written.
                                    indexCount = comboBox1.SelectedIndex;
                                    // The selection is forced to index 3 so every saved file
                                    // records the same zoom entry, whatever the user was viewing.
                                    // Setting SelectedIndex raises the combo's change event, so
                                    // any zoom handler runs here before anything is read.
                                    comboBox1.SelectedIndex = 3;
                                    // The zoom fields receive the combo index itself, not a scale
                                    // value, so both hold 3 in every file written here.
                                    panel2.ZoomfactroX = comboBox1.SelectedIndex;
                                    // Only the front panel's zoom fields are set here. The back
                                    // panel's ZoomfactroX and ZoomfactroY are written with
                                    // whatever values they already hold.
                                    panel2.ZoomfactroY = comboBox1.SelectedIndex;
                                    // ValueofEncode is reset to empty first. It then carries the
                                    // spreadsheet path only when _finalTable is loaded, so an
                                    // empty value in the file means no data table was attached.
                                    panel2.ValueofEncode = "";
                                    // When no table is loaded, ValueofEncode stays empty even if
                                    // txtExcelPath holds text, so a non-empty path is written only
                                    // together with a loaded table.
                                    if ((_finalTable != null))
                                    {
                                        // The text box contents are taken as they stand. Nothing
                                        // here checks that the path still points to an existing
                                        // file.
                                        panel2.ValueofEncode = txtExcelPath.Text;
                                    }
                                    // The contact fields are packed into one string, joined by
                                    // '~', in a fixed order. The order is the record layout: name,
                                    // title, company, slogan, country, email, fax, phone, state,
                                    // zip, address, website, image. That makes 13 fields and 12
                                    // separators, with no trailing '~' after the image field. For
                                    // example, name "Ann", title "Dev", everything else empty and
                                    // image "a.png" gives "Ann~Dev~~~~~~~~~~~a.png". Empty fields
                                    // still take their slot, so the position count stays the same.
                                    // A '~' typed inside a field adds an extra separator and moves
                                    // every later field by one place.
                                    string enco = "";
                                    // TextBox.Text returns an empty string rather than null, so
                                    // each step appends at least its separator, and the field
                                    // count does not depend on which boxes were filled.
                                    enco = (enco + (txtname.Text + "~"));
                                    enco = (enco + (txttitle.Text + "~"));
                                    enco = (enco + (txtcompanyname.Text + "~"));
                                    enco = (enco + (txtcompanySlagon.Text + "~"));
                                    enco = (enco + (txtCountry.Text + "~"));
                                    enco = (enco + (txtEmail.Text + "~"));
                                    enco = (enco + (txtFax.Text + "~"));
                                    enco = (enco + (txtPhone.Text + "~"));
                                    enco = (enco + (txtState.Text + "~"));
                                    enco = (enco + (txtZip.Text + "~"));
                                    enco = (enco + (txtAddress1.Text + "~"));
                                    enco = (enco + (txtWebsite.Text + "~"));
                                    enco = (enco + txtImage.Text);
                                    // Only the front card keeps the packed contact string. The
                                    // back card's own ValueofEncoded is written below as it
                                    // stands.
                                    panel2.ValueofEncoded = enco;

                                    // The list layout is positional. The front card comes first,
                                    // then the back card, then the front card's child elements,
                                    // then the back card's. Whatever reads the file back has to
                                    // expect that order. The arguments must also match the
                                    // parameter order of the Class2 constructor overload they
                                    // select.
                                    l.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage,
                                            panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage,
                                            _finalTable, panel2.DrawErase, panel2.DrawWidth,
                            panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity,
                                            panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap,
                            panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight,
                                            panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible,
                                            panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded,
                                            panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding,
                                            panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness,
                                            panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal,
                                            panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height,
                                            panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor,
                                            panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor,
                                            panel2.BorderStyle, panel2.Font, panel2.ForeColor));

                                    // The back card passes null where the front card passes
                                    // _finalTable, so the data table is stored only once, in the
                                    // first entry.
                                    l.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage,
                                        panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, null,
                                        panel3.DrawErase, panel3.DrawWidth,
                                        panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity,
                                        panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap,
                                        panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight,
                                        panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible,
                                        panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded,
                                        panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding,
                                        panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness,
                                        panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal,
                                        panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height,
                                        panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor,
                                        panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor,
                                        panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                                    #region Save Card1 Items
                                    // Each child control is checked against every supported
                                    // element type in turn. Controls of any other type are not
                                    // written to the file. The checks are separate ifs, not
                                    // else-ifs, so a control that matched more than one type would
                                    // be added once per match.
                                    foreach (System.Windows.Forms.Control c in panel2.Controls)
                                    {
                                        // The loop visits only the panel's direct children, so an
                                        // element placed inside another child control is not
                                        // reached. Controls is walked in index order, where index
                                        // 0 is the front of the z-order, so the records follow the
                                        // stacking order at the time of saving.
                                        if (c is ShapeControl2.ShapeControl2)
                                        {
                                            // The cast follows a successful is test for the same
                                            // type, so it cannot fail here.
                                            ShapeControl2.ShapeControl2 s = (ShapeControl2.ShapeControl2)c;
                                            // Shape elements use the overload that starts with
                                            // TabIndex, DataSetName2 and IndexCount. TabIndex is
                                            // stored so the stacking and tab order can be rebuilt
                                            // on load.
                                            l.Add(new Class2(s.TabIndex, s.DataSetName2, s.IndexCount, s.DrawErase, s.DrawWidth,
                                                s.EraseWidth, s.DrawColor, s.StoreShapes, s.SetbgTransparent, s.LockControl, s.UnLockControl,
                                                s.CardName, s.ShowGrid, s.Count, s.Image, s.Visible, s.Name, s.GernerateLabel, s.Foreground,
                                                s.BackColors, s.ValueofEncode, s.ValueofEncoded, s.Width2, s.Height2, s.Rotate, s.Aligment,
                                                s.LabelLocation, s.Encoding,
                                                s.PathImage, s.DataSetName, s.Datasource, s.RotateAngle, s.Brightness,
                                                s.Contrast, s.Hue, s.GrayScale, s.InvertColor, s.FlipImageHorizontal,
                                                s.FlipImageVertical, s.Parent.Name, s.Text, s.BackgroundImage, s.Width, s.Height,
                                                s.BackgroundImageLayout, s.Location, s.Shape, s.BorderWidth, s.BorderColor, s.BackColor,
                                                s.controlName, s.UseGradient, s.Fill, s.FillColor, s.CenterColor, s.SurroundColor,
                                                s.BorderStyle, s.Font, s.ForeColor));
                                        }
                                        // The CustomControl branch writes a shorter record: fill,
                                        // border, gradient and transparency settings with no
                                        // data-binding fields.
                                        if (c is RalsaLix.CustomControls.CustomControl)
                                        {
                                            // CustomControl is tested by its fully qualified name
                                            // above but cast by its short name. Both refer to the
                                            // same type through the RalsaLix.CustomControls using
                                            // directive.
                                            CustomControl cu = (CustomControl)c;
                                            // Both LockControl and UnLockControl are stored, so
                                            // the lock state goes into the file as two separate
                                            // values. Parent.Name and controlName come before Text
                                            // and the geometry in this overload.
                                            l.Add(new Class2(cu.TabIndex, cu.IndexCount, cu.TranspancyOpacity,
                                                cu.LockControl, cu.UnLockControl, cu.FillStyleName, cu.RotateAngle,
                                                cu.SelectImage, cu.PathImage, cu.Style, cu.PenColor, cu.BackColors,
                                                cu.Count, cu.SolidColor, cu.Transparent, cu.UseBorder, cu.Parent.Name, cu.controlName,
                                                cu.Text, cu.BackgroundImage, cu.Width, cu.Height, cu.BackgroundImageLayout, cu.Location,
                                                cu.Shape, cu.BorderWidth, cu.BorderColor, cu.BackColor, cu.UseGradient, cu.Fill,
                                                cu.FillColor, cu.CenterColor, cu.SurroundColor, cu.BorderStyle, cu.Font, cu.ForeColor));
                                        }
                                        // Oriented text labels store outline, shadow, gradient and
                                        // rotation settings, along with AutoSize.
                                        if (c is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            // The cast follows the matching is test, so o is never
                                            // null inside this block.
                                            OrientAbleTextControls.OrientedTextLabel o = (OrientAbleTextControls.OrientedTextLabel)c;
                                            // Text, Font, Location, Width and Height are passed
                                            // along with the outline, shadow and gradient
                                            // settings, so a label's content, placement and
                                            // styling all travel in one record.
                                            l.Add(new Class2(o.TabIndex, o.UseOutLineShadow,
                                             o.IndexCount, o.PenColor, o.BackcolorStyle, o.HashStyle, o.Count,
                                             o.UseOutLine, o.UseShadow, o.OutLineSize, o.OutLineColor, o.TranspancyOpacity,
                                             o.LockControl, o.UnLockControl, o.SolidColor, o.Transparent, o.UseBorder,
                                                o.XOffset, o.YOffset, o.ShadowColor, o.BorderWidth, o.BorderColor, o.BorderStyles,
                                                o.GradientMode, o.UseGradient, o.GradientColorOne, o.GradientColorTwo,
                                                o.BackColor, o.Font, o.Parent.Name, o.Location, o.controlName, o.Text,
                                                o.Width, o.Height, o.UseTransparent, o.RotationAngle,
                                                o.ShapeOrientation,
                                                 o.ShapeDirection, o.ShapeColor, o.BorderStyle, o.AutoSize));
                                        }
                                        // Transparent labels are the one element type that stores
                                        // Datasource and DataSetName, so they can be bound again
                                        // to the spreadsheet table on load.
                                        if (c is LabelTransparent)
                                        {
                                            // The local name l1 is reused by the LineControl block
                                            // below. Each declaration lives in its own if block,
                                            // so the two do not clash.
                                            LabelTransparent l1 = (LabelTransparent)c;

                                            // The argument sequence tells this overload apart from
                                            // the oriented-label one. Reordering or dropping an
                                            // argument can quietly bind to a different Class2
                                            // constructor.
                                            l.Add(new Class2(l1.TabIndex, l1.DataSetName2, l1.IndexCount, l1.Wordsrink, l1.Wordwrap, l1.LineAligment, l1.Aligment,
                                             l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl, l1.Name, l1.Datasource, l1.DataSetName,
                                             l1.SolidColor, l1.Transparent, l1.UseBorder,
                                                l1.XOffset, l1.YOffset, l1.ShadowColor, l1.BorderWidth, l1.BorderColor, l1.BorderStyles,
                                                l1.GradientMode, l1.UseGradient, l1.GradientColorOne, l1.GradientColorTwo,
                                                l1.BackColor, l1.Font, l1.Parent.Name, l1.Location, l1.controlName, l1.Text,
                                                l1.Width, l1.Height, l1.UseTransparent, l1.RotationAngle,
                                                l1.TextOrientation,
                                                 l1.TextDirection, l1.ForeColor, l1.BorderStyle, l1.AutoSize));
                                        }
                                        // Line elements store only geometry, caps, colour, style
                                        // and direction, followed by Location, Height and then
                                        // Width, in that order.
                                        if (c is LineControl)
                                        {
                                            // This is a second l1 local, scoped to this block
                                            // only, holding the line element.
                                            LineControl l1 = (LineControl)c;
                                            // TranspancyOpacity and the two lock flags are the
                                            // only values this record shares with the other
                                            // element records. It carries no Text, Font or
                                            // BackColor.
                                            l.Add(new Class2(l1.TabIndex, l1.IndexCount, l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl,
                                                 l1.LineWidth, l1.StatrCap, l1.EndCap, l1.LineColor, l1.lineStyle, l1.lineDirection, l1.Parent.Name,
                                                 l1.controlName, l1.Location, l1.Height, l1.Width));
                                        }
                                    }
                                    #endregion

                                    #region Save Card2 Items
                                    // The back card's children are appended after all of the front
                                    // card's children. Each one's Parent.Name is stored too, so
                                    // entries can be traced back to their card.
                                    foreach (System.Windows.Forms.Control c in panel3.Controls)
                                    {
                                        // These are the same five type checks as the front-card
                                        // loop, with the same overloads and argument order. A
                                        // back-card element therefore writes a record with the
                                        // same layout as a front-card one, and only its
                                        // Parent.Name differs.
                                        if (c is ShapeControl2.ShapeControl2)
                                        {
                                            ShapeControl2.ShapeControl2 s = (ShapeControl2.ShapeControl2)c;
                                            // The argument order is identical to the front-card
                                            // shape call, although it is laid out differently
                                            // across lines. A reorder in either copy changes the
                                            // record it writes.
                                            l.Add(new Class2(s.TabIndex, s.DataSetName2, s.IndexCount, s.DrawErase, s.DrawWidth, s.EraseWidth, s.DrawColor, s.StoreShapes, s.SetbgTransparent, s.LockControl, s.UnLockControl, s.CardName, s.ShowGrid, s.Count, s.Image, s.Visible, s.Name, s.GernerateLabel, s.Foreground, s.BackColors, s.ValueofEncode, s.ValueofEncoded, s.Width2, s.Height2, s.Rotate, s.Aligment, s.LabelLocation, s.Encoding,
                                                s.PathImage, s.DataSetName, s.Datasource, s.RotateAngle, s.Brightness,
                                                s.Contrast, s.Hue, s.GrayScale, s.InvertColor, s.FlipImageHorizontal,
                                                s.FlipImageVertical, s.Parent.Name, s.Text, s.BackgroundImage, s.Width, s.Height,
                                                s.BackgroundImageLayout, s.Location, s.Shape, s.BorderWidth, s.BorderColor, s.BackColor,
                                                s.controlName, s.UseGradient, s.Fill, s.FillColor, s.CenterColor, s.SurroundColor,
                                                s.BorderStyle, s.Font, s.ForeColor));
                                        }
                                        // Custom controls on the back card go through the same
                                        // shorter overload as on the front.
                                        if (c is RalsaLix.CustomControls.CustomControl)
                                        {
                                            CustomControl cu = (CustomControl)c;
                                            // The argument order matches the front-card
                                            // CustomControl call, which starts with TabIndex,
                                            // IndexCount and TranspancyOpacity.
                                            l.Add(new Class2(cu.TabIndex, cu.IndexCount, cu.TranspancyOpacity, cu.LockControl, cu.UnLockControl, cu.FillStyleName, cu.RotateAngle, cu.SelectImage, cu.PathImage, cu.Style, cu.PenColor, cu.BackColors, cu.Count, cu.SolidColor, cu.Transparent, cu.UseBorder, cu.Parent.Name,
                                                cu.controlName, cu.Text, cu.BackgroundImage, cu.Width, cu.Height, cu.BackgroundImageLayout, cu.Location, cu.Shape, cu.BorderWidth, cu.BorderColor, cu.BackColor, cu.UseGradient, cu.Fill, cu.FillColor, cu.CenterColor,
                                                cu.SurroundColor, cu.BorderStyle, cu.Font, cu.ForeColor));
                                        }
                                        // Oriented labels on the back card write the same outline
                                        // and shadow record as those on the front.
                                        if (c is OrientAbleTextControls.OrientedTextLabel)
                                        {
                                            OrientAbleTextControls.OrientedTextLabel o = (OrientAbleTextControls.OrientedTextLabel)c;
                                            l.Add(new Class2(o.TabIndex, o.UseOutLineShadow,
                                             o.IndexCount, o.PenColor, o.BackcolorStyle, o.HashStyle, o.Count,
                                             o.UseOutLine, o.UseShadow, o.OutLineSize, o.OutLineColor, o.TranspancyOpacity,
                                             o.LockControl, o.UnLockControl, o.SolidColor, o.Transparent, o.UseBorder,
                                                o.XOffset, o.YOffset, o.ShadowColor, o.BorderWidth, o.BorderColor, o.BorderStyles,
                                                o.GradientMode, o.UseGradient, o.GradientColorOne, o.GradientColorTwo,
                                                o.BackColor, o.Font, o.Parent.Name, o.Location, o.controlName, o.Text,
                                                o.Width, o.Height, o.UseTransparent, o.RotationAngle,
                                                o.ShapeOrientation,
                                                 o.ShapeDirection, o.ShapeColor, o.BorderStyle, o.AutoSize));
                                        }
                                        // Transparent labels on the back card keep their
                                        // Datasource and DataSetName as well.
                                        if (c is LabelTransparent)
                                        {
                                            LabelTransparent l1 = (LabelTransparent)c;

                                            // This call has to stay identical to the front-card
                                            // LabelTransparent call, or the two cards' label
                                            // records diverge.
                                            l.Add(new Class2(l1.TabIndex, l1.DataSetName2, l1.IndexCount, l1.Wordsrink, l1.Wordwrap, l1.LineAligment, l1.Aligment, l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl, l1.Name, l1.Datasource, l1.DataSetName, l1.SolidColor, l1.Transparent, l1.UseBorder,
                                            l1.XOffset, l1.YOffset, l1.ShadowColor, l1.BorderWidth, l1.BorderColor, l1.BorderStyles,
                                                l1.GradientMode, l1.UseGradient, l1.GradientColorOne, l1.GradientColorTwo,
                                                l1.BackColor, l1.Font, l1.Parent.Name, l1.Location, l1.controlName, l1.Text,
                                                l1.Width, l1.Height, l1.UseTransparent, l1.RotationAngle,
                                                l1.TextOrientation,
                                                 l1.TextDirection, l1.ForeColor, l1.BorderStyle, l1.AutoSize));
                                        }
                                        // Line elements on the back card store the same short
                                        // geometry record as those on the front.
                                        if (c is LineControl)
                                        {
                                            LineControl l1 = (LineControl)c;
                                            // Location is stored before Height, and Height before
                                            // Width, matching the front-card call.
                                            l.Add(new Class2(l1.TabIndex, l1.IndexCount, l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl,
                                                 l1.LineWidth, l1.StatrCap, l1.EndCap, l1.LineColor, l1.lineStyle, l1.lineDirection, l1.Parent.Name,
                                                 l1.controlName, l1.Location, l1.Height, l1.Width));
                                        }
                                    }
                                    #endregion
                                    // BinaryFormatter writes the whole list graph. Every type that
                                    // Class2 stores, such as images, fonts and the data table, has
                                    // to be serializable, or this call throws and the outer catch
                                    // swallows it.
                                    bf.Serialize(_Stream, l);
                                    // Close flushes the buffered bytes before the forced
                                    // collection and the dataset release run.
                                    _Stream.Close();
                                    // Calling Dispose a second time, here and again by the using
                                    // block at its closing brace, has no further effect on a
                                    // FileStream.
                                    _Stream.Dispose();
                                    // A forced collection runs after writing the file, before the
                                    // dataset is released.
                                    GC.Collect();
                                    // disposeDataset is called after Serialize has already read
                                    // _finalTable for the first record, and before the panels are
                                    // disposed.
                                    disposeDataset();
                                    // The user's zoom choice is restored. If an exception is
                                    // thrown between the stash and this line, the outer catch
                                    // restores it.
                                    comboBox1.SelectedIndex = indexCount;
                                }
                                // The card panels are disposed only after the save finishes,
                                // because the serialization above reads their properties and child
                                // controls.
                                panel2.Dispose();
                                // Disposing a control also disposes the controls in its Controls
                                // collection, so every card element goes with its panel.
                                panel3.Dispose();
                                // This inner try keeps a delete failure from reaching the outer
                                // catch. That outer catch would report the failure and cancel the
                                // exit.
                                try
                                {
                                    // GetTempPath already ends with a separator, so this path
                                    // holds a doubled backslash, which Windows accepts. The two
                                    // temp files are removed on every exit path that reaches this
                                    // cleanup.
                                    string tempFile = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
                                    // Both temp paths are built from GetTempPath, so they point to
                                    // the current user's temp folder.
                                    if (System.IO.File.Exists(tempFile))
                                    {
                                        // The existence check and its own try block keep a missing
                                        // or locked temp file from stopping the exit.
                                        System.IO.File.Delete(tempFile);
                                    }
                                    // The second scratch file is an image in the same temp folder,
                                    // removed in the same way.
                                    string tempImage = System.IO.Path.GetTempPath() + @"\tinkuBusinessCard.png";
                                    // It is checked for on its own, so a missing first file does
                                    // not stop this one from being removed.
                                    if (System.IO.File.Exists(tempImage))
                                    {
                                        System.IO.File.Delete(tempImage);
                                    }
                                }
                                catch (System.Exception ex)
                                {

                                }
                            }
                                // This runs both after OK and after a dismissed dialog. In the
                                // dismissed case it is the only cleanup: the panels and the temp
                                // files stay as they are, and the flow goes on to the trial notice
                                // and the kill.
                                _Savefile.Dispose();
                        }
                            // No skips saving but does the same teardown as a completed save.
                            if ((_Messagebox == System.Windows.Forms.DialogResult.No))
                            {
                                // Nothing is written on this path, so the panels can be disposed
                                // straight away.
                                panel2.Dispose();
                                panel3.Dispose();
                                // This is the same two-file cleanup as after a save. Each deletion
                                // is guarded by an existence check, and any exception is dropped
                                // so the exit goes on.
                                try
                                {
                                    string tempFile = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
                                    if (System.IO.File.Exists(tempFile))
                                    {
                                        System.IO.File.Delete(tempFile);
                                    }
                                    string tempImage = System.IO.Path.GetTempPath() + @"\tinkuBusinessCard.png";
                                    if (System.IO.File.Exists(tempImage))
                                    {
                                        System.IO.File.Delete(tempImage);
                                    }
                                }
                                catch (System.Exception ex)
                                {

                                }
                            }
                            // When Yes or No was chosen, neither branch returns, so control leaves
                            // this block and continues to the trial notice and the kill.
                            if ((_Messagebox == System.Windows.Forms.DialogResult.Cancel))
                            {
                                // Cancel is the only reply that keeps the application open in this
                                // branch. Returning here also skips the demo notice.
                                return;
                            }
                    }
                    else
                    {
                        // No card is visible, so there is nothing to save and the user is only
                        // asked whether to close.
                        System.Windows.Forms.DialogResult closeResult = System.Windows.Forms.MessageBox.Show("Do you want to close the Application ?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        // Yes disposes the panels even though both are hidden, so their controls
                        // are released before the process ends.
                        if ((closeResult == System.Windows.Forms.DialogResult.Yes))
                        {
                            // The same teardown order is used as in the save paths: the panels
                            // first, then the temp files.
                            panel2.Dispose();
                            panel3.Dispose();
                            // An exception while deleting is dropped here, so the close question's
                            // Yes still leads to the trial notice.
                            try
                            {
                                string tempFile = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
                                if (System.IO.File.Exists(tempFile))
                                {
                                    System.IO.File.Delete(tempFile);
                                }
                                string tempImage = System.IO.Path.GetTempPath() + @"\tinkuBusinessCard.png";
                                if (System.IO.File.Exists(tempImage))
                                {
                                    System.IO.File.Delete(tempImage);
                                }
                            }
                            catch (System.Exception ex)
                            {

                            }
                        }
                        // Declining the close returns before the demo notice and the process kill.
                        if ((closeResult == System.Windows.Forms.DialogResult.No))
                        {
                            return;
                        }
                    }
                }
                else if ((intSave == 1))
                {
                    // This is the same visibility gate as in the first branch, but a Yes reply
                    // here saves straight to pathSave.
                    if ((panel2.Visible || panel3.Visible))
                    {
                        // This is the same three-way prompt. On this path a Yes reply shows no
                        // file dialog and goes straight on to opening pathSave.
                        System.Windows.Forms.DialogResult _Messagebox = System.Windows.Forms.MessageBox.Show("Do you want to save changes of document?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                        if ((_Messagebox == System.Windows.Forms.DialogResult.Yes))
                        {
                            // pathSave is used exactly as stored, with no dialog and no extension
                            // check, unlike the intSave == 0 branch.
                            string fileName = pathSave;
                            // If pathSave is null, empty or in a missing folder, the FileStream
                            // constructor throws before the zoom combo is touched. The outer catch
                            // then shows the message and the application stays open.
                            using (System.IO.FileStream _Stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                            {
                                // This uses a fresh formatter and list each time, just like the
                                // first save path.
                                BinaryFormatter bf = new BinaryFormatter();
                                System.Collections.Generic.List<Class2> l = new System.Collections.Generic.List<Class2>();
                                // The stash is put back only after Serialize succeeds. On failure,
                                // the outer catch uses previousIndex instead.
                                indexCount = comboBox1.SelectedIndex;
                                // The same fixed zoom index 3 is used as in the other save path,
                                // so files from both flows hold the same zoom entry.
                                comboBox1.SelectedIndex = 3;
                                // As in the other path, only panel2's zoom fields are overwritten.
                                // panel3 keeps its own values.
                                panel2.ZoomfactroX = comboBox1.SelectedIndex;
                                panel2.ZoomfactroY = comboBox1.SelectedIndex;
                                // ValueofEncode is cleared before the table check, so a path left
                                // from an earlier save does not carry over when no table is loaded
                                // now.
                                panel2.ValueofEncode = "";
                                // The same rule applies as in the first path: a path is stored
                                // only when a table is present.
                                if ((_finalTable != null))
                                {
                                    panel2.ValueofEncode = txtExcelPath.Text;
                                }
                                // The contact string is built in the same 13-field, '~'-separated
                                // order as the other save path. A change to the layout has to be
                                // made in both places.
                                string enco = "";
                                // For example, with every box empty the result is twelve '~'
                                // characters and nothing else.
                                enco = (enco + (txtname.Text + "~"));
                                enco = (enco + (txttitle.Text + "~"));
                                enco = (enco + (txtcompanyname.Text + "~"));
                                enco = (enco + (txtcompanySlagon.Text + "~"));
                                enco = (enco + (txtCountry.Text + "~"));
                                enco = (enco + (txtEmail.Text + "~"));
                                enco = (enco + (txtFax.Text + "~"));
                                enco = (enco + (txtPhone.Text + "~"));
                                enco = (enco + (txtState.Text + "~"));
                                enco = (enco + (txtZip.Text + "~"));
                                enco = (enco + (txtAddress1.Text + "~"));
                                enco = (enco + (txtWebsite.Text + "~"));
                                enco = (enco + txtImage.Text);
                                // This is set just before the front record is built, because that
                                // record reads ValueofEncoded as one of its arguments.
                                panel2.ValueofEncoded = enco;

                                // The front card entry comes first and the back card second,
                                // matching the layout written by the other branch.
                                l.Add(new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage,
                                        panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage,
                                        _finalTable, panel2.DrawErase, panel2.DrawWidth,
                                        panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity,
                                        panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap,
                                        panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight,
                                        panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible,
                                        panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded,
                                        panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding,
                                        panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness,
                                        panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal,
                                        panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height,
                                        panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor,
                                        panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor,
                                        panel2.BorderStyle, panel2.Font, panel2.ForeColor));

                                // The back record copies panel3's own ValueofEncode and
                                // ValueofEncoded unchanged. Only panel2's values were rebuilt
                                // above.
                                l.Add(new Class2(panel3.FillStyleName, panel3.SolidColor, panel3.Style, panel3.SelectImage,
                                    panel3.PenColor, panel3.BackColors, panel3.FillCount, panel3.SelectColor, panel3.PathImage, null,
                                    panel3.DrawErase, panel3.DrawWidth,
                                    panel3.EraseWidth, panel3.DrawColor, panel3.StoreShapes, panel3.UseWatermark, panel3.WatermarkOpacity,
                                    panel3.WatermarkAligment, panel3.WatermarkFont, panel3.WatermarkColor, panel3.WatermarkText, panel3.DrawToBitmap,
                                    panel3.ZoomfactroX, panel3.ZoomfactroY, panel3.CardWidth, panel3.CardHeight,
                                    panel3.GridSize, panel3.GridColor, panel3.CardName, panel3.ShowGrid, panel3.Count, panel3.Image, panel3.Visible,
                                    panel3.Name, panel3.GernerateLabel, panel3.Foreground, panel3.BackColors, panel3.ValueofEncode, panel3.ValueofEncoded,
                                    panel3.Width2, panel3.Height2, panel3.Rotate, panel3.Aligment, panel3.LabelLocation, panel3.Encoding,
                                    panel3.PathImage, panel3.DataSetName, panel3.Datasource, panel3.RotateAngle, panel3.Brightness,
                                    panel3.Contrast, panel3.Hue, panel3.GrayScale, panel3.InvertColor, panel3.FlipImageHorizontal,
                                    panel3.FlipImageVertical, panel3.Parent.Name, panel3.Text, panel3.Image, panel3.Width, panel3.Height,
                                    panel3.ImageLayout, panel3.Location, panel3.Shape, panel3.BorderWidth, panel3.BorderColor, panel3.BackColor,
                                    panel3.controlName, panel3.UseGradient, panel3.Fill, panel3.FillColor, panel3.CenterColor, panel3.SurroundColor,
                                    panel3.BorderStyle, panel3.Font, panel3.ForeColor));
                                #region Save Card1 Items
                                // The element loops mirror the ones in the first save path, type
                                // for type and argument for argument.
                                foreach (System.Windows.Forms.Control c in panel2.Controls)
                                {
                                    // The type checks, overloads and argument order match the
                                    // intSave == 0 loops exactly. Each record layout appears in
                                    // four places, so a change to one layout has to be made in all
                                    // four.
                                    if (c is ShapeControl2.ShapeControl2)
                                    {
                                        ShapeControl2.ShapeControl2 s = (ShapeControl2.ShapeControl2)c;
                                        // This is the shape record, copied argument for argument
                                        // from the first save path.
                                        l.Add(new Class2(s.TabIndex, s.DataSetName2, s.IndexCount, s.DrawErase, s.DrawWidth,
                                            s.EraseWidth, s.DrawColor, s.StoreShapes, s.SetbgTransparent, s.LockControl, s.UnLockControl,
                                            s.CardName, s.ShowGrid, s.Count, s.Image, s.Visible, s.Name, s.GernerateLabel, s.Foreground,
                                            s.BackColors, s.ValueofEncode, s.ValueofEncoded, s.Width2, s.Height2, s.Rotate, s.Aligment,
                                            s.LabelLocation, s.Encoding,
                                            s.PathImage, s.DataSetName, s.Datasource, s.RotateAngle, s.Brightness,
                                            s.Contrast, s.Hue, s.GrayScale, s.InvertColor, s.FlipImageHorizontal,
                                            s.FlipImageVertical, s.Parent.Name, s.Text, s.BackgroundImage, s.Width, s.Height,
                                            s.BackgroundImageLayout, s.Location, s.Shape, s.BorderWidth, s.BorderColor, s.BackColor,
                                            s.controlName, s.UseGradient, s.Fill, s.FillColor, s.CenterColor, s.SurroundColor,
                                            s.BorderStyle, s.Font, s.ForeColor));
                                    }
                                    // These are custom controls on the front card, written in the
                                    // same shorter layout.
                                    if (c is RalsaLix.CustomControls.CustomControl)
                                    {
                                        CustomControl cu = (CustomControl)c;
                                        l.Add(new Class2(cu.TabIndex, cu.IndexCount, cu.TranspancyOpacity,
                                            cu.LockControl, cu.UnLockControl, cu.FillStyleName, cu.RotateAngle,
                                            cu.SelectImage, cu.PathImage, cu.Style, cu.PenColor, cu.BackColors,
                                            cu.Count, cu.SolidColor, cu.Transparent, cu.UseBorder, cu.Parent.Name, cu.controlName,
                                            cu.Text, cu.BackgroundImage, cu.Width, cu.Height, cu.BackgroundImageLayout, cu.Location,
                                            cu.Shape, cu.BorderWidth, cu.BorderColor, cu.BackColor, cu.UseGradient, cu.Fill,
                                            cu.FillColor, cu.CenterColor, cu.SurroundColor, cu.BorderStyle, cu.Font, cu.ForeColor));
                                    }
                                    // Oriented labels here use the same overload as in every other
                                    // copy of this loop.
                                    if (c is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        OrientAbleTextControls.OrientedTextLabel o = (OrientAbleTextControls.OrientedTextLabel)c;
                                        l.Add(new Class2(o.TabIndex, o.UseOutLineShadow,
                                         o.IndexCount, o.PenColor, o.BackcolorStyle, o.HashStyle, o.Count,
                                         o.UseOutLine, o.UseShadow, o.OutLineSize, o.OutLineColor, o.TranspancyOpacity,
                                         o.LockControl, o.UnLockControl, o.SolidColor, o.Transparent, o.UseBorder,
                                            o.XOffset, o.YOffset, o.ShadowColor, o.BorderWidth, o.BorderColor, o.BorderStyles,
                                            o.GradientMode, o.UseGradient, o.GradientColorOne, o.GradientColorTwo,
                                            o.BackColor, o.Font, o.Parent.Name, o.Location, o.controlName, o.Text,
                                            o.Width, o.Height, o.UseTransparent, o.RotationAngle,
                                            o.ShapeOrientation,
                                             o.ShapeDirection, o.ShapeColor, o.BorderStyle, o.AutoSize));
                                    }
                                    // Transparent labels keep their binding fields on this path
                                    // too.
                                    if (c is LabelTransparent)
                                    {
                                        LabelTransparent l1 = (LabelTransparent)c;

                                        l.Add(new Class2(l1.TabIndex, l1.DataSetName2, l1.IndexCount, l1.Wordsrink, l1.Wordwrap, l1.LineAligment, l1.Aligment,
                                         l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl, l1.Name, l1.Datasource, l1.DataSetName,
                                         l1.SolidColor, l1.Transparent, l1.UseBorder,
                                            l1.XOffset, l1.YOffset, l1.ShadowColor, l1.BorderWidth, l1.BorderColor, l1.BorderStyles,
                                            l1.GradientMode, l1.UseGradient, l1.GradientColorOne, l1.GradientColorTwo,
                                            l1.BackColor, l1.Font, l1.Parent.Name, l1.Location, l1.controlName, l1.Text,
                                            l1.Width, l1.Height, l1.UseTransparent, l1.RotationAngle,
                                            l1.TextOrientation,
                                             l1.TextDirection, l1.ForeColor, l1.BorderStyle, l1.AutoSize));
                                    }
                                    // Line elements write the same short geometry record here.
                                    if (c is LineControl)
                                    {
                                        LineControl l1 = (LineControl)c;
                                        l.Add(new Class2(l1.TabIndex, l1.IndexCount, l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl,
                                             l1.LineWidth, l1.StatrCap, l1.EndCap, l1.LineColor, l1.lineStyle, l1.lineDirection, l1.Parent.Name,
                                             l1.controlName, l1.Location, l1.Height, l1.Width));
                                    }
                                }
                                #endregion

                                #region Save Card2 Items
                                // The back card's elements come after all of the front card's, the
                                // same order as in the first save path.
                                foreach (System.Windows.Forms.Control c in panel3.Controls)
                                {
                                    if (c is ShapeControl2.ShapeControl2)
                                    {
                                        ShapeControl2.ShapeControl2 s = (ShapeControl2.ShapeControl2)c;
                                        // The Class2 shape overload is selected by this exact
                                        // argument sequence.
                                        l.Add(new Class2(s.TabIndex, s.DataSetName2, s.IndexCount, s.DrawErase, s.DrawWidth, s.EraseWidth, s.DrawColor, s.StoreShapes, s.SetbgTransparent, s.LockControl, s.UnLockControl, s.CardName, s.ShowGrid, s.Count, s.Image, s.Visible, s.Name, s.GernerateLabel, s.Foreground, s.BackColors, s.ValueofEncode, s.ValueofEncoded, s.Width2, s.Height2, s.Rotate, s.Aligment, s.LabelLocation, s.Encoding,
                                            s.PathImage, s.DataSetName, s.Datasource, s.RotateAngle, s.Brightness,
                                            s.Contrast, s.Hue, s.GrayScale, s.InvertColor, s.FlipImageHorizontal,
                                            s.FlipImageVertical, s.Parent.Name, s.Text, s.BackgroundImage, s.Width, s.Height,
                                            s.BackgroundImageLayout, s.Location, s.Shape, s.BorderWidth, s.BorderColor, s.BackColor,
                                            s.controlName, s.UseGradient, s.Fill, s.FillColor, s.CenterColor, s.SurroundColor,
                                            s.BorderStyle, s.Font, s.ForeColor));
                                    }
                                    if (c is RalsaLix.CustomControls.CustomControl)
                                    {
                                        CustomControl cu = (CustomControl)c;
                                        // This matches the front-card custom control call argument
                                        // for argument.
                                        l.Add(new Class2(cu.TabIndex, cu.IndexCount, cu.TranspancyOpacity, cu.LockControl, cu.UnLockControl, cu.FillStyleName, cu.RotateAngle, cu.SelectImage, cu.PathImage, cu.Style, cu.PenColor, cu.BackColors, cu.Count, cu.SolidColor, cu.Transparent, cu.UseBorder, cu.Parent.Name,
                                            cu.controlName, cu.Text, cu.BackgroundImage, cu.Width, cu.Height, cu.BackgroundImageLayout, cu.Location, cu.Shape, cu.BorderWidth, cu.BorderColor, cu.BackColor, cu.UseGradient, cu.Fill, cu.FillColor, cu.CenterColor,
                                            cu.SurroundColor, cu.BorderStyle, cu.Font, cu.ForeColor));
                                    }
                                    if (c is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        OrientAbleTextControls.OrientedTextLabel o = (OrientAbleTextControls.OrientedTextLabel)c;
                                        // This oriented-label call has to stay the same as the
                                        // other three copies.
                                        l.Add(new Class2(o.TabIndex, o.UseOutLineShadow,
                                         o.IndexCount, o.PenColor, o.BackcolorStyle, o.HashStyle, o.Count,
                                         o.UseOutLine, o.UseShadow, o.OutLineSize, o.OutLineColor, o.TranspancyOpacity,
                                         o.LockControl, o.UnLockControl, o.SolidColor, o.Transparent, o.UseBorder,
                                            o.XOffset, o.YOffset, o.ShadowColor, o.BorderWidth, o.BorderColor, o.BorderStyles,
                                            o.GradientMode, o.UseGradient, o.GradientColorOne, o.GradientColorTwo,
                                            o.BackColor, o.Font, o.Parent.Name, o.Location, o.controlName, o.Text,
                                            o.Width, o.Height, o.UseTransparent, o.RotationAngle,
                                            o.ShapeOrientation,
                                             o.ShapeDirection, o.ShapeColor, o.BorderStyle, o.AutoSize));
                                    }
                                    if (c is LabelTransparent)
                                    {
                                        LabelTransparent l1 = (LabelTransparent)c;

                                        // This transparent-label call has to stay the same as the
                                        // other three copies.
                                        l.Add(new Class2(l1.TabIndex, l1.DataSetName2, l1.IndexCount, l1.Wordsrink, l1.Wordwrap, l1.LineAligment, l1.Aligment, l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl, l1.Name, l1.Datasource, l1.DataSetName, l1.SolidColor, l1.Transparent, l1.UseBorder,
                                        l1.XOffset, l1.YOffset, l1.ShadowColor, l1.BorderWidth, l1.BorderColor, l1.BorderStyles,
                                            l1.GradientMode, l1.UseGradient, l1.GradientColorOne, l1.GradientColorTwo,
                                            l1.BackColor, l1.Font, l1.Parent.Name, l1.Location, l1.controlName, l1.Text,
                                            l1.Width, l1.Height, l1.UseTransparent, l1.RotationAngle,
                                            l1.TextOrientation,
                                             l1.TextDirection, l1.ForeColor, l1.BorderStyle, l1.AutoSize));
                                    }
                                    if (c is LineControl)
                                    {
                                        LineControl l1 = (LineControl)c;
                                        // Height comes before Width here, as in every other line
                                        // record.
                                        l.Add(new Class2(l1.TabIndex, l1.IndexCount, l1.TranspancyOpacity, l1.LockControl, l1.UnLockControl,
                                             l1.LineWidth, l1.StatrCap, l1.EndCap, l1.LineColor, l1.lineStyle, l1.lineDirection, l1.Parent.Name,
                                             l1.controlName, l1.Location, l1.Height, l1.Width));
                                    }
                                }
                                #endregion
                                // Serialization happens inside the using block, so the stream is
                                // still open at this point.
                                bf.Serialize(_Stream, l);
                                // As in the first path, Close runs before GC.Collect and
                                // disposeDataset, so the bytes are flushed before those run.
                                _Stream.Close();
                                _Stream.Dispose();
                                // The forced collection comes after the file is closed and before
                                // disposeDataset.
                                GC.Collect();
                                // This runs only after Serialize has read the list that holds
                                // _finalTable.
                                disposeDataset();
                                // Setting the index back raises the combo's change event again
                                // while the panels are still alive, because their disposal comes
                                // after the using block.
                                comboBox1.SelectedIndex = indexCount;
                            }
                            // The panels are disposed after the file is written, as in the other
                            // branch.
                            panel2.Dispose();
                            // The panels are disposed here, after the using block has closed the
                            // stream.
                            panel3.Dispose();
                            try
                            {
                                string tempFile = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
                                if (System.IO.File.Exists(tempFile))
                                {
                                    System.IO.File.Delete(tempFile);
                                }
                                string tempImage = System.IO.Path.GetTempPath() + @"\tinkuBusinessCard.png";
                                if (System.IO.File.Exists(tempImage))
                                {
                                    System.IO.File.Delete(tempImage);
                                }
                            }
                            catch (System.Exception ex)
                            {

                            }
                        }
                        // No skips writing pathSave entirely, so the file keeps whatever it held
                        // from its last save.
                        if ((_Messagebox == System.Windows.Forms.DialogResult.No))
                        {
                            // The teardown is the same as after a save, just without the write.
                            panel2.Dispose();
                            panel3.Dispose();
                            // Failed deletions are dropped here, just as in every other copy of
                            // this cleanup.
                            try
                            {
                                string tempFile = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
                                if (System.IO.File.Exists(tempFile))
                                {
                                    System.IO.File.Delete(tempFile);
                                }
                                string tempImage = System.IO.Path.GetTempPath() + @"\tinkuBusinessCard.png";
                                if (System.IO.File.Exists(tempImage))
                                {
                                    System.IO.File.Delete(tempImage);
                                }
                            }
                            catch (System.Exception ex)
                            {

                            }
                        }
                        // Cancel returns without disposing anything, so the design stays editable.
                        if ((_Messagebox == System.Windows.Forms.DialogResult.Cancel))
                        {
                            return;
                        }
                    }
                    else
                    {
                        // This is reached when neither card is visible, and only Yes or No is
                        // possible.
                        System.Windows.Forms.DialogResult closeResult = System.Windows.Forms.MessageBox.Show("Do you want to close the Application ?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        // Yes tears down the hidden panels and the temp files, then falls through
                        // to the trial notice.
                        if ((closeResult == System.Windows.Forms.DialogResult.Yes))
                        {
                            // The panels are disposed even though nothing from them is saved.
                            panel2.Dispose();
                            panel3.Dispose();
                            try
                            {
                                string tempFile = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
                                if (System.IO.File.Exists(tempFile))
                                {
                                    System.IO.File.Delete(tempFile);
                                }
                                string tempImage = System.IO.Path.GetTempPath() + @"\tinkuBusinessCard.png";
                                if (System.IO.File.Exists(tempImage))
                                {
                                    System.IO.File.Delete(tempImage);
                                }
                            }
                            catch (System.Exception ex)
                            {

                            }
                        }
                        if ((closeResult == System.Windows.Forms.DialogResult.No))
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Any intSave value other than 0 or 1 gets only a close confirmation, with no
                    // save offer.
                    System.Windows.Forms.DialogResult _Messagebox = System.Windows.Forms.MessageBox.Show("Do you want to close the Application ?", "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    // Yes tears down and then falls through to the trial notice and the kill.
                    if ((_Messagebox == System.Windows.Forms.DialogResult.Yes))
                    {
                        // The panels are disposed without any visibility check, since this flow
                        // never reads them.
                        panel2.Dispose();
                        panel3.Dispose();
                        // Failures while deleting the temp files are dropped, just as in the other
                        // flows.
                        try
                        {
                            string tempFile = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
                            if (System.IO.File.Exists(tempFile))
                            {
                                System.IO.File.Delete(tempFile);
                            }
                            string tempImage = System.IO.Path.GetTempPath() + @"\tinkuBusinessCard.png";
                            if (System.IO.File.Exists(tempImage))
                            {
                                System.IO.File.Delete(tempImage);
                            }
                        }
                        catch (System.Exception ex)
                        {

                        }
                    }
                    // No keeps the application running. Yes has already torn down the panels and
                    // temp files above.
                    if ((_Messagebox == System.Windows.Forms.DialogResult.No))
                    {
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // This uses previousIndex, not indexCount, so the combo goes back to the value it
                // had before this handler ran, even if the stash was never written. Setting it
                // raises the combo's change event.
                comboBox1.SelectedIndex = previousIndex;
                // Only the exception's Message is shown, in an error box with the application
                // title.
                System.Windows.Forms.MessageBox.Show(ex.Message, "ELTETIX Business Card Maker (Demo)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Returning here skips the trial notice and the kill, so the window stays open.
                return;
            }

            // This is reached after every teardown, but not after an exception, which returns in the
            // catch. The trial notice is modal, so the kill waits until the user closes it.
            try
            {
                // This try is separate from the one above, and its catch is empty. If the notice
                // cannot be shown or the kill throws, the handler simply returns and the window
                // remains.
                RalsaLix.Forms.Demo_Limitation _limits = new Demo_Limitation();
                // ShowDialog blocks until the notice closes. Its result is not checked, so every
                // way of closing the notice leads to the kill.
                _limits.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here by hand before the process ends.
                _limits.Dispose();
                // Killing the current process ends it at once. FormClosing and FormClosed handlers
                // and any later cleanup do not run, so all teardown has to happen before this
                // line.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch
            {

            }
        }
    }
}
