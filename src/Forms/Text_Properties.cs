using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Dialog for the text element (LabelTransparent) selected in the main designer. The caller sets the
    /// public properties before showing it; Load copies them into the inputs and the preview label. The
    /// inputs change only the preview until OK reads them back into the properties and applies them to
    /// MainForm's SelectedControl. Values without an input (data source, data list, control name, shadow
    /// colour and offsets; XOffset holds the spreadsheet column of "...Excel" labels) are not written back.
    /// </summary>
    public partial class Text_Properties : Form
    {
        private bool loading;

        /// <summary>Font3 / Font2 at load: the element's 100% font over its font at the current zoom.</summary>
        private float zoomRatio;

        public Font Font2 { get; set; }
        public Font Font3 { get; set; }
        public string Text2 { get; set; }
        public Color TextColor { get; set; }
        public OrientAbleTextControls.Direction TextDirection { get; set; }
        public OrientAbleTextControls.Orientation TextOrientation { get; set; }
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
        public string DataSetName { get; set; }
        public int Datasource { get; set; }
        public string NameofControl { get; set; }
        public bool Wordsrink { get; set; }
        public bool Wordwrap { get; set; }
        public StringAlignment Aligment { get; set; }
        public StringAlignment LineAligment { get; set; }
        public decimal TranspancyOpacity { get; set; }

        public Text_Properties()
        {
            InitializeComponent();
        }

        private void Text_Properties_Load(object sender, EventArgs e)
        {
            loading = true;
            try
            {
                zoomRatio = Font3.Size / Font2.Size;
                textBoxText.Text = Text2;
                DialogHelper.ShowFont(labelFontName, Font2);
                buttonTextColor.BackColor = TextColor;
                DialogHelper.FillEnum(comboAligment, typeof(StringAlignment), Aligment);
                DialogHelper.FillEnum(comboLineAligment, typeof(StringAlignment), LineAligment);
                checkWordwrap.Checked = Wordwrap;
                checkWordsrink.Checked = Wordsrink;
                // The same order as the designer's property pane: a later flag wins.
                radioTransparent.Checked = true;
                if (UseGradient)
                {
                    radioGradient.Checked = true;
                }
                if (SolidColor)
                {
                    radioSolid.Checked = true;
                }
                buttonBackColor.BackColor = BackColorText == Color.Transparent ? Color.White : BackColorText;
                buttonGradientOne.BackColor = GradientColorOne;
                buttonGradientTwo.BackColor = GradientColorTwo;
                DialogHelper.FillEnum(comboGradientMode, typeof(LinearGradientMode), GradientMode);
                checkBorder.Checked = UseBorder;
                buttonBorderColor.BackColor = BorderColor;
                DialogHelper.SetValue(numericBorderWidth, Math.Max(1, BorderWidth));
                DialogHelper.FillEnum(comboBorderStyle, typeof(DashStyle), BorderStyles);
                DialogHelper.SetValue(numericRotation, (decimal)RotationAngle);
                DialogHelper.SetValue(numericOpacity, TranspancyOpacity);
                DialogHelper.FillEnum(comboOrientation, typeof(OrientAbleTextControls.Orientation), TextOrientation);
                DialogHelper.FillEnum(comboDirection, typeof(OrientAbleTextControls.Direction), TextDirection);
            }
            catch
            {
            }
            loading = false;
            Input_Changed(sender, e);
        }

        private void ReadInputs()
        {
            Text2 = textBoxText.Text;
            TextColor = buttonTextColor.BackColor;
            Aligment = DialogHelper.Selected<StringAlignment>(comboAligment);
            LineAligment = DialogHelper.Selected<StringAlignment>(comboLineAligment);
            Wordwrap = checkWordwrap.Checked;
            Wordsrink = checkWordsrink.Checked;
            Transparent = radioTransparent.Checked;
            SolidColor = radioSolid.Checked;
            UseGradient = radioGradient.Checked;
            BackColorText = Transparent ? Color.Transparent : buttonBackColor.BackColor;
            GradientColorOne = buttonGradientOne.BackColor;
            GradientColorTwo = buttonGradientTwo.BackColor;
            GradientMode = DialogHelper.Selected<LinearGradientMode>(comboGradientMode);
            UseBorder = checkBorder.Checked;
            BorderColor = buttonBorderColor.BackColor;
            BorderWidth = (int)numericBorderWidth.Value;
            BorderStyles = DialogHelper.Selected<DashStyle>(comboBorderStyle);
            RotationAngle = (double)numericRotation.Value;
            TranspancyOpacity = numericOpacity.Value;
            TextOrientation = DialogHelper.Selected<OrientAbleTextControls.Orientation>(comboOrientation);
            TextDirection = DialogHelper.Selected<OrientAbleTextControls.Direction>(comboDirection);
        }

        /// <summary>Writes the dialog's values to a label: the preview, or the element on OK.</summary>
        private void Apply(LabelTransparent label)
        {
            label.Text = Text2;
            label.Font = Font2;
            label.ForeColor = TextColor;
            label.Aligment = Aligment;
            label.LineAligment = LineAligment;
            label.Wordwrap = Wordwrap;
            label.Wordsrink = Wordsrink;
            label.Transparent = Transparent;
            label.SolidColor = SolidColor;
            label.UseGradient = UseGradient;
            label.BackColor = BackColorText;
            label.GradientColorOne = GradientColorOne;
            label.GradientColorTwo = GradientColorTwo;
            label.GradientMode = GradientMode;
            // As in the property pane, a frame that is off is stored as width 0.
            label.UseBorder = UseBorder;
            label.BorderWidth = UseBorder ? BorderWidth : 0;
            label.BorderColor = BorderColor;
            label.BorderStyles = BorderStyles;
            label.RotationAngle = RotationAngle;
            label.TranspancyOpacity = TranspancyOpacity;
            label.TextOrientation = TextOrientation;
            label.TextDirection = TextDirection;
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            try
            {
                ReadInputs();
                Apply(labelPreview);
                labelPreview.Invalidate();
            }
            catch
            {
            }
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            if (DialogHelper.PickColor(sender))
            {
                Input_Changed(sender, e);
            }
        }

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
                ReadInputs();
                if (DialogHelper.Main.SelectedControl is LabelTransparent label)
                {
                    Apply(label);
                    // Font3 keeps the font at 100% zoom: the chosen font scaled by the ratio found at load.
                    Font3 = new Font(Font2.FontFamily, Font2.Size * zoomRatio, Font2.Style);
                    label.Font3 = Font3;
                    label.Invalidate();
                }
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Small helpers shared by the element and card property dialogs of this folder.
    /// </summary>
    internal static class DialogHelper
    {
        /// <summary>The designer window.</summary>
        internal static MainForm Main
        {
            get { return MainForm.mainobj; }
        }

        /// <summary>The card side on screen, tested as the callers test it: panel2 (front) if visible, else panel3.</summary>
        internal static global::ShapeControl.ShapeControl Face
        {
            get { return Main.panel2.Visible ? Main.panel2 : Main.panel3; }
        }

        /// <summary>Colour buttons keep their colour as BackColor. True when the user picked one.</summary>
        internal static bool PickColor(object button)
        {
            Control swatch = (Control)button;
            using (ColorDialog colorDialog = new ColorDialog { AllowFullOpen = true, FullOpen = true, AnyColor = true, Color = swatch.BackColor })
            {
                if (colorDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                swatch.BackColor = colorDialog.Color;
                return true;
            }
        }

        /// <summary>The chosen font, or null when cancelled.</summary>
        internal static Font PickFont(Font font)
        {
            using (FontDialog fontDialog = new FontDialog { Font = font })
            {
                return fontDialog.ShowDialog() == DialogResult.OK ? fontDialog.Font : null;
            }
        }

        internal static void ShowFont(Label label, Font font)
        {
            label.Text = font == null ? "" : font.Name + ", " + font.SizeInPoints + "pt " + (font.Style == FontStyle.Regular ? "" : font.Style.ToString());
        }

        /// <summary>Sets a spinner, kept inside its range so an out-of-range stored value cannot throw.</summary>
        internal static void SetValue(NumericUpDown box, decimal value)
        {
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        /// <summary>Lists the names of an enum and selects the given value (the first name if it has none).</summary>
        internal static void FillEnum(ComboBox box, Type type, object value)
        {
            box.Items.Clear();
            box.Items.AddRange(Enum.GetNames(type));
            box.SelectedItem = value == null ? null : value.ToString();
            if (box.SelectedIndex < 0 && box.Items.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        internal static T Selected<T>(ComboBox box)
        {
            return box.SelectedIndex < 0 ? default(T) : (T)Enum.Parse(typeof(T), box.SelectedItem.ToString());
        }

        /// <summary>
        /// Lets the user pick a picture file. It is loaded without locking the file and, as the designer does,
        /// each side is capped at 500 pixels. Null when cancelled or unreadable.
        /// </summary>
        internal static Image BrowseImage(out string path)
        {
            path = null;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Image Files(*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF)|*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF|All files (*.*)|*.*";
                openFileDialog.Title = "Select an Image";
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                try
                {
                    using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(openFileDialog.FileName)))
                    using (Image original = Image.FromStream(stream))
                    {
                        path = openFileDialog.FileName;
                        return new Bitmap(original, new Size(Math.Min(original.Width, 500), Math.Min(original.Height, 500)));
                    }
                }
                catch
                {
                    MessageBox.Show("Image is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
        }
    }
}
