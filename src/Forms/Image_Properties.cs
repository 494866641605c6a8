using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Dialog for the picture element (ShapeControl2) selected in the main designer. Load copies the
    /// properties set by the caller into the inputs and the preview; OK applies them to MainForm's
    /// SelectedControl. The element keeps its original picture (imgcome) and draws it with the adjustments,
    /// so only the adjustment values are stored; a picture is replaced only when the user browses a new one.
    /// Count is the picture's opacity in percent. The data-list binding (Datasource, DataSetName) is kept.
    /// </summary>
    public partial class Image_Properties : Form
    {
        private bool loading;

        /// <summary>Path of a picture browsed in this dialog; null while the element's own picture is kept.</summary>
        private string newPath;

        public Image imgcome { get; set; }
        public DashStyle BorderStyle { get; set; }
        public int Count { get; set; }
        public int BorderWidth { get; set; }
        public Color ColorBorder { get; set; }
        public string DataSetName { get; set; }
        public int Datasource { get; set; }
        public float RotateAngle { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int Hue { get; set; }
        public string PathImage { get; set; }
        public bool GrayScale { get; set; }
        public bool InvertColor { get; set; }
        public bool FlipImageHorizontal { get; set; }
        public bool FlipImageVertical { get; set; }
        public bool UseBorder { get; set; }
        public bool SetbgTransparent { get; set; }

        public Image_Properties()
        {
            InitializeComponent();
        }

        private void Image_Properties_Load(object sender, EventArgs e)
        {
            loading = true;
            try
            {
                labelImagePath.Text = PathImage;
                DialogHelper.SetValue(numericBrightness, Brightness);
                DialogHelper.SetValue(numericContrast, Contrast);
                DialogHelper.SetValue(numericHue, Hue);
                checkGrayScale.Checked = GrayScale;
                checkInvert.Checked = InvertColor;
                checkFlipHorizontal.Checked = FlipImageHorizontal;
                checkFlipVertical.Checked = FlipImageVertical;
                DialogHelper.SetValue(numericRotation, (decimal)RotateAngle);
                DialogHelper.SetValue(numericOpacity, Count);
                checkTransparent.Checked = SetbgTransparent;
                checkBorder.Checked = UseBorder;
                buttonBorderColor.BackColor = ColorBorder;
                DialogHelper.SetValue(numericBorderWidth, Math.Max(1, BorderWidth));
                DialogHelper.FillEnum(comboBorderStyle, typeof(DashStyle), BorderStyle);
                picturePreview.Image = imgcome;
                picturePreview.BackgroundImage = imgcome;
            }
            catch
            {
            }
            loading = false;
            Input_Changed(sender, e);
        }

        private void ReadInputs()
        {
            Brightness = (int)numericBrightness.Value;
            Contrast = (int)numericContrast.Value;
            Hue = (int)numericHue.Value;
            GrayScale = checkGrayScale.Checked;
            InvertColor = checkInvert.Checked;
            FlipImageHorizontal = checkFlipHorizontal.Checked;
            FlipImageVertical = checkFlipVertical.Checked;
            RotateAngle = (float)numericRotation.Value;
            Count = (int)numericOpacity.Value;
            SetbgTransparent = checkTransparent.Checked;
            UseBorder = checkBorder.Checked;
            ColorBorder = buttonBorderColor.BackColor;
            BorderWidth = (int)numericBorderWidth.Value;
            BorderStyle = DialogHelper.Selected<DashStyle>(comboBorderStyle);
        }

        /// <summary>Writes the dialog's values to a picture: the preview, or the element on OK.</summary>
        private void Apply(ShapeControl2.ShapeControl2 picture)
        {
            picture.Brightness = Brightness;
            picture.Contrast = Contrast;
            picture.Hue = Hue;
            picture.GrayScale = GrayScale;
            picture.InvertColor = InvertColor;
            picture.FlipImageHorizontal = FlipImageHorizontal;
            picture.FlipImageVertical = FlipImageVertical;
            picture.RotateAngle = (int)RotateAngle;
            picture.Count = Count;
            picture.SetbgTransparent = SetbgTransparent;
            // As in the property pane, a frame that is off is stored as width 0.
            picture.UseBorder = UseBorder;
            picture.BorderWidth = UseBorder ? BorderWidth : 0;
            picture.BorderColor = ColorBorder;
            picture.BorderStyle = BorderStyle;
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
                Apply(picturePreview);
                picturePreview.Invalidate();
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

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            Image image = DialogHelper.BrowseImage(out string path);
            if (image != null)
            {
                imgcome = image;
                PathImage = newPath = path;
                labelImagePath.Text = path;
                picturePreview.Image = image;
                picturePreview.BackgroundImage = image;
                Input_Changed(sender, e);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                ReadInputs();
                if (DialogHelper.Main.SelectedControl is ShapeControl2.ShapeControl2 picture)
                {
                    Apply(picture);
                    if (newPath != null)
                    {
                        picture.Image = imgcome;
                        picture.BackgroundImage = imgcome;
                        picture.PathImage = PathImage;
                    }
                    picture.Invalidate();
                }
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }
    }
}
