/*
 * Edits the background of one card side. Load copies the caller's property values into the inputs.
 * Every input change then runs ReadInputs to copy them back into those properties, and Apply to
 * write them onto the preview face, which is redrawn. OK runs the same ReadInputs and Apply
 * against the face from DialogHelper.Face, so the preview and the result follow one code path. The
 * loading flag keeps Input_Changed idle while Load or Browse set many inputs at once, and one
 * explicit call redraws afterwards. Exceptions during load, preview or OK are swallowed, so a
 * failing step leaves the rest of the dialog usable.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalsaLix;
using RalsaLix.Forms;

namespace ShapeBackgroungChange
{
    /// <summary>
    /// Card background dialog for the card side on screen (MainForm's panel2 or panel3). Load copies the
    /// properties set by the caller into the inputs and the preview; OK applies them to that side, as the
    /// background part of the designer's property pane does: the outline shape, one fill (solid colour
    /// BackColor2, gradient from CenterColor to SurroundColor, hatch style, or picture with its layout and
    /// brightness/contrast/hue/grayscale/invert/flip adjustments, which the card draws itself) and the border.
    /// The caller reads the side's Image back after the dialog closes.
    /// </summary>
    public partial class Image_Properties2 : Form
    {
        /// <summary>
        /// True while inputs are being set from code; Input_Changed then returns at once, so a
        /// half-filled set of inputs is never read and applied.
        /// </summary>
        private bool loading;

        public Image imgcome { get; set; }
        public global::ShapeControl.ShapeType shapetype { get; set; }
        public DashStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public Color ColorBorder { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int Hue { get; set; }
        public string PathImage { get; set; }
        public bool GrayScale { get; set; }
        public bool InvertColor { get; set; }
        public bool FlipImageHorizontal { get; set; }
        public bool FlipImageVertical { get; set; }
        public bool UseBorder { get; set; }
        public Color BackColor2 { get; set; }
        public bool UseStyle { get; set; }
        public bool UseGradient { get; set; }
        public bool SoidColor { get; set; }
        public string CardName { get; set; }
        /// <summary>
        /// An index into comboHatch's items; FillStyleName holds the text of that item.
        /// </summary>
        public int FillCount { get; set; }
        public string FillStyleName { get; set; }
        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }
        public Color PenColor { get; set; }
        public Color BackColors { get; set; }
        public ImageLayout IMGLayOUT { get; set; }

        public Image_Properties2()
        {
            InitializeComponent();
        }

        private void Image_Properties2_Load(object sender, EventArgs e)
        {
            loading = true;
            try
            {
                if (!string.IsNullOrEmpty(CardName))
                {
                    Text = "Card Properties - " + CardName;
                }
                DialogHelper.FillEnum(comboShape, typeof(global::ShapeControl.ShapeType), shapetype);
                // A side with none of the colour fills set shows its picture, or a plain colour without one.
                radioSolid.Checked = true;
                // The checks run in order and the last one that holds wins: style over gradient
                // over solid over picture. For example, SoidColor false, UseGradient true and a
                // picture present ends with the gradient radio checked.
                if (imgcome != null)
                {
                    radioImage.Checked = true;
                }
                if (SoidColor)
                {
                    radioSolid.Checked = true;
                }
                if (UseGradient)
                {
                    radioGradient.Checked = true;
                }
                if (UseStyle)
                {
                    radioStyle.Checked = true;
                }
                buttonBackColor.BackColor = BackColor2;
                buttonCenterColor.BackColor = CenterColor;
                buttonSurroundColor.BackColor = SurroundColor;
                // An index outside the list, such as -1 or one past the end, falls back to the
                // first hatch style.
                comboHatch.SelectedIndex = FillCount >= 0 && FillCount < comboHatch.Items.Count ? FillCount : 0;
                buttonPenColor.BackColor = PenColor;
                buttonStyleBack.BackColor = BackColors;
                labelImagePath.Text = PathImage;
                DialogHelper.FillEnum(comboLayout, typeof(ImageLayout), IMGLayOUT);
                DialogHelper.SetValue(numericBrightness, Brightness);
                DialogHelper.SetValue(numericContrast, Contrast);
                DialogHelper.SetValue(numericHue, Hue);
                checkGrayScale.Checked = GrayScale;
                checkInvert.Checked = InvertColor;
                checkFlipHorizontal.Checked = FlipImageHorizontal;
                checkFlipVertical.Checked = FlipImageVertical;
                checkBorder.Checked = UseBorder;
                buttonBorderColor.BackColor = ColorBorder;
                // Apply stores width 0 for a border that is off, so showing at least 1 means
                // turning the border on starts from a visible width; for example, a stored 0 shows
                // as 1.
                DialogHelper.SetValue(numericBorderWidth, Math.Max(1, BorderWidth));
                DialogHelper.FillEnum(comboBorderStyle, typeof(DashStyle), BorderStyle);
            }
            catch
            {
            }
            loading = false;
            // Input_Changed runs only after loading is cleared, so the preview is drawn once with
            // every input in place.
            Input_Changed(sender, e);
        }

        /// <summary>
        /// Copies every input back into the public properties, so they hold the dialog's current
        /// values after each change and on OK.
        /// </summary>
        private void ReadInputs()
        {
            shapetype = DialogHelper.Selected<global::ShapeControl.ShapeType>(comboShape);
            SoidColor = radioSolid.Checked;
            UseGradient = radioGradient.Checked;
            UseStyle = radioStyle.Checked;
            BackColor2 = buttonBackColor.BackColor;
            CenterColor = buttonCenterColor.BackColor;
            SurroundColor = buttonSurroundColor.BackColor;
            FillCount = comboHatch.SelectedIndex;
            // With no hatch selected the index is -1, so FillCount becomes -1 while FillStyleName
            // keeps its earlier text instead of indexing the list.
            FillStyleName = comboHatch.SelectedIndex < 0 ? FillStyleName : comboHatch.Items[comboHatch.SelectedIndex].ToString();
            PenColor = buttonPenColor.BackColor;
            BackColors = buttonStyleBack.BackColor;
            IMGLayOUT = DialogHelper.Selected<ImageLayout>(comboLayout);
            Brightness = (int)numericBrightness.Value;
            Contrast = (int)numericContrast.Value;
            Hue = (int)numericHue.Value;
            GrayScale = checkGrayScale.Checked;
            InvertColor = checkInvert.Checked;
            FlipImageHorizontal = checkFlipHorizontal.Checked;
            FlipImageVertical = checkFlipVertical.Checked;
            UseBorder = checkBorder.Checked;
            ColorBorder = buttonBorderColor.BackColor;
            BorderWidth = (int)numericBorderWidth.Value;
            BorderStyle = DialogHelper.Selected<DashStyle>(comboBorderStyle);
        }

        /// <summary>Writes the dialog's values to a card side: the preview, or the side on screen on OK.</summary>
        private void Apply(global::ShapeControl.ShapeControl face)
        {
            face.Shape = shapetype;
            face.SolidColor = SoidColor;
            face.UseGradient = UseGradient;
            face.Style = UseStyle;
            // The picture mode is read straight from the radio, because ReadInputs records it in
            // no property.
            face.SelectImage = radioImage.Checked;
            face.CenterColor = CenterColor;
            face.SurroundColor = SurroundColor;
            face.FillStyleName = FillStyleName;
            face.FillCount = FillCount;
            face.PenColor = PenColor;
            face.BackColors = BackColors;
            if (radioImage.Checked)
            {
                // As in the property pane, picture mode resets the plain colour to white.
                face.SelectColor = Color.White;
                // Image, BackgroundImage and PathImage are written only in picture mode, and the
                // layout chosen in comboLayout applies to the background image.
                face.Image = imgcome;
                face.BackgroundImage = imgcome;
                face.BackgroundImageLayout = IMGLayOUT;
                face.PathImage = PathImage;
            }
            else
            {
                // The colour fills drop the picture, as the property pane's fill buttons do.
                face.SelectColor = BackColor2;
                face.Image = null;
                face.BackgroundImage = null;
            }
            // The picture adjustments are written in every fill mode; the card uses them when it
            // draws its picture.
            face.Brightness = Brightness;
            face.Contrast = Contrast;
            face.Hue = Hue;
            face.GrayScale = GrayScale;
            face.InvertColor = InvertColor;
            face.FlipImageHorizontal = FlipImageHorizontal;
            face.FlipImageVertical = FlipImageVertical;
            // A border that is off is stored as width 0.
            face.UseBorder = UseBorder;
            face.BorderWidth = UseBorder ? BorderWidth : 0;
            face.BorderColor = ColorBorder;
            face.BorderStyle = BorderStyle;
        }

        /// <summary>
        /// Shared handler for the inputs. It reads them, writes them to facePreview and redraws it;
        /// any exception is dropped, leaving the previous preview.
        /// </summary>
        private void Input_Changed(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            try
            {
                ReadInputs();
                Apply(facePreview);
                facePreview.Invalidate();
            }
            catch
            {
            }
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            // Shared by the colour buttons; the preview refreshes only when DialogHelper.PickColor
            // returns true, so a cancelled pick changes nothing.
            if (DialogHelper.PickColor(sender))
            {
                Input_Changed(sender, e);
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            Image image = DialogHelper.BrowseImage(out string path);
            // A null image leaves the dialog untouched, keeping the current picture and path.
            if (image != null)
            {
                imgcome = image;
                PathImage = path;
                labelImagePath.Text = path;
                // A new picture starts without adjustments, as in the property pane.
                loading = true;
                numericBrightness.Value = numericContrast.Value = numericHue.Value = 0;
                checkGrayScale.Checked = checkInvert.Checked = checkFlipHorizontal.Checked = checkFlipVertical.Checked = false;
                loading = false;
                // Browsing switches the fill to picture mode, so the new picture is what Apply
                // writes.
                radioImage.Checked = true;
                Input_Changed(sender, e);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                ReadInputs();
                // Picture mode without a picture shows a message and returns before DialogResult
                // is set, so the dialog stays open.
                if (radioImage.Checked && imgcome == null)
                {
                    MessageBox.Show("Please select an image.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The same Apply that drives the preview writes to the card side returned by
                // DialogHelper.Face, and that side is then redrawn.
                global::ShapeControl.ShapeControl face = DialogHelper.Face;
                Apply(face);
                face.Invalidate();
            }
            catch
            {
            }
            // Also reached after an exception in the try block, so the dialog closes with OK even
            // when applying failed.
            DialogResult = DialogResult.OK;
        }
    }
}
