using System;
using System.Drawing;
using System.Windows.Forms;
using RalsaLix.Class_Folder;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Picks the picture or signature that MainForm's picture tool places on the card: a picture file, or a
    /// signature drawn with the mouse on the pad. OK hands it to MainForm as imgFromLibrary2 with its path in
    /// pathofimage ("Default" for a drawn signature, drawn on a transparent background); Cancel leaves
    /// imgFromLibrary2 as it is (null), so nothing is added.
    /// </summary>
    public partial class SignatureBrowse : Form
    {
        private Shapes strokes = new Shapes();

        private Image picture;

        private string picturePath;

        private bool drawing;

        private int shapeNumber;

        public SignatureBrowse()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            Image image = DialogHelper.BrowseImage(out string path);
            if (image != null)
            {
                picture = image;
                picturePath = path;
                strokes = new Shapes();
                labelImagePath.Text = path;
                panelPad.Invalidate();
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            picture = null;
            picturePath = null;
            strokes = new Shapes();
            labelImagePath.Text = "";
            panelPad.Invalidate();
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            DialogHelper.PickColor(sender);
        }

        private void panelPad_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            if (picture != null)
            {
                float scale = Math.Min((float)panelPad.Width / picture.Width, (float)panelPad.Height / picture.Height);
                e.Graphics.DrawImage(picture, 0, 0, picture.Width * scale, picture.Height * scale);
            }
            Signature_Properties.DrawShapes(e.Graphics, strokes);
        }

        private void panelPad_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Drawing replaces a browsed picture: the result is one or the other.
            if (picture != null)
            {
                picture = null;
                picturePath = null;
                labelImagePath.Text = "";
            }
            drawing = true;
            shapeNumber++;
            panelPad_MouseMove(sender, e);
        }

        private void panelPad_MouseMove(object sender, MouseEventArgs e)
        {
            if (drawing)
            {
                strokes.NewShape(e.Location, (float)numericWidth.Value, buttonColor.BackColor, shapeNumber);
                panelPad.Invalidate();
            }
        }

        private void panelPad_MouseUp(object sender, MouseEventArgs e)
        {
            drawing = false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                MainForm main = DialogHelper.Main;
                if (picture != null)
                {
                    main.imgFromLibrary2 = picture;
                    main.pathofimage = picturePath;
                }
                else if (strokes.NumberOfShapes() > 0)
                {
                    main.imgFromLibrary2 = Signature_Properties.Render(strokes, panelPad.ClientSize, Color.Transparent, null);
                    main.pathofimage = "Default";
                }
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }
    }
}
