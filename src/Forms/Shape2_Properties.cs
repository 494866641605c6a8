/*
 * Edits a shape element through a copy of its properties: the caller sets the public properties,
 * Load copies them into the inputs, and each input change reads them back and applies them to the
 * shapePreview control, so the preview follows every edit. OK reads the inputs once more and
 * applies the same values to the designer's selected control if it is a CustomControl. The loading
 * flag is the only state shared between Load and Input_Changed. It stops input changes made during
 * Load from reading half-filled inputs back.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalsaLix.CustomControls;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Dialog for the shape element (CustomControl) selected in the main designer. Load copies the properties
    /// set by the caller into the inputs and the preview; OK applies them to MainForm's SelectedControl. The
    /// fill is one of transparent, solid (FillColor), gradient (GradientColorOne is the surround colour,
    /// GradientColorTwo the centre colour, as the caller maps them), hatch style or picture.
    /// </summary>
    public partial class Shape2_Properties : Form
    {
        /// <summary>
        /// Set only while Load fills the inputs; Input_Changed returns at once while it is true.
        /// </summary>
        private bool loading;

        public ShapeType2 shapetype { get; set; }
        public Color BackColorText { get; set; }
        public Color BorderColor { get; set; }
        public DashStyle BorderStyles { get; set; }
        public int BorderWidth { get; set; }
        public Color GradientColorOne { get; set; }
        public Color GradientColorTwo { get; set; }
        public bool UseGradient { get; set; }
        public bool Style { get; set; }
        public bool SolidColor { get; set; }
        public bool Transparent { get; set; }
        public bool UseBorder { get; set; }
        public Image Image { get; set; }
        public Color PenColor { get; set; }
        public Color BackColors { get; set; }
        public int Count { get; set; }
        public Color FillColor { get; set; }
        public bool SelectImage { get; set; }
        public string PathImage { get; set; }
        public float RotateAngle { get; set; }
        public string FillStyleName { get; set; }
        public decimal TranspancyOpacity { get; set; }

        public Shape2_Properties()
        {
            InitializeComponent();
        }

        private void Shape2_Properties_Load(object sender, EventArgs e)
        {
            loading = true;
            try
            {
                DialogHelper.FillEnum(comboShape, typeof(ShapeType2), shapetype);
                // The same order as the designer's property pane: a later flag wins; a picture wins over all.
                radioTransparent.Checked = true;
                // Example: with SolidColor and UseGradient both true and the others false, the
                // gradient radio ends up checked; with no flag set, transparent stays checked.
                if (SolidColor)
                {
                    radioSolid.Checked = true;
                }
                if (UseGradient)
                {
                    radioGradient.Checked = true;
                }
                if (Style)
                {
                    radioStyle.Checked = true;
                }
                if (SelectImage)
                {
                    radioImage.Checked = true;
                }
                // The swatch cannot show a transparent colour, so white is shown instead; since
                // ReadInputs takes FillColor from this button, a transparent FillColor comes back
                // as white after the first refresh.
                buttonFillColor.BackColor = FillColor == Color.Transparent ? Color.White : FillColor;
                buttonGradientOne.BackColor = GradientColorOne;
                buttonGradientTwo.BackColor = GradientColorTwo;
                // Count is the hatch index; any value outside the list, such as -1 or one past the
                // last item, falls back to the first entry.
                comboHatch.SelectedIndex = Count >= 0 && Count < comboHatch.Items.Count ? Count : 0;
                buttonPenColor.BackColor = PenColor;
                buttonStyleBack.BackColor = BackColors;
                labelImagePath.Text = PathImage;
                checkBorder.Checked = UseBorder;
                buttonBorderColor.BackColor = BorderColor;
                // Apply stores width 0 for a frame that is off, so a stored 0 shows here as 1,
                // ready for when the frame is turned on again.
                DialogHelper.SetValue(numericBorderWidth, Math.Max(1, BorderWidth));
                DialogHelper.FillEnum(comboBorderStyle, typeof(DashStyle), BorderStyles);
                DialogHelper.SetValue(numericRotation, (decimal)RotateAngle);
                DialogHelper.SetValue(numericOpacity, TranspancyOpacity);
            }
            catch
            {
            }
            // Cleared outside the try, so the dialog stays live even if a step above throws; the
            // inputs after the failing step then keep their initial values.
            loading = false;
            // One refresh after all inputs are filled draws the preview from the loaded values.
            Input_Changed(sender, e);
        }

        /// <summary>
        /// Copies every input back into the public properties; Apply reads only these properties,
        /// so this must run before it.
        /// </summary>
        private void ReadInputs()
        {
            shapetype = DialogHelper.Selected<ShapeType2>(comboShape);
            Transparent = radioTransparent.Checked;
            SolidColor = radioSolid.Checked;
            UseGradient = radioGradient.Checked;
            Style = radioStyle.Checked;
            SelectImage = radioImage.Checked;
            FillColor = buttonFillColor.BackColor;
            GradientColorOne = buttonGradientOne.BackColor;
            GradientColorTwo = buttonGradientTwo.BackColor;
            Count = comboHatch.SelectedIndex;
            // With no hatch chosen, SelectedIndex is -1, Count stores that -1, and the previous
            // FillStyleName is kept rather than cleared.
            FillStyleName = comboHatch.SelectedIndex < 0 ? FillStyleName : comboHatch.Items[comboHatch.SelectedIndex].ToString();
            PenColor = buttonPenColor.BackColor;
            BackColors = buttonStyleBack.BackColor;
            UseBorder = checkBorder.Checked;
            BorderColor = buttonBorderColor.BackColor;
            BorderWidth = (int)numericBorderWidth.Value;
            BorderStyles = DialogHelper.Selected<DashStyle>(comboBorderStyle);
            RotateAngle = (float)numericRotation.Value;
            TranspancyOpacity = numericOpacity.Value;
            // BackColorText changes only in transparent mode; in every other mode it keeps the
            // caller's value, which Apply writes to BackColor.
            if (Transparent)
            {
                BackColorText = Color.Transparent;
            }
        }

        /// <summary>Writes the dialog's values to a shape: the preview, or the element on OK.</summary>
        private void Apply(CustomControl shape)
        {
            shape.Shape = shapetype;
            shape.Transparent = Transparent;
            shape.SolidColor = SolidColor;
            shape.UseGradient = UseGradient;
            shape.Style = Style;
            shape.SelectImage = SelectImage;
            shape.BackColor = BackColorText;
            shape.FillColor = FillColor;
            shape.SurroundColor = GradientColorOne;
            shape.CenterColor = GradientColorTwo;
            shape.FillStyleName = FillStyleName;
            shape.Count = Count;
            shape.PenColor = PenColor;
            shape.BackColors = BackColors;
            // The picture is attached only in picture mode, so switching modes drops it from the
            // shape while Image and PathImage stay held by the dialog.
            shape.BackgroundImage = SelectImage ? Image : null;
            shape.PathImage = PathImage;
            // As in the property pane, a frame that is off is stored as width 0.
            shape.UseBorder = UseBorder;
            shape.BorderWidth = UseBorder ? BorderWidth : 0;
            shape.BorderColor = BorderColor;
            shape.BorderStyle = BorderStyles;
            shape.RotateAngle = RotateAngle;
            shape.TranspancyOpacity = TranspancyOpacity;
        }

        /// <summary>
        /// Shared change handler: it refreshes the preview from the current inputs, and an
        /// exception leaves the preview as last drawn.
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
                Apply(shapePreview);
                shapePreview.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The preview refreshes only when PickColor returns true.
        /// </summary>
        private void colorButton_Click(object sender, EventArgs e)
        {
            if (DialogHelper.PickColor(sender))
            {
                Input_Changed(sender, e);
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // Choosing a picture also switches to picture mode; nothing changes when no image
            // comes back.
            Image image = DialogHelper.BrowseImage(out string path);
            if (image != null)
            {
                Image = image;
                PathImage = path;
                labelImagePath.Text = path;
                radioImage.Checked = true;
                Input_Changed(sender, e);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                ReadInputs();
                // Picture mode without a loaded image stops here, with the dialog still open and
                // no DialogResult set.
                if (SelectImage && Image == null)
                {
                    MessageBox.Show("Please select an image.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Only a CustomControl selection receives the values; with any other selection
                // nothing is changed, yet the dialog still closes with OK.
                if (DialogHelper.Main.SelectedControl is CustomControl shape)
                {
                    Apply(shape);
                    shape.Invalidate();
                }
            }
            catch
            {
            }
            // Reached also after an exception in the try, so OK is returned even when applying
            // failed.
            DialogResult = DialogResult.OK;
        }
    }
}
