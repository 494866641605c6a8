/*
 * Event handlers for three editing panes of the main form. One pane pushes border, transparency,
 * rotation, shadow and outline settings into shapeFont, one sets fill mode, colors, named fill
 * style and frame on shapeCustom, and one loads, frames and adjusts the image of shapePicture.
 * Each handler reads a control, writes the matching property and invalidates both panel2 and
 * panel3 so they repaint; many also call obj.Remove() first. The shared allow flag lets code
 * change a combo box or radio button without its handler acting. cd is seeded from a swatch's
 * BackColor, and that BackColor also stores each chosen color.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using ShapeControl2;
using BarcodeLib;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using RalsaLix.Forms;
using System.Resources;

 
namespace RalsaLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {        
        //F Shape Events-----------------------------------------------------------------
        private void btnFshapeBordercolor_Click(object sender, EventArgs e)
        {
            try
            {
                // The swatch's BackColor doubles as the stored border color, so seeding cd with it
                // makes the dialog open on the current value.
                cd.Color = txtFshapeBordercolor.BackColor;
                // Only an OK result changes the swatch and shapeFont. On cancel the old color
                // stays, but the Remove call and the repaint below still run.
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    txtFshapeBordercolor.BackColor = cd.Color;
                    shapeFont.BorderColor = cd.Color;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
 
            }
        }

        private void numericFshapeBorderwidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal-to-int cast truncates toward zero, so a control value of 2.9 would
                // give a border width of 2.
                shapeFont.BorderWidth = (int)numericFshapeBorderwidth.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
             }
            catch
            {
            }

        }

        private void numericFshapeTranspancy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal control value is assigned as it is. This handler only repaints and
                // does not call obj.Remove() as the border and rotation handlers do.
                shapeFont.TranspancyOpacity= numericFshapeTranspancy.Value;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericFshapeRotate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // RotationAngle takes a double, so fractional degrees from the control pass
                // through unchanged; for example, 12.5 stays 12.5.
                shapeFont.RotationAngle = (double)numericFshapeRotate.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void chkFshapeShowshadow_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox drives both the shadow flag and whether the shadow panel can be
                // edited, keeping the two in step.
                if (chkFshapeShowshadow.Checked)
                {
                    panelFshapeShadow.Enabled = true;
                    shapeFont.UseShadow = true;
                }
                else
                {
                    panelFshapeShadow.Enabled = false;
                    shapeFont.UseShadow = false;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericFshapeXoffset_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal is narrowed to float for XOffset; a value such as 3.25 is kept
                // exactly.
                shapeFont.XOffset = (float)numericFshapeXoffset.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericFshapeYoffset_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same narrowing as the X offset, applied to YOffset.
                shapeFont.YOffset = (float)numericFshapeYoffset.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void chkFshapeOutline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox sets the outline flag and enables or disables the outline panel in
                // one step.
                if (chkFshapeOutline.Checked)
                {
                    panelFshapeOutline.Enabled = true;
                    shapeFont.UseOutLine = true;
                }
                else
                {
                    panelFshapeOutline.Enabled = false;
                    shapeFont.UseOutLine = false;
                    // Unchecking also clears chkFshapeOutLineShadow, which raises that box's
                    // CheckedChanged handler and sets UseOutLineShadow false. The outline shadow
                    // is switched off together with the outline.
                    chkFshapeOutLineShadow.Checked = false;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void btnFshapeoutlinecolor_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the border color: seed from the swatch, store on OK, then Remove
                // and repaint either way.
                cd.Color = txtFshapeoutlinecolor.BackColor;
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    txtFshapeoutlinecolor.BackColor = cd.Color;
                    shapeFont.OutLineColor = cd.Color;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numerFshapeOutlineWidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The outline size is narrowed from decimal to float and written directly to
                // OutLineSize.
                shapeFont.OutLineSize = (float)numerFshapeOutlineWidth.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void chkFshapeOutLineShadow_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the checkbox into UseOutLineShadow; the box itself is cleared from
                // chkFshapeOutline_CheckedChanged when the outline is turned off.
                if (chkFshapeOutLineShadow.Checked)
                {
                    shapeFont.UseOutLineShadow = true;
                }
                else
                {
                    shapeFont.UseOutLineShadow = false;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }
        //Shape Events--------------------------------------------------------------
        private void rbtnShapeTransparent_CheckedChanged(object sender, EventArgs e)
        {
           try
            {
               
                // CheckedChanged fires on both the radio that loses the check and the one that
                // gains it, so only the newly checked one passes this test. When allow is false,
                // code can set the radio without running this block.
                if (rbtnShapeTransparent.Checked && allow)
                {
                    panelShapeSoloid.Enabled = false;
                    panelShapeGradient.Enabled = false;
                    panelShapeStyle.Enabled = false;
                    // Exactly one of the four fill flags (SolidColor, UseGradient, Style,
                    // Transparent) is set true here; each fill-mode handler follows the same
                    // scheme.
                    shapeCustom.SolidColor = false;
                    shapeCustom.UseGradient = false;
                    shapeCustom.Style = false;
                    shapeCustom.Transparent = true;
                    
                    shapeCustom.BackColor = Color.Transparent;

                    // Swatches of the modes not in use are reset to white so they show no stale
                    // colors.
                    txtShapeSoidColor.BackColor = Color.White;
                    txtShapeStylebgc.BackColor = Color.White;
                    txtShapePenColor.BackColor = Color.White;
                    txtShapeStartColor.BackColor = Color.White;
                    txtShapeEndColor.BackColor = Color.White;
                    // allow is dropped while the style combo is cleared. Otherwise
                    // cmbShapeStyle_SelectedIndexChanged would run with SelectedIndex -1 and index
                    // Items with -1, which throws.
                    allow = false;
                    cmbShapeStyle.SelectedIndex = -1;
                    allow = true;
                    panel2.Invalidate();
                    panel3.Invalidate();
               }
            }
            catch
            {
 
            }
        }

        private void rbtnShapeSoloid_CheckedChanged(object sender, EventArgs e)
        {
           try
            {
               
                // Solid mode: only the solid panel is enabled, and SolidColor is the only fill
                // flag left true.
                if (rbtnShapeSoloid.Checked && allow)
                {
                    panelShapeSoloid.Enabled = true;
                    panelShapeGradient.Enabled = false;
                    panelShapeStyle.Enabled = false;
                    shapeCustom.SolidColor = true;
                    shapeCustom.Transparent = false;
                    shapeCustom.UseGradient = false;
                    shapeCustom.Style = false;
                    // A transparent FillColor, as the transparent mode leaves it, is replaced with
                    // white. The solid mode then starts with a visible fill, and the swatch
                    // matches it.
                    if (shapeCustom.FillColor != Color.Transparent)
                    {
                        txtShapeSoidColor.BackColor = shapeCustom.FillColor;
                    } 
                    else
                    {
                        txtShapeSoidColor.BackColor = Color.White;
                        shapeCustom.FillColor = Color.White ;
                    }
              
                    txtShapeStartColor.BackColor = Color.White;
                     txtShapeEndColor.BackColor = Color.White;
                     txtShapeStylebgc.BackColor = Color.White;
                     txtShapePenColor.BackColor = Color.White;
                    allow = false;
                    cmbShapeStyle.SelectedIndex = -1; 
                    allow = true;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            
            }
            catch
            {
 
            }
        }

        private void rbtnShapeGradient_CheckedChanged(object sender, EventArgs e)
        {
           try
            {
               // Gradient mode: only the gradient panel is enabled, and UseGradient is the only
               // fill flag left true.
               if (rbtnShapeGradient.Checked && allow)
                    {
                        panelShapeSoloid.Enabled = false;
                        panelShapeGradient.Enabled = true;
                        panelShapeStyle.Enabled = false;

                        shapeCustom.SolidColor = false;
                        shapeCustom.Transparent = false;
                        shapeCustom.UseGradient = true;
                        shapeCustom.Style = false;

                        txtShapeStylebgc.BackColor = Color.White;
                        txtShapePenColor.BackColor = Color.White;
                        txtShapeSoidColor.BackColor = Color.White;
                        // The gradient swatches are loaded from the shape's CenterColor and
                        // SurroundColor, so switching back to gradient shows the colors already
                        // stored on it.
                        txtShapeStartColor.BackColor = (Color)(shapeCustom.CenterColor);
                        txtShapeEndColor.BackColor = (Color)(shapeCustom.SurroundColor);

                        allow = false;
                        cmbShapeStyle.SelectedIndex = -1; 
                        allow = true;


                        panel2.Invalidate();
                        panel3.Invalidate();
                    }
           }
            catch
            {
            }
        }

        private void rbtnShapeStyle_CheckedChanged(object sender, EventArgs e)
        {
           try
            {
               // Style mode: only the style panel is enabled, and Style is the only fill flag left
               // true.
               if (rbtnShapeStyle.Checked && allow)
                    {
                        panelShapeSoloid.Enabled = false;
                        panelShapeGradient.Enabled = false;
                        panelShapeStyle.Enabled = true;

                        shapeCustom.SolidColor = false;
                        shapeCustom.Transparent = false;
                        shapeCustom.UseGradient = false;
                        shapeCustom.Style = true;

                        // The swatches are filled from the shape before the combo is set below,
                        // because that combo's handler copies PenColor and BackColors back from
                        // these swatches. In this order the shape keeps its own colors.
                        txtShapeStylebgc.BackColor = (Color)(shapeCustom.BackColors);
                        txtShapePenColor.BackColor = (Color)(shapeCustom.PenColor);

                        // A negative Count is clamped to 0 so that a valid entry is selected; for
                        // example, a shape with Count -1 gets the first style.
                        if (shapeCustom.Count < 0)
                        {
                            shapeCustom.Count = 0;
                        }
                       
                        // This assignment is not wrapped in allow = false. If the index changes,
                        // cmbShapeStyle_SelectedIndexChanged runs and writes FillStyleName and
                        // Count from the chosen entry.
                        cmbShapeStyle.SelectedIndex = shapeCustom.Count;
                        txtShapeSoidColor.BackColor = Color.White;
                        txtShapeStartColor.BackColor = Color.White;
                        txtShapeEndColor.BackColor = Color.White;
                        panel2.Invalidate();
                        panel3.Invalidate();
                    }
           }
            catch
            {
            }
        }

        private void btnShapeSoloidColor_Click(object sender, EventArgs e)
        {
            try
            {
                 // Unlike the border and frame color handlers, the fill color handlers repaint
                 // only when OK was pressed, and they do not call obj.Remove().
                 cd.Color = txtShapeSoidColor.BackColor;
                    if (cd.ShowDialog() == DialogResult.OK)
                    {
                        txtShapeSoidColor.BackColor = cd.Color;
                        shapeCustom.FillColor = cd.Color;
                        panel2.Invalidate();
                        panel3.Invalidate();
                    }
               
           }
            catch
            {
            }
        }

        private void btnShapeStartColor_Click(object sender, EventArgs e)
        {
            try
            {
               
                    cd.Color = txtShapeStartColor.BackColor;
                    if (cd.ShowDialog() == DialogResult.OK)
                    {
                        txtShapeStartColor.BackColor = cd.Color;
                        // The start color button stores into CenterColor and the end color button
                        // into SurroundColor. The gradient mode handler reads back the same pair.
                        shapeCustom.CenterColor = cd.Color;
                        panel2.Invalidate();
                        panel3.Invalidate();
                    }
               
            }
            catch
            {
            }
        }

        private void btnShapeEndColor_Click(object sender, EventArgs e)
        {
           try
            {
                
                    cd.Color = txtShapeEndColor.BackColor;
                    if (cd.ShowDialog() == DialogResult.OK)
                    {
                        txtShapeEndColor.BackColor = cd.Color;
                        shapeCustom.SurroundColor = cd.Color;
                        panel2.Invalidate();
                        panel3.Invalidate();
                    }
               
            }
            catch
            {
            }
        

        }

        private void cmbShapeStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
           try
            {
                if (allow)
                {
                    // Runs only when allow is set, so programmatic clears to -1 are skipped. The
                    // style name is the entry's text, and Count keeps its index, which
                    // rbtnShapeStyle_CheckedChanged uses to reselect it.
                    shapeCustom.FillStyleName = cmbShapeStyle.Items[cmbShapeStyle.SelectedIndex].ToString();
                    shapeCustom.Count = cmbShapeStyle.SelectedIndex;
                    // The pen and background colors are copied from the swatches, so a newly
                    // chosen style takes the colors currently shown.
                    shapeCustom.PenColor = txtShapePenColor.BackColor;
                    shapeCustom.BackColors = txtShapeStylebgc.BackColor;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                

            }
           catch
           {
           }
        }

        private void btnShapePenColor_Click(object sender, EventArgs e)
        {
           try
            {

                cd.Color = txtShapePenColor.BackColor;
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    txtShapePenColor.BackColor = cd.Color;
                    // The pen color goes both into the swatch and straight into shapeCustom. A
                    // later style change copies it again from the swatch.
                    shapeCustom.PenColor = cd.Color;
                    panel2.Invalidate();
                    panel3.Invalidate();

                }
            }
            catch
            {
            }
        }

        private void btnShapeStylebgc_Click(object sender, EventArgs e)
        {
            try
            {

                cd.Color = txtShapeStylebgc.BackColor;
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    txtShapeStylebgc.BackColor = cd.Color;
                    // Stored in BackColors, the same property the style handlers read back into
                    // this swatch.
                    shapeCustom.BackColors = cd.Color;
                    panel2.Invalidate();
                    panel3.Invalidate();

                }
            }
            catch
            {
            }
        }

        private void chkShapeShowframe_CheckedChanged(object sender, EventArgs e)
        {
           try
            {
                // Turning the frame on with no width sets width 1, the first border style and the
                // width control to 1. The combo and control changes raise their own handlers,
                // which write the same values into shapeCustom.
                if (chkShapeShowframe.Checked)
                {
                    panelShapeFrame.Enabled = true;
                    if (shapeCustom.BorderWidth == 0)
                    {
                        shapeCustom.BorderWidth = 1;
                        cmbShapeBorderStyle.SelectedIndex = 0;
                        numericShapeBorderWidth.Value = 1;
                    }
                }
                else
                {
                    panelShapeFrame.Enabled = false;
                    // Turning the frame off zeroes the width but leaves the width control as it
                    // was. The next turn-on then finds width 0 and resets everything to 1.
                    shapeCustom.BorderWidth = 0;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void cmbShapeBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Combo indexes 0 to 4 map to Solid, Dash, Dot, DashDot and DashDotDot. Any other
                // index, including -1 when nothing is selected, gives DashStyle.Custom.
                if (cmbShapeBorderStyle.SelectedIndex == 0)
                {
                    shapeCustom.BorderStyle = DashStyle.Solid;
                }
                else if (cmbShapeBorderStyle.SelectedIndex == 1)
                {
                    shapeCustom.BorderStyle = DashStyle.Dash;
                }
                else if (cmbShapeBorderStyle.SelectedIndex == 2)
                {
                    shapeCustom.BorderStyle = DashStyle.Dot;
                }
                else if (cmbShapeBorderStyle.SelectedIndex == 3)
                {
                    shapeCustom.BorderStyle = DashStyle.DashDot;
                }
                else if (cmbShapeBorderStyle.SelectedIndex == 4)
                {
                    shapeCustom.BorderStyle = DashStyle.DashDotDot;
                }
                else
                {
                    shapeCustom.BorderStyle = DashStyle.Custom;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void btnShapeBorderColor_Click(object sender, EventArgs e)
        {
           try
            {
                cd.Color = txtShapeBorderColor.BackColor;
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    txtShapeBorderColor.BackColor = cd.Color;
                    shapeCustom.BorderColor = cd.Color;
                }
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericShapeBorderColor_ValueChanged(object sender, EventArgs e)
        {
           try
            {
                // Reads numericShapeBorderWidth and sets the border width, truncating any
                // fraction; for example, 1.5 becomes 1.
                shapeCustom.BorderWidth = (int)numericShapeBorderWidth.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericShapeTranspancy_ValueChanged(object sender, EventArgs e)
        {
          try
            {
                // The opacity value goes through as a decimal, and only a repaint follows.
                shapeCustom.TranspancyOpacity = numericShapeTranspancy.Value;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericShapeRotate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
               
                // The decimal angle is narrowed to float for RotateAngle.
                shapeCustom.RotateAngle = (float ) numericShapeRotate.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
                
            }
            catch
            {
            }

        }

        //Shape Image Event------------------------------- Shape Image data set----------
        private void btnImgView_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex -1 means no series is chosen, so a message is shown instead of
                // opening the viewer.
                if (cmbImgDataSet.SelectedIndex != -1)
                {
                    // Dataset files are looked for in a DataSet folder under the application's
                    // startup directory, and the selected item's text is the file name.
                    string path1 = Application.StartupPath + "\\DataSet\\" + cmbImgDataSet.SelectedItem.ToString();

                    View_Data_Set_Details frm = new View_Data_Set_Details();

                    frm.FileName = cmbImgDataSet.SelectedItem.ToString();
                    frm.path = path1;

                    // The new form's check flag is flipped from whatever value the form starts
                    // with, just before the form is shown modally.
                    if (!frm.check)
                    {
                        frm.check = true;
                    }
                    else
                    {
                        frm.check = false;
                    }

                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Please select Batch Processing Series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {

            }
        }

        private void cmbImgDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When allow is false, code can set this combo without reloading. The pane acts
                // only when the selected control is a ShapeControl2.ShapeControl2.
                if (allow)
                {
                    if (SelectedControl != null)
                    {
                        if (SelectedControl is ShapeControl2.ShapeControl2)
                        {
                            try
                            {
                                // Index 1 selects the dataset source (Datasource 1) and disables
                                // manual image selection. Any other index, including -1, selects a
                                // single image (Datasource 0).
                                if (cmbImgDataSource.SelectedIndex == 1)
                                {
                                    shapePicture.Datasource = 1;
                                    panelImgSelectImage.Enabled = false;
                                    panelImgDataSet.Enabled = true;

                                    // The stored dataset name is read before the list is refilled,
                                    // so it is still at hand for reselection afterwards.
                                    string name = shapePicture.DataSetName2;


                                    string path = Application.StartupPath + "\\DataSet\\";

                                    // GetFileNames lists the DataSet folder with the pattern "*",
                                    // and the result becomes the combo's items.
                                    string[] filenames = GetFileNames(path, "*");
                                    allow = false;
                                    // Assigning DataSource and clearing the selection happen with
                                    // allow false, so cmbImgDataSet_SelectedIndexChanged does not
                                    // load an image for a transient selection.
                                    cmbImgDataSet.DataSource = filenames;
                                    cmbImgDataSet.SelectedIndex = -1;
                                    allow = true;

                                    try
                                    {
                                        // Selecting the saved name with allow back on raises
                                        // cmbImgDataSet_SelectedIndexChanged, which loads that
                                        // dataset's image. An exception here clears the image and
                                        // shows the error label.
                                        cmbImgDataSet.SelectedItem  = name;
                                        groupBoxImgProcessing.Enabled = true;

                                    }
                                    catch
                                    {
                                        shapePicture.BackgroundImage = null;
                                        lblImgErrorMsg.Visible = true;
                                        groupBoxImgProcessing.Enabled = false; 
                                    }

                                    // A null or empty saved name means no dataset was chosen yet.
                                    // The image is cleared, the error label is shown and the list
                                    // is left unselected.
                                    if (name == null)
                                    {
                                        groupBoxImgProcessing.Enabled = false;
                                        shapePicture.BackgroundImage = null;
                                        lblImgErrorMsg.Visible = true;
                                        cmbImgDataSet.SelectedIndex = -1;
                                    }
                                    else if (name == "")
                                    {
                                        groupBoxImgProcessing.Enabled = false;
                                        shapePicture.BackgroundImage = null;
                                        lblImgErrorMsg.Visible = true;
                                        cmbImgDataSet.SelectedIndex = -1;
                                    }


                                }
                                else
                                {
                                    // Leaving dataset mode forgets the dataset name and copies the
                                    // picture's stored adjustments back into the controls. Each
                                    // assignment raises that control's handler, which writes the
                                    // same value back to shapePicture.
                                    shapePicture.DataSetName2 = "";
                                    shapePicture.Datasource = 0;
                                    panelImgSelectImage.Enabled = true;
                                    groupBoxImgProcessing.Enabled = true;
                                    panelImgDataSet.Enabled = false;
                                    lblImgErrorMsg.Visible = false;
                                    numericImgRotateAngle.Value = (decimal)shapePicture.RotateAngle;
                                    numericImgBrightness.Value = (decimal)shapePicture.Brightness;
                                    numericImgContrast.Value = (decimal)shapePicture.Contrast;
                                    numericImgHue.Value = (decimal)shapePicture.Hue;
                                    numericImgTrans.Value = (decimal)shapePicture.Count;
                                    // Each checkbox is set to mirror its flag: true checks it,
                                    // false clears it.
                                    if (shapePicture.GrayScale)
                                    {
                                        checkBoxImgGrayScale.Checked = true;
                                    }
                                    if (!shapePicture.GrayScale)
                                    {
                                        checkBoxImgGrayScale.Checked = false;
                                    }
                                    if (shapePicture.InvertColor)
                                    {
                                        checkBoxImgInvertColor.Checked = true;
                                    }
                                    if (!shapePicture.InvertColor)
                                    {
                                        checkBoxImgInvertColor.Checked = false;
                                    }
                                    if (shapePicture.FlipImageHorizontal)
                                    {
                                        checkBoxImgFlipImageHorizontal.Checked = true;
                                    }
                                    if (!shapePicture.FlipImageHorizontal)
                                    {
                                        checkBoxImgFlipImageHorizontal.Checked = false;
                                    }
                                    if (shapePicture.FlipImageVertical)
                                    {
                                        checkBoxImgFlipImageVertical.Checked = true;
                                    }
                                    if (!shapePicture.FlipImageVertical)
                                    {
                                        checkBoxImgFlipImageVertical.Checked = false;
                                    }

                                }
                            }
                            catch
                            {
                            }

                            // Remove and repaint run after either branch, even when the inner
                            // block threw.
                            obj.Remove();
                            panel2.Invalidate();
                            panel3.Invalidate();
                        }
                    }
                }
           }
           catch
           {
            
            }
        }
        
        private void cmbImgDataSet_SelectedIndexChanged(object sender, EventArgs e)
        {
           try
            {

                if (allow)
                {
                    // Only a real selection is loaded; -1 is ignored.
                    if(cmbImgDataSet.SelectedIndex >-1)
                    {
                        // The name is stored on the picture before loading, so it remains even if
                        // the loading below fails.
                        shapePicture.DataSetName2 = cmbImgDataSet.SelectedItem.ToString();

                        string path = Application.StartupPath + "\\DataSet\\" + cmbImgDataSet.SelectedItem.ToString();
                        // The dataset file is read with BuildDataSet, and the first column of the
                        // first row of the first table is taken as the path of the image to show.
                        // A missing table or row throws and lands in the catch below.
                        System.Data.DataSet ds =BuildDataSet(path, " ", ",");

                        string path1 = ds.Tables[0].Rows[0][0].ToString();
                        FileInfo fInfo = new FileInfo(path1);
                        // The file length in bytes is divided by 1048576 (bytes per MiB), so a
                        // 7,340,032-byte file gives 7. The result, after CursorTest.RemoveDecimal,
                        // is compared with 6.
                        decimal fSize = (decimal)fInfo.Length;
                        decimal fSizemb = (fSize / 1048576);
                        fSizemb = CursorTest.RemoveDecimal(fSizemb);
                        // The two tests are exclusive: above 6 the image is cleared with a
                        // message, and at or below 6 it is loaded.
                        if (fSizemb > 6)
                        {
                            MessageBox.Show("Image size is too large.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            shapePicture.BackgroundImage = null;
                           lblImgErrorMsg.Visible = true;
                        }
                        if (fSizemb <= 6)
                        {
                            groupBoxImgProcessing.Enabled = true;
                            Image original = Image.FromFile(path1);
                            // Each side is capped at 500 pixels separately, so the aspect ratio
                            // can change: 1000 by 400 becomes 500 by 400, while 300 by 200 stays
                            // as is. Copying into a new Bitmap lets the original be disposed,
                            // which releases the file that Image.FromFile holds open.
                            Image image = new Bitmap(original, new Size(Math.Min(original.Width, 500), Math.Min(original.Height, 500)));
                            original.Dispose();

                            // The same bitmap becomes both the background and the Image of the
                            // picture.
                            shapePicture.BackgroundImage = image;
                            shapePicture.Image = image; 

                            // The path box shows a marker text rather than a file path, and the
                            // same text is kept in PathImage.
                            txtImgPath.Text = "Image from DataSet";
                            shapePicture.PathImage = txtImgPath.Text;

                            shapePicture.BackColor = Color.Transparent;
                            // Only in dataset mode are the controls refreshed from the picture's
                            // stored adjustments. Each assignment raises the control's handler,
                            // which writes the value back.
                            if (shapePicture.Datasource == 1)
                            {
                                numericImgRotateAngle.Value = (decimal)shapePicture.RotateAngle;
                                numericImgBrightness.Value = (decimal)shapePicture.Brightness;
                                numericImgContrast.Value = (decimal)shapePicture.Contrast;
                                numericImgHue.Value = (decimal)shapePicture.Hue;
                                numericImgTrans.Value =(decimal ) shapePicture.Count;
                                if (shapePicture.GrayScale)
                                {
                                    checkBoxImgGrayScale.Checked = true;
                                }
                                if (!shapePicture.GrayScale)
                                {
                                    checkBoxImgGrayScale.Checked = false;
                                }
                                if (shapePicture.InvertColor)
                                {
                                    checkBoxImgInvertColor.Checked = true;
                                }
                                if (!shapePicture.InvertColor)
                                {
                                    checkBoxImgInvertColor.Checked = false;
                                }
                                if (shapePicture.FlipImageHorizontal)
                                {
                                    checkBoxImgFlipImageHorizontal.Checked = true;
                                }
                                if (!shapePicture.FlipImageHorizontal)
                                {
                                    checkBoxImgFlipImageHorizontal.Checked = false;
                                }
                                if (shapePicture.FlipImageVertical)
                                {
                                    checkBoxImgFlipImageVertical.Checked = true;
                                }
                                if (!shapePicture.FlipImageVertical)
                                {
                                    checkBoxImgFlipImageVertical.Checked = false;
                                }

                            }
                            lblImgErrorMsg.Visible = false;

                        }
                    }
                }
        }
        catch
            {
            // Any failure while reading the dataset or the image clears the picture, shows the
            // error label and disables the processing controls.
            shapePicture.BackgroundImage = null;
                
                lblImgErrorMsg.Visible = true;
                groupBoxImgProcessing.Enabled = false;
            }
        }

        //Shape Image Event------------------------- Shape Image Frames-------------------

        private void chkImgHideFrame_CheckedChanged(object sender, EventArgs e)
        {
           try
            {
                // Checking this box turns the frame on. A frame with width 0 gets width 1 and the
                // first style, as in chkShapeShowframe_CheckedChanged.
                if (chkImgHideFrame.Checked)
                {
                    panelImgBorder.Enabled = true;
                    if (shapePicture.BorderWidth == 0)
                    {
                        shapePicture.BorderWidth = 1;
                        cmbImgFrameStyle.SelectedIndex = 0;
                        numericImgFrameWidth.Value = 1;
                    }
                }
                else 
                {
                    panelImgBorder.Enabled = false;
                    shapePicture.BorderWidth = 0;
                }

                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void cmbImgFrameStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
           try
            {
                // Same index-to-DashStyle mapping as the shape border combo: -1 or any index above
                // 4 gives Custom.
                if (cmbImgFrameStyle.SelectedIndex == 0)
                {
                    shapePicture.BorderStyle = DashStyle.Solid;
                }
                else if (cmbImgFrameStyle.SelectedIndex == 1)
                {
                    shapePicture.BorderStyle = DashStyle.Dash;
                }
                else if (cmbImgFrameStyle.SelectedIndex == 2)
                {
                    shapePicture.BorderStyle = DashStyle.Dot;
                }
                else if (cmbImgFrameStyle.SelectedIndex == 3)
                {
                    shapePicture.BorderStyle = DashStyle.DashDot;
                }
                else if (cmbImgFrameStyle.SelectedIndex == 4)
                {
                    shapePicture.BorderStyle = DashStyle.DashDotDot;
                }
                else
                {
                    shapePicture.BorderStyle = DashStyle.Custom;
                }
                
                panel2.Invalidate();
                panel3.Invalidate();
             }
            catch
            {
            }
        }

        private void btnImgFrameColor_Click(object sender, EventArgs e)
        {
            try
            {
                // Seeds cd from the frame swatch, stores the color only on OK and repaints either
                // way.
                cd.Color = txtImgFrameColor.BackColor;
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    txtImgFrameColor.BackColor = cd.Color;
                    shapePicture.BorderColor = cd.Color;
                }

                panel2.Invalidate();
                panel3.Invalidate();
             }
            catch
            {
            }
        }

        private void numericImgFrameWidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The int cast drops fractions, and the value set here is also the one the frame
                // checkbox tests against 0.
                shapePicture.BorderWidth = (int)numericImgFrameWidth.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        //Shape Image Event------------------------- Shape Image cutomization------------

        private void btnImgSelectPath_Click(object sender, EventArgs e)
        {
           try
            {
                OpenFileDialog OpenImageDialog = new OpenFileDialog();
                // Each filter entry pairs a label with patterns; the first entry covers all the
                // listed types at once.
                OpenImageDialog.Filter = "Image Files(*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF)|*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF; |BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg)|*.jpg|JPEG (*.jpeg)|*.jpeg|PNG (*.png)|*.png|TIF (*.tif)|*.tif";
                OpenImageDialog.Title = "Select an Image";

                if (OpenImageDialog.ShowDialog() == DialogResult.OK)
                {
                    Image image = null;
                    FileInfo fInfo = new FileInfo(OpenImageDialog.FileName);
                    decimal fSize = (decimal)fInfo.Length;
                    // Same size measure as for dataset images; files above 6 by this measure are
                    // refused with a message instead of loaded.
                    decimal fSizemb =(fSize / 1048576);
                    fSizemb = CursorTest.RemoveDecimal(fSizemb);
                    if (fSizemb <= 6)
                    {
                        // As with dataset images, the file is copied into a bitmap capped at 500
                        // pixels per side and the original is disposed.
                        Image original = Image.FromFile(OpenImageDialog.FileName);
                        image = new Bitmap(original, new Size(Math.Min(original.Width, 500), Math.Min(original.Height, 500)));
                        original.Dispose();

                        txtImgPath.Text = OpenImageDialog.FileName;
                        shapePicture.PathImage = txtImgPath.Text;

                        // A new image starts with all adjustments reset: rotation, brightness,
                        // contrast and hue at 0, the trans control at 100 and all four checkboxes
                        // cleared. These assignments raise their handlers and so reset
                        // shapePicture too.
                        numericImgRotateAngle.Value = 0;
                        numericImgBrightness.Value = 0;
                        numericImgContrast.Value = 0;
                        numericImgHue.Value = 0;
                        numericImgTrans.Value = 100;
                        checkBoxImgGrayScale.Checked = false;
                        checkBoxImgInvertColor.Checked = false;
                        checkBoxImgFlipImageHorizontal.Checked = false;
                        checkBoxImgFlipImageVertical.Checked = false;

                        // Image and BackgroundImage are set to null before the new bitmap is
                        // assigned, and then both get the same bitmap.
                        shapePicture.Image = null;
                        shapePicture.BackgroundImage = null;
                        shapePicture.BackgroundImage = image;
                        shapePicture.Image = image;
                        panel2.Invalidate();
                        panel3.Invalidate();

                    }
                    else
                    {
                        MessageBox.Show("Image is too large(image maximum size should be 6 mb).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }

            }
           catch
           {
               // Any exception ends here with the "not valid" message, for example Image.FromFile
               // rejecting a file that is not a valid image.
               MessageBox.Show("Image is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
        }

        private void btnImgLibraryImage_Click(object sender, EventArgs e)
        {
           try
            {
                // imgFromLibrary is cleared before the modal dialog. A non-null value afterwards
                // can only have been set while the dialog was open; otherwise nothing changes.
                imgFromLibrary = null;
                ImageFromLibrary frm = new ImageFromLibrary();
                frm.ShowDialog();
                if (imgFromLibrary != null)
                {
                    txtImgPath.Text = "Image from Library";
                    shapePicture.PathImage = txtImgPath.Text;

                    // Same reset of adjustments as for a file image, so a library image starts
                    // unadjusted.
                    numericImgRotateAngle.Value = 0;
                    numericImgBrightness.Value = 0;
                    numericImgContrast.Value = 0;
                    numericImgHue.Value = 0;
                    numericImgTrans.Value = 100;
                    checkBoxImgGrayScale.Checked = false;
                    checkBoxImgInvertColor.Checked = false;
                    checkBoxImgFlipImageHorizontal.Checked = false;
                    checkBoxImgFlipImageVertical.Checked = false;

                    shapePicture.Image = null;
                    shapePicture.BackgroundImage = null;
                    shapePicture.BackgroundImage = imgFromLibrary;
                    shapePicture.Image = imgFromLibrary;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
           catch
           {
           }
        }

        private void numericImgRotateAngle_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The angle wraps: above 359.9 becomes 0 and below 0 becomes 359, so 360 goes to 0
                // and -1 to 359. Each reset raises this handler again, which applies the wrapped
                // value, and the outer call then repeats the same assignment.
                if (numericImgRotateAngle.Value > 359.9M)
                {
                    numericImgRotateAngle.Value = 0;
                }
                if (numericImgRotateAngle.Value < 0.0M)
                {
                    numericImgRotateAngle.Value = 359;

                }

                // The int cast drops fractions, so 45.7 degrees becomes 45.
                shapePicture.RotateAngle = (int)numericImgRotateAngle.Value;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }

        }

        private void numericImgBrightness_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Brightness is applied as an int; any fraction in the control is dropped.
                shapePicture.Brightness = (int)numericImgBrightness.Value;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericImgContrast_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Contrast is applied as an int, in the same way as brightness.
                shapePicture.Contrast = (int)numericImgContrast.Value;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void numericImgHue_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Hue is applied as an int, in the same way as brightness.
                shapePicture.Hue = (int)numericImgHue.Value;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void checkBoxImgGrayScale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The two tests are exclusive, so exactly one assignment and one repaint run per
                // change.
                if (checkBoxImgGrayScale.Checked)
                {
                    shapePicture.GrayScale = true;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                if (!checkBoxImgGrayScale.Checked)
                {
                    shapePicture.GrayScale = false;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        private void checkBoxImgInvertColor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mirror pattern: the flag follows the checkbox, and both panels repaint.
                if (checkBoxImgInvertColor.Checked)
                {
                    shapePicture.InvertColor = true;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                if (!checkBoxImgInvertColor.Checked)
                {
                    shapePicture.InvertColor = false;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        private void checkBoxImgFlipImageVertical_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The vertical flip flag follows the checkbox in the same way.
                if (checkBoxImgFlipImageVertical.Checked)
                {
                    shapePicture.FlipImageVertical = true;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                if (!checkBoxImgFlipImageVertical.Checked)
                {
                    shapePicture.FlipImageVertical = false;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        private void checkBoxImgFlipImageHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            // The horizontal flip flag follows the checkbox, and this handler has no surrounding
            // try/catch.
            if (checkBoxImgFlipImageHorizontal.Checked)
            {
                shapePicture.FlipImageHorizontal = true;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            if (!checkBoxImgFlipImageHorizontal.Checked)
            {
                shapePicture.FlipImageHorizontal = false;
                panel2.Invalidate();
                panel3.Invalidate();
            }
        }

        private void numericImgRotateAngle_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key release reruns the value-changed handler, so the same wrap and push logic
                // runs from the keyboard with whatever Value holds at that moment.
                numericImgRotateAngle_ValueChanged(sender, e);
            }
            catch
            {
            }
        }

        private void numericImgBrightness_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Reruns the brightness handler on key release, reading the control's current
                // Value.
                numericImgBrightness_ValueChanged(sender, e);
            }
            catch
            {
            }
        }

        private void numericImgContrast_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Reruns the contrast handler on key release, reading the control's current Value.
                numericImgContrast_ValueChanged(sender, e);
            }
            catch
            {
            }
        }
    }
}
