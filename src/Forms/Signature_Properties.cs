using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using RalsaLix.Class_Folder;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Dialog for the signature element (the ShapeControl2 named "sign") selected in the main designer. The
    /// signature is either drawn with the mouse (DrawErase 1: pen and eraser strokes into StoreShapes) or a
    /// picture file (DrawErase 2: Image and its path). OK stores the mode, widths and colours on MainForm's
    /// SelectedControl and sets its Image: the picture, or the drawing rendered on the pad's size. A drawing
    /// goes into the Image because printing draws a ShapeControl2 through its Image only; the element's
    /// StoreShapes is then left empty, since the element paints its strokes over its Image and would show
    /// them twice. Reopened, the pad shows that drawing with the strokes the caller hands in (older cards
    /// keep their strokes there) and new strokes go on top; Clear starts again.
    /// </summary>
    public partial class Signature_Properties : Form
    {
        private bool drawing;

        private int shapeNumber;

        /// <summary>The element's earlier drawing (its Image when it was a drawn signature), shown under the strokes.</summary>
        private Image drawnImage;

        public int EraseWidth { get; set; }
        public int DrawWidth { get; set; }
        public int DrawErase { get; set; }
        public Color DrawColor { get; set; }
        public Shapes StoreShapes { get; set; }
        public Image Image { get; set; }
        public bool SetbgTransparent { get; set; }
        public Color BgColor { get; set; }
        public string imagepath { get; set; }

        public Signature_Properties()
        {
            InitializeComponent();
        }

        private void Signature_Properties_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < StoreShapes.NumberOfShapes(); i++)
                {
                    shapeNumber = Math.Max(shapeNumber, StoreShapes.GetShape(i).ShapeNumber);
                }
                if (DrawErase != 2)
                {
                    drawnImage = Image;
                }
                radioDraw.Checked = DrawErase != 2;
                radioImage.Checked = DrawErase == 2;
                radioPen.Checked = true;
                DialogHelper.SetValue(numericDrawWidth, DrawWidth);
                DialogHelper.SetValue(numericEraseWidth, EraseWidth);
                buttonDrawColor.BackColor = DrawColor;
                buttonBgColor.BackColor = BgColor;
                checkTransparent.Checked = SetbgTransparent;
                labelImagePath.Text = imagepath;
            }
            catch
            {
            }
            panelPad.Invalidate();
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            panelPad.Invalidate();
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            if (DialogHelper.PickColor(sender))
            {
                panelPad.Invalidate();
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            StoreShapes = new Shapes();
            drawnImage = null;
            panelPad.Invalidate();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            Image image = DialogHelper.BrowseImage(out string path);
            if (image != null)
            {
                Image = image;
                imagepath = path;
                labelImagePath.Text = path;
                radioImage.Checked = true;
                panelPad.Invalidate();
            }
        }

        private void panelPad_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(checkTransparent.Checked ? Color.White : buttonBgColor.BackColor);
            if (radioImage.Checked)
            {
                if (Image != null)
                {
                    // The picture is shown zoomed to fit the pad, keeping its proportions.
                    float scale = Math.Min((float)panelPad.Width / Image.Width, (float)panelPad.Height / Image.Height);
                    e.Graphics.DrawImage(Image, 0, 0, Image.Width * scale, Image.Height * scale);
                }
            }
            else
            {
                if (drawnImage != null)
                {
                    e.Graphics.DrawImage(drawnImage, panelPad.ClientRectangle);
                }
                DrawShapes(e.Graphics, StoreShapes);
            }
        }

        private void panelPad_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !radioDraw.Checked)
            {
                return;
            }
            drawing = true;
            shapeNumber++;
            panelPad_MouseMove(sender, e);
        }

        private void panelPad_MouseMove(object sender, MouseEventArgs e)
        {
            if (!drawing)
            {
                return;
            }
            if (radioPen.Checked)
            {
                StoreShapes.NewShape(e.Location, (float)numericDrawWidth.Value, buttonDrawColor.BackColor, shapeNumber);
            }
            else
            {
                StoreShapes = Erase(StoreShapes, e.Location, (float)numericEraseWidth.Value, ref shapeNumber);
            }
            panelPad.Invalidate();
        }

        private void panelPad_MouseUp(object sender, MouseEventArgs e)
        {
            drawing = false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DrawErase = radioImage.Checked ? 2 : 1;
            if (DrawErase == 2 && Image == null)
            {
                MessageBox.Show("Please select an image.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DrawWidth = (int)numericDrawWidth.Value;
            EraseWidth = (int)numericEraseWidth.Value;
            DrawColor = buttonDrawColor.BackColor;
            BgColor = buttonBgColor.BackColor;
            SetbgTransparent = checkTransparent.Checked;
            if (DrawErase == 1)
            {
                Image = Render(StoreShapes, panelPad.ClientSize, SetbgTransparent ? Color.Transparent : BgColor, drawnImage);
                StoreShapes = new Shapes();
            }
            try
            {
                if (DialogHelper.Main.SelectedControl is ShapeControl2.ShapeControl2 sign)
                {
                    sign.DrawErase = DrawErase;
                    sign.DrawWidth = DrawWidth;
                    sign.EraseWidth = EraseWidth;
                    sign.DrawColor = DrawColor;
                    sign.StoreShapes = StoreShapes;
                    sign.SetbgTransparent = SetbgTransparent;
                    sign.BackColors = BgColor;
                    sign.Image = Image;
                    sign.BackgroundImage = Image;
                    if (DrawErase == 2)
                    {
                        sign.PathImage = imagepath;
                    }
                    sign.Invalidate();
                }
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Draws strokes: each point is joined to the next one of the same stroke (ShapeNumber) with the
        /// point's colour and width; a stroke of one point is drawn as a dot.
        /// </summary>
        internal static void DrawShapes(Graphics g, Shapes shapes)
        {
            if (shapes == null)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int count = shapes.NumberOfShapes();
            for (int i = 0; i < count; i++)
            {
                Shape point = shapes.GetShape(i);
                Shape next = i + 1 < count ? shapes.GetShape(i + 1) : null;
                Shape previous = i > 0 ? shapes.GetShape(i - 1) : null;
                if (next != null && next.ShapeNumber == point.ShapeNumber)
                {
                    using (Pen pen = new Pen(point.Colour, point.Width) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                    {
                        g.DrawLine(pen, point.Location, next.Location);
                    }
                }
                else if (previous == null || previous.ShapeNumber != point.ShapeNumber)
                {
                    using (Brush brush = new SolidBrush(point.Colour))
                    {
                        g.FillEllipse(brush, point.Location.X - point.Width / 2, point.Location.Y - point.Width / 2, point.Width, point.Width);
                    }
                }
            }
        }

        /// <summary>
        /// The strokes without the points within radius of at. A stroke cut in two continues as two strokes,
        /// so the remaining parts are not joined across the erased gap; lastNumber is raised past the numbers used.
        /// </summary>
        internal static Shapes Erase(Shapes shapes, Point at, float radius, ref int lastNumber)
        {
            Shapes kept = new Shapes();
            int previousNumber = int.MinValue;
            bool cut = false;
            int number = lastNumber;
            for (int i = 0; i < shapes.NumberOfShapes(); i++)
            {
                Shape point = shapes.GetShape(i);
                float dx = point.Location.X - at.X, dy = point.Location.Y - at.Y;
                if (dx * dx + dy * dy <= radius * radius)
                {
                    cut = true;
                    continue;
                }
                if (cut || point.ShapeNumber != previousNumber)
                {
                    number++;
                }
                cut = false;
                previousNumber = point.ShapeNumber;
                kept.NewShape(point.Location, point.Width, point.Colour, number);
            }
            lastNumber = number + 1;
            return kept;
        }

        /// <summary>The strokes drawn on a bitmap of the given size and background, over an earlier drawing if any.</summary>
        internal static Bitmap Render(Shapes shapes, Size size, Color background, Image under)
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(background);
                if (under != null)
                {
                    g.DrawImage(under, 0, 0, bitmap.Width, bitmap.Height);
                }
                DrawShapes(g, shapes);
            }
            return bitmap;
        }
    }
}
