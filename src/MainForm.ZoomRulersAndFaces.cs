using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Applies the zoom chosen in comboBox1 again after the visible area changed: scales what
        /// differs from the last zoom, re-centres the faces in panel5 and resizes the rulers.
        /// </summary>
        private void ZoomOutIN()
        {
            comboBox1_SelectedIndexChanged(comboBox1, EventArgs.Empty);
        }

        /// <summary>
        /// Lays the horizontal and the vertical ruler along the visible face, at the current zoom.
        /// </summary>
        private void rulerSizeBothside()
        {
            ShapeControl.ShapeControl face = panel3.Visible ? panel3 : panel2;
            double zoom = comboBox1.SelectedIndex < 0 ? 1D : Convert.ToDouble(comboBox1.SelectedItem.ToString().Trim('%')) / 100D;
            rulerControl1.ZoomFactor = zoom;
            rulerControl2.ZoomFactor = zoom;
            rulerControl1.Location = new Point(face.Location.X + 20, rulerControl1.Location.Y);
            rulerControl1.Width = face.Width;
            rulerControl2.Location = new Point(rulerControl2.Location.X, face.Location.Y);
            rulerControl2.Height = face.Height;
        }

        /// <summary>
        /// Points every scheme slot back at its stock template image, dropping the copies made
        /// while a scheme was applied.
        /// </summary>
        private void resetTemplateImage()
        {
            for (int i = 0; i < ListBitmapFront.Length; i++)
            {
                ListBitmapFront[i] = imageListFront[i];
                ListBitmapBack[i] = imageListBack[i];
            }
        }

        /// <summary>
        /// Shows the current scheme slots in the template tiles of flowLayoutPanel1.
        /// </summary>
        private void RenewTemplarte()
        {
            for (int i = 0; i < flowLayoutPanel1.Controls.Count && i < ListBitmapFront.Length; i++)
            {
                Control tile = flowLayoutPanel1.Controls[i];
                ((PictureBox)tile.Controls[0]).Image = ListBitmapFront[i];
                ((PictureBox)tile.Controls[1]).Image = ListBitmapBack[i];
            }
        }

        /// <summary>
        /// Keeps the background settings of both faces, so a hover preview of a scheme can be
        /// undone by ApplyPropertyofPanel.
        /// </summary>
        private void SavePropertyofPanel()
        {
            panel2PropetySave = CopyPanelProperty(panel2, panel2PropetySave ?? new ShapeControl.ShapeControl());
            panel3PropetySave = CopyPanelProperty(panel3, panel3PropetySave ?? new ShapeControl.ShapeControl());
        }

        private void ApplyPropertyofPanel()
        {
            if (panel2PropetySave == null)
            {
                return;
            }
            CopyPanelProperty(panel2PropetySave, panel2).Invalidate();
            CopyPanelProperty(panel3PropetySave, panel3).Invalidate();
        }

        private static ShapeControl.ShapeControl CopyPanelProperty(ShapeControl.ShapeControl from, ShapeControl.ShapeControl to)
        {
            to.Brightness = from.Brightness;
            to.Contrast = from.Contrast;
            to.Hue = from.Hue;
            to.GrayScale = from.GrayScale;
            to.InvertColor = from.InvertColor;
            to.FlipImageHorizontal = from.FlipImageHorizontal;
            to.FlipImageVertical = from.FlipImageVertical;
            to.PathImage = from.PathImage;
            to.SolidColor = from.SolidColor;
            to.UseGradient = from.UseGradient;
            to.SelectImage = from.SelectImage;
            to.Style = from.Style;
            to.BackgroundImageLayout = from.BackgroundImageLayout;
            return to;
        }

        /// <summary>
        /// The Front and Back buttons show that face of the card and hide the other.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ShowFace(panel2, button1, btnBack);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            ShowFace(panel3, btnBack, button1);
        }

        private void ShowFace(ShapeControl.ShapeControl face, ToolStripButton shown, ToolStripButton hidden)
        {
            obj.Remove();
            panel2.Visible = face == panel2;
            panel3.Visible = face == panel3;
            shown.BackColor = Color.CornflowerBlue;
            hidden.BackColor = tsmi75.BackColor;
            undoredoEnabel();
            rulerSizeBothside();
        }

        /// <summary>
        /// Inserts a line in the middle of the visible face, wired as the file loaders wire a line.
        /// </summary>
        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool front = panel2.Visible;
            ShapeControl.ShapeControl face = front ? panel2 : panel3;
            if (!face.Visible)
            {
                return;
            }
            if (front) un(); else un2();
            LineControl line = new LineControl();
            obj.WireControl(line);
            line.Size = new Size(100, 20);
            line.TabIndex = TabInexCountBringFront(face);
            line.DoubleClick += ctrl_DoubleClicktext;
            line.MouseDown += front ? new MouseEventHandler(control_MouseDown) : control_MouseDown3;
            line.MouseUp += front ? new MouseEventHandler(control_MouseUp) : control_MouseUp3;
            line.Move += front ? new EventHandler(ctrl_Move) : ctrl_Move3;
            line.Left = (face.Width - line.Width) / 2;
            line.Top = (face.Height - line.Height) / 2;
            face.Controls.Add(line);
            line.BringToFront();
            if (front) un(); else un2();
        }

        /// <summary>
        /// Opens an address with the system's browser. Mono's shell start finds xdg-open but does
        /// not run it, so on Linux the address goes to xdg-open itself.
        /// </summary>
        private static void OpenUrl(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + url + "\"");
            }
            else
            {
                System.Diagnostics.Process.Start(url);
            }
        }
    }
}
