/*
 * Wires the card designer's side-pane controls to the selected panel and line objects on the two
 * card faces, panel2 and panel3. A library image picked in a modal dialog becomes ctrlPanel's
 * image and fills five preview boxes, one neutral and four hue-shifted. picPanel2Img0 acts as a
 * staging copy: sliders, checkboxes and swatch clicks edit only it, and Apply copies its settings
 * into ctrlPanel. Line settings go straight to ctrlLine, and most handlers end by invalidating
 * both faces. Every handler wraps its body in an empty catch, so any exception silently abandons
 * the remaining steps.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;

namespace RalsaLix
{
    public partial class MainForm
    {
        /// <summary>
        /// Loads a background image from the library dialog into ctrlPanel and resets every image
        /// effect so the new image starts unadjusted. The effects are reset on the visible face, on
        /// the editing controls and on the preview boxes. Nothing changes when the dialog closes
        /// without imgFromLibrary being set.
        /// </summary>
        private void btnPanel2LibreryImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before the dialog opens so a stale image from an earlier pick cannot be
                // mistaken for a new choice after ShowDialog returns.
                imgFromLibrary = null;
                RalsaLix.Forms.Background_Image_Library bil = new RalsaLix.Forms.Background_Image_Library();                
                // ShowDialog blocks until the library window closes. The chosen image is read from
                // imgFromLibrary, not from the dialog's return value.
                bil.ShowDialog();
                if (imgFromLibrary != null)
                {
                    // Apply, Reset and the image-processing group become usable only once an image
                    // has actually been picked.
                    btnPanel2Apply.Enabled = true;
                    groupBoxPanel2ImgProc.Enabled = true;
                    btnPanel2Reset.Enabled = true;
                    // Setting TrackBar.Value from code does not raise Scroll, so these slider
                    // resets do not reach picPanel2Img0; it is reset explicitly further down.
                    // Unchecking a box that was checked does raise CheckedChanged, and that
                    // handler clears the matching flag on picPanel2Img0.
                    trackBarPanel2Bright.Value = 0;
                    trackBarPanel2Contract.Value = 0;
                    trackBarPanel2Hue.Value = 0;
                    chkPanel2GrayScale.Checked = false;
                    chkPanel2Invert.Checked = false;
                    chkPanel2FlipVerImg.Checked = false;
                    chkPanel2FlipHoriImg.Checked = false;

                    // Only a face that is currently visible is reset; a hidden face keeps its
                    // effects. Of the four fill flags set here, SelectImage is the only one left
                    // true.
                    if (panel2.Visible)
                    {
                        panel2.Brightness = 0;
                        panel2.Contrast = 0;
                        panel2.Hue = 0;
                        panel2.GrayScale = false;
                        panel2.InvertColor = false;
                        panel2.FlipImageHorizontal = false;
                        panel2.FlipImageVertical = false;
                        panel2.SolidColor = false;
                        panel2.UseGradient = false;
                        panel2.SelectImage = true;
                        panel2.Style = false;
                    }
                    // Tested independently of panel2 rather than as an else branch, so each
                    // visible face gets the same reset.
                    if (panel3.Visible)
                    {
                        panel3.Brightness = 0;
                        panel3.Contrast = 0;
                        panel3.Hue = 0;
                        panel3.GrayScale = false;
                        panel3.InvertColor = false;
                        panel3.FlipImageHorizontal = false;
                        panel3.FlipImageVertical = false;
                        panel3.SolidColor = false;
                        panel3.UseGradient = false;
                        panel3.SelectImage = true;
                        panel3.Style = false;
                    }


                    // For library images the path box holds a fixed label instead of a file path,
                    // and PathImage stores that label.
                    txtPanel2ImgPath.Text = "Image from Library";
                    ctrlPanel.PathImage = txtPanel2ImgPath.Text;
                    ctrlPanel.Image = null;
                    ctrlPanel.BackgroundImage = null;
                    ctrlPanel.BackgroundImage = imgFromLibrary;
                    ctrlPanel.Image = imgFromLibrary;
                    // imgfront and imgback are read after ctrlPanel has been given the new image,
                    // so they capture the faces in their updated state.
                    imgfront = panel2.Image;
                    imgback = panel3.Image;

                    // The five preview boxes are cleared and then all given the same library
                    // image. They differ only in the effect values set below.
                    picPanel2Img0.Image = picPanel2Img1.Image = picPanel2Img2.Image = picPanel2Img3.Image = picPanel2Img4.Image = null;
                    picPanel2Img0.BackgroundImage = picPanel2Img1.BackgroundImage = picPanel2Img2.BackgroundImage = picPanel2Img3.BackgroundImage = picPanel2Img4.BackgroundImage = null;

                    picPanel2Img0.Image = picPanel2Img1.Image = picPanel2Img2.Image = picPanel2Img3.Image = picPanel2Img4.Image = imgFromLibrary;
                    picPanel2Img0.BackgroundImage = picPanel2Img1.BackgroundImage = picPanel2Img2.BackgroundImage = picPanel2Img3.BackgroundImage = picPanel2Img4.BackgroundImage = imgFromLibrary;

                    // picPanel2Img0 is the neutral staging preview. Boxes 1 to 4 are hue variants
                    // at +50, +100, -50 and -100, and a click on one copies its values into box 0.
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

                    picPanel2Img0.Invalidate();
                    picPanel2Img1.Invalidate();
                    picPanel2Img2.Invalidate();
                    picPanel2Img3.Invalidate();
                    picPanel2Img4.Invalidate();

                    // Layout follows the fill-as combo: 0 Tile, 1 Center, 2 None, 3 Zoom, 4
                    // Stretch. Any other index, including -1 when nothing is selected, keeps the
                    // previous layout.
                    if (cmbPanel2ImageFillas.SelectedIndex == 0)
                    {//tile
                        ctrlPanel.BackgroundImageLayout = ImageLayout.Tile;
                    }
                    else if (cmbPanel2ImageFillas.SelectedIndex == 1)
                    {//center
                        ctrlPanel.BackgroundImageLayout = ImageLayout.Center;
                    }
                    else if (cmbPanel2ImageFillas.SelectedIndex == 2)
                    {//none
                        ctrlPanel.BackgroundImageLayout = ImageLayout.None;
                    }
                    else if (cmbPanel2ImageFillas.SelectedIndex == 3)
                    {//zoom
                        ctrlPanel.BackgroundImageLayout = ImageLayout.Zoom;
                    }
                    else if (cmbPanel2ImageFillas.SelectedIndex == 4)
                    {//stretch
                        ctrlPanel.BackgroundImageLayout = ImageLayout.Stretch;
                    }

                    picPanel2Img0.Invalidate();
                    picPanel2Img1.Invalidate();
                    picPanel2Img2.Invalidate();
                    picPanel2Img3.Invalidate();
                    picPanel2Img4.Invalidate();
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                // Dispose is reached only when no earlier step throws; an exception jumps to the
                // empty catch and skips it.
                bil.Dispose();
            }
            catch
            {
            }
        }        
        /// <summary>
        /// Clicking the neutral preview discards unapplied edits by reloading all seven effect
        /// settings from ctrlPanel into the preview and the editing controls. If ctrlPanel holds a
        /// value outside a trackbar's Minimum to Maximum range, the Value setter throws and the
        /// remaining assignments are skipped.
        /// </summary>
        private void picPanel2Img0_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Brightness = ctrlPanel.Brightness;
                    picPanel2Img0.Contrast = ctrlPanel.Contrast;
                    picPanel2Img0.Hue = ctrlPanel.Hue;
                    picPanel2Img0.InvertColor = ctrlPanel.InvertColor;
                    picPanel2Img0.GrayScale = ctrlPanel.GrayScale;
                    picPanel2Img0.FlipImageHorizontal = ctrlPanel.FlipImageHorizontal;
                    picPanel2Img0.FlipImageVertical = ctrlPanel.FlipImageVertical;

                    // A checkbox assignment raises CheckedChanged when the state differs. That
                    // handler writes the same value back into picPanel2Img0, so the box and the
                    // preview stay consistent.
                    trackBarPanel2Bright.Value = ctrlPanel.Brightness;
                    trackBarPanel2Contract.Value = ctrlPanel.Contrast;
                    trackBarPanel2Hue.Value = ctrlPanel.Hue;
                    chkPanel2GrayScale.Checked = ctrlPanel.GrayScale;
                    chkPanel2Invert.Checked = ctrlPanel.InvertColor;
                    chkPanel2FlipVerImg.Checked = ctrlPanel.FlipImageVertical;
                    chkPanel2FlipHoriImg.Checked = ctrlPanel.FlipImageHorizontal;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies only brightness, contrast and hue from a hue-variant swatch into the staging
        /// preview and the sliders; the invert, grayscale and flip flags stay as they are. After a
        /// library load this gives hue 50 with brightness and contrast 0. The preview is updated
        /// before the sliders, so a value outside a slider's range still reaches the preview even
        /// though the throw skips the rest.
        /// </summary>
        private void picPanel2Img1_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Brightness = picPanel2Img1.Brightness;
                    picPanel2Img0.Contrast = picPanel2Img1.Contrast;
                    picPanel2Img0.Hue = picPanel2Img1.Hue;
                    trackBarPanel2Bright.Value = picPanel2Img1.Brightness;
                    trackBarPanel2Contract.Value = picPanel2Img1.Contrast;
                    trackBarPanel2Hue.Value = picPanel2Img1.Hue;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the first variant; after a library load this sets the hue to 100.
        /// </summary>
        private void picPanel2Img2_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Brightness = picPanel2Img2.Brightness;
                    picPanel2Img0.Contrast = picPanel2Img2.Contrast;
                    picPanel2Img0.Hue = picPanel2Img2.Hue;
                    trackBarPanel2Bright.Value = picPanel2Img2.Brightness;
                    trackBarPanel2Contract.Value = picPanel2Img2.Contrast;
                    trackBarPanel2Hue.Value = picPanel2Img2.Hue;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same copy; after a library load this sets the hue to -50.
        /// </summary>
        private void picPanel2Img3_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Brightness = picPanel2Img3.Brightness;
                    picPanel2Img0.Contrast = picPanel2Img3.Contrast;
                    picPanel2Img0.Hue = picPanel2Img3.Hue;
                    trackBarPanel2Bright.Value = picPanel2Img3.Brightness;
                    trackBarPanel2Contract.Value = picPanel2Img3.Contrast;
                    trackBarPanel2Hue.Value = picPanel2Img3.Hue;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same copy; after a library load this sets the hue to -100.
        /// </summary>
        private void picPanel2Img4_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Brightness = picPanel2Img4.Brightness;
                    picPanel2Img0.Contrast = picPanel2Img4.Contrast;
                    picPanel2Img0.Hue = picPanel2Img4.Hue;
                    trackBarPanel2Bright.Value = picPanel2Img4.Brightness;
                    trackBarPanel2Contract.Value = picPanel2Img4.Contrast;
                    trackBarPanel2Hue.Value = picPanel2Img4.Hue;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Slider moves edit only the staging preview, and ctrlPanel stays unchanged until Apply.
        /// Scroll fires for user moves, not for Value assignments from code.
        /// </summary>
        private void trackBarPanel2Bright_Scroll(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Brightness = trackBarPanel2Bright.Value;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Contrast follows the same staging rule as brightness.
        /// </summary>
        private void trackBarPanel2Contract_Scroll(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Contrast = trackBarPanel2Contract.Value;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hue follows the same staging rule; a hue swatch click moves this slider without raising
        /// Scroll.
        /// </summary>
        private void trackBarPanel2Hue_Scroll(object sender, EventArgs e)
        {
            try
            {
                {
                    picPanel2Img0.Hue = trackBarPanel2Hue.Value;
                    picPanel2Img0.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The two opposite tests together copy the checkbox state into picPanel2Img0.GrayScale and
        /// repaint it, and exactly one branch runs per event. The handler also runs when code
        /// changes Checked, which is how Reset and Apply keep the preview in step.
        /// </summary>
        private void chkPanel2GrayScale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPanel2GrayScale.Checked)
                {
                    {
                        picPanel2Img0.GrayScale = true;
                        picPanel2Img0.Invalidate();
                    }
                }
                if (!chkPanel2GrayScale.Checked)
                {
                    {
                        picPanel2Img0.GrayScale = false;
                        picPanel2Img0.Invalidate();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the vertical-flip checkbox into the staging preview in the same way.
        /// </summary>
        private void chkPanel2FlipVerImg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPanel2FlipVerImg.Checked)
                {
                    {
                        picPanel2Img0.FlipImageVertical = true;
                        picPanel2Img0.Invalidate();
                    }
                }
                if (!chkPanel2FlipVerImg.Checked)
                {
                    {
                        picPanel2Img0.FlipImageVertical = false;
                        picPanel2Img0.Invalidate();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the invert checkbox into the staging preview in the same way.
        /// </summary>
        private void chkPanel2Invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPanel2Invert.Checked)
                {
                    {
                        picPanel2Img0.InvertColor = true;
                        picPanel2Img0.Invalidate();
                    }
                }
                if (!chkPanel2Invert.Checked)
                {
                    {
                        picPanel2Img0.InvertColor = false;
                        picPanel2Img0.Invalidate();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the horizontal-flip checkbox into the staging preview in the same way.
        /// </summary>
        private void chkPanel2FlipHoriImg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPanel2FlipHoriImg.Checked)
                {
                    {
                        picPanel2Img0.FlipImageHorizontal = true;
                        picPanel2Img0.Invalidate();
                    }
                }
                if (!chkPanel2FlipHoriImg.Checked)
                {
                    {
                        picPanel2Img0.FlipImageHorizontal = false;
                        picPanel2Img0.Invalidate();
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Forwards key releases to the value handler so typed input is acted on while the user is
        /// typing, not only after the spinner's own ValueChanged fires.
        /// </summary>
        private void numericPanel2BorderWidth_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                numericPanel2BorderWidth_ValueChanged(sender, e);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Commits the staging preview to ctrlPanel, then reads the sliders and checkboxes back
        /// from ctrlPanel so they show exactly what was stored. Both faces are repainted because
        /// ctrlPanel's appearance changed.
        /// </summary>
        private void btnPanel2Apply_Click(object sender, EventArgs e)
        {
            try
            {
                    ctrlPanel.Brightness = picPanel2Img0.Brightness;
                    ctrlPanel.Contrast = picPanel2Img0.Contrast;
                    ctrlPanel.Hue = picPanel2Img0.Hue;
                    ctrlPanel.InvertColor = picPanel2Img0.InvertColor;
                    ctrlPanel.GrayScale = picPanel2Img0.GrayScale;
                    ctrlPanel.FlipImageHorizontal = picPanel2Img0.FlipImageHorizontal;
                    ctrlPanel.FlipImageVertical = picPanel2Img0.FlipImageVertical;


                    // Reading the values back after the copy means a checkbox handler fires only
                    // if its box disagrees, and it then writes the same value to picPanel2Img0
                    // again.
                    trackBarPanel2Bright.Value = ctrlPanel.Brightness;
                    trackBarPanel2Contract.Value = ctrlPanel.Contrast;
                    trackBarPanel2Hue.Value = ctrlPanel.Hue;
                    chkPanel2GrayScale.Checked = ctrlPanel.GrayScale;
                    chkPanel2Invert.Checked = ctrlPanel.InvertColor;
                    chkPanel2FlipVerImg.Checked = ctrlPanel.FlipImageVertical;
                    chkPanel2FlipHoriImg.Checked = ctrlPanel.FlipImageHorizontal;


                    picPanel2Img0.Invalidate();
                    panel2.Invalidate();
                    panel3.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the editing controls and the staging preview to neutral without touching
        /// ctrlPanel, so Apply is still needed to commit the reset. The preview's flags are cleared
        /// indirectly, because unchecking a checked box raises its CheckedChanged handler. Sliders
        /// set from code raise no Scroll, so brightness, contrast and hue are zeroed on the preview
        /// directly.
        /// </summary>
        private void btnPanel2Reset_Click(object sender, EventArgs e)
        {
            try
            {
                trackBarPanel2Bright.Value = 0;
                trackBarPanel2Contract.Value = 0;
                trackBarPanel2Hue.Value = 0;
                chkPanel2GrayScale.Checked = false;
                chkPanel2Invert.Checked = false;
                chkPanel2FlipVerImg.Checked = false;
                chkPanel2FlipHoriImg.Checked = false;


                    picPanel2Img0.Brightness = 0;
                    picPanel2Img0.Contrast = 0;
                    picPanel2Img0.Hue = 0;
               
                // Boxes 1 to 4 are only repainted, and their hue offsets are kept.
                picPanel2Img0.Invalidate();
                picPanel2Img1.Invalidate();
                picPanel2Img2.Invalidate();
                picPanel2Img3.Invalidate();
                picPanel2Img4.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// cd is seeded with the swatch's current colour before it is shown. On OK the chosen
        /// colour goes to both the swatch and ctrlLine; any other result changes nothing.
        /// </summary>
        private void btnLineColor_Click(object sender, EventArgs e)
        {
            try
            {
                cd.Color = txtLineColor.BackColor;
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    txtLineColor.BackColor = cd.Color;
                    ctrlLine.LineColor = cd.Color;                    
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// NumericUpDown.Value is a decimal and LineWidth takes a float, hence the cast.
        /// obj.Remove() runs before the repaint, as it also does after each direction change.
        /// </summary>
        private void numericLineWidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ctrlLine.LineWidth = (float)numericLineWidth.Value;
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }
        /// <summary>
        /// The decimal value is passed to TranspancyOpacity unconverted, then both faces are
        /// repainted.
        /// </summary>
        private void numericLineTranspancy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ctrlLine.TranspancyOpacity = numericLineTranspancy.Value;                
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }               
        /// <summary>
        /// Maps the combo index to a direction: 0 Horizontal, 1 Verical, 2 Horizonat2, 3 Vertical2;
        /// any other index does nothing. The bounds change only when the direction actually
        /// changes, and reselecting the current direction just reassigns it.
        /// </summary>
        private void cmbLineDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbLineDirection.SelectedIndex == 0)
                {                    
                    if ((ctrlLine.lineDirection == LineDirection.Verical) ||
                        (ctrlLine.lineDirection == LineDirection.Horizonat2) ||
                        (ctrlLine.lineDirection == LineDirection.Vertical2))
                    {
                        int bh = SelectedControl.Height;
                        int bw = SelectedControl.Width;
                        ctrlLine.lineDirection = LineDirection.Horizontal;
                        ctrlLine.Width = bh;
                        ctrlLine.Height = bw;
                    }
                    else
                    {
                        ctrlLine.lineDirection = LineDirection.Horizontal;
                    }
                    obj.Remove();
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                else if (cmbLineDirection.SelectedIndex == 1)
                {                    
                    if ((ctrlLine.lineDirection == LineDirection.Horizontal) ||
                        (ctrlLine.lineDirection == LineDirection.Horizonat2) ||
                        (ctrlLine.lineDirection == LineDirection.Vertical2))
                    {
                        int bh = SelectedControl.Height;
                        int bw = SelectedControl.Width;
                        ctrlLine.lineDirection = LineDirection.Verical;
                        ctrlLine.Width = bh;
                        ctrlLine.Height = bw;
                    }
                    else
                    {
                        ctrlLine.lineDirection = LineDirection.Verical;
                    }
                    obj.Remove();
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                else if (cmbLineDirection.SelectedIndex == 2)
                {                  
                    if ((ctrlLine.lineDirection == LineDirection.Verical) ||
                        (ctrlLine.lineDirection == LineDirection.Horizontal) ||
                        (ctrlLine.lineDirection == LineDirection.Vertical2))
                    {
                        // Horizonat2 gets a square box whose side is the larger dimension, so 200
                        // by 10 becomes 200 by 200. With equal sides the else branch gives the
                        // same result.
                        int bh = SelectedControl.Height;
                        int bw = SelectedControl.Width;
                        ctrlLine.lineDirection = LineDirection.Horizonat2;                        
                        if (bh > bw)
                        {
                            ctrlLine.Width = bh;
                            ctrlLine.Height = bh;
                        }
                        else
                        {
                            ctrlLine.Width = bw;
                            ctrlLine.Height = bw;
                        }
                    }
                    else
                    {
                        ctrlLine.lineDirection = LineDirection.Horizonat2;
                    }                    
                    obj.Remove();
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                else if (cmbLineDirection.SelectedIndex == 3)
                {
                    if ((ctrlLine.lineDirection == LineDirection.Verical) ||
                        (ctrlLine.lineDirection == LineDirection.Horizontal) ||
                        (ctrlLine.lineDirection == LineDirection.Horizonat2))
                    {
                        // Vertical2 uses the same square sizing, so 10 by 200 becomes 200 by 200.
                        int bh = SelectedControl.Height;
                        int bw = SelectedControl.Width;
                        ctrlLine.lineDirection = LineDirection.Vertical2;                        
                        if (bh > bw)
                        {
                            ctrlLine.Width = bh;
                            ctrlLine.Height = bh;
                        }
                        else
                        {
                            ctrlLine.Width = bw;
                            ctrlLine.Height = bw;
                        }
                    }
                    else
                    {
                        ctrlLine.lineDirection = LineDirection.Vertical2;
                    }                    
                    obj.Remove();
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Indices 0 to 4 select Solid, Dash, Dot, DashDot and DashDotDot. Any other index leaves
        /// the style as it was but still repaints both faces.
        /// </summary>
        private void cmbLineStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbLineStyle.SelectedIndex == 0)
                {
                    ctrlLine.lineStyle = DashStyle.Solid;
                }
                else if (cmbLineStyle.SelectedIndex == 1)
                {
                    ctrlLine.lineStyle = DashStyle.Dash;
                }
                else if (cmbLineStyle.SelectedIndex == 2)
                {
                    ctrlLine.lineStyle = DashStyle.Dot;
                }
                else if (cmbLineStyle.SelectedIndex == 3)
                {
                    ctrlLine.lineStyle = DashStyle.DashDot;
                }
                else if (cmbLineStyle.SelectedIndex == 4)
                {
                    ctrlLine.lineStyle = DashStyle.DashDotDot;
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Indices 0 to 7 map in order to ArrowAnchor, Custom, DiamondAnchor, Round, RoundAnchor,
        /// Square, SquareAnchor and Triangle. Any other index keeps the current start cap.
        /// </summary>
        private void cmbLineStartCap_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbLineStartCap.SelectedIndex == 0)
                {
                    ctrlLine.StatrCap = LineCap.ArrowAnchor;
                }
                else if (cmbLineStartCap.SelectedIndex == 1)
                {
                    ctrlLine.StatrCap = LineCap.Custom;
                }
                else if (cmbLineStartCap.SelectedIndex == 2)
                {
                    ctrlLine.StatrCap = LineCap.DiamondAnchor;
                }
                else if (cmbLineStartCap.SelectedIndex == 3)
                {
                    ctrlLine.StatrCap = LineCap.Round;
                }
                else if (cmbLineStartCap.SelectedIndex == 4)
                {
                    ctrlLine.StatrCap = LineCap.RoundAnchor;
                }
                else if (cmbLineStartCap.SelectedIndex == 5)
                {
                    ctrlLine.StatrCap = LineCap.Square;
                }
                else if (cmbLineStartCap.SelectedIndex == 6)
                {
                    ctrlLine.StatrCap = LineCap.SquareAnchor;
                }
                else if (cmbLineStartCap.SelectedIndex == 7)
                {
                    ctrlLine.StatrCap = LineCap.Triangle;
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Uses the same index-to-cap table as the start cap, so the two combo lists need the same
        /// item order for their labels to match the caps drawn.
        /// </summary>
        private void cmbLineEndCap_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbLineEndCap.SelectedIndex == 0)
                {
                    ctrlLine.EndCap = LineCap.ArrowAnchor;
                }
                else if (cmbLineEndCap.SelectedIndex == 1)
                {
                    ctrlLine.EndCap = LineCap.Custom;
                }
                else if (cmbLineEndCap.SelectedIndex == 2)
                {
                    ctrlLine.EndCap = LineCap.DiamondAnchor;
                }
                else if (cmbLineEndCap.SelectedIndex == 3)
                {
                    ctrlLine.EndCap = LineCap.Round;
                }
                else if (cmbLineEndCap.SelectedIndex == 4)
                {
                    ctrlLine.EndCap = LineCap.RoundAnchor;
                }
                else if (cmbLineEndCap.SelectedIndex == 5)
                {
                    ctrlLine.EndCap = LineCap.Square;
                }
                else if (cmbLineEndCap.SelectedIndex == 6)
                {
                    ctrlLine.EndCap = LineCap.SquareAnchor;
                }
                else if (cmbLineEndCap.SelectedIndex == 7)
                {
                    ctrlLine.EndCap = LineCap.Triangle;
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Forwards key releases so typed widths reach ctrlLine immediately.
        /// </summary>
        private void numericLineWidth_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                numericLineWidth_ValueChanged(sender, e);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Forwards key releases so typed transparency values reach ctrlLine immediately.
        /// </summary>
        private void numericLineTranspancy_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                numericLineTranspancy_ValueChanged(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only while allow is true; otherwise selection changes leave ctrlPanel alone. The
        /// selected item's text becomes FillStyleName and its index becomes FillCount, so item
        /// order matters. The pen and background colours are copied from the two swatch boxes at
        /// the same time. When nothing is selected, SelectedIndex is -1, Items[-1] throws and the
        /// empty catch skips every assignment.
        /// </summary>
        private void cmbPanel2FillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (allow)
                {
                    ctrlPanel.FillStyleName = cmbPanel2FillStyle.Items[cmbPanel2FillStyle.SelectedIndex].ToString();
                    ctrlPanel.FillCount = cmbPanel2FillStyle.SelectedIndex;
                    ctrlPanel.PenColor = txtPanel2PenColor.BackColor;
                    ctrlPanel.BackColors = txtPanel2Stylebgc.BackColor;
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the user details dialog for the face currently shown, titled front for panel2 and
        /// back for panel3, and reloads the designer on OK. comboBox1 is switched to its fourth
        /// entry first, which raises its SelectedIndexChanged if the index changes.
        /// </summary>
        private void btnUserProfile_Click(object sender, EventArgs e)
        {
            try
            {
                comboBox1.SelectedIndex = 3;                 

                Forms.User_Details udl = new Forms.User_Details();                
                
                // ResizePanel runs before resizePanel2 or resizePanel3 is handed to the dialog.
                ResizePanel();
                
                if (panel2.Visible == true)
                {
                    // dtORG is assigned only when _finalTable exists, so a null table is never
                    // passed in.
                    if (_finalTable != null)
                    {
                        udl.dtORG = _finalTable;
                    }
                    udl.panel22 = resizePanel2;
                    udl.Text = "Front Side User Details";                    
                }                
                else
                {
                    if (_finalTable != null)
                    {
                        udl.dtORG = _finalTable;
                    }
                    udl.panel22 = resizePanel3;
                    udl.Text = "Back Side User Details";
                }
                
                // The outcome is read from udl.DialogResult after the modal call returns. Any
                // result other than OK skips the reload and only disposes the dialog.
                udl.ShowDialog();

                if (udl.DialogResult == DialogResult.OK)
                {
                    // On OK, OpenFileNew runs first, then the left split container hides its
                    // Panel2 and is set to 284 pixels wide, and ZoomOutIN runs last.
                    OpenFileNew();
                    splitContainer2Left.Panel2Collapsed = true;
                    splitContainer2Left.Width = 284;
                    ZoomOutIN();
                }

                // The dialog is disposed only if every earlier step completed without throwing.
                udl.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes every child control from the front face. Controls.Clear detaches the children
        /// without disposing them.
        /// </summary>
        private void ResetPanel2()
        {
            try
            {
                panel2.Controls.Clear();
            }
            catch
            {}
        }

        /// <summary>
        /// Removes every child control from the back face, with the same no-dispose behaviour as
        /// the front face.
        /// </summary>
        private void ResetPanel3()
        {
            try
            {
                panel3.Controls.Clear();
            }
            catch
            {}
        }
    }
}
