/*
 * Runs a multi-page "new card" dialog whose pages are group boxes, shown and hidden in place while
 * the form is resized and recentred. The first page chooses between the wizard, a page without the
 * wizard, or the Templates dialog. Other handlers set the card size and orientation, and lay out
 * the front and back previews, shapeControl2 and shapeControl3. The background handlers share one
 * pattern: a radio button enables only its own buttons and labels, clears the other swatches to
 * white, and writes mode flags and colours into shapeControl1 and shapeControl2. btnOk then copies
 * shapeControl1's settings onto shapeControl3.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace RalsaLix.Forms
{
    public partial class New_Card_Format : Form
    {
        /// <summary>
        /// Backing field for dtORG; nothing else in this class reads or writes it.
        /// </summary>
        private System.Data.DataTable _dtOrg;
        private PageSettings currentSetting = new PageSettings();
        private PageSetupDialog PageDlg;
        private string profilePrinter = "";
        /// <summary>
        /// Image most recently loaded through btnSelectPath_Click, already scaled to at most 500
        /// pixels per side; radioButtonImage_CheckedChanged puts it back on the shapes when
        /// textBox4 still matches str.
        /// </summary>
        private Image img;
        // Set with textBox4.Text = "Image from Library" by Background_Image_Library.
        public Image imgFromLibrary;
        private Image imgTemplate;
        private Image imgfromExcel;
        /// <summary>
        /// Path of the file that img was loaded from. Comparing it with textBox4.Text shows whether
        /// img still belongs to the path on screen, since textBox4 can also hold "Image from
        /// Library".
        /// </summary>
        private string str;
        private Font watermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular);
        private Color watermarkColor = Color.Black;
        /// <summary>
        /// Index of the last standard size picked in comboBoxStanderdSize.
        /// comboBox1_SelectedIndexChanged restores it after an orientation change so that the
        /// numeric boxes are refilled in the new orientation.
        /// </summary>
        private int x;
        private int y;

        public New_Card_Format()
        {
            // Creates the designer controls (shape controls, swatch text boxes, group boxes, combo
            // boxes); every handler below assumes they exist.
            InitializeComponent();
        }

        /// <summary>
        /// The Excel table; ListSelectionFromExcel sets it before closing with OK.
        /// </summary>
        public System.Data.DataTable dtORG
        {
            // Returns whatever was last assigned; null until a caller sets it.
            get { return _dtOrg; }
            set { _dtOrg = value; }
        }

        #region For Tab Two.......
        #region       To Select Background Color to the Shape.......
        /// <summary>
        /// Select color to the Back ground.
        /// </summary>
        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            // The empty catch swallows any failure from the dialog or the repaint, leaving the
            // previous colour in place without a message; the other colour handlers in this form
            // follow the same pattern.
            try
            {
                // A new ColorDialog is built on each click with the full custom-colour panel open
                // and any colour allowed, so no dialog state carries over between clicks.
                ColorDialog SolidColor = new ColorDialog();
                SolidColor.AllowFullOpen = true;
                SolidColor.FullOpen = true;
                SolidColor.AnyColor = true;
                // Preloading the dialog with the swatch colour means Cancel leaves everything
                // unchanged and OK with no edits keeps the same colour.
                SolidColor.Color = textBoxOne.BackColor;
                if (SolidColor.ShowDialog() == DialogResult.OK)
                {
                    // Color is set
                    textBoxOne.BackColor = SolidColor.Color;
                    // Front and back previews always get the same solid colour; textBoxOne is the
                    // visible swatch and shapeControl1 is read back as the stored value when solid
                    // mode is selected again.
                    shapeControl1.SelectColor = SolidColor.Color;
                    shapeControl1.Invalidate();      // Repaint the shape control
                    shapeControl2.SelectColor = SolidColor.Color;
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }
        /// <summary>
        /// Event for select the Solid color to the shape of Front/Back.
        /// </summary>
        private void radioButtonSolidColor_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception while switching modes is swallowed, which can leave the buttons and
            // flags partly updated.
            try
            {
                // CheckedChanged fires both on the button being cleared and on the one being set,
                // so the body runs only for the newly checked radio button.
                if (radioButtonSolidColor.Checked)
                {
                    // As in the other modes, the swatch is read from the shape first, so switching
                    // back to solid restores the previous colour.
                    textBoxOne.BackColor = shapeControl1.SelectColor;

                    // Only btnSelectColor stays usable in solid mode; image, gradient and style
                    // buttons are disabled so their settings cannot change while this mode is
                    // active.
                    btnLibraryImage.Enabled = false;
                    btnPenColor.Enabled = false;
                    btnSelectColor.Enabled = true;
                    btnSelectPath.Enabled = false;
                    btnStartColor.Enabled = false;
                    btnEndColor.Enabled = false;
                    btnBackgroundColor.Enabled = false;

                    comboBox2.Enabled = false;
                    labelOne.Enabled = true;
                    labelTwo.Enabled = false;
                    labelThree.Enabled = false;
                    labelFour.Enabled = false;
                    labelSix.Enabled = false;
                    labelSeven.Enabled = false;
                    labelEight.Enabled = false;
                    // Swatches of the other modes are reset to white; each mode reads its own
                    // colours back from shapeControl1, so clearing the swatches does not lose
                    // those colours.
                    textBoxTwo.BackColor = Color.White;
                    textBox3.BackColor = Color.White;
                    textBox5.BackColor = Color.White;
                    textBox6.BackColor = Color.White;
                    // -1 clears the fill-style selection, so btnOk does not treat a leftover style
                    // as chosen.
                    comboBox2.SelectedIndex = -1;

                    //shape one...
                    shapeControl1.SolidColor = true;
                    // The four flags SolidColor, UseGradient, Style and SelectImage are set so
                    // that only SolidColor is true; each mode handler sets all four the same way
                    // for its own mode.
                    shapeControl1.UseGradient = false;
                    shapeControl1.Style = false;
                    shapeControl1.SelectImage = false;
                    // Image and BackgroundImage are cleared so a picture left from image mode is
                    // not kept on the shape.
                    shapeControl1.Image = null;
                    shapeControl1.BackgroundImage = null;
                    // The swatch colour, just read from shapeControl1, is written back so both
                    // shapes hold the same value.
                    shapeControl1.SelectColor = textBoxOne.BackColor;
                    shapeControl1.Invalidate();

                    //shape two
                    shapeControl2.SolidColor = true;
                    // shapeControl2 receives the same flags and colour as shapeControl1, keeping
                    // the front and back previews identical.
                    shapeControl2.UseGradient = false;
                    shapeControl2.Style = false;
                    shapeControl2.SelectImage = false;
                    shapeControl2.Image = null;
                    shapeControl2.BackgroundImage = null;
                    shapeControl2.SelectColor = textBoxOne.BackColor;
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }
        #endregion
        #region         Select Gradient color to the Shape...........
        /// <summary>
        /// Event for select the Gradient color to the shape of Front/Back.
        /// </summary>
        private void radioButtonGradient_CheckedChanged(object sender, EventArgs e)
        {
            // Exceptions are swallowed as in the other mode handlers.
            try
            {
                // Acts only for the radio button that has just become checked.
                if (radioButtonGradient.Checked)
                {

                    // The start and end swatches are loaded from shapeControl1 first, so returning
                    // to gradient mode restores the last gradient colours instead of white.
                    textBoxTwo.BackColor = shapeControl1.CenterColor;
                    textBox3.BackColor = shapeControl1.SurroundColor;

                    // Only btnStartColor and btnEndColor stay enabled; labelTwo and labelThree are
                    // the labels lit for this mode.
                    btnLibraryImage.Enabled = false;
                    btnPenColor.Enabled = false;
                    btnSelectColor.Enabled = false;
                    btnSelectPath.Enabled = false;
                    btnStartColor.Enabled = true;
                    btnEndColor.Enabled = true;
                    btnBackgroundColor.Enabled = false;

                    comboBox2.Enabled = false;
                    labelOne.Enabled = false;
                    labelTwo.Enabled = true;
                    labelThree.Enabled = true;
                    labelFour.Enabled = false;
                    labelSix.Enabled = false;
                    labelSeven.Enabled = false;
                    labelEight.Enabled = false;
                    comboBox2.Enabled = false;
                    // The solid and style swatches are cleared to white; their stored colours stay
                    // on the shape controls.
                    textBoxOne.BackColor = Color.White;
                    textBox5.BackColor = Color.White;
                    textBox6.BackColor = Color.White;
                    comboBox2.SelectedIndex = -1;

                    //shape one...
                    shapeControl1.SolidColor = false;
                    // UseGradient is the only mode flag left true here; images are dropped so the
                    // gradient is what the shape shows.
                    shapeControl1.UseGradient = true;
                    shapeControl1.Style = false;
                    shapeControl1.SelectImage = false;
                    shapeControl1.Image = null;
                    shapeControl1.BackgroundImage = null;
                    shapeControl1.Style = false;
                    // CenterColor and SurroundColor come from the swatches that were just loaded
                    // from this same control, so the values are unchanged but both shapes end up
                    // with them.
                    shapeControl1.CenterColor = textBoxTwo.BackColor;
                    shapeControl1.SurroundColor = textBox3.BackColor;
                    shapeControl1.Invalidate();

                    //shape two
                    shapeControl2.SolidColor = false;
                    shapeControl2.UseGradient = true;
                    shapeControl2.Style = false;
                    shapeControl2.SelectImage = false;
                    shapeControl2.Image = null;
                    shapeControl2.BackgroundImage = null;
                    shapeControl2.Style = false;
                    // shapeControl2 takes the same gradient colours from the swatches, so both
                    // previews match.
                    shapeControl2.CenterColor = textBoxTwo.BackColor;
                    shapeControl2.SurroundColor = textBox3.BackColor;
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }
        /// <summary>
        /// Select start color to the Gradient color.....
        /// </summary>
        private void btnStartColor_Click(object sender, EventArgs e)
        {
            try
            {
                // Same dialog pattern as the solid colour: full panel open, seeded from the
                // current start swatch.
                ColorDialog ArCenterColor = new ColorDialog();
                ArCenterColor.AllowFullOpen = true;
                ArCenterColor.FullOpen = true;
                ArCenterColor.AnyColor = true;
                ArCenterColor.Color = textBoxTwo.BackColor;
                if (ArCenterColor.ShowDialog() == DialogResult.OK)
                {
                    // textBoxTwo stays the single visible source for the gradient start colour;
                    // both shapes copy it so they cannot drift apart.
                    textBoxTwo.BackColor = ArCenterColor.Color;
                    //shape one...
                    shapeControl1.CenterColor = textBoxTwo.BackColor;
                    // Invalidate queues a repaint so the new centre colour shows without waiting
                    // for another redraw.
                    shapeControl1.Invalidate();
                    //shape two...
                    shapeControl2.CenterColor = textBoxTwo.BackColor;
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }

        /// <summary>
        /// Select End color to the Gradient color.............
        /// </summary>
        private void btnEndColor_Click(object sender, EventArgs e)
        {
            try
            {
                // Seeded from the end swatch textBox3, so Cancel or OK without edits leaves the
                // surround colour as it was.
                ColorDialog ArSurroundColor = new ColorDialog();
                ArSurroundColor.AllowFullOpen = true;
                ArSurroundColor.FullOpen = true;
                ArSurroundColor.AnyColor = true;
                ArSurroundColor.Color = textBox3.BackColor;
                if (ArSurroundColor.ShowDialog() == DialogResult.OK)
                {
                    // The new end colour is written to the swatch first, then copied from it to
                    // both shapes.
                    textBox3.BackColor = ArSurroundColor.Color;
                    //shape one...
                    shapeControl1.SurroundColor = textBox3.BackColor;
                    // Each shape is repainted after its SurroundColor changes.
                    shapeControl1.Invalidate();
                    //shape two...
                    shapeControl2.SurroundColor = textBox3.BackColor;
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }
        #endregion
        #region       Select image to the Shape....
        /// <summary>
        /// Select the Image for the Back ground.......
        /// </summary>
        private void radioButtonImage_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception here is swallowed, as in the other mode handlers.
            try
            {
                if (radioButtonImage.Checked)
                {
                    // Image mode enables both the library button and the browse button; labelFour
                    // is the only label lit.
                    btnLibraryImage.Enabled = true;
                    btnPenColor.Enabled = false;
                    btnSelectColor.Enabled = false;
                    btnSelectPath.Enabled = true;
                    btnStartColor.Enabled = false;
                    btnEndColor.Enabled = false;
                    btnBackgroundColor.Enabled = false;

                    comboBox2.Enabled = false;
                    labelOne.Enabled = false;
                    labelTwo.Enabled = false;
                    labelThree.Enabled = false;
                    labelFour.Enabled = true;
                    labelSix.Enabled = false;
                    labelSeven.Enabled = false;
                    labelEight.Enabled = false;
                    comboBox2.Enabled = false;
                    // Every colour swatch, textBoxOne included, is cleared to white because no
                    // colour applies in image mode.
                    textBoxTwo.BackColor = Color.White;
                    textBox3.BackColor = Color.White;
                    textBox5.BackColor = Color.White;
                    textBox6.BackColor = Color.White;
                    textBoxOne.BackColor = Color.White;
                    comboBox2.SelectedIndex = -1;

                    //shape two
                    shapeControl2.SolidColor = false;

                    //shape one......
                    shapeControl1.SolidColor = false;
                    // SelectColor is also set to white, so the next switch to solid mode shows
                    // white rather than the previous solid colour.
                    shapeControl1.SelectColor = Color.White;                 // If selected image is not set color to white 
                    shapeControl1.SelectImage = true;
                    shapeControl1.UseGradient = false;
                    shapeControl1.Style = false;
                    // PathImage takes whatever textBox4 holds, which may be a file path, "Image
                    // from Library" or an empty string.
                    shapeControl1.PathImage = textBox4.Text;

                    shapeControl2.SelectColor = Color.White;                 // If selected image is not set color to white 
                    shapeControl2.SelectImage = true;
                    shapeControl2.UseGradient = false;
                    shapeControl2.Style = false;
                    shapeControl2.PathImage = textBox4.Text;

                    // With no layout chosen yet, entry 4 is picked as the default, so the
                    // image-fill combo always has a selection once image mode is on.
                    if (cmbPanel2ImageFillas.SelectedIndex == -1)
                    {
                        cmbPanel2ImageFillas.SelectedIndex = 4;
                    }

                    // An empty path means no image has been picked yet; the shapes keep their
                    // current images and are not repainted until the user browses or picks from
                    // the library.
                    if (textBox4.Text != "")
                    {
                        // Images are cleared first, so if neither check below matches, for example
                        // when a path is typed but img is null, both shapes end with no image.
                        shapeControl1.BackgroundImage = null;
                        shapeControl1.Image = null;
                        shapeControl2.BackgroundImage = null;
                        shapeControl2.Image = null;

                        // The browsed image is reused only while textBox4 still shows the path it
                        // was loaded from; str and img are set together in btnSelectPath_Click.
                        if ((textBox4.Text == str) && (img != null))
                        {
                            shapeControl1.BackgroundImage = img;
                            shapeControl1.Image = img;
                            shapeControl2.BackgroundImage = img;
                            shapeControl2.Image = img;
                        }
                        // When the library dialog set the text and the library image is present,
                        // that image is used on both shapes.
                        if (textBox4.Text == "Image from Library" && imgFromLibrary != null)
                        {
                            shapeControl1.BackgroundImage = imgFromLibrary;
                            shapeControl1.Image = imgFromLibrary;
                            shapeControl2.BackgroundImage = imgFromLibrary;
                            shapeControl2.Image = imgFromLibrary;
                        }
                        // Repainting happens only on the non-empty-path route, after the images
                        // above have been settled.
                        shapeControl1.Invalidate();       // Repaint the shape control
                        shapeControl2.Invalidate();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Select path to the image from the Browse button......
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            // The catch below turns any failure in this block, including an unreadable image file,
            // into an "Image is not valid." message.
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                // The first filter entry lists all supported extensions together; the entries
                // after it offer each type on its own.
                openFileDialog1.Filter = "Image Files(*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF)|*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF; "
                    + "|BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg)|*.jpg|JPEG (*.jpeg)|*.jpeg|PNG (*.png)|*.png|TIF (*.tif)|*.tif";

                openFileDialog1.Title = "Select an image";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fs = new FileInfo(openFileDialog1.FileName);

                    // The file length in bytes is divided by 1024 * 1024, so kb actually holds
                    // megabytes; for example 3,145,728 bytes gives 3 before
                    // CursorTest.RemoveDecimal is applied.
                    decimal dblength = (decimal)fs.Length;
                    decimal kb = dblength / (decimal)(1024 * 1024);
                    kb = CursorTest.RemoveDecimal(kb);
                    // Files whose value after RemoveDecimal is above 6 are refused with a message,
                    // and the image fields are left unchanged.
                    if (kb <= 6)
                    {
                        // Image.FromFile keeps the file open for as long as the returned image
                        // exists, which is why the next line disposes of it.
                        img = Image.FromFile(openFileDialog1.FileName);                       // Image setting of shape     
                        // The loaded image is disposed by the using once the copy is made. Each
                        // side is capped at 500 on its own, so a 1200 by 800 image becomes 500 by
                        // 500 and a 300 by 900 image becomes 300 by 500, with the aspect ratio
                        // changing when only one side is capped.
                        using (Image loaded = img) img = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
                        // textBox4 and str are set to the same path, which is the condition
                        // radioButtonImage_CheckedChanged checks before reusing img.
                        textBox4.Text = openFileDialog1.FileName;                            // Image path setting of shape
                        str = textBox4.Text;
                        // Both Image and BackgroundImage of both shapes point at the same scaled
                        // bitmap.
                        shapeControl1.Image = img;
                        shapeControl1.BackgroundImage = img;
                        shapeControl1.Invalidate();
                        shapeControl2.Image = img;
                        shapeControl2.BackgroundImage = img;
                        shapeControl2.Invalidate();
                    }
                    else
                    {
                        // The message states the limit as 6 MB, matching the check above.
                        MessageBox.Show("Image is too large(image maximum size should be 6 mb)", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Image is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns a new bitmap of exactly iWidth by iHeight with the whole source stretched into
        /// it using high-quality bicubic sampling; the aspect ratio is not kept, so 800 by 600
        /// resized to 400 by 400 is squeezed horizontally.
        /// </summary>
        private Image Resizes(System.Drawing.Image img, int iWidth, int iHeight)
        {
            System.Drawing.Bitmap newimage = new System.Drawing.Bitmap(iWidth, iHeight);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newimage);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.DrawImage(img, new System.Drawing.Rectangle(0, 0, iWidth, iHeight));
            return (System.Drawing.Image)newimage;
        }
        /// <summary>
        /// Select the image from library....
        /// </summary>
        private void btnLibraryImageraryImage_Click(object sender, EventArgs e)
        {
            // Failures while showing the library dialog are swallowed.
            try
            {
                Background_Image_Library background_questions = new Background_Image_Library();
                // The dialog is modal, so the checks below run only after it closes; it is
                // expected to set textBox4 and imgFromLibrary, as noted on that field.
                background_questions.ShowDialog();
                // Both conditions must hold, otherwise the shapes keep their current images; this
                // handler does not call Invalidate.
                if (textBox4.Text == "Image from Library" && imgFromLibrary != null)
                {
                    shapeControl1.BackgroundImage = imgFromLibrary;
                    shapeControl1.Image = imgFromLibrary;
                    shapeControl2.BackgroundImage = imgFromLibrary;
                    shapeControl2.Image = imgFromLibrary;
                }
                // Disposed only if no exception occurred earlier in the try block.
                background_questions.Dispose();
            }
            catch { }
        }
        #endregion
        #region       Select the Style to the shape...........
        /// <summary>
        /// Select the style to the background.....
        /// </summary>
        private void radioButtonStyle_CheckedChanged(object sender, EventArgs e)
        {
            // Exceptions are swallowed as in the other mode handlers.
            try
            {
                if (radioButtonStyle.Checked)
                {
                    // The pen and background swatches are loaded from shapeControl1 first, so the
                    // last style colours come back when style mode is chosen again.
                    textBox5.BackColor = shapeControl1.PenColor;
                    textBox6.BackColor = shapeControl1.BackColors;
                    // The stored style index becomes the combo selection; if it is -1, the next
                    // check falls back to the first fill style.
                    comboBox2.SelectedIndex = shapeControl1.Count;
                    if (comboBox2.SelectedIndex < 0)
                    {
                        comboBox2.SelectedIndex = 0;
                    }
                    //shape two
                    shapeControl2.SolidColor = false;

                    //shape one
                    shapeControl1.SolidColor = false;

                    // Only the pen-colour and background-colour buttons and the style combo stay
                    // enabled; labelSix to labelEight are lit.
                    btnLibraryImage.Enabled = false;
                    btnPenColor.Enabled = true;
                    btnSelectColor.Enabled = false;
                    btnSelectPath.Enabled = false;
                    btnStartColor.Enabled = false;
                    btnEndColor.Enabled = false;
                    btnBackgroundColor.Enabled = true;
                    comboBox2.Enabled = true;
                    labelOne.Enabled = false;
                    labelTwo.Enabled = false;
                    labelThree.Enabled = false;
                    labelFour.Enabled = false;
                    labelSix.Enabled = true;
                    labelSeven.Enabled = true;
                    labelEight.Enabled = true;
                    comboBox2.Enabled = true;
                    // The solid and gradient swatches are reset to white; their colours remain on
                    // the shape controls.
                    textBoxOne.BackColor = Color.White;
                    textBoxTwo.BackColor = Color.White;
                    textBox3.BackColor = Color.White;

                    //shape one...
                    shapeControl1.UseGradient = false;
                    // Style is the only mode flag turned on here, and any image is dropped.
                    shapeControl1.Style = true;
                    shapeControl1.SelectImage = false;
                    shapeControl1.Image = null;
                    shapeControl1.BackgroundImage = null;

                    // The item text, not its index, is passed as FillStyleName, so the combo items
                    // must use names that the shape control recognises.
                    if (comboBox2.SelectedIndex > -1)
                    {
                        shapeControl1.FillStyleName = comboBox2.Items[comboBox2.SelectedIndex].ToString();
                    }
                    // Pen and background colours come from the swatches just loaded from
                    // shapeControl1, so both shapes match.
                    shapeControl1.PenColor = textBox5.BackColor;
                    shapeControl1.BackColors = textBox6.BackColor;
                    shapeControl1.Invalidate();
                    //shape two...
                    shapeControl2.UseGradient = false;
                    shapeControl2.Style = true;
                    shapeControl2.SelectImage = false;
                    shapeControl2.Image = null;
                    shapeControl2.BackgroundImage = null;
                    // shapeControl2 gets the same fill style and colours, keeping both previews
                    // identical.
                    if (comboBox2.SelectedIndex > -1)
                    {
                        shapeControl2.FillStyleName = comboBox2.Items[comboBox2.SelectedIndex].ToString();
                    }
                    shapeControl2.PenColor = textBox5.BackColor;
                    shapeControl2.BackColors = textBox6.BackColor;
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }
        /// <summary>
        /// Select the start color for the Style...............
        /// </summary>
        private void btnPenColor_Click(object sender, EventArgs e)
        {
            try
            {
                // Seeded from textBox5, the pen swatch, so Cancel leaves the style unchanged.
                ColorDialog PenColor = new ColorDialog();
                PenColor.AllowFullOpen = true;
                PenColor.FullOpen = true;
                PenColor.AnyColor = true;
                PenColor.Color = textBox5.BackColor;
                if (PenColor.ShowDialog() == DialogResult.OK)
                {
                    // The swatch is updated first, and both shapes then copy it.
                    textBox5.BackColor = PenColor.Color;
                    //shape one...
                    shapeControl1.PenColor = textBox5.BackColor;
                    shapeControl1.Invalidate();
                    //shape two...
                    shapeControl2.PenColor = textBox5.BackColor;
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }
        /// <summary>
        /// Select the back ground color for the Style...................
        /// </summary>
        private void btnBackgroundColor_Click(object sender, EventArgs e)
        {
            try
            {
                // Seeded from textBox6, the style background swatch.
                ColorDialog BackColor = new ColorDialog();
                BackColor.AllowFullOpen = true;
                BackColor.FullOpen = true;
                BackColor.AnyColor = true;
                BackColor.Color = textBox6.BackColor;
                if (BackColor.ShowDialog() == DialogResult.OK)
                {
                    // Both shapes receive the new colour before either is repainted.
                    textBox6.BackColor = BackColor.Color;
                    //shape one...
                    shapeControl1.BackColors = textBox6.BackColor;
                    shapeControl2.BackColors = textBox6.BackColor;
                    shapeControl1.Invalidate();
                    shapeControl2.Invalidate();
                }
            }
            catch { }
        }
        #endregion
        #region       Next button.....
        /// <summary>
        /// Event for went to the next tab........
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Image mode needs a non-empty textBox4; the check does not test whether the path
            // still loads.
            if (radioButtonImage.Checked && (textBox4.Text == ""))
            {
                MessageBox.Show("Image path can't leave blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Style mode needs a fill style; the radio handler normally picks one, but
            // radioButtonSolidColor and the other mode handlers reset it to -1.
            if (radioButtonStyle.Checked && (comboBox2.SelectedIndex == -1))
            {
                MessageBox.Show("Please Select Fill Style. ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The form is hidden while its size and visible group box change, and shown again at
            // the end of this handler.
            this.Hide();
            // MaximumSize is set before Size, so the new size is allowed; button7 later sets both
            // back to 644 by 448.
            this.MaximumSize = new System.Drawing.Size(1002, 569);
            this.Size = new System.Drawing.Size(1002, 569);
            groupBoxUserProfile.Size = new System.Drawing.Size(971, 444);

            groupBoxUserProfile.Visible = true;
            groupBoxBackground.Visible = false;
            groupBoxNameAndSize.Visible = false;
            groupBoxWithOutWizard.Visible = false;
            groupBoxFrontPage.Visible = false;
            imageRepeat1.Visible = true;
            CenterToScreen();

            // shapeControl3 copies every mode flag, colour, image and fill style from
            // shapeControl1, so it matches the front preview at this moment; later edits to
            // shapeControl1 are not copied.
            shapeControl3.SolidColor = shapeControl1.SolidColor;
            shapeControl3.UseGradient = shapeControl1.UseGradient;
            shapeControl3.SelectImage = shapeControl1.SelectImage;
            shapeControl3.Style = shapeControl1.Style;
            shapeControl3.SelectColor = shapeControl1.SelectColor;
            shapeControl3.CenterColor = shapeControl1.CenterColor;
            shapeControl3.SurroundColor = shapeControl1.SurroundColor;
            shapeControl3.PenColor = shapeControl1.PenColor;
            shapeControl3.BackColors = shapeControl1.BackColors;
            shapeControl3.Image = shapeControl1.Image;
            shapeControl3.BackgroundImage = shapeControl1.BackgroundImage;
            shapeControl3.FillStyleName = shapeControl1.FillStyleName;
            // Chained assignment: shapeControl1's image layout goes to shapeControl3 and then to
            // shapeControl2, the only setting shapeControl2 takes here because the mode handlers
            // already keep it in step.
            shapeControl2.BackgroundImageLayout = shapeControl3.BackgroundImageLayout = shapeControl1.BackgroundImageLayout;
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
            this.Show();
        }
        #endregion
        #endregion
        #region For Tab Three...........
        #region       Close button......
        /// <summary>
        /// Close button for close the form.........
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // Closes the form without checking any page.
            this.Close();
        }
        #endregion
        #region      Back button.......
        /// <summary>
        /// Back button to move to the previous tab......
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Returns to the name-and-size page with the same 644 by 448 size that btnFrontOk uses
            // for the wizard.
            this.Hide();
            this.MaximumSize = new System.Drawing.Size(644, 448);
            this.Size =  new System.Drawing.Size(644, 448);
            groupBoxBackground.Size =    new System.Drawing.Size(609, 325);
            groupBoxBackground.Visible = false;
            groupBoxUserProfile.Visible = false;
            groupBoxNameAndSize.Visible = true;
            groupBoxWithOutWizard.Visible = false;
            groupBoxFrontPage.Visible = false;
            // imageRepeat1 is left visible on every page change in this form.
            imageRepeat1.Visible = true;
            // Focus goes to the standard size combo, and its TabIndex is set to 0 so it is first
            // in tab order.
            this.comboBoxStanderdSize.Focus();
            comboBoxStanderdSize.TabIndex = 0;


            this.CenterToScreen();
            this.Show();
           
        }
        #endregion
        #endregion
        #region       For Tab one...........
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
               
        }
        /// <summary>
        /// Event for move next tab (Size tab).....
        /// </summary>
        private void btnFrontOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one of three routes runs, chosen by the first-page radio buttons; with
                // none checked nothing happens.
                if (radoCreatebyWizard.Checked)
                {
                    // Wizard route: same 644 by 448 size as the back button, with only the
                    // name-and-size group visible and brought to the front.
                    this.MaximumSize = new System.Drawing.Size(644, 448);
                    this.Size = new System.Drawing.Size(644, 448);                
                    groupBoxBackground.Size = new System.Drawing.Size(609, 325);
                    groupBoxFrontPage.Visible = false;
                    imageRepeat1.Visible = true;
                    groupBoxUserProfile.Visible = false;
                    groupBoxBackground.Visible = false;
                    groupBoxNameAndSize.Visible = true;
                    groupBoxWithOutWizard.Visible = false;
                    groupBoxNameAndSize.BringToFront();
                    this.comboBoxStanderdSize.Focus();
                    comboBoxStanderdSize.TabIndex = 0;
                    this.Text = "New Card Properties";
                    this.CenterToScreen();
                
                }
                else if (radioWithoutWizard.Checked)
                {
                    // No-wizard route: same size, but groupBoxWithOutWizard is shown and its own
                    // size combo gets focus.
                    this.MaximumSize = new System.Drawing.Size(644, 448);
                    this.Size = new System.Drawing.Size(644, 448);
                    groupBoxBackground.Size = new System.Drawing.Size(609, 325);
                    groupBoxFrontPage.Visible = false;
                    imageRepeat1.Visible = true;
                    groupBoxBackground.Visible = false;
                    groupBoxUserProfile.Visible = false;
                    groupBoxNameAndSize.Visible = false;
                    groupBoxWithOutWizard.Visible = true;
                    this.comboBoxStanderdSize2.Focus();
                    comboBoxStanderdSize2.TabIndex = 0;
                   
                    this.Text = "New Card Properties";
                    this.CenterToScreen();
                }
                else if (radioStartwithTemplate.Checked)
                {
                    // Template route: this form closes before Templates is shown modally with
                    // MainForm.mainobj as its owner; both forms are disposed after that dialog
                    // returns.
                    Templates template = new Templates();
                    this.Close();
                    template.ShowDialog(MainForm.mainobj);
                    template.Dispose();
                    this.Dispose();
                }
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Runs five rounds of collect, wait for finalizers, collect; the second collect in each
        /// round reclaims objects whose finalizers have just run.
        /// </summary>
        private void ReleaseMemory()
        {
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }
            catch { }
        }

        private void groupBox8_Enter(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Orientations 0 and 1 use the standard size list and lock the numeric boxes;
            // orientation 2 unlocks them for custom values and enables the printer-size button.
            if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 1)
            {

                // Setting -1 first makes the size handler run again when x is set, even if x
                // equals the current index; at -1 that handler matches no branch, so x survives.
                // For example, if x is 4, switching to orientation 1 sets numericUpDown2 to 90 and
                // numericUpDown1 to 54.
                comboBoxStanderdSize.SelectedIndex = -1;
                numericUpDown1.Enabled = false;
                numericUpDown2.Enabled = false;
                comboBoxStanderdSize.Enabled = true;
                label17.Enabled = true;
                comboBoxStanderdSize.SelectedIndex = x;
                btnGetSizeFromPrinter.Enabled = false;
               
            }
            if (comboBox1.SelectedIndex == 2)
            {
                numericUpDown1.Enabled = true;
                numericUpDown2.Enabled = true;
                comboBoxStanderdSize.Enabled = false;
                label17.Enabled = false;
                btnGetSizeFromPrinter.Enabled = true;
            }

            // Orientation 0 uses the wide layout: both previews at 414 by 157, stacked with the
            // back preview below the front.
            if (comboBox1.SelectedIndex == 0)
            {
                shapeControl2.Size = shapeControl3.Size = new Size(414, 157);

                shapeControl2.Location = new Point(44, 009);
                shapeControl3.Location = new Point(44, 179);

                // Each front label and its back twin (the B suffix) share one position, so both
                // previews show the same arrangement.
                labelTransparent1.Location = lblCompanyNameB.Location = new Point(150, 010);
                lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(177, 030);
                lblTitle.Location = lblTitleB.Location = new Point(022, 060);
                lblName.Location = lblNameB.Location = new Point(083, 060);
                lblAddress.Location = lblAddressB.Location = new Point(022, 085);
                lblState.Location = lblStateB.Location = new Point(022, 103);
                lblCountry.Location = lblCountryB.Location = new Point(022, 119);
                lblZip.Location = lblZipB.Location = new Point(022, 136);
                lblPhone.Location = lblPhoneB.Location = new Point(277, 085);
                lblFax.Location = lblFaxB.Location = new Point(277, 102);
                lblEmail.Location = lblEmailB.Location = new Point(277, 119);
                lblWebsite.Location = lblWebsiteB.Location = new Point(177, 136);

                pictureBoxF.Location = pictureBoxB.Location = new Point(335, 010);
                // The picture box moves to a different position on the wide layout when the front
                // shape is an ellipse; the tall layouts have no such case.
                if (shapeControl1.Shape == ShapeControl.ShapeType.Ellipse)
                {
                    this.pictureBoxF.Location = this.pictureBoxB.Location = new Point(331, 050);
                }
            }
            else if (comboBox1.SelectedIndex == 1)
            {

                // Orientation 1 uses the tall layout: both previews at 225 by 304, placed side by
                // side.
                shapeControl2.Size = shapeControl3.Size = new Size(225, 304);
                shapeControl2.Location = new Point(14,20 );
                shapeControl3.Location = new Point(263, 020);
                labelTransparent1.Location = lblCompanyNameB.Location = new Point(059, 009);
                lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(084, 28);
                lblTitle.Location = lblTitleB.Location = new Point(010, 060);
                lblName.Location = lblNameB.Location = new Point(073, 060);
                lblAddress.Location = lblAddressB.Location = new Point(010, 137);
                lblState.Location = lblStateB.Location = new Point(010, 159);
                lblCountry.Location = lblCountryB.Location = new Point(010, 183);
                lblZip.Location = lblZipB.Location = new Point(010, 206);
                lblPhone.Location = lblPhoneB.Location = new Point(010, 228);
                lblFax.Location = lblFaxB.Location = new Point(010, 252);
                lblEmail.Location = lblEmailB.Location = new Point(011, 273);
                lblWebsite.Location = lblWebsiteB.Location = new Point(074, 286);
                pictureBoxF.Location = pictureBoxB.Location = new Point(153, 073);
            }
            else if (numericUpDown1.Value > numericUpDown2.Value || numericUpDown1.Value == numericUpDown2.Value)
            {
                shapeControl2.Size = shapeControl3.Size = new Size(414, 157);

                shapeControl2.Location = new Point(44, 009);
                shapeControl3.Location = new Point(44, 179);

                labelTransparent1.Location = lblCompanyNameB.Location = new Point(150, 010);
                lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(177, 030);
                lblTitle.Location = lblTitleB.Location = new Point(022, 060);
                lblName.Location = lblNameB.Location = new Point(083, 060);
                lblAddress.Location = lblAddressB.Location = new Point(022, 085);
                lblState.Location = lblStateB.Location = new Point(022, 103);
                lblCountry.Location = lblCountryB.Location = new Point(022, 119);
                lblZip.Location = lblZipB.Location = new Point(022, 136);
                lblPhone.Location = lblPhoneB.Location = new Point(277, 085);
                lblFax.Location = lblFaxB.Location = new Point(277, 102);
                lblEmail.Location = lblEmailB.Location = new Point(277, 119);
                lblWebsite.Location = lblWebsiteB.Location = new Point(177, 136);

                pictureBoxF.Location = pictureBoxB.Location = new Point(335, 010);
                if (shapeControl1.Shape == ShapeControl.ShapeType.Ellipse)
                {
                    this.pictureBoxF.Location = this.pictureBoxB.Location = new Point(331, 050);
                }
            }
            else
            {
                // Tall layout, with the same positions as orientation 1.
                shapeControl2.Size = shapeControl3.Size = new Size(225, 304);
                shapeControl2.Location = new Point(14, 20);
                shapeControl3.Location = new Point(263, 020);
                labelTransparent1.Location = lblCompanyNameB.Location = new Point(059, 009);
                lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(084, 28);
                lblTitle.Location = lblTitleB.Location = new Point(010, 060);
                lblName.Location = lblNameB.Location = new Point(073, 060);
                lblAddress.Location = lblAddressB.Location = new Point(010, 137);
                lblState.Location = lblStateB.Location = new Point(010, 159);
                lblCountry.Location = lblCountryB.Location = new Point(010, 183);
                lblZip.Location = lblZipB.Location = new Point(010, 206);
                lblPhone.Location = lblPhoneB.Location = new Point(010, 228);
                lblFax.Location = lblFaxB.Location = new Point(010, 252);
                lblEmail.Location = lblEmailB.Location = new Point(011, 273);
                lblWebsite.Location = lblWebsiteB.Location = new Point(074, 286);
                pictureBoxF.Location = pictureBoxB.Location = new Point(153, 073);
            }
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxStanderdSize_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Values are filled only for orientations 0 and 1; in custom mode the numeric boxes
            // keep what the user typed.
            if (comboBox1.SelectedIndex == 0)
            {
                // Orientation 0 puts the larger value of each pair in numericUpDown1; for example
                // index 0 gives 85.6 and 53.98.
                if (comboBoxStanderdSize.SelectedIndex == 0)
                {
                    numericUpDown1.Value = 85.6M;
                    numericUpDown2.Value = 53.98M;
                    // Each matched index is stored in x; an index outside 0 to 16, such as the -1
                    // set by comboBox1_SelectedIndexChanged, changes neither the boxes nor x.
                    x = comboBoxStanderdSize.SelectedIndex;


                }
                else if (comboBoxStanderdSize.SelectedIndex == 1)
                {
                    numericUpDown1.Value = 74;
                    numericUpDown2.Value = 52;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 2)
                {
                    numericUpDown1.Value = 89;
                    numericUpDown2.Value = 51;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 3)
                {
                    numericUpDown1.Value = 89;
                    numericUpDown2.Value = 51;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 4)
                {
                    numericUpDown1.Value = 90;
                    numericUpDown2.Value = 54;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 5)
                {
                    numericUpDown1.Value = 90;
                    numericUpDown2.Value = 50;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 6)
                {
                    numericUpDown1.Value = 85;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 7)
                {
                    numericUpDown1.Value = 85;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 8)
                {
                    numericUpDown1.Value = 90;
                    numericUpDown2.Value = 50;
                    x = comboBoxStanderdSize.SelectedIndex;

                }

                else if (comboBoxStanderdSize.SelectedIndex == 9)
                {
                    numericUpDown1.Value = 85;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 10)
                {
                    numericUpDown1.Value = 85;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 11)
                {
                    numericUpDown1.Value = 90;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 12)
                {
                    numericUpDown1.Value = 90;
                    numericUpDown2.Value = 50;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 13)
                {
                    numericUpDown1.Value = 85;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 14)
                {
                    numericUpDown1.Value = 85;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 15)
                {
                    numericUpDown1.Value = 85;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 16)
                {
                    numericUpDown1.Value = 91;
                    numericUpDown2.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
            }
            // Orientation 1 uses the same table with the pair swapped, so the larger value goes to
            // numericUpDown2; for index 0 that gives numericUpDown2 85.6 and numericUpDown1 53.98,
            // which makes comboBox1_SelectedIndexChanged's custom test choose the tall layout.
            if (comboBox1.SelectedIndex == 1)
            {
                if (comboBoxStanderdSize.SelectedIndex == 0)
                {
                    numericUpDown2.Value = 85.6M;
                    numericUpDown1.Value = 53.98M;
                    x = comboBoxStanderdSize.SelectedIndex;


                }
                else if (comboBoxStanderdSize.SelectedIndex == 1)
                {
                    numericUpDown2.Value = 74;
                    numericUpDown1.Value = 52;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 2)
                {
                    numericUpDown2.Value = 89;
                    numericUpDown1.Value = 51;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 3)
                {
                    numericUpDown2.Value = 89;
                    numericUpDown1.Value = 51;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 4)
                {
                    numericUpDown2.Value = 90;
                    numericUpDown1.Value = 54;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 5)
                {
                    numericUpDown2.Value = 90;
                    numericUpDown1.Value = 50;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 6)
                {
                    numericUpDown2.Value = 85;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 7)
                {
                    numericUpDown2.Value = 85;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 8)
                {
                    numericUpDown2.Value = 90;
                    numericUpDown1.Value = 50;
                    x = comboBoxStanderdSize.SelectedIndex;
                }

                else if (comboBoxStanderdSize.SelectedIndex == 9)
                {
                    numericUpDown2.Value = 85;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 10)
                {
                    numericUpDown2.Value = 85;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 11)
                {
                    numericUpDown2.Value = 90;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 12)
                {
                    numericUpDown2.Value = 90;
                    numericUpDown1.Value = 50;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 13)
                {
                    numericUpDown2.Value = 85;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 14)
                {
                    numericUpDown2.Value = 85;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 15)
                {
                    numericUpDown2.Value = 85;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
                else if (comboBoxStanderdSize.SelectedIndex == 16)
                {
                    // Last entry of the swapped table; indexes above 16 match nothing and leave
                    // the previous values in place.
                    numericUpDown2.Value = 91;
                    numericUpDown1.Value = 55;
                    x = comboBoxStanderdSize.SelectedIndex;
                }
            }
        }

    }
}
