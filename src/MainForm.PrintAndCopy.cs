/*
 * Builds print-ready copies of the form's two design panels and handles the Print and Copy menu
 * commands. ResizePanel clones panel2 and panel3, along with their supported child controls, into
 * the resizePanel2 and resizePanel3 fields. It then rescales the clones, their watermark fonts and
 * their children from the zoom held in oldZoomIndex back to 100 percent. The Print handler runs
 * ResizePanel first, passes both clones and any final table to a modal Print form, then disposes
 * it and calls ReleaseMemory. The Copy handler stores comboBox1's index in the selected control,
 * copies it through ControlFactory and enables pasting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ShapeControl;
using CtrlCloneTst;
using RalsaLix.Properties;
using RalsaLix.Forms;
using RalsaLix.CustomControls;

using BarcodeLib;
using System.Drawing.Printing;
using System.Drawing.Imaging;

using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        private void disposeDataset()
        {
        }

        /// <summary>
        /// Returns a new bitmap the same size as StartImage, with the image clipped to a rounded
        /// rectangle and BackgroundColor showing outside the corners.
        /// </summary>
        public System.Drawing.Image RoundCorners(System.Drawing.Image StartImage, int CornerRadius, System.Drawing.Color BackgroundColor)
       {
            // GraphicsPath.AddArc takes the size of the ellipse's bounding box, which is a
            // diameter, so the radius is doubled; a radius of 10 gives 20 by 20 boxes and arcs of
            // radius 10.
            CornerRadius = CornerRadius * 2;
            Bitmap RoundedImage = new Bitmap(StartImage.Width, StartImage.Height);
            using (Graphics g = Graphics.FromImage(RoundedImage))
            {
                // Clearing first fills the corner areas that FillPath leaves untouched with the
                // background colour.
                g.Clear(BackgroundColor);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // A TextureBrush tiles the image from the bitmap origin, so every filled pixel
                // comes from the same position in the source and the picture is not shifted or
                // scaled.
                Brush brush = new TextureBrush(StartImage);
                GraphicsPath gp = new GraphicsPath();
                // The four arcs start at 180, 270, 0 and 90 degrees and run clockwise through the
                // top-left, top-right, bottom-right and bottom-left corners. The path joins
                // consecutive arcs with straight edges, and FillPath closes the figure.
                gp.AddArc(0, 0, CornerRadius, CornerRadius, 180, 90);
                gp.AddArc(0 + RoundedImage.Width - CornerRadius, 0, CornerRadius, CornerRadius, 270, 90);
                gp.AddArc(0 + RoundedImage.Width - CornerRadius, 0 + RoundedImage.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
                gp.AddArc(0, 0 + RoundedImage.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
                g.FillPath(brush, gp);
                g.Dispose();
            }
            return RoundedImage;
        }
        /// <summary>
        /// Stretches img to exactly iWidth by iHeight without keeping the aspect ratio; for
        /// example, a 400 by 200 image resized to 100 by 100 is squeezed horizontally twice as much
        /// as vertically.
        /// </summary>
        private System.Drawing.Image Resizes(System.Drawing.Image img, int iWidth, int iHeight)
        {
            Bitmap b = new Bitmap(iWidth, iHeight);
            Graphics g = Graphics.FromImage((System.Drawing.Image)b);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.DrawImage(img, new Rectangle(0, 0, iWidth, iHeight));
            g.Dispose();

            return b;
        }

        /// <summary>
        /// Exposes the print copy of panel2 that ResizePanel builds. Each call to ResizePanel
        /// replaces the object, so a reference read earlier still points to the older clone.
        /// </summary>
        public ShapeControl.ShapeControl ResizePanel2
        {
            get { return resizePanel2; }
            set { resizePanel2 = value; }
        }

        public ShapeControl.ShapeControl ResizePanel3
        {
            get { return resizePanel3; }
            set { resizePanel3 = value; }
        }

        /// <summary>
        /// Rebuilds resizePanel2 and resizePanel3 as zoom-neutral copies of panel2 and panel3 for
        /// printing. Any exception is swallowed, so a failure part-way leaves the fields holding
        /// whatever had been built by then.
        /// </summary>
        private void ResizePanel()
        {
            panel2.Invalidate();
            panel3.Invalidate();
            try
            {
                resizePanel2 = new ShapeControl.ShapeControl();
                resizePanel3 = new ShapeControl.ShapeControl();

                // The two ShapeControl objects created just above are replaced here by the cloned
                // panels, so only the clones survive.
                resizePanel2 = (ShapeControl.ShapeControl)ControlFactory.CloneCtrl(panel2);
                resizePanel3 = (ShapeControl.ShapeControl)ControlFactory.CloneCtrl(panel3);
                resizePanel2.AllowPrintingControls = true;
                resizePanel3.AllowPrintingControls = true;
                resizePanel2.ZoomfactroX = 3;
                resizePanel3.ZoomfactroX = 3;
                resizePanel2.Visible = true;
                resizePanel3.Visible = true;
                resizePanel2.Invalidate();
                resizePanel3.Invalidate();

                // Children are cloned one by one and added only if they are one of the five
                // handled types; any other child type is cloned but not added, so it is missing
                // from the print copy.
                foreach (System.Windows.Forms.Control ctrl2 in panel2.Controls)
                {
                    System.Windows.Forms.Control ctrl = ControlFactory.CloneCtrl(ctrl2);
                    if (ctrl is LabelTransparent)
                    {
                        resizePanel2.Controls.Add((LabelTransparent)ctrl);
                    }
                    else if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        resizePanel2.Controls.Add((OrientAbleTextControls.OrientedTextLabel)ctrl);
                    }
                    else if (ctrl is LineControl)
                    {
                        resizePanel2.Controls.Add((LineControl)ctrl);
                    }
                    else if(ctrl is CustomControl)
                    {
                        resizePanel2.Controls.Add((CustomControl)ctrl);
                    }
                    else if (ctrl is ShapeControl2.ShapeControl2)
                    {
                        resizePanel2.Controls.Add((ShapeControl2.ShapeControl2)ctrl);
                    }
                }
                // Applies the same type filter to panel3's children as was applied to panel2's.
                foreach (System.Windows.Forms.Control ctrl2 in panel3.Controls)
                {
                    System.Windows.Forms.Control ctrl = ControlFactory.CloneCtrl(ctrl2);
                    if (ctrl is LabelTransparent)
                    {
                        resizePanel3.Controls.Add((LabelTransparent)ctrl);
                    }
                    else if (ctrl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        resizePanel3.Controls.Add((OrientAbleTextControls.OrientedTextLabel)ctrl);
                    }
                    else if (ctrl is LineControl)
                    {
                        resizePanel3.Controls.Add((LineControl)ctrl);
                    }
                    else if (ctrl is CustomControl)
                    {
                        resizePanel3.Controls.Add((CustomControl)ctrl);
                    }
                    else if (ctrl is ShapeControl2.ShapeControl2)
                    {
                        resizePanel3.Controls.Add((ShapeControl2.ShapeControl2)ctrl);
                    }
                }
                resizePanel2.Invalidate();
                resizePanel3.Invalidate();
                if (true)
                {
                    {
                        // The target is fixed at 100 percent. Every size, position and font below
                        // is multiplied by targetZoom and divided by currentZoom.
                        string targetZoom = "100";
                        try
                        {
                            int SelectedIndex = comboBox1.SelectedIndex;
                            // oldZoomIndex is a text value with percent signs stripped from both
                            // ends; "150%" gives 150. Text that is not a whole number throws, and
                            // the catch below skips all scaling, but the panels are still made
                            // visible.
                            int currentZoom = Convert.ToInt32(oldZoomIndex.Trim(new char[] { '%' }).ToString());
                            // When the current zoom is already 100, nothing is rescaled and the
                            // clones keep their on-screen size.
                            if (float.Parse(targetZoom) != currentZoom)
                            {
                                // For example, at a current zoom of 150, a 300 by 450 panel
                                // becomes 100 times 300 divided by 150, which is 200, by 300.
                                resizePanel2.Size = new Size(Convert.ToInt32((float.Parse(targetZoom) * resizePanel2.Width) / (float)currentZoom), Convert.ToInt32((float.Parse(targetZoom) * resizePanel2.Height) / (float)currentZoom));
                                resizePanel2.Location = new Point(Convert.ToInt32((resizePanel2.Location.X * float.Parse(targetZoom)) / (float)currentZoom), Convert.ToInt32((resizePanel2.Location.Y * float.Parse(targetZoom)) / (float)currentZoom));
                               
                                try
                                {
                                    // Convert.ToInt32 rounds the scaled point size to a whole
                                    // number; a 12 point watermark at 150 percent becomes 8. If
                                    // there is no watermark font, the empty catch leaves it
                                    // unchanged.
                                    resizePanel2.WatermarkFont = new Font(resizePanel2.WatermarkFont.Name, Convert.ToInt32(float.Parse(targetZoom) * resizePanel2.WatermarkFont.Size / (float)currentZoom), resizePanel2.WatermarkFont.Style);
                                }
                                catch
                                {
                                }

                                try
                                {
                                    resizePanel2.ZoomfactroX = 3;
                                    resizePanel3.ZoomfactroX = 3;
                                }
                                catch { }

                                resizePanel3.Size = new Size(Convert.ToInt32((float.Parse(targetZoom) * resizePanel3.Width) / (float)currentZoom), Convert.ToInt32((float.Parse(targetZoom) * resizePanel3.Height) / (float)currentZoom));
                                // Unlike resizePanel2, this position is computed from the original
                                // panel3's location rather than from the clone's.
                                resizePanel3.Location = new Point(Convert.ToInt32((panel3.Location.X * float.Parse(targetZoom)) / (float)currentZoom), Convert.ToInt32((panel3.Location.Y * float.Parse(targetZoom)) / (float)currentZoom));

                                try
                                {
                                    resizePanel3.WatermarkFont = new Font(panel3.WatermarkFont.Name, Convert.ToInt32(float.Parse(targetZoom) * resizePanel3.WatermarkFont.Size / (float)currentZoom), resizePanel3.WatermarkFont.Style);
                                }
                                catch
                                {
                                }


                                // Each child is scaled inside its own try, so a failure on one
                                // child skips only that child and the loop continues.
                                foreach (System.Windows.Forms.Control child in resizePanel2.Controls)
                                {
                                
                                    try
                                    {
                                        // This is an exact type comparison, so only controls whose
                                        // runtime type is exactly Label are left unscaled; classes
                                        // derived from Label are still scaled.
                                        if (child.GetType() != typeof(Label))
                                        {
                                            child.Size = new Size(Convert.ToInt32((float.Parse(targetZoom) * child.Width) / (float)currentZoom), Convert.ToInt32((float.Parse(targetZoom) * child.Height) / (float)currentZoom));
                                            child.Location = new Point(Convert.ToInt32((child.Location.X * float.Parse(targetZoom)) / (float)currentZoom), Convert.ToInt32((child.Location.Y * float.Parse(targetZoom)) / (float)currentZoom));
                                            if (child is OrientAbleTextControls.OrientedTextLabel)
                                            {
                                                // The oriented label's font is not scaled by the
                                                // zoom ratio but set from its new bounds, using
                                                // integer halves of the width and height; a 200 by
                                                // 60 label gets a 30 point font.
                                                child.Font = new Font(child.Font.FontFamily, Math.Min(child.Width / 2, child.Height / 2), FontStyle.Regular);
                                            }
                                            if (child is LabelTransparent)
                                            {
                                                // LabelTransparent fonts scale by the zoom ratio and
                                                // are rounded to whole points, as the watermark font
                                                // is.
                                                child.Font = new Font(child.Font.Name, Convert.ToInt32(float.Parse(targetZoom) * child.Font.Size / (float)currentZoom), child.Font.Style);
                                            }

                                        }
                                        resizePanel2.Invalidate();
                                        resizePanel3.Invalidate();
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Applies to panel3's clone the same per-child scaling, label
                                // exclusion and font rules that were applied to panel2's clone.
                                foreach (System.Windows.Forms.Control child in resizePanel3.Controls)
                                {

                                    try
                                    {
                                        if (child.GetType() != typeof(Label))
                                        {
                                            child.Size = new Size(Convert.ToInt32((float.Parse(targetZoom) * child.Width) / (float)currentZoom), Convert.ToInt32((float.Parse(targetZoom) * child.Height) / (float)currentZoom));
                                            child.Location = new Point(Convert.ToInt32((child.Location.X * float.Parse(targetZoom)) / (float)currentZoom), Convert.ToInt32((child.Location.Y * float.Parse(targetZoom)) / (float)currentZoom));
                                            if (child is OrientAbleTextControls.OrientedTextLabel)
                                            {
                                                child.Font = new Font(child.Font.FontFamily, Math.Min(child.Width / 2, child.Height / 2), FontStyle.Regular);
                                            }
                                            if (child is LabelTransparent)
                                            {
                                                child.Font = new Font(child.Font.Name, Convert.ToInt32(float.Parse(targetZoom) * child.Font.Size / (float)currentZoom), child.Font.Style);
                                            }

                                        }
                                        resizePanel2.Invalidate();
                                        resizePanel3.Invalidate();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            resizePanel2.Invalidate();
                            resizePanel3.Invalidate();
                        }
                        catch
                        {
                        }

                        resizePanel2.Visible = true;
                        resizePanel3.Visible = true;
                        resizePanel2.Invalidate();
                        resizePanel3.Invalidate();
                    }

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// ResizePanel must run before the clones are assigned, because it replaces resizePanel2
        /// and resizePanel3 with new objects. The dialog is modal, so Dispose and ReleaseMemory run
        /// only after it closes.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Print p = new Print();
                ResizePanel();
                p.panel2 = resizePanel2;
                p.panel3 = resizePanel3;
                // MainTable is assigned only when a final table exists; otherwise the Print form
                // keeps its own default.
                if (_finalTable != null)
                {
                    p.MainTable = _finalTable;
                }

                p.ShowDialog(this);
                p.Dispose();
                ReleaseMemory();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the selected design control to the clipboard. The combo box index is stored on
        /// the control first, so CopyCtrl2ClipBoard receives it with the control.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedControl != null)
                {
                    // Each type is tested in turn and only the first match is copied; the casts
                    // are needed because IndexCount is set through each concrete type.
                    if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        ShapeControl2.ShapeControl2 _Image = (ShapeControl2.ShapeControl2)SelectedControl;
                        _Image.IndexCount = comboBox1.SelectedIndex;
                        ControlFactory.CopyCtrl2ClipBoard(_Image);
                    }
                    else if (SelectedControl is CustomControl)
                    {
                        CustomControl _Image = (CustomControl)SelectedControl;
                        _Image.IndexCount = comboBox1.SelectedIndex;
                        ControlFactory.CopyCtrl2ClipBoard(_Image);
                    }
                    else if (SelectedControl is LineControl)
                    {
                        LineControl _Image = (LineControl)SelectedControl;
                        _Image.IndexCount = comboBox1.SelectedIndex;
                        ControlFactory.CopyCtrl2ClipBoard(_Image);
                    }
                    else if (SelectedControl is OrientAbleTextControls.OrientedTextLabel)
                    {
                        OrientAbleTextControls.OrientedTextLabel _Image = (OrientAbleTextControls.OrientedTextLabel)SelectedControl;
                        _Image.IndexCount = comboBox1.SelectedIndex;
                        ControlFactory.CopyCtrl2ClipBoard(_Image);
                    }
                    else if (SelectedControl is LabelTransparent)
                    {
                        LabelTransparent _Image = (LabelTransparent)SelectedControl;
                        _Image.IndexCount = comboBox1.SelectedIndex;
                        ControlFactory.CopyCtrl2ClipBoard(_Image);
                    }
                    // These lines run whenever a control is selected, even if it matched none of
                    // the five types and nothing was copied, so the paste commands become enabled
                    // regardless.
                    copyenable = 1;
                    paste.Enabled = true;
                    pasteToolStripMenuItem.Enabled = true;
                }
            }
            catch
            {
            }
        }
}
}
