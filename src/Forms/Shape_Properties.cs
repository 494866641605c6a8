/*
 * Edits a shape-text element through a copy of its properties: the caller sets the public
 * properties, Load copies them into the inputs and the font label, and each change reads the
 * inputs back and applies them to shapePreview. OK reads the inputs again and applies the same
 * values to the designer's selected control when it is an OrientedTextLabel. Font2 is the one
 * property not held by an input: only the font picker changes it, and ReadInputs leaves it alone.
 * The loading flag, set only during Load, makes Input_Changed return at once, so partly filled
 * inputs are not read back.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OrientAbleTextControls;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Dialog for the shape-text element (OrientedTextLabel) selected in the main designer. Load copies the
    /// properties set by the caller into the inputs and the preview; OK applies them to MainForm's
    /// SelectedControl. The fill modes are those of the designer's property pane: solid (the text in
    /// TextColor, stored as ShapeColor), gradient, or hatch style (stored with Transparent set, the pattern's
    /// BackcolorStyle giving the fill).
    /// </summary>
    public partial class Shape_Properties : Form
    {
        private bool loading;

        public Font Font2 { get; set; }
        public string Text2 { get; set; }
        public Color TextColor { get; set; }
        public Color BackColorText { get; set; }
        public Color BorderColor { get; set; }
        public DashStyle BorderStyles { get; set; }
        public int BorderWidth { get; set; }
        public string controlName { get; set; }
        public Color GradientColorOne { get; set; }
        public Color GradientColorTwo { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public double RotationAngle { get; set; }
        public Color ShadowColor { get; set; }
        public bool UseGradient { get; set; }
        public float XOffset { get; set; }
        public float YOffset { get; set; }
        public bool SolidColor { get; set; }
        public bool Transparent { get; set; }
        public bool UseBorder { get; set; }
        public decimal TranspancyOpacity { get; set; }
        public bool UseOutLine { get; set; }
        public bool UseShadow { get; set; }
        public Color OutLineColor { get; set; }
        public float OutLineSize { get; set; }
        public Color PenColor { get; set; }
        public Color BackcolorStyle { get; set; }
        public string HashStyle { get; set; }
        public int Count { get; set; }
        public bool UseOutLineShadow { get; set; }

        public Shape_Properties()
        {
            InitializeComponent();
        }

        private void Shape_Properties_Load(object sender, EventArgs e)
        {
            loading = true;
            try
            {
                textBoxText.Text = Text2;
                DialogHelper.ShowFont(labelFontName, Font2);
                // The same order as the designer's property pane: a later flag wins.
                radioSolid.Checked = true;
                // Example: Transparent and UseGradient true with SolidColor false end on gradient;
                // SolidColor true ends on solid whatever the other flags are.
                if (Transparent)
                {
                    radioStyle.Checked = true;
                }
                if (UseGradient)
                {
                    radioGradient.Checked = true;
                }
                if (SolidColor)
                {
                    radioSolid.Checked = true;
                }
                // A transparent text colour is shown as black on the swatch, and since ReadInputs
                // takes TextColor from the swatch, it is stored as black after the first refresh.
                buttonTextColor.BackColor = TextColor == Color.Transparent ? Color.Black : TextColor;
                buttonGradientOne.BackColor = GradientColorOne;
                buttonGradientTwo.BackColor = GradientColorTwo;
                DialogHelper.FillEnum(comboGradientMode, typeof(LinearGradientMode), GradientMode);
                // Count values outside the hatch list, such as -1, fall back to the first entry.
                comboHatch.SelectedIndex = Count >= 0 && Count < comboHatch.Items.Count ? Count : 0;
                buttonPenColor.BackColor = PenColor;
                buttonStyleBack.BackColor = BackcolorStyle;
                checkBorder.Checked = UseBorder;
                buttonBorderColor.BackColor = BorderColor;
                // A width of 0, which Apply stores when the frame is off, shows here as 1.
                DialogHelper.SetValue(numericBorderWidth, Math.Max(1, BorderWidth));
                DialogHelper.FillEnum(comboBorderStyle, typeof(DashStyle), BorderStyles);
                checkOutLine.Checked = UseOutLine;
                buttonOutLineColor.BackColor = OutLineColor;
                DialogHelper.SetValue(numericOutLineSize, (decimal)OutLineSize);
                checkShadow.Checked = UseShadow;
                checkOutLineShadow.Checked = UseOutLineShadow;
                buttonShadowColor.BackColor = ShadowColor;
                DialogHelper.SetValue(numericXOffset, (decimal)XOffset);
                DialogHelper.SetValue(numericYOffset, (decimal)YOffset);
                DialogHelper.SetValue(numericRotation, (decimal)RotationAngle);
                DialogHelper.SetValue(numericOpacity, TranspancyOpacity);
            }
            catch
            {
            }
            // Cleared outside the try, so the dialog stays live even if a step above throws; later
            // inputs then keep their initial values.
            loading = false;
            // First refresh, drawing the preview from all loaded values.
            Input_Changed(sender, e);
        }

        /// <summary>
        /// Mirrors Load in reverse for every input-backed property; Apply reads only these
        /// properties, so this must run before it.
        /// </summary>
        private void ReadInputs()
        {
            Text2 = textBoxText.Text;
            SolidColor = radioSolid.Checked;
            UseGradient = radioGradient.Checked;
            // Hatch style is the mode that sets Transparent, so it is true exactly when the style
            // radio is checked.
            Transparent = radioStyle.Checked;
            TextColor = buttonTextColor.BackColor;
            GradientColorOne = buttonGradientOne.BackColor;
            GradientColorTwo = buttonGradientTwo.BackColor;
            GradientMode = DialogHelper.Selected<LinearGradientMode>(comboGradientMode);
            // SelectedIndex is -1 when no hatch is chosen, and Count stores it as is.
            Count = comboHatch.SelectedIndex;
            // With no hatch chosen, the previous HashStyle is kept.
            HashStyle = comboHatch.SelectedIndex < 0 ? HashStyle : comboHatch.Items[comboHatch.SelectedIndex].ToString();
            PenColor = buttonPenColor.BackColor;
            BackcolorStyle = buttonStyleBack.BackColor;
            UseBorder = checkBorder.Checked;
            BorderColor = buttonBorderColor.BackColor;
            // The cast drops any fraction of the width.
            BorderWidth = (int)numericBorderWidth.Value;
            BorderStyles = DialogHelper.Selected<DashStyle>(comboBorderStyle);
            UseOutLine = checkOutLine.Checked;
            OutLineColor = buttonOutLineColor.BackColor;
            OutLineSize = (float)numericOutLineSize.Value;
            UseShadow = checkShadow.Checked;
            UseOutLineShadow = checkOutLineShadow.Checked;
            ShadowColor = buttonShadowColor.BackColor;
            XOffset = (float)numericXOffset.Value;
            YOffset = (float)numericYOffset.Value;
            RotationAngle = (double)numericRotation.Value;
            TranspancyOpacity = numericOpacity.Value;
        }

        /// <summary>Writes the dialog's values to a shape text: the preview, or the element on OK.</summary>
        private void Apply(OrientedTextLabel shape)
        {
            shape.Text = Text2;
            shape.Font = Font2;
            shape.SolidColor = SolidColor;
            shape.UseGradient = UseGradient;
            shape.Transparent = Transparent;
            shape.ShapeColor = TextColor;
            shape.GradientColorOne = GradientColorOne;
            shape.GradientColorTwo = GradientColorTwo;
            shape.GradientMode = GradientMode;
            shape.HashStyle = HashStyle;
            shape.Count = Count;
            shape.PenColor = PenColor;
            shape.BackcolorStyle = BackcolorStyle;
            // As in the property pane, a frame that is off is stored as width 0.
            shape.UseBorder = UseBorder;
            // Example: UseBorder false with width 3 stores 0, which Load later shows as 1.
            shape.BorderWidth = UseBorder ? BorderWidth : 0;
            shape.BorderColor = BorderColor;
            shape.BorderStyles = BorderStyles;
            shape.UseOutLine = UseOutLine;
            shape.OutLineColor = OutLineColor;
            shape.OutLineSize = OutLineSize;
            shape.UseShadow = UseShadow;
            shape.UseOutLineShadow = UseOutLineShadow;
            shape.ShadowColor = ShadowColor;
            shape.XOffset = XOffset;
            shape.YOffset = YOffset;
            shape.RotationAngle = RotationAngle;
            shape.TranspancyOpacity = TranspancyOpacity;
        }

        /// <summary>
        /// Refreshes the preview from the current inputs; while loading it does nothing, and an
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
        /// Only a true result from PickColor refreshes the preview.
        /// </summary>
        private void colorButton_Click(object sender, EventArgs e)
        {
            if (DialogHelper.PickColor(sender))
            {
                Input_Changed(sender, e);
            }
        }

        /// <summary>
        /// A null from PickFont leaves Font2, the label and the preview unchanged.
        /// </summary>
        private void buttonFont_Click(object sender, EventArgs e)
        {
            Font font = DialogHelper.PickFont(Font2);
            if (font != null)
            {
                Font2 = font;
                DialogHelper.ShowFont(labelFontName, Font2);
                Input_Changed(sender, e);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the inputs once more, so the element gets the same values the preview was
                // given.
                ReadInputs();
                // Any other selection is left unchanged, while the dialog still closes with OK.
                if (DialogHelper.Main.SelectedControl is OrientedTextLabel shape)
                {
                    Apply(shape);
                    shape.Invalidate();
                }
            }
            catch
            {
            }
            // Set even after an exception above, so the caller sees OK whether or not the values
            // reached the element.
            DialogResult = DialogResult.OK;
        }
    }
}
