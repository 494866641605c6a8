/*
 * Loads a saved card design with two surfaces from a file named on the command line and prepares
 * the main window to edit it. OpenFile2 clears the current state and deserializes a list of Class2
 * records. Each record is either copied onto one of the two surfaces, panel2 and panel3, or turned
 * into a new child control on the surface its parentname names. After the loop it drops undo and
 * redo history, scans restored labels and images by Name to fill the profile text boxes and
 * per-field flags, restores the shown surface, places both surfaces inside panel5 and enables the
 * editing commands. Any exception ends in one message box, and whatever was already applied stays.
 */
using BarcodeLib;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using RalsaLix.Class_Folder;
namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads the design whose path is in Program.argument. The steps run in a fixed order:
        /// reset state, read and apply every record, clear history, rebuild profile flags, restore
        /// the visible surface, then place the surfaces and enable commands. One try covers the
        /// whole body, so a failure at any step skips every later step, including the command
        /// enabling. The only visible result of such a failure is the message in the final catch.
        /// </summary>
        private void OpenFile2()
        {
            
            try
            {

                // Starts false. Only the profile scan below sets it back to true, and only when at
                // least one named field is found on either surface.
                EnableUserProfile = false;

                // These resets run before the file is opened, so they take effect even when
                // opening or reading the file then fails and the load ends in the error message.
                ResetPanels();

                HideIcon();

                disposeDataset();

                // The path comes from the program's launch argument rather than from a dialog. A
                // null or empty value makes the FileStream constructor throw, which lands in the
                // outer catch.
                string path2 = Program.argument;

                // pathSave and intSave are written before the file is read, so they already hold
                // the new path even if the file later proves invalid.
                pathSave = path2;

                intSave = 1;

                // The stream is opened read-only, and the using block closes it on every exit
                // path. The explicit Close and Dispose at the end of the block run only when the
                // record loop finishes without throwing.
                using (FileStream fs = new FileStream(path2, FileMode.Open, FileAccess.Read))
                {
                    // Type lookup during deserialization is routed through DesignFileBinder, so
                    // that binder, not the formatter's default lookup, resolves the types the
                    // stream names.
                    BinaryFormatter formatter = new BinaryFormatter { Binder = new DesignFileBinder() };

                    // The root object must be a List of Class2. Any other root type throws
                    // InvalidCastException, and a stream the formatter cannot read throws inside
                    // Deserialize. Both cases end in the outer catch message.
                    List<Class2> myObjects = (List<Class2>)formatter.Deserialize(fs);

                    // Records are applied in file order, and each one goes to the first branch it
                    // matches: surface records by Name, child records by controlName together with
                    // parentname. A record that matches no branch is skipped without notice. A
                    // child whose parentname is neither panel2 nor panel3 is never created.
                    foreach (Class2 component in myObjects)
                    {
                        // Surface records are matched by Name, not controlName. A child record
                        // saved with the Name panel2 would therefore be applied to the surface
                        // here instead of being created as a control.
                        if (component.Name == "panel2")
                        {
                            // The saved visibility is recorded in visible, as 1 for this surface,
                            // and the surface is then hidden while the rest of the file is
                            // applied. The block after the loop shows it again. If both surface
                            // records were saved visible, the later record in the file decides
                            // visible.
                            panel2.Visible = component.Visible;
                            // In WinForms, reading Visible back is true only when the panel and
                            // all its parents are shown. The saved flag therefore counts only if
                            // the panel's container is visible at this point.
                            if (panel2.Visible == true)
                            {
                                visible = 1;
                                panel2.Visible = false;

                            }
                            panel2.GridColor = (component).GridColor;
                            panel2.GridSize = (component).GridSize;
                            panel2.Text = component.Text;
                            panel2.ShowGrid = (component).ShowGrid;
                            panel2.Image = (component).BackgroundImage;
                            panel2.Image = (component).Image;
                            // Width and Height give the on-screen size that the placement step
                            // after the loop compares with panel5. Width2 and Height2, copied a
                            // few lines below, are separate fields.
                            panel2.Width = (component).Width;
                            panel2.Height = (component).Height;
                            // The zoom factors are restored exactly as saved. The zoom combo box
                            // is reset separately after the loop, to index 3 with oldZoomIndex set
                            // to 100.
                            panel2.ZoomfactroX = ((component).ZoomfactroX);
                            panel2.ZoomfactroY = (component).ZoomfactroY;
                            panel2.Width2 = (component).Width2;
                            panel2.Height2 = (component).Height2;
                            panel2.CardHeight = (component).CardHeight;
                            panel2.CardWidth = (component).CardWidth;



                            // resizedW and resizedH are read back from panel2 after Width2 and
                            // Height2 are assigned, so they match what the surface holds. Only the
                            // panel2 record updates them; the panel3 record leaves them as they
                            // were.
                            resizedW = panel2.Width2;

                            resizedH = panel2.Height2;
                            // The remaining appearance properties are copied one to one from the
                            // record. Several of them, such as Text, Image and SelectColor, are
                            // assigned more than once in this block, and the last assignment is
                            // the value that remains.
                            panel2.ImageLayout = component.BackgroundImageLauyout;
                            panel2.Location = component.location;
                            panel2.Shape = component.Shapetype;
                            panel2.SelectColor = component.SelectColor;
                            panel2.BorderColor = component.BorderColor;
                            panel2.BorderWidth = component.BorderWidth;
                            panel2.BorderStyle = component.BorderStyle;
                            panel2.CenterColor = component.CenterColor;
                            panel2.Fill = component.Fill;
                            panel2.FillColor = component.FillColor;
                            panel2.SurroundColor = component.SurroundColor;
                            panel2.Text = component.Text;
                            panel2.UseGradient = component.UseGradient;
                            panel2.ForeColor = component.ForeColor;
                            panel2.Font = component.Font;
                            panel2.Image = component.Image;
                            panel2.Brightness = component.Brightness;
                            panel2.Contrast = component.Contrast;
                            panel2.Hue = component.Hue;
                            panel2.PathImage = component.PathImage;
                            panel2.GrayScale = component.GrayScale;
                            panel2.InvertColor = component.InvertColor;
                            panel2.FlipImageHorizontal = component.FlipImageHorizontal;
                            panel2.FlipImageVertical = component.FlipImageVertical;
                            panel2.UseBorder = component.UseBorder;
                            panel2.UseWatermark = component.UseWatermark;
                            panel2.WatermarkOpacity = component.WatermarkOpacity;
                            panel2.WatermarkAligment = component.WatermarkAligment;
                            panel2.WatermarkFont = component.WatermarkFont;
                            panel2.WatermarkColor = component.WatermarkColor;
                            panel2.WatermarkText = component.WatermarkText;
                            // imgfront keeps the saved BackgroundImage of panel2, apart from the
                            // panel's Image property, which ends up holding component.Image.
                            imgfront = (component).BackgroundImage;
                            // The caption is a fixed prefix plus CardName in parentheses. Only the
                            // panel2 record changes the title, and a null CardName concatenates as
                            // empty, giving empty parentheses.
                            this.Text = "ELTETIX Business Card Maker (Demo) (" + component.CardName + ")";
                            panel2.CardName = component.CardName;
                            panel2.StoreShapes = (component).StoreShapes;
                            panel2.DrawColor = (component).DrawColor;
                            panel2.DrawErase = (component).DrawErase;
                            panel2.EraseWidth = (component).EraseWidth;
                            panel2.DrawWidth = component.DrawWidth;
                            panel2.BackColors = (component).BackColors;
                            panel2.SolidColor = (component).SolidColor;
                            panel2.SelectImage = (component).SelectImage;
                            panel2.Style = (component).Style;
                            panel2.PenColor = (component).PenColor;
                            panel2.PathImage = (component).PathImage;
                            panel2.FillCount = (component).FillCount;
                            panel2.SelectColor = (component).SelectColor;
                            panel2.FillStyleName = (component).FillStyleName;
                            // Rotate and RotateAngle are restored on the surface first. The try
                            // below then reads them back from panel2 to choose the two combo box
                            // entries.
                            panel2.Rotate = component.Rotate;
                            panel2.RotateAngle = component.RotateAngle;
                            // SelectedIndex throws ArgumentOutOfRangeException for a value outside
                            // the item range, and this try swallows that. The three assignments
                            // share one try, so a failure on the first combo box skips the second,
                            // while txtExcelPath keeps its new text. Example: RotateAngle 7 on a
                            // list of five items throws, and cmbPanel2CardType keeps its old
                            // index.
                            try
                            {
                                txtExcelPath.Text = (component).ValueofEncode;
                                // RotateAngle and Rotate of panel2 serve as list positions here. A
                                // value of -1 is accepted by SelectedIndex and clears the
                                // selection instead of throwing.
                                cmbPanel2StanderdSize.SelectedIndex = panel2.RotateAngle;
                                cmbPanel2CardType.SelectedIndex = panel2.Rotate;
                            }
                            catch
                            {

                            }

                            // The previous table is disposed before the saved one replaces it. The
                            // inner try stops a failure in Dispose or ReleaseMemory from blocking
                            // the replacement on the next step.
                            try
                            {
                                if (_finalTable != null)
                                {
                                    try
                                    {

                                        _finalTable.Dispose();
                                        // _finalTable is set to null right after Dispose, so it no
                                        // longer points at the disposed table even if
                                        // ReleaseMemory then throws.
                                        _finalTable = null;
                                        this.ReleaseMemory();
                                    }
                                    catch
                                    {
                                    }
                                }
                                // The table stored in the file replaces the old one even when the
                                // stored value is null. A non-null result here is what lets the
                                // profile scan after the loop run at all.
                                _finalTable = ((component).DataSetforExcel);
                            }
                            catch
                            {
                            }

                        }
                        else if (component.Name == "panel3")
                        {
                            // Handled like panel2 but with a smaller set of properties. panel3
                            // gets no zoom factors, card size fields, rotation, caption, combo box
                            // or table updates, and it records 2 in visible.
                            panel3.Visible = component.Visible;
                            if (panel3.Visible == true)
                            {
                                visible = 2;
                                panel3.Visible = false;

                            }
                            // Text, Image and SelectColor are again written more than once in this
                            // block, and the last assignment of each is the value the surface
                            // keeps.
                            panel3.Text = component.Text;
                            panel3.GridColor = (component).GridColor;
                            panel3.GridSize = (component).GridSize;
                            panel3.ShowGrid = (component).ShowGrid;
                            panel3.Image = (component).BackgroundImage;
                            panel3.Image = (component).Image;
                            panel3.Width = (component).Width;
                            panel3.Height = (component).Height;
                            panel3.ImageLayout = component.BackgroundImageLauyout;
                            panel3.Location = component.location;
                            panel3.Shape = component.Shapetype;
                            panel3.SelectColor = component.SelectColor;
                            panel3.BorderColor = component.BorderColor;
                            panel3.BorderWidth = component.BorderWidth;
                            panel3.BorderStyle = component.BorderStyle;
                            panel3.CenterColor = component.CenterColor;
                            panel3.Fill = component.Fill;
                            panel3.FillColor = component.FillColor;
                            panel3.SurroundColor = component.SurroundColor;
                            panel3.Text = component.Text;
                            panel3.UseGradient = component.UseGradient;
                            panel3.ForeColor = component.ForeColor;
                            panel3.Font = component.Font;
                            panel3.Image = component.Image;
                            panel3.Brightness = component.Brightness;
                            panel3.Contrast = component.Contrast;
                            panel3.Hue = component.Hue;
                            panel3.PathImage = component.PathImage;
                            panel3.GrayScale = component.GrayScale;
                            panel3.InvertColor = component.InvertColor;
                            panel3.FlipImageHorizontal = component.FlipImageHorizontal;
                            panel3.FlipImageVertical = component.FlipImageVertical;
                            panel3.UseBorder = component.UseBorder;
                            panel3.UseWatermark = component.UseWatermark;
                            panel3.WatermarkOpacity = component.WatermarkOpacity;
                            panel3.WatermarkAligment = component.WatermarkAligment;
                            panel3.WatermarkFont = component.WatermarkFont;
                            panel3.WatermarkColor = component.WatermarkColor;
                            panel3.WatermarkText = component.WatermarkText;
                            // imgback holds the saved BackgroundImage of panel3, just as imgfront
                            // does for panel2.
                            imgback = (component).BackgroundImage;
                            panel3.StoreShapes = (component).StoreShapes;
                            panel3.DrawColor = (component).DrawColor;
                            panel3.DrawErase = (component).DrawErase;
                            panel3.EraseWidth = (component).EraseWidth;
                            panel3.DrawWidth = (component).DrawWidth;
                            panel3.BackColors = (component).BackColors;
                            panel3.SolidColor = (component).SolidColor;
                            panel3.SelectImage = (component).SelectImage;
                            panel3.Style = (component).Style;
                            panel3.PenColor = (component).PenColor;
                            panel3.PathImage = (component).PathImage;
                            panel3.FillCount = (component).FillCount;
                            panel3.SelectColor = (component).SelectColor;
                            panel3.FillStyleName = (component).FillStyleName;
                        }

                        else if (component.controlName == "ShapeControl2" && component.parentname == "panel2")
                        {

                            // Every child record creates a fresh control. Nothing is looked up or
                            // reused, so duplicate records produce duplicate controls on the
                            // surface.
                            ShapeControl2.ShapeControl2 ctrl2 = new ShapeControl2.ShapeControl2();
                            // obj.WireControl receives the control before any saved property is
                            // applied and before the control is added to a surface.
                            obj.WireControl(ctrl2);
                            ctrl2.TabIndex = component.TabIndexControl;
                            ctrl2.UnLockControl = component.UnLockControl;
                            ctrl2.LockControl = component.LockControl;
                            ctrl2.SetbgTransparent = component.SetbgTransparent;


                            ctrl2.Text = component.Text;
                            // The saved Name is restored because the profile scan after the loop
                            // finds image fields by Name, as image or imageExcel, on ShapeControl2
                            // children.
                            ctrl2.Name = component.Name;
                            ctrl2.BackgroundImage = component.BackgroundImage;
                            ctrl2.Width = component.Width;
                            ctrl2.Height = component.Height;
                            ctrl2.BackgroundImageLayout = (component).BackgroundImageLauyout;
                            ctrl2.Location = component.location;
                            // ShapeControl2 reads its shape from Shapetype3. The surfaces use
                            // Shapetype and CustomControl uses Shapetype2, so the record keeps a
                            // separate shape field for each kind.
                            ctrl2.Shape = component.Shapetype3;

                            ctrl2.BackColor = component.BackColor;
                            ctrl2.BorderColor = component.BorderColor;
                            ctrl2.BorderWidth = component.BorderWidth;
                            ctrl2.BorderStyle = component.BorderStyle;
                            ctrl2.CenterColor = component.CenterColor;
                            ctrl2.Fill = component.Fill;
                            ctrl2.FillColor = component.FillColor;
                            ctrl2.SurroundColor = component.SurroundColor;
                            ctrl2.Text = component.Text;
                            ctrl2.UseGradient = component.UseGradient;
                            ctrl2.ForeColor = component.ForeColor;
                            ctrl2.Font = component.Font;
                            ctrl2.Image = component.Image;
                            // The data binding names and source are copied as saved. Nothing here
                            // checks them against the table just loaded into _finalTable.
                            ctrl2.DataSetName = component.DataSetName;
                            ctrl2.Datasource = component.Datasource;
                            ctrl2.RotateAngle = component.RotateAngle;
                            ctrl2.Brightness = component.Brightness;
                            ctrl2.Contrast = component.Contrast;
                            ctrl2.Hue = component.Hue;
                            ctrl2.PathImage = component.PathImage;
                            ctrl2.GrayScale = component.GrayScale;
                            ctrl2.InvertColor = component.InvertColor;
                            ctrl2.FlipImageHorizontal = component.FlipImageHorizontal;
                            ctrl2.FlipImageVertical = component.FlipImageVertical;
                            ctrl2.UseBorder = component.UseBorder;


                            ctrl2.GernerateLabel = component.GernerateLabel;

                            ctrl2.Foreground = component.Foreground;

                            ctrl2.BackColors = component.BackColors;

                            ctrl2.ValueofEncode = component.ValueofEncode;

                            ctrl2.ValueofEncoded = component.ValueofEncoded;

                            // Width2 is restored here. For a control named imageExcel, this is the
                            // value the profile scan later stores in image2.
                            ctrl2.Width2 = component.Width2;

                            ctrl2.Height2 = component.Height2;

                            ctrl2.Rotate = component.Rotate;

                            ctrl2.Aligment = component.Aligment;

                            ctrl2.LabelLocation = component.LabelLocation;
                            ctrl2.Encoding = component.Encoding;



                            // DataSetName2 is restored after the other data fields and outside the
                            // try below, so it is applied even if a drawing setter fails.
                            ctrl2.DataSetName2 = component.DataSetName2;

                            // The drawing fields have their own try. If one of these setters
                            // throws, the remaining drawing fields of this control are skipped,
                            // but the control is still wired up and added.
                            try
                            {
                                ctrl2.DrawColor = (component).DrawColor;
                                ctrl2.DrawErase = (component).DrawErase;
                                ctrl2.DrawWidth = component.DrawWidth;
                                ctrl2.EraseWidth = (component).EraseWidth;
                                ctrl2.StoreShapes = (component).StoreShapes;
                                ctrl2.Count = (component).Count;
                            }
                            catch
                            {
                            }

                            // The handler set ties a control's mouse and move events to its
                            // surface. panel2 children get the plain handlers and panel3 children
                            // get the ones ending in 3, so the target surface and handler set must
                            // change together if a branch is copied.
                            ctrl2.MouseDown += new MouseEventHandler(control_MouseDown);
                            ctrl2.MouseUp += new MouseEventHandler(control_MouseUp);
                            ctrl2.Move += new EventHandler(ctrl_Move);
                            // ShapeControl2 children use ctrl_DoubleClick, while every other child
                            // kind uses ctrl_DoubleClicktext.
                            ctrl2.DoubleClick += new EventHandler(ctrl_DoubleClick);


                            // The control is added to the surface only after all properties and
                            // handlers are set, so it joins the surface with its restored location
                            // and size.
                            panel2.Controls.Add(ctrl2);
                        }
                        else if (component.controlName == "ShapeControl2" && component.parentname == "panel3")
                        {

                            // Same as the panel2 ShapeControl2 branch, except for the target
                            // surface and the handlers ending in 3.
                            ShapeControl2.ShapeControl2 ctrl2 = new ShapeControl2.ShapeControl2();
                            obj.WireControl(ctrl2);
                            ctrl2.TabIndex = component.TabIndexControl;
                            ctrl2.UnLockControl = component.UnLockControl;
                            ctrl2.LockControl = component.LockControl;
                            ctrl2.SetbgTransparent = component.SetbgTransparent;


                            ctrl2.Text = component.Text;
                            ctrl2.Name = component.Name;
                            ctrl2.BackgroundImage = component.BackgroundImage;
                            ctrl2.Width = component.Width;
                            ctrl2.Height = component.Height;
                            ctrl2.BackgroundImageLayout = component.BackgroundImageLauyout;
                            ctrl2.Location = component.location;
                            ctrl2.Shape = component.Shapetype3;

                            ctrl2.BackColor = component.BackColor;
                            ctrl2.BorderColor = component.BorderColor;
                            ctrl2.BorderWidth = component.BorderWidth;
                            ctrl2.BorderStyle = component.BorderStyle;
                            ctrl2.CenterColor = component.CenterColor;
                            ctrl2.Fill = component.Fill;
                            ctrl2.FillColor = component.FillColor;
                            ctrl2.SurroundColor = component.SurroundColor;
                            ctrl2.Text = component.Text;
                            ctrl2.UseGradient = component.UseGradient;
                            ctrl2.ForeColor = component.ForeColor;
                            ctrl2.Font = component.Font;
                            ctrl2.Image = component.Image;
                            ctrl2.DataSetName = component.DataSetName;
                            ctrl2.Datasource = component.Datasource;
                            ctrl2.RotateAngle = component.RotateAngle;
                            ctrl2.Brightness = component.Brightness;
                            ctrl2.Contrast = component.Contrast;
                            ctrl2.Hue = component.Hue;
                            ctrl2.PathImage = component.PathImage;
                            ctrl2.GrayScale = component.GrayScale;
                            ctrl2.InvertColor = component.InvertColor;
                            ctrl2.FlipImageHorizontal = component.FlipImageHorizontal;
                            ctrl2.FlipImageVertical = component.FlipImageVertical;
                            ctrl2.UseBorder = component.UseBorder;


                            ctrl2.GernerateLabel = component.GernerateLabel;

                            ctrl2.Foreground = component.Foreground;

                            ctrl2.BackColors = component.BackColors;

                            ctrl2.ValueofEncode = component.ValueofEncode;

                            ctrl2.ValueofEncoded = component.ValueofEncoded;

                            ctrl2.Width2 = component.Width2;

                            ctrl2.Height2 = component.Height2;

                            ctrl2.Rotate = component.Rotate;

                            ctrl2.Aligment = component.Aligment;

                            ctrl2.LabelLocation = component.LabelLocation;
                            ctrl2.Encoding = component.Encoding;



                            ctrl2.DataSetName2 = component.DataSetName2;


                            // As in the panel2 branch, a throwing drawing setter only cuts short
                            // the remaining drawing fields of this control.
                            try
                            {
                                ctrl2.DrawColor = (component).DrawColor;
                                ctrl2.DrawErase = (component).DrawErase;
                                ctrl2.DrawWidth = component.DrawWidth;
                                ctrl2.EraseWidth = (component).EraseWidth;
                                ctrl2.StoreShapes = (component).StoreShapes;
                                ctrl2.Count = (component).Count;
                            }
                            catch
                            {
                            }
                            // panel3 children use the Move, MouseDown and MouseUp variants ending
                            // in 3. Double-click stays on ctrl_DoubleClick, the same handler as
                            // the panel2 branch.
                            ctrl2.Move += new EventHandler(ctrl_Move3);
                            ctrl2.MouseDown += new MouseEventHandler(control_MouseDown3);
                            ctrl2.MouseUp += new MouseEventHandler(control_MouseUp3);
                            ctrl2.DoubleClick += new EventHandler(ctrl_DoubleClick);

                            // The ShapeControl2 joins panel3, so the panel3 pass of the profile
                            // scan can find it by Name.
                            panel3.Controls.Add(ctrl2);
                        }
                        else if (component.controlName == "customControl" && component.parentname == "panel2")
                        {

                            // No Name is set on CustomControl, so the profile scan never matches
                            // it, even though it carries text.
                            RalsaLix.CustomControls.CustomControl ctrl2 = new RalsaLix.CustomControls.CustomControl();
                            obj.WireControl(ctrl2);
                            ctrl2.TabIndex = component.TabIndexControl;
                            ctrl2.LockControl = component.LockControl;
                            ctrl2.UnLockControl = component.UnLockControl;
                            ctrl2.Text = component.Text;
                            // This kind takes its angle from RotateAngle2, while ShapeControl2
                            // reads RotateAngle from the same record type.
                            ctrl2.RotateAngle = component.RotateAngle2;
                            ctrl2.FillStyleName = component.FillStyleName;
                            ctrl2.BackgroundImage = component.BackgroundImage;
                            ctrl2.Width = component.Width;
                            ctrl2.Height = component.Height;
                            ctrl2.BackgroundImageLayout = component.BackgroundImageLauyout;
                            ctrl2.Location = component.location;
                            ctrl2.Shape = component.Shapetype2;

                            ctrl2.BackColor = component.BackColor;
                            ctrl2.BorderColor = component.BorderColor;
                            ctrl2.BorderWidth = component.BorderWidth;
                            ctrl2.BorderStyle = component.BorderStyle;
                            ctrl2.CenterColor = component.CenterColor;
                            ctrl2.Fill = component.Fill;
                            ctrl2.FillColor = component.FillColor;
                            ctrl2.SurroundColor = component.SurroundColor;
                            ctrl2.Text = component.Text;
                            ctrl2.UseGradient = component.UseGradient;
                            ctrl2.ForeColor = component.ForeColor;
                            ctrl2.Font = component.Font;
                            // The fill properties Style, SolidColor, Transparent, PenColor,
                            // BackColors and Count are restored as saved, followed by the image
                            // path and opacity.
                            ctrl2.Style = (component).Style;
                            ctrl2.SolidColor = (component).SolidColor;
                            ctrl2.Transparent = (component).Transparent;
                            ctrl2.UseBorder = (component).UseBorder;
                            ctrl2.PenColor = (component).PenColor;
                            ctrl2.BackColors = (component).BackColors;
                            ctrl2.Count = (component).Count;
                            ctrl2.PathImage = (component).PathImage;
                            ctrl2.SelectImage = (component).SelectImage;
                            ctrl2.TranspancyOpacity = (component).TranspancyOpacity;

                            ctrl2.MouseDown += new MouseEventHandler(control_MouseDown);
                            ctrl2.Move += new EventHandler(ctrl_Move);
                            ctrl2.MouseUp += new MouseEventHandler(control_MouseUp);
                            // Double-click on a CustomControl goes to ctrl_DoubleClicktext, the
                            // handler that all the text and line kinds share.
                            ctrl2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);


                            // The CustomControl joins panel2 with its plain handlers attached.
                            panel2.Controls.Add(ctrl2);
                        }
                        else if (component.controlName == "customControl" && component.parentname == "panel3")
                        {

                            // Mirror of the panel2 CustomControl branch, aimed at panel3 and its
                            // handlers ending in 3.
                            RalsaLix.CustomControls.CustomControl ctrl2 = new RalsaLix.CustomControls.CustomControl();
                            obj.WireControl(ctrl2);
                            ctrl2.TabIndex = component.TabIndexControl;
                            ctrl2.UnLockControl = component.UnLockControl;
                            ctrl2.LockControl = component.LockControl;
                            ctrl2.Text = component.Text;
                            ctrl2.RotateAngle = component.RotateAngle2;
                            ctrl2.FillStyleName = component.FillStyleName;
                            ctrl2.BackgroundImage = component.BackgroundImage;
                            ctrl2.Width = component.Width;
                            ctrl2.Height = component.Height;
                            ctrl2.BackgroundImageLayout = component.BackgroundImageLauyout;
                            ctrl2.Location = component.location;
                            ctrl2.Shape = component.Shapetype2;

                            ctrl2.BackColor = component.BackColor;
                            ctrl2.BorderColor = component.BorderColor;
                            ctrl2.BorderWidth = component.BorderWidth;
                            ctrl2.BorderStyle = component.BorderStyle;
                            ctrl2.CenterColor = component.CenterColor;
                            ctrl2.Fill = component.Fill;
                            ctrl2.FillColor = component.FillColor;
                            ctrl2.SurroundColor = component.SurroundColor;
                            ctrl2.Text = component.Text;
                            ctrl2.UseGradient = component.UseGradient;
                            ctrl2.ForeColor = component.ForeColor;
                            ctrl2.Font = component.Font;
                            ctrl2.Style = (component).Style;
                            ctrl2.SolidColor = (component).SolidColor;
                            ctrl2.Transparent = (component).Transparent;
                            ctrl2.UseBorder = (component).UseBorder;
                            ctrl2.PenColor = (component).PenColor;
                            ctrl2.BackColors = (component).BackColors;
                            ctrl2.Count = (component).Count;
                            ctrl2.PathImage = (component).PathImage;
                            ctrl2.SelectImage = (component).SelectImage;
                            ctrl2.TranspancyOpacity = (component).TranspancyOpacity;

                            // Same handler choice as the panel2 CustomControl branch, but with the
                            // surface-specific handlers ending in 3.
                            ctrl2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                            ctrl2.MouseDown += new MouseEventHandler(control_MouseDown3);
                            ctrl2.Move += new EventHandler(ctrl_Move3);
                            ctrl2.MouseUp += new MouseEventHandler(control_MouseUp3);


                            // The CustomControl joins panel3. Because it has no Name, it stays
                            // outside the profile fields.
                            panel3.Controls.Add(ctrl2);
                        }
                        else if (component.controlName == "OrientedtextLabel" && component.parentname == "panel2")
                        {

                            // OrientedTextLabel also gets no Name, so it never feeds the profile
                            // fields. Among the text kinds, only LabelTransparent does.
                            OrientAbleTextControls.OrientedTextLabel label2 = new OrientAbleTextControls.OrientedTextLabel();
                            obj.WireControl(label2);
                            label2.TabIndex = component.TabIndexControl;
                            label2.LockControl = component.LockControl;
                            label2.UnLockControl = component.UnLockControl;
                            label2.XOffset = component.XOffset;
                            label2.YOffset = component.YOffset;
                            label2.ShadowColor = component.ShadowColor;

                            label2.BorderColor = component.BorderColor;
                            label2.BorderWidth = component.BorderWidth;
                            // Two border-style properties are filled from different record fields:
                            // BorderStyles from BorderStyle, and BorderStyle from BorderStyleLabel
                            // further down.
                            label2.BorderStyles = component.BorderStyle;
                            label2.Height = component.Height;

                            label2.Width = component.Width;
                            label2.Location = component.location;
                            label2.BackgroundImage = component.BackgroundImage;
                            label2.BackgroundImageLayout = component.BackgroundImageLauyout;
                            // controlName is written onto the live label itself, so the control
                            // carries the kind string it was created from.
                            label2.controlName = component.controlName;
                            label2.BackColor = component.BackColor;
                            label2.Text = component.Text;

                            label2.Font = component.Font;

                            // Shape color, direction and orientation set how the label's shape and
                            // text are laid out. They come straight from the record without any
                            // check.
                            label2.ShapeColor = component.ShapeColor;
                            label2.ShapeDirection = component.ShapeDirection;
                            label2.ShapeOrientation = component.ShapeOrientation;
                            label2.BorderStyle = component.BorderStyleLabel;
                            label2.UseTransparent = component.UseTransparent;
                            label2.RotationAngle = component.RotationAngle;

                            label2.GradientMode = component.GradientMode;
                            label2.UseGradient = component.UseGradient;
                            // The label's two gradient colors reuse the record's CenterColor and
                            // SurroundColor, the same fields the surfaces use for their gradients.
                            label2.GradientColorOne = component.CenterColor;
                            label2.GradientColorTwo = component.SurroundColor;

                            label2.SolidColor = component.SolidColor;
                            label2.Transparent = component.Transparent;
                            label2.UseOutLineShadow = component.UseOutLineShadow;
                            label2.UseBorder = component.UseBorder;
                            label2.TranspancyOpacity = component.TranspancyOpacity;

                            // Shadow and outline settings are restored as saved, with OutLineSize
                            // taken without any range check.
                            label2.UseShadow = component.UseShadow;
                            label2.UseOutLine = component.UseOutLine;
                            label2.OutLineColor = component.OutLineColor;
                            label2.OutLineSize = component.OutLineSize;
                            label2.PenColor = component.PenColor;
                            label2.BackcolorStyle = component.BackcolorStyle;
                            label2.HashStyle = component.HashStyle;
                            label2.Count = component.Count;
                            // The saved font is replaced by a regular font of the same family,
                            // sized to half the smaller side using integer division. Example:
                            // Width 121 and Height 40 give min(60, 20) = 20 points. If either side
                            // is below 2 the size is 0, which the Font constructor rejects with
                            // ArgumentException, and the outer catch ends the load.
                            label2.Font = new System.Drawing.Font(label2.Font.FontFamily, Math.Min(label2.Width / 2, label2.Height / 2), FontStyle.Regular);
                            // BackColor is forced to Transparent after the saved BackColor was
                            // applied above, so the saved value does not stay on the label.
                            label2.BackColor = System.Drawing.Color.Transparent;





                            // OrientedTextLabel is the only child kind that also listens to
                            // Resize, through ctrl_Resize.
                            label2.Resize += new EventHandler(ctrl_Resize);
                            label2.MouseDown += new MouseEventHandler(control_MouseDown);
                            label2.Move += new EventHandler(ctrl_Move);
                            label2.MouseUp += new MouseEventHandler(control_MouseUp);
                            label2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);

                            // The OrientedTextLabel joins panel2 with its plain handlers attached.
                            panel2.Controls.Add(label2);
                        }
                        else if (component.controlName == "OrientedtextLabel" && component.parentname == "panel3")
                        {

                            // Mirror of the panel2 OrientedTextLabel branch for panel3.
                            OrientAbleTextControls.OrientedTextLabel label2 = new OrientAbleTextControls.OrientedTextLabel();
                            obj.WireControl(label2);
                            label2.TabIndex = component.TabIndexControl;
                            label2.LockControl = component.LockControl;
                            label2.UnLockControl = component.UnLockControl;
                            label2.XOffset = component.XOffset;
                            label2.YOffset = component.YOffset;
                            label2.ShadowColor = component.ShadowColor;

                            label2.BorderColor = component.BorderColor;
                            label2.BorderWidth = component.BorderWidth;
                            // As on panel2, BorderStyles is read from BorderStyle and BorderStyle
                            // from BorderStyleLabel.
                            label2.BorderStyles = component.BorderStyle;
                            label2.Height = component.Height;

                            label2.Width = component.Width;
                            label2.Location = component.location;
                            label2.BackgroundImage = component.BackgroundImage;
                            label2.BackgroundImageLayout = component.BackgroundImageLauyout;
                            label2.controlName = component.controlName;
                            label2.BackColor = component.BackColor;
                            label2.Text = component.Text;

                            label2.Font = component.Font;

                            label2.ShapeColor = component.ShapeColor;
                            label2.ShapeDirection = component.ShapeDirection;
                            label2.ShapeOrientation = component.ShapeOrientation;
                            label2.BorderStyle = component.BorderStyleLabel;
                            label2.UseTransparent = component.UseTransparent;
                            label2.RotationAngle = component.RotationAngle;

                            label2.GradientMode = component.GradientMode;
                            label2.UseGradient = component.UseGradient;
                            // The gradient colors again come from CenterColor and SurroundColor.
                            label2.GradientColorOne = component.CenterColor;
                            label2.GradientColorTwo = component.SurroundColor;

                            label2.SolidColor = component.SolidColor;
                            label2.Transparent = component.Transparent;
                            label2.UseOutLineShadow = component.UseOutLineShadow;
                            label2.UseBorder = component.UseBorder;
                            label2.TranspancyOpacity = component.TranspancyOpacity;

                            label2.UseShadow = component.UseShadow;
                            label2.UseOutLine = component.UseOutLine;
                            label2.OutLineColor = component.OutLineColor;
                            label2.OutLineSize = component.OutLineSize;
                            label2.PenColor = component.PenColor;
                            label2.BackcolorStyle = component.BackcolorStyle;
                            label2.HashStyle = component.HashStyle;
                            label2.Count = component.Count;
                            // Same half-of-the-smaller-side font sizing as on panel2. A width or
                            // height below 2 makes the size 0 and aborts the whole load through
                            // the outer catch.
                            label2.Font = new System.Drawing.Font(label2.Font.FontFamily, Math.Min(label2.Width / 2, label2.Height / 2), FontStyle.Regular);
                            // The saved BackColor is again replaced with Transparent.
                            label2.BackColor = System.Drawing.Color.Transparent;




                            label2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                            label2.MouseDown += new MouseEventHandler(control_MouseDown3);
                            label2.Move += new EventHandler(ctrl_Move3);
                            label2.MouseUp += new MouseEventHandler(control_MouseUp3);
                            // Resize is wired after the label's size was set above, so the saved
                            // Width and Height do not raise ctrl_Resize for this control.
                            label2.Resize += new EventHandler(ctrl_Resize);


                            // The OrientedTextLabel joins panel3 with the handlers ending in 3.
                            panel3.Controls.Add(label2);
                        }
                        else if (component.controlName == "LabelTransparent" && component.parentname == "panel2")
                        {

                            // LabelTransparent is the only text kind whose Name is restored. This
                            // makes it the kind the profile scan matches against field names such
                            // as name or phoneExcel.
                            LabelTransparent label2 = new LabelTransparent();
                            obj.WireControl(label2);
                            label2.TabIndex = component.TabIndexControl;
                            label2.LockControl = component.LockControl;
                            label2.UnLockControl = component.UnLockControl;
                            label2.Name = component.Name;
                            // XOffset does double duty. Besides its role on the label, the profile
                            // scan reads it as the stored number for fields whose Name ends in
                            // Excel.
                            label2.XOffset = component.XOffset;
                            label2.YOffset = component.YOffset;
                            label2.ShadowColor = component.ShadowColor;

                            label2.BorderColor = component.BorderColor;
                            label2.BorderWidth = component.BorderWidth;
                            // As with OrientedTextLabel, BorderStyles comes from BorderStyle, and
                            // BorderStyle comes from BorderStyleLabel a few lines below.
                            label2.BorderStyles = component.BorderStyle;
                            label2.Location = component.location;
                            label2.BackgroundImage = component.BackgroundImage;
                            label2.BackgroundImageLayout = component.BackgroundImageLauyout;
                            label2.controlName = component.controlName;
                            label2.BackColor = component.BackColor;
                            label2.Text = component.Text;

                            label2.Font = component.Font;
                            // Font3 receives the same saved font as Font.
                            label2.Font3 = component.Font;
                            label2.ForeColor = component.ForeColor;
                            label2.TextDirection = component.TextDirection;
                            label2.TextOrientation = component.TextOrientation;
                            label2.BorderStyle = component.BorderStyleLabel;
                            label2.UseTransparent = component.UseTransparent;
                            label2.RotationAngle = component.RotationAngle;
                            // AutoSize is applied before Height and Width, which are set at the
                            // end of the block. The saved dimensions are therefore the last size
                            // values written.
                            label2.AutoSize = component.AutoSize;

                            label2.GradientMode = component.GradientMode;
                            label2.UseGradient = component.UseGradient;
                            label2.GradientColorOne = component.CenterColor;
                            label2.GradientColorTwo = component.SurroundColor;
                            // DataSetName, Datasource and DataSetName2 are restored as saved, just
                            // as on ShapeControl2.
                            label2.DataSetName = component.DataSetName;
                            label2.Datasource = component.Datasource;
                            label2.SolidColor = component.SolidColor;
                            label2.Transparent = component.Transparent;
                            label2.UseBorder = component.UseBorder;
                            label2.TranspancyOpacity = component.TranspancyOpacity;
                            // Alignment comes from Aligment2, a separate field from the Aligment
                            // that ShapeControl2 reads.
                            label2.Aligment = component.Aligment2;

                            label2.LineAligment = component.LineAligment;
                            label2.Wordwrap = component.Wordwrap;
                            label2.Wordsrink = component.Wordsrink;
                            label2.Height = component.Height;
                            label2.Width = component.Width;
                            label2.DataSetName2 = component.DataSetName2;


                            // LabelTransparent does not subscribe to Resize, unlike
                            // OrientedTextLabel.
                            label2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                            label2.MouseDown += new MouseEventHandler(control_MouseDown);
                            label2.Move += new EventHandler(ctrl_Move);
                            label2.MouseUp += new MouseEventHandler(control_MouseUp);
                            // The LabelTransparent joins panel2, where the first pass of the
                            // profile scan looks for it by Name.
                            panel2.Controls.Add(label2);
                        }
                        else if (component.controlName == "LabelTransparent" && component.parentname == "panel3")
                        {

                            // Mirror of the panel2 LabelTransparent branch for panel3.
                            LabelTransparent label2 = new LabelTransparent();
                            obj.WireControl(label2);
                            label2.TabIndex = component.TabIndexControl;
                            label2.LockControl = component.LockControl;
                            label2.UnLockControl = component.UnLockControl;
                            // The saved Name lets the panel3 pass of the profile scan recognize
                            // this label.
                            label2.Name = component.Name;
                            label2.XOffset = component.XOffset;
                            label2.YOffset = component.YOffset;
                            label2.ShadowColor = component.ShadowColor;

                            label2.BorderColor = component.BorderColor;
                            label2.BorderWidth = component.BorderWidth;
                            label2.BorderStyles = component.BorderStyle;
                            label2.Location = component.location;
                            label2.BackgroundImage = component.BackgroundImage;
                            label2.BackgroundImageLayout = component.BackgroundImageLauyout;
                            label2.controlName = component.controlName;
                            label2.BackColor = component.BackColor;
                            label2.Text = component.Text;

                            label2.Font = component.Font;
                            // Font3 again gets the same font as Font.
                            label2.Font3 = component.Font;
                            label2.ForeColor = component.ForeColor;
                            label2.TextDirection = component.TextDirection;
                            label2.TextOrientation = component.TextOrientation;
                            label2.BorderStyle = component.BorderStyleLabel;
                            label2.UseTransparent = component.UseTransparent;
                            label2.RotationAngle = component.RotationAngle;
                            label2.AutoSize = component.AutoSize;

                            label2.GradientMode = component.GradientMode;
                            label2.UseGradient = component.UseGradient;
                            label2.GradientColorOne = component.CenterColor;
                            label2.GradientColorTwo = component.SurroundColor;

                            label2.DataSetName = component.DataSetName;
                            label2.Datasource = component.Datasource;
                            label2.SolidColor = component.SolidColor;
                            label2.Transparent = component.Transparent;
                            label2.UseBorder = component.UseBorder;
                            label2.TranspancyOpacity = component.TranspancyOpacity;
                            label2.Aligment = component.Aligment2;

                            label2.LineAligment = component.LineAligment;
                            label2.Wordwrap = component.Wordwrap;
                            label2.Wordsrink = component.Wordsrink;
                            // Size is again written last, after AutoSize, text and font.
                            label2.Height = component.Height;
                            label2.Width = component.Width;
                            label2.DataSetName2 = component.DataSetName2;

                            // Handlers ending in 3 tie this label's mouse and move events to
                            // panel3.
                            label2.MouseDown += new MouseEventHandler(control_MouseDown3);
                            label2.Move += new EventHandler(ctrl_Move3);
                            label2.MouseUp += new MouseEventHandler(control_MouseUp3);
                            label2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                            // The LabelTransparent joins panel3, where the second pass of the
                            // profile scan looks for it.
                            panel3.Controls.Add(label2);
                        }
                        else if (component.controlName == "LineControl" && component.parentname == "panel2")
                        {

                            // LineControl restores only size, caps, direction, style, width,
                            // color, location and opacity. It has no text, Name or data fields, so
                            // the profile scan ignores it.
                            LineControl label2 = new LineControl();
                            obj.WireControl(label2);
                            label2.TabIndex = component.TabIndexControl;
                            label2.LockControl = component.LockControl;
                            label2.UnLockControl = component.UnLockControl;


                            label2.Width = component.Width;
                            label2.Height = component.Height;
                            // StatrCap and EndCap set the start and end caps of the line, paired
                            // with lineDirection and lineStyle below.
                            label2.StatrCap = component.StatrCap;
                            label2.EndCap = component.EndCap;
                            label2.lineDirection = component.lineDirection;
                            label2.lineStyle = component.lineStyle;
                            label2.LineWidth = component.LineWidth;
                            label2.LineColor = component.LineColor;
                            label2.Location = component.location;
                            label2.TranspancyOpacity = component.TranspancyOpacity;



                            label2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                            label2.MouseDown += new MouseEventHandler(control_MouseDown);
                            label2.Move += new EventHandler(ctrl_Move);
                            label2.MouseUp += new MouseEventHandler(control_MouseUp);
                            // The LineControl joins panel2 with the plain handlers.
                            panel2.Controls.Add(label2);
                        }
                        else if (component.controlName == "LineControl" && component.parentname == "panel3")
                        {

                            // Mirror of the panel2 LineControl branch for panel3.
                            LineControl label2 = new LineControl();
                            obj.WireControl(label2);
                            label2.TabIndex = component.TabIndexControl;
                            label2.LockControl = component.LockControl;
                            label2.UnLockControl = component.UnLockControl;


                            label2.Width = component.Width;
                            label2.Height = component.Height;
                            label2.StatrCap = component.StatrCap;
                            label2.EndCap = component.EndCap;
                            label2.lineDirection = component.lineDirection;
                            label2.lineStyle = component.lineStyle;
                            label2.LineWidth = component.LineWidth;
                            label2.LineColor = component.LineColor;
                            label2.Location = component.location;
                            label2.TranspancyOpacity = component.TranspancyOpacity;



                            label2.MouseDown += new MouseEventHandler(control_MouseDown3);
                            label2.Move += new EventHandler(ctrl_Move3);
                            label2.MouseUp += new MouseEventHandler(control_MouseUp3);
                            label2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                            // The LineControl joins panel3 with the handlers ending in 3.
                            panel3.Controls.Add(label2);
                        }

                    }
                    // Close and Dispose here repeat what the using block does on exit. GC.Collect
                    // then runs while still inside that block.
                    fs.Close();
                    fs.Dispose();
                    GC.Collect();

                    // Undo and redo history is cleared only after every record has been applied.
                    // An exception while reading therefore leaves the old history in place, even
                    // though the panels were already reset.
                    undoctrl.Clear();
                    undoctrl2.Clear();
                    redoctrl.Clear();
                    redoctrl2.Clear();
                    // No control is selected after a load, so a selection from the previous design
                    // cannot carry over.
                    SelectedControl = null;

                    // This try guards only the profile scan. An error inside it is swallowed, and
                    // the zoom, visibility and placement steps still run.
                    try
                    {

                        // All 26 profile fields restart at -1, meaning not found. Each field
                        // ending in 1 records where a plain or Excel-named control was found: 1
                        // for panel2 only, 2 for panel3 only, 3 for both. Each field ending in 2
                        // holds the number read from the Excel-named control.
                        name2 = title2 = company2 = salagon2 = address2 = state2 = country2 = zip2 = phone2 = email2 = website2 = image2 = fax2 = -1;
                        name1 = title1 = company1 = salagon1 = address1 = state1 = country1 = zip1 = phone1 = email1 = website1 = image1 = fax1 = -1;

                        // The scan runs only when the file carried a table. Without one, every
                        // flag stays -1 and EnableUserProfile stays false.
                        if (_finalTable != null)
                        {
                            // panel2 is scanned first, and this pass only ever sets flags to 1.
                            // panel3 is scanned second, so it can raise 1 to 3.
                            foreach (Control c in panel2.Controls)
                            {

                                // Only LabelTransparent and ShapeControl2 children are examined.
                                // Other kinds are skipped even if they carry a matching Name.
                                if (c is LabelTransparent)
                                {
                                    // A plain name fills the matching text box and marks the
                                    // field. The Excel variant does the same and also records a
                                    // number in the field ending in 2.
                                    if (c.Name == "name")
                                    {
                                        txtname.Text = c.Text;
                                        name1 = 1;
                                    }
                                    else if (c.Name == "nameExcel")
                                    {
                                        txtname.Text = c.Text;
                                        name1 = 1;
                                        // XOffset is cast to int and kept in name2. A later
                                        // nameExcel control, including one on panel3, overwrites
                                        // it.
                                        name2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "title")
                                    {
                                        title1 = 1;
                                        txttitle.Text = c.Text;
                                    }
                                    else if (c.Name == "titleExcel")
                                    {
                                        txttitle.Text = c.Text;
                                        title1 = 1;
                                        title2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "salagon")
                                    {
                                        salagon1 = 1;
                                        txtcompanySlagon.Text = c.Text;
                                    }
                                    else if (c.Name == "salagonExcel")
                                    {
                                        txtcompanySlagon.Text = c.Text;
                                        salagon1 = 1;
                                        salagon2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "company")
                                    {
                                        company1 = 1;
                                        txtcompanyname.Text = c.Text;
                                    }
                                    else if (c.Name == "companyExcel")
                                    {
                                        txtcompanyname.Text = c.Text;
                                        company1 = 1;
                                        company2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "address")
                                    {
                                        address1 = 1;
                                        txtAddress1.Text = c.Text;
                                    }
                                    else if (c.Name == "addressExcel")
                                    {
                                        txtAddress1.Text = c.Text;
                                        address1 = 1;
                                        address2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "state")
                                    {
                                        state1 = 1;
                                        txtState.Text = c.Text;
                                    }
                                    else if (c.Name == "stateExcel")
                                    {
                                        txtState.Text = c.Text;
                                        state1 = 1;
                                        state2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "country")
                                    {
                                        country1 = 1;
                                        txtCountry.Text = c.Text;
                                    }
                                    else if (c.Name == "countryExcel")
                                    {
                                        txtCountry.Text = c.Text;
                                        country1 = 1;
                                        country2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "zip")
                                    {
                                        zip1 = 1;
                                        txtZip.Text = c.Text;
                                    }
                                    else if (c.Name == "zipExcel")
                                    {
                                        txtZip.Text = c.Text;
                                        zip1 = 1;
                                        zip2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "phone")
                                    {
                                        phone1 = 1;
                                        txtPhone.Text = c.Text;
                                    }
                                    else if (c.Name == "phoneExcel")
                                    {
                                        txtPhone.Text = c.Text;
                                        phone1 = 1;
                                        phone2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "fax")
                                    {
                                        fax1 = 1;
                                        txtFax.Text = c.Text;
                                    }
                                    else if (c.Name == "faxExcel")
                                    {
                                        txtFax.Text = c.Text;
                                        fax1 = 1;
                                        fax2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "email")
                                    {
                                        email1 = 1;
                                        txtEmail.Text = c.Text;
                                    }
                                    else if (c.Name == "emailExcel")
                                    {
                                        txtEmail.Text = c.Text;
                                        email1 = 1;
                                        email2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "website")
                                    {
                                        website1 = 1;
                                        txtWebsite.Text = c.Text;
                                    }
                                    else if (c.Name == "websiteExcel")
                                    {
                                        txtWebsite.Text = c.Text;
                                        website1 = 1;
                                        website2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                }
                                else if (c is ShapeControl2.ShapeControl2)
                                {
                                    if (c.Name == "image")
                                    {
                                        image1 = 1;
                                        txtImage.Text = c.Text;
                                    }
                                    else if (c.Name == "imageExcel")
                                    {
                                        txtImage.Text = c.Text;
                                        image1 = 1;
                                        // For the image field, the stored number is the
                                        // ShapeControl2's Width2, not an XOffset.
                                        image2 = ((ShapeControl2.ShapeControl2)c).Width2;
                                    }
                                }

                            }
                            // Uses the same names as the panel2 pass, but each match combines with
                            // the flag found so far: 1 or 3 becomes 3, anything else becomes 2.
                            // Example: title on panel2 sets title1 to 1, then titleExcel on panel3
                            // makes it 3, and title2 takes that label's XOffset.
                            foreach (Control c in panel3.Controls)
                            {

                                if (c is LabelTransparent)
                                {
                                    if (c.Name == "name")
                                    {
                                        // Text from panel3 overwrites text taken from panel2. When
                                        // both surfaces carry the field, the text box shows the
                                        // panel3 text.
                                        txtname.Text = c.Text;
                                        // Accepting 3 as well as 1 keeps a field found on both
                                        // surfaces at 3 when panel3 holds a second match. With
                                        // both name and nameExcel on panel3 only, the first sets 2
                                        // and the second leaves it at 2.
                                        if (name1 == 1 || name1 == 3)
                                        {
                                            name1 = 3;
                                        }
                                        else
                                        {
                                            name1 = 2;
                                        }

                                    }
                                    else if (c.Name == "nameExcel")
                                    {
                                        txtname.Text = c.Text;
                                        if (name1 == 1 || name1 == 3)
                                        {
                                            name1 = 3;
                                        }
                                        else
                                        {
                                            name1 = 2;
                                        }
                                        // name2 takes the panel3 label's XOffset, replacing any
                                        // value from a panel2 nameExcel label.
                                        name2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "title")
                                    {
                                        txttitle.Text = c.Text;
                                        if (title1 == 1 || title1 == 3)
                                        {
                                            title1 = 3;
                                        }
                                        else
                                        {
                                            title1 = 2;
                                        }
                                    }
                                    else if (c.Name == "titleExcel")
                                    {
                                        txttitle.Text = c.Text;
                                        if (title1 == 1 || title1 == 3)
                                        {
                                            title1 = 3;
                                        }
                                        else
                                        {
                                            title1 = 2;
                                        }
                                        // title2 takes the panel3 XOffset, so when both surfaces
                                        // have titleExcel, the panel3 label wins.
                                        title2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "salagon")
                                    {
                                        txtcompanySlagon.Text = c.Text;
                                        if (salagon1 == 1 || salagon1 == 3)
                                        {
                                            salagon1 = 3;
                                        }
                                        else
                                        {
                                            salagon1 = 2;
                                        }
                                    }
                                    else if (c.Name == "salagonExcel")
                                    {
                                        txtcompanySlagon.Text = c.Text;
                                        if (salagon1 == 1 || salagon1 == 3)
                                        {
                                            salagon1 = 3;
                                        }
                                        else
                                        {
                                            salagon1 = 2;
                                        }
                                        salagon2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "country")
                                    {
                                        txtCountry.Text = c.Text;
                                        if (country1 == 1 || country1 == 3)
                                        {
                                            country1 = 3;
                                        }
                                        else
                                        {
                                            country1 = 2;
                                        }
                                    }
                                    else if (c.Name == "countryExcel")
                                    {
                                        txtCountry.Text = c.Text;
                                        if (country1 == 1 || country1 == 3)
                                        {
                                            country1 = 3;
                                        }
                                        else
                                        {
                                            country1 = 2;
                                        }
                                        country2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "address")
                                    {
                                        txtAddress1.Text = c.Text;
                                        if (address1 == 1 || address1 == 3)
                                        {
                                            address1 = 3;
                                        }
                                        else
                                        {
                                            address1 = 2;
                                        }

                                    }
                                    else if (c.Name == "addressExcel")
                                    {
                                        txtAddress1.Text = c.Text;
                                        if (address1 == 1 || address1 == 3)
                                        {
                                            address1 = 3;
                                        }
                                        else
                                        {
                                            address1 = 2;
                                        }
                                        address2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "state")
                                    {
                                        txtState.Text = c.Text;
                                        if (state1 == 1 || state1 == 3)
                                        {
                                            state1 = 3;
                                        }
                                        else
                                        {
                                            state1 = 2;
                                        }

                                    }
                                    else if (c.Name == "stateExcel")
                                    {
                                        txtState.Text = c.Text;
                                        if (state1 == 1 || state1 == 3)
                                        {
                                            state1 = 3;
                                        }
                                        else
                                        {
                                            state1 = 2;
                                        }
                                        state2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "company")
                                    {
                                        txtcompanyname.Text = c.Text;
                                        if (company1 == 1 || company1 == 3)
                                        {
                                            company1 = 3;
                                        }
                                        else
                                        {
                                            company1 = 2;
                                        }
                                    }
                                    else if (c.Name == "companyExcel")
                                    {
                                        txtcompanyname.Text = c.Text;
                                        if (company1 == 1 || company1 == 3)
                                        {
                                            company1 = 3;
                                        }
                                        else
                                        {
                                            company1 = 2;
                                        }
                                        company2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "zip")
                                    {
                                        txtZip.Text = c.Text;
                                        if (zip1 == 1 || zip1 == 3)
                                        {
                                            zip1 = 3;
                                        }
                                        else
                                        {
                                            zip1 = 2;
                                        }
                                    }
                                    else if (c.Name == "zipExcel")
                                    {
                                        txtZip.Text = c.Text;
                                        if (zip1 == 1 || zip1 == 3)
                                        {
                                            zip1 = 3;
                                        }
                                        else
                                        {
                                            zip1 = 2;
                                        }
                                        zip2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "phone")
                                    {
                                        txtPhone.Text = c.Text;
                                        if (phone1 == 1 || phone1 == 3)
                                        {
                                            phone1 = 3;
                                        }
                                        else
                                        {
                                            phone1 = 2;
                                        }
                                    }
                                    else if (c.Name == "phoneExcel")
                                    {
                                        txtPhone.Text = c.Text;
                                        if (phone1 == 1 || phone1 == 3)
                                        {
                                            phone1 = 3;
                                        }
                                        else
                                        {
                                            phone1 = 2;
                                        }
                                        phone2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "fax")
                                    {
                                        txtFax.Text = c.Text;
                                        if (fax1 == 1 || fax1 == 3)
                                        {
                                            fax1 = 3;
                                        }
                                        else
                                        {
                                            fax1 = 2;
                                        }
                                    }
                                    else if (c.Name == "faxExcel")
                                    {
                                        txtFax.Text = c.Text;
                                        if (fax1 == 1 || fax1 == 3)
                                        {
                                            fax1 = 3;
                                        }
                                        else
                                        {
                                            fax1 = 2;
                                        }
                                        fax2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "email")
                                    {
                                        txtEmail.Text = c.Text;
                                        if (email1 == 1 || email1 == 3)
                                        {
                                            email1 = 3;
                                        }
                                        else
                                        {
                                            email1 = 2;
                                        }

                                    }
                                    else if (c.Name == "emailExcel")
                                    {
                                        txtEmail.Text = c.Text;
                                        if (email1 == 1 || email1 == 3)
                                        {
                                            email1 = 3;
                                        }
                                        else
                                        {
                                            email1 = 2;
                                        }
                                        email2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                    else if (c.Name == "website")
                                    {
                                        // For website, the flag is updated before the text box,
                                        // unlike the other fields. The result is the same either
                                        // way.
                                        if (website1 == 1 || website1 == 3)
                                        {
                                            website1 = 3;
                                        }
                                        else
                                        {
                                            website1 = 2;
                                        }
                                        txtWebsite.Text = c.Text;
                                    }
                                    else if (c.Name == "websiteExcel")
                                    {
                                        txtWebsite.Text = c.Text;
                                        if (website1 == 1 || website1 == 3)
                                        {
                                            website1 = 3;
                                        }
                                        else
                                        {
                                            website1 = 2;
                                        }
                                        website2 = (int)((LabelTransparent)c).XOffset;
                                    }
                                }
                                else if (c is ShapeControl2.ShapeControl2)
                                {
                                    if (c.Name == "image")
                                    {
                                        // Image text from panel3 replaces any image text from
                                        // panel2, just as the label fields do.
                                        txtImage.Text = c.Text;
                                        if (image1 == 1 || image1 == 3)
                                        {
                                            image1 = 3;
                                        }
                                        else
                                        {
                                            image1 = 2;
                                        }
                                    }
                                    else if (c.Name == "imageExcel")
                                    {
                                        txtImage.Text = c.Text;
                                        if (image1 == 1 || image1 == 3)
                                        {
                                            image1 = 3;
                                        }
                                        else
                                        {
                                            image1 = 2;
                                        }
                                        // image2 takes Width2 from the panel3 control, replacing
                                        // any value taken from panel2.
                                        image2 = ((ShapeControl2.ShapeControl2)c).Width2;
                                    }
                                }

                            }
                        }
                        // Any field found on either surface, in plain or Excel form, turns the
                        // profile on. When no field is found, it stays off as set at the start.
                        if (name1 != -1 || title1 != -1 || company1 != -1 || salagon1 != -1 || address1 != -1 || state1 != -1 || country1 != -1 || zip1 != -1 || phone1 != -1 || email1 != -1 || website1 != -1 || image1 != -1 || fax1 != -1)
                        {

                            EnableUserProfile = true;
                        }
                    }
                    catch
                    {
                    }
                    // Zoom is reset. oldZoomIndex gets the text 100 and comboBox1 moves to index
                    // 3, which raises its SelectedIndexChanged event if the index actually
                    // changes.
                    oldZoomIndex = "100";
                    comboBox1.SelectedIndex = 3;
                    // visible is not reset in this method. If neither surface record was saved
                    // visible, its value comes from before the load, and with any value other than
                    // 1 or 2 both surfaces stay hidden here.
                    if (visible == 1)
                    {
                        // The toggling ends with panel2 shown and panel3 hidden. button1 is
                        // highlighted, and btnBack takes the tsmi75 background.
                        panel3.Visible = true;
                        panel2.Visible = true;
                        // panel3 is hidden only after panel2 has been shown, so at least one
                        // surface is visible throughout the switch.
                        panel3.Visible = false;
                        tsmiDatafromexcel.Enabled = true;
                        button1.BackColor = Color.CornflowerBlue;
                        btnBack.BackColor = tsmi75.BackColor;
                    }
                    if (visible == 2)
                    {
                        // Ends with panel3 shown and panel2 hidden. btnBack is highlighted, and
                        // button1 takes the tsmi75 background.
                        panel2.Visible = true;
                        panel3.Visible = true;
                        panel2.Visible = false;
                        btnBack.BackColor = Color.CornflowerBlue;
                        button1.BackColor = tsmi75.BackColor;
                    }
                }


                // The surfaces are placed inside panel5 after loading, and panel3 always takes
                // panel2's location. When panel2 fits both ways it is centered: panel5 at 800x600
                // and panel2 at 350x200 give (225, 200).
                if (panel2.Width <= panel5.Width && panel2.Height <= panel5.Height)
                {
                    panel2.Location = new Point(Convert.ToInt32((panel5.Width - panel2.Width) / 2), Convert.ToInt32((panel5.Height - panel2.Height) / 2));
                    panel3.Location = panel2.Location;
                }
                else if (panel2.Width > panel5.Width && panel2.Height < panel5.Height)
                {

                    // Wider but shorter: Left and Top are computed as if centering, then X is
                    // replaced with 20, so only Y stays centered. Example: panel5 at 400x600 and
                    // panel2 at 500x200 give (20, 200).
                    panel2.Left = (panel5.Width - panel2.Width) / 2;
                    panel2.Top = (panel5.Height - panel2.Height) / 2;
                    panel2.Location = new Point(20, panel2.Location.Y);
                    panel3.Location = panel2.Location;
                }
                else if (panel2.Height > panel5.Height && panel2.Width < panel5.Width)
                {
                    // Taller but narrower: X stays centered and Y becomes 20. Example: panel5 at
                    // 800x400 and panel2 at 300x500 give (250, 20).
                    panel2.Left = (panel5.Width - panel2.Width) / 2;
                    panel2.Top = (panel5.Height - panel2.Height) / 2;
                    panel2.Location = new Point(panel2.Location.X, 20);
                    panel3.Location = panel2.Location;
                }
                else
                {
                    // Every other case pins the corner at (20, 20). This includes a surface larger
                    // both ways, or larger on one side and equal on the other. Example: panel2 at
                    // 900x600 in an 800x600 panel5 lands here because the height test is strict.
                    panel2.Location = new Point(20, 20);
                    panel3.Location = panel2.Location;
                }

                // The rulers are shown and resized only after the surfaces are in place, so
                // rulerSizeBothside sees the final positions.
                rulerControl1.Visible = true;
                rulerControl2.Visible = true;
                rulerSizeBothside();
                // undoredoEnabel runs here, and again at the very end after the toolbars and undo
                // and redo items have been enabled.
                undoredoEnabel();
                // From here on, the editing commands are enabled unconditionally, whether or not
                // any surface was saved visible or any profile field was found.
                toolStripButton15.Enabled = true;
                toolStripButton14.Enabled = true;
                this.comboBox1.Enabled = true;

                closeToolStripMenuItem1.Enabled = true;
                saveToolStripMenuItem.Enabled = true;
                saveAsToolStripMenuItem.Enabled = true;
                exportToImageToolStripMenuItem.Enabled = true;
                printToolStripMenuItem.Enabled = true;
                deleteToolStripMenuItem.Enabled = true;

                // The undo and redo menu items are enabled even though their history was just
                // cleared. The final undoredoEnabel call comes after this.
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
                // tsmiDatafromexcel is enabled here no matter which surface is shown, so the
                // visible == 1 branch above does not limit it.
                tsmiDatafromexcel.Enabled = true;
                tsmiFittowindow.Enabled = true;
                tsmiActualSize.Enabled = true;
                tsmiActualSize_1.Enabled = true;
                tsmiFittowindow_1.Enabled = true;
                toolStripDrawing.Enabled = true;
                toolStripCustomShapes.Enabled = true;
                toolStripBottom.Enabled = true;
                // The side buttons button1 and btnBack are enabled together with the template and
                // profile buttons, whatever the value of EnableUserProfile.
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
                this.toolStripDrawing.Enabled = true;
                this.toolStripCustomShapes.Enabled = true;
                // This last undoredoEnabel call runs after all the menu and toolbar items above,
                // so whatever it sets is the final state of the undo and redo controls.
                this.undoredoEnabel();

            }
            catch
            {
                // Reached for any exception not caught by an inner try: a bad path, an unreadable
                // stream, a wrong root type, or a zero font size. Nothing is rolled back. Controls
                // and fields already applied stay as they are, and the commands above stay in
                // their previous state.
                MessageBox.Show("File is not valid.               ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    
    }
}
