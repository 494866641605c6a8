/*
 * Rebuilds one design surface of the form from a snapshot in a temp file. It resets whichever of
 * panel2 or panel3 is visible, deserializes a List<Class2>, and walks the records in order. A
 * "shapecontrol" record restores the surface panel's own properties. Each other recognised
 * controlName creates a new control, copies the record onto it, hooks the mouse, move and
 * double-click handlers and adds it to the chosen panel. The panel is then put back to panel2's
 * pre-load size, and every child is moved and resized by the same percentage. Both panels are
 * placed inside panel5 and the loaded one is shown; any exception restores the entry visibility
 * and shows the message.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic; 
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;
using RalsaLix.CustomControls;
using RalsaLix.Class_Folder;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. The target panel is whichever of panel2 and
        /// panel3 is visible on entry, or panel3 when neither is, and every record in the file goes
        /// to that one panel. It creates controls and changes visibility, so as WinForms code it
        /// runs on the UI thread. Failures show up only through the message box in the catch.
        /// </summary>
        void OpenFileNew()
        {
            // Captured outside the try so the catch can restore the visibility panel2 had on entry
            // after the code below hides both panels.
            bool frontShown = panel2.Visible;
            try
            {
                // check is true when panel2 receives the records and false when panel3 does. Every
                // branch of the loop and the rescale step test it, and it always equals
                // frontShown.
                bool check = true;
                if (panel2.Visible)
                {
                    check = true;
                    // Only the target panel is reset before loading, so the records are applied to
                    // a cleared surface and the other panel keeps what it had.
                    ResetPanel2();
                }
                else
                {
                    check = false;
                    ResetPanel3();
                }

                // Both panels stay hidden for the whole rebuild and are made visible again only at
                // the end of the try or in the catch, so a half-loaded surface is never on screen.
                panel2.Visible = false;
                panel3.Visible = false;

                // The data set is torn down before loading, and CreateDataSet runs at the end of
                // the success path.
                disposeDataset();
                // panel2's size is read before the loop because a "shapecontrol" record overwrites
                // the panel's Width and Height. These captured values are the size the surface is
                // scaled back to afterwards, and they come from panel2 even when panel3 is the
                // target.
                int w1 = panel2.Width;
                int h1 = panel2.Height;

                // The snapshot always comes from this fixed file name in the user's temp
                // directory.
                string file = Path.GetTempPath() + "\\" + "tinkutemp" + ".bzm";
                // FileMode.Open requires the file to exist. If it is missing, the constructor
                // throws, nothing is loaded, and the outer catch shows the message with the
                // previous visibility restored.
                FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                BinaryFormatter formatter = new BinaryFormatter();
                // The whole list is read in one call. A stream holding anything other than a
                // List<Class2> fails this cast and ends in the outer catch.
                List<Class2> retrievedProperties = (List<Class2>)formatter.Deserialize(fs);

                // Records are applied in list order, and each is matched by an exact,
                // case-sensitive comparison of its controlName together with check. A record whose
                // name matches no branch is skipped without notice. Child controls are added in
                // the same order, which sets their order in the panel's Controls collection.
                foreach (Class2 tempProperties in retrievedProperties)
                {

                    // A "shapecontrol" record describes the surface itself rather than a child, so
                    // its values go straight onto panel2 instead of onto a new control.
                    if (tempProperties.controlName == "shapecontrol" && check != false)
                    {

                        panel2.GridColor = tempProperties.GridColor;
                        panel2.GridSize = tempProperties.GridSize;
                        panel2.Text = tempProperties.Text;
                        panel2.ShowGrid = tempProperties.ShowGrid;
                        // After the assignments in this branch, panel2.Image holds the record's
                        // Image. The record's BackgroundImage is kept separately in imgfront
                        // further down.
                        panel2.Image = tempProperties.BackgroundImage;
                        panel2.Image = tempProperties.Image;
                        // These Width and Height values only serve the rescale after the loop. The
                        // scale factor comes from the gap between this size and the one captured
                        // before the loop, and the panel is then set back to the captured size.
                        panel2.Width = tempProperties.Width;
                        panel2.Height = tempProperties.Height;
                        // Zoom factors and CardName are restored only for panel2; the panel3
                        // branch does not set them.
                        panel2.ZoomfactroX = tempProperties.ZoomfactroX;
                        panel2.ZoomfactroY = tempProperties.ZoomfactroY;
                        panel2.Width2 = tempProperties.Width2;
                        panel2.Height2 = tempProperties.Height2;
                        panel2.CardHeight = tempProperties.CardHeight;
                        panel2.CardWidth = tempProperties.CardWidth;
                        // resizedW and resizedH take Width2 and Height2 back from the panel just
                        // after they are set, so they follow the surface that was loaded.
                        this.resizedW = panel2.Width2;
                        this.resizedH = panel2.Height2;
                        panel2.ImageLayout = tempProperties.BackgroundImageLauyout;
                        // This Location does not last. The placement step after the loop sets
                        // panel2's location again from panel5's size.
                        panel2.Location = tempProperties.location;
                        panel2.Shape = tempProperties.Shapetype;
                        panel2.SelectColor = tempProperties.SelectColor;
                        panel2.BorderColor = tempProperties.BorderColor;
                        panel2.BorderWidth = tempProperties.BorderWidth;
                        panel2.BorderStyle = tempProperties.BorderStyle;
                        panel2.CenterColor = tempProperties.CenterColor;
                        panel2.Fill = tempProperties.Fill;
                        panel2.FillColor = tempProperties.FillColor;
                        panel2.SurroundColor = tempProperties.SurroundColor;
                        panel2.Text = tempProperties.Text;
                        panel2.UseGradient = tempProperties.UseGradient;
                        panel2.ForeColor = tempProperties.ForeColor;
                        panel2.Font = tempProperties.Font;
                        panel2.Image = tempProperties.Image;
                        panel2.Brightness = tempProperties.Brightness;
                        panel2.Contrast = tempProperties.Contrast;
                        panel2.Hue = tempProperties.Hue;
                        panel2.PathImage = tempProperties.PathImage;
                        panel2.GrayScale = tempProperties.GrayScale;
                        panel2.InvertColor = tempProperties.InvertColor;
                        panel2.FlipImageHorizontal = tempProperties.FlipImageHorizontal;
                        panel2.FlipImageVertical = tempProperties.FlipImageVertical;
                        panel2.UseBorder = tempProperties.UseBorder;
                        panel2.UseWatermark = tempProperties.UseWatermark;
                        panel2.WatermarkOpacity = tempProperties.WatermarkOpacity;
                        panel2.WatermarkAligment = tempProperties.WatermarkAligment;
                        panel2.WatermarkFont = tempProperties.WatermarkFont;
                        panel2.WatermarkColor = tempProperties.WatermarkColor;
                        panel2.WatermarkText = tempProperties.WatermarkText;
                        // imgfront is a form field that keeps the record's BackgroundImage apart
                        // from the panel's Image.
                        imgfront = tempProperties.BackgroundImage;
                        panel2.CardName = tempProperties.CardName;
                        panel2.StoreShapes = tempProperties.StoreShapes;
                        panel2.DrawColor = tempProperties.DrawColor;
                        panel2.DrawErase = tempProperties.DrawErase;
                        panel2.EraseWidth = tempProperties.EraseWidth;
                        panel2.DrawWidth = tempProperties.DrawWidth;
                        panel2.BackColors = tempProperties.BackColors;
                        panel2.SolidColor = tempProperties.SolidColor;
                        panel2.SelectImage = tempProperties.SelectImage;
                        panel2.Style = tempProperties.Style;
                        panel2.PenColor = tempProperties.PenColor;
                        panel2.PathImage = tempProperties.PathImage;
                        panel2.FillCount = tempProperties.FillCount;
                        panel2.SelectColor = tempProperties.SelectColor;
                        panel2.FillStyleName = tempProperties.FillStyleName;
                    }
                    else if (tempProperties.controlName == "shapecontrol" && check == false)
                    {
                        // Same restore as the panel2 branch but onto panel3. It sets no zoom
                        // factors and no CardName, and it keeps the BackgroundImage in imgback
                        // instead of imgfront.
                        panel3.Text = tempProperties.Text;
                        panel3.GridColor = tempProperties.GridColor;
                        panel3.GridSize = tempProperties.GridSize;
                        panel3.ShowGrid = tempProperties.ShowGrid;
                        panel3.Image = tempProperties.BackgroundImage;
                        panel3.Image = tempProperties.Image;
                        panel3.Width = tempProperties.Width;
                        panel3.Height = tempProperties.Height;
                        panel3.Width2 = tempProperties.Width2;
                        panel3.Height2 = tempProperties.Height2;
                        panel3.CardHeight = tempProperties.CardHeight;
                        panel3.CardWidth = tempProperties.CardWidth;
                        // As on panel2, resizedW and resizedH follow the Width2 and Height2 of the
                        // surface that was loaded.
                        this.resizedW = panel3.Width2;
                        this.resizedH = panel3.Height2;
                        panel3.ImageLayout = tempProperties.BackgroundImageLauyout;
                        // The placement step after the loop replaces this with panel2's location.
                        panel3.Location = tempProperties.location;
                        panel3.Shape = tempProperties.Shapetype;
                        panel3.SelectColor = tempProperties.SelectColor;
                        panel3.BorderColor = tempProperties.BorderColor;
                        panel3.BorderWidth = tempProperties.BorderWidth;
                        panel3.BorderStyle = tempProperties.BorderStyle;
                        panel3.CenterColor = tempProperties.CenterColor;
                        panel3.Fill = tempProperties.Fill;
                        panel3.FillColor = tempProperties.FillColor;
                        panel3.SurroundColor = tempProperties.SurroundColor;
                        panel3.Text = tempProperties.Text;
                        panel3.UseGradient = tempProperties.UseGradient;

                        panel3.ForeColor = tempProperties.ForeColor;
                        panel3.Font = tempProperties.Font;
                        panel3.Image = tempProperties.Image;
                        panel3.Brightness = tempProperties.Brightness;
                        panel3.Contrast = tempProperties.Contrast;
                        panel3.Hue = tempProperties.Hue;
                        panel3.PathImage = tempProperties.PathImage;
                        panel3.GrayScale = tempProperties.GrayScale;
                        panel3.InvertColor = tempProperties.InvertColor;
                        panel3.FlipImageHorizontal = tempProperties.FlipImageHorizontal;
                        panel3.FlipImageVertical = tempProperties.FlipImageVertical;


                        panel3.UseBorder = tempProperties.UseBorder;
                        panel3.UseWatermark = tempProperties.UseWatermark;
                        panel3.WatermarkOpacity = tempProperties.WatermarkOpacity;
                        panel3.WatermarkAligment = tempProperties.WatermarkAligment;
                        panel3.WatermarkFont = tempProperties.WatermarkFont;
                        panel3.WatermarkColor = tempProperties.WatermarkColor;
                        panel3.WatermarkText = tempProperties.WatermarkText;
                        // imgback is the panel3 counterpart of imgfront and receives the record's
                        // BackgroundImage.
                        imgback = tempProperties.BackgroundImage;

                        panel3.StoreShapes = tempProperties.StoreShapes;
                        panel3.DrawColor = tempProperties.DrawColor;
                        panel3.DrawErase = tempProperties.DrawErase;
                        panel3.EraseWidth = tempProperties.EraseWidth;
                        panel3.DrawWidth = tempProperties.DrawWidth;
                        panel3.BackColors = tempProperties.BackColors;
                        panel3.SolidColor = tempProperties.SolidColor;
                        panel3.SelectImage = tempProperties.SelectImage;
                        panel3.Style = tempProperties.Style;
                        panel3.PenColor = tempProperties.PenColor;
                        panel3.PathImage = tempProperties.PathImage;
                        panel3.FillCount = tempProperties.FillCount;
                        panel3.SelectColor = tempProperties.SelectColor;
                        panel3.FillStyleName = tempProperties.FillStyleName;

                    }
                    else if (tempProperties.controlName == "ShapeControl2" && check != false)
                    {
                        // A "ShapeControl2" record becomes a new control on panel2. WireControl is
                        // called right after construction, before any saved property is applied.
                        ShapeControl2.ShapeControl2 objdata = new ShapeControl2.ShapeControl2();
                        this.obj.WireControl(objdata);
                        // The record's TabIndexControl restores the tab order. Name is also
                        // restored below, and the rescale step later checks it for the "BARCODE"
                        // case.
                        objdata.TabIndex = tempProperties.TabIndexControl;
                        objdata.UnLockControl = tempProperties.UnLockControl;
                        objdata.LockControl = tempProperties.LockControl;
                        objdata.SetbgTransparent = tempProperties.SetbgTransparent;
                        objdata.Text = tempProperties.Text;
                        objdata.Name = tempProperties.Name;
                        objdata.BackgroundImage = tempProperties.BackgroundImage;
                        objdata.Width = tempProperties.Width;
                        objdata.Height = tempProperties.Height;
                        objdata.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        // A child's Location is in the coordinates of the saved surface. The
                        // rescale after the loop shifts it by the same percentage as the panel's
                        // size change.
                        objdata.Location = tempProperties.location;
                        // ShapeControl2 reads its shape from Shapetype3, while the surface panel
                        // uses Shapetype and CustomControl uses Shapetype2.
                        objdata.Shape = tempProperties.Shapetype3;
                        objdata.BackColor = tempProperties.BackColor;
                        objdata.BorderColor = tempProperties.BorderColor;
                        objdata.BorderWidth = tempProperties.BorderWidth;
                        objdata.BorderStyle = tempProperties.BorderStyle;
                        objdata.CenterColor = tempProperties.CenterColor;
                        objdata.Fill = tempProperties.Fill;
                        objdata.FillColor = tempProperties.FillColor;
                        objdata.SurroundColor = tempProperties.SurroundColor;
                        objdata.Text = tempProperties.Text;
                        objdata.UseGradient = tempProperties.UseGradient;

                        objdata.ForeColor = tempProperties.ForeColor;
                        objdata.Font = tempProperties.Font;
                        objdata.Image = tempProperties.Image;
                        
                        // The data-set names and source are copied as stored. Nothing at this
                        // point checks them.
                        objdata.DataSetName = tempProperties.DataSetName;
                        objdata.Datasource = tempProperties.Datasource;
                        objdata.RotateAngle = tempProperties.RotateAngle;
                        objdata.Brightness = tempProperties.Brightness;
                        objdata.Contrast = tempProperties.Contrast;
                        objdata.Hue = tempProperties.Hue;
                        objdata.PathImage = tempProperties.PathImage;
                        objdata.GrayScale = tempProperties.GrayScale;
                        objdata.InvertColor = tempProperties.InvertColor;
                        objdata.FlipImageHorizontal = tempProperties.FlipImageHorizontal;
                        objdata.FlipImageVertical = tempProperties.FlipImageVertical;
                        objdata.UseBorder = tempProperties.UseBorder;

                        objdata.GernerateLabel = tempProperties.GernerateLabel;
                        objdata.Foreground = tempProperties.Foreground;
                        objdata.BackColors = tempProperties.BackColors;
                        objdata.ValueofEncode = tempProperties.ValueofEncode;
                        objdata.ValueofEncoded = tempProperties.ValueofEncoded;
                        objdata.Width2 = tempProperties.Width2;
                        objdata.Height2 = tempProperties.Height2;
                        objdata.Rotate = tempProperties.Rotate;
                        objdata.Aligment = tempProperties.Aligment;
                        objdata.LabelLocation = tempProperties.LabelLocation;
                        objdata.Encoding = tempProperties.Encoding;
                        objdata.DataSetName2 = tempProperties.DataSetName2;

                        // The drawing state has its own try with an empty catch. If one of these
                        // setters throws, the rest of this block is skipped, but the control is
                        // still given its handlers and added to the panel.
                        try
                        {
                            objdata.DrawColor = tempProperties.DrawColor;
                            objdata.DrawErase = tempProperties.DrawErase;
                            objdata.DrawWidth = tempProperties.DrawWidth;
                            objdata.EraseWidth = tempProperties.EraseWidth;
                            objdata.StoreShapes = tempProperties.StoreShapes;
                            objdata.Count = tempProperties.Count;
                        }
                        catch
                        {

                        }

                        // Handlers are attached only after every property is set, so the Location
                        // and size assignments above never reach ctrl_Move. On panel2, controls
                        // use control_MouseDown, control_MouseUp and ctrl_Move; the panel3
                        // branches use the variants ending in 3. ShapeControl2 gets
                        // ctrl_DoubleClick, and every other child type uses ctrl_DoubleClicktext.
                        objdata.MouseDown += new MouseEventHandler(control_MouseDown);
                        objdata.MouseUp += new MouseEventHandler(control_MouseUp);
                        objdata.Move += new EventHandler(ctrl_Move);
                        objdata.DoubleClick += new EventHandler(ctrl_DoubleClick);
                        // Once added to panel2.Controls, the control is part of the surface. The
                        // rescale after the loop acts only on this collection, and there the Move
                        // handler is already attached.
                        panel2.Controls.Add(objdata);
                    }
                    else if (tempProperties.controlName == "ShapeControl2" && check == false)
                    {

                        // Same construction as the panel2 branch, differing only in the target
                        // panel and the 3-suffixed mouse and move handlers.
                        ShapeControl2.ShapeControl2 objdata1 = new ShapeControl2.ShapeControl2();
                        this.obj.WireControl(objdata1);
                        objdata1.TabIndex = tempProperties.TabIndexControl;
                        objdata1.UnLockControl = tempProperties.UnLockControl;
                        objdata1.LockControl = tempProperties.LockControl;
                        objdata1.SetbgTransparent = tempProperties.SetbgTransparent;
                        objdata1.Text = tempProperties.Text;
                        objdata1.Name = tempProperties.Name;
                        objdata1.BackgroundImage = tempProperties.BackgroundImage;
                        objdata1.Width = tempProperties.Width;
                        objdata1.Height = tempProperties.Height;
                        objdata1.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        objdata1.Location = tempProperties.location;
                        objdata1.Shape = tempProperties.Shapetype3;
                        objdata1.BackColor = tempProperties.BackColor;


                        objdata1.BorderColor = tempProperties.BorderColor;
                        objdata1.BorderWidth = tempProperties.BorderWidth;
                        objdata1.BorderStyle = tempProperties.BorderStyle;
                        objdata1.CenterColor = tempProperties.CenterColor;
                        objdata1.Fill = tempProperties.Fill;
                        objdata1.FillColor = tempProperties.FillColor;
                        objdata1.SurroundColor = tempProperties.SurroundColor;
                        objdata1.Text = tempProperties.Text;
                        objdata1.UseGradient = tempProperties.UseGradient;

                        objdata1.ForeColor = tempProperties.ForeColor;
                        objdata1.Font = tempProperties.Font;
                        objdata1.Image = tempProperties.Image;
                       
                        objdata1.DataSetName = tempProperties.DataSetName;
                        objdata1.Datasource = tempProperties.Datasource;
                        objdata1.RotateAngle = tempProperties.RotateAngle;
                        objdata1.Brightness = tempProperties.Brightness;
                        objdata1.Contrast = tempProperties.Contrast;
                        objdata1.Hue = tempProperties.Hue;
                        objdata1.PathImage = tempProperties.PathImage;
                        objdata1.GrayScale = tempProperties.GrayScale;
                        objdata1.InvertColor = tempProperties.InvertColor;
                        objdata1.FlipImageHorizontal = tempProperties.FlipImageHorizontal;
                        objdata1.FlipImageVertical = tempProperties.FlipImageVertical;
                        objdata1.UseBorder = tempProperties.UseBorder;

                        objdata1.GernerateLabel = tempProperties.GernerateLabel;
                        objdata1.Foreground = tempProperties.Foreground;
                        objdata1.BackColors = tempProperties.BackColors;
                        objdata1.ValueofEncode = tempProperties.ValueofEncode;
                        objdata1.ValueofEncoded = tempProperties.ValueofEncoded;
                        objdata1.Width2 = tempProperties.Width2;
                        objdata1.Height2 = tempProperties.Height2;
                        objdata1.Rotate = tempProperties.Rotate;
                        objdata1.Aligment = tempProperties.Aligment;
                        objdata1.LabelLocation = tempProperties.LabelLocation;
                        objdata1.Encoding = tempProperties.Encoding;
                        objdata1.DataSetName2 = tempProperties.DataSetName2;

                        try
                        {
                            objdata1.DrawColor = tempProperties.DrawColor;
                            objdata1.DrawErase = tempProperties.DrawErase;
                            objdata1.DrawWidth = tempProperties.DrawWidth;
                            objdata1.EraseWidth = tempProperties.EraseWidth;
                            objdata1.StoreShapes = tempProperties.StoreShapes;
                            objdata1.Count = tempProperties.Count;
                        }
                        catch
                        {

                        }

                        // Two subscriptions share this line. The 3-suffixed handlers are the
                        // panel3 counterparts of those used in the panel2 branch.
                        objdata1.Move += new EventHandler(ctrl_Move3); objdata1.MouseDown += new MouseEventHandler(control_MouseDown3);
                        objdata1.MouseUp += new MouseEventHandler(control_MouseUp3);
                        objdata1.DoubleClick += new EventHandler(ctrl_DoubleClick);
                        panel3.Controls.Add(objdata1);
                    }
                    else if (tempProperties.controlName == "customControl" && check != false)
                    {
                        // A "customControl" record becomes a CustomControl. Its rotation comes
                        // from RotateAngle2 and its shape from Shapetype2, not the fields
                        // ShapeControl2 uses.
                        CustomControls.CustomControl customControl = new CustomControls.CustomControl();
                        this.obj.WireControl(customControl);
                        customControl.TabIndex = tempProperties.TabIndexControl;
                        customControl.LockControl = tempProperties.LockControl;
                        customControl.UnLockControl = tempProperties.UnLockControl;
                        customControl.Text = tempProperties.Text;
                        customControl.RotateAngle = tempProperties.RotateAngle2;

                        customControl.FillStyleName = tempProperties.FillStyleName;

                        customControl.BackgroundImage = tempProperties.BackgroundImage;
                        customControl.Width = tempProperties.Width;
                        customControl.Height = tempProperties.Height;
                        customControl.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        customControl.Location = tempProperties.location;
                        customControl.Shape = tempProperties.Shapetype2;
                        customControl.BackColor = tempProperties.BackColor;
                        customControl.BorderColor = tempProperties.BorderColor;
                        customControl.BorderWidth = tempProperties.BorderWidth;

                        customControl.BorderStyle = tempProperties.BorderStyle;
                        customControl.CenterColor = tempProperties.CenterColor;
                        customControl.Fill = tempProperties.Fill;
                        customControl.FillColor = tempProperties.FillColor;
                        customControl.SurroundColor = tempProperties.SurroundColor;
                        customControl.Text = tempProperties.Text;
                        customControl.UseGradient = tempProperties.UseGradient;


                        customControl.ForeColor = tempProperties.ForeColor;
                        customControl.Font = tempProperties.Font;

                        customControl.Style = tempProperties.Style;
                        customControl.SolidColor = tempProperties.SolidColor;
                        customControl.Transparent = tempProperties.Transparent;
                        customControl.UseBorder = tempProperties.UseBorder;
                        customControl.PenColor = tempProperties.PenColor;
                        customControl.BackColors = tempProperties.BackColors;
                        customControl.Count = tempProperties.Count;
                        customControl.PathImage = tempProperties.PathImage;
                        customControl.SelectImage = tempProperties.SelectImage;

                        customControl.TranspancyOpacity = tempProperties.TranspancyOpacity;

                        // As with the other child types, handlers come after the properties, so
                        // the restore itself does not fire ctrl_Move. The later rescale does move
                        // the control with the handlers attached.
                        customControl.MouseDown += new MouseEventHandler(control_MouseDown);
                        customControl.Move += new EventHandler(ctrl_Move);
                        customControl.MouseUp += new MouseEventHandler(control_MouseUp);
                        customControl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                        panel2.Controls.Add(customControl);
                    }
                    else if (tempProperties.controlName == "customControl" && check == false)
                    {
                        // Same restore as the CustomControl branch above, placed on panel3 with
                        // the 3-suffixed mouse and move handlers.
                        CustomControls.CustomControl customControl2 = new CustomControls.CustomControl();
                        this.obj.WireControl(customControl2);
                        customControl2.TabIndex = tempProperties.TabIndexControl;
                        customControl2.UnLockControl = tempProperties.UnLockControl;
                        customControl2.LockControl = tempProperties.LockControl;
                        customControl2.Text = tempProperties.Text;
                        customControl2.RotateAngle = tempProperties.RotateAngle2;
                        customControl2.FillStyleName = tempProperties.FillStyleName;

                        customControl2.BackgroundImage = tempProperties.BackgroundImage;
                        customControl2.Width = tempProperties.Width;
                        customControl2.Height = tempProperties.Height;
                        customControl2.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        customControl2.Location = tempProperties.location;
                        customControl2.Shape = tempProperties.Shapetype2;
                        customControl2.BackColor = tempProperties.BackColor;
                        customControl2.BorderColor = tempProperties.BorderColor;
                        customControl2.BorderWidth = tempProperties.BorderWidth;

                        customControl2.BorderStyle = tempProperties.BorderStyle;
                        customControl2.CenterColor = tempProperties.CenterColor;
                        customControl2.Fill = tempProperties.Fill;
                        customControl2.FillColor = tempProperties.FillColor;
                        customControl2.SurroundColor = tempProperties.SurroundColor;
                        customControl2.Text = tempProperties.Text;
                        customControl2.UseGradient = tempProperties.UseGradient;


                        customControl2.ForeColor = tempProperties.ForeColor;
                        customControl2.Font = tempProperties.Font;

                        customControl2.Style = tempProperties.Style;
                        customControl2.SolidColor = tempProperties.SolidColor;
                        customControl2.Transparent = tempProperties.Transparent;
                        customControl2.UseBorder = tempProperties.UseBorder;
                        customControl2.PenColor = tempProperties.PenColor;
                        customControl2.BackColors = tempProperties.BackColors;
                        customControl2.Count = tempProperties.Count;
                        customControl2.PathImage = tempProperties.PathImage;
                        customControl2.SelectImage = tempProperties.SelectImage;

                        customControl2.TranspancyOpacity = tempProperties.TranspancyOpacity;

                        customControl2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                        customControl2.MouseDown += new MouseEventHandler(control_MouseDown3);
                        customControl2.Move += new EventHandler(ctrl_Move3);
                        customControl2.MouseUp += new MouseEventHandler(control_MouseUp3);
                        panel3.Controls.Add(customControl2);
                    }
                    else if (tempProperties.controlName == "OrientedtextLabel" && check != false)
                    {
                        // An "OrientedtextLabel" record becomes an OrientedTextLabel. The record
                        // string differs in case from the class name, and the match is exact.
                        OrientAbleTextControls.OrientedTextLabel orientAbleTextControls = new OrientAbleTextControls.OrientedTextLabel();
                        this.obj.WireControl(orientAbleTextControls);
                        orientAbleTextControls.TabIndex = tempProperties.TabIndexControl;
                        orientAbleTextControls.LockControl = tempProperties.LockControl;
                        orientAbleTextControls.UnLockControl = tempProperties.UnLockControl;
                        orientAbleTextControls.XOffset = tempProperties.XOffset;
                        orientAbleTextControls.YOffset = tempProperties.YOffset;
                        orientAbleTextControls.ShadowColor = tempProperties.ShadowColor;
                        orientAbleTextControls.BorderColor = tempProperties.BorderColor;
                        orientAbleTextControls.BorderWidth = tempProperties.BorderWidth;
                        // BorderStyles takes the record's BorderStyle, while the control's own
                        // BorderStyle takes BorderStyleLabel further down.
                        orientAbleTextControls.BorderStyles = tempProperties.BorderStyle;
                        orientAbleTextControls.Height = tempProperties.Height;
                        orientAbleTextControls.Width = tempProperties.Width;
                        // Height and Width must be set before the font is recomputed below,
                        // because that computation reads them.
                        orientAbleTextControls.Location = tempProperties.location;
                        orientAbleTextControls.BackgroundImage = tempProperties.BackgroundImage;
                        orientAbleTextControls.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        // controlName is written back onto the control, so it carries the same
                        // string that chose this branch.
                        orientAbleTextControls.controlName = tempProperties.controlName;
                        orientAbleTextControls.BackColor = tempProperties.BackColor;
                        orientAbleTextControls.Text = tempProperties.Text;
                        orientAbleTextControls.Font = tempProperties.Font;
                        orientAbleTextControls.ShapeColor = tempProperties.ShapeColor;
                        orientAbleTextControls.ShapeDirection = tempProperties.ShapeDirection;
                        orientAbleTextControls.ShapeOrientation = tempProperties.ShapeOrientation;
                        orientAbleTextControls.BorderStyle = tempProperties.BorderStyleLabel;
                        orientAbleTextControls.UseTransparent = tempProperties.UseTransparent;
                        orientAbleTextControls.RotationAngle = tempProperties.RotationAngle;
                        orientAbleTextControls.GradientMode = tempProperties.GradientMode;
                        orientAbleTextControls.UseGradient = tempProperties.UseGradient;
                        // The two gradient colours reuse the record's CenterColor and
                        // SurroundColor.
                        orientAbleTextControls.GradientColorOne = tempProperties.CenterColor;
                        orientAbleTextControls.GradientColorTwo = tempProperties.SurroundColor;

                        orientAbleTextControls.SolidColor = tempProperties.SolidColor;
                        orientAbleTextControls.Transparent = tempProperties.Transparent;
                        orientAbleTextControls.UseOutLineShadow = tempProperties.UseOutLineShadow;
                        orientAbleTextControls.UseBorder = tempProperties.UseBorder;
                        orientAbleTextControls.TranspancyOpacity = tempProperties.TranspancyOpacity;
                        orientAbleTextControls.UseShadow = tempProperties.UseShadow;
                        orientAbleTextControls.UseOutLine = tempProperties.UseOutLine;
                        orientAbleTextControls.OutLineColor = tempProperties.OutLineColor;
                        orientAbleTextControls.OutLineSize = tempProperties.OutLineSize;

                        orientAbleTextControls.PenColor = tempProperties.PenColor;
                        orientAbleTextControls.BackcolorStyle = tempProperties.BackcolorStyle;
                        orientAbleTextControls.HashStyle = tempProperties.HashStyle;

                        orientAbleTextControls.Count = tempProperties.Count;

                        // The saved font is replaced by a regular-style font of the same family,
                        // sized to half the smaller side with integer division. A 121 by 40 label
                        // gets min(60, 20) = 20. A side under 2 pixels gives size 0, which the
                        // Font constructor rejects with ArgumentException; outside any inner try,
                        // that ends the whole load in the outer catch.
                        orientAbleTextControls.Font = new Font(orientAbleTextControls.Font.FontFamily, Math.Min(orientAbleTextControls.Width / 2, orientAbleTextControls.Height / 2), FontStyle.Regular);
                        // BackColor is forced to Transparent after the saved BackColor was
                        // applied, so the stored colour does not remain on this control type.
                        orientAbleTextControls.BackColor = Color.Transparent;

                        // Only oriented text labels get ctrl_Resize, so the size changes made by
                        // the rescale after the loop reach that handler for these controls.
                        orientAbleTextControls.Resize += new EventHandler(ctrl_Resize);
                        orientAbleTextControls.MouseDown += new MouseEventHandler(control_MouseDown);
                        orientAbleTextControls.Move += new EventHandler(ctrl_Move);
                        orientAbleTextControls.MouseUp += new MouseEventHandler(control_MouseUp);
                        orientAbleTextControls.DoubleClick += new EventHandler(ctrl_DoubleClicktext);

                        panel2.Controls.Add(orientAbleTextControls);
                    }
                    else if (tempProperties.controlName == "OrientedtextLabel" && check == false)
                    {
                        // Same restore as the panel2 oriented-label branch, placed on panel3 with
                        // the 3-suffixed handlers.
                        OrientAbleTextControls.OrientedTextLabel orientAbleTextControls2 = new OrientAbleTextControls.OrientedTextLabel();
                        this.obj.WireControl(orientAbleTextControls2);
                        orientAbleTextControls2.TabIndex = tempProperties.TabIndexControl;
                        orientAbleTextControls2.LockControl = tempProperties.LockControl;
                        orientAbleTextControls2.UnLockControl = tempProperties.UnLockControl;
                        orientAbleTextControls2.XOffset = tempProperties.XOffset;
                        orientAbleTextControls2.YOffset = tempProperties.YOffset;
                        orientAbleTextControls2.ShadowColor = tempProperties.ShadowColor;
                        orientAbleTextControls2.BorderColor = tempProperties.BorderColor;
                        orientAbleTextControls2.BorderWidth = tempProperties.BorderWidth;
                        orientAbleTextControls2.BorderStyles = tempProperties.BorderStyle;
                        orientAbleTextControls2.Height = tempProperties.Height;
                        orientAbleTextControls2.Width = tempProperties.Width;
                        orientAbleTextControls2.Location = tempProperties.location;
                        orientAbleTextControls2.BackgroundImage = tempProperties.BackgroundImage;
                        orientAbleTextControls2.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        orientAbleTextControls2.controlName = tempProperties.controlName;
                        orientAbleTextControls2.BackColor = tempProperties.BackColor;
                        orientAbleTextControls2.Text = tempProperties.Text;
                        orientAbleTextControls2.Font = tempProperties.Font;
                        orientAbleTextControls2.ShapeColor = tempProperties.ShapeColor;
                        orientAbleTextControls2.ShapeDirection = tempProperties.ShapeDirection;
                        orientAbleTextControls2.ShapeOrientation = tempProperties.ShapeOrientation;
                        orientAbleTextControls2.BorderStyle = tempProperties.BorderStyleLabel;
                        orientAbleTextControls2.UseTransparent = tempProperties.UseTransparent;
                        orientAbleTextControls2.RotationAngle = tempProperties.RotationAngle;
                        orientAbleTextControls2.GradientMode = tempProperties.GradientMode;
                        orientAbleTextControls2.UseGradient = tempProperties.UseGradient;
                        orientAbleTextControls2.GradientColorOne = tempProperties.CenterColor;
                        orientAbleTextControls2.GradientColorTwo = tempProperties.SurroundColor;

                        orientAbleTextControls2.SolidColor = tempProperties.SolidColor;
                        orientAbleTextControls2.Transparent = tempProperties.Transparent;
                        orientAbleTextControls2.UseOutLineShadow = tempProperties.UseOutLineShadow;
                        orientAbleTextControls2.UseBorder = tempProperties.UseBorder;
                        orientAbleTextControls2.TranspancyOpacity = tempProperties.TranspancyOpacity;
                        orientAbleTextControls2.UseShadow = tempProperties.UseShadow;
                        orientAbleTextControls2.UseOutLine = tempProperties.UseOutLine;
                        orientAbleTextControls2.OutLineColor = tempProperties.OutLineColor;
                        orientAbleTextControls2.OutLineSize = tempProperties.OutLineSize;

                        orientAbleTextControls2.PenColor = tempProperties.PenColor;
                        orientAbleTextControls2.BackcolorStyle = tempProperties.BackcolorStyle;
                        orientAbleTextControls2.HashStyle = tempProperties.HashStyle;
                        orientAbleTextControls2.Count = tempProperties.Count;

                        // Same half-of-the-smaller-side font rule as on panel2, and a side under 2
                        // pixels throws here too.
                        orientAbleTextControls2.Font = new Font(orientAbleTextControls2.Font.FontFamily, Math.Min(orientAbleTextControls2.Width / 2, orientAbleTextControls2.Height / 2), FontStyle.Regular);
                        orientAbleTextControls2.BackColor = Color.Transparent;

                        orientAbleTextControls2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                        orientAbleTextControls2.MouseDown += new MouseEventHandler(control_MouseDown3);
                        orientAbleTextControls2.Move += new EventHandler(ctrl_Move3);
                        orientAbleTextControls2.MouseUp += new MouseEventHandler(control_MouseUp3);
                        orientAbleTextControls2.Resize += new EventHandler(ctrl_Resize);
                        panel3.Controls.Add(orientAbleTextControls2);
                    }
                    else if (tempProperties.controlName == "LabelTransparent" && check != false)
                    {
                        // A "LabelTransparent" record becomes a LabelTransparent. Unlike the
                        // oriented label, it restores Name, ForeColor, AutoSize, the data-set
                        // fields and the text alignment and wrapping options.
                        LabelTransparent LabelTransparent = new LabelTransparent();
                        this.obj.WireControl(LabelTransparent);
                        LabelTransparent.TabIndex = tempProperties.TabIndexControl;
                        LabelTransparent.LockControl = tempProperties.LockControl;
                        LabelTransparent.UnLockControl = tempProperties.UnLockControl;
                        
                        LabelTransparent.Name = tempProperties.Name;
                        LabelTransparent.XOffset = tempProperties.XOffset;
                        LabelTransparent.YOffset = tempProperties.YOffset;
                        LabelTransparent.ShadowColor = tempProperties.ShadowColor;
                        LabelTransparent.BorderColor = tempProperties.BorderColor;
                        LabelTransparent.BorderWidth = tempProperties.BorderWidth;
                        LabelTransparent.BorderStyles = tempProperties.BorderStyle;

                        LabelTransparent.Location = tempProperties.location;
                        LabelTransparent.BackgroundImage = tempProperties.BackgroundImage;
                        LabelTransparent.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        LabelTransparent.controlName = tempProperties.controlName;
                        LabelTransparent.BackColor = tempProperties.BackColor;
                        LabelTransparent.Text = tempProperties.Text;
                        LabelTransparent.Font = tempProperties.Font;
                        // Font3 receives the same saved Font as Font.
                        LabelTransparent.Font3 = tempProperties.Font;
                        LabelTransparent.ForeColor = tempProperties.ForeColor;
                        LabelTransparent.TextDirection = tempProperties.TextDirection;
                        LabelTransparent.TextOrientation = tempProperties.TextOrientation;
                        LabelTransparent.BorderStyle = tempProperties.BorderStyleLabel;


                        LabelTransparent.UseTransparent = tempProperties.UseTransparent;
                        LabelTransparent.RotationAngle = tempProperties.RotationAngle;
                        // AutoSize is applied before Height and Width, so the explicit saved size
                        // is assigned after it.
                        LabelTransparent.AutoSize = tempProperties.AutoSize;
                        LabelTransparent.GradientMode = tempProperties.GradientMode;
                        LabelTransparent.UseGradient = tempProperties.UseGradient;
                        LabelTransparent.GradientColorOne = tempProperties.CenterColor;
                        LabelTransparent.GradientColorTwo = tempProperties.SurroundColor;
                        LabelTransparent.DataSetName = tempProperties.DataSetName;
                        LabelTransparent.Datasource = tempProperties.Datasource;
                        LabelTransparent.SolidColor = tempProperties.SolidColor;
                        LabelTransparent.Transparent = tempProperties.Transparent;
                        LabelTransparent.UseBorder = tempProperties.UseBorder;
                        LabelTransparent.TranspancyOpacity = tempProperties.TranspancyOpacity;

                        // Horizontal alignment comes from Aligment2, not the Aligment field
                        // ShapeControl2 uses.
                        LabelTransparent.Aligment = tempProperties.Aligment2;
                        LabelTransparent.LineAligment = tempProperties.LineAligment;
                        LabelTransparent.Wordwrap = tempProperties.Wordwrap;
                        LabelTransparent.Wordsrink = tempProperties.Wordsrink;

                        LabelTransparent.Height = tempProperties.Height;
                        LabelTransparent.Width = tempProperties.Width;
                        LabelTransparent.DataSetName2 = tempProperties.DataSetName2;

                        LabelTransparent.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                        LabelTransparent.MouseDown += new MouseEventHandler(control_MouseDown);
                        LabelTransparent.Move += new EventHandler(ctrl_Move);
                        LabelTransparent.MouseUp += new MouseEventHandler(control_MouseUp);
                        panel2.Controls.Add(LabelTransparent);
                    }
                    else if (tempProperties.controlName == "LabelTransparent" && check != true)
                    {
                        // check != true picks the same case as check == false in the other pairs.
                        // This branch repeats the one above for panel3 with the 3-suffixed
                        // handlers.
                        LabelTransparent LabelTransparent2 = new LabelTransparent();
                        this.obj.WireControl(LabelTransparent2);

                        LabelTransparent2.TabIndex = tempProperties.TabIndexControl;
                        LabelTransparent2.LockControl = tempProperties.LockControl;
                        LabelTransparent2.UnLockControl = tempProperties.UnLockControl;
                        
                        LabelTransparent2.Name = tempProperties.Name;
                        LabelTransparent2.XOffset = tempProperties.XOffset;
                        LabelTransparent2.YOffset = tempProperties.YOffset;
                        LabelTransparent2.ShadowColor = tempProperties.ShadowColor;
                        LabelTransparent2.BorderColor = tempProperties.BorderColor;
                        LabelTransparent2.BorderWidth = tempProperties.BorderWidth;
                        LabelTransparent2.BorderStyles = tempProperties.BorderStyle;


                        LabelTransparent2.Location = tempProperties.location;
                        LabelTransparent2.BackgroundImage = tempProperties.BackgroundImage;
                        LabelTransparent2.BackgroundImageLayout = tempProperties.BackgroundImageLauyout;
                        LabelTransparent2.controlName = tempProperties.controlName;
                        LabelTransparent2.BackColor = tempProperties.BackColor;
                        LabelTransparent2.Text = tempProperties.Text;
                        LabelTransparent2.Font = tempProperties.Font;
                        LabelTransparent2.Font3 = tempProperties.Font;
                        LabelTransparent2.ForeColor = tempProperties.ForeColor;
                        LabelTransparent2.TextDirection = tempProperties.TextDirection;
                        LabelTransparent2.TextOrientation = tempProperties.TextOrientation;
                        LabelTransparent2.BorderStyle = tempProperties.BorderStyleLabel;


                        LabelTransparent2.UseTransparent = tempProperties.UseTransparent;
                        LabelTransparent2.RotationAngle = tempProperties.RotationAngle;
                        LabelTransparent2.AutoSize = tempProperties.AutoSize;
                        LabelTransparent2.GradientMode = tempProperties.GradientMode;
                        LabelTransparent2.UseGradient = tempProperties.UseGradient;
                        LabelTransparent2.GradientColorOne = tempProperties.CenterColor;
                        LabelTransparent2.GradientColorTwo = tempProperties.SurroundColor;
                        LabelTransparent2.DataSetName = tempProperties.DataSetName;
                        LabelTransparent2.Datasource = tempProperties.Datasource;
                                                LabelTransparent2.SolidColor = tempProperties.SolidColor;
                                                LabelTransparent2.Transparent = tempProperties.Transparent;
                                                LabelTransparent2.UseBorder = tempProperties.UseBorder;
                                                LabelTransparent2.TranspancyOpacity = tempProperties.TranspancyOpacity;

                        LabelTransparent2.Aligment = tempProperties.Aligment2;
                        LabelTransparent2.LineAligment = tempProperties.LineAligment;
                        LabelTransparent2.Wordwrap = tempProperties.Wordwrap;
                        LabelTransparent2.Wordsrink = tempProperties.Wordsrink;
                      
                        LabelTransparent2.Height = tempProperties.Height;
                        LabelTransparent2.Width = tempProperties.Width;
                        LabelTransparent2.DataSetName2 = tempProperties.DataSetName2;

                        LabelTransparent2.MouseDown += new MouseEventHandler(control_MouseDown3);
                        LabelTransparent2.Move += new EventHandler(ctrl_Move3);
                        LabelTransparent2.MouseUp += new MouseEventHandler(control_MouseUp3);
                       LabelTransparent2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                        panel3.Controls.Add(LabelTransparent2);
                    }
                    else if (tempProperties.controlName == "LineControl" && check != false)
                    {
                        // A "LineControl" record restores only size, caps, direction, style,
                        // width, colour, location and opacity. No text, font or Name is copied.
                        LineControl LineControl = new LineControl();
                        this.obj.WireControl(LineControl);
                        LineControl.TabIndex = tempProperties.TabIndexControl;
                        LineControl.LockControl = tempProperties.LockControl;
                        LineControl.UnLockControl = tempProperties.UnLockControl;
                        LineControl.Width = tempProperties.Width;
                        LineControl.Height = tempProperties.Height;
                        LineControl.StatrCap = tempProperties.StatrCap;
                        LineControl.EndCap = tempProperties.EndCap;
                        LineControl.lineDirection = tempProperties.lineDirection;
                        LineControl.lineStyle = tempProperties.lineStyle;
                        LineControl.LineWidth = tempProperties.LineWidth;
                        LineControl.LineColor = tempProperties.LineColor;
                        // Like every other child, the line's location is later shifted by the
                        // rescale percentage. Its size is scaled too, since no Name is restored
                        // and so it never matches "BARCODE".
                        LineControl.Location = tempProperties.location;

                        LineControl.TranspancyOpacity = tempProperties.TranspancyOpacity;


                        LineControl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                        LineControl.MouseDown += new MouseEventHandler(control_MouseDown);
                        LineControl.Move += new EventHandler(ctrl_Move);
                        LineControl.MouseUp += new MouseEventHandler(control_MouseUp);
                        panel2.Controls.Add(LineControl);
                    }
                    else if (tempProperties.controlName == "LineControl" && check != true)
                    {
                        // Same restore as the panel2 line branch, placed on panel3 with the
                        // 3-suffixed mouse and move handlers.
                        LineControl Linecontrol2 = new LineControl();
                        this.obj.WireControl(Linecontrol2);
                        Linecontrol2.TabIndex = tempProperties.TabIndexControl;
                        Linecontrol2.LockControl = tempProperties.LockControl;
                        Linecontrol2.UnLockControl = tempProperties.UnLockControl;
                        Linecontrol2.Width = tempProperties.Width;
                        Linecontrol2.Height = tempProperties.Height;
                        Linecontrol2.StatrCap = tempProperties.StatrCap;
                        Linecontrol2.EndCap = tempProperties.EndCap;
                        Linecontrol2.lineDirection = tempProperties.lineDirection;
                        Linecontrol2.lineStyle = tempProperties.lineStyle;
                        Linecontrol2.LineWidth = tempProperties.LineWidth;
                        Linecontrol2.LineColor = tempProperties.LineColor;
                        Linecontrol2.Location = tempProperties.location;

                        Linecontrol2.TranspancyOpacity = tempProperties.TranspancyOpacity;


                        Linecontrol2.MouseDown += new MouseEventHandler(control_MouseDown3);
                        Linecontrol2.Move += new EventHandler(ctrl_Move3);
                        Linecontrol2.MouseUp += new MouseEventHandler(control_MouseUp3);
                       Linecontrol2.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                        panel3.Controls.Add(Linecontrol2);
                    }
                }

                // The stream is closed only after every record has been applied. GC.Collect then
                // forces an immediate full collection.
                fs.Close();
                fs.Dispose();
                GC.Collect();

                // wZdif and hZdif are the percentage by which the captured size differs from the
                // size the panel has after loading, relative to the loaded size.
                float w11;
                float h22;
                float wZdif;
                float hZdif;

                if (check)
                {
                     // w11 and h22 are panel2's size after the records were applied, which is the
                     // base of the percentage. If no "shapecontrol" record changed it, both
                     // factors come out as 0.
                     w11 = panel2.Width;
                     h22 = panel2.Height;
                     // Example: a captured width of 800 and a loaded width of 400 give (800 - 400)
                     // * 100 / 400 = 100, so the children grow by 100 percent. A loaded width of
                     // 800 gives 0 and leaves the children as they are.
                     wZdif = (w1 - w11) * 100f / w11;
                     hZdif = (h1 - h22) * 100f / h22;
                    // The panel goes back to the captured size. The Width and Height set by the
                    // "shapecontrol" record are used only to derive the scale. Convert.ToInt32 on
                    // these int values returns them unchanged.
                    panel2.Height = Convert.ToInt32(h1);
                    panel2.Width = Convert.ToInt32(w1);
                    // Each child is scaled inside its own try, so a control whose setters throw
                    // keeps its current state while the rest are still processed.
                    foreach (Control ctrl in panel2.Controls)
                    {
                        try
                        {
                            // The check compares exact runtime types, so only plain Label
                            // instances keep their place and size. Types derived from Label are
                            // scaled.
                            if (ctrl.GetType() != typeof(Label))
                            {
                                // Each coordinate grows by its own percentage, and the increment
                                // is truncated toward zero. X = 50 at wZdif = 100 becomes 50 + 50
                                // = 100, and X = 33 at wZdif = 10 becomes 33 + (int)3.3 = 36.
                                ctrl.Location = new Point(ctrl.Location.X + (int)(ctrl.Location.X * wZdif / 100), ctrl.Location.Y + (int)(ctrl.Location.Y * hZdif / 100));
                                // A control named "BARCODE" is moved but keeps its size. In this
                                // method only ShapeControl2 and LabelTransparent records restore
                                // Name.
                                if (ctrl.Name != "BARCODE")
                                {
                                    // Size scales like location: a child 120 wide at wZdif = 100
                                    // becomes 120 + 120 = 240, and a negative factor shrinks it by
                                    // the truncated amount.
                                    ctrl.Size = new Size(ctrl.Width + (int)(ctrl.Width * wZdif / 100), ctrl.Height + (int)(ctrl.Height * hZdif / 100));
                                }
                                // Oriented text labels have their font recomputed from the new
                                // size with the same half-of-the-smaller-side rule. Here a side
                                // under 2 pixels throws inside the per-control try and is
                                // swallowed.
                                if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    ctrl.Font = new Font(ctrl.Font.FontFamily, Math.Min(ctrl.Width / 2, ctrl.Height / 2), FontStyle.Regular);
                                }
                            }


                        }
                        catch
                        {

                        }
                    }
                }
                else
                {


                     // panel3 is scaled against panel2's captured size, so when panel3 is the
                     // target it ends at panel2's pre-load dimensions.
                     w11 = panel3.Width;
                     h22 = panel3.Height;
                     wZdif = (w1 - w11) * 100f / w11;
                     hZdif = (h1 - h22) * 100f / h22;

                    // As on panel2, the panel returns to the captured size, and its children
                    // receive the scale derived from the loaded size.
                    panel3.Height = Convert.ToInt32(h1);
                    panel3.Width = Convert.ToInt32(w1);
                    foreach (Control ctrl in panel3.Controls)
                    {
                        try
                        {
                            if (ctrl.GetType() != typeof(Label))
                            {
                                // Same truncated percentage move as on panel2: Y = 40 at hZdif =
                                // -25 becomes 40 + (int)(-10) = 30.
                                ctrl.Location = new Point(ctrl.Location.X + (int)(ctrl.Location.X * wZdif / 100), ctrl.Location.Y + (int)(ctrl.Location.Y * hZdif / 100));
                                if (ctrl.Name != "BARCODE")
                                {
                                    // "BARCODE" controls on panel3 also keep their size and are
                                    // only moved.
                                    ctrl.Size = new Size(ctrl.Width + (int)(ctrl.Width * wZdif / 100), ctrl.Height + (int)(ctrl.Height * hZdif / 100));
                                }
                                if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                                {
                                    // Same font rule for oriented labels on panel3, with any
                                    // exception swallowed by the per-control catch.
                                    ctrl.Font = new Font(ctrl.Font.FontFamily, Math.Min(ctrl.Width / 2, ctrl.Height / 2), FontStyle.Regular);
                                }
                            }


                        }
                        catch
                        {

                        }
                    }
                }

                #region resizing on window size
                // Both panels are repainted and then placed in panel5. The placement tests only
                // panel2's size, and panel3 always takes panel2's location.
                panel2.Invalidate();
                panel3.Invalidate();

                    // When panel2 fits inside panel5 on both axes, it is centred. A 1000 by 700
                    // panel5 and an 800 by 500 panel2 give (100, 100).
                    if (panel2.Width <= panel5.Width && panel2.Height <= panel5.Height)
                    {
                        panel2.Location = new Point(Convert.ToInt32((panel5.Width - panel2.Width) / 2), Convert.ToInt32((panel5.Height - panel2.Height) / 2));
                        // panel3 shares panel2's spot, so whichever of the two is shown appears in
                        // the same place.
                        panel3.Location = panel2.Location;
                    }
                    else if (panel2.Width > panel5.Width && panel2.Height < panel5.Height)
                    {

                        // When only the width is too large and the height strictly smaller, Left
                        // and Top are first set to the centred values, with Left negative. X is
                        // then replaced by 20 and the centred Y is kept.
                        panel2.Left = (panel5.Width - panel2.Width) / 2;
                        panel2.Top = (panel5.Height - panel2.Height) / 2;
                        panel2.Location = new Point(20, panel2.Location.Y);
                        panel3.Location = panel2.Location;

                    }
                    else if (panel2.Height > panel5.Height && panel2.Width < panel5.Width)
                    {
                        // When only the height is too large and the width strictly smaller, the
                        // centred X is kept and Y is replaced by 20.
                        panel2.Left = (panel5.Width - panel2.Width) / 2;
                        panel2.Top = (panel5.Height - panel2.Height) / 2;
                        panel2.Location = new Point(panel2.Location.X, 20);
                        panel3.Location = panel2.Location;
                    }
                    else
                    {
                        // Every other case lands here, including both sides too large and the
                        // boundary where one side is larger and the other exactly equal. For
                        // example, 1200 by 700 in a 1000 by 700 panel5 gets (20, 20).
                        panel2.Location = new Point(20, 20);
                        panel3.Location = panel2.Location;
                    }
            #endregion

                // The loaded panel is shown and the other hidden. It is the panel that was visible
                // on entry, or panel3 when neither was.
                if (check)
                {
                    panel2.Visible = true;
                    panel3.Visible = false;
                }
                else
                {
                    panel2.Visible = false;
                    panel3.Visible = true;
                }

                // These three calls run only on the success path, after the panels are visible
                // again.
                CreateDataSet();
                rulerSizeBothside();
                undoredoEnabel();
            }
            catch (Exception ex)
            {
                // Visibility returns to panel2's entry state, and panel3 gets the opposite. Any
                // controls added before the failure stay on the panel.
                panel2.Visible = frontShown;
                panel3.Visible = !frontShown;
                // Only the exception message is shown. The exception is not rethrown, so the
                // method returns normally after a failed load.
                MessageBox.Show(ex.Message);
            }
            
        }
    }
}
