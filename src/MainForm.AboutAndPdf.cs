/*
 * Menu handlers for the main card-design form. Hovering over the format menu or its submenu turns
 * its layout items on or off, depending on the shared SelectedControl field and on whether the
 * visible face panel (panel2 or panel3) holds any controls. The other handlers close the form,
 * call ZoomOutIN when the split container moves, and open the About dialog modally. The PDF export
 * refreshes the copies made by ResizePanel, then renders each face to a bitmap and places it on
 * its own page.
 */
using System.Windows.Forms;
using System;
namespace RalsaLix
{
    public partial class MainForm : Form
    {

















        /// <summary>
        /// The control currently chosen on the design surface; while it is null, every alignment,
        /// ordering and lock item stays disabled.
        /// </summary>
        public System.Windows.Forms.Control SelectedControl;


        /// <summary>
        /// Checked on each hover, so the menu's state tracks the current selection. Because
        /// &amp;&amp; binds tighter than ||, the ten items are disabled when nothing is selected,
        /// or when a face panel is showing and empty. For example, panel2 visible with three
        /// controls and a selection enables them all.
        /// </summary>
        private void formatToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible && panel2.Controls.Count <= 0 || SelectedControl == null)
                {
                    this.tsmiLeft.Enabled = false;
                    this.tsmiRight.Enabled = false;
                    this.tsmiCenter.Enabled = false;
                    this.tsmiBottom.Enabled = false;
                    this.tsmiTop.Enabled = false;
                    this.sendFront.Enabled = false;
                    this.sendBack2.Enabled = false;
                    this.align.Enabled = false;
                    tsmiLock1.Enabled = false;
                    tsmiunlock1.Enabled = false;
                }
                else if (panel3.Visible && panel3.Controls.Count <= 0 || SelectedControl == null)
                {
                    this.tsmiLeft.Enabled = false;
                    this.tsmiRight.Enabled = false;
                    this.tsmiCenter.Enabled = false;
                    this.tsmiBottom.Enabled = false;
                    this.tsmiTop.Enabled = false;
                    this.sendFront.Enabled = false;
                    this.sendBack2.Enabled = false;
                    this.align.Enabled = false;
                    tsmiLock1.Enabled = false;
                    tsmiunlock1.Enabled = false;
                }
                else
                {
                    this.tsmiLeft.Enabled = true;
                    this.tsmiRight.Enabled = true;
                    this.tsmiCenter.Enabled = true;
                    this.tsmiBottom.Enabled = true;
                    this.tsmiTop.Enabled = true;
                    this.sendFront.Enabled = true;
                    this.sendBack2.Enabled = true;
                    this.align.Enabled = true;
                    tsmiLock1.Enabled = true;
                    tsmiunlock1.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same test as the main format menu, but covers only the five edge and centre
        /// alignment items of the submenu.
        /// </summary>
        private void tsmiSubFormat_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible && panel2.Controls.Count <= 0 || SelectedControl == null)
                {
                    this.tsmiSubLeft.Enabled = false;
                    this.tsmiSubRight.Enabled = false;
                    this.tsmiSubCenter.Enabled = false;
                    this.tsmiSubBottom.Enabled = false;
                    this.tsmiSubTop.Enabled = false;

                }
                else if (panel3.Visible && panel3.Controls.Count <= 0 || SelectedControl == null)
                {
                    this.tsmiSubLeft.Enabled = false;
                    this.tsmiSubRight.Enabled = false;
                    this.tsmiSubCenter.Enabled = false;
                    this.tsmiSubBottom.Enabled = false;
                    this.tsmiSubTop.Enabled = false;

                }
                else
                {
                    this.tsmiSubLeft.Enabled = true;
                    this.tsmiSubRight.Enabled = true;
                    this.tsmiSubCenter.Enabled = true;
                    this.tsmiSubBottom.Enabled = true;
                    this.tsmiSubTop.Enabled = true;

                }
            }
            catch
            {
            }
        }

        private void closeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void splitContainer1_Move(object sender, EventArgs e)
        {
            ZoomOutIN();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RalsaLix.Forms.AboutUs about = new RalsaLix.Forms.AboutUs();
            about.ShowDialog();
        }

        /// <summary>
        /// Writes a PDF of both faces, front then back, each page the card's own size: drawn from
        /// the 100 % copies that ResizePanel makes, whatever face and zoom are on screen.
        /// </summary>
        private void exportToPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "PDF (*.pdf)|*.pdf";
                // The save dialog opens only if a face panel is visible, so with neither shown
                // nothing is written and no dialog appears.
                if ((panel2.Visible || panel3.Visible) && dialog.ShowDialog() == DialogResult.OK)
                {
                    // Runs before the loop so that resizePanel2 and resizePanel3 hold the current
                    // design at full size.
                    ResizePanel();
                    PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                    // The array order fixes the page order: the first page is resizePanel2 and the
                    // second is resizePanel3.
                    foreach (ShapeControl.ShapeControl face in new[] { resizePanel2, resizePanel3 })
                    {
                        PdfSharp.Pdf.PdfPage page = document.AddPage();
                        // The factor 0.75 is 72/96, converting pixels at 96 DPI into PDF points. A
                        // 400 by 250 pixel face becomes a 300 by 187.5 point page.
                        page.Width = PdfSharp.Drawing.XUnit.FromPoint(face.Width * 0.75);
                        page.Height = PdfSharp.Drawing.XUnit.FromPoint(face.Height * 0.75);
                        using (System.Drawing.Bitmap bitmap = RalsaLix.Forms.Export_Image.Render(face))
                        using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                        using (PdfSharp.Drawing.XGraphics graphics = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                        {
                            // The bitmap is encoded as PNG into memory so that PdfSharp can load
                            // it as an XImage. It is then stretched to fill the whole page from
                            // its top-left corner.
                            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                            graphics.DrawImage(PdfSharp.Drawing.XImage.FromStream(stream), 0, 0, page.Width.Point, page.Height.Point);
                        }
                    }
                    // The file is written only after both pages are drawn.
                    document.Save(dialog.FileName);
                }
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure, whether in rendering, PdfSharp or file access, is shown to the user
                // rather than thrown.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
