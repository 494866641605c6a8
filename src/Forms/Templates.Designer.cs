namespace RalsaLix.Forms
{
    using RalsaLix.Class_Folder;
    using ELTETIX_Simple_Business_Visiting_Card_Maker;
    using ELTETIX_Simple_Business_Visiting_Card_Maker.Class.Bootstrap;
    using ELTETIX_Simple_Business_Visiting_Card_Maker.Class.TopShape;
    using ELTETIX_Simple_Business_Visiting_Card_Maker.Vehicle.Constant;
    using ELTETIX_Simple_Business_Visiting_Card_Maker.Vehicle.viewmodel;
    using ImageCreator.Altered;
    using ImageCreator.EmojiList;
    using ImageCreator.EmojiList.Emojipanel;
    using OrientAbleTextControls;
    using QRCoder;
    using ShapeControl;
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
                 BinaryFormatter bf = new BinaryFormatter();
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
    }
}
