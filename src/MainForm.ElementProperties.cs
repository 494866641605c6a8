/*
 * Copies the stored settings of the selected design element into the property panel and reacts
 * when the text data-source combos change. There is one loader per element kind: picture shapes,
 * custom shapes, oriented text labels and transparent text labels. The loaders share the allow and
 * datasetrepeat fields, switching them off around batches of combo, radio and check box
 * assignments and back on afterwards. When a text element is bound to a data set, a file from the
 * DataSet folder under the startup path is read by BuildDataSet, and the text of its first line
 * becomes the label's text. Every method catches all exceptions in an empty outer catch, so a
 * failure partway through leaves the panel only partly updated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BarcodeLib;
using RalsaLix.CustomControls;
using RalsaLix.Properties;
using OrientAbleTextControls;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Fills the image panel from a ShapeControl2. Datasource 0 enables the image-picking panel
        /// and disables the data set panel, and 1 does the reverse. Any other Datasource value
        /// leaves the data source combos as they were. The border section follows, then the image
        /// path, then the lock applied to the fixed set of named elements.
        /// </summary>
        private void ShapePictureProperties(ShapeControl2.ShapeControl2 ctrl)
        {
            try
            {
                if (ctrl.Datasource == 0)
                {
                    // Both combos are cleared to -1 with allow off, and allow is turned back on
                    // before index 0 is chosen. The final choice therefore always moves the index
                    // away from -1 and raises SelectedIndexChanged, even when the combo already
                    // showed entry 0.
                    allow = false;
                    cmbImgDataSource.SelectedIndex = -1;
                    cmbImgDataSet.SelectedIndex = -1;
                    allow = true;
                    cmbImgDataSource.SelectedIndex = 0;
                    panelImgDataSet.Enabled = false;
                    panelImgSelectImage.Enabled = true;
                    cmbImgDataSet.Enabled = true;
                    panelImgSelectImage.Enabled = true;
                }
                if (ctrl.Datasource == 1)
                {
                    cmbImgDataSet.Enabled = true;
                    panelImgSelectImage.Enabled = false;
                    allow = false;
                    cmbImgDataSource.SelectedIndex = -1;
                    cmbImgDataSet.SelectedIndex = -1;
                    allow = true;
                    cmbImgDataSource.SelectedIndex = 1;
                    // The stored data set name is read before the list is rebound. Binding a new
                    // DataSource changes the selection, so the name is selected again by value at
                    // the end of this branch.
                    string str = ctrl.DataSetName2;
                    panelImgDataSet.Enabled = true;
                    // Data set files sit in a DataSet folder under the application's startup path.
                    // The result of GetFileNames for that folder becomes the combo's item list.
                    string str2 = Application.StartupPath + @"\DataSet\";
                    string[] list = GetFileNames(str2, "*");
                    // Both datasetrepeat and allow are held while the list is bound and cleared.
                    // They are restored before the stored name is chosen, so only that last
                    // selection happens with both flags back at their normal values.
                    datasetrepeat = true;
                    allow = false;
                    cmbImgDataSet.DataSource = list;
                    cmbImgDataSet.SelectedIndex = -1;
                    allow = true;
                    datasetrepeat = false;
                    cmbImgDataSet.SelectedItem = str;
                    panelImgSelectImage.Enabled = false;
                }
                // DashStyle maps to combo positions 0 to 5 in enum order: Solid, Dash, Dot,
                // DashDot, DashDotDot, Custom. For example, DashDot selects index 3.
                // chkImgHideFrame is checked when the width is positive. A negative width matches
                // neither this branch nor the zero branch, so the border controls stay unchanged.
                if (ctrl.BorderWidth > 0)
                {
                    chkImgHideFrame.Checked = true;
                    panelImgBorder.Enabled = true;
                    if (ctrl.BorderStyle == DashStyle.Solid)
                    {
                        cmbImgFrameStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dash)
                    {
                        cmbImgFrameStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dot)
                    {
                        cmbImgFrameStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDot)
                    {
                        cmbImgFrameStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDotDot)
                    {
                        cmbImgFrameStyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyle == DashStyle.Custom)
                    {
                        cmbImgFrameStyle.SelectedIndex = 5;
                    }
                    txtImgFrameColor.BackColor = ctrl.BorderColor;
                    // NumericUpDown.Value throws when the value is outside Minimum..Maximum. The
                    // empty catch keeps the previous width and lets the rest of the method run.
                    try
                    {
                        numericImgFrameWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }
                }
                // With no border, the style, colour and width are still loaded. Turning the frame
                // on later then starts from the element's stored settings. Only the check box and
                // the panel's enabled state differ from the positive-width branch.
                if (ctrl.BorderWidth == 0)
                {
                    chkImgHideFrame.Checked = false;
                    panelImgBorder.Enabled = false;
                    if (ctrl.BorderStyle == DashStyle.Solid)
                    {
                        cmbImgFrameStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dash)
                    {
                        cmbImgFrameStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dot)
                    {
                        cmbImgFrameStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDot)
                    {
                        cmbImgFrameStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDotDot)
                    {
                        cmbImgFrameStyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyle == DashStyle.Custom)
                    {
                        cmbImgFrameStyle.SelectedIndex = 5;
                    }
                    txtImgFrameColor.BackColor = ctrl.BorderColor;
                    try
                    {
                        numericImgFrameWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }
                }
                // The path is shown for both data source modes, including a data set-bound image.
                txtImgPath.Text = ctrl.PathImage;

                // Elements with one of these fixed names get their data source, data set and
                // image-picking controls disabled, whatever their Datasource value. For any other
                // element, the data source combo is re-enabled only when the file-picking entry is
                // selected. With entry 1 its Enabled state is left as it was, because nothing else
                // in this method sets it.
                if (ctrl.Name == "nameExcel" || ctrl.Name == "titleExcel" || ctrl.Name == "companyExcel" || ctrl.Name == "salagonExcel" || ctrl.Name == "addressExcel" || ctrl.Name == "stateExcel" || ctrl.Name == "countryExcel" || ctrl.Name == "zipExcel" || ctrl.Name == "phoneExcel" || ctrl.Name == "emailExcel" || ctrl.Name == "websiteExcel" || ctrl.Name == "imageExcel" || ctrl.Name == "faxExcel")
                {
                    cmbImgDataSource.Enabled = false;
                    cmbImgDataSet.Enabled = false;
                    panelImgSelectImage.Enabled = false;
                }
                else
                {
                    if (cmbImgDataSource.SelectedIndex == 0)
                    {
                        cmbImgDataSource.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the shape panel from a CustomControl. The four fill flags Transparent, SolidColor,
        /// UseGradient and Style are tested one after another, and each block sets every fill radio
        /// button and colour swatch. If more than one flag is true, the last matching block decides
        /// what is shown. If none is true, the fill controls keep whatever they showed before.
        /// </summary>
        private void ShapeCustomProperties(RalsaLix.CustomControls.CustomControl ctrl)
        {
            try
            {
                // allow stays off for the whole fill section and is turned back on before the
                // border section. The border, rotation and transparency controls are therefore
                // assigned with allow on.
                allow = false;
                if (ctrl.Transparent)
                {
                    panelShapeSoloid.Enabled = false;
                    panelShapeGradient.Enabled = false;
                    panelShapeStyle.Enabled = false;
                    rbtnShapeTransparent.Checked = true;
                    rbtnShapeSoloid.Checked = false;
                    rbtnShapeGradient.Checked = false;
                    rbtnShapeStyle.Checked = false;
                    txtShapeSoidColor.BackColor = Color.White;
                    txtShapeStartColor.BackColor = Color.White;
                    txtShapeEndColor.BackColor = Color.White;
                    txtShapeStylebgc.BackColor = Color.White;
                    txtShapePenColor.BackColor = Color.White;
                    cmbShapeStyle.SelectedIndex = -1;
                }
                if (ctrl.SolidColor)
                {
                    panelShapeSoloid.Enabled = true;
                    panelShapeGradient.Enabled = false;
                    panelShapeStyle.Enabled = false;
                    rbtnShapeTransparent.Checked = false;
                    rbtnShapeSoloid.Checked = true;
                    rbtnShapeGradient.Checked = false;
                    rbtnShapeStyle.Checked = false;
                    // Only the named Color.Transparent is swapped for a white swatch. Color
                    // equality also compares how a colour was created, so an ARGB value with zero
                    // alpha is shown as it is.
                    if (ctrl.FillColor != Color.Transparent)
                    {
                        txtShapeSoidColor.BackColor = ctrl.FillColor;
                    }
                    else
                        txtShapeSoidColor.BackColor = Color.White;
                    txtShapeStartColor.BackColor = Color.White;
                    txtShapeEndColor.BackColor = Color.White;
                    txtShapeStylebgc.BackColor = Color.White;
                    txtShapePenColor.BackColor = Color.White;
                    cmbShapeStyle.SelectedIndex = -1;
                }
                if (ctrl.UseGradient)
                {
                    panelShapeSoloid.Enabled = false;
                    panelShapeGradient.Enabled = true;
                    panelShapeStyle.Enabled = false;
                    rbtnShapeTransparent.Checked = false;
                    rbtnShapeSoloid.Checked = false;
                    rbtnShapeGradient.Checked = true;
                    rbtnShapeStyle.Checked = false;
                    txtShapeSoidColor.BackColor = Color.White;
                    txtShapeStartColor.BackColor = ctrl.CenterColor;
                    txtShapeEndColor.BackColor = ctrl.SurroundColor;
                    txtShapeStylebgc.BackColor = Color.White;
                    txtShapePenColor.BackColor = Color.White;
                    cmbShapeStyle.SelectedIndex = -1;
                }
                if (ctrl.Style)
                {
                    panelShapeSoloid.Enabled = false;
                    panelShapeGradient.Enabled = false;
                    panelShapeStyle.Enabled = true;
                    rbtnShapeTransparent.Checked = false;
                    rbtnShapeSoloid.Checked = false;
                    rbtnShapeGradient.Checked = false;
                    rbtnShapeStyle.Checked = true;
                    txtShapeSoidColor.BackColor = Color.White;
                    txtShapeStartColor.BackColor = Color.White;
                    txtShapeEndColor.BackColor = Color.White;
                    txtShapeStylebgc.BackColor = ctrl.BackColors;
                    txtShapePenColor.BackColor = ctrl.PenColor;
                    // A Count of -1 selects the first hatch entry, and any other value is used
                    // directly as the combo index. An index outside the list throws into the outer
                    // catch. That skips the border, rotation and transparency controls and leaves
                    // allow false.
                    if (ctrl.Count == -1)
                    {
                        cmbShapeStyle.SelectedIndex = 0;
                    }
                    else
                        cmbShapeStyle.SelectedIndex = ctrl.Count;
                }
                allow = true;
                // Same DashStyle-to-index mapping as the picture panel, 0 to 5 in enum order. The
                // zero-width branch below still loads style, colour and width, so the frame shows
                // the stored values when it is switched on.
                if (ctrl.BorderWidth > 0)
                {
                    chkShapeShowframe.Checked = true;
                    panelShapeFrame.Enabled = true;
                    if (ctrl.BorderStyle == DashStyle.Solid)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dash)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dot)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDot)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDotDot)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyle == DashStyle.Custom)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 5;
                    }
                    txtShapeBorderColor.BackColor = ctrl.BorderColor;
                    // Widths outside the NumericUpDown range are ignored here instead of aborting
                    // the remaining assignments.
                    try
                    {
                        numericShapeBorderWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }

                }
                if (ctrl.BorderWidth == 0)
                {
                    chkShapeShowframe.Checked = false;
                    panelShapeFrame.Enabled = false;
                    if (ctrl.BorderStyle == DashStyle.Solid)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dash)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyle == DashStyle.Dot)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDot)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyle == DashStyle.DashDotDot)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyle == DashStyle.Custom)
                    {
                        cmbShapeBorderStyle.SelectedIndex = 5;
                    }
                    txtShapeBorderColor.BackColor = ctrl.BorderColor;
                    try
                    {
                        numericShapeBorderWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }
                }
                // Rotation and transparency are assigned without an inner try. An out-of-range
                // rotation ends the method in the outer catch, and transparency is then not
                // updated.
                numericShapeRotate.Value = (decimal)ctrl.RotateAngle;
                numericShapeTranspancy.Value = ctrl.TranspancyOpacity;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the font-shape panel from an OrientedTextLabel. This panel has no transparent
        /// radio button: a transparent label selects the Style option and loads its style
        /// background, pen colour and hatch index. The flags are tested in the order Transparent,
        /// UseGradient, SolidColor, and the last true one wins. The gradient mode, border,
        /// rotation, transparency, shadow and outline follow.
        /// </summary>
        private void ShapeFontProperties(OrientAbleTextControls.OrientedTextLabel ctrl)
        {
            try
            {
                allow = false;
                if (ctrl.Transparent)
                {
                    panelFshapeSolidcolor.Enabled = false;
                    panelFshapeStyle.Enabled = true;
                    panelFshapeGradient.Enabled = false;
                    rbtnFShapeSolidColor.Checked = false;
                    rbtnFShapeGradient.Checked = false;
                    rbtnFShapeStyle.Checked = true;
                    txtFshapeSolidcolor.BackColor = Color.White;
                    txtFshapeStartColor.BackColor = Color.White;
                    txtFshapeEndColor.BackColor = Color.White;
                    txtFshapeStyleBg.BackColor = ctrl.BackcolorStyle;
                    txtFshapePencolor.BackColor = ctrl.PenColor;
                    // A Count of -1 selects the first fill style. Otherwise Count is the index,
                    // and an invalid index ends the method through the outer catch with allow
                    // still false.
                    if (ctrl.Count == -1)
                    {
                        cmbFshapeFillStyle.SelectedIndex = 0;
                    }
                    else
                        cmbFshapeFillStyle.SelectedIndex = ctrl.Count;
                }
                if (ctrl.UseGradient)
                {
                    panelFshapeSolidcolor.Enabled = false;
                    panelFshapeStyle.Enabled = false;
                    panelFshapeGradient.Enabled = true;
                    rbtnFShapeGradient.Checked = true;
                    rbtnFShapeSolidColor.Checked = false;
                    rbtnFShapeStyle.Checked = false;
                    txtFshapeSolidcolor.BackColor = Color.White;
                    txtFshapeStartColor.BackColor = ctrl.GradientColorOne;
                    txtFshapeEndColor.BackColor = ctrl.GradientColorTwo;
                    txtFshapeStyleBg.BackColor = Color.White;
                    txtFshapePencolor.BackColor = Color.White;
                    cmbFshapeFillStyle.SelectedIndex = -1;
                }
                if (ctrl.SolidColor)
                {
                    panelFshapeSolidcolor.Enabled = true;
                    panelFshapeStyle.Enabled = false;
                    panelFshapeGradient.Enabled = false;
                    rbtnFShapeGradient.Checked = false;
                    rbtnFShapeSolidColor.Checked = true;
                    rbtnFShapeStyle.Checked = false;
                    // Unlike the other panels, a transparent shape colour is shown as a black
                    // swatch rather than a white one.
                    if (ctrl.ShapeColor != Color.Transparent)
                    {
                        txtFshapeSolidcolor.BackColor = ctrl.ShapeColor;
                    }
                    else
                        txtFshapeSolidcolor.BackColor = Color.Black;
                    txtFshapeStartColor.BackColor = Color.White;
                    txtFshapeEndColor.BackColor = Color.White;
                    txtFshapeStyleBg.BackColor = Color.White;
                    txtFshapePencolor.BackColor = Color.White;
                    cmbFshapeFillStyle.SelectedIndex = -1;
                }
                // The gradient mode is loaded for every fill mode, using enum order: Horizontal 0,
                // Vertical 1, ForwardDiagonal 2, BackwardDiagonal 3. For example, Vertical selects
                // index 1.
                if (ctrl.GradientMode == LinearGradientMode.Horizontal)
                {
                    cmbFshapeGradientMode.SelectedIndex = 0;
                }
                if (ctrl.GradientMode == LinearGradientMode.Vertical)
                {
                    cmbFshapeGradientMode.SelectedIndex = 1;
                }
                if (ctrl.GradientMode == LinearGradientMode.ForwardDiagonal)
                {
                    cmbFshapeGradientMode.SelectedIndex = 2;
                }
                if (ctrl.GradientMode == LinearGradientMode.BackwardDiagonal)
                {
                    cmbFshapeGradientMode.SelectedIndex = 3;
                }
                // allow is restored here, so the border, shadow and outline controls below are
                // assigned with it on.
                allow = true;
                // The property is BorderStyles on this control, but the index mapping is the same
                // 0 to 5 DashStyle order used by the other panels.
                if (ctrl.BorderWidth > 0)
                {
                    chkFshapeShowFrame.Checked = true;
                    panelFshapeFrame.Enabled = true;
                    if (ctrl.BorderStyles == DashStyle.Solid)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dash)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dot)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDot)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDotDot)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyles == DashStyle.Custom)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 5;
                    }
                    txtFshapeBordercolor.BackColor = ctrl.BorderColor;
                    try
                    {
                        numericFshapeBorderwidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }

                }
                if (ctrl.BorderWidth == 0)
                {
                    chkFshapeShowFrame.Checked = false;
                    panelFshapeFrame.Enabled = false;
                    if (ctrl.BorderStyles == DashStyle.Solid)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dash)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dot)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDot)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDotDot)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyles == DashStyle.Custom)
                    {
                        cmbFshapeBorderstyle.SelectedIndex = 5;
                    }
                    txtFshapeBordercolor.BackColor = ctrl.BorderColor;
                    try
                    {
                        numericFshapeBorderwidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }
                }
                // Neither assignment is guarded. A rotation or transparency outside the numeric
                // range skips the shadow and outline sections through the outer catch.
                numericFshapeRotate.Value = (decimal)ctrl.RotationAngle;
                numericFshapeTranspancy.Value = ctrl.TranspancyOpacity;
                // Both shadow branches load the colour and both offsets; only the check box and
                // the panel's enabled state differ. The offset casts are unguarded, so an
                // out-of-range offset ends the method before the outline is loaded.
                if (ctrl.UseShadow == true)
                {
                    chkFshapeShowshadow.Checked = true;
                    panelFshapeShadow.Enabled = true;
                    txtFshapeShadowcolor.BackColor = ctrl.ShadowColor;
                    numericFshapeXoffset.Value = (decimal)ctrl.XOffset;
                    numericFshapeYoffset.Value = (decimal)ctrl.YOffset;
                }
                if (ctrl.UseShadow == false)
                {
                    chkFshapeShowshadow.Checked = false;
                    panelFshapeShadow.Enabled = false;
                    txtFshapeShadowcolor.BackColor = ctrl.ShadowColor;
                    numericFshapeXoffset.Value = (decimal)ctrl.XOffset;
                    numericFshapeYoffset.Value = (decimal)ctrl.YOffset;
                }
                // The outline branches follow the same pattern. The outline-shadow check box
                // mirrors UseOutLineShadow even when the outline itself is off.
                if (ctrl.UseOutLine == true)
                {
                    chkFshapeOutline.Checked = true;
                    panelFshapeOutline.Enabled = true;
                    txtFshapeoutlinecolor.BackColor = ctrl.OutLineColor;
                    numerFshapeOutlineWidth.Value = (decimal)ctrl.OutLineSize;
                    if (ctrl.UseOutLineShadow == true)
                    {
                        chkFshapeOutLineShadow.Checked = true;
                    }
                    else
                        chkFshapeOutLineShadow.Checked = false;
                }
                if (ctrl.UseOutLine == false)
                {
                    chkFshapeOutline.Checked = false;
                    panelFshapeOutline.Enabled = false;
                    txtFshapeoutlinecolor.BackColor = ctrl.OutLineColor;
                    numerFshapeOutlineWidth.Value = (decimal)ctrl.OutLineSize;
                    if (ctrl.UseOutLineShadow == true)
                    {
                        chkFshapeOutLineShadow.Checked = true;
                    }
                    else
                        chkFshapeOutLineShadow.Checked = false;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the text panel from a LabelTransparent. The steps run in order: text and data
        /// source, border, fill, gradient mode, wrap and shrink, alignment, font, and transparency.
        /// allow is turned off at the start and only restored after the alignment combos. The
        /// border section therefore runs with allow off, unlike the other loaders.
        /// </summary>
        private void TextProperties(LabelTransparent ctrl)
        {
            try
            {
                allow = false;
                txtTextWrite.Enabled = true;
                cmbTextdatasource.Enabled = true;
                txtTextForeColor.BackColor = ctrl.ForeColor;
                txtTextWrite.Text = ctrl.Text;
                // Datasource 0 is typed text: the data set combo, its label and its view button
                // are hidden and the text box stays editable.
                if (ctrl.Datasource == 0)
                {
                    cmbTextdatasource.SelectedIndex = 0;
                    cmbTextDataSet.Visible = false;
                    lblTextDataSet.Visible = false;
                    btnTextDataView.Visible = false;
                    txtTextWrite.Text = ctrl.Text;
                    txtTextWrite.Enabled = true;
                }
                // Datasource 1 binds the text to a data set file. The file list is reloaded from
                // the DataSet folder and the text box is disabled, because the text comes from the
                // file.
                if (ctrl.Datasource == 1)
                {
                    cmbTextdatasource.SelectedIndex = 1;
                    _ = ctrl.DataSetName2;
                    cmbTextDataSet.Visible = true;
                    lblTextDataSet.Visible = true;
                    btnTextDataView.Visible = true;
                    string @string = Application.StartupPath + @"\DataSet\";
                    string[] items = GetFileNames(@string, "*");
                    // While datasetrepeat is true, cmbTextDataSet_SelectedIndexChanged returns at
                    // once, so binding and clearing the list do not load a file. The flag is
                    // cleared before the stored name is chosen, so that final selection is not
                    // skipped by the check.
                    datasetrepeat = true;
                    cmbTextDataSet.DataSource = items;
                    cmbTextDataSet.SelectedIndex = -1;
                    datasetrepeat = false;
                    cmbTextDataSet.SelectedItem = ctrl.DataSetName2;
                    txtTextWrite.Enabled = false;
                }
                // The same fixed element names lock the text box and the data source combo, so
                // these elements cannot be retyped or rebound from the panel.
                if (ctrl.Name == "nameExcel" || ctrl.Name == "titleExcel" || ctrl.Name == "companyExcel" || ctrl.Name == "salagonExcel" || ctrl.Name == "addressExcel" || ctrl.Name == "stateExcel" || ctrl.Name == "countryExcel" || ctrl.Name == "zipExcel" || ctrl.Name == "phoneExcel" || ctrl.Name == "emailExcel" || ctrl.Name == "websiteExcel" || ctrl.Name == "imageExcel" || ctrl.Name == "faxExcel")
                {
                    txtTextWrite.Enabled = false;
                    cmbTextdatasource.Enabled = false;
                }
                // An out-of-range rotation goes straight to the outer catch. In that case the
                // border, fill, alignment, font and transparency controls are not loaded.
                numericTextRotate.Value = (decimal)ctrl.RotationAngle;
                // Same DashStyle-to-index mapping as the other panels. Both width branches load
                // style, colour and width; only the check box and the panel's enabled state follow
                // whether the width is positive.
                if (ctrl.BorderWidth > 0)
                {
                    chkTextFrame.Checked = true;
                    panelTextBorder.Enabled = true;
                    if (ctrl.BorderStyles == DashStyle.Solid)
                    {
                        cmbTextBorderStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dash)
                    {
                        cmbTextBorderStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dot)
                    {
                        cmbTextBorderStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDot)
                    {
                        cmbTextBorderStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDotDot)
                    {
                        cmbTextBorderStyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyles == DashStyle.Custom)
                    {
                        cmbTextBorderStyle.SelectedIndex = 5;
                    }
                    txtTextBorderColor.BackColor = ctrl.BorderColor;
                    try
                    {
                        numericTextBorderWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }
                }
                if (ctrl.BorderWidth == 0)
                {
                    chkTextFrame.Checked = false;
                    panelTextBorder.Enabled = false;
                    if (ctrl.BorderStyles == DashStyle.Solid)
                    {
                        cmbTextBorderStyle.SelectedIndex = 0;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dash)
                    {
                        cmbTextBorderStyle.SelectedIndex = 1;
                    }
                    if (ctrl.BorderStyles == DashStyle.Dot)
                    {
                        cmbTextBorderStyle.SelectedIndex = 2;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDot)
                    {
                        cmbTextBorderStyle.SelectedIndex = 3;
                    }
                    if (ctrl.BorderStyles == DashStyle.DashDotDot)
                    {
                        cmbTextBorderStyle.SelectedIndex = 4;
                    }
                    if (ctrl.BorderStyles == DashStyle.Custom)
                    {
                        cmbTextBorderStyle.SelectedIndex = 5;
                    }
                    txtTextBorderColor.BackColor = ctrl.BorderColor;
                    try
                    {
                        numericTextBorderWidth.Value = (decimal)ctrl.BorderWidth;
                    }
                    catch { }

                }
                // allow is still off from the start of the method. Clearing it again keeps the
                // fill radio buttons and swatches inside the suppressed section if the earlier
                // steps change.
                allow = false;
                // The fill flags are tested as Transparent, UseGradient, SolidColor. Each block
                // sets all three radio buttons, so the last true flag decides the displayed mode.
                if (ctrl.Transparent)
                {
                    panelTextSolodColor.Enabled = false;
                    panelTextGradient.Enabled = false;
                    rbtnTextTransparent.Checked = true;
                    rbtnTextGradient.Checked = false;
                    rbtnTextSolid.Checked = false;
                    txtTextSoloidColor.BackColor = Color.White;
                    txtTextStartColor.BackColor = Color.White;
                    txtTextEndColor.BackColor = Color.White;
                }
                if (ctrl.UseGradient)
                {
                    panelTextSolodColor.Enabled = false;
                    panelTextGradient.Enabled = true;
                    rbtnTextTransparent.Checked = false;
                    rbtnTextGradient.Checked = true;
                    rbtnTextSolid.Checked = false;
                    txtTextSoloidColor.BackColor = Color.White;
                    txtTextStartColor.BackColor = ctrl.GradientColorOne;
                    txtTextEndColor.BackColor = ctrl.GradientColorTwo;
                }
                if (ctrl.SolidColor)
                {
                    panelTextSolodColor.Enabled = true;
                    panelTextGradient.Enabled = false;
                    rbtnTextTransparent.Checked = false;
                    rbtnTextGradient.Checked = false;
                    rbtnTextSolid.Checked = true;
                    // A label whose BackColor is the named transparent colour shows a white swatch
                    // instead.
                    if (ctrl.BackColor != Color.Transparent)
                    {
                        txtTextSoloidColor.BackColor = ctrl.BackColor;
                    }
                    else
                        txtTextSoloidColor.BackColor = Color.White;
                    txtTextStartColor.BackColor = Color.White;
                    txtTextEndColor.BackColor = Color.White;
                }

                if (ctrl.GradientMode == LinearGradientMode.Horizontal)
                {
                    cmbTextGradientMode.SelectedIndex = 0;
                }
                if (ctrl.GradientMode == LinearGradientMode.Vertical)
                {
                    cmbTextGradientMode.SelectedIndex = 1;
                }
                if (ctrl.GradientMode == LinearGradientMode.ForwardDiagonal)
                {
                    cmbTextGradientMode.SelectedIndex = 2;
                }
                if (ctrl.GradientMode == LinearGradientMode.BackwardDiagonal)
                {
                    cmbTextGradientMode.SelectedIndex = 3;
                }
                // Each check box simply mirrors its flag. Each flag is tested both ways, so the
                // check box is always set and never keeps its state from another element.
                if (ctrl.Wordsrink)
                {
                    chkTextShrinktext.Checked = true;
                }
                if (!ctrl.Wordsrink)
                {
                    chkTextShrinktext.Checked = false;
                }
                if (ctrl.Wordwrap)
                {
                    chkTextWraptext.Checked = true;
                }
                if (!ctrl.Wordwrap)
                {
                    chkTextWraptext.Checked = false;
                }
                // The two alignment combos use different item orders. LineAligment maps Center 0,
                // Far 1, Near 2, while Aligment maps Far 0, Center 1, Near 2. For example, Near
                // selects index 2 in both, but Center selects 0 in one and 1 in the other, so the
                // combo item lists must keep these positions.
                if (ctrl.LineAligment == StringAlignment.Center)
                {
                    comboLineAligment.SelectedIndex = 0;
                }
                if (ctrl.LineAligment == StringAlignment.Far)
                {
                    comboLineAligment.SelectedIndex = 1;
                }
                if (ctrl.LineAligment == StringAlignment.Near)
                {
                    comboLineAligment.SelectedIndex = 2;
                }
                if (ctrl.Aligment == StringAlignment.Center)
                {
                    comboAligment.SelectedIndex = 1;
                }
                if (ctrl.Aligment == StringAlignment.Far)
                {
                    comboAligment.SelectedIndex = 0;
                }
                if (ctrl.Aligment == StringAlignment.Near)
                {
                    comboAligment.SelectedIndex = 2;
                }
                // allow is restored only here, after every combo and radio button assignment in
                // this method.
                allow = true;
                // The font box shows the name and point size joined by " , ", for example "Arial ,
                // 12".
                txtTextFontName.Text = ctrl.Font3.Name + " , " + ctrl.Font3.Size;
                numericTextTranspancy.Value = ctrl.TranspancyOpacity;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the text data source combo changes and only acts when the selected control is
        /// a LabelTransparent. It reads the stored text and data set name from the selected
        /// control, through right, but writes Datasource and DataSetName2 through the
        /// labelTransparent1 field.
        /// </summary>
        private void cmbTextdatasource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((SelectedControl != null) && (SelectedControl is LabelTransparent))
                {
                    LabelTransparent right = (LabelTransparent)SelectedControl;

                    // Index 1 is the data set mode. Any other index, including -1, takes the
                    // typed-text path below.
                    if (this.cmbTextdatasource.SelectedIndex == 1)
                    {
                        this.txtTextWrite.Enabled = false;

                        // The stored name is read before the list is rebound, so it can be
                        // selected again afterwards.
                        string datasetname = right.DataSetName2;

                        this.cmbTextDataSet.Visible = true;
                        this.lblTextDataSet.Visible = true;
                        this.btnTextDataView.Visible = true;

                        string startupPath = Application.StartupPath + @"\DataSet\";
                        string[] fileNames = GetFileNames(startupPath, "*");
                        // datasetrepeat only covers the binding itself. Unlike TextProperties, the
                        // index is not cleared to -1 here before the stored name is chosen.
                        datasetrepeat = true;
                        this.cmbTextDataSet.DataSource = fileNames;
                        this.datasetrepeat = false;
                        try
                        {
                            // Choosing the stored name runs with datasetrepeat off, so
                            // cmbTextDataSet_SelectedIndexChanged may load that file. Datasource
                            // becomes 1 only if a matching entry ends up selected, and 0
                            // otherwise.
                            this.cmbTextDataSet.SelectedItem = datasetname;
                            if (this.cmbTextDataSet.SelectedIndex > -1)
                            {
                                this.labelTransparent1.Datasource = 1;
                            }
                            else
                            {
                                this.labelTransparent1.Datasource = 0;
                            }
                        }
                        catch
                        {
                        }
                        // An empty or missing stored name overrides the lookup above: the
                        // selection is cleared and Datasource is forced to 0. For example, a label
                        // with DataSetName2 "" ends with no data set selected, even if binding
                        // picked a first entry.
                        if (datasetname == "" | null == datasetname)
                        {
                            this.cmbTextDataSet.SelectedIndex = -1;
                            labelTransparent1.Datasource = 0;
                        }
                        this.txtTextWrite.Enabled = false;
                    }
                    else
                    {
                        // Leaving data set mode clears the binding and the stored name, and hides
                        // the data set controls. The text box then shows the label's own text
                        // again.
                        labelTransparent1.Datasource = 0;
                        labelTransparent1.DataSetName2 = "";

                        this.txtTextWrite.Enabled = true;

                        this.cmbTextDataSet.Visible = false;
                        this.lblTextDataSet.Visible = false;
                        this.btnTextDataView.Visible = false;

                        this.txtTextWrite.Text = right.Text;

                        // A label with empty text gets the placeholder "Text Here", so it still
                        // has visible text once it is unbound.
                        if (right.Text == "")
                        {
                            right.Text = "Text Here";
                            this.txtTextWrite.Text = right.Text;
                        }
                    }
                    // Runs after either mode change: obj.Remove() is called, and both panels are
                    // invalidated so they repaint with the new text.
                    this.obj.Remove();
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the chosen data set file into the text label. Nothing happens while datasetrepeat
        /// is set, when no entry is selected, or when the selected control is not a
        /// LabelTransparent.
        /// </summary>
        private void cmbTextDataSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!datasetrepeat)
                {
                    if ((this.cmbTextDataSet.SelectedIndex > -1) && ((this.SelectedControl != null) && (this.SelectedControl is LabelTransparent)))
                    {
                        // Datasource is set to 1 before the file is read. If reading fails, the
                        // label stays marked as bound even though its text and DataSetName2 were
                        // not updated.
                        labelTransparent1.Datasource = 1;

                        // The file path is the DataSet folder under the startup path plus the
                        // entry's text.
                        string file = Application.StartupPath + @"\DataSet\" + this.cmbTextDataSet.SelectedItem.ToString();

                        this.ds = this.BuildDataSet(file, " ", ",");

                        // Only the first line of the file is used. An empty file, or one holding
                        // only newlines, yields no rows, so Rows[0] throws and the empty catch
                        // leaves the text and DataSetName2 unchanged.
                        string lstrTess = this.ds.Tables[0].Rows[0][0].ToString();

                        this.labelTransparent1.Text = lstrTess;
                        this.txtTextWrite.Text = lstrTess;

                        // The file name is stored only after the text has been loaded. A failed
                        // read never records the new name.
                        this.labelTransparent1.DataSetName2 = this.cmbTextDataSet.SelectedItem.ToString();

                        this.obj.Remove();
                        this.panel2.Invalidate();
                        this.panel3.Invalidate();

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns a text file into a DataSet holding one table with a single column named "First",
        /// one row per line. The file is split on '\n' with empty pieces dropped, then trailing
        /// '\r' and '\n' are trimmed. For example, "Ann\r\n\r\nBob\r\n" splits into "Ann\r", "\r"
        /// and "Bob\r", and gives the rows "Ann", "" and "Bob". A blank line in a CRLF file
        /// therefore still becomes an empty row, while a trailing newline adds none.
        /// </summary>
        private DataSet BuildDataSet(string fileName, string TableName, string delimiter)
        {
            string fileContents = File.ReadAllText(fileName);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("First");
            string[] rows = fileContents.Split(new[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
            foreach (var row in rows)
            {
                string line = row.TrimEnd(new char[] {'\r', '\n'});
                dt.Rows.Add(new object[] {line});
            }
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
