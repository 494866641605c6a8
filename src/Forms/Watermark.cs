using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Watermark of the card side on screen: on/off, text, font, colour, opacity (percent) and position
    /// ("Center", "Top", "Bottom" or "Diagonal Up", the names the card and the printing code match). The
    /// caller hands in the font at 100% zoom and reads nothing back, so OK writes the values to MainForm's
    /// panel2 or panel3 (whichever is visible), the font scaled back to the zoom chosen in MainForm.comboBox1.
    /// </summary>
    public partial class Watermark : Form
    {
        /// <summary>Scale of each zoom index of MainForm.comboBox1: 0 is 4x ... 3 is 100% ... 5 is 0.25x.</summary>
        private static readonly float[] ZoomScale = { 4f, 2f, 1.5f, 1f, 0.5f, 0.25f };

        public bool UseWatermark { get; set; }
        public string WatermarkText { get; set; }
        public Font WatermarkFont { get; set; }
        public Color WatermarkColor { get; set; }
        public decimal WatermarkOpacity { get; set; }
        public string WatermarkAligment { get; set; }

        public Watermark()
        {
            InitializeComponent();
        }

        private void Watermark_Load(object sender, EventArgs e)
        {
            checkUseWatermark.Checked = UseWatermark;
            textBoxText.Text = WatermarkText;
            DialogHelper.ShowFont(labelFontName, WatermarkFont);
            buttonColor.BackColor = WatermarkColor;
            DialogHelper.SetValue(numericOpacity, WatermarkOpacity);
            comboAligment.SelectedItem = WatermarkAligment;
            if (comboAligment.SelectedIndex < 0)
            {
                comboAligment.SelectedIndex = 0;
            }
            panelPreview.Invalidate();
        }

        private void ReadInputs()
        {
            UseWatermark = checkUseWatermark.Checked;
            WatermarkText = textBoxText.Text;
            WatermarkColor = buttonColor.BackColor;
            WatermarkOpacity = numericOpacity.Value;
            WatermarkAligment = comboAligment.SelectedItem.ToString();
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            panelPreview.Invalidate();
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            if (DialogHelper.PickColor(sender))
            {
                panelPreview.Invalidate();
            }
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            Font font = DialogHelper.PickFont(WatermarkFont);
            if (font != null)
            {
                WatermarkFont = font;
                DialogHelper.ShowFont(labelFontName, WatermarkFont);
                panelPreview.Invalidate();
            }
        }

        /// <summary>The watermark as the card places it: centred, near the top, at the bottom or along the diagonal.</summary>
        private void panelPreview_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                ReadInputs();
                if (!UseWatermark)
                {
                    return;
                }
                Rectangle area = panelPreview.ClientRectangle;
                SizeF size = e.Graphics.MeasureString(WatermarkText, WatermarkFont);
                float x = (area.Width - size.Width) / 2, y = (area.Height - size.Height) / 2;
                if (WatermarkAligment == "Top")
                {
                    y = (area.Height - size.Height) / 15;
                }
                else if (WatermarkAligment == "Bottom")
                {
                    y = area.Height - size.Height;
                }
                else if (WatermarkAligment == "Diagonal Up")
                {
                    e.Graphics.TranslateTransform(area.Width / 2f, area.Height / 2f);
                    e.Graphics.RotateTransform((float)(-Math.Atan((double)area.Height / area.Width) * 180.0 / Math.PI));
                    e.Graphics.TranslateTransform(-area.Width / 2f, -area.Height / 2f);
                }
                using (Brush brush = new SolidBrush(Color.FromArgb((int)(WatermarkOpacity / 100m * 255), WatermarkColor)))
                {
                    e.Graphics.DrawString(WatermarkText, WatermarkFont, brush, x, y);
                }
            }
            catch
            {
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                ReadInputs();
                MainForm main = DialogHelper.Main;
                int zoom = main.comboBox1.SelectedIndex;
                float scale = zoom >= 0 && zoom < ZoomScale.Length ? ZoomScale[zoom] : 1f;
                ShapeControl.ShapeControl face = DialogHelper.Face;
                face.UseWatermark = UseWatermark;
                face.WatermarkText = WatermarkText;
                face.WatermarkFont = new Font(WatermarkFont.FontFamily, WatermarkFont.Size * scale, WatermarkFont.Style);
                face.WatermarkColor = WatermarkColor;
                face.WatermarkOpacity = WatermarkOpacity;
                face.WatermarkAligment = WatermarkAligment;
                face.Invalidate();
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }
    }
}
