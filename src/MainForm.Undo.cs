/*
 * Undoes the last edit on whichever design surface is visible, panel2 or panel3, by popping saved
 * snapshots from that surface's undo stack and rebuilding its controls from them. A snapshot is a
 * List<Class2>: one entry can carry the surface's own settings (grid, card size, watermark), and
 * the others each describe one control, identified by the type tag in controlName and by the
 * surface in parentname. Each popped snapshot is pushed onto the matching redo stack, and the
 * shared menu items plus the per-surface undo1/redo1 or undo2/redo2 buttons are enabled or
 * disabled from the stack counts. Rebuilt controls are wired through obj.WireControl, get the
 * surface's mouse, move and double-click handlers, and pass through ReturnOrignalSize before they
 * are added to the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Drawing.Imaging;
using RalsaLix.CustomControls;
using OrientAbleTextControls;
using ShapeControl;
using ShapeControl2;
using RalsaLix.Class_Folder;




namespace RalsaLix
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Handles the Undo menu item. The panel2 and panel3 branches are two separate if blocks
        /// with the same shape, so if both panels are visible when the click arrives, both surfaces
        /// are undone in one click. Each branch hides its panel, runs two pop-and-rebuild passes
        /// over its own undo stack, then shows the panel again and refreshes the rulers. If
        /// anything throws, the panel is made visible again and the rest of that branch is skipped.
        /// </summary>
        private void tsmiUndo_Click(object sender, EventArgs e)
        {


            // The panel2 branch works only on undoctrl and redoctrl and on the undo1 and redo1
            // buttons. The panel3 stacks are not touched here.
            if (panel2.Visible)
            {
                try
                {
                    // The selection is cleared before the controls it could point at are removed
                    // and rebuilt.
                    SelectedControl = null;

                    // CutCopyPasteDelete runs before any snapshot is popped, so whatever it does
                    // happens against the panel's current content.
                    CutCopyPasteDelete();

                    // This test uses the count before anything is popped. With 3 snapshots the
                    // buttons are enabled and stay enabled, because 1 snapshot is left after the
                    // two passes. With 1 snapshot the test fails, and the check after the pop
                    // disables them.
                    if ((undoctrl.Count > 1))
                    {
                        tsmiUndo.Enabled = true;
                        undo1.Enabled = true;
                    }
                    // The panel stays hidden while its controls are removed and re-created. The
                    // catch block at the end of this branch makes it visible again, so an
                    // exception partway through the rebuild does not leave it hidden.
                    panel2.Visible = false;

                    // Two passes means up to two snapshots leave the undo stack per click. With 4
                    // snapshots, 2 remain and redoctrl gains 2. With 1, the first pass pops it and
                    // the second pass finds the stack empty and skips the rebuild.
                    for (int i = 0; (i < 2); i++)
                    {
                        // obj.Remove() runs at the start of each pass, including a pass where the
                        // undo stack is already empty and nothing is rebuilt afterwards.
                        obj.Remove();
                        if ((undoctrl.Count > 0))
                        {
                            // ResetPanel2 runs only when a snapshot is about to be applied, and in
                            // a two-pop click it runs again between the first and the second
                            // snapshot.
                            ResetPanel2();

                            // The popped list is applied in order, one entry at a time. Its
                            // entries decide both the panel's settings and which controls are
                            // re-created.
                            List<Class2> control = undoctrl.Pop();
                            // The same list object is pushed onto redoctrl, so a later redo can
                            // re-apply exactly this snapshot. Redo is enabled as soon as one
                            // snapshot has moved across.
                            redoctrl.Push(control);
                            tsmiRedo.Enabled = true;
                            redo1.Enabled = true;

                            // The first test that matches wins. An entry whose Name is "panel2" is
                            // treated as the panel's own settings. Any other entry is rebuilt only
                            // if its controlName is one of the five tags below and its parentname
                            // is "panel2". Entries for panel3 and entries with an unknown tag are
                            // skipped without error.
                            foreach (Class2 control1 in control)
                            {
                                if (control1.Name == "panel2")
                                {
                                    // These lines restore the grid appearance of panel2 from the
                                    // snapshot entry.
                                    panel2.GridColor = control1.GridColor;
                                    panel2.GridSize = control1.GridSize;
                                    panel2.CardWidth = control1.CardWidth;

                                    // The card size is written to both panel2 and panel3, so
                                    // undoing on panel2 also resizes panel3's card and the two
                                    // stay the same size.
                                    panel2.CardHeight = control1.CardHeight;
                                    panel3.CardHeight = control1.CardHeight;
                                    panel3.CardWidth = control1.CardWidth;
                                    panel2.ShowGrid = control1.ShowGrid;
                                    // These lines restore the watermark settings, panel2 only.
                                    panel2.UseWatermark = control1.UseWatermark;
                                    panel2.WatermarkOpacity = control1.WatermarkOpacity;
                                    panel2.WatermarkAligment = control1.WatermarkAligment;
                                    panel2.WatermarkFont = control1.WatermarkFont;
                                    panel2.WatermarkColor = control1.WatermarkColor;
                                    panel2.WatermarkText = control1.WatermarkText;
                                }
                                else if ((control1.controlName == "ShapeControl2" && control1.parentname == "panel2"))
                                {
                                    // A new control is built for every entry rather than reusing
                                    // an existing one. All of its state comes from the Class2
                                    // fields assigned below.
                                    ShapeControl2.ShapeControl2 shapecontrol2 = new ShapeControl2.ShapeControl2();
                                    // WireControl is called right after construction, before any
                                    // property is set or any handler is attached.
                                    obj.WireControl(shapecontrol2);
                                    // The tab order is kept in the snapshot under the field
                                    // TabIndexControl.
                                    shapecontrol2.TabIndex = control1.TabIndexControl;
                                    shapecontrol2.UnLockControl = control1.UnLockControl;
                                    shapecontrol2.LockControl = control1.LockControl;
                                    shapecontrol2.SetbgTransparent = control1.SetbgTransparent;
                                    shapecontrol2.Text = control1.Text;
                                    // The snapshot's Name is assigned for this control type and
                                    // for LabelTransparent. The CustomControl, OrientedTextLabel
                                    // and LineControl blocks do not set Name.
                                    shapecontrol2.Name = control1.Name;
                                    shapecontrol2.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol2.Width = control1.Width;
                                    shapecontrol2.Height = control1.Height;
                                    shapecontrol2.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    // The position comes from the lower-case location field of the
                                    // snapshot entry.
                                    shapecontrol2.Location = control1.location;
                                    // ShapeControl2 takes its shape from Shapetype3, while
                                    // CustomControl reads Shapetype2. The two types store their
                                    // shape in different snapshot fields.
                                    shapecontrol2.Shape = control1.Shapetype3;
                                    shapecontrol2.BackColor = control1.BackColor;
                                    shapecontrol2.BorderColor = control1.BorderColor;
                                    shapecontrol2.BorderWidth = control1.BorderWidth;
                                    shapecontrol2.BorderStyle = control1.BorderStyle;
                                    shapecontrol2.CenterColor = control1.CenterColor;
                                    shapecontrol2.Fill = control1.Fill;
                                    shapecontrol2.FillColor = control1.FillColor;
                                    shapecontrol2.SurroundColor = control1.SurroundColor;
                                    shapecontrol2.Text = control1.Text;
                                    shapecontrol2.UseGradient = control1.UseGradient;
                                    shapecontrol2.ForeColor = control1.ForeColor;
                                    shapecontrol2.Font = control1.Font;
                                    // Image and data-binding fields are copied as stored, without
                                    // any check.
                                    shapecontrol2.Image = control1.Image;
                                    shapecontrol2.DataSetName = control1.DataSetName;
                                    shapecontrol2.Datasource = control1.Datasource;
                                    // These lines restore the image adjustment settings: rotation,
                                    // brightness, contrast, hue, grayscale, inversion and flips.
                                    shapecontrol2.RotateAngle = control1.RotateAngle;
                                    shapecontrol2.Brightness = control1.Brightness;
                                    shapecontrol2.Contrast = control1.Contrast;
                                    shapecontrol2.Hue = control1.Hue;
                                    shapecontrol2.PathImage = control1.PathImage;
                                    shapecontrol2.GrayScale = control1.GrayScale;
                                    shapecontrol2.InvertColor = control1.InvertColor;
                                    shapecontrol2.FlipImageHorizontal = control1.FlipImageHorizontal;
                                    shapecontrol2.FlipImageVertical = control1.FlipImageVertical;
                                    shapecontrol2.UseBorder = control1.UseBorder;
                                    // The label, colour and encoding fields of this control type
                                    // are copied one to one, including both ValueofEncode and
                                    // ValueofEncoded and the second size pair Width2 and Height2.
                                    shapecontrol2.GernerateLabel = control1.GernerateLabel;
                                    shapecontrol2.Foreground = control1.Foreground;
                                    shapecontrol2.BackColors = control1.BackColors;
                                    shapecontrol2.ValueofEncode = control1.ValueofEncode;
                                    shapecontrol2.ValueofEncoded = control1.ValueofEncoded;
                                    shapecontrol2.Width2 = control1.Width2;
                                    shapecontrol2.Height2 = control1.Height2;

                                    shapecontrol2.Rotate = control1.Rotate;
                                    shapecontrol2.Aligment = control1.Aligment;
                                    shapecontrol2.LabelLocation = control1.LabelLocation;
                                    shapecontrol2.Encoding = control1.Encoding;
                                    shapecontrol2.DataSetName2 = control1.DataSetName2;


                                    try
                                    {
                                        shapecontrol2.Count = control1.Count;
                                        shapecontrol2.DrawColor = control1.DrawColor;
                                        shapecontrol2.DrawErase = control1.DrawErase;
                                        shapecontrol2.DrawWidth = control1.DrawWidth;

                                        shapecontrol2.EraseWidth = control1.EraseWidth;
                                        // A fresh Shapes object is created rather than assigning
                                        // the snapshot's own collection, so the live control and
                                        // the stored snapshot do not hold the same Shapes
                                        // instance.
                                        shapecontrol2.StoreShapes = new Class_Folder.Shapes();
                                        // Each stored shape at index c is re-added through
                                        // NewShape with its location, width, colour and shape
                                        // number. An entry with 0 shapes leaves the new store
                                        // empty.
                                        for (int c = 0; (c < control1.StoreShapes.NumberOfShapes()); c++)
                                        {
                                            shapecontrol2.StoreShapes.NewShape(control1.StoreShapes.GetShape(c).Location, control1.StoreShapes.GetShape(c).Width, control1.StoreShapes.GetShape(c).Colour, control1.StoreShapes.GetShape(c).ShapeNumber);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // IndexCount is set after the try block, so it is still
                                    // restored when the drawing state fails. It has to be set
                                    // before ReturnOrignalSize, which reads it from the control.
                                    shapecontrol2.IndexCount = control1.IndexCount;
                                    // Controls rebuilt on panel2 get the panel2 handler set:
                                    // control_MouseDown, ctrl_Move and control_MouseUp. The panel3
                                    // branch attaches the variants ending in 3.
                                    shapecontrol2.MouseDown += new MouseEventHandler(control_MouseDown);
                                    shapecontrol2.Move += new System.EventHandler(this.ctrl_Move);
                                    shapecontrol2.MouseUp += new MouseEventHandler(control_MouseUp);
                                    // Only ShapeControl2 uses ctrl_DoubleClick. The other four
                                    // control types use ctrl_DoubleClicktext.
                                    shapecontrol2.DoubleClick += new System.EventHandler(ctrl_DoubleClick);


                                    // ReturnOrignalSize receives the control and its restored
                                    // IndexCount, and runs before the control is added to the
                                    // panel.
                                    ReturnOrignalSize(shapecontrol2, shapecontrol2.IndexCount);
                                    // Controls.Add appends to the panel's control collection. In
                                    // WinForms a later index sits further back in the z-order, so
                                    // entries earlier in the snapshot end up in front of later
                                    // ones.
                                    panel2.Controls.Add(shapecontrol2);
                                }
                                else if (control1.controlName == "customControl" && control1.parentname == "panel2")
                                {

                                    // This block rebuilds a CustomControl. It uses the same steps
                                    // as the ShapeControl2 block: construct, wire, copy fields,
                                    // attach handlers, then ReturnOrignalSize and add.
                                    RalsaLix.CustomControls.CustomControl shapecontrol3 = new RalsaLix.CustomControls.CustomControl();
                                    obj.WireControl(shapecontrol3);
                                    shapecontrol3.TabIndex = control1.TabIndexControl;
                                    shapecontrol3.LockControl = control1.LockControl;
                                    shapecontrol3.UnLockControl = control1.UnLockControl;
                                    shapecontrol3.Text = control1.Text;
                                    // The rotation comes from RotateAngle2, not from RotateAngle,
                                    // which the ShapeControl2 block uses.
                                    shapecontrol3.RotateAngle = control1.RotateAngle2;
                                    shapecontrol3.FillStyleName = control1.FillStyleName;
                                    shapecontrol3.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol3.Width = control1.Width;
                                    shapecontrol3.Height = control1.Height;
                                    shapecontrol3.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    shapecontrol3.Location = control1.location;
                                    shapecontrol3.Shape = control1.Shapetype2;
                                    shapecontrol3.BackColor = control1.BackColor;
                                    shapecontrol3.BorderColor = control1.BorderColor;
                                    shapecontrol3.BorderWidth = control1.BorderWidth;
                                    shapecontrol3.BorderStyle = control1.BorderStyle;
                                    shapecontrol3.CenterColor = control1.CenterColor;
                                    shapecontrol3.Fill = control1.Fill;
                                    shapecontrol3.FillColor = control1.FillColor;
                                    shapecontrol3.SurroundColor = control1.SurroundColor;
                                    shapecontrol3.Text = control1.Text;
                                    shapecontrol3.UseGradient = control1.UseGradient;
                                    shapecontrol3.ForeColor = control1.ForeColor;
                                    shapecontrol3.Font = control1.Font;
                                    // Fill style, solid colour and transparency are copied, and
                                    // TranspancyOpacity follows below.
                                    shapecontrol3.Style = control1.Style;
                                    shapecontrol3.SolidColor = control1.SolidColor;
                                    shapecontrol3.Transparent = control1.Transparent;
                                    shapecontrol3.UseBorder = control1.UseBorder;
                                    shapecontrol3.PenColor = control1.PenColor;
                                    shapecontrol3.BackColors = control1.BackColors;
                                    shapecontrol3.Count = control1.Count;
                                    shapecontrol3.PathImage = control1.PathImage;
                                    // Both the image path and the selected image are restored for
                                    // this control type.
                                    shapecontrol3.SelectImage = control1.SelectImage;
                                    shapecontrol3.TranspancyOpacity = control1.TranspancyOpacity;
                                    // IndexCount is set before ReturnOrignalSize reads it.
                                    shapecontrol3.IndexCount = control1.IndexCount;





                                    // CustomControl gets no Resize handler. Only the two label
                                    // types are hooked to ctrl_Resize.
                                    shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown);
                                    shapecontrol3.Move += new System.EventHandler(this.ctrl_Move);
                                    shapecontrol3.MouseUp += new MouseEventHandler(control_MouseUp);
                                    // The double-click goes to ctrl_DoubleClicktext, the handler
                                    // shared by all types except ShapeControl2.
                                    shapecontrol3.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);


                                    // ReturnOrignalSize is applied before the control joins
                                    // panel2, as for every other type.
                                    ReturnOrignalSize(shapecontrol3, shapecontrol3.IndexCount);
                                    panel2.Controls.Add(shapecontrol3);
                                }
                                else if (control1.controlName == "OrientedtextLabel" && control1.parentname == "panel2")
                                {
                                    // This block rebuilds an OrientedTextLabel. The snapshot's
                                    // Name is not assigned to this type.
                                    OrientAbleTextControls.OrientedTextLabel shapecontrol3 = new OrientAbleTextControls.OrientedTextLabel();
                                    obj.WireControl(shapecontrol3);
                                    shapecontrol3.TabIndex = control1.TabIndexControl;
                                    shapecontrol3.LockControl = control1.LockControl;
                                    shapecontrol3.UnLockControl = control1.UnLockControl;
                                    // These lines restore the shadow offset and colour.
                                    shapecontrol3.XOffset = control1.XOffset;
                                    shapecontrol3.YOffset = control1.YOffset;
                                    shapecontrol3.ShadowColor = control1.ShadowColor;
                                    shapecontrol3.BorderColor = control1.BorderColor;
                                    shapecontrol3.BorderWidth = control1.BorderWidth;
                                    // The snapshot's BorderStyle field feeds BorderStyles, and the
                                    // control's BorderStyle property is filled from
                                    // BorderStyleLabel further down.
                                    shapecontrol3.BorderStyles = control1.BorderStyle;
                                    shapecontrol3.Height = control1.Height;
                                    shapecontrol3.Width = control1.Width;
                                    shapecontrol3.Location = control1.location;
                                    shapecontrol3.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol3.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    // The control carries the same controlName tag that this
                                    // branch matched on.
                                    shapecontrol3.controlName = control1.controlName;
                                    shapecontrol3.BackColor = control1.BackColor;

                                    shapecontrol3.Text = control1.Text;
                                    shapecontrol3.Font = control1.Font;
                                    shapecontrol3.ShapeColor = control1.ShapeColor;
                                    shapecontrol3.ShapeDirection = control1.ShapeDirection;
                                    shapecontrol3.ShapeOrientation = control1.ShapeOrientation;
                                    shapecontrol3.BorderStyle = control1.BorderStyleLabel;
                                    shapecontrol3.UseTransparent = control1.UseTransparent;
                                    shapecontrol3.RotationAngle = control1.RotationAngle;
                                    shapecontrol3.GradientMode = control1.GradientMode;
                                    shapecontrol3.UseGradient = control1.UseGradient;

                                    // The two gradient colours reuse the snapshot's CenterColor
                                    // and SurroundColor fields, the same fields the shape controls
                                    // use for their centre and surround colours.
                                    shapecontrol3.GradientColorOne = control1.CenterColor;
                                    shapecontrol3.GradientColorTwo = control1.SurroundColor;
                                    shapecontrol3.SolidColor = control1.SolidColor;
                                    shapecontrol3.Transparent = control1.Transparent;
                                    shapecontrol3.UseOutLineShadow = control1.UseOutLineShadow;
                                    shapecontrol3.UseBorder = control1.UseBorder;
                                    shapecontrol3.TranspancyOpacity = control1.TranspancyOpacity;
                                    shapecontrol3.UseShadow = control1.UseShadow;
                                    shapecontrol3.UseOutLine = control1.UseOutLine;
                                    shapecontrol3.OutLineColor = control1.OutLineColor;
                                    shapecontrol3.OutLineSize = control1.OutLineSize;
                                    shapecontrol3.PenColor = control1.PenColor;
                                    shapecontrol3.BackcolorStyle = control1.BackcolorStyle;
                                    shapecontrol3.HashStyle = control1.HashStyle;
                                    shapecontrol3.Count = control1.Count;
                                    // The restored font is replaced by one of the same family, in
                                    // Regular style, sized from the control with integer division.
                                    // For example, Width 120 and Height 45 give min(60, 22) = 22
                                    // points, and Width 41 gives 20. Bold or italic from the
                                    // snapshot is dropped here.
                                    shapecontrol3.Font = new Font(shapecontrol3.Font.FontFamily, (float)Math.Min(shapecontrol3.Width / 2, shapecontrol3.Height / 2), FontStyle.Regular);
                                    // BackColor is forced to Transparent, which overrides the
                                    // value copied from the snapshot above.
                                    shapecontrol3.BackColor = Color.Transparent;


                                    // IndexCount is restored before ReturnOrignalSize reads it.
                                    shapecontrol3.IndexCount = control1.IndexCount;

                                    // Only the two label types are hooked to ctrl_Resize. The hook
                                    // is attached after all size and font changes, so those
                                    // earlier changes do not reach the handler.
                                    shapecontrol3.Resize += new EventHandler(ctrl_Resize);

                                    shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown);
                                    shapecontrol3.Move += new System.EventHandler(this.ctrl_Move);
                                    shapecontrol3.MouseUp += new MouseEventHandler(control_MouseUp);
                                    shapecontrol3.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);


                                    // After ReturnOrignalSize the label is added to panel2.
                                    ReturnOrignalSize(shapecontrol3, shapecontrol3.IndexCount);
                                    panel2.Controls.Add(shapecontrol3);
                                }
                                else if (control1.controlName == "LabelTransparent" && control1.parentname == "panel2")
                                {
                                    // This block rebuilds a LabelTransparent. Unlike
                                    // OrientedTextLabel, it restores the snapshot's Name and
                                    // ForeColor and keeps the stored font.
                                    LabelTransparent shapecontrol3 = new LabelTransparent();
                                    obj.WireControl(shapecontrol3);
                                    shapecontrol3.TabIndex = control1.TabIndexControl;
                                    shapecontrol3.LockControl = control1.LockControl;
                                    shapecontrol3.UnLockControl = control1.UnLockControl;
                                    shapecontrol3.Name = control1.Name;
                                    // These lines restore the shadow offset and colour, as for
                                    // OrientedTextLabel.
                                    shapecontrol3.XOffset = control1.XOffset;
                                    shapecontrol3.YOffset = control1.YOffset;
                                    shapecontrol3.ShadowColor = control1.ShadowColor;
                                    shapecontrol3.BorderColor = control1.BorderColor;
                                    shapecontrol3.BorderWidth = control1.BorderWidth;
                                    shapecontrol3.BorderStyles = control1.BorderStyle;
                                    shapecontrol3.Location = control1.location;
                                    shapecontrol3.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol3.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    shapecontrol3.controlName = control1.controlName;
                                    shapecontrol3.BackColor = control1.BackColor;

                                    shapecontrol3.Text = control1.Text;
                                    shapecontrol3.Font = control1.Font;
                                    shapecontrol3.ForeColor = control1.ForeColor;
                                    shapecontrol3.TextDirection = control1.TextDirection;
                                    shapecontrol3.TextOrientation = control1.TextOrientation;
                                    // The border mapping matches OrientedTextLabel: the snapshot's
                                    // BorderStyleLabel goes to BorderStyle, and BorderStyle went
                                    // to BorderStyles above.
                                    shapecontrol3.BorderStyle = control1.BorderStyleLabel;
                                    shapecontrol3.UseTransparent = control1.UseTransparent;
                                    shapecontrol3.RotationAngle = control1.RotationAngle;
                                    // AutoSize is restored before the text layout fields and
                                    // before the final size is written.
                                    shapecontrol3.AutoSize = control1.AutoSize;
                                    shapecontrol3.GradientMode = control1.GradientMode;
                                    shapecontrol3.UseGradient = control1.UseGradient;

                                    shapecontrol3.GradientColorOne = control1.CenterColor;
                                    shapecontrol3.GradientColorTwo = control1.SurroundColor;
                                    // These lines restore the data-binding fields.
                                    shapecontrol3.DataSetName = control1.DataSetName;
                                    shapecontrol3.Datasource = control1.Datasource;

                                    shapecontrol3.SolidColor = control1.SolidColor;
                                    shapecontrol3.Transparent = control1.Transparent;
                                    shapecontrol3.UseBorder = control1.UseBorder;
                                    shapecontrol3.TranspancyOpacity = control1.TranspancyOpacity;
                                    // The text alignment comes from Aligment2, a different
                                    // snapshot field from the Aligment used by ShapeControl2.
                                    shapecontrol3.Aligment = control1.Aligment2;

                                    shapecontrol3.LineAligment = control1.LineAligment;
                                    shapecontrol3.Wordwrap = control1.Wordwrap;
                                    shapecontrol3.Wordsrink = control1.Wordsrink;
                                    // Height and Width are assigned again here, after the text,
                                    // font and AutoSize, so these are the last size values the
                                    // rebuild writes.
                                    shapecontrol3.Height = control1.Height;
                                    shapecontrol3.Width = control1.Width;
                                    shapecontrol3.DataSetName2 = control1.DataSetName2;
                                    shapecontrol3.IndexCount = control1.IndexCount;

                                    // The Resize handler is attached last among the property
                                    // steps, after the final size assignment, so the restore does
                                    // not trigger it.
                                    shapecontrol3.Resize += new EventHandler(ctrl_Resize);
                                    shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown);
                                    shapecontrol3.Move += new System.EventHandler(this.ctrl_Move);
                                    shapecontrol3.MouseUp += new MouseEventHandler(control_MouseUp);
                                    shapecontrol3.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);

                                    // ReturnOrignalSize runs with the restored IndexCount before
                                    // the label is added.
                                    ReturnOrignalSize(shapecontrol3, shapecontrol3.IndexCount);
                                    panel2.Controls.Add(shapecontrol3);
                                }
                                else if (control1.controlName == "LineControl" && control1.parentname == "panel2")
                                {
                                    // This block rebuilds a LineControl. Only geometry, line
                                    // appearance, opacity, lock state and IndexCount are restored.
                                    // Text, font and Name are not set.
                                    LineControl objrectangle1;
                                    objrectangle1 = new LineControl();
                                    obj.WireControl(objrectangle1);
                                    objrectangle1.TabIndex = control1.TabIndexControl;
                                    objrectangle1.LockControl = control1.LockControl;
                                    objrectangle1.UnLockControl = control1.UnLockControl;
                                    objrectangle1.Width = control1.Width;
                                    objrectangle1.Height = control1.Height;
                                    // These lines restore the caps, direction, style, width and
                                    // colour of the line, using the snapshot's own field names.
                                    objrectangle1.StatrCap = control1.StatrCap;
                                    objrectangle1.EndCap = control1.EndCap;
                                    objrectangle1.lineDirection = control1.lineDirection;
                                    objrectangle1.lineStyle = control1.lineStyle;
                                    objrectangle1.LineWidth = control1.LineWidth;
                                    objrectangle1.LineColor = control1.LineColor;
                                    objrectangle1.Location = control1.location;
                                    objrectangle1.TranspancyOpacity = control1.TranspancyOpacity;
                                    // On panel2, IndexCount is restored before the handlers are
                                    // attached. The panel3 block attaches them first. Either order
                                    // sets it before ReturnOrignalSize.
                                    objrectangle1.IndexCount = control1.IndexCount;

                                    objrectangle1.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);
                                    objrectangle1.MouseDown += new MouseEventHandler(control_MouseDown);
                                    objrectangle1.Move += new System.EventHandler(this.ctrl_Move);
                                    objrectangle1.MouseUp += new MouseEventHandler(control_MouseUp);
                                    // The double-click handler is shared with the text types.
                                    // ReturnOrignalSize runs before the line is added to panel2.
                                    ReturnOrignalSize(objrectangle1, objrectangle1.IndexCount);
                                    panel2.Controls.Add(objrectangle1);
                                }
                            }
                        }

                        // This check runs after every pass. Once the stack is empty, Undo is
                        // disabled and Redo enabled. With 1 snapshot this happens after the first
                        // pass and repeats on the second.
                        if ((undoctrl.Count < 1))
                        {
                            tsmiUndo.Enabled = false;
                            tsmiRedo.Enabled = true;
                            undo1.Enabled = false;
                            redo1.Enabled = true;

                        }
                    }
                    // The panel is shown again only after both passes have finished.
                    panel2.Visible = true;
                    // The rulers are refreshed after the panel is visible again and its card size
                    // may have changed.
                    rulerSizeBothside();
                    // When tabControlPanel2 is hidden, the branch calls panel2_Click directly,
                    // passing panel2 and this click's EventArgs.
                    if ((tabControlPanel2.Visible == false))
                    {
                        panel2_Click(panel2, e);
                    }
                }
                catch
                {
                    // On an exception only the visibility is restored. Snapshots already popped
                    // stay on the redo stack. For example, a failure during the second pass leaves
                    // both popped snapshots on redoctrl, and the ruler refresh and panel2_Click
                    // call are skipped.
                    panel2.Visible = true;
                }
            }

            // This branch is tested separately from the panel2 branch, not as an else. It uses
            // undoctrl2, redoctrl2, ResetPanel3 and the undo2 and redo2 buttons with the same
            // flow.
            if (panel3.Visible)
            {
                try
                {
                    // The selection is cleared before panel3's controls are rebuilt.
                    SelectedControl = null;

                    // CutCopyPasteDelete runs before any panel3 snapshot is popped.
                    CutCopyPasteDelete();

                    // This test uses the panel3 stack count before popping. With 2 or more
                    // snapshots the Undo buttons are enabled here, and the empty-stack check below
                    // may disable them again.
                    if ((undoctrl2.Count > 1))
                    {
                        tsmiUndo.Enabled = true;
                        undo2.Enabled = true;
                    }
                    // The panel stays hidden during the rebuild, and the catch at the end of this
                    // branch shows it again.
                    panel3.Visible = false;

                    // Up to two snapshots are popped from undoctrl2 per click. With 3 stored, 1
                    // remains and redoctrl2 gains 2.
                    for (int i = 0; (i < 2); i++)
                    {
                        // obj.Remove() runs on every pass here too, even when undoctrl2 is already
                        // empty.
                        obj.Remove();
                        if ((undoctrl2.Count > 0))
                        {
                            // ResetPanel3 runs only when a panel3 snapshot is about to be applied.
                            ResetPanel3();

                            // The popped snapshot is moved to redoctrl2 and then applied entry by
                            // entry.
                            List<Class2> control = undoctrl2.Pop();
                            redoctrl2.Push(control);
                            tsmiRedo.Enabled = true;
                            redo2.Enabled = true;

                            foreach (Class2 control1 in control)
                            {
                                // An entry named "panel3" restores panel3's grid and watermark.
                                // The card size is written to both panels, as in the panel2
                                // branch, but panel2's grid and watermark are left alone.
                                if (control1.Name == "panel3")
                                {
                                    panel3.GridColor = control1.GridColor;
                                    panel3.GridSize = control1.GridSize;
                                    panel3.ShowGrid = control1.ShowGrid;
                                    panel2.CardHeight = control1.CardHeight;
                                    panel2.CardWidth = control1.CardWidth;
                                    panel3.CardHeight = control1.CardHeight;
                                    panel3.CardWidth = control1.CardWidth;
                                    panel3.UseWatermark = control1.UseWatermark;
                                    panel3.WatermarkOpacity = control1.WatermarkOpacity;
                                    panel3.WatermarkAligment = control1.WatermarkAligment;
                                    panel3.WatermarkFont = control1.WatermarkFont;
                                    panel3.WatermarkColor = control1.WatermarkColor;
                                    panel3.WatermarkText = control1.WatermarkText;
                                }
                                else if ((control1.controlName == "ShapeControl2" && control1.parentname == "panel3"))
                                {
                                    // This block rebuilds a ShapeControl2 for panel3 with the same
                                    // field mapping as on panel2, including Shapetype3 for the
                                    // shape.
                                    ShapeControl2.ShapeControl2 shapecontrol2 = new ShapeControl2.ShapeControl2();
                                    // WireControl is called before any property is set, as on
                                    // panel2.
                                    obj.WireControl(shapecontrol2);
                                    shapecontrol2.TabIndex = control1.TabIndexControl;
                                    shapecontrol2.UnLockControl = control1.UnLockControl;
                                    shapecontrol2.LockControl = control1.LockControl;
                                    shapecontrol2.SetbgTransparent = control1.SetbgTransparent;
                                    shapecontrol2.Text = control1.Text;
                                    shapecontrol2.Name = control1.Name;
                                    shapecontrol2.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol2.Width = control1.Width;
                                    shapecontrol2.Height = control1.Height;
                                    shapecontrol2.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    shapecontrol2.Location = control1.location;
                                    shapecontrol2.Shape = control1.Shapetype3;
                                    shapecontrol2.BackColor = control1.BackColor;
                                    shapecontrol2.BorderColor = control1.BorderColor;
                                    shapecontrol2.BorderWidth = control1.BorderWidth;
                                    shapecontrol2.BorderStyle = control1.BorderStyle;
                                    shapecontrol2.CenterColor = control1.CenterColor;
                                    shapecontrol2.Fill = control1.Fill;
                                    shapecontrol2.FillColor = control1.FillColor;
                                    shapecontrol2.SurroundColor = control1.SurroundColor;
                                    shapecontrol2.Text = control1.Text;
                                    shapecontrol2.UseGradient = control1.UseGradient;
                                    shapecontrol2.ForeColor = control1.ForeColor;
                                    shapecontrol2.Font = control1.Font;
                                    shapecontrol2.Image = control1.Image;
                                    shapecontrol2.DataSetName = control1.DataSetName;
                                    shapecontrol2.Datasource = control1.Datasource;
                                    shapecontrol2.RotateAngle = control1.RotateAngle;
                                    shapecontrol2.Brightness = control1.Brightness;
                                    shapecontrol2.Contrast = control1.Contrast;
                                    shapecontrol2.Hue = control1.Hue;
                                    shapecontrol2.PathImage = control1.PathImage;
                                    shapecontrol2.GrayScale = control1.GrayScale;
                                    shapecontrol2.InvertColor = control1.InvertColor;
                                    shapecontrol2.FlipImageHorizontal = control1.FlipImageHorizontal;
                                    shapecontrol2.FlipImageVertical = control1.FlipImageVertical;
                                    shapecontrol2.UseBorder = control1.UseBorder;
                                    shapecontrol2.GernerateLabel = control1.GernerateLabel;
                                    shapecontrol2.Foreground = control1.Foreground;
                                    shapecontrol2.BackColors = control1.BackColors;
                                    shapecontrol2.ValueofEncode = control1.ValueofEncode;
                                    shapecontrol2.ValueofEncoded = control1.ValueofEncoded;
                                    shapecontrol2.Width2 = control1.Width2;
                                    shapecontrol2.Height2 = control1.Height2;

                                    shapecontrol2.Rotate = control1.Rotate;
                                    shapecontrol2.Aligment = control1.Aligment;
                                    shapecontrol2.LabelLocation = control1.LabelLocation;
                                    shapecontrol2.Encoding = control1.Encoding;
                                    shapecontrol2.DataSetName2 = control1.DataSetName2;



                                    // As on panel2, a failure in the drawing state is swallowed
                                    // and the control keeps the fields already assigned.
                                    try
                                    {
                                        shapecontrol2.Count = control1.Count;
                                        shapecontrol2.DrawColor = control1.DrawColor;
                                        shapecontrol2.DrawErase = control1.DrawErase;
                                        shapecontrol2.DrawWidth = control1.DrawWidth;

                                        shapecontrol2.EraseWidth = control1.EraseWidth;
                                        // A fresh Shapes store is created, so the control never
                                        // shares the snapshot's collection object.
                                        shapecontrol2.StoreShapes = new Class_Folder.Shapes();

                                        // The loop copies each stored shape at index c through
                                        // NewShape. An entry with 0 shapes leaves the store empty.
                                        for (int c = 0; (c < control1.StoreShapes.NumberOfShapes()); c++)
                                        {
                                            shapecontrol2.StoreShapes.NewShape(control1.StoreShapes.GetShape(c).Location, control1.StoreShapes.GetShape(c).Width, control1.StoreShapes.GetShape(c).Colour, control1.StoreShapes.GetShape(c).ShapeNumber);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    // IndexCount is set outside the try block so it survives a
                                    // drawing-state failure.
                                    shapecontrol2.IndexCount = control1.IndexCount;

                                    // Controls on panel3 get the handler variants ending in 3 for
                                    // mouse down, move and mouse up. The double-click handler is
                                    // the same one used on panel2.
                                    shapecontrol2.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    shapecontrol2.Move += new System.EventHandler(this.ctrl_Move3);
                                    shapecontrol2.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    shapecontrol2.DoubleClick += new System.EventHandler(ctrl_DoubleClick);



                                    // ReturnOrignalSize runs before the control is added to
                                    // panel3.
                                    ReturnOrignalSize(shapecontrol2, shapecontrol2.IndexCount);
                                    panel3.Controls.Add(shapecontrol2);
                                }
                                else if (control1.controlName == "customControl" && control1.parentname == "panel3")
                                {

                                    // This block rebuilds a CustomControl on panel3 with the same
                                    // field mapping as on panel2.
                                    RalsaLix.CustomControls.CustomControl shapecontrol3 = new RalsaLix.CustomControls.CustomControl();
                                    obj.WireControl(shapecontrol3);
                                    shapecontrol3.TabIndex = control1.TabIndexControl;
                                    shapecontrol3.LockControl = control1.LockControl;
                                    shapecontrol3.UnLockControl = control1.UnLockControl;
                                    shapecontrol3.Text = control1.Text;
                                    // As on panel2, rotation comes from RotateAngle2 and the shape
                                    // from Shapetype2.
                                    shapecontrol3.RotateAngle = control1.RotateAngle2;
                                    shapecontrol3.FillStyleName = control1.FillStyleName;
                                    shapecontrol3.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol3.Width = control1.Width;
                                    shapecontrol3.Height = control1.Height;
                                    shapecontrol3.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    shapecontrol3.Location = control1.location;
                                    shapecontrol3.Shape = control1.Shapetype2;
                                    shapecontrol3.BackColor = control1.BackColor;
                                    shapecontrol3.BorderColor = control1.BorderColor;
                                    shapecontrol3.BorderWidth = control1.BorderWidth;
                                    shapecontrol3.BorderStyle = control1.BorderStyle;
                                    shapecontrol3.CenterColor = control1.CenterColor;
                                    shapecontrol3.Fill = control1.Fill;
                                    shapecontrol3.FillColor = control1.FillColor;
                                    shapecontrol3.SurroundColor = control1.SurroundColor;
                                    shapecontrol3.Text = control1.Text;
                                    shapecontrol3.UseGradient = control1.UseGradient;
                                    shapecontrol3.ForeColor = control1.ForeColor;
                                    shapecontrol3.Font = control1.Font;
                                    shapecontrol3.Style = control1.Style;
                                    shapecontrol3.SolidColor = control1.SolidColor;
                                    shapecontrol3.Transparent = control1.Transparent;
                                    shapecontrol3.UseBorder = control1.UseBorder;
                                    shapecontrol3.PenColor = control1.PenColor;
                                    shapecontrol3.BackColors = control1.BackColors;
                                    shapecontrol3.Count = control1.Count;
                                    shapecontrol3.PathImage = control1.PathImage;
                                    shapecontrol3.SelectImage = control1.SelectImage;
                                    shapecontrol3.TranspancyOpacity = control1.TranspancyOpacity;
                                    // IndexCount must be in place before ReturnOrignalSize reads
                                    // it.
                                    shapecontrol3.IndexCount = control1.IndexCount;





                                    // The panel3 handler variants are attached, and there is no
                                    // Resize hook for this type.
                                    shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    shapecontrol3.Move += new System.EventHandler(this.ctrl_Move3);
                                    shapecontrol3.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    shapecontrol3.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);



                                    // After ReturnOrignalSize the control is added to panel3.
                                    ReturnOrignalSize(shapecontrol3, shapecontrol3.IndexCount);
                                    panel3.Controls.Add(shapecontrol3);
                                }
                                else if (control1.controlName == "OrientedtextLabel" && control1.parentname == "panel3")
                                {
                                    // This block rebuilds an OrientedTextLabel on panel3. It does
                                    // not set Name, as on panel2.
                                    OrientAbleTextControls.OrientedTextLabel shapecontrol3 = new OrientAbleTextControls.OrientedTextLabel();
                                    obj.WireControl(shapecontrol3);
                                    shapecontrol3.TabIndex = control1.TabIndexControl;
                                    shapecontrol3.LockControl = control1.LockControl;
                                    shapecontrol3.UnLockControl = control1.UnLockControl;
                                    shapecontrol3.XOffset = control1.XOffset;
                                    shapecontrol3.YOffset = control1.YOffset;
                                    shapecontrol3.ShadowColor = control1.ShadowColor;
                                    shapecontrol3.BorderColor = control1.BorderColor;
                                    shapecontrol3.BorderWidth = control1.BorderWidth;
                                    shapecontrol3.BorderStyles = control1.BorderStyle;
                                    shapecontrol3.Height = control1.Height;
                                    shapecontrol3.Width = control1.Width;
                                    shapecontrol3.Location = control1.location;
                                    shapecontrol3.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol3.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    shapecontrol3.controlName = control1.controlName;
                                    shapecontrol3.BackColor = control1.BackColor;

                                    shapecontrol3.Text = control1.Text;
                                    shapecontrol3.Font = control1.Font;
                                    shapecontrol3.ShapeColor = control1.ShapeColor;
                                    shapecontrol3.ShapeDirection = control1.ShapeDirection;
                                    shapecontrol3.ShapeOrientation = control1.ShapeOrientation;
                                    shapecontrol3.BorderStyle = control1.BorderStyleLabel;
                                    shapecontrol3.UseTransparent = control1.UseTransparent;
                                    shapecontrol3.RotationAngle = control1.RotationAngle;
                                    shapecontrol3.GradientMode = control1.GradientMode;
                                    shapecontrol3.UseGradient = control1.UseGradient;

                                    shapecontrol3.GradientColorOne = control1.CenterColor;
                                    shapecontrol3.GradientColorTwo = control1.SurroundColor;
                                    shapecontrol3.SolidColor = control1.SolidColor;
                                    shapecontrol3.Transparent = control1.Transparent;
                                    shapecontrol3.UseOutLineShadow = control1.UseOutLineShadow;
                                    shapecontrol3.UseBorder = control1.UseBorder;
                                    shapecontrol3.TranspancyOpacity = control1.TranspancyOpacity;
                                    shapecontrol3.UseShadow = control1.UseShadow;
                                    shapecontrol3.UseOutLine = control1.UseOutLine;
                                    shapecontrol3.OutLineColor = control1.OutLineColor;
                                    shapecontrol3.OutLineSize = control1.OutLineSize;
                                    shapecontrol3.PenColor = control1.PenColor;
                                    shapecontrol3.BackcolorStyle = control1.BackcolorStyle;
                                    shapecontrol3.HashStyle = control1.HashStyle;
                                    shapecontrol3.Count = control1.Count;
                                    // The font is resized from the control's own size with integer
                                    // halves. For example, Width 60 and Height 200 give min(30,
                                    // 100) = 30 points in Regular style, which replaces the stored
                                    // font and style.
                                    shapecontrol3.Font = new Font(shapecontrol3.Font.FontFamily, (float)Math.Min(shapecontrol3.Width / 2, shapecontrol3.Height / 2), FontStyle.Regular);
                                    // BackColor is forced to Transparent, which overrides the
                                    // snapshot value copied above.
                                    shapecontrol3.BackColor = Color.Transparent;

                                    // IndexCount is restored before ReturnOrignalSize.
                                    shapecontrol3.IndexCount = control1.IndexCount;

                                    // The panel3 mouse and move handlers are attached, and then
                                    // the Resize hook shared by both label types.
                                    shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    shapecontrol3.Move += new System.EventHandler(this.ctrl_Move3);
                                    shapecontrol3.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    shapecontrol3.Resize += new EventHandler(ctrl_Resize);
                                    shapecontrol3.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);



                                    // ReturnOrignalSize runs before the label is added to panel3.
                                    ReturnOrignalSize(shapecontrol3, shapecontrol3.IndexCount);
                                    panel3.Controls.Add(shapecontrol3);
                                }
                                else if (control1.controlName == "LabelTransparent" && control1.parentname == "panel3")
                                {
                                    // This block rebuilds a LabelTransparent on panel3, restoring
                                    // Name and ForeColor as on panel2.
                                    LabelTransparent shapecontrol3 = new LabelTransparent();
                                    obj.WireControl(shapecontrol3);
                                    shapecontrol3.TabIndex = control1.TabIndexControl;
                                    shapecontrol3.LockControl = control1.LockControl;
                                    shapecontrol3.UnLockControl = control1.UnLockControl;
                                    // The Name is restored from the snapshot.
                                    shapecontrol3.Name = control1.Name;
                                    shapecontrol3.XOffset = control1.XOffset;
                                    shapecontrol3.YOffset = control1.YOffset;
                                    shapecontrol3.ShadowColor = control1.ShadowColor;
                                    shapecontrol3.BorderColor = control1.BorderColor;
                                    shapecontrol3.BorderWidth = control1.BorderWidth;
                                    shapecontrol3.BorderStyles = control1.BorderStyle;
                                    shapecontrol3.Location = control1.location;
                                    shapecontrol3.BackgroundImage = control1.BackgroundImage;
                                    shapecontrol3.BackgroundImageLayout = control1.BackgroundImageLauyout;
                                    shapecontrol3.controlName = control1.controlName;
                                    shapecontrol3.BackColor = control1.BackColor;

                                    shapecontrol3.Text = control1.Text;
                                    shapecontrol3.Font = control1.Font;
                                    shapecontrol3.ForeColor = control1.ForeColor;
                                    shapecontrol3.TextDirection = control1.TextDirection;
                                    shapecontrol3.TextOrientation = control1.TextOrientation;
                                    shapecontrol3.BorderStyle = control1.BorderStyleLabel;
                                    shapecontrol3.UseTransparent = control1.UseTransparent;
                                    shapecontrol3.RotationAngle = control1.RotationAngle;
                                    shapecontrol3.AutoSize = control1.AutoSize;
                                    shapecontrol3.GradientMode = control1.GradientMode;
                                    shapecontrol3.UseGradient = control1.UseGradient;

                                    shapecontrol3.GradientColorOne = control1.CenterColor;
                                    shapecontrol3.GradientColorTwo = control1.SurroundColor;
                                    shapecontrol3.DataSetName = control1.DataSetName;
                                    shapecontrol3.Datasource = control1.Datasource;
                                    shapecontrol3.SolidColor = control1.SolidColor;
                                    shapecontrol3.Transparent = control1.Transparent;
                                    shapecontrol3.UseBorder = control1.UseBorder;
                                    shapecontrol3.TranspancyOpacity = control1.TranspancyOpacity;
                                    // The alignment comes from Aligment2, as on panel2.
                                    shapecontrol3.Aligment = control1.Aligment2;
                                    shapecontrol3.LineAligment = control1.LineAligment;
                                    shapecontrol3.Wordwrap = control1.Wordwrap;
                                    shapecontrol3.Wordsrink = control1.Wordsrink;
                                    // The size is assigned after AutoSize, text and font, so these
                                    // are the final size values written.
                                    shapecontrol3.Height = control1.Height;
                                    shapecontrol3.Width = control1.Width;
                                    shapecontrol3.DataSetName2 = control1.DataSetName2;
                                    shapecontrol3.IndexCount = control1.IndexCount;

                                    // The panel3 handlers and the Resize hook are attached only
                                    // after the size is set.
                                    shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    shapecontrol3.Move += new System.EventHandler(this.ctrl_Move3);
                                    shapecontrol3.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    shapecontrol3.Resize += new EventHandler(ctrl_Resize);
                                    shapecontrol3.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);


                                    // After ReturnOrignalSize the label is added to panel3.
                                    ReturnOrignalSize(shapecontrol3, shapecontrol3.IndexCount);
                                    panel3.Controls.Add(shapecontrol3);
                                }
                                else if (control1.controlName == "LineControl" && control1.parentname == "panel3")
                                {
                                    // This block rebuilds a LineControl on panel3 with only line
                                    // geometry, appearance, opacity and lock state.
                                    LineControl objrectangle1;
                                    objrectangle1 = new LineControl();
                                    obj.WireControl(objrectangle1);
                                    objrectangle1.TabIndex = control1.TabIndexControl;
                                    objrectangle1.LockControl = control1.LockControl;
                                    objrectangle1.UnLockControl = control1.UnLockControl;
                                    objrectangle1.Width = control1.Width;
                                    objrectangle1.Height = control1.Height;
                                    objrectangle1.StatrCap = control1.StatrCap;
                                    objrectangle1.EndCap = control1.EndCap;
                                    objrectangle1.lineDirection = control1.lineDirection;
                                    objrectangle1.lineStyle = control1.lineStyle;
                                    objrectangle1.LineWidth = control1.LineWidth;
                                    objrectangle1.LineColor = control1.LineColor;
                                    objrectangle1.Location = control1.location;
                                    objrectangle1.TranspancyOpacity = control1.TranspancyOpacity;
                                    // Here the handlers are attached before IndexCount is set.
                                    // That has no effect on ReturnOrignalSize, which runs later.
                                    objrectangle1.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    objrectangle1.Move += new System.EventHandler(this.ctrl_Move3);
                                    objrectangle1.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    objrectangle1.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);
                                    // IndexCount is restored before ReturnOrignalSize reads it.
                                    objrectangle1.IndexCount = control1.IndexCount;

                                    // ReturnOrignalSize runs before the line is added to panel3.
                                    ReturnOrignalSize(objrectangle1, objrectangle1.IndexCount);
                                    panel3.Controls.Add(objrectangle1);
                                }
                            }
                        }

                        // After each pass, an empty undoctrl2 disables undo2 and the shared Undo
                        // item, and enables Redo.
                        if ((undoctrl2.Count < 1))
                        {
                            tsmiUndo.Enabled = false;
                            tsmiRedo.Enabled = true;
                            undo2.Enabled = false;
                            redo2.Enabled = true;

                        }
                    }
                    // panel3 is shown again once both passes are done.
                    panel3.Visible = true;
                    // The rulers are refreshed for the rebuilt panel.
                    rulerSizeBothside();
                    // When tabControlPanel2 is hidden, the branch calls panel3_Click directly with
                    // this click's EventArgs.
                    if ((tabControlPanel2.Visible == false))
                    {
                        panel3_Click(panel3, e);
                    }

                }
                catch
                {
                    // On an exception only visibility is restored. Snapshots popped before the
                    // failure stay on redoctrl2.
                    panel3.Visible = true;
                }
            }
        }

    }
}
