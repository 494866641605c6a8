using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
    /// <summary>
    /// Grid size and colour of the card side on screen. The caller sets GridSize and GridColor from that side
    /// and reads nothing back, so OK writes them to MainForm's panel2 or panel3 (whichever is visible).
    /// Showing or hiding the grid is the designer's own menu item.
    /// </summary>
    public partial class Grid_Properties : Form
    {
        public int GridSize { get; set; }
        public Color GridColor { get; set; }

        public Grid_Properties()
        {
            InitializeComponent();
        }

        private void Grid_Properties_Load(object sender, EventArgs e)
        {
            DialogHelper.SetValue(numericGridSize, GridSize);
            buttonGridColor.BackColor = GridColor;
        }

        private void buttonGridColor_Click(object sender, EventArgs e)
        {
            DialogHelper.PickColor(sender);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            GridSize = (int)numericGridSize.Value;
            GridColor = buttonGridColor.BackColor;
            try
            {
                ShapeControl.ShapeControl face = DialogHelper.Face;
                face.GridSize = GridSize;
                face.GridColor = GridColor;
                face.Invalidate();
            }
            catch
            {
            }
            DialogResult = DialogResult.OK;
        }
    }
}
