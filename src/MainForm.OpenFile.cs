/*
 * Loads a saved card design from a file the user picks and rebuilds it on the form's two design
 * surfaces, panel2 and panel3. The file holds one serialized list of Class2 records. A record
 * named after a panel restores that panel's settings, and any other record creates a child control
 * whose kind and parent come from its controlName and parentname. After the loop the history is
 * cleared, children are scanned by Name to fill the profile text boxes and per-field flags, the
 * saved visible panel is shown and placed inside panel5, and editing commands are enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using RalsaLix.Class_Folder;
using RalsaLix.CustomControls;
using OrientAbleTextControls;
using ShapeControl2;

namespace RalsaLix
{
    public partial class MainForm : Form
	{
		#region Open_File
		/// <summary>
		/// Runs the whole open sequence in one call, takes no arguments and returns nothing,
		/// reporting failure only through the message box at the end. The reset steps run before
		/// the dialog appears. Even a cancelled dialog therefore leaves ResetPanels, HideIcon and
		/// disposeDataset already called and EnableUserProfile false, with nothing loaded in their
		/// place.
		/// </summary>
		private void OpenFile()
		{
			// One catch covers everything inside and shows the same message. That includes a
			// failed read, a deserialization error, a root object that is not a List<Class2>, and
			// an exception from a property setter outside the inner try blocks. Nothing applied
			// before the failure is rolled back, so panels and controls already restored stay as
			// they are.
			try
			{
                // Clearing the previous design comes first so that nothing from it mixes with the
                // records read below. Panels are reset and the dataset disposed before any new
                // child control is added.
                this.ResetPanels();
                this.HideIcon();
                // EnableUserProfile starts false and is set true again only near the end, when the
                // profile scan finds at least one matching control. A cancelled dialog, a failed
                // read, or a design with no matching controls all leave it false.
                this.EnableUserProfile = false;
                this.disposeDataset();
                // The filter shows only files with the .bzm extension; the text before the bar is
                // only the label the dialog displays for that filter.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "ELTETIX Business Card Maker (Demo)|*.bzm";
                // Any result other than OK, such as the user cancelling, skips the whole load.
                // That includes the layout and enabling steps after the using block, so the
                // commands enabled there stay in whatever state the reset calls left them.
                DialogResult dialogResult = openFileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // The chosen path goes into pathSave and intSave becomes 1 before the file is
                    // opened. Both stay set if reading then fails, because the catch block does
                    // not reset them.
                    string fileName = openFileDialog.FileName;
                    this.pathSave = fileName;
                    this.intSave = 1;
                    // The file is opened read-only with FileMode.Open. A file that no longer
                    // exists raises FileNotFoundException, and a locked one raises IOException;
                    // the outer catch reports both as an invalid file.
                    using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        // Setting Binder makes the formatter pass each assembly and type name read
                        // from the stream to DesignFileBinder, which chooses the type to create,
                        // instead of resolving the names on its own.
                        BinaryFormatter binaryFormatter = new BinaryFormatter { Binder = new DesignFileBinder() };
                        // The stream must hold one serialized object graph whose root is a
                        // List<Class2>. Any other root type makes this cast throw
                        // InvalidCastException, and malformed data makes Deserialize throw; both
                        // end in the outer catch. Records are then applied strictly in list order.
                        List<Class2> items = (List<Class2>)binaryFormatter.Deserialize(fileStream);
                        // Each record is handled by at most one branch. The panel2 branch ends
                        // with continue, the remaining tests form one if/else chain, and the final
                        // else drops any controlName and parentname pair it does not recognise.
                        foreach (Class2 item in items)
                        {
                            // Panel records are recognised by Name, while child records are
                            // recognised by controlName together with parentname. A panel record
                            // writes onto the existing panel object; no new control is created for
                            // it.
                            if (item.Name == "panel2")
                            {
                                // The saved visibility is turned into a marker. If panel2 was
                                // saved visible, visible becomes 1 and the panel is hidden again
                                // at once, so it stays hidden while children are added and is
                                // shown only after the loop, in the visible == 1 block.
                                this.panel2.Visible = item.Visible;
                                if (this.panel2.Visible)
                                {
                                    this.visible = 1;
                                    this.panel2.Visible = false;
                                }
                                this.panel2.GridColor = item.GridColor;
                                this.panel2.GridSize = item.GridSize;
                                this.panel2.Text = item.Text;
                                this.panel2.ShowGrid = item.ShowGrid;
                                this.panel2.Image = item.BackgroundImage;
                                this.panel2.Image = item.Image;
                                // Width and Height set the panel's on-screen size. Width2,
                                // Height2, CardWidth, CardHeight and the two Zoomfactro values are
                                // separate saved numbers copied unchanged, with no recalculation
                                // from Width or Height here.
                                this.panel2.Width = item.Width;
                                this.panel2.Height = item.Height;
                                this.panel2.ZoomfactroX = item.ZoomfactroX;
                                this.panel2.ZoomfactroY = item.ZoomfactroY;
                                this.panel2.Width2 = item.Width2;
                                this.panel2.Height2 = item.Height2;
                                this.panel2.CardHeight = item.CardHeight;
                                this.panel2.CardWidth = item.CardWidth;
                                // resizedW and resizedH are read from panel2 after Width2 and
                                // Height2 have been assigned just above, so they match the loaded
                                // design rather than the previous one.
                                this.resizedW = this.panel2.Width2;
                                this.resizedH = this.panel2.Height2;
                                this.panel2.ImageLayout = item.BackgroundImageLauyout;
                                // This saved location is provisional. The layout block after the
                                // using statement always assigns panel2.Location again from the
                                // sizes of panel2 and panel5, and then moves panel3 to the same
                                // point.
                                this.panel2.Location = item.location;
                                this.panel2.Shape = item.Shapetype;
                                this.panel2.SelectColor = item.SelectColor;
                                this.panel2.BorderColor = item.BorderColor;
                                this.panel2.BorderWidth = item.BorderWidth;
                                this.panel2.BorderStyle = item.BorderStyle;
                                this.panel2.CenterColor = item.CenterColor;
                                this.panel2.Fill = item.Fill;
                                this.panel2.FillColor = item.FillColor;
                                this.panel2.SurroundColor = item.SurroundColor;
                                this.panel2.Text = item.Text;
                                this.panel2.UseGradient = item.UseGradient;
                                this.panel2.ForeColor = item.ForeColor;
                                this.panel2.Font = item.Font;
                                this.panel2.Image = item.Image;
                                // Brightness, Contrast, Hue, GrayScale, InvertColor and the two
                                // flip flags are copied as plain values next to Image. This method
                                // does not process the image with them itself.
                                this.panel2.Brightness = item.Brightness;
                                this.panel2.Contrast = item.Contrast;
                                this.panel2.Hue = item.Hue;
                                this.panel2.PathImage = item.PathImage;
                                this.panel2.GrayScale = item.GrayScale;
                                this.panel2.InvertColor = item.InvertColor;
                                this.panel2.FlipImageHorizontal = item.FlipImageHorizontal;
                                this.panel2.FlipImageVertical = item.FlipImageVertical;
                                this.panel2.UseBorder = item.UseBorder;
                                // Watermark settings are copied as a block. The opacity,
                                // alignment, font, colour and text are taken as saved even when
                                // UseWatermark is false, so turning the watermark on later reuses
                                // them.
                                this.panel2.UseWatermark = item.UseWatermark;
                                this.panel2.WatermarkOpacity = item.WatermarkOpacity;
                                this.panel2.WatermarkAligment = item.WatermarkAligment;
                                this.panel2.WatermarkFont = item.WatermarkFont;
                                this.panel2.WatermarkColor = item.WatermarkColor;
                                this.panel2.WatermarkText = item.WatermarkText;
                                // imgfront keeps panel2's saved BackgroundImage; the panel3 branch
                                // stores its own in imgback.
                                this.imgfront = item.BackgroundImage;
                                // The window title is rebuilt from the fixed caption and the
                                // panel2 record's CardName. The panel3 record never changes the
                                // title.
                                this.Text = "ELTETIX Business Card Maker (Demo) (" + item.CardName + ")";
                                this.panel2.CardName = item.CardName;
                                this.panel2.StoreShapes = item.StoreShapes;
                                this.panel2.DrawColor = item.DrawColor;
                                this.panel2.DrawErase = item.DrawErase;
                                this.panel2.EraseWidth = item.EraseWidth;
                                this.panel2.DrawWidth = item.DrawWidth;
                                this.panel2.BackColors = item.BackColors;
                                this.panel2.SolidColor = item.SolidColor;
                                this.panel2.SelectImage = item.SelectImage;
                                this.panel2.Style = item.Style;
                                this.panel2.PenColor = item.PenColor;
                                this.panel2.PathImage = item.PathImage;
                                this.panel2.FillCount = item.FillCount;
                                this.panel2.SelectColor = item.SelectColor;
                                this.panel2.FillStyleName = item.FillStyleName;
                                // Rotate and RotateAngle are stored on panel2 and then read back
                                // just below as selection indices for two combo boxes. Their
                                // values therefore also decide what those combos show.
                                this.panel2.Rotate = item.Rotate;
                                this.panel2.RotateAngle = item.RotateAngle;

                                // The three assignments share one empty catch, so if one throws,
                                // the rest are skipped. The SelectedIndex setter throws
                                // ArgumentOutOfRangeException for values below -1 or not less than
                                // the item count. Example: with three items in
                                // cmbPanel2StanderdSize and a saved RotateAngle of 5, only
                                // txtExcelPath.Text changes and cmbPanel2CardType keeps its old
                                // selection.
                                try
                                {
                                    this.txtExcelPath.Text = item.ValueofEncode;                                  
                                    this.cmbPanel2StanderdSize.SelectedIndex = this.panel2.RotateAngle;
                                    this.cmbPanel2CardType.SelectedIndex = this.panel2.Rotate;
                                }
                                catch
                                {
                                }
                                // The old _finalTable object is disposed and set to null before
                                // the new one is taken. The inner empty catch lets a failing
                                // Dispose or ReleaseMemory pass without stopping the assignment
                                // that follows.
                                try
                                {
                                    try
                                    {
                                        if (this._finalTable != null)
                                        {
                                            this._finalTable.Dispose();
                                            this._finalTable = null;
                                            this.ReleaseMemory();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // _finalTable now holds the record's DataSetforExcel, which
                                    // can be null. The profile scan after the loop runs only when
                                    // _finalTable is non-null, so a design saved without it never
                                    // fills the profile text boxes or sets EnableUserProfile.
                                    this._finalTable = item.DataSetforExcel;
                                }
                                catch
                                {
                                }
                                // continue ends this record, so the chain below never tests a
                                // panel2 record against the child-control conditions.
                                continue;
                            }
                            // The panel3 record mirrors the panel2 branch but reads fewer values.
                            // It takes no zoom factors, Width2, Height2, card size, title,
                            // rotation or table, so the two rotation combos and the window title
                            // always follow panel2.
                            if (item.Name == "panel3")
                            {
                                // A saved visible panel3 is handled like panel2 but with marker 2.
                                // If both panel records were saved visible, the record processed
                                // later decides the marker, because each overwrites visible.
                                this.panel3.Visible = item.Visible;
                                if (this.panel3.Visible)
                                {
                                    this.visible = 2;
                                    this.panel3.Visible = false;
                                }
                                this.panel3.Text = item.Text;
                                this.panel3.GridColor = item.GridColor;
                                this.panel3.GridSize = item.GridSize;
                                this.panel3.ShowGrid = item.ShowGrid;
                                this.panel3.Image = item.BackgroundImage;
                                this.panel3.Image = item.Image;
                                this.panel3.Width = item.Width;
                                this.panel3.Height = item.Height;
                                this.panel3.ImageLayout = item.BackgroundImageLauyout;
                                this.panel3.Location = item.location;
                                this.panel3.Shape = item.Shapetype;
                                this.panel3.SelectColor = item.SelectColor;
                                this.panel3.BorderColor = item.BorderColor;
                                this.panel3.BorderWidth = item.BorderWidth;
                                this.panel3.BorderStyle = item.BorderStyle;
                                this.panel3.CenterColor = item.CenterColor;
                                this.panel3.Fill = item.Fill;
                                this.panel3.FillColor = item.FillColor;
                                this.panel3.SurroundColor = item.SurroundColor;
                                this.panel3.Text = item.Text;
                                this.panel3.UseGradient = item.UseGradient;
                                this.panel3.ForeColor = item.ForeColor;
                                this.panel3.Font = item.Font;
                                this.panel3.Image = item.Image;
                                this.panel3.Brightness = item.Brightness;
                                this.panel3.Contrast = item.Contrast;
                                this.panel3.Hue = item.Hue;
                                this.panel3.PathImage = item.PathImage;
                                this.panel3.GrayScale = item.GrayScale;
                                this.panel3.InvertColor = item.InvertColor;
                                this.panel3.FlipImageHorizontal = item.FlipImageHorizontal;
                                this.panel3.FlipImageVertical = item.FlipImageVertical;
                                this.panel3.UseBorder = item.UseBorder;
                                this.panel3.UseWatermark = item.UseWatermark;
                                this.panel3.WatermarkOpacity = item.WatermarkOpacity;
                                this.panel3.WatermarkAligment = item.WatermarkAligment;
                                this.panel3.WatermarkFont = item.WatermarkFont;
                                this.panel3.WatermarkColor = item.WatermarkColor;
                                this.panel3.WatermarkText = item.WatermarkText;
                                this.imgback = item.BackgroundImage;
                                this.panel3.StoreShapes = item.StoreShapes;
                                this.panel3.DrawColor = item.DrawColor;
                                this.panel3.DrawErase = item.DrawErase;
                                this.panel3.EraseWidth = item.EraseWidth;
                                this.panel3.DrawWidth = item.DrawWidth;
                                this.panel3.BackColors = item.BackColors;
                                this.panel3.SolidColor = item.SolidColor;
                                this.panel3.SelectImage = item.SelectImage;
                                this.panel3.Style = item.Style;
                                this.panel3.PenColor = item.PenColor;
                                this.panel3.PathImage = item.PathImage;
                                this.panel3.FillCount = item.FillCount;
                                this.panel3.SelectColor = item.SelectColor;
                                this.panel3.FillStyleName = item.FillStyleName;
                            }
                            else if (item.controlName == "ShapeControl2" && item.parentname == "panel2")
                            {
                                // A ShapeControl2 record for panel2 becomes a new control with its
                                // properties copied from the record, and it is added to panel2
                                // only at the end of the branch. Name comes from the record, which
                                // the profile scan later uses: only shape controls named image or
                                // imageExcel feed the image field.
                                ShapeControl2.ShapeControl2 shapeControl = new ShapeControl2.ShapeControl2();
                                // obj.WireControl is called on each new child before its
                                // properties are set, and every child branch below does the same
                                // in the same position.
                                obj.WireControl(shapeControl);
                                // TabIndex is restored from TabIndexControl. Stacking order is not
                                // read from the record; it follows the order of the Controls.Add
                                // calls, which is the order of records in the list.
                                shapeControl.TabIndex = item.TabIndexControl;
                                shapeControl.UnLockControl = item.UnLockControl;
                                shapeControl.LockControl = item.LockControl;
                                shapeControl.SetbgTransparent = item.SetbgTransparent;
                                shapeControl.Text = item.Text;
                                shapeControl.Name = item.Name;
                                shapeControl.BackgroundImage = item.BackgroundImage;
                                shapeControl.Width = item.Width;
                                shapeControl.Height = item.Height;
                                shapeControl.BackgroundImageLayout = item.BackgroundImageLauyout;
                                shapeControl.Location = item.location;
                                // Shape comes from Shapetype3 for shape controls, while panels
                                // read Shapetype and CustomControl reads Shapetype2. Each control
                                // kind has its own shape field in the shared record type, so a
                                // record written for one kind cannot be reused for another without
                                // also setting that kind's field.
                                shapeControl.Shape = item.Shapetype3;
                                shapeControl.BackColor = item.BackColor;
                                shapeControl.BorderColor = item.BorderColor;
                                shapeControl.BorderWidth = item.BorderWidth;
                                shapeControl.BorderStyle = item.BorderStyle;
                                shapeControl.CenterColor = item.CenterColor;
                                shapeControl.Fill = item.Fill;
                                shapeControl.FillColor = item.FillColor;
                                shapeControl.SurroundColor = item.SurroundColor;
                                shapeControl.Text = item.Text;
                                shapeControl.UseGradient = item.UseGradient;
                                shapeControl.ForeColor = item.ForeColor;
                                shapeControl.Font = item.Font;
                                shapeControl.Image = item.Image;
                                // DataSetName, Datasource and DataSetName2 are copied as values
                                // only. Nothing in this method binds them to _finalTable or reads
                                // data through them.
                                shapeControl.DataSetName = item.DataSetName;
                                shapeControl.Datasource = item.Datasource;
                                // Shape controls take RotateAngle, CustomControl takes
                                // RotateAngle2, and OrientedTextLabel takes RotationAngle. The
                                // three kinds keep separate angle fields in the one record type.
                                shapeControl.RotateAngle = item.RotateAngle;
                                shapeControl.Brightness = item.Brightness;
                                shapeControl.Contrast = item.Contrast;
                                shapeControl.Hue = item.Hue;
                                shapeControl.PathImage = item.PathImage;
                                shapeControl.GrayScale = item.GrayScale;
                                shapeControl.InvertColor = item.InvertColor;
                                shapeControl.FlipImageHorizontal = item.FlipImageHorizontal;
                                shapeControl.FlipImageVertical = item.FlipImageVertical;
                                shapeControl.UseBorder = item.UseBorder;
                                shapeControl.GernerateLabel = item.GernerateLabel;
                                shapeControl.Foreground = item.Foreground;
                                shapeControl.BackColors = item.BackColors;
                                // ValueofEncode, ValueofEncoded, Encoding, LabelLocation, Width2
                                // and Height2 are copied unchanged. For a shape named imageExcel,
                                // Width2 is read back after the loop as the image2 value.
                                shapeControl.ValueofEncode = item.ValueofEncode;
                                shapeControl.ValueofEncoded = item.ValueofEncoded;
                                shapeControl.Width2 = item.Width2;
                                shapeControl.Height2 = item.Height2;
                                shapeControl.Rotate = item.Rotate;
                                shapeControl.Aligment = item.Aligment;
                                shapeControl.LabelLocation = item.LabelLocation;
                                shapeControl.Encoding = item.Encoding;
                                shapeControl.DataSetName2 = item.DataSetName2;
                                // These six assignments share one empty catch, so a setter that
                                // throws skips the rest of them. For example, a failing DrawColor
                                // leaves DrawErase, DrawWidth, EraseWidth, StoreShapes and Count
                                // at their defaults, yet the control is still wired and added
                                // below.
                                try
                                {
                                    shapeControl.DrawColor = item.DrawColor;
                                    shapeControl.DrawErase = item.DrawErase;
                                    shapeControl.DrawWidth = item.DrawWidth;
                                    shapeControl.EraseWidth = item.EraseWidth;
                                    shapeControl.StoreShapes = item.StoreShapes;
                                    shapeControl.Count = item.Count;
                                }
                                catch
                                {
                                }
                                // Children of panel2 get control_MouseDown, control_MouseUp and
                                // ctrl_Move. Children of panel3 get the variants ending in 3.
                                // Shape controls use ctrl_DoubleClick, while every other control
                                // kind in this method uses ctrl_DoubleClicktext.
                                shapeControl.MouseDown += this.control_MouseDown;
                                shapeControl.MouseUp += this.control_MouseUp;
                                shapeControl.Move += this.ctrl_Move;
                                shapeControl.DoubleClick += this.ctrl_DoubleClick;
                                // The control is added only after all its properties and handlers
                                // are set. Controls.Add appends to the collection, and lower
                                // indexes are drawn in front, so a control from an earlier record
                                // sits in front of one from a later record.
                                this.panel2.Controls.Add(shapeControl);
                            }
                            else if (item.controlName == "ShapeControl2" && item.parentname == "panel3")
                            {
                                // Same copy as the panel2 shape branch; only the target panel and
                                // the Move, MouseDown and MouseUp handlers differ.
                                ShapeControl2.ShapeControl2 shapeControl2 = new ShapeControl2.ShapeControl2();
                                obj.WireControl(shapeControl2);
                                shapeControl2.TabIndex = item.TabIndexControl;
                                shapeControl2.UnLockControl = item.UnLockControl;
                                shapeControl2.LockControl = item.LockControl;
                                shapeControl2.SetbgTransparent = item.SetbgTransparent;
                                shapeControl2.Text = item.Text;
                                shapeControl2.Name = item.Name;
                                shapeControl2.BackgroundImage = item.BackgroundImage;
                                shapeControl2.Width = item.Width;
                                shapeControl2.Height = item.Height;
                                shapeControl2.BackgroundImageLayout = item.BackgroundImageLauyout;
                                shapeControl2.Location = item.location;
                                shapeControl2.Shape = item.Shapetype3;
                                shapeControl2.BackColor = item.BackColor;
                                shapeControl2.BorderColor = item.BorderColor;
                                shapeControl2.BorderWidth = item.BorderWidth;
                                shapeControl2.BorderStyle = item.BorderStyle;
                                shapeControl2.CenterColor = item.CenterColor;
                                shapeControl2.Fill = item.Fill;
                                shapeControl2.FillColor = item.FillColor;
                                shapeControl2.SurroundColor = item.SurroundColor;
                                shapeControl2.Text = item.Text;
                                shapeControl2.UseGradient = item.UseGradient;
                                shapeControl2.ForeColor = item.ForeColor;
                                shapeControl2.Font = item.Font;
                                shapeControl2.Image = item.Image;
                                shapeControl2.DataSetName = item.DataSetName;
                                shapeControl2.Datasource = item.Datasource;
                                shapeControl2.RotateAngle = item.RotateAngle;
                                shapeControl2.Brightness = item.Brightness;
                                shapeControl2.Contrast = item.Contrast;
                                shapeControl2.Hue = item.Hue;
                                shapeControl2.PathImage = item.PathImage;
                                shapeControl2.GrayScale = item.GrayScale;
                                shapeControl2.InvertColor = item.InvertColor;
                                shapeControl2.FlipImageHorizontal = item.FlipImageHorizontal;
                                shapeControl2.FlipImageVertical = item.FlipImageVertical;
                                shapeControl2.UseBorder = item.UseBorder;
                                shapeControl2.GernerateLabel = item.GernerateLabel;
                                shapeControl2.Foreground = item.Foreground;
                                shapeControl2.BackColors = item.BackColors;
                                shapeControl2.ValueofEncode = item.ValueofEncode;
                                shapeControl2.ValueofEncoded = item.ValueofEncoded;
                                shapeControl2.Width2 = item.Width2;
                                shapeControl2.Height2 = item.Height2;
                                shapeControl2.Rotate = item.Rotate;
                                shapeControl2.Aligment = item.Aligment;
                                shapeControl2.LabelLocation = item.LabelLocation;
                                shapeControl2.Encoding = item.Encoding;
                                shapeControl2.DataSetName2 = item.DataSetName2;
                                try
                                {
                                    shapeControl2.DrawColor = item.DrawColor;
                                    shapeControl2.DrawErase = item.DrawErase;
                                    shapeControl2.DrawWidth = item.DrawWidth;
                                    shapeControl2.EraseWidth = item.EraseWidth;
                                    shapeControl2.StoreShapes = item.StoreShapes;
                                    shapeControl2.Count = item.Count;
                                }
                                catch
                                {
                                }
                                // Every panel3 child in this method is wired to ctrl_Move3,
                                // control_MouseDown3 and control_MouseUp3. A new control kind
                                // added for panel3 needs the same three handlers to behave like
                                // its siblings.
                                shapeControl2.Move += this.ctrl_Move3;
                                shapeControl2.MouseDown += this.control_MouseDown3;
                                shapeControl2.MouseUp += this.control_MouseUp3;
                                shapeControl2.DoubleClick += this.ctrl_DoubleClick;
                                this.panel3.Controls.Add(shapeControl2);
                            }
                            else if (item.controlName == "customControl" && item.parentname == "panel2")
                            {
                                // A customControl record for panel2 becomes a CustomControl. Its
                                // Name is not taken from the record, so the profile scan below
                                // never matches it. Its angle comes from RotateAngle2 and its
                                // shape from Shapetype2.
                                RalsaLix.CustomControls.CustomControl customControl = new RalsaLix.CustomControls.CustomControl();
                                obj.WireControl(customControl);
                                customControl.TabIndex = item.TabIndexControl;
                                // LockControl and UnLockControl are copied as two independent
                                // flags. This method does not check them against each other.
                                customControl.LockControl = item.LockControl;
                                customControl.UnLockControl = item.UnLockControl;
                                customControl.Text = item.Text;
                                customControl.RotateAngle = item.RotateAngle2;
                                customControl.FillStyleName = item.FillStyleName;
                                customControl.BackgroundImage = item.BackgroundImage;
                                customControl.Width = item.Width;
                                customControl.Height = item.Height;
                                customControl.BackgroundImageLayout = item.BackgroundImageLauyout;
                                customControl.Location = item.location;
                                customControl.Shape = item.Shapetype2;
                                customControl.BackColor = item.BackColor;
                                customControl.BorderColor = item.BorderColor;
                                customControl.BorderWidth = item.BorderWidth;
                                customControl.BorderStyle = item.BorderStyle;
                                customControl.CenterColor = item.CenterColor;
                                customControl.Fill = item.Fill;
                                customControl.FillColor = item.FillColor;
                                customControl.SurroundColor = item.SurroundColor;
                                customControl.Text = item.Text;
                                customControl.UseGradient = item.UseGradient;
                                customControl.ForeColor = item.ForeColor;
                                customControl.Font = item.Font;
                                customControl.Style = item.Style;
                                customControl.SolidColor = item.SolidColor;
                                customControl.Transparent = item.Transparent;
                                customControl.UseBorder = item.UseBorder;
                                customControl.PenColor = item.PenColor;
                                customControl.BackColors = item.BackColors;
                                customControl.Count = item.Count;
                                customControl.PathImage = item.PathImage;
                                customControl.SelectImage = item.SelectImage;
                                customControl.TranspancyOpacity = item.TranspancyOpacity;
                                customControl.MouseDown += this.control_MouseDown;
                                customControl.Move += this.ctrl_Move;
                                customControl.MouseUp += this.control_MouseUp;
                                // CustomControl uses ctrl_DoubleClicktext, the same double-click
                                // handler as the label and line controls, not the ctrl_DoubleClick
                                // used by shapes.
                                customControl.DoubleClick += this.ctrl_DoubleClicktext;
                                this.panel2.Controls.Add(customControl);
                            }
                            else if (item.controlName == "customControl" && item.parentname == "panel3")
                            {
                                // Panel3 counterpart of the CustomControl branch: the same
                                // property copy, with the handlers ending in 3 and panel3 as the
                                // parent.
                                RalsaLix.CustomControls.CustomControl customControl2 = new RalsaLix.CustomControls.CustomControl();
                                obj.WireControl(customControl2);
                                customControl2.TabIndex = item.TabIndexControl;
                                customControl2.UnLockControl = item.UnLockControl;
                                customControl2.LockControl = item.LockControl;
                                customControl2.Text = item.Text;
                                customControl2.RotateAngle = item.RotateAngle2;
                                customControl2.FillStyleName = item.FillStyleName;
                                customControl2.BackgroundImage = item.BackgroundImage;
                                customControl2.Width = item.Width;
                                customControl2.Height = item.Height;
                                customControl2.BackgroundImageLayout = item.BackgroundImageLauyout;
                                customControl2.Location = item.location;
                                customControl2.Shape = item.Shapetype2;
                                customControl2.BackColor = item.BackColor;
                                customControl2.BorderColor = item.BorderColor;
                                customControl2.BorderWidth = item.BorderWidth;
                                customControl2.BorderStyle = item.BorderStyle;
                                customControl2.CenterColor = item.CenterColor;
                                customControl2.Fill = item.Fill;
                                customControl2.FillColor = item.FillColor;
                                customControl2.SurroundColor = item.SurroundColor;
                                customControl2.Text = item.Text;
                                customControl2.UseGradient = item.UseGradient;
                                customControl2.ForeColor = item.ForeColor;
                                customControl2.Font = item.Font;
                                customControl2.Style = item.Style;
                                customControl2.SolidColor = item.SolidColor;
                                customControl2.Transparent = item.Transparent;
                                customControl2.UseBorder = item.UseBorder;
                                customControl2.PenColor = item.PenColor;
                                customControl2.BackColors = item.BackColors;
                                customControl2.Count = item.Count;
                                customControl2.PathImage = item.PathImage;
                                customControl2.SelectImage = item.SelectImage;
                                customControl2.TranspancyOpacity = item.TranspancyOpacity;

                                customControl2.DoubleClick += this.ctrl_DoubleClicktext;
                                customControl2.MouseDown += this.control_MouseDown3;
                                customControl2.Move += this.ctrl_Move3;
                                customControl2.MouseUp += this.control_MouseUp3;
                                this.panel3.Controls.Add(customControl2);
                            }
                            #region OrientedLabel
                            else if (item.controlName == "OrientedtextLabel" && item.parentname == "panel2")
                            {
                                // An OrientedtextLabel record becomes an OrientedTextLabel. The
                                // record's names are crossed over here: GradientColorOne and
                                // GradientColorTwo come from CenterColor and SurroundColor,
                                // BorderStyles from BorderStyle, and BorderStyle from
                                // BorderStyleLabel. No Name is copied, so these labels never take
                                // part in the profile scan.
                                OrientAbleTextControls.OrientedTextLabel orientedTextLabel = new OrientAbleTextControls.OrientedTextLabel();
                                obj.WireControl(orientedTextLabel);
                                orientedTextLabel.TabIndex = item.TabIndexControl;
                                orientedTextLabel.LockControl = item.LockControl;
                                orientedTextLabel.UnLockControl = item.UnLockControl;
                                orientedTextLabel.XOffset = item.XOffset;
                                orientedTextLabel.YOffset = item.YOffset;
                                orientedTextLabel.ShadowColor = item.ShadowColor;
                                orientedTextLabel.BorderColor = item.BorderColor;
                                orientedTextLabel.BorderWidth = item.BorderWidth;
                                orientedTextLabel.BorderStyles = item.BorderStyle;
                                orientedTextLabel.Height = item.Height;
                                orientedTextLabel.Width = item.Width;
                                orientedTextLabel.Location = item.location;
                                orientedTextLabel.BackgroundImage = item.BackgroundImage;
                                orientedTextLabel.BackgroundImageLayout = item.BackgroundImageLauyout;
                                orientedTextLabel.controlName = item.controlName;
                                orientedTextLabel.BackColor = item.BackColor;
                                orientedTextLabel.Text = item.Text;
                                // This saved Font supplies only the family. Its size and style are
                                // replaced a few lines below, once Width and Height are known.
                                orientedTextLabel.Font = item.Font;
                                orientedTextLabel.ShapeColor = item.ShapeColor;
                                orientedTextLabel.ShapeDirection = item.ShapeDirection;
                                orientedTextLabel.ShapeOrientation = item.ShapeOrientation;
                                orientedTextLabel.BorderStyle = item.BorderStyleLabel;
                                orientedTextLabel.UseTransparent = item.UseTransparent;
                                orientedTextLabel.RotationAngle = item.RotationAngle;
                                orientedTextLabel.GradientMode = item.GradientMode;
                                orientedTextLabel.UseGradient = item.UseGradient;
                                orientedTextLabel.GradientColorOne = item.CenterColor;
                                orientedTextLabel.GradientColorTwo = item.SurroundColor;
                                orientedTextLabel.SolidColor = item.SolidColor;
                                orientedTextLabel.Transparent = item.Transparent;
                                orientedTextLabel.UseOutLineShadow = item.UseOutLineShadow;
                                orientedTextLabel.UseBorder = item.UseBorder;
                                orientedTextLabel.TranspancyOpacity = item.TranspancyOpacity;
                                orientedTextLabel.UseShadow = item.UseShadow;
                                orientedTextLabel.UseOutLine = item.UseOutLine;
                                orientedTextLabel.OutLineColor = item.OutLineColor;
                                orientedTextLabel.OutLineSize = item.OutLineSize;
                                orientedTextLabel.PenColor = item.PenColor;
                                orientedTextLabel.BackcolorStyle = item.BackcolorStyle;
                                orientedTextLabel.HashStyle = item.HashStyle;
                                orientedTextLabel.Count = item.Count;
                                // Only the saved font's family is kept. The size is the smaller of
                                // half the width and half the height, using integer division
                                // before the cast, and the style is always Regular. Example: 150
                                // by 41 gives Math.Min(75, 20) = 20, so the text is 20 points. A
                                // width or height below 2 gives 0, which the Font constructor
                                // rejects, and the load ends in the outer catch.
                                orientedTextLabel.Font = new Font(orientedTextLabel.Font.FontFamily, (float)Math.Min(orientedTextLabel.Width / 2, orientedTextLabel.Height / 2), FontStyle.Regular);
                                // BackColor is forced to transparent after the saved BackColor was
                                // applied above, so the saved colour never remains on this label.
                                orientedTextLabel.BackColor = Color.Transparent;
                                // Only OrientedTextLabel children get ctrl_Resize. It is attached
                                // after the size and font are set, so those assignments above do
                                // not raise it.
                                orientedTextLabel.Resize += this.ctrl_Resize;
                                orientedTextLabel.MouseDown += this.control_MouseDown;
                                orientedTextLabel.Move += this.ctrl_Move;
                                orientedTextLabel.MouseUp += this.control_MouseUp;
                                orientedTextLabel.DoubleClick += this.ctrl_DoubleClicktext;
                                this.panel2.Controls.Add(orientedTextLabel);
                            }
                            else if (item.controlName == "OrientedtextLabel" && item.parentname == "panel3")
                            {
                                // Panel3 counterpart of the OrientedTextLabel branch: the same
                                // property copy and font rule, with the handlers ending in 3 and
                                // panel3 as the parent.
                                OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = new OrientAbleTextControls.OrientedTextLabel();
                                obj.WireControl(orientedTextLabel2);
                                orientedTextLabel2.TabIndex = item.TabIndexControl;
                                orientedTextLabel2.LockControl = item.LockControl;
                                orientedTextLabel2.UnLockControl = item.UnLockControl;
                                orientedTextLabel2.XOffset = item.XOffset;
                                orientedTextLabel2.YOffset = item.YOffset;
                                orientedTextLabel2.ShadowColor = item.ShadowColor;
                                orientedTextLabel2.BorderColor = item.BorderColor;
                                orientedTextLabel2.BorderWidth = item.BorderWidth;
                                orientedTextLabel2.BorderStyles = item.BorderStyle;
                                orientedTextLabel2.Height = item.Height;
                                orientedTextLabel2.Width = item.Width;
                                orientedTextLabel2.Location = item.location;
                                orientedTextLabel2.BackgroundImage = item.BackgroundImage;
                                orientedTextLabel2.BackgroundImageLayout = item.BackgroundImageLauyout;
                                orientedTextLabel2.controlName = item.controlName;
                                orientedTextLabel2.BackColor = item.BackColor;
                                orientedTextLabel2.Text = item.Text;
                                orientedTextLabel2.Font = item.Font;
                                orientedTextLabel2.ShapeColor = item.ShapeColor;
                                orientedTextLabel2.ShapeDirection = item.ShapeDirection;
                                orientedTextLabel2.ShapeOrientation = item.ShapeOrientation;
                                orientedTextLabel2.BorderStyle = item.BorderStyleLabel;
                                orientedTextLabel2.UseTransparent = item.UseTransparent;
                                orientedTextLabel2.RotationAngle = item.RotationAngle;
                                orientedTextLabel2.GradientMode = item.GradientMode;
                                orientedTextLabel2.UseGradient = item.UseGradient;
                                orientedTextLabel2.GradientColorOne = item.CenterColor;
                                orientedTextLabel2.GradientColorTwo = item.SurroundColor;
                                orientedTextLabel2.SolidColor = item.SolidColor;
                                orientedTextLabel2.Transparent = item.Transparent;
                                orientedTextLabel2.UseOutLineShadow = item.UseOutLineShadow;
                                orientedTextLabel2.UseBorder = item.UseBorder;
                                orientedTextLabel2.TranspancyOpacity = item.TranspancyOpacity;
                                orientedTextLabel2.UseShadow = item.UseShadow;
                                orientedTextLabel2.UseOutLine = item.UseOutLine;
                                orientedTextLabel2.OutLineColor = item.OutLineColor;
                                orientedTextLabel2.OutLineSize = item.OutLineSize;
                                orientedTextLabel2.PenColor = item.PenColor;
                                orientedTextLabel2.BackcolorStyle = item.BackcolorStyle;
                                orientedTextLabel2.HashStyle = item.HashStyle;
                                orientedTextLabel2.Count = item.Count;
                                // Same font rule as the panel2 branch. Example: 90 by 300 gives
                                // Math.Min(45, 150) = 45 points.
                                orientedTextLabel2.Font = new Font(orientedTextLabel2.Font.FontFamily, (float)Math.Min(orientedTextLabel2.Width / 2, orientedTextLabel2.Height / 2), FontStyle.Regular);
                                orientedTextLabel2.BackColor = Color.Transparent;
                                orientedTextLabel2.DoubleClick += this.ctrl_DoubleClicktext;
                                orientedTextLabel2.MouseDown += this.control_MouseDown3;
                                orientedTextLabel2.Move += this.ctrl_Move3;
                                orientedTextLabel2.MouseUp += this.control_MouseUp3;
                                // ctrl_Resize is shared by the labels on both panels, unlike the
                                // mouse and move handlers, which differ per panel.
                                orientedTextLabel2.Resize += this.ctrl_Resize;
                                this.panel3.Controls.Add(orientedTextLabel2);

                            }
                            #endregion
                            else if (item.controlName == "LabelTransparent" && item.parentname == "panel2")
                            {
                                // A LabelTransparent record becomes a LabelTransparent with Name
                                // taken from the record. These names, such as name, title, company
                                // or phone, with or without the Excel suffix, are what the profile
                                // scan after the loop matches.
                                LabelTransparent labelTransparent = new LabelTransparent();
                                obj.WireControl(labelTransparent);
                                labelTransparent.TabIndex = item.TabIndexControl;
                                labelTransparent.LockControl = item.LockControl;
                                labelTransparent.UnLockControl = item.UnLockControl;
                                labelTransparent.Name = item.Name;
                                // XOffset and YOffset are copied from the record. For labels whose
                                // Name ends in Excel, the profile scan later reads XOffset back
                                // and stores it as an int in the matching field.
                                labelTransparent.XOffset = item.XOffset;
                                labelTransparent.YOffset = item.YOffset;
                                labelTransparent.ShadowColor = item.ShadowColor;
                                labelTransparent.BorderColor = item.BorderColor;
                                labelTransparent.BorderWidth = item.BorderWidth;
                                labelTransparent.BorderStyles = item.BorderStyle;
                                labelTransparent.Location = item.location;
                                labelTransparent.BackgroundImage = item.BackgroundImage;
                                labelTransparent.BackgroundImageLayout = item.BackgroundImageLauyout;
                                labelTransparent.controlName = item.controlName;
                                labelTransparent.BackColor = item.BackColor;
                                labelTransparent.Text = item.Text;
                                labelTransparent.Font = item.Font;
                                // Font3 is set from the same saved font as Font.
                                labelTransparent.Font3 = item.Font;
                                labelTransparent.ForeColor = item.ForeColor;
                                labelTransparent.TextDirection = item.TextDirection;
                                labelTransparent.TextOrientation = item.TextOrientation;
                                labelTransparent.BorderStyle = item.BorderStyleLabel;
                                labelTransparent.UseTransparent = item.UseTransparent;
                                labelTransparent.RotationAngle = item.RotationAngle;
                                labelTransparent.AutoSize = item.AutoSize;
                                labelTransparent.GradientMode = item.GradientMode;
                                labelTransparent.UseGradient = item.UseGradient;
                                labelTransparent.GradientColorOne = item.CenterColor;
                                labelTransparent.GradientColorTwo = item.SurroundColor;
                                labelTransparent.DataSetName = item.DataSetName;
                                labelTransparent.Datasource = item.Datasource;
                                labelTransparent.SolidColor = item.SolidColor;
                                labelTransparent.Transparent = item.Transparent;
                                labelTransparent.UseBorder = item.UseBorder;
                                labelTransparent.TranspancyOpacity = item.TranspancyOpacity;
                                // Alignment comes from the record's Aligment2, while shape
                                // controls read Aligment. LineAligment, Wordwrap and Wordsrink
                                // follow as saved.
                                labelTransparent.Aligment = item.Aligment2;
                                labelTransparent.LineAligment = item.LineAligment;
                                labelTransparent.Wordwrap = item.Wordwrap;
                                labelTransparent.Wordsrink = item.Wordsrink;
                                // Height and Width are assigned after text, font and AutoSize, so
                                // they are the last size values written to the label.
                                labelTransparent.Height = item.Height;
                                labelTransparent.Width = item.Width;
                                labelTransparent.DataSetName2 = item.DataSetName2;
                                labelTransparent.DoubleClick += this.ctrl_DoubleClicktext;
                                labelTransparent.MouseDown += this.control_MouseDown;
                                labelTransparent.Move += this.ctrl_Move;
                                labelTransparent.MouseUp += this.control_MouseUp;
                                this.panel2.Controls.Add(labelTransparent);
                            }
                            else if (item.controlName == "LabelTransparent" && item.parentname == "panel3")
                            {
                                // Panel3 counterpart of the LabelTransparent branch, including
                                // Name, so panel3 labels take part in the second pass of the
                                // profile scan.
                                LabelTransparent labelTransparent2 = new LabelTransparent();
                                obj.WireControl(labelTransparent2);
                                labelTransparent2.TabIndex = item.TabIndexControl;
                                labelTransparent2.LockControl = item.LockControl;
                                labelTransparent2.UnLockControl = item.UnLockControl;
                                labelTransparent2.Name = item.Name;
                                labelTransparent2.XOffset = item.XOffset;
                                labelTransparent2.YOffset = item.YOffset;
                                labelTransparent2.ShadowColor = item.ShadowColor;
                                labelTransparent2.BorderColor = item.BorderColor;
                                labelTransparent2.BorderWidth = item.BorderWidth;
                                labelTransparent2.BorderStyles = item.BorderStyle;
                                labelTransparent2.Location = item.location;
                                labelTransparent2.BackgroundImage = item.BackgroundImage;
                                labelTransparent2.BackgroundImageLayout = item.BackgroundImageLauyout;
                                labelTransparent2.controlName = item.controlName;
                                labelTransparent2.BackColor = item.BackColor;
                                labelTransparent2.Text = item.Text;
                                labelTransparent2.Font = item.Font;
                                labelTransparent2.Font3 = item.Font;
                                labelTransparent2.ForeColor = item.ForeColor;
                                labelTransparent2.TextDirection = item.TextDirection;
                                labelTransparent2.TextOrientation = item.TextOrientation;
                                labelTransparent2.BorderStyle = item.BorderStyleLabel;
                                labelTransparent2.UseTransparent = item.UseTransparent;
                                labelTransparent2.RotationAngle = item.RotationAngle;
                                labelTransparent2.AutoSize = item.AutoSize;
                                labelTransparent2.GradientMode = item.GradientMode;
                                labelTransparent2.UseGradient = item.UseGradient;
                                labelTransparent2.GradientColorOne = item.CenterColor;
                                labelTransparent2.GradientColorTwo = item.SurroundColor;
                                labelTransparent2.DataSetName = item.DataSetName;
                                labelTransparent2.Datasource = item.Datasource;
                                labelTransparent2.SolidColor = item.SolidColor;
                                labelTransparent2.Transparent = item.Transparent;
                                labelTransparent2.UseBorder = item.UseBorder;
                                labelTransparent2.TranspancyOpacity = item.TranspancyOpacity;
                                labelTransparent2.Aligment = item.Aligment2;
                                labelTransparent2.LineAligment = item.LineAligment;
                                labelTransparent2.Wordwrap = item.Wordwrap;
                                labelTransparent2.Wordsrink = item.Wordsrink;
                                labelTransparent2.Height = item.Height;
                                labelTransparent2.Width = item.Width;
                                labelTransparent2.DataSetName2 = item.DataSetName2;
                                labelTransparent2.MouseDown += this.control_MouseDown3;
                                labelTransparent2.Move += this.ctrl_Move3;
                                labelTransparent2.MouseUp += this.control_MouseUp3;
                                labelTransparent2.DoubleClick += this.ctrl_DoubleClicktext;
                                this.panel3.Controls.Add(labelTransparent2);
                            }
                            else if (item.controlName == "LineControl" && item.parentname == "panel2")
                            {
                                // A LineControl record needs only its size, caps, direction,
                                // style, width, colour, location and opacity. No Name is copied,
                                // so lines never take part in the profile scan.
                                LineControl lineControl = new LineControl();
                                obj.WireControl(lineControl);
                                lineControl.TabIndex = item.TabIndexControl;
                                lineControl.LockControl = item.LockControl;
                                lineControl.UnLockControl = item.UnLockControl;
                                lineControl.Width = item.Width;
                                lineControl.Height = item.Height;
                                lineControl.StatrCap = item.StatrCap;
                                lineControl.EndCap = item.EndCap;
                                lineControl.lineDirection = item.lineDirection;
                                lineControl.lineStyle = item.lineStyle;
                                lineControl.LineWidth = item.LineWidth;
                                lineControl.LineColor = item.LineColor;
                                lineControl.Location = item.location;
                                lineControl.TranspancyOpacity = item.TranspancyOpacity;
                                lineControl.DoubleClick += this.ctrl_DoubleClicktext;
                                lineControl.MouseDown += this.control_MouseDown;
                                lineControl.Move += this.ctrl_Move;
                                lineControl.MouseUp += this.control_MouseUp;
                                this.panel2.Controls.Add(lineControl);
                            }
                            else
                            {
                                // This last else handles only panel3 lines. Any other record is
                                // skipped without error, including an unknown controlName, a
                                // parentname other than panel2 or panel3, or a panel3 record,
                                // which the panel3 branch has already handled.
                                if (!(item.controlName == "LineControl") || !(item.parentname == "panel3"))
                                {
                                    continue;
                                }
                                LineControl lineControl2 = new LineControl();
                                obj.WireControl(lineControl2);
                                lineControl2.TabIndex = item.TabIndexControl;
                                lineControl2.LockControl = item.LockControl;
                                lineControl2.UnLockControl = item.UnLockControl;
                                lineControl2.Width = item.Width;
                                lineControl2.Height = item.Height;
                                lineControl2.StatrCap = item.StatrCap;
                                lineControl2.EndCap = item.EndCap;
                                lineControl2.lineDirection = item.lineDirection;
                                lineControl2.lineStyle = item.lineStyle;
                                lineControl2.LineWidth = item.LineWidth;
                                lineControl2.LineColor = item.LineColor;
                                lineControl2.Location = item.location;
                                lineControl2.TranspancyOpacity = item.TranspancyOpacity;
                                lineControl2.MouseDown += this.control_MouseDown3;
                                lineControl2.Move += this.ctrl_Move3;
                                lineControl2.MouseUp += this.control_MouseUp3;
                                lineControl2.DoubleClick += this.ctrl_DoubleClicktext;
                                this.panel3.Controls.Add(lineControl2);
                            }
                        }
                        // The stream is closed and disposed here, before the history reset,
                        // profile scan and layout, and GC.Collect then forces a full garbage
                        // collection. The using block's own Dispose at its end finds the stream
                        // already closed.
                        fileStream.Close();
                        fileStream.Dispose();
                        GC.Collect();
                        // Both panels' undo and redo collections are emptied and no control is
                        // selected afterwards, so no history entry recorded before this file was
                        // loaded stays reachable.
                        this.undoctrl.Clear();
                        this.undoctrl2.Clear();
                        this.redoctrl.Clear();
                        this.redoctrl2.Clear();
                        this.SelectedControl = null;
                        // The profile scan sits in its own try with an empty catch. A failure
                        // partway through leaves some fields and text boxes filled and the rest at
                        // -1, and loading continues with the zoom and visibility steps.
                        try
                        {
                            // Both lines use chained assignment to set all thirteen fields of each
                            // family to -1, meaning not found. The fields ending in 1 record which
                            // panels hold a matching control. The fields ending in 2 hold the
                            // number taken from the control whose Name ends in Excel.
                            this.name2 = (this.title2 = (this.company2 = (this.salagon2 = (this.address2 = (this.state2 = (this.country2 = (this.zip2 = (this.phone2 = (this.email2 = (this.website2 = (this.image2 = (this.fax2 = -1))))))))))));
                            this.name1 = (this.title1 = (this.company1 = (this.salagon1 = (this.address1 = (this.state1 = (this.country1 = (this.zip1 = (this.phone1 = (this.email1 = (this.website1 = (this.image1 = (this.fax1 = -1))))))))))));
                            // The scan runs only when _finalTable is non-null. Otherwise every
                            // field stays -1, the text boxes keep their previous text, and
                            // EnableUserProfile stays false.
                            if (this._finalTable != null)
                            {
                                // First pass over panel2. A LabelTransparent or ShapeControl2
                                // whose Name matches a profile field sets that field's 1-suffixed
                                // value to 1 and copies its Text into the matching text box.
                                // Controls of other types or names are ignored.
                                foreach (System.Windows.Forms.Control control in this.panel2.Controls)
                                {
                                    if (control is LabelTransparent)
                                    {
                                        // If panel2 holds two matching labels for the same field,
                                        // both set the flag to 1, and the one later in Controls
                                        // order decides the text box content.
                                        if (control.Name == "name")
                                        {
                                            this.txtname.Text = control.Text;
                                            // A plain name label sets only the flag and the text
                                            // box. name2 stays -1, because only the Excel-suffixed
                                            // variant writes a value into the 2-suffixed field.
                                            this.name1 = 1;
                                        }
                                        else if (control.Name == "nameExcel")
                                        {
                                            this.txtname.Text = control.Text;
                                            this.name1 = 1;
                                            // The cast to int drops any fraction of XOffset toward
                                            // zero. For example, an XOffset of 3.7 stores 3 in
                                            // name2, and -2.5 stores -2.
                                            this.name2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "title")
                                        {
                                            this.title1 = 1;
                                            this.txttitle.Text = control.Text;
                                        }
                                        else if (control.Name == "titleExcel")
                                        {
                                            this.txttitle.Text = control.Text;
                                            this.title1 = 1;
                                            this.title2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "salagon")
                                        {
                                            this.salagon1 = 1;
                                            this.txtcompanySlagon.Text = control.Text;
                                        }
                                        else if (control.Name == "salagonExcel")
                                        {
                                            this.txtcompanySlagon.Text = control.Text;
                                            this.salagon1 = 1;
                                            this.salagon2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "company")
                                        {
                                            this.company1 = 1;
                                            this.txtcompanyname.Text = control.Text;
                                        }
                                        else if (control.Name == "companyExcel")
                                        {
                                            this.txtcompanyname.Text = control.Text;
                                            this.company1 = 1;
                                            this.company2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "address")
                                        {
                                            this.address1 = 1;
                                            this.txtAddress1.Text = control.Text;
                                        }
                                        else if (control.Name == "addressExcel")
                                        {
                                            this.txtAddress1.Text = control.Text;
                                            this.address1 = 1;
                                            this.address2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "state")
                                        {
                                            this.state1 = 1;
                                            this.txtState.Text = control.Text;
                                        }
                                        else if (control.Name == "stateExcel")
                                        {
                                            this.txtState.Text = control.Text;
                                            this.state1 = 1;
                                            this.state2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "country")
                                        {
                                            this.country1 = 1;
                                            this.txtCountry.Text = control.Text;
                                        }
                                        else if (control.Name == "countryExcel")
                                        {
                                            this.txtCountry.Text = control.Text;
                                            this.country1 = 1;
                                            this.country2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "zip")
                                        {
                                            this.zip1 = 1;
                                            this.txtZip.Text = control.Text;
                                        }
                                        else if (control.Name == "zipExcel")
                                        {
                                            this.txtZip.Text = control.Text;
                                            this.zip1 = 1;
                                            this.zip2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "phone")
                                        {
                                            this.phone1 = 1;
                                            this.txtPhone.Text = control.Text;
                                        }
                                        else if (control.Name == "phoneExcel")
                                        {
                                            this.txtPhone.Text = control.Text;
                                            this.phone1 = 1;
                                            this.phone2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "fax")
                                        {
                                            this.fax1 = 1;
                                            this.txtFax.Text = control.Text;
                                        }
                                        else if (control.Name == "faxExcel")
                                        {
                                            this.txtFax.Text = control.Text;
                                            this.fax1 = 1;
                                            this.fax2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "email")
                                        {
                                            this.email1 = 1;
                                            this.txtEmail.Text = control.Text;
                                        }
                                        else if (control.Name == "emailExcel")
                                        {
                                            this.txtEmail.Text = control.Text;
                                            this.email1 = 1;
                                            this.email2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                        else if (control.Name == "website")
                                        {
                                            this.website1 = 1;
                                            this.txtWebsite.Text = control.Text;
                                        }
                                        else if (control.Name == "websiteExcel")
                                        {
                                            this.txtWebsite.Text = control.Text;
                                            this.website1 = 1;
                                            this.website2 = (int)((LabelTransparent)control).XOffset;
                                        }
                                    }
                                    else if (control is ShapeControl2.ShapeControl2)
                                    {
                                        // The image field can only come from a ShapeControl2. A
                                        // LabelTransparent named image is ignored, because image
                                        // is not among the label names tested above.
                                        if (control.Name == "image")
                                        {
                                            this.image1 = 1;
                                            this.txtImage.Text = control.Text;
                                        }
                                        else if (control.Name == "imageExcel")
                                        {
                                            this.txtImage.Text = control.Text;
                                            this.image1 = 1;
                                            // image2 takes the shape's Width2, not an offset
                                            // value, unlike every label field.
                                            this.image2 = ((ShapeControl2.ShapeControl2)control).Width2;
                                        }
                                    }
                                }
                                // The second pass over panel3 combines with the first. A field
                                // already at 1 or 3 becomes 3, otherwise it becomes 2. Example: a
                                // name label on both panels goes -1, 1, 3. One only on panel3 goes
                                // -1, 2. One only on panel2 stays 1.
                                foreach (System.Windows.Forms.Control control2 in this.panel3.Controls)
                                {
                                    if (control2 is LabelTransparent)
                                    {
                                        if (control2.Name == "name")
                                        {
                                            // The text box is written again here, so when a field
                                            // appears on both panels, panel3's text is what
                                            // remains shown.
                                            this.txtname.Text = control2.Text;
                                            // Testing for 3 as well keeps a field at 3 when panel3
                                            // holds more than one matching control. A second
                                            // panel3 match then leaves it at 3 instead of dropping
                                            // it to 2.
                                            if (this.name1 == 1 || this.name1 == 3)
                                            {
                                                this.name1 = 3;
                                            }
                                            else
                                            {
                                                this.name1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "nameExcel")
                                        {
                                            this.txtname.Text = control2.Text;
                                            if (this.name1 == 1 || this.name1 == 3)
                                            {
                                                this.name1 = 3;
                                            }
                                            else
                                            {
                                                this.name1 = 2;
                                            }
                                            // name2 is overwritten as well, so when both panels
                                            // hold nameExcel, panel3's XOffset is the value kept.
                                            this.name2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "title")
                                        {
                                            this.txttitle.Text = control2.Text;
                                            if (this.title1 == 1 || this.title1 == 3)
                                            {
                                                this.title1 = 3;
                                            }
                                            else
                                            {
                                                this.title1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "titleExcel")
                                        {
                                            this.txttitle.Text = control2.Text;
                                            if (this.title1 == 1 || this.title1 == 3)
                                            {
                                                this.title1 = 3;
                                            }
                                            else
                                            {
                                                this.title1 = 2;
                                            }
                                            this.title2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "salagon")
                                        {
                                            this.txtcompanySlagon.Text = control2.Text;
                                            if (this.salagon1 == 1 || this.salagon1 == 3)
                                            {
                                                this.salagon1 = 3;
                                            }
                                            else
                                            {
                                                this.salagon1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "salagonExcel")
                                        {
                                            this.txtcompanySlagon.Text = control2.Text;
                                            if (this.salagon1 == 1 || this.salagon1 == 3)
                                            {
                                                this.salagon1 = 3;
                                            }
                                            else
                                            {
                                                this.salagon1 = 2;
                                            }
                                            this.salagon2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "country")
                                        {
                                            this.txtCountry.Text = control2.Text;
                                            if (this.country1 == 1 || this.country1 == 3)
                                            {
                                                this.country1 = 3;
                                            }
                                            else
                                            {
                                                this.country1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "countryExcel")
                                        {
                                            this.txtCountry.Text = control2.Text;
                                            if (this.country1 == 1 || this.country1 == 3)
                                            {
                                                this.country1 = 3;
                                            }
                                            else
                                            {
                                                this.country1 = 2;
                                            }
                                            this.country2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "address")
                                        {
                                            this.txtAddress1.Text = control2.Text;
                                            if (this.address1 == 1 || this.address1 == 3)
                                            {
                                                this.address1 = 3;
                                            }
                                            else
                                            {
                                                this.address1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "addressExcel")
                                        {
                                            this.txtAddress1.Text = control2.Text;
                                            if (this.address1 == 1 || this.address1 == 3)
                                            {
                                                this.address1 = 3;
                                            }
                                            else
                                            {
                                                this.address1 = 2;
                                            }
                                            this.address2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "state")
                                        {
                                            this.txtState.Text = control2.Text;
                                            if (this.state1 == 1 || this.state1 == 3)
                                            {
                                                this.state1 = 3;
                                            }
                                            else
                                            {
                                                this.state1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "stateExcel")
                                        {
                                            this.txtState.Text = control2.Text;
                                            if (this.state1 == 1 || this.state1 == 3)
                                            {
                                                this.state1 = 3;
                                            }
                                            else
                                            {
                                                this.state1 = 2;
                                            }
                                            this.state2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "company")
                                        {
                                            this.txtcompanyname.Text = control2.Text;
                                            if (this.company1 == 1 || this.company1 == 3)
                                            {
                                                this.company1 = 3;
                                            }
                                            else
                                            {
                                                this.company1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "companyExcel")
                                        {
                                            this.txtcompanyname.Text = control2.Text;
                                            if (this.company1 == 1 || this.company1 == 3)
                                            {
                                                this.company1 = 3;
                                            }
                                            else
                                            {
                                                this.company1 = 2;
                                            }
                                            this.company2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "zip")
                                        {
                                            this.txtZip.Text = control2.Text;
                                            if (this.zip1 == 1 || this.zip1 == 3)
                                            {
                                                this.zip1 = 3;
                                            }
                                            else
                                            {
                                                this.zip1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "zipExcel")
                                        {
                                            this.txtZip.Text = control2.Text;
                                            if (this.zip1 == 1 || this.zip1 == 3)
                                            {
                                                this.zip1 = 3;
                                            }
                                            else
                                            {
                                                this.zip1 = 2;
                                            }
                                            this.zip2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "phone")
                                        {
                                            this.txtPhone.Text = control2.Text;
                                            if (this.phone1 == 1 || this.phone1 == 3)
                                            {
                                                this.phone1 = 3;
                                            }
                                            else
                                            {
                                                this.phone1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "phoneExcel")
                                        {
                                            this.txtPhone.Text = control2.Text;
                                            if (this.phone1 == 1 || this.phone1 == 3)
                                            {
                                                this.phone1 = 3;
                                            }
                                            else
                                            {
                                                this.phone1 = 2;
                                            }
                                            this.phone2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "fax")
                                        {
                                            this.txtFax.Text = control2.Text;
                                            if (this.fax1 == 1 || this.fax1 == 3)
                                            {
                                                this.fax1 = 3;
                                            }
                                            else
                                            {
                                                this.fax1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "faxExcel")
                                        {
                                            this.txtFax.Text = control2.Text;
                                            if (this.fax1 == 1 || this.fax1 == 3)
                                            {
                                                this.fax1 = 3;
                                            }
                                            else
                                            {
                                                this.fax1 = 2;
                                            }
                                            this.fax2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "email")
                                        {
                                            this.txtEmail.Text = control2.Text;
                                            if (this.email1 == 1 || this.email1 == 3)
                                            {
                                                this.email1 = 3;
                                            }
                                            else
                                            {
                                                this.email1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "emailExcel")
                                        {
                                            this.txtEmail.Text = control2.Text;
                                            if (this.email1 == 1 || this.email1 == 3)
                                            {
                                                this.email1 = 3;
                                            }
                                            else
                                            {
                                                this.email1 = 2;
                                            }
                                            this.email2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                        else if (control2.Name == "website")
                                        {
                                            this.txtWebsite.Text = control2.Text;
                                            if (this.website1 == 1 || this.website1 == 3)
                                            {
                                                this.website1 = 3;
                                            }
                                            else
                                            {
                                                this.website1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "websiteExcel")
                                        {
                                            this.txtWebsite.Text = control2.Text;
                                            if (this.website1 == 1 || this.website1 == 3)
                                            {
                                                this.website1 = 3;
                                            }
                                            else
                                            {
                                                this.website1 = 2;
                                            }
                                            this.website2 = (int)((LabelTransparent)control2).XOffset;
                                        }
                                    }
                                    else if (control2 is ShapeControl2.ShapeControl2)
                                    {
                                        if (control2.Name == "image")
                                        {
                                            // A panel3 image control follows the same rule as the
                                            // labels: 1 or 3 becomes 3, and -1 or 2 becomes 2.
                                            this.txtImage.Text = control2.Text;
                                            if (this.image1 == 1 || this.image1 == 3)
                                            {
                                                this.image1 = 3;
                                            }
                                            else
                                            {
                                                this.image1 = 2;
                                            }
                                        }
                                        else if (control2.Name == "imageExcel")
                                        {
                                            this.txtImage.Text = control2.Text;
                                            if (this.image1 == 1 || this.image1 == 3)
                                            {
                                                this.image1 = 3;
                                            }
                                            else
                                            {
                                                this.image1 = 2;
                                            }
                                            this.image2 = ((ShapeControl2.ShapeControl2)control2).Width2;
                                        }
                                    }
                                }
                                // EnableUserProfile becomes true when any of the thirteen fields
                                // was found on either panel. It was cleared at the start of the
                                // method, so a design with no matching controls leaves it false.
                                if (this.name1 != -1 || this.title1 != -1 || this.company1 != -1 || this.salagon1 != -1 || this.address1 != -1 || this.state1 != -1 || this.country1 != -1 || this.zip1 != -1 || this.phone1 != -1 || this.email1 != -1 || this.website1 != -1 || this.image1 != -1 || this.fax1 != -1)
                                {
                                    this.EnableUserProfile = true;
                                }
                            }
                        }
                        catch
                        {
                        }
                        // oldZoomIndex is reset to the string "100", and comboBox1 is moved to
                        // index 3. Assigning SelectedIndex raises SelectedIndexChanged when the
                        // index actually changes, so any handler on comboBox1 runs here, before
                        // the saved panel is shown below.
                        this.oldZoomIndex = "100";
                        this.comboBox1.SelectedIndex = 3;
                        // With marker 1, the three visibility steps end with panel2 shown and
                        // panel3 hidden. button1 is highlighted in CornflowerBlue, btnBack takes
                        // tsmi75's background colour, and tsmiDatafromexcel is enabled.
                        if (this.visible == 1)
                        {
                            this.panel3.Visible = true;
                            this.panel2.Visible = true;
                            this.panel3.Visible = false;
                            this.tsmiDatafromexcel.Enabled = true;
                            this.button1.BackColor = Color.CornflowerBlue;
                            this.btnBack.BackColor = this.tsmi75.BackColor;
                        }
                        // Marker 2 is the mirror case: panel3 ends shown, panel2 hidden, and
                        // btnBack is highlighted. If neither panel record was saved visible, this
                        // method never assigns visible, and neither block runs.
                        if (this.visible == 2)
                        {
                            this.panel2.Visible = true;
                            this.panel3.Visible = true;
                            this.panel2.Visible = false;
                            this.btnBack.BackColor = Color.CornflowerBlue;
                            this.button1.BackColor = this.tsmi75.BackColor;
                        }
                    }
                    // Placement uses panel2's size for both panels and centres panel2 in panel5
                    // when it fits both ways. Example: panel5 800 by 600 and panel2 350 by 200
                    // give ((800-350)/2, (600-200)/2) = (225, 200). Integer division drops halves,
                    // so a panel5 801 wide also gives 225.
                    if (this.panel2.Width <= this.panel5.Width && this.panel2.Height <= this.panel5.Height)
                    {
                        this.panel2.Location = new Point(Convert.ToInt32((this.panel5.Width - this.panel2.Width) / 2), Convert.ToInt32((this.panel5.Height - this.panel2.Height) / 2));
                        // panel3 always takes panel2's location, whatever location its own record
                        // held, so both sides share one position.
                        this.panel3.Location = this.panel2.Location;
                    }
                    else if (this.panel2.Width > this.panel5.Width && this.panel2.Height < this.panel5.Height)
                    {
                        // Wider but shorter: the centred Left and Top are computed, then X is
                        // replaced by 20 and only the centred Y is kept. Example: panel5 800 by
                        // 600 and panel2 1000 by 300 end at (20, 150).
                        this.panel2.Left = (this.panel5.Width - this.panel2.Width) / 2;
                        this.panel2.Top = (this.panel5.Height - this.panel2.Height) / 2;
                        this.panel2.Location = new Point(20, this.panel2.Location.Y);
                        this.panel3.Location = this.panel2.Location;
                    }
                    else if (this.panel2.Height > this.panel5.Height && this.panel2.Width < this.panel5.Width)
                    {
                        // Taller but narrower: X stays centred and Y becomes 20. Example: panel5
                        // 800 by 600 and panel2 400 by 900 end at (200, 20).
                        this.panel2.Left = (this.panel5.Width - this.panel2.Width) / 2;
                        this.panel2.Top = (this.panel5.Height - this.panel2.Height) / 2;
                        this.panel2.Location = new Point(this.panel2.Location.X, 20);
                        this.panel3.Location = this.panel2.Location;
                    }
                    else
                    {
                        // Every other case lands at (20, 20). That covers both dimensions too
                        // large, and also one too large with the other exactly equal, because the
                        // two branches above use a strict less-than for the second size. Example:
                        // panel2 1000 by 600 in an 800 by 600 panel5 comes here.
                        this.panel2.Location = new Point(20, 20);
                        this.panel3.Location = this.panel2.Location;
                    }
                    // From here on the form switches into editing mode: rulers are shown and
                    // sized, then commands that need an open design are enabled. These steps run
                    // only after a successful read, because any earlier exception jumps straight
                    // to the catch.
                    this.rulerControl1.Visible = true;
                    this.rulerControl2.Visible = true;
                    this.rulerSizeBothside();
                    // First undoredoEnabel call. The Enabled = true lines below then overwrite
                    // whatever it set on tsmiUndo, tsmiRedo, undo1, undo2, redo1 and redo2.
                    this.undoredoEnabel();
                    this.toolStripButton15.Enabled = true;
                    this.toolStripButton14.Enabled = true;
                    this.comboBox1.Enabled = true;
                    this.closeToolStripMenuItem1.Enabled = true;
                    this.saveToolStripMenuItem.Enabled = true;
                    this.saveAsToolStripMenuItem.Enabled = true;
                    this.exportToImageToolStripMenuItem.Enabled = true;
                    this.printToolStripMenuItem.Enabled = true;
                    this.deleteToolStripMenuItem.Enabled = true;
                    this.tsmiUndo.Enabled = true;
                    this.tsmiRedo.Enabled = true;
                    this.tsmiZoom25.Enabled = true;
                    this.tsmiZoom100.Enabled = true;
                    this.tsmiZoom200.Enabled = true;
                    this.tsmiZoom50.Enabled = true;
                    this.tsmiZoom75.Enabled = true;
                    this.tsmi75.Enabled = true;
                    this.templatesToolStripMenuItem.Enabled = true;
                    this.tsmiGridShow1.Enabled = true;
                    this.tsmiMail.Enabled = true;
                    this.tsmiMail1.Enabled = true;
                    this.tsmiPicture.Enabled = true;
                    this.tsmiText.Enabled = true;
                    this.backgroundToolStripMenuItem.Enabled = true;
                    this.tsmiTempales.Enabled = true;
                    this.tsmiBringtofront.Enabled = true;
                    this.tsmiSendtoback.Enabled = true;
                    this.tsmiComboBox1.Enabled = true;
                    this.tsmiLock.Enabled = true;
                    this.tsmiUnlock.Enabled = true;
                    this.tsmiSubFormat.Enabled = true;
                    this.tsmiClose.Enabled = true;
                    this.tsmiGridshow.Enabled = true;
                    this.tsmiDatafromexcel.Enabled = true;
                    this.tsmiFittowindow.Enabled = true;
                    this.tsmiActualSize.Enabled = true;
                    this.tsmiActualSize_1.Enabled = true;
                    this.tsmiFittowindow_1.Enabled = true;
                    this.toolStripDrawing.Enabled = true;
                    this.toolStripCustomShapes.Enabled = true;
                    this.toolStripBottom.Enabled = true;
                    this.button1.Enabled = true;
                    this.btnBack.Enabled = true;
                    this.btnTemplates.Enabled = true;
                    // btnUserProfile is enabled for every loaded design, independently of the
                    // EnableUserProfile value worked out above.
                    this.btnUserProfile.Enabled = true;
                    this.save.Enabled = true;
                    this.saveas.Enabled = true;
                    this.exporttoImage.Enabled = true;
                    this.properties.Enabled = true;
                    this.print.Enabled = true;
                    this.dataset.Enabled = true;
                    this.redo1.Enabled = true;
                    this.redo2.Enabled = true;
                    this.undo1.Enabled = true;
                    this.undo2.Enabled = true;
                    this.toolStripDrawing.Enabled = true;
                    this.toolStripCustomShapes.Enabled = true;
                    // Calling undoredoEnabel again after all the explicit Enabled assignments
                    // means its result for the undo and redo items is the one left in place.
                    this.undoredoEnabel();
                }
            }
            catch
            {
                // The same text appears for every failure in the try block. It is shown after
                // whatever changes had already been made, so the form can be left with part of a
                // design loaded.
                MessageBox.Show("File is not valid.               ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
		}
		#endregion
	}
}
