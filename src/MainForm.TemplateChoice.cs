/*
 * Handles a change of selection in comboBoxTempaltes for an editor with two card panels, panel2
 * and panel3. Indices 0 to 7 reset both panels and the undo and redo history, read a list of
 * records with BinaryFormatter from a fixed file in the temp folder, and rebuild each panel and
 * its child controls from those records. Index 16 instead turns the non-empty text boxes and an
 * optional picture into new controls on the two panels. Both paths then rescale every control to
 * the size held in NewWidth and NewHeight and call CreateDataSet, ZoomOutIN and rulerSizeBothside
 * in that order. Every selection ends by resetting the watermark settings of both panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs on every change of comboBoxTempaltes.SelectedIndex and consists of three
        /// independent try blocks executed in order: the file load for indices 0 to 7, the text-box
        /// build for index 16, and the watermark reset, which runs for any index, including -1 and
        /// the unhandled values 8 to 15. Each block has its own catch, so a failure in the first
        /// block does not stop the third from running.
        /// </summary>
        private void comboBoxTempaltes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Outer guard for the load path. Exceptions thrown before the inner try, from
            // obj.Remove or the image lines, land in the empty catch and are dropped without a
            // message; everything after that point is reported by the inner catch instead.
            try
            {
                // Indices 0 to 7 all take the same path. The index only gates the branch and does
                // not choose a file, so each of these eight entries reads the same temp file.
                // Index 16 fails this test and is handled by the second block.
                if (comboBoxTempaltes.SelectedIndex > -1 && comboBoxTempaltes.SelectedIndex < 8)
                {
                    // The property grid is hidden and the flow layout panel shown before anything
                    // is loaded, so this switch stays in effect even when reading the file fails
                    // later.
                    propertyGrid1.Visible = false;
                    flowLayoutPanel1.Visible = true;

                    // obj.Remove runs before anything else is touched. It sits outside the inner
                    // try, so if it throws, the outer catch swallows the exception and no message
                    // is shown.
                    obj.Remove();
                    // Captures the current panel images into imgfront and imgback and writes them
                    // straight back, so these four lines leave the panels' Image values unchanged.
                    // Both fields are set to null a few steps later and are only refilled from the
                    // loaded panel records.
                    imgfront = panel2.Image;
                    imgback = panel3.Image;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;

                    try
                    {
                        // Starts the reset of editor state. ResetPanel2 and ResetPanel3 run first.
                        // All four undo and redo collections are then emptied, so no history from
                        // the previous document can be replayed on the loaded one.
                        ResetPanel2();
                        ResetPanel3();
                        // intSave, countSave1 and countSave2 all return to 0 alongside the history
                        // clear.
                        intSave = 0;
                        countSave1 = 0;
                        countSave2 = 0;
                        undoctrl.Clear();
                        undoctrl2.Clear();
                        redoctrl.Clear();
                        redoctrl2.Clear();
                        // imgfront and imgback are cleared here and only receive values again from
                        // a panel2 or panel3 record. A file without a panel record therefore
                        // leaves them null.
                        imgback = null;
                        imgfront = null;
                        // Border width and grid are switched off on both panels as defaults. A
                        // matching panel record overrides them, and a missing record leaves these
                        // cleared values in place.
                        panel2.BorderWidth = 0;
                        panel3.BorderWidth = 0;
                        panel2.ShowGrid = false;
                        panel3.ShowGrid = false;
                        panel3.Refresh();
                        // Both panels are hidden during the rebuild. The controls added below stay
                        // out of view until panel2 is shown again after scaling.
                        panel2.Hide();
                        copyenable = 0;
                        panel3.Hide();
                        this.Text = "ELTETIX Business Card Maker (Demo)";
                        ((Control)rulerControl1).Visible = false;
                        ((Control)rulerControl2).Visible = false;
                        // g, g3, gg, ggg, g4, g5 and g6 are all set to false here, before new3
                        // runs.
                        g = false;
                        g3 = false;
                        gg = false;
                        ggg = false;
                        g4 = false;
                        g5 = false;
                        g6 = false;
                        // SelectedControl is cleared before new3 and again after loading, so no
                        // control from the previous document remains selected.
                        SelectedControl = null;
                        // new3 runs after every field above has been reset and before the file is
                        // opened, so whatever state it sets up is in place when the records are
                        // applied. If it throws, the file is never read and the inner catch
                        // reports the file as not valid.
                        new3();
                        // The fixed file name is appended to Path.GetTempPath(). If the file does
                        // not exist, FileMode.Open throws FileNotFoundException, which the inner
                        // catch turns into the 'File is not valid.' message. The file is opened
                        // read-only, and the using block closes the stream even when
                        // deserialization throws.
                        string tempFile = Path.GetTempPath() + "\\tinkutinkutemp.bzm";
                        using (FileStream stream = new FileStream(tempFile, FileMode.Open, FileAccess.Read))
                        {
                            // The stream must hold a BinaryFormatter graph whose root is a
                            // List<Class_Folder.Class2>. Any other root type makes the cast throw
                            // InvalidCastException, which also ends in the not-valid message.
                            BinaryFormatter formatter = new BinaryFormatter();
                            List<Class_Folder.Class2> items = (List<Class_Folder.Class2>)formatter.Deserialize(stream);
                            // Records are applied in list order and matched by exact,
                            // case-sensitive string comparison: first by Name for the two panel
                            // records, then by controlName together with parentname. A record that
                            // matches none of the branches is skipped without error. Child
                            // controls are appended in the same order. In WinForms the first
                            // control in a collection is at the top of the z-order, so earlier
                            // records are drawn above later ones.
                            foreach (Class_Folder.Class2 item in items)
                            {
                                // Panel records are tested first, so a record named panel2
                                // configures the panel itself, whatever its controlName holds.
                                if (item.Name == "panel2")
                                {
                                    // This loop only ever sets visible and never clears it. A
                                    // visible panel2 record sets it to 1 and a visible panel3
                                    // record sets it to 2, and whichever comes later in the list
                                    // wins. If neither record is visible, visible keeps the value
                                    // it had before this call.
                                    if (item.Visible) visible = 1;
                                    // Copies the saved panel settings one property at a time.
                                    // Where a property is assigned more than once in this branch,
                                    // the last assignment is the value that stays.
                                    panel2.GridColor = item.GridColor;
                                    panel2.GridSize = item.GridSize;
                                    panel2.Text = item.Text;
                                    panel2.ShowGrid = item.ShowGrid;
                                    // Image is written from BackgroundImage and then twice from
                                    // Image, so panel2.Image ends up holding item.Image. The
                                    // record's BackgroundImage survives only in imgfront, which is
                                    // set further down.
                                    panel2.Image = item.BackgroundImage;
                                    panel2.Image = item.Image;
                                    panel2.Width = item.Width;
                                    panel2.Height = item.Height;
                                    // The zoom factors and Width2 and Height2 are restored only in
                                    // this panel2 branch. The panel3 branch does not read them
                                    // from its record.
                                    panel2.ZoomfactroX = item.ZoomfactroX;
                                    panel2.ZoomfactroY = item.ZoomfactroY;
                                    panel2.Width2 = item.Width2;
                                    panel2.Height2 = item.Height2;
                                    panel2.CardHeight = item.CardHeight;
                                    panel2.CardWidth = item.CardWidth;
                                    // resizedW and resizedH are read back from panel2 after
                                    // assignment, so they hold whatever values panel2's Width2 and
                                    // Height2 setters kept.
                                    resizedW = panel2.Width2;
                                    resizedH = panel2.Height2;
                                    // Layout and location come from the record. Location is
                                    // overwritten later, when the panel is centred inside panel5,
                                    // so the saved position does not survive this handler.
                                    panel2.ImageLayout = item.BackgroundImageLauyout;
                                    panel2.Location = item.location;
                                    panel2.Shape = item.Shapetype;
                                    panel2.SelectColor = item.SelectColor;
                                    panel2.BorderColor = item.BorderColor;
                                    // BorderWidth and the grid settings applied here replace the
                                    // cleared defaults set before the file was opened.
                                    panel2.BorderWidth = item.BorderWidth;
                                    panel2.BorderStyle = item.BorderStyle;
                                    panel2.CenterColor = item.CenterColor;
                                    panel2.Fill = item.Fill;
                                    panel2.FillColor = item.FillColor;
                                    panel2.SurroundColor = item.SurroundColor;
                                    panel2.Text = item.Text;
                                    panel2.UseGradient = item.UseGradient;
                                    panel2.ForeColor = item.ForeColor;
                                    panel2.Font = item.Font;
                                    panel2.Image = item.Image;
                                    // Image adjustment values (brightness, contrast, hue,
                                    // grayscale, inversion and flips) are copied as stored. This
                                    // code does not check their ranges, so any limits come from
                                    // panel2's own setters.
                                    panel2.Brightness = item.Brightness;
                                    panel2.Contrast = item.Contrast;
                                    panel2.Hue = item.Hue;
                                    panel2.PathImage = item.PathImage;
                                    panel2.GrayScale = item.GrayScale;
                                    panel2.InvertColor = item.InvertColor;
                                    panel2.FlipImageHorizontal = item.FlipImageHorizontal;
                                    panel2.FlipImageVertical = item.FlipImageVertical;
                                    panel2.UseBorder = item.UseBorder;
                                    // Watermark values are restored here, but the last block of
                                    // this handler sets UseWatermark to false and replaces
                                    // opacity, alignment, font, colour and text on both panels.
                                    // These loaded watermark settings therefore do not outlast the
                                    // handler.
                                    panel2.UseWatermark = item.UseWatermark;
                                    panel2.WatermarkOpacity = item.WatermarkOpacity;
                                    panel2.WatermarkAligment = item.WatermarkAligment;
                                    panel2.WatermarkFont = item.WatermarkFont;
                                    panel2.WatermarkColor = item.WatermarkColor;
                                    panel2.WatermarkText = item.WatermarkText;
                                    // imgfront keeps the record's BackgroundImage, which can
                                    // differ from the Image left on the panel.
                                    imgfront = item.BackgroundImage;
                                    // This title with the saved CardName is temporary. The end of
                                    // the load path overwrites it and sets panel2.CardName to
                                    // Document1.
                                    this.Text = "ELTETIX Business Card Maker (Demo) (" + item.CardName + ")";
                                    // The stored shapes, the drawing colour, erase mode and
                                    // widths, and the fill settings that follow are all copied as
                                    // stored, with no derived values.
                                    panel2.StoreShapes = item.StoreShapes;
                                    panel2.DrawColor = item.DrawColor;
                                    panel2.DrawErase = item.DrawErase;
                                    panel2.EraseWidth = item.EraseWidth;
                                    panel2.DrawWidth = item.DrawWidth;
                                    panel2.BackColors = item.BackColors;
                                    panel2.SolidColor = item.SolidColor;
                                    panel2.SelectImage = item.SelectImage;
                                    panel2.Style = item.Style;
                                    panel2.PenColor = item.PenColor;
                                    panel2.PathImage = item.PathImage;
                                    panel2.FillCount = item.FillCount;
                                    panel2.SelectColor = item.SelectColor;
                                    panel2.FillStyleName = item.FillStyleName;
                                }
                                else if (item.Name == "panel3")
                                {
                                    // Works the same way as the panel2 test. A visible panel3
                                    // record sets visible to 2, replacing a 1 from an earlier
                                    // panel2 record.
                                    if (item.Visible) visible = 2;
                                    // panel3 receives the same property set as panel2, except that
                                    // ZoomfactroX, ZoomfactroY, Width2, Height2, CardWidth and
                                    // CardHeight are not read from its record and no title text
                                    // comes from it.
                                    panel3.Text = item.Text;
                                    panel3.GridColor = item.GridColor;
                                    panel3.GridSize = item.GridSize;
                                    panel3.ShowGrid = item.ShowGrid;
                                    // As in the panel2 branch, Image ends up as item.Image, and
                                    // the record's BackgroundImage is kept only in imgback.
                                    panel3.Image = item.BackgroundImage;
                                    panel3.Image = item.Image;
                                    panel3.Width = item.Width;
                                    panel3.Height = item.Height;
                                    panel3.ImageLayout = item.BackgroundImageLauyout;
                                    // The location set here is also replaced by the centring
                                    // inside panel5 later in the load path.
                                    panel3.Location = item.location;
                                    panel3.Shape = item.Shapetype;
                                    panel3.SelectColor = item.SelectColor;
                                    panel3.BorderColor = item.BorderColor;
                                    panel3.BorderWidth = item.BorderWidth;
                                    panel3.BorderStyle = item.BorderStyle;
                                    panel3.CenterColor = item.CenterColor;
                                    panel3.Fill = item.Fill;
                                    panel3.FillColor = item.FillColor;
                                    panel3.SurroundColor = item.SurroundColor;
                                    panel3.Text = item.Text;
                                    panel3.UseGradient = item.UseGradient;
                                    panel3.ForeColor = item.ForeColor;
                                    panel3.Font = item.Font;
                                    panel3.Image = item.Image;
                                    panel3.Brightness = item.Brightness;
                                    panel3.Contrast = item.Contrast;
                                    panel3.Hue = item.Hue;
                                    panel3.PathImage = item.PathImage;
                                    panel3.GrayScale = item.GrayScale;
                                    panel3.InvertColor = item.InvertColor;
                                    panel3.FlipImageHorizontal = item.FlipImageHorizontal;
                                    panel3.FlipImageVertical = item.FlipImageVertical;
                                    panel3.UseBorder = item.UseBorder;
                                    // These watermark values are replaced as well by the reset at
                                    // the end of the handler.
                                    panel3.UseWatermark = item.UseWatermark;
                                    panel3.WatermarkOpacity = item.WatermarkOpacity;
                                    panel3.WatermarkAligment = item.WatermarkAligment;
                                    panel3.WatermarkFont = item.WatermarkFont;
                                    panel3.WatermarkColor = item.WatermarkColor;
                                    panel3.WatermarkText = item.WatermarkText;
                                    imgback = item.BackgroundImage;
                                    panel3.StoreShapes = item.StoreShapes;
                                    panel3.DrawColor = item.DrawColor;
                                    panel3.DrawErase = item.DrawErase;
                                    panel3.EraseWidth = item.EraseWidth;
                                    panel3.DrawWidth = item.DrawWidth;
                                    panel3.BackColors = item.BackColors;
                                    panel3.SolidColor = item.SolidColor;
                                    panel3.SelectImage = item.SelectImage;
                                    panel3.Style = item.Style;
                                    panel3.PenColor = item.PenColor;
                                    panel3.PathImage = item.PathImage;
                                    panel3.FillCount = item.FillCount;
                                    panel3.SelectColor = item.SelectColor;
                                    panel3.FillStyleName = item.FillStyleName;
                                }
                                else if (item.controlName == "ShapeControl2" && item.parentname == "panel2")
                                {
                                    // Builds a ShapeControl2 for panel2. obj.WireControl is called
                                    // on the new control before any of its properties are copied.
                                    // Shape comes from Shapetype3 and rotation from RotateAngle,
                                    // which are separate fields from the Shapetype2 and
                                    // RotateAngle2 that CustomControl records use.
                                    ShapeControl2.ShapeControl2 shapeFront = new ShapeControl2.ShapeControl2();
                                    obj.WireControl(shapeFront);
                                    // TabIndex is taken from TabIndexControl. LockControl and
                                    // UnLockControl are each copied as stored, independently of
                                    // each other.
                                    shapeFront.TabIndex = item.TabIndexControl;
                                    shapeFront.UnLockControl = item.UnLockControl;
                                    shapeFront.LockControl = item.LockControl;
                                    shapeFront.SetbgTransparent = item.SetbgTransparent;
                                    // Text is assigned twice in this branch from the same field.
                                    // The later assignment, after the fill settings, writes the
                                    // same value.
                                    shapeFront.Text = item.Text;
                                    // Name is copied from the record, which matters during
                                    // rescaling: a control whose Name is BARCODE is moved but not
                                    // resized.
                                    shapeFront.Name = item.Name;
                                    shapeFront.BackgroundImage = item.BackgroundImage;
                                    // Width and Height are set before Location. The rescale step
                                    // later scales all three, except that a BARCODE-named control
                                    // keeps this size.
                                    shapeFront.Width = item.Width;
                                    shapeFront.Height = item.Height;
                                    shapeFront.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    shapeFront.Location = item.location;
                                    shapeFront.Shape = item.Shapetype3;
                                    shapeFront.BackColor = item.BackColor;
                                    shapeFront.BorderColor = item.BorderColor;
                                    shapeFront.BorderWidth = item.BorderWidth;
                                    shapeFront.BorderStyle = item.BorderStyle;
                                    shapeFront.CenterColor = item.CenterColor;
                                    shapeFront.Fill = item.Fill;
                                    shapeFront.FillColor = item.FillColor;
                                    shapeFront.SurroundColor = item.SurroundColor;
                                    shapeFront.Text = item.Text;
                                    shapeFront.UseGradient = item.UseGradient;
                                    shapeFront.ForeColor = item.ForeColor;
                                    shapeFront.Font = item.Font;
                                    shapeFront.Image = item.Image;
                                    // DataSetName and Datasource are copied here, and DataSetName2
                                    // at the end of the list. CreateDataSet is called only after
                                    // every record has been applied and every control rescaled.
                                    shapeFront.DataSetName = item.DataSetName;
                                    shapeFront.Datasource = item.Datasource;
                                    shapeFront.RotateAngle = item.RotateAngle;
                                    shapeFront.Brightness = item.Brightness;
                                    shapeFront.Contrast = item.Contrast;
                                    shapeFront.Hue = item.Hue;
                                    shapeFront.PathImage = item.PathImage;
                                    shapeFront.GrayScale = item.GrayScale;
                                    shapeFront.InvertColor = item.InvertColor;
                                    shapeFront.FlipImageHorizontal = item.FlipImageHorizontal;
                                    shapeFront.FlipImageVertical = item.FlipImageVertical;
                                    shapeFront.UseBorder = item.UseBorder;
                                    // The label and encoding fields GernerateLabel, ValueofEncode,
                                    // ValueofEncoded, Encoding and LabelLocation are copied as
                                    // stored. This handler derives nothing from them.
                                    shapeFront.GernerateLabel = item.GernerateLabel;
                                    shapeFront.Foreground = item.Foreground;
                                    shapeFront.BackColors = item.BackColors;
                                    shapeFront.ValueofEncode = item.ValueofEncode;
                                    shapeFront.ValueofEncoded = item.ValueofEncoded;
                                    shapeFront.Width2 = item.Width2;
                                    shapeFront.Height2 = item.Height2;
                                    // Width2, Height2, Rotate, Aligment and LabelLocation are
                                    // copied after the appearance fields. Nothing later in this
                                    // handler reads them.
                                    shapeFront.Rotate = item.Rotate;
                                    shapeFront.Aligment = item.Aligment;
                                    shapeFront.LabelLocation = item.LabelLocation;
                                    shapeFront.Encoding = item.Encoding;
                                    shapeFront.DataSetName2 = item.DataSetName2;
                                    // The drawing-related properties are set inside their own try
                                    // with an empty catch. A failure in any of them skips the rest
                                    // of this group, but the shape still receives its event
                                    // handlers and is added to panel2.
                                    try
                                    {
                                        shapeFront.DrawColor = item.DrawColor;
                                        shapeFront.DrawErase = item.DrawErase;
                                        shapeFront.DrawWidth = item.DrawWidth;
                                        shapeFront.EraseWidth = item.EraseWidth;
                                        shapeFront.StoreShapes = item.StoreShapes;
                                        shapeFront.Count = item.Count;
                                    }
                                    catch
                                    { }
                                    // Controls on panel2 are wired to control_MouseDown,
                                    // control_MouseUp and ctrl_Move, while the panel3 branches use
                                    // the versions ending in 3. ShapeControl2 is the only loaded
                                    // type whose double-click goes to ctrl_DoubleClick rather than
                                    // ctrl_DoubleClicktext.
                                    shapeFront.MouseDown += new MouseEventHandler(this.control_MouseDown);
                                    shapeFront.MouseUp += new MouseEventHandler(this.control_MouseUp);
                                    shapeFront.Move += new EventHandler(this.ctrl_Move);
                                    shapeFront.DoubleClick += new EventHandler(this.ctrl_DoubleClick);
                                    // Appending to panel2.Controls places this shape below, in
                                    // z-order, any control added from an earlier record.
                                    panel2.Controls.Add(shapeFront);
                                }
                                else if (item.controlName == "ShapeControl2" && item.parentname == "panel3")
                                {
                                    // Mirrors the panel2 shape branch with the same property
                                    // copying. Only the mouse and move handlers and the parent
                                    // panel differ.
                                    ShapeControl2.ShapeControl2 shapeBack = new ShapeControl2.ShapeControl2();
                                    obj.WireControl(shapeBack);
                                    shapeBack.TabIndex = item.TabIndexControl;
                                    shapeBack.UnLockControl = item.UnLockControl;
                                    shapeBack.LockControl = item.LockControl;
                                    shapeBack.SetbgTransparent = item.SetbgTransparent;
                                    shapeBack.Text = item.Text;
                                    shapeBack.Name = item.Name;
                                    shapeBack.BackgroundImage = item.BackgroundImage;
                                    shapeBack.Width = item.Width;
                                    shapeBack.Height = item.Height;
                                    shapeBack.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    shapeBack.Location = item.location;
                                    shapeBack.Shape = item.Shapetype3;
                                    shapeBack.BackColor = item.BackColor;
                                    shapeBack.BorderColor = item.BorderColor;
                                    shapeBack.BorderWidth = item.BorderWidth;
                                    shapeBack.BorderStyle = item.BorderStyle;
                                    shapeBack.CenterColor = item.CenterColor;
                                    shapeBack.Fill = item.Fill;
                                    shapeBack.FillColor = item.FillColor;
                                    shapeBack.SurroundColor = item.SurroundColor;
                                    shapeBack.Text = item.Text;
                                    shapeBack.UseGradient = item.UseGradient;
                                    shapeBack.ForeColor = item.ForeColor;
                                    shapeBack.Font = item.Font;
                                    shapeBack.Image = item.Image;
                                    shapeBack.DataSetName = item.DataSetName;
                                    shapeBack.Datasource = item.Datasource;
                                    shapeBack.RotateAngle = item.RotateAngle;
                                    shapeBack.Brightness = item.Brightness;
                                    shapeBack.Contrast = item.Contrast;
                                    shapeBack.Hue = item.Hue;
                                    shapeBack.PathImage = item.PathImage;
                                    shapeBack.GrayScale = item.GrayScale;
                                    shapeBack.InvertColor = item.InvertColor;
                                    shapeBack.FlipImageHorizontal = item.FlipImageHorizontal;
                                    shapeBack.FlipImageVertical = item.FlipImageVertical;
                                    shapeBack.UseBorder = item.UseBorder;
                                    shapeBack.GernerateLabel = item.GernerateLabel;
                                    shapeBack.Foreground = item.Foreground;
                                    shapeBack.BackColors = item.BackColors;
                                    shapeBack.ValueofEncode = item.ValueofEncode;
                                    shapeBack.ValueofEncoded = item.ValueofEncoded;
                                    shapeBack.Width2 = item.Width2;
                                    shapeBack.Height2 = item.Height2;
                                    shapeBack.Rotate = item.Rotate;
                                    shapeBack.Aligment = item.Aligment;
                                    shapeBack.LabelLocation = item.LabelLocation;
                                    shapeBack.Encoding = item.Encoding;
                                    shapeBack.DataSetName2 = item.DataSetName2;
                                    // As on panel2, failures in the drawing properties are
                                    // swallowed so the shape is still wired and added.
                                    try
                                    {
                                        shapeBack.DrawColor = item.DrawColor;
                                        shapeBack.DrawErase = item.DrawErase;
                                        shapeBack.DrawWidth = item.DrawWidth;
                                        shapeBack.EraseWidth = item.EraseWidth;
                                        shapeBack.StoreShapes = item.StoreShapes;
                                        shapeBack.Count = item.Count;
                                    }
                                    catch
                                    { }
                                    // panel3 shapes use ctrl_Move3, control_MouseDown3 and
                                    // control_MouseUp3, and share ctrl_DoubleClick with the panel2
                                    // shapes.
                                    shapeBack.Move += new EventHandler(this.ctrl_Move3);
                                    shapeBack.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                                    shapeBack.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                                    shapeBack.DoubleClick += new EventHandler(this.ctrl_DoubleClick);
                                    panel3.Controls.Add(shapeBack);
                                }
                                else if (item.controlName == "customControl" && item.parentname == "panel2")
                                {
                                    // Builds a CustomControl for panel2. Rotation comes from
                                    // RotateAngle2 and shape from Shapetype2. Name is not copied
                                    // from the record, so the BARCODE exemption in the rescale
                                    // step depends only on the control's own default Name.
                                    CustomControls.CustomControl customFront = new CustomControls.CustomControl();
                                    obj.WireControl(customFront);
                                    customFront.TabIndex = item.TabIndexControl;
                                    customFront.LockControl = item.LockControl;
                                    customFront.UnLockControl = item.UnLockControl;
                                    customFront.Text = item.Text;
                                    customFront.RotateAngle = item.RotateAngle2;
                                    customFront.FillStyleName = item.FillStyleName;
                                    customFront.BackgroundImage = item.BackgroundImage;
                                    customFront.Width = item.Width;
                                    customFront.Height = item.Height;
                                    customFront.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    customFront.Location = item.location;
                                    customFront.Shape = item.Shapetype2;
                                    customFront.BackColor = item.BackColor;
                                    customFront.BorderColor = item.BorderColor;
                                    customFront.BorderWidth = item.BorderWidth;
                                    customFront.BorderStyle = item.BorderStyle;
                                    customFront.CenterColor = item.CenterColor;
                                    customFront.Fill = item.Fill;
                                    customFront.FillColor = item.FillColor;
                                    customFront.SurroundColor = item.SurroundColor;
                                    customFront.Text = item.Text;
                                    customFront.UseGradient = item.UseGradient;
                                    customFront.ForeColor = item.ForeColor;
                                    customFront.Font = item.Font;
                                    customFront.Style = item.Style;
                                    customFront.SolidColor = item.SolidColor;
                                    // Transparent, PenColor, Count and TranspancyOpacity are
                                    // copied without the try guard used for ShapeControl2. An
                                    // exception from any of these setters abandons the rest of the
                                    // load and shows the not-valid message.
                                    customFront.Transparent = item.Transparent;
                                    customFront.UseBorder = item.UseBorder;
                                    customFront.PenColor = item.PenColor;
                                    customFront.BackColors = item.BackColors;
                                    customFront.Count = item.Count;
                                    customFront.PathImage = item.PathImage;
                                    customFront.SelectImage = item.SelectImage;
                                    customFront.TranspancyOpacity = item.TranspancyOpacity;
                                    // Only MouseDown, Move, MouseUp and DoubleClick are wired for
                                    // this type; it gets no Click or Resize handler.
                                    customFront.MouseDown += new MouseEventHandler(this.control_MouseDown);
                                    customFront.Move += new EventHandler(this.ctrl_Move);
                                    customFront.MouseUp += new MouseEventHandler(this.control_MouseUp);
                                    customFront.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    panel2.Controls.Add(customFront);
                                }
                                else if (item.controlName == "customControl" && item.parentname == "panel3")
                                {
                                    // Performs the same copying as the panel2 custom branch, with
                                    // the handlers ending in 3 and panel3 as the parent.
                                    CustomControls.CustomControl customBack = new CustomControls.CustomControl();
                                    obj.WireControl(customBack);
                                    customBack.TabIndex = item.TabIndexControl;
                                    customBack.UnLockControl = item.UnLockControl;
                                    customBack.LockControl = item.LockControl;
                                    customBack.Text = item.Text;
                                    customBack.RotateAngle = item.RotateAngle2;
                                    customBack.FillStyleName = item.FillStyleName;
                                    customBack.BackgroundImage = item.BackgroundImage;
                                    customBack.Width = item.Width;
                                    customBack.Height = item.Height;
                                    customBack.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    customBack.Location = item.location;
                                    customBack.Shape = item.Shapetype2;
                                    customBack.BackColor = item.BackColor;
                                    customBack.BorderColor = item.BorderColor;
                                    customBack.BorderWidth = item.BorderWidth;
                                    customBack.BorderStyle = item.BorderStyle;
                                    customBack.CenterColor = item.CenterColor;
                                    customBack.Fill = item.Fill;
                                    customBack.FillColor = item.FillColor;
                                    customBack.SurroundColor = item.SurroundColor;
                                    customBack.Text = item.Text;
                                    customBack.UseGradient = item.UseGradient;
                                    customBack.ForeColor = item.ForeColor;
                                    customBack.Font = item.Font;
                                    customBack.Style = item.Style;
                                    customBack.SolidColor = item.SolidColor;
                                    customBack.Transparent = item.Transparent;
                                    customBack.UseBorder = item.UseBorder;
                                    customBack.PenColor = item.PenColor;
                                    customBack.BackColors = item.BackColors;
                                    customBack.Count = item.Count;
                                    customBack.PathImage = item.PathImage;
                                    customBack.SelectImage = item.SelectImage;
                                    customBack.TranspancyOpacity = item.TranspancyOpacity;
                                    customBack.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    customBack.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                                    customBack.Move += new EventHandler(this.ctrl_Move3);
                                    customBack.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                                    panel3.Controls.Add(customBack);
                                }
                                else if (item.controlName == "OrientedtextLabel" && item.parentname == "panel2")
                                {
                                    // Builds an OrientedTextLabel for panel2. The record's
                                    // BorderStyle goes to BorderStyles, while BorderStyleLabel
                                    // goes to BorderStyle further down. The gradient colours come
                                    // from CenterColor and SurroundColor.
                                    OrientAbleTextControls.OrientedTextLabel orientedFront = new OrientAbleTextControls.OrientedTextLabel();
                                    obj.WireControl(orientedFront);
                                    orientedFront.TabIndex = item.TabIndexControl;
                                    orientedFront.LockControl = item.LockControl;
                                    orientedFront.UnLockControl = item.UnLockControl;
                                    orientedFront.XOffset = item.XOffset;
                                    orientedFront.YOffset = item.YOffset;
                                    orientedFront.ShadowColor = item.ShadowColor;
                                    orientedFront.BorderColor = item.BorderColor;
                                    orientedFront.BorderWidth = item.BorderWidth;
                                    orientedFront.BorderStyles = item.BorderStyle;
                                    orientedFront.Height = item.Height;
                                    orientedFront.Width = item.Width;
                                    orientedFront.Location = item.location;
                                    orientedFront.BackgroundImage = item.BackgroundImage;
                                    orientedFront.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    orientedFront.controlName = item.controlName;
                                    orientedFront.BackColor = item.BackColor;
                                    orientedFront.Text = item.Text;
                                    // The record's Font serves only to supply its FontFamily. The
                                    // font is rebuilt from the control size a few lines below.
                                    orientedFront.Font = item.Font;
                                    orientedFront.ShapeColor = item.ShapeColor;
                                    orientedFront.ShapeDirection = item.ShapeDirection;
                                    orientedFront.ShapeOrientation = item.ShapeOrientation;
                                    orientedFront.BorderStyle = item.BorderStyleLabel;
                                    orientedFront.UseTransparent = item.UseTransparent;
                                    orientedFront.RotationAngle = item.RotationAngle;
                                    orientedFront.GradientMode = item.GradientMode;
                                    orientedFront.UseGradient = item.UseGradient;
                                    // GradientColorOne and GradientColorTwo reuse the CenterColor
                                    // and SurroundColor fields that the other types use for their
                                    // fills.
                                    orientedFront.GradientColorOne = item.CenterColor;
                                    orientedFront.GradientColorTwo = item.SurroundColor;
                                    orientedFront.SolidColor = item.SolidColor;
                                    orientedFront.Transparent = item.Transparent;
                                    orientedFront.UseOutLineShadow = item.UseOutLineShadow;
                                    orientedFront.UseBorder = item.UseBorder;
                                    orientedFront.TranspancyOpacity = item.TranspancyOpacity;
                                    orientedFront.UseShadow = item.UseShadow;
                                    orientedFront.UseOutLine = item.UseOutLine;
                                    orientedFront.OutLineColor = item.OutLineColor;
                                    orientedFront.OutLineSize = item.OutLineSize;
                                    orientedFront.PenColor = item.PenColor;
                                    orientedFront.BackcolorStyle = item.BackcolorStyle;
                                    orientedFront.HashStyle = item.HashStyle;
                                    orientedFront.Count = item.Count;
                                    // The font size comes from the control's size, not the record.
                                    // It is the smaller of Width/2 and Height/2, using integer
                                    // division, with the Font default unit. For 120 by 40 that
                                    // gives min(60, 20) = 20. A width or height below 2 gives 0,
                                    // which the Font constructor rejects, ending the load with the
                                    // not-valid message.
                                    orientedFront.Font = new Font(orientedFront.Font.FontFamily, Math.Min(orientedFront.Width / 2, orientedFront.Height / 2), FontStyle.Regular);
                                    // BackColor is forced to Transparent after the record's
                                    // BackColor has been applied, so the saved background colour
                                    // is not kept.
                                    orientedFront.BackColor = Color.Transparent;
                                    // OrientedTextLabel is the only loaded type wired to
                                    // ctrl_Resize. The handler is attached after the size and font
                                    // are set, so it does not fire for the values above. It can
                                    // fire later, when the rescale step changes the size.
                                    orientedFront.Resize += new EventHandler(this.ctrl_Resize);
                                    orientedFront.MouseDown += new MouseEventHandler(this.control_MouseDown);
                                    orientedFront.Move += new EventHandler(this.ctrl_Move);
                                    orientedFront.MouseUp += new MouseEventHandler(this.control_MouseUp);
                                    orientedFront.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    panel2.Controls.Add(orientedFront);
                                }
                                else if (item.controlName == "OrientedtextLabel" && item.parentname == "panel3")
                                {
                                    // Mirrors the panel2 oriented-label branch, with the handlers
                                    // ending in 3 and panel3 as the parent.
                                    OrientAbleTextControls.OrientedTextLabel orientedBack = new OrientAbleTextControls.OrientedTextLabel();
                                    obj.WireControl(orientedBack);
                                    orientedBack.TabIndex = item.TabIndexControl;
                                    orientedBack.LockControl = item.LockControl;
                                    orientedBack.UnLockControl = item.UnLockControl;
                                    orientedBack.XOffset = item.XOffset;
                                    orientedBack.YOffset = item.YOffset;
                                    orientedBack.ShadowColor = item.ShadowColor;
                                    orientedBack.BorderColor = item.BorderColor;
                                    orientedBack.BorderWidth = item.BorderWidth;
                                    orientedBack.BorderStyles = item.BorderStyle;
                                    orientedBack.Height = item.Height;
                                    orientedBack.Width = item.Width;
                                    orientedBack.Location = item.location;
                                    orientedBack.BackgroundImage = item.BackgroundImage;
                                    orientedBack.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    orientedBack.controlName = item.controlName;
                                    orientedBack.BackColor = item.BackColor;
                                    orientedBack.Text = item.Text;
                                    orientedBack.Font = item.Font;
                                    orientedBack.ShapeColor = item.ShapeColor;
                                    orientedBack.ShapeDirection = item.ShapeDirection;
                                    orientedBack.ShapeOrientation = item.ShapeOrientation;
                                    orientedBack.BorderStyle = item.BorderStyleLabel;
                                    orientedBack.UseTransparent = item.UseTransparent;
                                    orientedBack.RotationAngle = item.RotationAngle;
                                    orientedBack.GradientMode = item.GradientMode;
                                    orientedBack.UseGradient = item.UseGradient;
                                    orientedBack.GradientColorOne = item.CenterColor;
                                    orientedBack.GradientColorTwo = item.SurroundColor;
                                    orientedBack.SolidColor = item.SolidColor;
                                    orientedBack.Transparent = item.Transparent;
                                    orientedBack.UseOutLineShadow = item.UseOutLineShadow;
                                    orientedBack.UseBorder = item.UseBorder;
                                    orientedBack.TranspancyOpacity = item.TranspancyOpacity;
                                    orientedBack.UseShadow = item.UseShadow;
                                    orientedBack.UseOutLine = item.UseOutLine;
                                    orientedBack.OutLineColor = item.OutLineColor;
                                    orientedBack.OutLineSize = item.OutLineSize;
                                    orientedBack.PenColor = item.PenColor;
                                    orientedBack.BackcolorStyle = item.BackcolorStyle;
                                    orientedBack.HashStyle = item.HashStyle;
                                    orientedBack.Count = item.Count;
                                    // Follows the same font rule as on panel2: for 30 by 90 the
                                    // size is min(15, 45) = 15.
                                    orientedBack.Font = new Font(orientedBack.Font.FontFamily, Math.Min(orientedBack.Width / 2, orientedBack.Height / 2), FontStyle.Regular);
                                    orientedBack.BackColor = Color.Transparent;
                                    orientedBack.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    orientedBack.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                                    orientedBack.Move += new EventHandler(this.ctrl_Move3);
                                    orientedBack.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                                    // ctrl_Resize is attached last here, still after the size and
                                    // font have been set.
                                    orientedBack.Resize += new EventHandler(this.ctrl_Resize);
                                    panel3.Controls.Add(orientedBack);
                                }
                                else if (item.controlName == "LabelTransparent" && item.parentname == "panel2")
                                {
                                    // Builds a LabelTransparent for panel2. Name is copied, so a
                                    // label named BARCODE keeps its size during rescaling.
                                    // Alignment comes from Aligment2, not from the Aligment field
                                    // that ShapeControl2 reads.
                                    LabelTransparent labelFront = new LabelTransparent();
                                    obj.WireControl(labelFront);
                                    labelFront.TabIndex = item.TabIndexControl;
                                    labelFront.LockControl = item.LockControl;
                                    labelFront.UnLockControl = item.UnLockControl;
                                    labelFront.Name = item.Name;
                                    labelFront.XOffset = item.XOffset;
                                    labelFront.YOffset = item.YOffset;
                                    labelFront.ShadowColor = item.ShadowColor;
                                    labelFront.BorderColor = item.BorderColor;
                                    labelFront.BorderWidth = item.BorderWidth;
                                    labelFront.BorderStyles = item.BorderStyle;
                                    labelFront.Location = item.location;
                                    labelFront.BackgroundImage = item.BackgroundImage;
                                    labelFront.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    labelFront.controlName = item.controlName;
                                    labelFront.BackColor = item.BackColor;
                                    // Text, Font and ForeColor come straight from the record. The
                                    // rescale step later grows the font by the width percentage
                                    // and raises it to at least 8.
                                    labelFront.Text = item.Text;
                                    labelFront.Font = item.Font;
                                    labelFront.ForeColor = item.ForeColor;
                                    labelFront.TextDirection = item.TextDirection;
                                    labelFront.TextOrientation = item.TextOrientation;
                                    labelFront.BorderStyle = item.BorderStyleLabel;
                                    labelFront.UseTransparent = item.UseTransparent;
                                    labelFront.RotationAngle = item.RotationAngle;
                                    // AutoSize is applied before the size. The stored Height and
                                    // Width are written last, after any sizing triggered by the
                                    // text, font or AutoSize change.
                                    labelFront.AutoSize = item.AutoSize;
                                    labelFront.GradientMode = item.GradientMode;
                                    labelFront.UseGradient = item.UseGradient;
                                    labelFront.GradientColorOne = item.CenterColor;
                                    labelFront.GradientColorTwo = item.SurroundColor;
                                    // DataSetName, Datasource and DataSetName2 are copied for
                                    // labels as well. CreateDataSet runs only after loading and
                                    // rescaling finish.
                                    labelFront.DataSetName = item.DataSetName;
                                    labelFront.Datasource = item.Datasource;
                                    labelFront.SolidColor = item.SolidColor;
                                    labelFront.Transparent = item.Transparent;
                                    labelFront.UseBorder = item.UseBorder;
                                    labelFront.TranspancyOpacity = item.TranspancyOpacity;
                                    labelFront.Aligment = item.Aligment2;
                                    labelFront.LineAligment = item.LineAligment;
                                    labelFront.Wordwrap = item.Wordwrap;
                                    labelFront.Wordsrink = item.Wordsrink;
                                    labelFront.Height = item.Height;
                                    labelFront.Width = item.Width;
                                    labelFront.DataSetName2 = item.DataSetName2;
                                    // Labels loaded from the file get no Click handler. The labels
                                    // built from the text boxes for index 16 also get ctrl_Click.
                                    labelFront.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    labelFront.MouseDown += new MouseEventHandler(this.control_MouseDown);
                                    labelFront.Move += new EventHandler(this.ctrl_Move);
                                    labelFront.MouseUp += new MouseEventHandler(this.control_MouseUp);
                                    panel2.Controls.Add(labelFront);
                                }
                                else if (item.controlName == "LabelTransparent" && item.parentname == "panel3")
                                {
                                    // Mirrors the panel2 label branch, with the handlers ending in
                                    // 3 and panel3 as the parent.
                                    LabelTransparent labelBack = new LabelTransparent();
                                    obj.WireControl(labelBack);
                                    labelBack.TabIndex = item.TabIndexControl;
                                    labelBack.LockControl = item.LockControl;
                                    labelBack.UnLockControl = item.UnLockControl;
                                    labelBack.Name = item.Name;
                                    labelBack.XOffset = item.XOffset;
                                    labelBack.YOffset = item.YOffset;
                                    labelBack.ShadowColor = item.ShadowColor;
                                    labelBack.BorderColor = item.BorderColor;
                                    labelBack.BorderWidth = item.BorderWidth;
                                    labelBack.BorderStyles = item.BorderStyle;
                                    labelBack.Location = item.location;
                                    labelBack.BackgroundImage = item.BackgroundImage;
                                    labelBack.BackgroundImageLayout = item.BackgroundImageLauyout;
                                    labelBack.controlName = item.controlName;
                                    labelBack.BackColor = item.BackColor;
                                    labelBack.Text = item.Text;
                                    labelBack.Font = item.Font;
                                    labelBack.ForeColor = item.ForeColor;
                                    labelBack.TextDirection = item.TextDirection;
                                    labelBack.TextOrientation = item.TextOrientation;
                                    labelBack.BorderStyle = item.BorderStyleLabel;
                                    labelBack.UseTransparent = item.UseTransparent;
                                    labelBack.RotationAngle = item.RotationAngle;
                                    labelBack.AutoSize = item.AutoSize;
                                    labelBack.GradientMode = item.GradientMode;
                                    labelBack.UseGradient = item.UseGradient;
                                    labelBack.GradientColorOne = item.CenterColor;
                                    labelBack.GradientColorTwo = item.SurroundColor;
                                    labelBack.DataSetName = item.DataSetName;
                                    labelBack.Datasource = item.Datasource;
                                    labelBack.SolidColor = item.SolidColor;
                                    labelBack.Transparent = item.Transparent;
                                    labelBack.UseBorder = item.UseBorder;
                                    labelBack.TranspancyOpacity = item.TranspancyOpacity;
                                    labelBack.Aligment = item.Aligment2;
                                    labelBack.LineAligment = item.LineAligment;
                                    labelBack.Wordwrap = item.Wordwrap;
                                    labelBack.Wordsrink = item.Wordsrink;
                                    labelBack.Height = item.Height;
                                    labelBack.Width = item.Width;
                                    labelBack.DataSetName2 = item.DataSetName2;
                                    labelBack.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                                    labelBack.Move += new EventHandler(this.ctrl_Move3);
                                    labelBack.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                                    labelBack.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    panel3.Controls.Add(labelBack);
                                }
                                else if (item.controlName == "LineControl" && item.parentname == "panel2")
                                {
                                    // LineControl has no text, fill or Name copied. It restores
                                    // only size, caps, direction, style, width, colour, location
                                    // and opacity.
                                    LineControl lineFront = new LineControl();
                                    obj.WireControl(lineFront);
                                    lineFront.TabIndex = item.TabIndexControl;
                                    lineFront.LockControl = item.LockControl;
                                    lineFront.UnLockControl = item.UnLockControl;
                                    lineFront.Width = item.Width;
                                    lineFront.Height = item.Height;
                                    lineFront.StatrCap = item.StatrCap;
                                    lineFront.EndCap = item.EndCap;
                                    lineFront.lineDirection = item.lineDirection;
                                    lineFront.lineStyle = item.lineStyle;
                                    lineFront.LineWidth = item.LineWidth;
                                    lineFront.LineColor = item.LineColor;
                                    // Location is set after the size, and the rescale step scales
                                    // both.
                                    lineFront.Location = item.location;
                                    lineFront.TranspancyOpacity = item.TranspancyOpacity;
                                    lineFront.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    lineFront.MouseDown += new MouseEventHandler(this.control_MouseDown);
                                    lineFront.Move += new EventHandler(this.ctrl_Move);
                                    lineFront.MouseUp += new MouseEventHandler(this.control_MouseUp);
                                    panel2.Controls.Add(lineFront);
                                }
                                else if (item.controlName == "LineControl" && item.parentname == "panel3")
                                {
                                    // Mirrors the panel2 line branch, with the handlers ending in
                                    // 3 and panel3 as the parent.
                                    LineControl lineBack = new LineControl();
                                    obj.WireControl(lineBack);
                                    lineBack.TabIndex = item.TabIndexControl;
                                    lineBack.LockControl = item.LockControl;
                                    lineBack.UnLockControl = item.UnLockControl;
                                    lineBack.Width = item.Width;
                                    lineBack.Height = item.Height;
                                    lineBack.StatrCap = item.StatrCap;
                                    lineBack.EndCap = item.EndCap;
                                    lineBack.lineDirection = item.lineDirection;
                                    lineBack.lineStyle = item.lineStyle;
                                    lineBack.LineWidth = item.LineWidth;
                                    lineBack.LineColor = item.LineColor;
                                    lineBack.Location = item.location;
                                    lineBack.TranspancyOpacity = item.TranspancyOpacity;
                                    lineBack.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                                    lineBack.Move += new EventHandler(this.ctrl_Move3);
                                    lineBack.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                                    lineBack.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                                    panel3.Controls.Add(lineBack);
                                }
                            }
                            // Once all records are applied, the document commands are enabled.
                            // This point is reached only if deserialization and every unguarded
                            // copy above succeeded, because any exception jumps straight to the
                            // catch.
                            toolStripButton15.Enabled = true;
                            toolStripButton14.Enabled = true;
                            comboBox1.Enabled = true;
                            closeToolStripMenuItem1.Enabled = true;
                            saveToolStripMenuItem.Enabled = true;
                            saveAsToolStripMenuItem.Enabled = true;
                            exportToImageToolStripMenuItem.Enabled = true;
                            printToolStripMenuItem.Enabled = true;
                            deleteToolStripMenuItem.Enabled = true;
                            tsmiUndo.Enabled = true;
                            tsmiRedo.Enabled = true;
                            tsmiZoom25.Enabled = true;
                            tsmiZoom100.Enabled = true;
                            tsmiZoom200.Enabled = true;
                            tsmiZoom50.Enabled = true;
                            tsmiZoom75.Enabled = true;
                            tsmi75.Enabled = true;
                            templatesToolStripMenuItem.Enabled = true;
                            tsmiGridShow1.Enabled = true;
                            tsmiMail.Enabled = true;
                            tsmiMail1.Enabled = true;
                            tsmiPicture.Enabled = true;
                            tsmiText.Enabled = true;
                            backgroundToolStripMenuItem.Enabled = true;
                            tsmiTempales.Enabled = true;
                            tsmiBringtofront.Enabled = true;
                            tsmiSendtoback.Enabled = true;
                            tsmiComboBox1.Enabled = true;
                            tsmiLock.Enabled = true;
                            tsmiUnlock.Enabled = true;
                            tsmiSubFormat.Enabled = true;
                            tsmiClose.Enabled = true;
                            tsmiGridshow.Enabled = true;
                            tsmiDatafromexcel.Enabled = true;
                            tsmiFittowindow.Enabled = true;
                            tsmiActualSize.Enabled = true;
                            tsmiActualSize_1.Enabled = true;
                            tsmiFittowindow_1.Enabled = true;
                            toolStripDrawing.Enabled = true;
                            toolStripCustomShapes.Enabled = true;
                            toolStripBottom.Enabled = true;
                            button1.Enabled = true;
                            btnBack.Enabled = true;
                            btnTemplates.Enabled = true;
                            btnUserProfile.Enabled = true;
                            save.Enabled = true;
                            saveas.Enabled = true;
                            exporttoImage.Enabled = true;
                            properties.Enabled = true;
                            print.Enabled = true;
                            dataset.Enabled = true;
                            redo1.Enabled = true;
                            redo2.Enabled = true;
                            undo1.Enabled = true;
                            undo2.Enabled = true;
                            toolStripDrawing.Enabled = true;
                            toolStripCustomShapes.Enabled = true;
                            // History is cleared a second time, now after the records have been
                            // applied. Whatever the load steps added is discarded, and the
                            // document starts with empty undo and redo collections.
                            undoctrl.Clear();
                            undoctrl2.Clear();
                            redoctrl.Clear();
                            redoctrl2.Clear();
                            SelectedControl = null;
                            // oldZoomIndex is set to "100" before comboBox1.SelectedIndex changes
                            // to 3. Any SelectedIndexChanged handler on comboBox1 therefore
                            // already sees the updated field.
                            oldZoomIndex = "100";
                            // If the index was not already 3, this assignment raises comboBox1's
                            // SelectedIndexChanged here, before the panels are centred and
                            // rescaled.
                            comboBox1.SelectedIndex = 3;
                            // Chooses which panel to show from the visible flag set in the loop.
                            // The matching button is highlighted in CornflowerBlue, and the other
                            // button takes tsmi75's BackColor. This choice is temporary: after
                            // rescaling, panel2 is shown and button1 highlighted whatever visible
                            // held.
                            if (visible == 1)
                            {
                                panel2.Visible = true;
                                panel3.Visible = false;
                                tsmiDatafromexcel.Enabled = true;
                                button1.BackColor = Color.CornflowerBlue;
                                btnBack.BackColor = tsmi75.BackColor;
                            }
                            // This test runs after the first, and visible holds a single value, so
                            // at most one of the two branches runs. A value other than 1 or 2
                            // leaves both panels' visibility unchanged here.
                            if (visible == 2)
                            {
                                panel3.Visible = true;
                                panel2.Visible = false;
                                btnBack.BackColor = Color.CornflowerBlue;
                                button1.BackColor = tsmi75.BackColor;
                            }
                        }
                        // Centres each panel inside panel5 using integer division: a 340-wide
                        // panel in an 800-wide panel5 gets Left (800 - 340) / 2 = 230. It uses the
                        // sizes loaded from the file, before the panels are resized below, so the
                        // centring reflects the loaded size.
                        panel3.Left = (panel5.Width - panel3.Width) / 2;
                        panel3.Top = (panel5.Height - panel3.Height) / 2;
                        panel2.Left = (panel5.Width - panel2.Width) / 2;
                        panel2.Top = (panel5.Height - panel2.Height) / 2;
                        ((Control)rulerControl1).Visible = true;
                        ((Control)rulerControl2).Visible = true;
                        // Sets the target size to NewWidth and NewHeight multiplied by
                        // 3.779527559. For NewWidth 90 this gives 340.157, which Convert.ToInt32
                        // rounds to 340 when it is applied to the panels.
                        float previousWidth = (float)(NewWidth * 3.779527559);
                        float previousHeight = (float)(NewHeight * 3.779527559);
                        // The current size is panel2's loaded size. panel3's controls are scaled
                        // by the same factors, so the rescale matches panel3 only when it was
                        // loaded at the same size as panel2.
                        float newWidth = panel2.Width;
                        float newHeight = panel2.Height;
                        // Computes the percentage change from the current size to the target size.
                        // With a loaded width of 300 and a target of 340.157, widthMultiplier is
                        // (340.157 - 300) * 100 / 300 = 13.386. This is float arithmetic, so a
                        // panel2 width of 0 yields infinity rather than an exception.
                        float widthMultiplier = ((previousWidth - newWidth) * 100) / newWidth;
                        float heightMultiplier = ((previousHeight - newHeight) * 100) / newHeight;
                        // Both panels get the target pixel size. CardWidth and CardHeight come
                        // from NewWidth and NewHeight through a float cast, so they carry float
                        // precision into the decimal, replacing the card size read from the panel2
                        // record.
                        panel2.Height = Convert.ToInt32(previousHeight);
                        panel2.Width = Convert.ToInt32(previousWidth);
                        panel2.CardWidth = (decimal)(float)NewWidth;
                        panel2.CardHeight = (decimal)(float)NewHeight;
                        panel3.Height = Convert.ToInt32(previousHeight);
                        panel3.Width = Convert.ToInt32(previousWidth);
                        panel3.CardWidth = (decimal)(float)NewWidth;
                        panel3.CardHeight = (decimal)(float)NewHeight;
                        // Moves and resizes every child of panel2 by the same percentages. Each
                        // control has its own try with an empty catch, so a control that fails
                        // keeps whatever values it had reached and the loop moves on.
                        foreach (Control cont in panel2.Controls)
                        {
                            try
                            {
                                // Only controls whose exact runtime type is Label are left alone.
                                // A type derived from Label does not match this comparison and is
                                // scaled.
                                if (cont.GetType() != typeof(System.Windows.Forms.Label))
                                {
                                    // Each coordinate grows by its own percentage, truncated
                                    // toward zero: at 13.386, X = 100 becomes 100 + (int)13.386 =
                                    // 113. A negative percentage also truncates toward zero, so X
                                    // = 100 at -13.386 becomes 87.
                                    cont.Location = new Point(cont.Location.X + (int)((cont.Location.X * widthMultiplier) / 100), cont.Location.Y + (int)((cont.Location.Y * heightMultiplier) / 100));
                                    // A control named BARCODE is moved but keeps its size. Every
                                    // other scaled control is resized with the same truncation, so
                                    // a width of 50 at 13.386 becomes 50 + (int)6.693 = 56.
                                    if (cont.Name != "BARCODE")
                                    {
                                        cont.Size = new Size(cont.Width + (int)((cont.Width * widthMultiplier) / 100), cont.Height + (int)((cont.Height * heightMultiplier) / 100));
                                    }
                                    // OrientedTextLabel fonts are recomputed from the new size
                                    // with the same min(Width/2, Height/2) rule used when loading,
                                    // so they follow the scaled box rather than the percentage.
                                    if (cont is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        cont.Font = new Font(cont.Font.FontFamily, Math.Min(cont.Width / 2, cont.Height / 2), FontStyle.Regular);
                                    }
                                    // LabelTransparent fonts grow by widthMultiplier only,
                                    // ignoring heightMultiplier. A size of 10 at 13.386 becomes 10
                                    // + (int)1.3386 = 11. Any result below 8 is raised to 8, so
                                    // shrinking never takes a label under 8.
                                    if (cont is LabelTransparent)
                                    {
                                        LabelTransparent lable = (LabelTransparent)cont;
                                        lable.Font = new System.Drawing.Font(lable.Font.Name, lable.Font.Size + (int)((lable.Font.Size * widthMultiplier) / 100), lable.Font.Style);
                                        if (lable.Font.Size < 8)
                                            lable.Font = new System.Drawing.Font(lable.Font.Name, 8, lable.Font.Style);
                                        // Font3 receives the final font before Text is reassigned,
                                        // so anything the Text setter does with Font3 sees the
                                        // scaled value.
                                        lable.Font3 = lable.Font;
                                        lable.Text = cont.Text;
                                    }
                                }
                            }
                            catch
                            { }
                        }
                        // Applies the same scaling to panel3, using the percentages computed from
                        // panel2's size.
                        foreach (Control cont in panel3.Controls)
                        {
                            try
                            {
                                if (cont.GetType() != typeof(System.Windows.Forms.Label))
                                {
                                    cont.Location = new Point(cont.Location.X + (int)((cont.Location.X * widthMultiplier) / 100), cont.Location.Y + (int)((cont.Location.Y * heightMultiplier) / 100));
                                    if (cont.Name != "BARCODE")
                                    {
                                        cont.Size = new Size(cont.Width + (int)((cont.Width * widthMultiplier) / 100), cont.Height + (int)((cont.Height * heightMultiplier) / 100));
                                    }
                                    if (cont is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        cont.Font = new Font(cont.Font.FontFamily, Math.Min(cont.Width / 2, cont.Height / 2), FontStyle.Regular);
                                    }
                                    if (cont is LabelTransparent)
                                    {
                                        LabelTransparent lable = (LabelTransparent)cont;
                                        lable.Font = new System.Drawing.Font(lable.Font.Name, lable.Font.Size + (int)((lable.Font.Size * widthMultiplier) / 100), lable.Font.Style);
                                        if (lable.Font.Size < 8)
                                            lable.Font = new System.Drawing.Font(lable.Font.Name, 8, lable.Font.Style);
                                        lable.Font3 = lable.Font;
                                        lable.Text = cont.Text;
                                    }
                                }
                            }
                            catch
                            { }
                        }
                        // With every control placed and scaled, CreateDataSet, ZoomOutIN and
                        // rulerSizeBothside run in that order. The card name and title are set
                        // between the second and third calls.
                        CreateDataSet();
                        ZoomOutIN();
                        // Replaces the name and title taken from the panel2 record, so a loaded
                        // template always opens as Document1.
                        panel2.CardName = "Document1";
                        this.Text = "ELTETIX Business Card Maker (Demo) (Document1)";
                        rulerSizeBothside();
                        panel2.Invalidate();
                        panel3.Invalidate();
                        // Final visibility ignores the visible flag: panel2 is shown, panel3 is
                        // hidden, button1 takes CornflowerBlue, and btnBack copies tsmi75's
                        // BackColor.
                        panel2.Visible = true;
                        panel3.Visible = false;
                        button1.BackColor = Color.CornflowerBlue;
                        btnBack.BackColor = tsmi75.BackColor;
                        // undoredoEnabel is the last step, running after the history has been
                        // cleared and the panels shown.
                        undoredoEnabel();
                    }
                    catch
                    {
                        // Reached for any exception from the reset steps, new3, opening or
                        // deserializing the file, or an unguarded property copy. Controls added
                        // before the failure stay on their panels, and this catch does not show
                        // the panels again.
                        MessageBox.Show("File is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            { }
            // The second block is independent of the first and is entered only for index 16. Its
            // catch reports every failure inside it with the image message, not just failures
            // involving images.
            try
            {
                if (comboBoxTempaltes.SelectedIndex > -1 && comboBoxTempaltes.SelectedIndex == 16)
                {
                    // Performs the same grid-to-flow-panel switch, obj.Remove call and image
                    // capture as the load path. No panels, history or flags are reset here, so the
                    // controls built below are added to whatever panel2 and panel3 already
                    // contain.
                    propertyGrid1.Visible = false;
                    flowLayoutPanel1.Visible = true;

                    obj.Remove();
                    imgfront = panel2.Image;
                    imgback = panel3.Image;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;

                    // Each non-empty text box becomes one LabelTransparent, and an empty box adds
                    // nothing. The name label, like the title, company, slogan, address, state,
                    // country, zip, phone and fax labels, goes to panel2 with the plain handlers.
                    if (txtname.Text != "")
                    {
                        LabelTransparent labelname = new LabelTransparent();
                        obj.WireControl(labelname);
                        labelname.Text = txtname.Text;
                        labelname.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelname.BackColor = Color.Transparent;
                        // Placement depends on cardtype, compared exactly against "Horizontal" and
                        // "Vertical". Any other value leaves the label at the default Location of
                        // a new control, (0, 0).
                        if (cardtype == "Horizontal")
                        { labelname.Location = new Point(86, 78); }
                        if (cardtype == "Vertical")
                        { labelname.Location = new Point(76, 127); }
                        // The SizeAll cursor and a Click handler are set only on these generated
                        // controls, not on the ones loaded from the file.
                        labelname.Cursor = Cursors.SizeAll;
                        labelname.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelname.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelname.Move += new EventHandler(this.ctrl_Move);
                        labelname.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelname.Click += new EventHandler(ctrl_Click);
                        // A Graphics from the form is used only to measure the text. The finally
                        // block disposes it even when measuring throws.
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtname.Text, labelname.Font, 1000);
                            // MeasureString wraps at a layout width of 1000, and the label gets 15
                            // added on each axis, rounded up. A measurement of 62.4 by 16.1 gives
                            // a width of Math.Ceiling(77.4) = 78 and a height of
                            // Math.Ceiling(31.1) = 32.
                            labelname.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelname.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            // Text is assigned again after the size is set, with the same value as
                            // before.
                            labelname.Text = txtname.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        // The label is added with its final size and location, and the rescale
                        // step later moves it like any other control.
                        panel2.Controls.Add(labelname);
                    }
                    // On a Horizontal card the title label sits at (40, 78), on the same row as
                    // and to the left of the name label at (86, 78). On a Vertical card it sits at
                    // (21, 127), against the name label's (76, 127).
                    if (txttitle.Text != "")
                    {
                        LabelTransparent titlelbl = new LabelTransparent();
                        obj.WireControl(titlelbl);
                        titlelbl.Text = txttitle.Text;
                        titlelbl.Font = new Font("Arial", 10, FontStyle.Regular);
                        titlelbl.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { titlelbl.Location = new Point(40, 78); }
                        if (cardtype == "Vertical")
                        { titlelbl.Location = new Point(21, 127); }
                        titlelbl.Cursor = Cursors.SizeAll;
                        titlelbl.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        titlelbl.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        titlelbl.Move += new EventHandler(this.ctrl_Move);
                        titlelbl.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        titlelbl.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txttitle.Text, titlelbl.Font, 1000);
                            titlelbl.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            titlelbl.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            titlelbl.Text = txttitle.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(titlelbl);
                    }
                    // On Horizontal cards the company and slogan labels share x 180, at y 16 and
                    // 39. On Vertical cards they share x 66, at y 14 and 41, so one sits above the
                    // other.
                    if (txtcompanyname.Text != "")
                    {
                        LabelTransparent labelcompany = new LabelTransparent();
                        obj.WireControl(labelcompany);
                        labelcompany.Text = txtcompanyname.Text;
                        labelcompany.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelcompany.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelcompany.Location = new Point(180, 16); }
                        if (cardtype == "Vertical")
                        { labelcompany.Location = new Point(66, 14); }
                        labelcompany.Cursor = Cursors.SizeAll;
                        labelcompany.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelcompany.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelcompany.Move += new EventHandler(this.ctrl_Move);
                        labelcompany.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelcompany.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtcompanyname.Text, labelcompany.Font, 1000);
                            labelcompany.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelcompany.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelcompany.Text = txtcompanyname.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labelcompany);
                    }
                    if (txtcompanySlagon.Text != "")
                    {
                        LabelTransparent labelslagon = new LabelTransparent();
                        obj.WireControl(labelslagon);
                        labelslagon.Text = txtcompanySlagon.Text;
                        labelslagon.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelslagon.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelslagon.Location = new Point(180, 39); }
                        if (cardtype == "Vertical")
                        { labelslagon.Location = new Point(66, 41); }
                        labelslagon.Cursor = Cursors.SizeAll;
                        labelslagon.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelslagon.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelslagon.Move += new EventHandler(this.ctrl_Move);
                        labelslagon.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelslagon.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtcompanySlagon.Text, labelslagon.Font, 1000);
                            labelslagon.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelslagon.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelslagon.Text = txtcompanySlagon.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labelslagon);
                    }
                    // Address, state, country and zip stack in a column. On Horizontal cards it is
                    // at x 33 with y 159, 183, 208 and 234; on Vertical cards it is at x 21 with y
                    // 206, 232, 255 and 279.
                    if (txtAddress1.Text != "")
                    {
                        LabelTransparent labeladdress = new LabelTransparent();
                        obj.WireControl(labeladdress);
                        labeladdress.Text = txtAddress1.Text;
                        labeladdress.Font = new Font("Arial", 10, FontStyle.Regular);
                        labeladdress.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labeladdress.Location = new Point(33, 159); }
                        if (cardtype == "Vertical")
                        { labeladdress.Location = new Point(21, 206); }
                        labeladdress.Cursor = Cursors.SizeAll;
                        labeladdress.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labeladdress.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labeladdress.Move += new EventHandler(this.ctrl_Move);
                        labeladdress.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labeladdress.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtAddress1.Text, labeladdress.Font, 1000);
                            labeladdress.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labeladdress.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labeladdress.Text = txtAddress1.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labeladdress);
                    }
                    if (txtState.Text != "")
                    {
                        LabelTransparent labelstate = new LabelTransparent();
                        obj.WireControl(labelstate);
                        labelstate.Text = txtState.Text;
                        labelstate.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelstate.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelstate.Location = new Point(33, 183); }
                        if (cardtype == "Vertical")
                        { labelstate.Location = new Point(21, 232); }
                        labelstate.Cursor = Cursors.SizeAll;
                        labelstate.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelstate.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelstate.Move += new EventHandler(this.ctrl_Move);
                        labelstate.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelstate.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtState.Text, labelstate.Font, 1000);
                            labelstate.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelstate.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelstate.Text = txtState.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labelstate);
                    }
                    if (txtCountry.Text != "")
                    {
                        LabelTransparent labelCountery = new LabelTransparent();
                        obj.WireControl(labelCountery);
                        labelCountery.Text = txtCountry.Text;
                        labelCountery.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelCountery.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelCountery.Location = new Point(33, 208); }
                        if (cardtype == "Vertical")
                        { labelCountery.Location = new Point(21, 255); }
                        labelCountery.Cursor = Cursors.SizeAll;
                        labelCountery.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelCountery.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelCountery.Move += new EventHandler(this.ctrl_Move);
                        labelCountery.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelCountery.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtCountry.Text, labelCountery.Font, 1000);
                            labelCountery.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelCountery.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelCountery.Text = txtCountry.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labelCountery);
                    }
                    if (txtZip.Text != "")
                    {
                        LabelTransparent labelcode = new LabelTransparent();
                        obj.WireControl(labelcode);
                        labelcode.Text = txtZip.Text;
                        labelcode.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelcode.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelcode.Location = new Point(33, 234); }
                        if (cardtype == "Vertical")
                        { labelcode.Location = new Point(21, 279); }
                        labelcode.Cursor = Cursors.SizeAll;
                        labelcode.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelcode.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelcode.Move += new EventHandler(this.ctrl_Move);
                        labelcode.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelcode.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtZip.Text, labelcode.Font, 1000);
                            labelcode.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelcode.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelcode.Text = txtZip.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labelcode);
                    }
                    // On Horizontal cards phone and fax sit at x 316, at y 188 and 210. On
                    // Vertical cards they join the x 21 column at y 305 and 328.
                    if (txtPhone.Text != "")
                    {
                        LabelTransparent labelphone = new LabelTransparent();
                        obj.WireControl(labelphone);
                        labelphone.Text = txtPhone.Text;
                        labelphone.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelphone.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelphone.Location = new Point(316, 188); }
                        if (cardtype == "Vertical")
                        { labelphone.Location = new Point(21, 305); }
                        labelphone.Cursor = Cursors.SizeAll;
                        labelphone.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelphone.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelphone.Move += new EventHandler(this.ctrl_Move);
                        labelphone.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelphone.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtPhone.Text, labelphone.Font, 1000);
                            labelphone.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelphone.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelphone.Text = txtPhone.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labelphone);
                    }
                    if (txtFax.Text != "")
                    {
                        LabelTransparent labefax = new LabelTransparent();
                        obj.WireControl(labefax);
                        labefax.Text = txtFax.Text;
                        labefax.Font = new Font("Arial", 10, FontStyle.Regular);
                        labefax.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labefax.Location = new Point(316, 210); }
                        if (cardtype == "Vertical")
                        { labefax.Location = new Point(21, 328); }
                        labefax.Cursor = Cursors.SizeAll;
                        labefax.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labefax.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labefax.Move += new EventHandler(this.ctrl_Move);
                        labefax.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labefax.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtFax.Text, labefax.Font, 1000);
                            labefax.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labefax.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labefax.Text = txtFax.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel2.Controls.Add(labefax);
                    }
                    // Website and email are the only text labels placed on panel3 and wired to the
                    // handlers ending in 3. Their double-click and Click still go to
                    // ctrl_DoubleClicktext and ctrl_Click.
                    if (txtWebsite.Text != "")
                    {
                        LabelTransparent labelwebsite = new LabelTransparent();
                        obj.WireControl(labelwebsite);
                        labelwebsite.Text = txtWebsite.Text;
                        labelwebsite.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelwebsite.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelwebsite.Location = new Point(130, 189); }
                        if (cardtype == "Vertical")
                        { labelwebsite.Location = new Point(86, 299); }
                        labelwebsite.Cursor = Cursors.SizeAll;
                        labelwebsite.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        labelwebsite.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        labelwebsite.Move += new EventHandler(this.ctrl_Move3);
                        labelwebsite.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelwebsite.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtWebsite.Text, labelwebsite.Font, 1000);
                            labelwebsite.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelwebsite.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelwebsite.Text = txtWebsite.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel3.Controls.Add(labelwebsite);
                    }
                    if (txtEmail.Text != "")
                    {
                        LabelTransparent labelemail = new LabelTransparent();
                        obj.WireControl(labelemail);
                        labelemail.Text = txtEmail.Text;
                        labelemail.Font = new Font("Arial", 10, FontStyle.Regular);
                        labelemail.BackColor = Color.Transparent;
                        if (cardtype == "Horizontal")
                        { labelemail.Location = new Point(130, 223); }
                        if (cardtype == "Vertical")
                        { labelemail.Location = new Point(86, 269); }
                        labelemail.Cursor = Cursors.SizeAll;
                        labelemail.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        labelemail.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        labelemail.Move += new EventHandler(this.ctrl_Move3);
                        labelemail.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelemail.Click += new EventHandler(ctrl_Click);
                        Graphics grphics = this.CreateGraphics();
                        try
                        {
                            /// measuring string in rect
                            SizeF sizefont = grphics.MeasureString(txtEmail.Text, labelemail.Font, 1000);
                            labelemail.Height = (int)Math.Ceiling(sizefont.Height + 15);
                            labelemail.Width = (int)Math.Ceiling(sizefont.Width + 15);
                            labelemail.Text = txtEmail.Text;
                        }
                        finally
                        {
                            if (grphics != null)
                                ((IDisposable)grphics).Dispose();
                        }
                        panel3.Controls.Add(labelemail);
                    }
                    // A non-empty txtImage is treated as a file path. Image.FromFile throws for a
                    // missing or unreadable file, and this block's catch then shows the image
                    // message, leaving the labels added so far in place.
                    if (txtImage.Text != "")
                    {
                        Image img1 = Image.FromFile(txtImage.Text);
                        // The loaded image is copied into a new Bitmap whose sides are each capped
                        // at 500, and the using block disposes the original, releasing the file. A
                        // 1200 by 800 image becomes 500 by 500 and a 300 by 800 image becomes 300
                        // by 500, so the aspect ratio changes whenever a side is capped.
                        using (Image loaded = img1) img1 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
                        ShapeControl2.ShapeControl2 shapeControl21 = new ShapeControl2.ShapeControl2();
                        obj.WireControl(shapeControl21);
                        // The picture is shown through a borderless 100 by 100 rectangle
                        // ShapeControl2. The same bitmap is set as both BackgroundImage and Image,
                        // and PathImage keeps the file path.
                        shapeControl21.Shape = ShapeControl2.ShapeType.Rectangle;
                        shapeControl21.Size = new System.Drawing.Size(100, 100);
                        shapeControl21.BorderWidth = 0;
                        shapeControl21.BackgroundImage = img1;
                        shapeControl21.PathImage = txtImage.Text;
                        shapeControl21.Image = img1;
                        shapeControl21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        shapeControl21.BackColor = System.Drawing.Color.Transparent;
                        // The centring a few lines below replaces this cardtype location, so the
                        // final position is always the centre of panel3, whatever cardtype holds.
                        if (cardtype == "Horizontal")
                        { shapeControl21.Location = new System.Drawing.Point(80, 50); }
                        if (cardtype == "Vertical")
                        { shapeControl21.Location = new System.Drawing.Point(54, 111); }
                        shapeControl21.Cursor = Cursors.SizeAll;
                        shapeControl21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        shapeControl21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown3);
                        shapeControl21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp3);
                        shapeControl21.Move += new System.EventHandler(this.ctrl_Move3);
                        // Double-click goes to ctrl_DoubleClick, as for loaded shapes, and the
                        // mouse and move events use the panel3 handlers.
                        shapeControl21.DoubleClick += new System.EventHandler(this.ctrl_DoubleClick);
                        // Centres the shape using integer division: in a 340 by 200 panel3, the
                        // 100 by 100 shape gets Left (340 - 100) / 2 = 120 and Top (200 - 100) / 2
                        // = 50.
                        shapeControl21.Left = (panel3.Width - shapeControl21.Width) / 2;
                        shapeControl21.Top = (panel3.Height - shapeControl21.Height) / 2;
                        panel3.Controls.Add(shapeControl21);
                        // BringToFront puts the picture at the top of panel3's z-order, above the
                        // website and email labels added before it.
                        shapeControl21.BringToFront();
                    }
                    // Shows panel3 and then hides it again, so after these two lines
                    // panel3.Visible is false, whatever it was before.
                    panel3.Visible = true;
                    panel3.Visible = false;
                    // Performs the same rescale as the load path, measured from panel2's current
                    // size, which here is whatever size panel2 had before this selection. Failures
                    // are swallowed without a message.
                    try
                    {
                        // The new labels were placed at fixed coordinates and move by the same
                        // percentages as any other control. At widthMultiplier 13.386, the company
                        // label at x 180 moves to 180 + (int)24.09 = 204.
                        float previousWidth = (float)(NewWidth * 3.779527559);
                        float previousHeight = (float)(NewHeight * 3.779527559);
                        float newWidth = panel2.Width;
                        float newHeight = panel2.Height;
                        float widthMultiplier = ((previousWidth - newWidth) * 100) / newWidth;
                        float heightMultiplier = ((previousHeight - newHeight) * 100) / newHeight;
                        panel2.Height = Convert.ToInt32(previousHeight);
                        panel2.Width = Convert.ToInt32(previousWidth);
                        panel2.CardWidth = (decimal)(float)NewWidth;
                        panel2.CardHeight = (decimal)(float)NewHeight;
                        panel3.Height = Convert.ToInt32(previousHeight);
                        panel3.Width = Convert.ToInt32(previousWidth);
                        panel3.CardWidth = (decimal)(float)NewWidth;
                        panel3.CardHeight = (decimal)(float)NewHeight;
                        // Per-control scaling is identical to the load path: a control that throws
                        // is skipped and the loop continues.
                        foreach (Control cont in panel2.Controls)
                        {
                            try
                            {
                                if (cont.GetType() != typeof(System.Windows.Forms.Label))
                                {
                                    cont.Location = new Point(cont.Location.X + (int)((cont.Location.X * widthMultiplier) / 100), cont.Location.Y + (int)((cont.Location.Y * heightMultiplier) / 100));
                                    if (cont.Name != "BARCODE")
                                    {
                                        cont.Size = new Size(cont.Width + (int)((cont.Width * widthMultiplier) / 100), cont.Height + (int)((cont.Height * heightMultiplier) / 100));
                                    }
                                    if (cont is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        cont.Font = new Font(cont.Font.FontFamily, Math.Min(cont.Width / 2, cont.Height / 2), FontStyle.Regular);
                                    }
                                    if (cont is LabelTransparent)
                                    {
                                        LabelTransparent lable = (LabelTransparent)cont;
                                        // The generated labels start at size 10, so a shrink can
                                        // push them below the floor. At -30 the size would be 10 +
                                        // (int)-3 = 7, which is then raised to 8.
                                        lable.Font = new System.Drawing.Font(lable.Font.Name, lable.Font.Size + (int)((lable.Font.Size * widthMultiplier) / 100), lable.Font.Style);
                                        if (lable.Font.Size < 8)
                                            lable.Font = new System.Drawing.Font(lable.Font.Name, 8, lable.Font.Style);
                                        lable.Font3 = lable.Font;
                                        lable.Text = cont.Text;
                                    }
                                }
                            }
                            catch
                            { }
                        }
                        // panel3's children use the same percentages computed from panel2's size.
                        foreach (Control cont in panel3.Controls)
                        {
                            try
                            {
                                if (cont.GetType() != typeof(System.Windows.Forms.Label))
                                {
                                    cont.Location = new Point(cont.Location.X + (int)((cont.Location.X * widthMultiplier) / 100), cont.Location.Y + (int)((cont.Location.Y * heightMultiplier) / 100));
                                    if (cont.Name != "BARCODE")
                                    {
                                        cont.Size = new Size(cont.Width + (int)((cont.Width * widthMultiplier) / 100), cont.Height + (int)((cont.Height * heightMultiplier) / 100));
                                    }
                                    if (cont is OrientAbleTextControls.OrientedTextLabel)
                                    {
                                        cont.Font = new Font(cont.Font.FontFamily, Math.Min(cont.Width / 2, cont.Height / 2), FontStyle.Regular);
                                    }
                                    if (cont is LabelTransparent)
                                    {
                                        LabelTransparent lable = (LabelTransparent)cont;
                                        lable.Font = new System.Drawing.Font(lable.Font.Name, lable.Font.Size + (int)((lable.Font.Size * widthMultiplier) / 100), lable.Font.Style);
                                        if (lable.Font.Size < 8)
                                            lable.Font = new System.Drawing.Font(lable.Font.Name, 8, lable.Font.Style);

                                        lable.Font3 = lable.Font;
                                        lable.Text = cont.Text;
                                    }
                                }
                            }
                            catch
                            { }
                        }
                        // Runs the same closing calls as the load path. The title, card name,
                        // panel visibility, button colours and undo and redo state are left
                        // untouched here.
                        CreateDataSet();
                        ZoomOutIN();
                        rulerSizeBothside();
                        panel2.Invalidate();
                        panel3.Invalidate();
                    }
                    catch
                    { }
                }
            }
            catch
            {
                // Shown for any exception in the index-16 block outside the inner rescale try,
                // including failures while creating labels, not only image errors.
                MessageBox.Show("Image file is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The third block runs on every selection change, including indices neither branch
            // handles. It switches the watermark off on both panels and writes fixed defaults,
            // replacing any watermark settings a loaded template brought with it.
            try
            {
                panel2.UseWatermark = false;
                // Opacity 25, alignment "Top", a bold 12-point font and SteelBlue are written to
                // panel2, then identically to panel3.
                panel2.WatermarkOpacity = 25;
                panel2.WatermarkAligment = "Top";
                panel2.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold);
                panel2.WatermarkColor = System.Drawing.Color.SteelBlue;
                // The text is rebuilt on each call from a fixed prefix, the character with code
                // 169 and the current year from DateTime.Now, so it follows the system clock's
                // year.
                panel2.WatermarkText = "Your Name " + ((char)169).ToString() + " " + DateTime.Now.Year.ToString() + ", All Rights Reserved";
                // panel3 receives the same values, so both panels carry identical watermark
                // settings after every selection.
                panel3.UseWatermark = false;
                panel3.WatermarkOpacity = 25;
                panel3.WatermarkAligment = "Top";
                panel3.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold);
                panel3.WatermarkColor = System.Drawing.Color.SteelBlue;
                panel3.WatermarkText = "Your Name " + ((char)169).ToString() + " " + DateTime.Now.Year.ToString() + ", All Rights Reserved";
            }
            catch
            { }
        }
    }
}
