/*
 * Fills the form's left property pane with the settings of whichever design control the user
 * clicks, and also holds a garbage-collection helper and a file-listing helper. ctrl_Click is the
 * entry point. It records the clicked control in SelectedControl, picks the tab control that
 * matches the control's type, places that tab at a fixed size and spot, and calls a filler such as
 * LineProperties to copy the control's values into the editors. Locked controls, barcodes and
 * signatures get a notice label instead of editors. Panel2Properties fills the card-panel editors
 * in the same way, then writes two combo indexes back to panel2. Most methods discard every
 * exception, so a failing step leaves the pane partly filled and raises no error.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Drawing.Printing;
using ShapeControl;
using OrientAbleTextControls;
using RalsaLix.CustomControls;
using HatchStyleComboBox;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices.ComTypes;
using BarcodeLib;
using ShapeControl2;

namespace RalsaLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {      
        #region Methods


        /// <summary>
        /// To Release The Memory
        /// </summary>
        private void ReleaseMemory()
        {
            // Any exception thrown by the collector calls is discarded, so callers never see a
            // failure from this method.
            try
            {
                // Runs five rounds of collect, wait for finalizers, collect. The first collect can
                // only queue finalizable objects, and the second collect in the round reclaims
                // them once their finalizers have run. Later rounds pick up objects that those
                // finalizers released in turn.
                for (int i = 0; i < 5; i++)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }
            catch
            {
            }
        }

        #endregion
        #region Events
        /// <summary>
        /// To hide Left Panel
        /// </summary>
        private void btnCloseProperties_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Collapsing Panel2 hides the property editors. ctrl_Click collapses Panel1
                // instead, so these two handlers switch which half of the split container is
                // visible.
                splitContainer2Left.Panel2Collapsed = true;
                // 284 is the same width ctrl_Click applies, so the left pane keeps one width
                // whether it shows editors or not.
                splitContainer2Left.Width = 284;               
            }
            catch
            {

            }
        }

        /// <summary>
        /// Paint handler for the second half of the left split container; it adds no drawing of its
        /// own.
        /// </summary>
        private void splitContainer2Left_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        
        #endregion

        #region Functions

        /// <summary>
        /// Returns only the file names in path that match filter, with the directory part removed.
        /// For example, path "C:\img" and filter "*.png" turn "C:\img\a.png" into "a.png". There is
        /// no try here, so exceptions from Directory.GetFiles, such as the one for a missing
        /// directory, reach the caller.
        /// </summary>
        private static string[] GetFileNames(string path, string filter)
        {
            string[] names = System.IO.Directory.GetFiles(path, filter);
            for (int i = 0; i < names.Length; i++)
            {
                // Each entry is overwritten in place, so the result is the array that GetFiles
                // built, in the order GetFiles returned, with no sorting.
                names[i] = Path.GetFileName(names[i]);
            }
            return names;
        }

        /// <summary>
        /// Use for Controls Properties
        /// </summary>
        private void ctrl_Click(object sender, EventArgs e)
        {
            // The whole handler sits in a try with an empty catch. If sender is not a Control, the
            // cast throws and nothing on the pane changes. A failure after that point leaves the
            // pane partly updated.
            try
            {
                // The custom-shape tab is hidden on every click, before any type test, so it never
                // stays visible next to a property tab.
                tabControlCustomShapes.Visible = false;

                Control ctrl = (Control)sender;
                // SelectedControl is assigned before the type tests. A control of a type that no
                // branch matches is still recorded, but the pane is left as it was.
                SelectedControl = ctrl;
                // Casting a null sender gives null, and that case is the only way to reach the
                // else branch, which just hides the notice label.
                if (SelectedControl != null)
                {


                    // Collapsing Panel1 leaves the property half of the split container visible.
                    // This is the reverse of btnCloseProperties_Click.
                    splitContainer2Left.Panel1Collapsed = true;
                    splitContainer2Left.Width = 284;
                    // Each branch hides the other property tabs, sets the title, and gives its own
                    // tab the same 269 by 512 size at (9, 46). So whichever tab is shown fills the
                    // same spot.
                    if (SelectedControl is LabelTransparent)
                    {
                        lblBarcodeDisplay.Visible = false;
                        lblTitleProperties.Text = "Text Properties";
                        labelTransparent1 = new LabelTransparent();
                        labelTransparent1 = (LabelTransparent)sender;
                        tabControlShape.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlShape.Visible = false;
                        tabControlText.Size = new System.Drawing.Size(269, 512);
                        tabControlText.Location = new System.Drawing.Point(9, 46);
                        // Lock rule used by every editable branch: an unlocked control shows its
                        // tab and fills it; a locked control hides the tab and reuses
                        // lblBarcodeDisplay as an unlock notice.
                        if (labelTransparent1.LockControl == false)
                        {
                            tabControlText.Visible = true;
                            TextProperties(labelTransparent1);
                        }
                        else
                        {
                            tabControlText.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }

                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        // Oriented text labels get the same "Shape Properties" title as custom
                        // shapes, but they use tabControlFontShape and ShapeFontProperties rather
                        // than tabControlShape.
                        lblBarcodeDisplay.Visible = false;
                        lblTitleProperties.Text = "Shape Properties";
                        shapeFont = new OrientAbleTextControls.OrientedTextLabel();
                        shapeFont = (OrientAbleTextControls.OrientedTextLabel)sender;
                        tabControlShape.Visible = false;
                        tabControlText.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlShape.Visible = false;
                        tabControlFontShape.Size = new System.Drawing.Size(269, 512);
                        tabControlFontShape.Location = new System.Drawing.Point(9, 46);
                        if (shapeFont.LockControl == false)
                        {
                            tabControlFontShape.Visible = true;
                            ShapeFontProperties(shapeFont);
                        }
                        else
                        {
                            tabControlFontShape.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }
                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        // Custom shapes fill tabControlShape through ShapeCustomProperties, under
                        // the same lock rule.
                        lblBarcodeDisplay.Visible = false;
                        lblTitleProperties.Text = "Shape Properties";
                        shapeCustom = new RalsaLix.CustomControls.CustomControl();
                        shapeCustom = (RalsaLix.CustomControls.CustomControl)sender;                        
                        tabControlText.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlShape.Size = new System.Drawing.Size(269, 512);
                        tabControlShape.Location = new System.Drawing.Point(9, 46);
                        if (shapeCustom.LockControl == false)
                        {
                            tabControlShape.Visible = true;
                            ShapeCustomProperties(shapeCustom);
                        }
                        else
                        {
                            tabControlShape.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        // ShapeControl2 is used for pictures, barcodes and signatures; the
                        // control's Name decides which of these it is treated as.
                        shapePicture = new ShapeControl2.ShapeControl2();
                        shapePicture = (ShapeControl2.ShapeControl2)sender;
                        // The Name comparisons are exact and case-sensitive, so a control named
                        // "Barcode" falls through to the picture branch. The barcode and signature
                        // branches never check LockControl; they only show a double-click notice
                        // and leave every property tab hidden.
                        if (shapePicture.Name == "BARCODE")
                        {
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;
                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;
                            tabControlPictureBox.Visible = false;
                            lblBarcodeDisplay.Text = "Please Double Click on\nBarcode to work on it's Property";
                            lblTitleProperties.Text = "Barcode Properties";
                            lblBarcodeDisplay.Visible = true;                           
                        }
                        else if (shapePicture.Name == "sign")
                        {
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;
                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;
                            tabControlPictureBox.Visible = false;
                            lblBarcodeDisplay.Text = "Please Double Click on\nSignature to work on it's Property";
                            lblTitleProperties.Text = "Signature Properties";
                            lblBarcodeDisplay.Visible = true;
                        }
                        else
                        {
                            // Any other ShapeControl2 is treated as a picture and filled through
                            // ShapePictureProperties, under the lock rule.
                            lblBarcodeDisplay.Visible = false;
                            lblTitleProperties.Text = "Picture Properties";
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;
                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;
                            tabControlPictureBox.Size = new System.Drawing.Size(269, 512);
                            tabControlPictureBox.Location = new System.Drawing.Point(9, 46);
                            if (shapePicture.LockControl == false)
                            {
                                tabControlPictureBox.Visible = true;
                                ShapePictureProperties(shapePicture);
                            }
                            else
                            {
                                tabControlPictureBox.Visible = false;
                                lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                                lblBarcodeDisplay.Visible = true;
                            }
                        }

                    }
                    else if (SelectedControl is LineControl)
                    {
                        // Line controls fill tabControlLine through LineProperties, under the same
                        // lock rule as the other editable types.
                        lblBarcodeDisplay.Visible = false;
                        ctrlLine = new LineControl();
                        ctrlLine = (LineControl)sender;
                        lblTitleProperties.Text = "Line Properties";
                        tabControlShape.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlShape.Visible = false;
                        tabControlText.Visible = false;
                        tabControlLine.Size = new System.Drawing.Size(269, 512);
                        tabControlLine.Location = new System.Drawing.Point(9, 46);
                        if (ctrlLine.LockControl == false)
                        {
                            tabControlLine.Visible = true;
                            LineProperties(ctrlLine);
                        }
                        else
                        {
                            tabControlLine.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }
                }
                else
                {
                    // Reached only when the cast produced null; the notice label is hidden and the
                    // tabs keep their current state.
                    lblBarcodeDisplay.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps the line's enum values to combo indexes with independent if tests. A value that
        /// none of them matches leaves that combo on its previous selection. For example, a
        /// DashStyle.Custom line style keeps whatever index the last line showed.
        /// </summary>
        private void LineProperties(LineControl ctrl)
        {
            try
            {

                txtLineColor.BackColor = ctrl.LineColor;
                // NumericUpDown.Value throws when the number is outside Minimum to Maximum. The
                // catch then skips every mapping below, so style, caps and direction keep the
                // previous control's values.
                numericLineWidth.Value = (decimal)(float)ctrl.LineWidth;
                // The same range rule applies to the transparency value, and it is checked before
                // any of the combos are set.
                numericLineTranspancy.Value = ctrl.TranspancyOpacity;
                if (ctrl.lineStyle == DashStyle.Solid)
                {
                    cmbLineStyle.SelectedIndex = 0;
                }
                if (ctrl.lineStyle == DashStyle.Dash)
                {
                    cmbLineStyle.SelectedIndex = 1;
                }
                if (ctrl.lineStyle == DashStyle.Dot)
                {
                    cmbLineStyle.SelectedIndex = 2;
                }
                if (ctrl.lineStyle == DashStyle.DashDot)
                {
                    cmbLineStyle.SelectedIndex = 3;
                }
                if (ctrl.lineStyle == DashStyle.DashDotDot)
                {
                    cmbLineStyle.SelectedIndex = 4;
                }
                // Start-cap mapping: ArrowAnchor gives 0; AnchorMask, Custom, Flat and NoAnchor
                // all give 1; DiamondAnchor 2, Round 3, RoundAnchor 4, Square 5, SquareAnchor 6,
                // Triangle 7.
                if (ctrl.StatrCap == LineCap.AnchorMask)
                {
                    cmbLineStartCap.SelectedIndex = 1;
                }
                if (ctrl.StatrCap == LineCap.ArrowAnchor)
                {
                    cmbLineStartCap.SelectedIndex = 0;
                }
                if (ctrl.StatrCap == LineCap.Custom)
                {
                    cmbLineStartCap.SelectedIndex = 1;
                }
                if (ctrl.StatrCap == LineCap.DiamondAnchor)
                {
                    cmbLineStartCap.SelectedIndex = 2;
                }
                if (ctrl.StatrCap == LineCap.Flat)
                {
                    cmbLineStartCap.SelectedIndex = 1;
                }
                if (ctrl.StatrCap == LineCap.NoAnchor)
                {
                    cmbLineStartCap.SelectedIndex = 1;
                }
                if (ctrl.StatrCap == LineCap.Round)
                {
                    cmbLineStartCap.SelectedIndex = 3;
                }
                if (ctrl.StatrCap == LineCap.RoundAnchor)
                {
                    cmbLineStartCap.SelectedIndex = 4;
                }
                if (ctrl.StatrCap == LineCap.Square)
                {
                    cmbLineStartCap.SelectedIndex = 5;
                }
                if (ctrl.StatrCap == LineCap.SquareAnchor)
                {
                    cmbLineStartCap.SelectedIndex = 6;
                }
                if (ctrl.StatrCap == LineCap.Triangle)
                {
                    cmbLineStartCap.SelectedIndex = 7;
                }
                // The end cap uses the same mapping as the start cap, so both combos must list
                // their items in the same order.
                if (ctrl.EndCap == LineCap.AnchorMask)
                {
                    cmbLineEndCap.SelectedIndex = 1;
                }
                if (ctrl.EndCap == LineCap.ArrowAnchor)
                {
                    cmbLineEndCap.SelectedIndex = 0;
                }
                if (ctrl.EndCap == LineCap.Custom)
                {
                    cmbLineEndCap.SelectedIndex = 1;
                }
                if (ctrl.EndCap == LineCap.DiamondAnchor)
                {
                    cmbLineEndCap.SelectedIndex = 2;
                }
                if (ctrl.EndCap == LineCap.Flat)
                {
                    cmbLineEndCap.SelectedIndex = 1;
                }
                if (ctrl.EndCap == LineCap.NoAnchor)
                {
                    cmbLineEndCap.SelectedIndex = 1;
                }
                if (ctrl.EndCap == LineCap.Round)
                {
                    cmbLineEndCap.SelectedIndex = 3;
                }
                if (ctrl.EndCap == LineCap.RoundAnchor)
                {
                    cmbLineEndCap.SelectedIndex = 4;
                }
                if (ctrl.EndCap == LineCap.Square)
                {
                    cmbLineEndCap.SelectedIndex = 5;
                }
                if (ctrl.EndCap == LineCap.SquareAnchor)
                {
                    cmbLineEndCap.SelectedIndex = 6;
                }
                if (ctrl.EndCap == LineCap.Triangle)
                {
                    cmbLineEndCap.SelectedIndex = 7;
                }
                // Direction mapping: Horizontal gives 0, Verical 1, Horizonat2 2, Vertical2 3.
                if (ctrl.lineDirection == LineDirection.Horizontal)
                {
                    cmbLineDirection.SelectedIndex = 0;
                }
                if (ctrl.lineDirection == LineDirection.Verical)
                {
                    cmbLineDirection.SelectedIndex = 1;
                }
                if (ctrl.lineDirection == LineDirection.Horizonat2)
                {
                    cmbLineDirection.SelectedIndex = 2;
                }
                if (ctrl.lineDirection == LineDirection.Vertical2)
                {
                    cmbLineDirection.SelectedIndex = 3;
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills the card-panel editors. The shape, border, fill and image settings come from ctrl.
        /// Card name, type, size and rotation are read from the panel2 field, and the image layout
        /// from ctrlPanel, so those fields must be set before this call.
        /// </summary>
        private void Panel2Properties(ShapeControl.ShapeControl ctrl)
        {
            try
            {
                if (ctrl.Shape == ShapeControl.ShapeType.Rectangle)
                {
                    rbtnPanel2Rectangle.Checked = true;
                }
                if (ctrl.Shape == ShapeControl.ShapeType.RoundedRectangle)
                {
                    rbtnPanel2RoundedRectangle.Checked = true;
                }
                if (ctrl.Shape == ShapeControl.ShapeType.Ellipse)
                {
                    rbtnPanel2Ellipse.Checked = true;
                }
                txtCardname.Text = panel2.CardName;
                // The card-type combo is first cleared while allow is false and then set while
                // allow is true. Clearing it to -1 first means the assignment to panel2.Rotate
                // always changes the index and raises SelectedIndexChanged, even when the index is
                // the same as before.
                allow = false;
                cmbPanel2CardType.SelectedIndex = -1;
                allow = true;
                cmbPanel2CardType.SelectedIndex = panel2.Rotate;
                // Both combo indexes come straight from panel2 values. A value outside the item
                // range throws, and the outer catch then skips everything below.
                cmbPanel2StanderdSize.SelectedIndex = panel2.RotateAngle;
                // Card width and height follow the same NumericUpDown range rule; an out-of-range
                // value abandons the rest of the method.
                numericPanel2Width.Value = panel2.CardWidth;
                numericPanel2Height.Value = panel2.CardHeight;

                // A border width above 0 checks and enables the border editors; a width of exactly
                // 0 unchecks and disables them. In both cases style, color and width are still
                // loaded. A negative width matches neither branch, so the border editors keep the
                // previous values.
                if (ctrl.BorderWidth > 0)
                {
                    chkPanel2Border.Checked = true;
                    panelPanel2Border.Enabled = true;
                    if (ctrl.BorderStyle == DashStyle.Solid)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dash)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dot)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDot)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDotDot)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 4;
                    }
                    txtPanel2BorderColor.BackColor = ctrl.BorderColor;
                    // This inner try means an out-of-range border width only skips that one
                    // editor, not the fill and image steps that follow.
                    try
                    {
                        numericPanel2BorderWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }
                }
                if (ctrl.BorderWidth == 0)
                {
                    chkPanel2Border.Checked = false;
                    panelPanel2Border.Enabled = false;
                    if (ctrl.BorderStyle == DashStyle.Solid)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dash)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dot)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDot)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDotDot)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 4;
                    }
                    // DashStyle.Custom maps to 5 only in this zero-width branch. With a nonzero
                    // width, a Custom style leaves the previous index in place.
                    if (ctrl.BorderStyle == DashStyle.Custom)
                    {
                        cmbPanel2BorderStyle.SelectedIndex = 5;
                    }
                    txtPanel2BorderColor.BackColor = ctrl.BorderColor;
                    try
                    {
                        numericPanel2BorderWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }
                }
                // allow stays false through all four fill-mode blocks and is set back to true
                // after the image-mode block.
                allow = false;
                // The four fill-mode tests are independent, and each block rewrites every radio
                // button, panel and swatch. If several flags are true, the last matching block
                // wins. For example, with SolidColor and SelectImage both true, image mode is
                // shown and the back-color swatch ends up white.
                if (ctrl.SolidColor == true)
                {
                    panelPanel2Image.Enabled = false;
                    rbtnPanel2Image.Checked = false;
                    panelPanel2SoloidColor.Enabled = true;
                    panelPanel2Gradient.Enabled = false;
                    panelPanel2Style.Enabled = false;
                    rbtnPanel2SolodColor.Checked = true;
                    rbtnPanel2Gradient.Checked = false;
                    rbtnPanel2Style.Checked = false;
                    // A Transparent fill color is shown as white, so the swatch stays visible.
                    if (ctrl.SelectColor != Color.Transparent)
                    {
                        txtPanel2BackColor.BackColor = ctrl.SelectColor;
                    }
                    else
                    {
                        txtPanel2BackColor.BackColor = System.Drawing.Color.White;
                    }
                    // The swatches of the inactive modes are reset to white and the fill-style
                    // selection is cleared. This keeps a previously shown control's colors from
                    // lingering.
                    txtPanel2StartColor.BackColor = System.Drawing.Color.White;
                    txtPanel2EndColor.BackColor = System.Drawing.Color.White;
                    txtPanel2Stylebgc.BackColor = System.Drawing.Color.White;
                    txtPanel2PenColor.BackColor = System.Drawing.Color.White;
                    cmbPanel2FillStyle.SelectedIndex = -1;
                }

                if (ctrl.UseGradient == true)
                {
                    panelPanel2Image.Enabled = false;
                    rbtnPanel2Image.Checked = false;
                    panelPanel2SoloidColor.Enabled = false;
                    panelPanel2Gradient.Enabled = true;
                    panelPanel2Style.Enabled = false;
                    rbtnPanel2SolodColor.Checked = false;
                    rbtnPanel2Gradient.Checked = true;
                    rbtnPanel2Style.Checked = false;
                    if (ctrl.SelectColor != Color.Transparent)
                    {
                        txtPanel2BackColor.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        txtPanel2BackColor.BackColor = System.Drawing.Color.White;
                    }
                    // In gradient mode, CenterColor goes to the start swatch and SurroundColor to
                    // the end swatch.
                    txtPanel2StartColor.BackColor = ctrl.CenterColor;
                    txtPanel2EndColor.BackColor = ctrl.SurroundColor;
                    txtPanel2Stylebgc.BackColor = System.Drawing.Color.White;
                    txtPanel2PenColor.BackColor = System.Drawing.Color.White;
                    cmbPanel2FillStyle.SelectedIndex = -1;
                }
                if (ctrl.Style == true)
                {
                    panelPanel2Image.Enabled = false;
                    rbtnPanel2Image.Checked = false;
                    panelPanel2SoloidColor.Enabled = false;
                    panelPanel2Gradient.Enabled = false;
                    panelPanel2Style.Enabled = true;
                    rbtnPanel2SolodColor.Checked = false;
                    rbtnPanel2Gradient.Checked = false;
                    rbtnPanel2Style.Checked = true;
                    if (ctrl.SelectColor != Color.Transparent)
                    {
                        txtPanel2BackColor.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        txtPanel2BackColor.BackColor = System.Drawing.Color.White;
                    }
                    txtPanel2StartColor.BackColor = System.Drawing.Color.White;
                    txtPanel2EndColor.BackColor = System.Drawing.Color.White;
                    // In style mode, the two style swatches show BackColors and PenColor.
                    txtPanel2Stylebgc.BackColor = ctrl.BackColors;
                    txtPanel2PenColor.BackColor = ctrl.PenColor;
                    // A FillCount of -1 shows the first fill style. Otherwise FillCount is used
                    // directly as the index, so it must stay below the item count.
                    if (ctrl.FillCount == -1)
                    {
                        cmbPanel2FillStyle.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbPanel2FillStyle.SelectedIndex = ctrl.FillCount;
                    }
                }
                if (ctrl.SelectImage == true)
                {
                    // Image mode enables only the image panel; the color swatches and fill style
                    // are reset as in the other modes.
                    panelPanel2Image.Enabled = true;
                    rbtnPanel2Image.Checked = true;
                    panelPanel2SoloidColor.Enabled = false;
                    panelPanel2Gradient.Enabled = false;
                    panelPanel2Style.Enabled = false;
                    rbtnPanel2SolodColor.Checked = false;
                    rbtnPanel2Gradient.Checked = false;
                    rbtnPanel2Style.Checked = false;
                    if (ctrl.SelectColor != Color.Transparent)
                    {
                        txtPanel2BackColor.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        txtPanel2BackColor.BackColor = System.Drawing.Color.White;
                    }
                    txtPanel2StartColor.BackColor = System.Drawing.Color.White;
                    txtPanel2EndColor.BackColor = System.Drawing.Color.White;
                    txtPanel2Stylebgc.BackColor = System.Drawing.Color.White;
                    txtPanel2PenColor.BackColor = System.Drawing.Color.White;
                    cmbPanel2FillStyle.SelectedIndex = -1;
                }
                allow = true;
                if (ctrl.Image != null)
                {
                    // The five previews are hidden while FillFourPanel loads the image and shown
                    // again afterwards, so they appear together.
                    picPanel2Img0.Visible = picPanel2Img1.Visible = picPanel2Img2.Visible = picPanel2Img3.Visible = picPanel2Img4.Visible = false;
                    txtPanel2ImgPath.Text = ctrl.PathImage;
                    FillFourPanel(ctrl.Image);
                    picPanel2Img0.Visible = picPanel2Img1.Visible = picPanel2Img2.Visible = picPanel2Img3.Visible = picPanel2Img4.Visible = true;
                    // The layout is read from ctrlPanel's BackgroundImageLayout and mapped Tile 0,
                    // Center 1, None 2, Zoom 3, Stretch 4. Any other layout leaves the combo
                    // unchanged.
                    if (ctrlPanel.BackgroundImageLayout == ImageLayout.Tile)
                    {
                        cmbPanel2ImageFillas.SelectedIndex = 0;
                    }
                    else if (ctrlPanel.BackgroundImageLayout == ImageLayout.Center)
                    {
                        cmbPanel2ImageFillas.SelectedIndex = 1;
                    }
                    else if (ctrlPanel.BackgroundImageLayout == ImageLayout.None)
                    {
                        cmbPanel2ImageFillas.SelectedIndex = 2;
                    }
                    else if (ctrlPanel.BackgroundImageLayout == ImageLayout.Zoom)
                    {
                        cmbPanel2ImageFillas.SelectedIndex = 3;
                    }
                    else if (ctrlPanel.BackgroundImageLayout == ImageLayout.Stretch)
                    {
                        cmbPanel2ImageFillas.SelectedIndex = 4;
                    }
                }
                if (ctrl.Image == null)
                {
                    // With no image, the path and adjustment editors are cleared and image
                    // processing is disabled. Fill-as defaults to index 4, the same index that
                    // Stretch maps to above.
                    txtPanel2ImgPath.Text = "";
                    trackBarPanel2Bright.Value = 0;
                    trackBarPanel2Contract.Value = 0;
                    trackBarPanel2Hue.Value = 0;
                    chkPanel2GrayScale.Checked = false;
                    chkPanel2Invert.Checked = false;
                    chkPanel2FlipVerImg.Checked = false;
                    chkPanel2FlipHoriImg.Checked = false;
                    btnPanel2Apply.Enabled = false;
                    groupBoxPanel2ImgProc.Enabled = false;
                    btnPanel2Reset.Enabled = false;
                    cmbPanel2ImageFillas.SelectedIndex = 4;
                    picPanel2Img0.Image = picPanel2Img1.Image = picPanel2Img2.Image = picPanel2Img3.Image = picPanel2Img4.Image = null;
                    picPanel2Img0.BackgroundImage = picPanel2Img1.BackgroundImage = picPanel2Img2.BackgroundImage = picPanel2Img3.BackgroundImage = picPanel2Img4.BackgroundImage = null;
                    // Each preview is reset to neutral brightness, contrast and flags with a fixed
                    // hue: 0, 50, 100, -50 and -100 for Img0 through Img4. This keeps the five
                    // previews on distinct hues.
                    picPanel2Img0.Brightness = 0;
                    picPanel2Img0.Contrast = 0;
                    picPanel2Img0.Hue = 0;
                    picPanel2Img0.InvertColor = false;
                    picPanel2Img0.GrayScale = false;
                    picPanel2Img0.FlipImageHorizontal = false;
                    picPanel2Img0.FlipImageVertical = false;
                    picPanel2Img1.Brightness = 0;
                    picPanel2Img1.Contrast = 0;
                    picPanel2Img1.Hue = 50;
                    picPanel2Img1.InvertColor = false;
                    picPanel2Img1.GrayScale = false;
                    picPanel2Img1.FlipImageHorizontal = false;
                    picPanel2Img1.FlipImageVertical = false;
                    picPanel2Img2.Brightness = 0;
                    picPanel2Img2.Contrast = 0;
                    picPanel2Img2.Hue = 100;
                    picPanel2Img2.InvertColor = false;
                    picPanel2Img2.GrayScale = false;
                    picPanel2Img2.FlipImageHorizontal = false;
                    picPanel2Img2.FlipImageVertical = false;
                    picPanel2Img3.Brightness = 0;
                    picPanel2Img3.Contrast = 0;
                    picPanel2Img3.Hue = -50;
                    picPanel2Img3.InvertColor = false;
                    picPanel2Img3.GrayScale = false;
                    picPanel2Img3.FlipImageHorizontal = false;
                    picPanel2Img3.FlipImageVertical = false;
                    picPanel2Img4.Brightness = 0;
                    picPanel2Img4.Contrast = 0;
                    picPanel2Img4.Hue = -100;
                    picPanel2Img4.InvertColor = false;
                    picPanel2Img4.GrayScale = false;
                    picPanel2Img4.FlipImageHorizontal = false;
                    picPanel2Img4.FlipImageVertical = false;
                    // The cleared previews and both panels are invalidated so they repaint without
                    // the old image.
                    picPanel2Img0.Invalidate();
                    picPanel2Img1.Invalidate();
                    picPanel2Img2.Invalidate();
                    picPanel2Img3.Invalidate();
                    picPanel2Img4.Invalidate();
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                // This second non-null block runs after allow is true again. It enables image
                // processing and copies the adjustments. TrackBar.Value throws outside Minimum to
                // Maximum, which skips the checkboxes and the write-back at the end.
                if (ctrl.Image != null)
                {
                    btnPanel2Apply.Enabled = true;
                    groupBoxPanel2ImgProc.Enabled = true;
                    btnPanel2Reset.Enabled = true;
                    trackBarPanel2Bright.Value = ctrl.Brightness;
                    trackBarPanel2Contract.Value = ctrl.Contrast;
                    trackBarPanel2Hue.Value = ctrl.Hue;
                    // Each checkbox mirrors its flag through a pair of true and false tests.
                    if (ctrl.GrayScale == true)
                    {
                        chkPanel2GrayScale.Checked = true;
                    }
                    if (ctrl.GrayScale == false)
                    {
                        chkPanel2GrayScale.Checked = false;
                    }
                    if (ctrl.InvertColor == true)
                    {
                        chkPanel2Invert.Checked = true;
                    }
                    if (ctrl.InvertColor == false)
                    {
                        chkPanel2Invert.Checked = false;
                    }
                    if (ctrl.FlipImageHorizontal == true)
                    {
                        chkPanel2FlipHoriImg.Checked = true;
                    }
                    if (ctrl.FlipImageHorizontal == false)
                    {
                        chkPanel2FlipHoriImg.Checked = false;
                    }
                    if (ctrl.FlipImageVertical == true)
                    {
                        chkPanel2FlipVerImg.Checked = true;
                    }
                    if (ctrl.FlipImageVertical == false)
                    {
                        chkPanel2FlipVerImg.Checked = false;
                    }
                }
                // Copies the final combo selections back into panel2, so RotateAngle and Rotate
                // match what the combos show once the assignments above and any change handlers
                // they raised have run.
                panel2.RotateAngle = cmbPanel2StanderdSize.SelectedIndex;
                panel2.Rotate = cmbPanel2CardType.SelectedIndex;
            }
            catch { }
        }
        #endregion
    }
}
