using System;
using System.Drawing;
using System.Windows.Forms;
using BarcodeLib;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Dialog for the barcode element (the ShapeControl2 named "BARCODE") selected in the main designer. Load
    /// copies the properties set by the caller into the inputs; every change re-encodes the preview. OK
    /// encodes the barcode as Print.PrintPage.cs does when it prints one (same sizes in millimetres, same label
    /// height, same transparent-background handling) and stores the settings and the picture on
    /// MainForm's SelectedControl. Encoding, Rotate, Aligment and LabelLocation are stored as list indexes,
    /// so the lists below must keep the order of Print's barcode editor lists.
    /// </summary>
    public partial class BarcodeGenerator : Form
    {
        /// <summary>The encoding names, matched by text in Print.PrintPage.cs, in list-index order.</summary>
        private static readonly string[] EncodingNames = { "UPC-A", "UPC-E", "UPC 2 Digit Ext.", "UPC 5 Digit Ext.", "EAN-13", "JAN-13", "EAN-8", "ITF-14", "Codabar", "PostNet", "Bookland/ISBN", "Code 11", "Code 39", "Code 39 Extended", "Code 93", "LOGMARS", "MSI", "Interleaved 2 of 5", "Standard 2 of 5", "Code 128", "Code 128-A", "Code 128-B", "Code 128-C", "Telepen", "FIM" };

        private static readonly TYPE[] EncodingTypes = { TYPE.UPCA, TYPE.UPCE, TYPE.UPC_SUPPLEMENTAL_2DIGIT, TYPE.UPC_SUPPLEMENTAL_5DIGIT, TYPE.EAN13, TYPE.JAN13, TYPE.EAN8, TYPE.ITF14, TYPE.Codabar, TYPE.PostNet, TYPE.BOOKLAND, TYPE.CODE11, TYPE.CODE39, TYPE.CODE39Extended, TYPE.CODE93, TYPE.LOGMARS, TYPE.MSI_Mod10, TYPE.Interleaved2of5, TYPE.Standard2of5, TYPE.CODE128, TYPE.CODE128A, TYPE.CODE128B, TYPE.CODE128C, TYPE.TELEPEN, TYPE.FIM };

        private static readonly RotateFlipType[] Rotations = { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone };

        private bool loading;

        public bool GernerateLabel { get; set; }
        public Color Foreground { get; set; }
        public Color BackColors { get; set; }
        public string ValueofEncode { get; set; }
        public string ValueofEncoded { get; set; }
        public int Width2 { get; set; }
        public int Height2 { get; set; }
        public int Rotate { get; set; }
        public int Aligment { get; set; }
        public int LabelLocation { get; set; }
        public int Encoding { get; set; }
        public Image Image { get; set; }
        public string DataSetName { get; set; }
        public int Datasource { get; set; }
        public bool SetbgTransparent { get; set; }
        public Font FontIS { get; set; }

        public BarcodeGenerator()
        {
            InitializeComponent();
            comboEncoding.Items.AddRange(EncodingNames);
        }

        private void BarcodeGenerator_Load(object sender, EventArgs e)
        {
            loading = true;
            try
            {
                textBoxData.Text = ValueofEncode;
                comboEncoding.SelectedIndex = Encoding >= 0 && Encoding < comboEncoding.Items.Count ? Encoding : 0;
                DialogHelper.SetValue(numericWidth, Width2);
                DialogHelper.SetValue(numericHeight, Height2);
                comboRotate.SelectedIndex = Rotate >= 0 && Rotate < comboRotate.Items.Count ? Rotate : 0;
                comboAlign.SelectedIndex = Aligment >= 0 && Aligment < comboAlign.Items.Count ? Aligment : 0;
                comboLabelLocation.SelectedIndex = LabelLocation >= 0 && LabelLocation < comboLabelLocation.Items.Count ? LabelLocation : 0;
                checkLabel.Checked = GernerateLabel;
                DialogHelper.ShowFont(labelFontName, FontIS);
                buttonForeColor.BackColor = Foreground;
                buttonBackColor.BackColor = BackColors;
                checkTransparent.Checked = SetbgTransparent;
                picturePreview.Image = Image;
            }
            catch
            {
            }
            loading = false;
            Input_Changed(sender, e);
        }

        private void ReadInputs()
        {
            ValueofEncode = textBoxData.Text;
            Encoding = comboEncoding.SelectedIndex;
            Width2 = (int)numericWidth.Value;
            Height2 = (int)numericHeight.Value;
            Rotate = comboRotate.SelectedIndex;
            Aligment = comboAlign.SelectedIndex;
            LabelLocation = comboLabelLocation.SelectedIndex;
            GernerateLabel = checkLabel.Checked;
            Foreground = buttonForeColor.BackColor;
            BackColors = buttonBackColor.BackColor;
            SetbgTransparent = checkTransparent.Checked;
        }

        /// <summary>Encodes the current values; throws when the data does not fit the encoding.</summary>
        private Image Encode()
        {
            string data = ValueofEncode.Trim();
            Barcode barcode = new Barcode
            {
                LabelFont = FontIS,
                IncludeLabel = GernerateLabel,
                Alignment = Aligment == 1 ? AlignmentPositions.LEFT : Aligment == 2 ? AlignmentPositions.RIGHT : AlignmentPositions.CENTER,
                RotateFlipType = Rotations[Rotate],
                LabelPosition = (LabelPositions)Enum.Parse(typeof(LabelPositions), comboLabelLocation.Items[LabelLocation].ToString())
            };
            float textHeight;
            using (Graphics g = CreateGraphics())
            {
                textHeight = g.MeasureString(data, FontIS).Height;
            }
            // Millimetres to pixels at 96 per inch; the label's height is added to the bars' height.
            int width = Convert.ToInt32(Width2 * 3.779527559);
            int height = Convert.ToInt32(Height2 * 3.779527559 + textHeight);
            TYPE type = EncodingTypes[Encoding];
            if (SetbgTransparent && GernerateLabel)
            {
                Bitmap bitmap = (Bitmap)barcode.Encode(type, data, Foreground, Color.Gray, width, height);
                bitmap.MakeTransparent(Color.Transparent);
                bitmap.MakeTransparent(Color.White);
                bitmap.MakeTransparent(Color.Gray);
                return bitmap;
            }
            if (SetbgTransparent)
            {
                Bitmap bitmap = (Bitmap)barcode.Encode(type, data, Foreground, Color.White, width, height);
                bitmap.MakeTransparent(Color.Transparent);
                return bitmap;
            }
            return barcode.Encode(type, data, Foreground, BackColors, width, height);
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
                picturePreview.Image = Encode();
                labelError.Text = "";
            }
            catch (Exception ex)
            {
                picturePreview.Image = null;
                labelError.Text = ex.Message;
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
            Font font = DialogHelper.PickFont(FontIS);
            if (font != null)
            {
                FontIS = font;
                DialogHelper.ShowFont(labelFontName, FontIS);
                Input_Changed(sender, e);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                ReadInputs();
                Image = Encode();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The barcode cannot be made: " + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ValueofEncoded = ValueofEncode.Trim();
            try
            {
                if (DialogHelper.Main.SelectedControl is ShapeControl2.ShapeControl2 bar)
                {
                    bar.ValueofEncode = ValueofEncode;
                    bar.ValueofEncoded = ValueofEncoded;
                    bar.Encoding = Encoding;
                    bar.Width2 = Width2;
                    bar.Height2 = Height2;
                    bar.Rotate = Rotate;
                    bar.Aligment = Aligment;
                    bar.LabelLocation = LabelLocation;
                    bar.GernerateLabel = GernerateLabel;
                    bar.Foreground = Foreground;
                    bar.BackColors = BackColors;
                    bar.SetbgTransparent = SetbgTransparent;
                    bar.Font = FontIS;
                    bar.Image = Image;
                    bar.BackgroundImage = Image;
                    bar.Invalidate();
                }
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }
    }
}
