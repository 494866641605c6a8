using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Font and colour for the labels of a card, opened by New_Card_Format and User_Details. The caller sets
    /// WatermarkFont and WatermarkColor from its own properties of those names and, after OK, applies its own
    /// values to its labels; so OK hands the chosen font and colour back to the calling form's WatermarkFont
    /// and WatermarkColor (the most recently opened of the two forms).
    /// </summary>
    public partial class Font_and_Color_Setting : Form
    {
        public Font WatermarkFont { get; set; }
        public Color WatermarkColor { get; set; }

        public Font_and_Color_Setting()
        {
            InitializeComponent();
        }

        private void Font_and_Color_Setting_Load(object sender, EventArgs e)
        {
            ShowSample();
        }

        private void ShowSample()
        {
            labelSample.Font = WatermarkFont;
            labelSample.ForeColor = WatermarkColor;
            buttonColor.BackColor = WatermarkColor;
            DialogHelper.ShowFont(labelFontName, WatermarkFont);
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            Font font = DialogHelper.PickFont(WatermarkFont);
            if (font != null)
            {
                WatermarkFont = font;
                ShowSample();
            }
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            if (DialogHelper.PickColor(sender))
            {
                WatermarkColor = buttonColor.BackColor;
                ShowSample();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form form = Application.OpenForms[i];
                if (form is New_Card_Format newCard)
                {
                    newCard.WatermarkFont = WatermarkFont;
                    newCard.WatermarkColor = WatermarkColor;
                    break;
                }
                if (form is User_Details userDetails)
                {
                    userDetails.WatermarkFont = WatermarkFont;
                    userDetails.WatermarkColor = WatermarkColor;
                    break;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
