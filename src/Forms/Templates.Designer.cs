namespace RalsaLix.Forms
{
    using RalsaLix.Class_Folder;
    using OrientAbleTextControls;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;

    public partial class Templates : Form
    {
        private Image Resizes(Image img, int iWidth, int iHeight)
        {
            //create a bitmpap to hold the result
            Bitmap newimage = new Bitmap(iWidth, iHeight);

            //use a graphics object to draw the resized image into the			bitmap
            Graphics graphics = Graphics.FromImage(newimage);

            //set the resize quality modes to high quality
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            //draw the image into the target bitmap
            graphics.DrawImage(img, new Rectangle(0, 0, iWidth, iHeight));

            //clean up
            graphics.Dispose();

            //return the image
            return newimage;
        }

        private void ctrl_Move(object sender, EventArgs e)
        {
            this.panel2.Invalidate();
            this.panel3.Invalidate();

        }
        private void ctrl_Move3(object sender, EventArgs e)
        {
            this.panel3.Invalidate();

        }
        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.SelectedControl = (Control)sender;
                this.SelectedControl.Cursor = Cursors.SizeAll;
                if (this.SelectedControl.Parent.Name == "panel2")
                {
                    panel2BackColorChange = true;
                }
                else
                {
                    panel2BackColorChange = false;
                }
                this.SelectedControl.Focus();
            }
            catch { }

        }
        private void ctrl_Resize(object sender, System.EventArgs e)
        {
            if (SelectedControl is OrientedTextLabel && SelectedControl.Width > 1 && SelectedControl.Height > 1)
            {
                SelectedControl.Font = new System.Drawing.Font(SelectedControl.Font.Name, Math.Min(SelectedControl.Width / 2, SelectedControl.Height / 2), FontStyle.Regular);
            }
        }

        private void OpenFile2(string  img1, int i)
        {

            try
            {
                using (FileStream fs = new FileStream(img1, FileMode.Open, FileAccess.Read))
                {
                 BinaryFormatter bf = new BinaryFormatter { Binder = new DesignFileBinder() };
                 List<Class2> cls = (List<Class2>)bf.Deserialize(fs);
            
                    foreach (Class2 sh in cls)
                    {
                        if (sh.Name == "panel2" && panel2BackColorChange == true)
                        {
                            panel2.Image = sh.Image;
                            panel2.ImageLayout = sh.BackgroundImageLauyout;
                            panel2.SelectColor = sh.SelectColor;
                            panel2.BorderColor = sh.BorderColor;
                            panel2.BorderWidth = sh.BorderWidth;
                            panel2.BorderStyle = sh.BorderStyle;
                            panel2.CenterColor = sh.CenterColor;
                            panel2.Fill = sh.Fill;
                            panel2.FillColor = sh.FillColor;
                            panel2.SurroundColor = sh.SurroundColor;
                            panel2.UseGradient = sh.UseGradient;
                            panel2.Brightness = sh.Brightness;
                            panel2.Contrast = sh.Contrast;
                            panel2.Hue = sh.Hue;
                            panel2.PathImage = sh.PathImage;
                            panel2.GrayScale = sh.GrayScale;
                            panel2.InvertColor = sh.InvertColor;
                            panel2.FlipImageHorizontal = sh.FlipImageHorizontal;
                            panel2.FlipImageVertical = sh.FlipImageVertical;
                            panel2.UseBorder = sh.UseBorder;
                            panel2.BackColors = sh.BackColors;
                            panel2.SolidColor = sh.SolidColor;
                            panel2.SelectImage = sh.SelectImage;
                            panel2.Style = sh.Style;
                            panel2.PenColor = sh.PenColor;
                            panel2.PathImage = sh.PathImage;
                            panel2.FillCount = sh.FillCount;
                            panel2.SelectColor = sh.SelectColor;
                            panel2.FillStyleName = sh.FillStyleName;
                        }
                        if (sh.Name == "panel3" && panel2BackColorChange == false)
                    {
                            panel3.Image = sh.Image;
                            panel3.ImageLayout = sh.BackgroundImageLauyout;
                            panel3.SelectColor = sh.SelectColor;
                            panel3.BorderColor = sh.BorderColor;
                            panel3.BorderWidth = sh.BorderWidth;
                            panel3.BorderStyle = sh.BorderStyle;
                            panel3.CenterColor = sh.CenterColor;
                            panel3.Fill = sh.Fill;
                            panel3.FillColor = sh.FillColor;
                            panel3.SurroundColor = sh.SurroundColor;
                            panel3.UseGradient = sh.UseGradient;
                            panel3.Brightness = sh.Brightness;
                            panel3.Contrast = sh.Contrast;
                            panel3.Hue = sh.Hue;
                            panel3.PathImage = sh.PathImage;
                            panel3.GrayScale = sh.GrayScale;
                            panel3.InvertColor = sh.InvertColor;
                            panel3.FlipImageHorizontal = sh.FlipImageHorizontal;
                            panel3.FlipImageVertical = sh.FlipImageVertical;
                            panel3.UseBorder = sh.UseBorder;
                            panel3.BackColors = sh.BackColors;
                            panel3.SolidColor = sh.SolidColor;
                            panel3.SelectImage = sh.SelectImage;
                            panel3.Style = sh.Style;
                            panel3.PenColor = sh.PenColor;
                            panel3.PathImage = sh.PathImage;
                            panel3.FillCount = sh.FillCount;
                            panel3.SelectColor = sh.SelectColor;
                            panel3.FillStyleName = sh.FillStyleName;
                        }

                    }

                    fs.Close();
                    fs.Dispose();
                    GC.Collect();
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the loading notice, fills the background-image library (thumbnail "0" is the
        /// template's own background, then the pictures of Images\Library\Backgrounds) and the
        /// colour swatches, and starts reading the templates.
        /// </summary>
        private void Templates_Load(object sender, EventArgs e)
        {
            alert = new Form1();
            alert.Show();
            ShapeControl.ShapeControl thumbnail = new ShapeControl.ShapeControl { Name = "0", Text = "Default", Size = new Size(75, 45) };
            thumbnail.Click += new EventHandler(picboxBg_Click);
            flowLayoutpicbox.Controls.Add(thumbnail);
            string folder = Path.Combine(Application.StartupPath, "Images", "Library", "Backgrounds");
            if (Directory.Exists(folder))
            {
                int n = 1;
                foreach (string file in getFiles(folder, "*.jpg|*.jpeg|*.png|*.bmp|*.gif", SearchOption.TopDirectoryOnly))
                {
                    try
                    {
                        thumbnail = new ShapeControl.ShapeControl { Name = (n++).ToString(), Size = new Size(75, 45), ImageLayout = ImageLayout.Stretch };
                        using (Image img = Image.FromFile(file))
                        {
                            thumbnail.Image = new Bitmap(img);
                        }
                        thumbnail.Click += new EventHandler(picboxBg_Click);
                        flowLayoutpicbox.Controls.Add(thumbnail);
                    }
                    catch { }
                }
            }
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color color = Color.FromKnownColor(known);
                if (!color.IsSystemColor && color.A == 255)
                {
                    Button swatch = new Button { Size = new Size(24, 24), BackColor = color, FlatStyle = FlatStyle.Flat };
                    swatch.Click += new EventHandler(btnSolidColor_Click);
                    flowLayoutSoidColor.Controls.Add(swatch);
                }
            }
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// A gallery tile (or a thumbnail in it; Name = template index) was clicked: the template
        /// is shown on the preview faces, from Alltypes while flowLayoutPanel1 is the gallery shown,
        /// otherwise from miscellaneous.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            int index = Convert.ToInt32(((Control)sender).Name);
            obj.Remove();
            SelectedControl = null;
            try
            {
                if (flowLayoutPanel1Visible)
                {
                    countIndex = index;
                    OpenFile(Application.StartupPath + "\\Images\\Type2\\Template\\Alltypes\\" + (index + 1) + ".bzm", index);
                }
                else
                {
                    countIndex2 = index;
                    OpenFile(Application.StartupPath + "\\Images\\Type2\\Template\\miscellaneous\\" + (index + 1) + ".bzm", index);
                }
            }
            catch { }
            // OpenFile hides both faces while it rebuilds them.
            panel2.Visible = true;
            panel3.Visible = true;
        }

        /// <summary>Highlights the tile under the mouse; the thumbnails pass it their tile.</summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            Control tile = sender is PictureBox ? ((Control)sender).Parent : (Control)sender;
            tile.BackColor = Color.CornflowerBlue;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Control tile = sender is PictureBox ? ((Control)sender).Parent : (Control)sender;
            tile.BackColor = Color.Empty;
        }

        /// <summary>
        /// Puts the previewed template on the main card: both faces and their elements are written
        /// to %TEMP%\tinkutinkutemp.bzm as the save code writes a card (elements, then the front and
        /// back face records), MainForm gets the card size in mm (NewWidth/NewHeight), and selecting
        /// a template entry (index 0) in its comboBoxTempaltes loads that file onto the main card.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            try
            {
                obj.Remove();
                List<Class2> data = new List<Class2>();
                // The elements are recorded as MainForm's save code records them.
                MainForm.mainobj.AddCardControls(data, panel2.Controls);
                MainForm.mainobj.AddCardControls(data, panel3.Controls);
                ShapeControl.ShapeControl[] faces = { panel2, panel3 };
                // The front record carries the data table and the back record null, as in the save code.
                foreach (ShapeControl.ShapeControl face in faces)
                {
                    data.Add(new Class2(face.FillStyleName, face.SolidColor, face.Style, face.SelectImage, face.PenColor, face.BackColors, face.FillCount, face.SelectColor, face.PathImage, face == panel2 ? _dtOrg : null, face.DrawErase, face.DrawWidth, face.EraseWidth, face.DrawColor, face.StoreShapes, face.UseWatermark, face.WatermarkOpacity, face.WatermarkAligment, face.WatermarkFont, face.WatermarkColor, face.WatermarkText, face.DrawToBitmap, face.ZoomfactroX, face.ZoomfactroY, face.CardWidth, face.CardHeight, face.GridSize, face.GridColor, face.CardName, face.ShowGrid, face.Count, face.Image, face.Visible, face.Name, face.GernerateLabel, face.Foreground, face.BackColors, face.ValueofEncode, face.ValueofEncoded, face.Width2, face.Height2, face.Rotate, face.Aligment, face.LabelLocation, face.Encoding, face.PathImage, face.DataSetName, face.Datasource, face.RotateAngle, face.Brightness, face.Contrast, face.Hue, face.GrayScale, face.InvertColor, face.FlipImageHorizontal, face.FlipImageVertical, face.Parent.Name, face.Text, face.Image, face.Width, face.Height, face.ImageLayout, face.Location, face.Shape, face.BorderWidth, face.BorderColor, face.BackColor, face.controlName, face.UseGradient, face.Fill, face.FillColor, face.CenterColor, face.SurroundColor, face.BorderStyle, face.Font, face.ForeColor));
                }
                // The same path MainForm reads (comboBoxTempaltes 0-7) and deletes on exit.
                using (FileStream fs = new FileStream(Path.GetTempPath() + "\\tinkutinkutemp.bzm", FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(fs, data);
                }
                MainForm.mainobj.NewWidth = (float)numericUpDown1.Value;
                MainForm.mainobj.NewHeight = (float)numericUpDown2.Value;
                // -1 first, so the load runs even when index 0 is already selected.
                MainForm.mainobj.comboBoxTempaltes.SelectedIndex = -1;
                MainForm.mainobj.comboBoxTempaltes.SelectedIndex = 0;
                DialogResult = DialogResult.OK;
            }
            catch { }
        }

        /// <summary>
        /// Returns a TabIndex one above the highest among the container's children, never below 2
        /// (the same logic as the copies in MainForm and User_Details).
        /// </summary>
        private static int TabInexCountBringFront(Control cc)
        {
            int tb = 1;
            foreach (Control ctb in cc.Controls)
            {
                if (tb < ctb.TabIndex)
                {
                    tb = ctb.TabIndex;
                }
            }
            return tb + 1;
        }
    }
}
