/*
 * Handles the main form's controls for the card's numeric settings, shape, border and background
 * fill, writing each choice into ctrlPanel and then repainting panel2 and panel3. Key-release
 * handlers rerun the matching value-changed handlers, so typing in a numeric box acts like
 * changing its value. Four radio handlers switch the fill among solid color, style, gradient and
 * image. Each sets one of ctrlPanel's four mode flags, clears the other three and resets the
 * swatches of the other modes. A shared allow flag mutes handlers during changes the code makes
 * itself, and one color dialog, cd, serves every color button.
 */
namespace RalsaLix {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;
    using ShapeControl;

    public partial class MainForm : Form {

        /// <summary>
        /// Reruns the hue value-changed handler on every key release, so a hue typed into the box
        /// is applied at once instead of waiting for the box to raise ValueChanged. Any exception
        /// from that handler is discarded here. The key-release handlers that follow use the same
        /// pattern for their own boxes.
        /// </summary>
        private void numericImgHue_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericImgHue_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericImgFrameWidth_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericImgFrameWidth_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericTextTranspancy_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericTextTranspancy_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericTextRotate_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericTextRotate_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericTextBorderWidth_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericTextBorderWidth_ValueChanged(sender, e);
            }
            catch {
            }
        }

        /// <summary>
        /// This one calls numericShapeBorderColor_ValueChanged, so key releases in the shape
        /// border-width box run whatever that handler does, and any change to it changes this box's
        /// behavior too.
        /// </summary>
        private void numericShapeBorderWidth_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericShapeBorderColor_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericShapeTranspancy_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericShapeTranspancy_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericShapeRotate_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericShapeRotate_ValueChanged(sender, e);
            }
            catch {
            }
        }

        /// <summary>
        /// The Fshape boxes (border width, transparency, rotation, x and y offsets, outline width)
        /// forward the same way, each to the value-changed handler of the same name.
        /// </summary>
        private void numericFshapeBorderwidth_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericFshapeBorderwidth_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericFshapeTranspancy_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericFshapeTranspancy_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericFshapeRotate_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericFshapeRotate_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericFshapeXoffset_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericFshapeXoffset_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numericFshapeYoffset_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numericFshapeYoffset_ValueChanged(sender, e);
            }
            catch {
            }
        }

        private void numerFshapeOutlineWidth_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.numerFshapeOutlineWidth_ValueChanged(sender, e);
            }
            catch {
            }
        }

        /// <summary>
        /// Acts only when this button becomes checked. CheckedChanged also fires on the button that
        /// loses its check, and acting then would overwrite the shape just set by the newly checked
        /// button.
        /// </summary>
        private void rbtnPanel2Rectangle_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.rbtnPanel2Rectangle.Checked) {
                    // The chained assignment gives panel2 and panel3 the same shape. Both are then
                    // invalidated so they redraw with it.
                    this.panel2.Shape = this.panel3.Shape = ShapeType.Rectangle;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Same pattern as the rectangle handler, using ShapeType.RoundedRectangle.
        /// </summary>
        private void rbtnPanel2RoundedRectangle_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.rbtnPanel2RoundedRectangle.Checked) {
                    this.panel2.Shape = this.panel3.Shape = ShapeType.RoundedRectangle;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Same pattern again, using ShapeType.Ellipse.
        /// </summary>
        private void rbtnPanel2Ellipse_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.rbtnPanel2Ellipse.Checked) {
                    this.panel2.Shape = this.panel3.Shape = ShapeType.Ellipse;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Turns ctrlPanel's border on or off. A border width of 0 is the state that stands for no
        /// border.
        /// </summary>
        private void chkPanel2Border_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.chkPanel2Border.Checked) {
                    this.panelPanel2Border.Enabled = true;
                    // When the border is re-enabled after being turned off at width 0, a visible
                    // default is restored: width 1, the first style entry and 1 in the width box.
                    // A width kept from earlier, for example 3, is left as it is.
                    if (this.ctrlPanel.BorderWidth == 0) {
                        this.ctrlPanel.BorderWidth = 1;
                        this.cmbPanel2BorderStyle.SelectedIndex = 0;
                        // Setting Value raises numericPanel2BorderWidth_ValueChanged only when the
                        // value actually changes. That handler writes the same width 1 and
                        // repaints again.
                        this.numericPanel2BorderWidth.Value = 1M;
                    }
                }
                else {
                    // Disabling the border panel keeps the style, color and width controls from
                    // being edited while the border is off.
                    this.panelPanel2Border.Enabled = false;
                    this.ctrlPanel.BorderWidth = 0;
                }
                // comboBox1's selected index is copied into ctrlPanel.ZoomfactroX before the
                // repaint. The border color and border width handlers do the same.
                this.ctrlPanel.ZoomfactroX = this.comboBox1.SelectedIndex;
                this.panel2.Invalidate();
                this.panel3.Invalidate();
            }
            catch {
            }
        }

        /// <summary>
        /// Maps the list position to a DashStyle: 0 Solid, 1 Dash, 2 Dot, 3 DashDot, 4 DashDotDot.
        /// Any other index, including -1 when nothing is selected, falls through to Custom.
        /// </summary>
        private void cmbPanel2BorderStyle_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (this.cmbPanel2BorderStyle.SelectedIndex == 0) {
                    this.ctrlPanel.BorderStyle = DashStyle.Solid;
                }
                else if (this.cmbPanel2BorderStyle.SelectedIndex == 1) {
                    this.ctrlPanel.BorderStyle = DashStyle.Dash;
                }
                else if (this.cmbPanel2BorderStyle.SelectedIndex == 2) {
                    this.ctrlPanel.BorderStyle = DashStyle.Dot;
                }
                else if (this.cmbPanel2BorderStyle.SelectedIndex == 3) {
                    this.ctrlPanel.BorderStyle = DashStyle.DashDot;
                }
                else if (this.cmbPanel2BorderStyle.SelectedIndex == 4) {
                    this.ctrlPanel.BorderStyle = DashStyle.DashDotDot;
                }
                else {
                    this.ctrlPanel.BorderStyle = DashStyle.Custom;
                }
                this.panel2.Invalidate();
                this.panel3.Invalidate();
            }
            catch {
            }
        }

        /// <summary>
        /// The text box works as a color swatch. Its BackColor seeds the dialog so it opens on the
        /// current color, and it then shows the chosen color.
        /// </summary>
        private void btnPanel2BorderColor_Click(object sender, EventArgs e) {
            try {
                this.cd.Color = this.txtPanel2BorderColor.BackColor;
                // On Cancel the swatch and BorderColor stay unchanged, but the ZoomfactroX copy
                // and the repaint below still run.
                if (this.cd.ShowDialog() == DialogResult.OK) {
                    this.txtPanel2BorderColor.BackColor = this.cd.Color;
                    this.ctrlPanel.BorderColor = this.cd.Color;
                }
                this.ctrlPanel.ZoomfactroX = this.comboBox1.SelectedIndex;
                this.panel2.Invalidate();
                this.panel3.Invalidate();
            }
            catch {
            }
        }

        /// <summary>
        /// Casting the decimal Value to int truncates toward zero, so 2.7 becomes width 2. A value
        /// of 0 produces the same borderless state that the border check box uses.
        /// </summary>
        private void numericPanel2BorderWidth_ValueChanged(object sender, EventArgs e) {
            try {
                this.ctrlPanel.BorderWidth = (int)this.numericPanel2BorderWidth.Value;
                this.ctrlPanel.ZoomfactroX = this.comboBox1.SelectedIndex;
                this.panel2.Invalidate();
                this.panel3.Invalidate();
            }
            catch {
            }
        }

        /// <summary>
        /// Switches ctrlPanel to solid-color fill. The handler does nothing while allow is false,
        /// and does nothing when the button is losing its check.
        /// </summary>
        private void rbtnPanel2SolodColor_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.rbtnPanel2SolodColor.Checked && this.allow) {
                    this.txtPanel2ImgPath.Text = "";
                    this.panelPanel2SoloidColor.Enabled = true;
                    this.panelPanel2Style.Enabled = false;
                    this.panelPanel2Gradient.Enabled = false;
                    this.panelPanel2Image.Enabled = false;
                    // After each mode handler exactly one of SolidColor, Style, UseGradient and
                    // SelectImage is true. Each handler sets its own flag and clears the other
                    // three.
                    this.ctrlPanel.SolidColor = true;
                    this.ctrlPanel.Style = false;
                    this.ctrlPanel.UseGradient = false;
                    this.ctrlPanel.SelectImage = false;
                    // Swatches of the inactive modes go back to white. The active swatch is loaded
                    // from ctrlPanel's stored SelectColor, so it shows the color actually in use.
                    this.txtPanel2StartColor.BackColor = Color.White;
                    this.txtPanel2EndColor.BackColor = Color.White;
                    this.txtPanel2Stylebgc.BackColor = Color.White;
                    this.txtPanel2PenColor.BackColor = Color.White;
                    this.txtPanel2BackColor.BackColor = this.ctrlPanel.SelectColor;
                    // The chained assignment runs right to left, storing null in each of the five
                    // thumbnails and finally in ctrlPanel. No image from image mode remains.
                    this.ctrlPanel.Image = (this.picPanel2Img0.Image = (this.picPanel2Img1.Image = (this.picPanel2Img2.Image = (this.picPanel2Img3.Image = (this.picPanel2Img4.Image = null)))));
                    this.ctrlPanel.BackgroundImage = (this.picPanel2Img0.BackgroundImage = (this.picPanel2Img1.BackgroundImage = (this.picPanel2Img2.BackgroundImage = (this.picPanel2Img3.BackgroundImage = (this.picPanel2Img4.BackgroundImage = null)))));
                    // imgfront and imgback are refreshed from panel2 and panel3 after the images
                    // are cleared, so they hold the panels' images in the new state.
                    this.imgfront = this.panel2.Image;
                    this.imgback = this.panel3.Image;
                    // Image adjustments return to neutral (0 and unchecked). The processing group,
                    // Apply and Reset are disabled because this mode has no loaded image.
                    this.trackBarPanel2Bright.Value = 0;
                    this.trackBarPanel2Contract.Value = 0;
                    this.trackBarPanel2Hue.Value = 0;
                    this.chkPanel2GrayScale.Checked = false;
                    this.chkPanel2Invert.Checked = false;
                    this.chkPanel2FlipVerImg.Checked = false;
                    this.chkPanel2FlipHoriImg.Checked = false;
                    this.picPanel2Img0.Invalidate();
                    this.picPanel2Img1.Invalidate();
                    this.picPanel2Img2.Invalidate();
                    this.picPanel2Img3.Invalidate();
                    this.picPanel2Img4.Invalidate();
                    this.btnPanel2Apply.Enabled = false;
                    this.groupBoxPanel2ImgProc.Enabled = false;
                    this.btnPanel2Reset.Enabled = false;
                    // allow is cleared while the fill-style list is set to -1 (no selection), so
                    // change handlers that test allow ignore the event this raises. It is set
                    // again right afterwards.
                    this.allow = false;
                    this.cmbPanel2FillStyle.SelectedIndex = -1;
                    this.allow = true;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Gradient counterpart of the solid handler. It sets UseGradient, clears the images in the
        /// same way and leaves only the start and end swatches showing colors.
        /// </summary>
        private void rbtnPanel2Gradient_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.rbtnPanel2Gradient.Checked && this.allow) {
                    this.txtPanel2ImgPath.Text = "";
                    this.panelPanel2SoloidColor.Enabled = false;
                    this.panelPanel2Style.Enabled = false;
                    this.panelPanel2Gradient.Enabled = true;
                    this.panelPanel2Image.Enabled = false;
                    this.ctrlPanel.SolidColor = false;
                    this.ctrlPanel.Style = false;
                    this.ctrlPanel.UseGradient = true;
                    this.ctrlPanel.SelectImage = false;
                    this.txtPanel2BackColor.BackColor = Color.White;
                    this.txtPanel2Stylebgc.BackColor = Color.White;
                    this.txtPanel2PenColor.BackColor = Color.White;
                    // The start swatch mirrors ctrlPanel.CenterColor and the end swatch mirrors
                    // SurroundColor. The start and end color buttons write back to these same two
                    // properties.
                    this.txtPanel2StartColor.BackColor = this.ctrlPanel.CenterColor;
                    this.txtPanel2EndColor.BackColor = this.ctrlPanel.SurroundColor;
                    this.ctrlPanel.Image = (this.picPanel2Img0.Image = (this.picPanel2Img1.Image = (this.picPanel2Img2.Image = (this.picPanel2Img3.Image = (this.picPanel2Img4.Image = null)))));
                    this.ctrlPanel.BackgroundImage = (this.picPanel2Img0.BackgroundImage = (this.picPanel2Img1.BackgroundImage = (this.picPanel2Img2.BackgroundImage = (this.picPanel2Img3.BackgroundImage = (this.picPanel2Img4.BackgroundImage = null)))));
                    this.imgfront = this.panel2.Image;
                    this.imgback = this.panel3.Image;
                    this.trackBarPanel2Bright.Value = 0;
                    this.trackBarPanel2Contract.Value = 0;
                    this.trackBarPanel2Hue.Value = 0;
                    this.chkPanel2GrayScale.Checked = false;
                    this.chkPanel2Invert.Checked = false;
                    this.chkPanel2FlipVerImg.Checked = false;
                    this.chkPanel2FlipHoriImg.Checked = false;
                    this.picPanel2Img0.Invalidate();
                    this.picPanel2Img1.Invalidate();
                    this.picPanel2Img2.Invalidate();
                    this.picPanel2Img3.Invalidate();
                    this.picPanel2Img4.Invalidate();
                    this.btnPanel2Apply.Enabled = false;
                    this.groupBoxPanel2ImgProc.Enabled = false;
                    this.btnPanel2Reset.Enabled = false;
                    this.allow = false;
                    this.cmbPanel2FillStyle.SelectedIndex = -1;
                    this.allow = true;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Style mode restores the fill-style list instead of clearing it. It does not clear allow
        /// first, so the list's change event is raised with allow still true.
        /// </summary>
        private void rbtnPanel2Style_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.rbtnPanel2Style.Checked && this.allow) {
                    this.panelPanel2SoloidColor.Enabled = false;
                    this.panelPanel2Style.Enabled = true;
                    this.panelPanel2Gradient.Enabled = false;
                    this.panelPanel2Image.Enabled = false;
                    this.ctrlPanel.SolidColor = false;
                    this.ctrlPanel.Style = true;
                    this.ctrlPanel.UseGradient = false;
                    this.ctrlPanel.SelectImage = false;
                    this.txtPanel2StartColor.BackColor = Color.White;
                    this.txtPanel2EndColor.BackColor = Color.White;
                    this.txtPanel2BackColor.BackColor = Color.White;
                    this.txtPanel2Stylebgc.BackColor = this.ctrlPanel.BackColors;
                    this.txtPanel2PenColor.BackColor = this.ctrlPanel.PenColor;
                    // A FillCount of -1 is treated as no style chosen, and the first entry is
                    // selected. Any other value is used directly as the list index. An
                    // out-of-range value makes the assignment throw, and the catch then skips
                    // every remaining step of this handler.
                    if (this.ctrlPanel.FillCount == -1) {
                        this.cmbPanel2FillStyle.SelectedIndex = 0;
                    }
                    else {
                        this.cmbPanel2FillStyle.SelectedIndex = this.ctrlPanel.FillCount;
                    }
                    this.ctrlPanel.Image = (this.picPanel2Img0.Image = (this.picPanel2Img1.Image = (this.picPanel2Img2.Image = (this.picPanel2Img3.Image = (this.picPanel2Img4.Image = null)))));
                    this.ctrlPanel.BackgroundImage = (this.picPanel2Img0.BackgroundImage = (this.picPanel2Img1.BackgroundImage = (this.picPanel2Img2.BackgroundImage = (this.picPanel2Img3.BackgroundImage = (this.picPanel2Img4.BackgroundImage = null)))));
                    this.imgfront = this.panel2.Image;
                    this.imgback = this.panel3.Image;
                    this.trackBarPanel2Bright.Value = 0;
                    this.trackBarPanel2Contract.Value = 0;
                    this.trackBarPanel2Hue.Value = 0;
                    this.chkPanel2GrayScale.Checked = false;
                    this.chkPanel2Invert.Checked = false;
                    this.chkPanel2FlipVerImg.Checked = false;
                    this.chkPanel2FlipHoriImg.Checked = false;
                    this.picPanel2Img0.Invalidate();
                    this.picPanel2Img1.Invalidate();
                    this.picPanel2Img2.Invalidate();
                    this.picPanel2Img3.Invalidate();
                    this.picPanel2Img4.Invalidate();
                    this.btnPanel2Apply.Enabled = false;
                    this.groupBoxPanel2ImgProc.Enabled = false;
                    this.btnPanel2Reset.Enabled = false;
                    // The path box is emptied because no image applies in style mode.
                    this.txtPanel2ImgPath.Text = "";
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Image mode does not clear ctrlPanel's image, and it leaves the fill-style list cleared
        /// the same way the solid and gradient handlers do.
        /// </summary>
        private void rbtnPanel2Image_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.rbtnPanel2Image.Checked && this.allow) {
                    this.txtPanel2StartColor.BackColor = Color.White;
                    this.txtPanel2EndColor.BackColor = Color.White;
                    this.txtPanel2Stylebgc.BackColor = Color.White;
                    this.txtPanel2PenColor.BackColor = Color.White;
                    this.txtPanel2BackColor.BackColor = Color.White;
                    this.panelPanel2SoloidColor.Enabled = false;
                    this.panelPanel2Style.Enabled = false;
                    this.panelPanel2Gradient.Enabled = false;
                    this.panelPanel2Image.Enabled = true;
                    this.ctrlPanel.SolidColor = false;
                    this.ctrlPanel.Style = false;
                    this.ctrlPanel.UseGradient = false;
                    this.ctrlPanel.SelectImage = true;
                    // If ctrlPanel still holds an image, its stored PathImage is shown. After any
                    // other mode handler has run, Image is null and the path box is emptied
                    // instead.
                    if (this.ctrlPanel.Image != null) {
                        this.txtPanel2ImgPath.Text = this.ctrlPanel.PathImage;
                    }
                    else {
                        this.txtPanel2ImgPath.Text = "";
                    }
                    // SelectColor is reset to white, and each thumbnail is switched to image
                    // display through its SelectImage flag.
                    this.ctrlPanel.SelectColor = Color.White;
                    this.picPanel2Img0.SelectImage = true;
                    this.picPanel2Img1.SelectImage = true;
                    this.picPanel2Img2.SelectImage = true;
                    this.picPanel2Img3.SelectImage = true;
                    this.picPanel2Img4.SelectImage = true;
                    this.ctrlPanel.SelectImage = true;
                    this.picPanel2Img0.Invalidate();
                    this.picPanel2Img1.Invalidate();
                    this.picPanel2Img2.Invalidate();
                    this.picPanel2Img3.Invalidate();
                    this.picPanel2Img4.Invalidate();
                    // Apply, Reset and the processing group stay disabled until
                    // btnPanel2BrowseImg_Click loads an image, even when ctrlPanel still holds
                    // one.
                    this.btnPanel2Apply.Enabled = false;
                    this.groupBoxPanel2ImgProc.Enabled = false;
                    this.btnPanel2Reset.Enabled = false;
                    this.imgfront = this.panel2.Image;
                    this.imgback = this.panel3.Image;
                    this.allow = false;
                    this.cmbPanel2FillStyle.SelectedIndex = -1;
                    this.allow = true;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// The chosen color becomes ctrlPanel.SelectColor, the solid fill color. Nothing changes
        /// and nothing repaints on Cancel.
        /// </summary>
        private void btnPanel2BackColor_Click(object sender, EventArgs e) {
            try {
                this.cd.Color = this.txtPanel2BackColor.BackColor;
                if (this.cd.ShowDialog() == DialogResult.OK) {
                    this.txtPanel2BackColor.BackColor = this.cd.Color;
                    this.ctrlPanel.SelectColor = this.cd.Color;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// The start color is stored as ctrlPanel.CenterColor.
        /// </summary>
        private void btnPanel2StartColor_Click(object sender, EventArgs e) {
            try {
                this.cd.Color = this.txtPanel2StartColor.BackColor;
                if (this.cd.ShowDialog() == DialogResult.OK) {
                    this.txtPanel2StartColor.BackColor = this.cd.Color;
                    this.ctrlPanel.CenterColor = this.cd.Color;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// The end color is stored as ctrlPanel.SurroundColor.
        /// </summary>
        private void btnPanel2EndColor_Click(object sender, EventArgs e) {
            try {
                this.cd.Color = this.txtPanel2EndColor.BackColor;
                if (this.cd.ShowDialog() == DialogResult.OK) {
                    this.txtPanel2EndColor.BackColor = this.cd.Color;
                    this.ctrlPanel.SurroundColor = this.cd.Color;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// The pen color is used by style mode and shown by its pen swatch.
        /// </summary>
        private void btnPanel2PenColor_Click(object sender, EventArgs e) {
            try {
                this.cd.Color = this.txtPanel2PenColor.BackColor;
                if (this.cd.ShowDialog() == DialogResult.OK) {
                    this.txtPanel2PenColor.BackColor = this.cd.Color;
                    this.ctrlPanel.PenColor = this.cd.Color;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// The background color for style mode is stored as ctrlPanel.BackColors.
        /// </summary>
        private void btnPanel2Stylebgc_Click(object sender, EventArgs e) {
            try {
                this.cd.Color = this.txtPanel2Stylebgc.BackColor;
                if (this.cd.ShowDialog() == DialogResult.OK) {
                    this.txtPanel2Stylebgc.BackColor = this.cd.Color;
                    this.ctrlPanel.BackColors = this.cd.Color;
                    this.panel2.Invalidate();
                    this.panel3.Invalidate();
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Loads a picture for image mode and scales it. It hands one bitmap to ctrlPanel and to
        /// the five thumbnails, and resets every adjustment to neutral.
        /// </summary>
        private void btnPanel2BrowseImg_Click(object sender, EventArgs e) {
            try {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Image Files(*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF)|*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF; |BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg)|*.jpg|JPEG (*.jpeg)|*.jpeg|PNG (*.png)|*.png|TIF (*.tif)|*.tif";
                openFileDialog.Title = "Select an Image";
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    Image original = null;
                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    decimal num = fileInfo.Length;
                    // Size check: the byte length divided by 1048576 gives mebibytes, for example
                    // 5,242,880 bytes gives 5 and 7,340,032 gives 7. The value passes through
                    // CursorTest.RemoveDecimal, and only files whose value is 6 or less are
                    // opened.
                    decimal num2 = num / 1048576M;
                    num2 = CursorTest.RemoveDecimal(num2);
                    if (num2 <= 6M) {
                        // Image.FromFile keeps the file open until the image is disposed. The
                        // using block disposes it once the scaled copy exists, which releases the
                        // file.
                        original = Image.FromFile(openFileDialog.FileName);
                        // Each side is capped at 500 pixels on its own, so the aspect ratio is not
                        // kept. A 1200×800 image becomes 500×500, 300×900 becomes 300×500, and
                        // 400×300 keeps its size.
                        using (Image loaded = original) original = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
                        // With an image loaded, Apply, Reset and the processing group are enabled,
                        // and the adjustment controls start from neutral.
                        this.btnPanel2Apply.Enabled = true;
                        this.groupBoxPanel2ImgProc.Enabled = true;
                        this.btnPanel2Reset.Enabled = true;
                        this.trackBarPanel2Bright.Value = 0;
                        this.trackBarPanel2Contract.Value = 0;
                        this.trackBarPanel2Hue.Value = 0;
                        this.chkPanel2GrayScale.Checked = false;
                        this.chkPanel2Invert.Checked = false;
                        this.chkPanel2FlipVerImg.Checked = false;
                        this.chkPanel2FlipHoriImg.Checked = false;
                        // Only panel2 or panel3 when visible has its adjustments cleared and is
                        // switched to image mode. A hidden panel keeps its current settings.
                        if (this.panel2.Visible) {
                            this.panel2.Brightness = 0;
                            this.panel2.Contrast = 0;
                            this.panel2.Hue = 0;
                            this.panel2.GrayScale = false;
                            this.panel2.InvertColor = false;
                            this.panel2.FlipImageHorizontal = false;
                            this.panel2.FlipImageVertical = false;
                            this.panel2.SolidColor = false;
                            this.panel2.UseGradient = false;
                            this.panel2.SelectImage = true;
                            this.panel2.Style = false;
                        }
                        if (this.panel3.Visible) {
                            this.panel3.Brightness = 0;
                            this.panel3.Contrast = 0;
                            this.panel3.Hue = 0;
                            this.panel3.GrayScale = false;
                            this.panel3.InvertColor = false;
                            this.panel3.FlipImageHorizontal = false;
                            this.panel3.FlipImageVertical = false;
                            this.panel3.SolidColor = false;
                            this.panel3.UseGradient = false;
                            this.panel3.SelectImage = true;
                            this.panel3.Style = false;
                        }
                        // Fill-as list: 0 Tile, 1 Center, 2 None, 3 Zoom, 4 Stretch. Any other
                        // index leaves ctrlPanel's current layout unchanged.
                        if (this.cmbPanel2ImageFillas.SelectedIndex == 0) {
                            this.ctrlPanel.BackgroundImageLayout = ImageLayout.Tile;
                        }
                        else if (this.cmbPanel2ImageFillas.SelectedIndex == 1) {
                            this.ctrlPanel.BackgroundImageLayout = ImageLayout.Center;
                        }
                        else if (this.cmbPanel2ImageFillas.SelectedIndex == 2) {
                            this.ctrlPanel.BackgroundImageLayout = ImageLayout.None;
                        }
                        else if (this.cmbPanel2ImageFillas.SelectedIndex == 3) {
                            this.ctrlPanel.BackgroundImageLayout = ImageLayout.Zoom;
                        }
                        else if (this.cmbPanel2ImageFillas.SelectedIndex == 4) {
                            this.ctrlPanel.BackgroundImageLayout = ImageLayout.Stretch;
                        }
                        // PathImage is stored so the image mode handler can show the path again
                        // when that mode is selected later.
                        this.txtPanel2ImgPath.Text = openFileDialog.FileName;
                        this.ctrlPanel.PathImage = this.txtPanel2ImgPath.Text;
                        // Image and BackgroundImage are first set to null and then given the
                        // scaled bitmap. The same Bitmap object is also passed to all five
                        // thumbnails below.
                        this.ctrlPanel.Image = null;
                        this.ctrlPanel.BackgroundImage = null;
                        this.ctrlPanel.BackgroundImage = original;
                        this.ctrlPanel.Image = original;
                        this.imgfront = this.panel2.Image;
                        this.imgback = this.panel3.Image;
                        // The thumbnails' images are cleared before the new bitmap is assigned to
                        // them, in the same order as for ctrlPanel above.
                        this.picPanel2Img0.Image = null;
                        this.picPanel2Img1.Image = null;
                        this.picPanel2Img2.Image = null;
                        this.picPanel2Img3.Image = null;
                        this.picPanel2Img4.Image = null;
                        this.picPanel2Img0.BackgroundImage = null;
                        this.picPanel2Img1.BackgroundImage = null;
                        this.picPanel2Img2.BackgroundImage = null;
                        this.picPanel2Img3.BackgroundImage = null;
                        this.picPanel2Img4.BackgroundImage = null;
                        this.picPanel2Img0.Image = (this.picPanel2Img1.Image = (this.picPanel2Img2.Image = (this.picPanel2Img3.Image = (this.picPanel2Img4.Image = original))));
                        this.picPanel2Img0.BackgroundImage = (this.picPanel2Img1.BackgroundImage = (this.picPanel2Img2.BackgroundImage = (this.picPanel2Img3.BackgroundImage = (this.picPanel2Img4.BackgroundImage = original))));
                        // The thumbnails differ only in hue: 0, 50, 100, -50 and -100. They show
                        // the same picture at five hue settings, with every other adjustment
                        // neutral.
                        this.picPanel2Img0.Brightness = 0;
                        this.picPanel2Img0.Contrast = 0;
                        this.picPanel2Img0.Hue = 0;
                        this.picPanel2Img0.InvertColor = false;
                        this.picPanel2Img0.GrayScale = false;
                        this.picPanel2Img0.FlipImageHorizontal = false;
                        this.picPanel2Img0.FlipImageVertical = false;
                        this.picPanel2Img1.Brightness = 0;
                        this.picPanel2Img1.Contrast = 0;
                        this.picPanel2Img1.Hue = 50;
                        this.picPanel2Img1.InvertColor = false;
                        this.picPanel2Img1.GrayScale = false;
                        this.picPanel2Img1.FlipImageHorizontal = false;
                        this.picPanel2Img1.FlipImageVertical = false;
                        this.picPanel2Img2.Brightness = 0;
                        this.picPanel2Img2.Contrast = 0;
                        this.picPanel2Img2.Hue = 100;
                        this.picPanel2Img2.InvertColor = false;
                        this.picPanel2Img2.GrayScale = false;
                        this.picPanel2Img2.FlipImageHorizontal = false;
                        this.picPanel2Img2.FlipImageVertical = false;
                        this.picPanel2Img3.Brightness = 0;
                        this.picPanel2Img3.Contrast = 0;
                        this.picPanel2Img3.Hue = -50;
                        this.picPanel2Img3.InvertColor = false;
                        this.picPanel2Img3.GrayScale = false;
                        this.picPanel2Img3.FlipImageHorizontal = false;
                        this.picPanel2Img3.FlipImageVertical = false;
                        this.picPanel2Img4.Brightness = 0;
                        this.picPanel2Img4.Contrast = 0;
                        this.picPanel2Img4.Hue = -100;
                        this.picPanel2Img4.InvertColor = false;
                        this.picPanel2Img4.GrayScale = false;
                        this.picPanel2Img4.FlipImageHorizontal = false;
                        this.picPanel2Img4.FlipImageVertical = false;
                        this.picPanel2Img0.Invalidate();
                        this.picPanel2Img1.Invalidate();
                        this.picPanel2Img2.Invalidate();
                        this.picPanel2Img3.Invalidate();
                        this.picPanel2Img4.Invalidate();
                        this.panel2.Invalidate();
                        this.panel3.Invalidate();
                    }
                    else {
                        // A file over the limit is never opened, and the current images and
                        // settings stay as they were.
                        MessageBox.Show("Image is too large(image maximum size should be 6 mb).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch {
                // Any exception in the block ends here with the same message: from the dialog,
                // from a file that Image.FromFile cannot read as an image, or from any later step.
                // Steps already done are not undone.
                MessageBox.Show("Image is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
