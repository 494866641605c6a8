/*
 * Re-applies redo history to the two design surfaces, panel2 and panel3. Each surface has its own
 * pair of stacks, redoctrl/undoctrl and redoctrl2/undoctrl2, and each stack entry is a list of
 * Class2 records. On a redo click the visible panel is hidden, then up to two lists are popped
 * from its redo stack and pushed onto its undo stack, and the panel is rebuilt from each list in
 * turn. Every record becomes a fresh control with its properties copied back and the panel's drag
 * handlers attached. The undo and redo buttons follow the stack counts, and the panel is shown
 * again even if the rebuild throws.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Data.SqlClient;
using System.Data.OleDb;
using BarcodeLib;
using ShapeControl;
using ShapeControl2;
using RalsaLix.CustomControls;
using RalsaLix.Class_Folder;


using OrientAbleTextControls;


namespace RalsaLix
{
    public partial class MainForm : Form
    {






        


        /// <summary>
        /// Redo click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiRedo_Click(object sender, EventArgs e)
        {
            // The panel2 and panel3 branches are separate ifs, not if/else. If both panels are
            // visible, one click replays both histories, each from its own stack pair.
            if (panel2.Visible == true)
            {
                // Any exception below abandons the remaining records and the second pass. Lists
                // already popped stay on undoctrl, and rulerSizeBothside and panel2_Click are
                // skipped. The catch only makes the panel visible again.
                try
                {
                    // The selection is cleared before CutCopyPasteDelete runs, so that call sees
                    // no selected control while the panel's contents are about to be replaced.
                    SelectedControl = null;
                    CutCopyPasteDelete();
                    // The panel stays hidden while controls are created and added, so the
                    // half-built layout is not drawn. It is shown again both after a normal finish
                    // and in the catch, so a failed redo never leaves it hidden.
                    panel2.Visible = false;

                    // Each click makes two passes. For example, with lists A, B, C on redoctrl (C
                    // on top): pass one pops C, pass two pops B, both end up on undoctrl with B on
                    // top, and the panel is left holding B's layout. A remains and redo stays
                    // enabled. With a single list, the second pass finds the stack empty and only
                    // repeats obj.Remove and the button update.
                    for (int j = 0; j < 2; j++)
                    {
                        // obj.Remove runs at the start of every pass, even when redoctrl is empty
                        // and nothing is rebuilt afterwards.
                        obj.Remove();
                        // An empty stack is not an error: the pass skips the rebuild and falls
                        // through to the button-state check.
                        if (redoctrl.Count > 0)
                        {
                            // ResetPanel2 is called before each list is applied, so on the second
                            // pass it runs again before the second list is rebuilt.
                            ResetPanel2();

                            // The same list object is moved from the redo stack to the undo stack,
                            // not copied. An undo can therefore read back exactly the records that
                            // were just applied.
                            List<RalsaLix.Class_Folder.Class2> ctl = redoctrl.Pop();
                            undoctrl.Push(ctl);
                            // Pushing onto undoctrl guarantees at least one undo step, so both the
                            // menu item and the panel2 toolbar undo are enabled.
                            tsmiUndo.Enabled = true;
                            undo1.Enabled = true;

                            // Records are handled in list order. Each record goes through the
                            // first branch whose test matches. A record that matches no branch,
                            // including one whose parentname names the other panel, is skipped
                            // silently.
                            foreach (Class2 ctls in ctl)
                            {
                                // The panel's own settings are found by Name, not by controlName.
                                // All other branches match on controlName and parentname together,
                                // using ordinal, case-sensitive string comparison, so the stored
                                // strings must match exactly.
                                if (ctls.Name == "panel2")
                                {
                                    panel2.GridColor = ctls.GridColor;
                                    panel2.GridSize = ctls.GridSize;
                                    panel2.ShowGrid = ctls.ShowGrid;
                                    // The card size is written to both panel2 and panel3, so
                                    // redoing one surface also resizes the other and the two cards
                                    // stay the same size.
                                    panel2.CardHeight = ctls.CardHeight;
                                    panel2.CardWidth = ctls.CardWidth;
                                    panel3.CardHeight = ctls.CardHeight;
                                    panel3.CardWidth = ctls.CardWidth;

                                    // Watermark settings are restored only on panel2 here;
                                    // panel3's watermark is left as it is.
                                    panel2.UseWatermark = ctls.UseWatermark;
                                    panel2.WatermarkOpacity = ctls.WatermarkOpacity;
                                    panel2.WatermarkAligment = ctls.WatermarkAligment;
                                    panel2.WatermarkFont = ctls.WatermarkFont;
                                    panel2.WatermarkColor = ctls.WatermarkColor;
                                    panel2.WatermarkText = ctls.WatermarkText;


                                }
                                else if (ctls.controlName == "ShapeControl2" && ctls.parentname == "panel2")
                                {

                                    // A ShapeControl2 record is rebuilt as a new instance.
                                    // Properties are copied from the record, with several stored
                                    // under differently named fields, such as Shape from
                                    // Shapetype3 and BackgroundImageLayout from
                                    // BackgroundImageLauyout.
                                    ShapeControl2.ShapeControl2 ctrl = new ShapeControl2.ShapeControl2();
                                    // obj.WireControl receives the control before any property is
                                    // set or the control is added to panel2.
                                    obj.WireControl(ctrl);
                                    // TabIndex is taken from the record's TabIndexControl field,
                                    // not from a field named TabIndex.
                                    ctrl.TabIndex = ctls.TabIndexControl;
                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.SetbgTransparent = ctls.SetbgTransparent;
                                    ctrl.Text = ctls.Text;
                                    ctrl.Name = ctls.Name;
                                    ctrl.BackgroundImage = ctls.BackgroundImage;
                                    ctrl.Width = ctls.Width;
                                    ctrl.Height = ctls.Height;
                                    // The record's field is spelled BackgroundImageLauyout; that
                                    // spelling has to be kept for the assignment to compile.
                                    ctrl.BackgroundImageLayout = ctls.BackgroundImageLauyout;
                                    ctrl.Location = ctls.location;
                                    // ShapeControl2 reads Shapetype3, while the customControl
                                    // branch reads Shapetype2. The two control types keep their
                                    // shape in separate fields of the record.
                                    ctrl.Shape = ctls.Shapetype3;
                                    ctrl.BackColor = ctls.BackColor;
                                    ctrl.BorderColor = ctls.BorderColor;
                                    ctrl.BorderWidth = ctls.BorderWidth;
                                    ctrl.BorderStyle = ctls.BorderStyle;
                                    ctrl.CenterColor = ctls.CenterColor;
                                    ctrl.Fill = ctls.Fill;
                                    ctrl.FillColor = ctls.FillColor;
                                    ctrl.SurroundColor = ctls.SurroundColor;
                                    ctrl.Text = ctls.Text;
                                    ctrl.UseGradient = ctls.UseGradient;
                                    ctrl.ForeColor = ctls.ForeColor;
                                    ctrl.Font = ctls.Font;
                                    ctrl.Image = ctls.Image;
                                    ctrl.DataSetName = ctls.DataSetName;
                                    ctrl.Datasource = ctls.Datasource;
                                    ctrl.RotateAngle = ctls.RotateAngle;
                                    ctrl.Brightness = ctls.Brightness;
                                    ctrl.Contrast = ctls.Contrast;
                                    ctrl.Hue = ctls.Hue;

                                    ctrl.PathImage = ctls.PathImage;
                                    ctrl.GrayScale = ctls.GrayScale;
                                    ctrl.InvertColor = ctls.InvertColor;
                                    ctrl.FlipImageHorizontal = ctls.FlipImageHorizontal;
                                    ctrl.FlipImageVertical = ctls.FlipImageVertical;
                                    ctrl.UseBorder = ctls.UseBorder;
                                    ctrl.GernerateLabel = ctls.GernerateLabel;
                                    ctrl.Foreground = ctls.Foreground;
                                    ctrl.BackColors = ctls.BackColors;
                                    // The encode values, the second size (Width2 and Height2),
                                    // Rotate, Aligment, LabelLocation and Encoding are copied one
                                    // for one into the rebuilt control.
                                    ctrl.ValueofEncode = ctls.ValueofEncode;
                                    ctrl.ValueofEncoded = ctls.ValueofEncoded;
                                    ctrl.Width2 = ctls.Width2;
                                    ctrl.Height2 = ctls.Height2;
                                    ctrl.Rotate = ctls.Rotate;

                                    ctrl.Aligment = ctls.Aligment;
                                    ctrl.LabelLocation = ctls.LabelLocation;
                                    ctrl.Encoding = ctls.Encoding;
                                    ctrl.DataSetName2 = ctls.DataSetName2;
                                    // This inner try isolates the drawing state. If any assignment
                                    // here throws, for example a NullReferenceException when
                                    // ctls.StoreShapes is null, the remaining drawing fields are
                                    // skipped. The control is still finished and added with
                                    // everything set before this point.
                                    try
                                    {
                                        ctrl.Count = ctls.Count;
                                        ctrl.DrawColor = ctls.DrawColor;
                                        ctrl.DrawErase = ctls.DrawErase;
                                        ctrl.DrawWidth = ctls.DrawWidth;
                                        ctrl.EraseWidth = ctls.EraseWidth;
                                        // A new Shapes container is created and filled, so the
                                        // rebuilt control does not hold the Shapes object stored
                                        // in the record.
                                        ctrl.StoreShapes = new RalsaLix.Class_Folder.Shapes();
                                        // Each stored shape at indices 0 to NumberOfShapes()-1 is
                                        // re-added through NewShape with its location, width,
                                        // colour and shape number. Three stored shapes yield three
                                        // NewShape calls, in their original order.
                                        for (int a = 0; a < ctls.StoreShapes.NumberOfShapes(); a++)
                                        {
                                            ctrl.StoreShapes.NewShape(ctls.StoreShapes.GetShape(a).Location, ctls.StoreShapes.GetShape(a).Width, ctls.StoreShapes.GetShape(a).Colour, ctls.StoreShapes.GetShape(a).ShapeNumber);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    // IndexCount must be set before ReturnOrignalSize, because
                                    // that call receives it as its second argument.
                                    ctrl.IndexCount = ctls.IndexCount;
                                    // Controls on panel2 get the unsuffixed mouse and move
                                    // handlers, while panel3 controls get the variants ending in
                                    // 3. A control moved to the other panel's list must be wired
                                    // with that panel's set.
                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown);
                                    ctrl.Move += new EventHandler(ctrl_Move);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp);
                                    // ShapeControl2 is the only type whose double-click goes to
                                    // ctrl_DoubleClick; every other rebuilt type uses
                                    // ctrl_DoubleClicktext.
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClick);
                                    // ReturnOrignalSize runs after the size and location are
                                    // copied and before the control joins panel2, so it acts on a
                                    // control with its stored dimensions.
                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);
                                    // Controls.Add appends to the collection. Records later in the
                                    // list therefore sit further back in the z-order than earlier
                                    // ones.
                                    panel2.Controls.Add(ctrl);

                                }
                                else if (ctls.controlName == "customControl" && ctls.parentname == "panel2")
                                {
                                    // A customControl record is rebuilt with its own field
                                    // mapping: rotation from RotateAngle2 and shape from
                                    // Shapetype2. It also restores fill style, transparency and
                                    // image selection settings that ShapeControl2 does not have.
                                    CustomControls.CustomControl ct = new CustomControls.CustomControl();
                                    obj.WireControl(ct);
                                    ct.TabIndex = ctls.TabIndexControl;
                                    ct.LockControl = ctls.LockControl;
                                    ct.UnLockControl = ctls.UnLockControl;

                                    ct.Text = ctls.Text;
                                    // RotateAngle2 is used here, while ShapeControl2 reads
                                    // RotateAngle; the two types keep separate rotation fields.
                                    ct.RotateAngle = ctls.RotateAngle2;
                                    ct.FillStyleName = ctls.FillStyleName;
                                    ct.BackgroundImage = ctls.BackgroundImage;
                                    ct.Width = ctls.Width;
                                    ct.Height = ctls.Height;

                                    ct.BackgroundImageLayout = ctls.BackgroundImageLauyout;
                                    ct.Location = ctls.location;
                                    ct.Shape = ctls.Shapetype2;
                                    ct.BackColor = ctls.BackColor;
                                    ct.BorderColor = ctls.BorderColor;
                                    ct.BorderWidth = ctls.BorderWidth;
                                    ct.BorderStyle = ctls.BorderStyle;
                                    ct.CenterColor = ctls.CenterColor;
                                    ct.Fill = ctls.Fill;
                                    ct.FillColor = ctls.FillColor;
                                    ct.SurroundColor = ctls.SurroundColor;
                                    ct.Text = ctls.Text;
                                    ct.UseGradient = ctls.UseGradient;
                                    ct.ForeColor = ctls.ForeColor;
                                    ct.Font = ctls.Font;
                                    ct.Style = ctls.Style;
                                    ct.SolidColor = ctls.SolidColor;
                                    ct.Transparent = ctls.Transparent;
                                    ct.UseBorder = ctls.UseBorder;
                                    ct.PenColor = ctls.PenColor;
                                    ct.BackColors = ctls.BackColors;
                                    // Unlike ShapeControl2, Count is assigned outside any try, so
                                    // a failure here propagates to the outer catch and ends the
                                    // whole redo.
                                    ct.Count = ctls.Count;
                                    ct.PathImage = ctls.PathImage;
                                    ct.SelectImage = ctls.SelectImage;
                                    ct.TranspancyOpacity = ctls.TranspancyOpacity;
                                    ct.IndexCount = ctls.IndexCount;

                                    ct.MouseDown += new MouseEventHandler(control_MouseDown);
                                    ct.Move += new EventHandler(ctrl_Move);
                                    ct.MouseUp += new MouseEventHandler(control_MouseUp);
                                    // customControl double-clicks go to the same text handler used
                                    // by the label and line types.
                                    ct.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                                    ReturnOrignalSize(ct, ct.IndexCount);
                                    panel2.Controls.Add(ct);
                                }
                                else if (ctls.controlName == "OrientedtextLabel" && ctls.parentname == "panel2")
                                {
                                    // An OrientedTextLabel record is rebuilt with its shadow
                                    // offsets, shape colour and direction, outline and hatch
                                    // settings. Border width and colour come from the shared
                                    // border fields.
                                    OrientAbleTextControls.OrientedTextLabel ctrl = new OrientAbleTextControls.OrientedTextLabel();
                                    obj.WireControl(ctrl);
                                    ctrl.TabIndex = ctls.TabIndexControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    ctrl.XOffset = ctls.XOffset;
                                    ctrl.YOffset = ctls.YOffset;
                                    ctrl.ShadowColor = ctls.ShadowColor;
                                    ctrl.BorderColor = ctls.BorderColor;
                                    ctrl.BorderWidth = ctls.BorderWidth;
                                    // BorderStyles takes the record's BorderStyle, while
                                    // BorderStyle takes BorderStyleLabel. Two different style
                                    // values are restored into similarly named properties.
                                    ctrl.BorderStyles = ctls.BorderStyle;
                                    ctrl.Height = ctls.Height;
                                    ctrl.Width = ctls.Width;
                                    ctrl.Location = ctls.location;
                                    ctrl.BackgroundImage = ctls.BackgroundImage;
                                    ctrl.BackgroundImageLayout = ctls.BackgroundImageLauyout;
                                    ctrl.controlName = ctls.controlName;
                                    ctrl.BackColor = ctls.BackColor;
                                    ctrl.Text = ctls.Text;
                                    ctrl.Font = ctls.Font;
                                    ctrl.ShapeColor = ctls.ShapeColor;
                                    ctrl.ShapeDirection = ctls.ShapeDirection;
                                    ctrl.ShapeOrientation = ctls.ShapeOrientation;
                                    ctrl.BorderStyle = ctls.BorderStyleLabel;
                                    ctrl.UseTransparent = ctls.UseTransparent;
                                    ctrl.RotationAngle = ctls.RotationAngle;
                                    ctrl.GradientMode = ctls.GradientMode;
                                    ctrl.UseGradient = ctls.UseGradient;
                                    // The label has no center or surround colour of its own; the
                                    // record's CenterColor and SurroundColor fields supply its two
                                    // gradient colours.
                                    ctrl.GradientColorOne = ctls.CenterColor;
                                    ctrl.GradientColorTwo = ctls.SurroundColor;
                                    ctrl.SolidColor = ctls.SolidColor;
                                    ctrl.Transparent = ctls.Transparent;

                                    ctrl.UseBorder = ctls.UseBorder;
                                    ctrl.TranspancyOpacity = ctls.TranspancyOpacity;
                                    ctrl.UseShadow = ctls.UseShadow;
                                    ctrl.UseOutLine = ctls.UseOutLine;
                                    ctrl.OutLineColor = ctls.OutLineColor;
                                    ctrl.OutLineSize = ctls.OutLineSize;
                                    ctrl.PenColor = ctls.PenColor;
                                    ctrl.BackcolorStyle = ctls.BackcolorStyle;
                                    ctrl.HashStyle = ctls.HashStyle;
                                    ctrl.Count = ctls.Count;
                                    ctrl.UseOutLineShadow = ctls.UseOutLineShadow;
                                    // The stored font is replaced by a regular font of the same
                                    // family, sized from the restored size with integer division.
                                    // For example, Width 120 and Height 40 give Math.Min(60, 20) =
                                    // 20. A width or height below 2 gives size 0, which the Font
                                    // constructor rejects with an exception, ending the redo in
                                    // the outer catch.
                                    ctrl.Font = new System.Drawing.Font(ctrl.Font.FontFamily, Math.Min(ctrl.Width / 2, ctrl.Height / 2), FontStyle.Regular);

                                    // The restored BackColor from two lines earlier is overwritten
                                    // here, so the label always comes back with a transparent
                                    // background colour.
                                    ctrl.BackColor = Color.Transparent;

                                    ctrl.IndexCount = ctls.IndexCount;

                                    // Only the two text label types get the Resize handler; shape
                                    // and line controls do not.
                                    ctrl.Resize += new EventHandler(ctrl_Resize);
                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown);
                                    ctrl.Move += new EventHandler(ctrl_Move);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp);
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);

                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);
                                    panel2.Controls.Add(ctrl);

                                }
                                else if (ctls.controlName == "LabelTransparent" && ctls.parentname == "panel2")
                                {
                                    // A LabelTransparent record restores the label's text layout:
                                    // direction, orientation, alignment from Aligment2, line
                                    // alignment, wrapping and shrinking. It also restores data
                                    // binding from DataSetName, Datasource and DataSetName2.
                                    LabelTransparent ctrl = new LabelTransparent();
                                    obj.WireControl(ctrl);
                                    ctrl.TabIndex = ctls.TabIndexControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    // Name is restored only for LabelTransparent and
                                    // ShapeControl2. Rebuilt customControl, OrientedTextLabel and
                                    // LineControl instances keep whatever default name their
                                    // constructor gives them.
                                    ctrl.Name = ctls.Name;
                                    ctrl.XOffset = ctls.XOffset;
                                    ctrl.YOffset = ctls.YOffset;
                                    ctrl.ShadowColor = ctls.ShadowColor;
                                    ctrl.BorderColor = ctls.BorderColor;
                                    ctrl.BorderWidth = ctls.BorderWidth;
                                    ctrl.BorderStyles = ctls.BorderStyle;
                                    ctrl.Location = ctls.location;
                                    ctrl.BackgroundImage = ctls.BackgroundImage;
                                    ctrl.BackgroundImageLayout = ctls.BackgroundImageLauyout;

                                    ctrl.controlName = ctls.controlName;
                                    ctrl.BackColor = ctls.BackColor;
                                    ctrl.Text = ctls.Text;
                                    ctrl.Font = ctls.Font;
                                    ctrl.ForeColor = ctls.ForeColor;
                                    ctrl.TextDirection = ctls.TextDirection;
                                    ctrl.TextOrientation = ctls.TextOrientation;
                                    ctrl.BorderStyle = ctls.BorderStyleLabel;
                                    ctrl.UseTransparent = ctls.UseTransparent;
                                    ctrl.RotationAngle = ctls.RotationAngle;
                                    // AutoSize is applied before Height and Width, which are
                                    // assigned near the end of this branch.
                                    ctrl.AutoSize = ctls.AutoSize;
                                    ctrl.GradientMode = ctls.GradientMode;
                                    ctrl.UseGradient = ctls.UseGradient;
                                    ctrl.GradientColorOne = ctls.CenterColor;
                                    ctrl.GradientColorTwo = ctls.SurroundColor;
                                    ctrl.DataSetName = ctls.DataSetName;
                                    ctrl.Datasource = ctls.Datasource;

                                    ctrl.SolidColor = ctls.SolidColor;
                                    ctrl.Transparent = ctls.Transparent;

                                    ctrl.UseBorder = ctls.UseBorder;
                                    ctrl.TranspancyOpacity = ctls.TranspancyOpacity;
                                    // The label's alignment comes from Aligment2, kept separate
                                    // from the Aligment field that ShapeControl2 reads.
                                    ctrl.Aligment = ctls.Aligment2;
                                    ctrl.LineAligment = ctls.LineAligment;
                                    ctrl.Wordwrap = ctls.Wordwrap;
                                    ctrl.Wordsrink = ctls.Wordsrink;

                                    ctrl.DataSetName2 = ctls.DataSetName2;
                                    // Size is assigned after the text, font and wrapping settings,
                                    // so the stored dimensions are the last size values written
                                    // before ReturnOrignalSize.
                                    ctrl.Height = ctls.Height;
                                    ctrl.Width = ctls.Width;

                                    ctrl.IndexCount = ctls.IndexCount;

                                    ctrl.Resize += new EventHandler(ctrl_Resize);
                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown);
                                    ctrl.Move += new EventHandler(ctrl_Move);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp);
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);

                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);
                                    panel2.Controls.Add(ctrl);
                                }
                                else if (ctls.controlName == "LineControl" && ctls.parentname == "panel2")
                                {
                                    // A LineControl record carries only its size, caps, direction,
                                    // style, width, colour, location and opacity. It has no text,
                                    // fill or image fields.
                                    LineControl ctrl = new LineControl();
                                    obj.WireControl(ctrl);
                                    ctrl.TabIndex = ctls.TabIndexControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    ctrl.Width = ctls.Width;
                                    ctrl.Height = ctls.Height;
                                    // The start cap comes from the field spelled StatrCap on both
                                    // the record and the control.
                                    ctrl.StatrCap = ctls.StatrCap;
                                    ctrl.EndCap = ctls.EndCap;
                                    ctrl.lineDirection = ctls.lineDirection;
                                    ctrl.lineStyle = ctls.lineStyle;
                                    ctrl.LineWidth = ctls.LineWidth;
                                    ctrl.LineColor = ctls.LineColor;
                                    ctrl.Location = ctls.location;
                                    ctrl.TranspancyOpacity = ctls.TranspancyOpacity;
                                    ctrl.IndexCount = ctls.IndexCount;

                                    // Line controls get no Resize handler, unlike the two label
                                    // types.
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown);
                                    ctrl.Move += new EventHandler(ctrl_Move);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp);


                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);
                                    panel2.Controls.Add(ctrl);


                                }


                            }

                        }

                        // This check runs after every pass, including one that found the stack
                        // empty. Once redoctrl is empty, redo is turned off and undo left on.
                        if (redoctrl.Count < 1)
                        {
                            // tsmiRedo is shared by both panels. Emptying panel2's stack disables
                            // it even if redoctrl2 still holds lists.
                            tsmiRedo.Enabled = false;
                            tsmiUndo.Enabled = true;
                            redo1.Enabled = false;
                            undo1.Enabled = true;
                        }
                    }

                    // Reached only if both passes finish without an exception; otherwise the catch
                    // below restores visibility.
                    panel2.Visible = true;
                    // rulerSizeBothside is called once after both passes, not after each rebuilt
                    // list.
                    rulerSizeBothside();
                    // When tabControlPanel2 is hidden, the panel's own click handler is invoked
                    // with this click's EventArgs, as if the user had clicked the empty panel.
                    if (tabControlPanel2.Visible == false)
                    {
                        panel2_Click(panel2, e);
                    }
                }
                catch
                {
                    // Only visibility is restored here. Stacks and controls stay in whatever state
                    // they reached before the exception.
                    panel2.Visible = true;
                }
            }

            // Mirror of the panel2 branch, using redoctrl2 and undoctrl2, the 3-suffixed mouse and
            // move handlers, and the undo2 and redo2 toolbar buttons.
            if (panel3.Visible == true)
            {

                // As with panel2, an exception abandons the rest of the rebuild; the catch only
                // makes panel3 visible again.
                try
                {
                    // The selection is cleared and CutCopyPasteDelete runs before panel3 is
                    // hidden, in the same order as the panel2 branch.
                    SelectedControl = null;
                    CutCopyPasteDelete();

                    // panel3 stays hidden during the rebuild and is shown again on success or in
                    // the catch.
                    panel3.Visible = false;

                    // Two passes, as for panel2: up to two lists move from redoctrl2 to undoctrl2,
                    // and the panel is left holding the second one.
                    for (int j = 0; j < 2; j++)
                    {

                        // obj.Remove runs on every pass, whether or not redoctrl2 still has a list
                        // to apply.
                        obj.Remove();
                        if (redoctrl2.Count > 0)
                        {

                            // ResetPanel3 is called before each list is applied, once per pass
                            // that finds a list.
                            ResetPanel3();

                            // The list object moves from redoctrl2 onto undoctrl2 unchanged, so
                            // undo can replay it later.
                            List<RalsaLix.Class_Folder.Class2> ctl = redoctrl2.Pop();
                            undoctrl2.Push(ctl);
                            tsmiUndo.Enabled = true;
                            undo2.Enabled = true;

                            // Only records whose Name is panel3, or whose parentname is panel3
                            // with a known controlName, have any effect.
                            foreach (Class2 ctls in ctl)
                            {
                                if (ctls.Name == "panel3")
                                {
                                    panel3.GridColor = ctls.GridColor;
                                    panel3.GridSize = ctls.GridSize;
                                    panel3.ShowGrid = ctls.ShowGrid;
                                    // As in the panel2 branch, the card size is written to both
                                    // panels so they stay equal in size.
                                    panel2.CardHeight = ctls.CardHeight;
                                    panel2.CardWidth = ctls.CardWidth;
                                    panel3.CardHeight = ctls.CardHeight;
                                    panel3.CardWidth = ctls.CardWidth;

                                    panel3.UseWatermark = ctls.UseWatermark;
                                    panel3.WatermarkOpacity = ctls.WatermarkOpacity;
                                    panel3.WatermarkAligment = ctls.WatermarkAligment;
                                    panel3.WatermarkFont = ctls.WatermarkFont;
                                    panel3.WatermarkColor = ctls.WatermarkColor;
                                    panel3.WatermarkText = ctls.WatermarkText;

                                }
                                else if (ctls.controlName == "ShapeControl2" && ctls.parentname == "panel3")
                                {

                                    // Same field mapping as the panel2 ShapeControl2 branch; only
                                    // the event handlers and the target panel differ.
                                    ShapeControl2.ShapeControl2 ctrl = new ShapeControl2.ShapeControl2();
                                    obj.WireControl(ctrl);
                                    ctrl.TabIndex = ctls.TabIndexControl;
                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.SetbgTransparent = ctls.SetbgTransparent;
                                    ctrl.Text = ctls.Text;
                                    ctrl.Name = ctls.Name;
                                    ctrl.BackgroundImage = ctls.BackgroundImage;
                                    ctrl.Width = ctls.Width;
                                    ctrl.Height = ctls.Height;
                                    ctrl.BackgroundImageLayout = ctls.BackgroundImageLauyout;
                                    ctrl.Location = ctls.location;
                                    ctrl.Shape = ctls.Shapetype3;
                                    ctrl.BackColor = ctls.BackColor;
                                    ctrl.BorderColor = ctls.BorderColor;
                                    ctrl.BorderWidth = ctls.BorderWidth;
                                    ctrl.BorderStyle = ctls.BorderStyle;
                                    ctrl.CenterColor = ctls.CenterColor;
                                    ctrl.Fill = ctls.Fill;
                                    ctrl.FillColor = ctls.FillColor;
                                    ctrl.SurroundColor = ctls.SurroundColor;
                                    ctrl.Text = ctls.Text;
                                    ctrl.UseGradient = ctls.UseGradient;
                                    ctrl.ForeColor = ctls.ForeColor;
                                    ctrl.Font = ctls.Font;
                                    ctrl.Image = ctls.Image;
                                    ctrl.DataSetName = ctls.DataSetName;
                                    ctrl.Datasource = ctls.Datasource;
                                    ctrl.RotateAngle = ctls.RotateAngle;
                                    ctrl.Brightness = ctls.Brightness;
                                    ctrl.Contrast = ctls.Contrast;
                                    ctrl.Hue = ctls.Hue;

                                    ctrl.PathImage = ctls.PathImage;
                                    ctrl.GrayScale = ctls.GrayScale;
                                    ctrl.InvertColor = ctls.InvertColor;
                                    ctrl.FlipImageHorizontal = ctls.FlipImageHorizontal;
                                    ctrl.FlipImageVertical = ctls.FlipImageVertical;
                                    ctrl.UseBorder = ctls.UseBorder;
                                    ctrl.GernerateLabel = ctls.GernerateLabel;
                                    ctrl.Foreground = ctls.Foreground;
                                    ctrl.BackColors = ctls.BackColors;
                                    ctrl.ValueofEncode = ctls.ValueofEncode;
                                    ctrl.ValueofEncoded = ctls.ValueofEncoded;
                                    ctrl.Width2 = ctls.Width2;
                                    ctrl.Height2 = ctls.Height2;
                                    ctrl.Rotate = ctls.Rotate;
                                    ctrl.Aligment = ctls.Aligment;
                                    ctrl.LabelLocation = ctls.LabelLocation;
                                    ctrl.Encoding = ctls.Encoding;
                                    ctrl.DataSetName2 = ctls.DataSetName2;
                                    // Drawing state and stored shapes are isolated in their own
                                    // try, exactly as in the panel2 branch.
                                    try
                                    {
                                        ctrl.Count = ctls.Count;
                                        ctrl.DrawColor = ctls.DrawColor;
                                        ctrl.DrawErase = ctls.DrawErase;
                                        ctrl.DrawWidth = ctls.DrawWidth;
                                        ctrl.EraseWidth = ctls.EraseWidth;
                                        ctrl.StoreShapes = new RalsaLix.Class_Folder.Shapes();
                                        for (int a = 0; a < ctls.StoreShapes.NumberOfShapes(); a++)
                                        {
                                            ctrl.StoreShapes.NewShape(ctls.StoreShapes.GetShape(a).Location, ctls.StoreShapes.GetShape(a).Width, ctls.StoreShapes.GetShape(a).Colour, ctls.StoreShapes.GetShape(a).ShapeNumber);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    // IndexCount is set before ReturnOrignalSize, which receives
                                    // it.
                                    ctrl.IndexCount = ctls.IndexCount;

                                    // panel3 controls use the 3-suffixed handlers. Wiring them
                                    // with panel2's handlers would route their drag events to the
                                    // other surface's logic.
                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    ctrl.Move += new EventHandler(ctrl_Move3);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClick);
                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);
                                    panel3.Controls.Add(ctrl);

                                }
                                else if (ctls.controlName == "customControl" && ctls.parentname == "panel3")
                                {
                                    // Same customControl mapping as for panel2. The only
                                    // differences are that IndexCount is set after the handlers
                                    // are attached and that the 3-suffixed handlers are used.
                                    CustomControls.CustomControl ct = new CustomControls.CustomControl();
                                    obj.WireControl(ct);
                                    ct.TabIndex = ctls.TabIndexControl;
                                    ct.UnLockControl = ctls.UnLockControl;
                                    ct.LockControl = ctls.LockControl;
                                    ct.Text = ctls.Text;
                                    ct.RotateAngle = ctls.RotateAngle2;
                                    ct.FillStyleName = ctls.FillStyleName;
                                    ct.BackgroundImage = ctls.BackgroundImage;
                                    ct.Width = ctls.Width;
                                    ct.Height = ctls.Height;

                                    ct.BackgroundImageLayout = ctls.BackgroundImageLauyout;
                                    ct.Location = ctls.location;
                                    ct.Shape = ctls.Shapetype2;
                                    ct.BackColor = ctls.BackColor;
                                    ct.BorderColor = ctls.BorderColor;
                                    ct.BorderWidth = ctls.BorderWidth;
                                    ct.BorderStyle = ctls.BorderStyle;
                                    ct.CenterColor = ctls.CenterColor;
                                    ct.Fill = ctls.Fill;
                                    ct.FillColor = ctls.FillColor;
                                    ct.SurroundColor = ctls.SurroundColor;
                                    ct.Text = ctls.Text;
                                    ct.UseGradient = ctls.UseGradient;
                                    ct.ForeColor = ctls.ForeColor;
                                    ct.Font = ctls.Font;
                                    ct.Style = ctls.Style;
                                    ct.SolidColor = ctls.SolidColor;
                                    ct.Transparent = ctls.Transparent;
                                    ct.UseBorder = ctls.UseBorder;
                                    ct.PenColor = ctls.PenColor;
                                    ct.BackColors = ctls.BackColors;
                                    ct.Count = ctls.Count;
                                    ct.PathImage = ctls.PathImage;
                                    ct.SelectImage = ctls.SelectImage;
                                    ct.TranspancyOpacity = ctls.TranspancyOpacity;

                                    ct.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    ct.Move += new EventHandler(ctrl_Move3);
                                    ct.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    ct.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                                    // IndexCount is still assigned before ReturnOrignalSize, which
                                    // is the order that call relies on.
                                    ct.IndexCount = ctls.IndexCount;
                                    ReturnOrignalSize(ct, ct.IndexCount);
                                    panel3.Controls.Add(ct);
                                }
                                else if (ctls.controlName == "OrientedtextLabel" && ctls.parentname == "panel3")
                                {
                                    // OrientedTextLabel rebuild for panel3, with the same field
                                    // mapping and font recalculation as the panel2 branch.
                                    OrientAbleTextControls.OrientedTextLabel ctrl = new OrientAbleTextControls.OrientedTextLabel();
                                    obj.WireControl(ctrl);
                                    ctrl.TabIndex = ctls.TabIndexControl;

                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.XOffset = ctls.XOffset;
                                    ctrl.YOffset = ctls.YOffset;
                                    ctrl.ShadowColor = ctls.ShadowColor;
                                    ctrl.BorderColor = ctls.BorderColor;
                                    ctrl.BorderWidth = ctls.BorderWidth;
                                    ctrl.BorderStyles = ctls.BorderStyle;
                                    ctrl.Height = ctls.Height;
                                    ctrl.Width = ctls.Width;
                                    ctrl.Location = ctls.location;
                                    ctrl.BackgroundImage = ctls.BackgroundImage;
                                    ctrl.BackgroundImageLayout = ctls.BackgroundImageLauyout;

                                    ctrl.controlName = ctls.controlName;
                                    ctrl.BackColor = ctls.BackColor;
                                    ctrl.Text = ctls.Text;
                                    ctrl.Font = ctls.Font;
                                    ctrl.ShapeColor = ctls.ShapeColor;
                                    ctrl.ShapeDirection = ctls.ShapeDirection;
                                    ctrl.ShapeOrientation = ctls.ShapeOrientation;
                                    ctrl.BorderStyle = ctls.BorderStyleLabel;
                                    ctrl.UseTransparent = ctls.UseTransparent;
                                    ctrl.RotationAngle = ctls.RotationAngle;
                                    ctrl.GradientMode = ctls.GradientMode;
                                    ctrl.UseGradient = ctls.UseGradient;
                                    ctrl.GradientColorOne = ctls.CenterColor;
                                    ctrl.GradientColorTwo = ctls.SurroundColor;
                                    ctrl.SolidColor = ctls.SolidColor;
                                    ctrl.Transparent = ctls.Transparent;

                                    ctrl.UseBorder = ctls.UseBorder;
                                    ctrl.TranspancyOpacity = ctls.TranspancyOpacity;
                                    ctrl.UseShadow = ctls.UseShadow;
                                    ctrl.UseOutLine = ctls.UseOutLine;
                                    ctrl.OutLineColor = ctls.OutLineColor;
                                    ctrl.OutLineSize = ctls.OutLineSize;
                                    ctrl.PenColor = ctls.PenColor;
                                    ctrl.BackcolorStyle = ctls.BackcolorStyle;
                                    ctrl.HashStyle = ctls.HashStyle;
                                    ctrl.Count = ctls.Count;
                                    ctrl.UseOutLineShadow = ctls.UseOutLineShadow;
                                    // Font size is again Math.Min(Width / 2, Height / 2). For
                                    // example, Width 30 and Height 100 give 15, and a dimension
                                    // under 2 gives size 0, which throws and ends the redo in the
                                    // outer catch.
                                    ctrl.Font = new System.Drawing.Font(ctrl.Font.FontFamily, Math.Min(ctrl.Width / 2, ctrl.Height / 2), FontStyle.Regular);

                                    ctrl.BackColor = Color.Transparent;

                                    // Mouse and move events go to the panel3 handlers; Resize and
                                    // DoubleClick use the same handlers as on panel2.
                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    ctrl.Move += new EventHandler(ctrl_Move3);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp3);

                                    ctrl.Resize += new EventHandler(ctrl_Resize);
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);

                                    ctrl.IndexCount = ctls.IndexCount;

                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);

                                    panel3.Controls.Add(ctrl);

                                }
                                else if (ctls.controlName == "LabelTransparent" && ctls.parentname == "panel3")
                                {
                                    // LabelTransparent rebuild for panel3, with the same mapping
                                    // as the panel2 branch.
                                    LabelTransparent ctrl = new LabelTransparent();
                                    obj.WireControl(ctrl);
                                    ctrl.TabIndex = ctls.TabIndexControl;

                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.Name = ctls.Name;
                                    ctrl.XOffset = ctls.XOffset;
                                    ctrl.YOffset = ctls.YOffset;
                                    ctrl.ShadowColor = ctls.ShadowColor;
                                    ctrl.BorderColor = ctls.BorderColor;
                                    ctrl.BorderWidth = ctls.BorderWidth;
                                    ctrl.BorderStyles = ctls.BorderStyle;
                                    ctrl.Location = ctls.location;
                                    ctrl.BackgroundImage = ctls.BackgroundImage;
                                    ctrl.BackgroundImageLayout = ctls.BackgroundImageLauyout;

                                    ctrl.controlName = ctls.controlName;
                                    ctrl.BackColor = ctls.BackColor;
                                    ctrl.Text = ctls.Text;
                                    ctrl.Font = ctls.Font;
                                    ctrl.ForeColor = ctls.ForeColor;
                                    ctrl.TextDirection = ctls.TextDirection;
                                    ctrl.TextOrientation = ctls.TextOrientation;
                                    ctrl.BorderStyle = ctls.BorderStyleLabel;
                                    ctrl.UseTransparent = ctls.UseTransparent;
                                    ctrl.RotationAngle = ctls.RotationAngle;
                                    ctrl.AutoSize = ctls.AutoSize;
                                    ctrl.GradientMode = ctls.GradientMode;
                                    ctrl.UseGradient = ctls.UseGradient;
                                    ctrl.GradientColorOne = ctls.CenterColor;
                                    ctrl.GradientColorTwo = ctls.SurroundColor;
                                    ctrl.DataSetName = ctls.DataSetName;
                                    ctrl.Datasource = ctls.Datasource;

                                    ctrl.SolidColor = ctls.SolidColor;
                                    ctrl.Transparent = ctls.Transparent;

                                    ctrl.UseBorder = ctls.UseBorder;
                                    ctrl.TranspancyOpacity = ctls.TranspancyOpacity;
                                    ctrl.Aligment = ctls.Aligment2;
                                    ctrl.LineAligment = ctls.LineAligment;
                                    ctrl.Wordwrap = ctls.Wordwrap;
                                    ctrl.Wordsrink = ctls.Wordsrink;
                                    // Height and Width are set here, before DataSetName2; the
                                    // panel2 branch sets them after it.
                                    ctrl.Height = ctls.Height;
                                    ctrl.Width = ctls.Width;
                                    ctrl.DataSetName2 = ctls.DataSetName2;
                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    ctrl.Move += new EventHandler(ctrl_Move3);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    ctrl.Resize += new EventHandler(ctrl_Resize);
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                                    ctrl.IndexCount = ctls.IndexCount;

                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);

                                    panel3.Controls.Add(ctrl);
                                }
                                else if (ctls.controlName == "LineControl" && ctls.parentname == "panel3")
                                {
                                    // LineControl rebuild for panel3 with the same fields as
                                    // panel2. IndexCount is assigned after the handlers but before
                                    // ReturnOrignalSize.
                                    LineControl ctrl = new LineControl();
                                    obj.WireControl(ctrl);
                                    ctrl.TabIndex = ctls.TabIndexControl;
                                    ctrl.UnLockControl = ctls.UnLockControl;
                                    ctrl.LockControl = ctls.LockControl;
                                    ctrl.Width = ctls.Width;
                                    ctrl.Height = ctls.Height;
                                    ctrl.StatrCap = ctls.StatrCap;
                                    ctrl.EndCap = ctls.EndCap;
                                    ctrl.lineDirection = ctls.lineDirection;
                                    ctrl.lineStyle = ctls.lineStyle;
                                    ctrl.LineWidth = ctls.LineWidth;
                                    ctrl.LineColor = ctls.LineColor;
                                    ctrl.Location = ctls.location;
                                    ctrl.TranspancyOpacity = ctls.TranspancyOpacity;

                                    ctrl.MouseDown += new MouseEventHandler(control_MouseDown3);
                                    ctrl.Move += new EventHandler(ctrl_Move3);
                                    ctrl.MouseUp += new MouseEventHandler(control_MouseUp3);
                                    ctrl.DoubleClick += new EventHandler(ctrl_DoubleClicktext);
                                    // ReturnOrignalSize relies on IndexCount being set before it
                                    // is called.
                                    ctrl.IndexCount = ctls.IndexCount;
                                    ReturnOrignalSize(ctrl, ctrl.IndexCount);
                                    panel3.Controls.Add(ctrl);
                                }


                            }

                        }

                        // Checked after each pass. An empty redoctrl2 turns off the redo controls
                        // and leaves undo on.
                        if (redoctrl2.Count < 1)
                        {
                            // tsmiRedo is shared with panel2, so emptying panel3's stack disables
                            // it even if redoctrl still holds lists.
                            tsmiRedo.Enabled = false;
                            tsmiUndo.Enabled = true;
                            redo2.Enabled = false;
                            undo2.Enabled = true;
                        }
                    }

                    // Shown again only after both passes finish; otherwise the catch below does
                    // this.
                    panel3.Visible = true;
                    rulerSizeBothside();
                    // As for panel2, when tabControlPanel2 is hidden the panel's click handler is
                    // called directly with this click's EventArgs.
                    if (tabControlPanel2.Visible == false)
                    {
                        panel3_Click(panel3, e);
                    }
                }
                catch
                {
                    // Only visibility is restored. redoctrl2, undoctrl2 and the controls already
                    // added stay as they were when the exception occurred.
                    panel3.Visible = true;
                }
            }
           
        }
    }
}
