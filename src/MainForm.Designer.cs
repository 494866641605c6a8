using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BarcodeLib;
using OrientAbleTextControls;
using ShapeControl;
using ShapeControl2;
using System.Drawing.Printing;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        #region Variable Declarations
        LabelTransparent labelTransparent1;
        OrientedTextLabel shapeFont;
        RalsaLix.CustomControls.CustomControl shapeCustom;
        ShapeControl2.ShapeControl2 shapePicture;
        LineControl ctrlLine;

        #endregion
        #region Method

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            panel2.Image = imgfront;
            panel3.Image = imgback;
            ApplyPropertyofPanel();
        }

        private void FillFourPanel(Image img)
        {
            ShapeControl.ShapeControl pictureBox1 = picPanel2Img0;
            ShapeControl.ShapeControl pictureBox2 = picPanel2Img1;
            ShapeControl.ShapeControl pictureBox3 = picPanel2Img2;
            ShapeControl.ShapeControl pictureBox4 = picPanel2Img3;
            ShapeControl.ShapeControl pictureBox5 = picPanel2Img4;
            Image bitmap1 = null;
            pictureBox5.Image = null;
            pictureBox1.Image = pictureBox2.Image = pictureBox3.Image = pictureBox4.Image = bitmap1;
            ShapeControl.ShapeControl pictureBox6 = picPanel2Img0;
            ShapeControl.ShapeControl pictureBox7 = picPanel2Img1;
            ShapeControl.ShapeControl pictureBox8 = picPanel2Img2;
            ShapeControl.ShapeControl pictureBox9 = picPanel2Img3;
            ShapeControl.ShapeControl pictureBox10 = picPanel2Img4;
            {
                Image bitmap = null;
                pictureBox10.BackgroundImage = null;
                pictureBox6.BackgroundImage= pictureBox7.BackgroundImage= pictureBox8.BackgroundImage=pictureBox9.BackgroundImage=bitmap;
                picPanel2Img0.Image = picPanel2Img1.Image = picPanel2Img2.Image = picPanel2Img3.Image = picPanel2Img4.Image = img;
                picPanel2Img0.Brightness = ctrlPanel.Brightness;
                picPanel2Img0.Contrast = ctrlPanel.Contrast;
                picPanel2Img0.Hue = ctrlPanel.Hue;
                picPanel2Img0.InvertColor = ctrlPanel.InvertColor;
                picPanel2Img0.GrayScale = ctrlPanel.GrayScale;
                picPanel2Img0.FlipImageHorizontal = ctrlPanel.FlipImageHorizontal;
                picPanel2Img0.FlipImageVertical = ctrlPanel.FlipImageVertical;
                picPanel2Img1.Brightness = 0;
                picPanel2Img1.Contrast = 0;
                picPanel2Img1.Hue = 50;
                picPanel2Img1.InvertColor = false;
                picPanel2Img1.GrayScale = false;
                picPanel2Img1.FlipImageHorizontal = false;
                picPanel2Img1.FlipImageVertical = false;
                picPanel2Img2.Brightness = 0;
                picPanel2Img2.Contrast = 0;
                picPanel2Img2.Hue = 100;
                picPanel2Img2.InvertColor = false;
                picPanel2Img2.GrayScale = false;
                picPanel2Img2.FlipImageHorizontal = false;
                picPanel2Img2.FlipImageVertical = false;
                picPanel2Img3.Brightness = 0;
                picPanel2Img3.Contrast = 0;
                picPanel2Img3.Hue = -50;
                picPanel2Img3.InvertColor = false;
                picPanel2Img3.GrayScale = false;
                picPanel2Img3.FlipImageHorizontal = false;
                picPanel2Img3.FlipImageVertical = false;
                picPanel2Img4.Brightness = 0;
                picPanel2Img4.Contrast = 0;
                picPanel2Img4.Hue = -100;
                picPanel2Img4.InvertColor = false;
                picPanel2Img4.GrayScale = false;
                picPanel2Img4.FlipImageHorizontal = false;
                picPanel2Img4.FlipImageVertical = false;
                picPanel2Img0.Invalidate();
                picPanel2Img1.Invalidate();
                picPanel2Img2.Invalidate();
                picPanel2Img3.Invalidate();
                picPanel2Img4.Invalidate();
                panel2.Invalidate();
                panel3.Invalidate();
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                Control btn = (Control)sender;
                #region Send to Backgrounds to panel
                if (btn.Name == "A")
                {
                    imgfront = ListBitmapFront[0];
                    imgback = ListBitmapBack[0];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 0;
                }
                if (btn.Name == "B")
                {
                    imgfront = ListBitmapFront[1];
                    imgback = ListBitmapBack[1];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 1;
                }
                if (btn.Name == "C")
                {
                    imgfront = ListBitmapFront[2];
                    imgback = ListBitmapBack[2];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 2;
                }
                if (btn.Name == "D")
                {
                    imgfront = ListBitmapFront[3];
                    imgback = ListBitmapBack[3];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 3;
                }
                if (btn.Name == "E")
                {
                    imgfront = ListBitmapFront[4];
                    imgback = ListBitmapBack[4];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 4;
                }
                if (btn.Name == "F")
                {
                    imgfront = ListBitmapFront[5];
                    imgback = ListBitmapBack[5];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 5;
                }
                if (btn.Name == "G")
                {
                    imgfront = ListBitmapFront[6];
                    imgback = ListBitmapBack[6];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 6;
                }
                if (btn.Name == "H")
                {
                    imgfront = ListBitmapFront[7];
                    imgback = ListBitmapBack[7];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 7;
                }
                if (btn.Name == "I")
                {
                    imgfront = ListBitmapFront[8];
                    imgback = ListBitmapBack[8];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 8;
                }
                if (btn.Name == "J")
                {
                    imgfront = ListBitmapFront[9];
                    imgback = ListBitmapBack[9];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 9;
                }
                if (btn.Name == "K")
                {
                    imgfront = ListBitmapFront[10];
                    imgback = ListBitmapBack[10];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 10;
                }
                if (btn.Name == "L")
                {
                    imgfront = ListBitmapFront[11];
                    imgback = ListBitmapBack[11];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 11;
                }
                if (btn.Name == "M")
                {
                    imgfront = ListBitmapFront[12];
                    imgback = ListBitmapBack[12];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 12;
                }
                if (btn.Name == "N")
                {
                    imgfront = ListBitmapFront[13];
                    imgback = ListBitmapBack[13];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 13;
                }
                if (btn.Name == "O")
                {
                    imgfront = ListBitmapFront[14];
                    imgback = ListBitmapBack[14];
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    panel2.Image = imgfront;
                    panel3.Image = imgback;
                    iScheme = 14;
                }
                #endregion
                panelImageReset();
                SavePropertyofPanel();
            }
            catch
            {
            }
        }

        public void panelImageReset()
        {
            panel2.Brightness = picPanel2Img0.Brightness = picPanel2Img1.Brightness = picPanel2Img2.Brightness = picPanel2Img3.Brightness = picPanel2Img4.Brightness = 0;
            panel2.Contrast = picPanel2Img0.Contrast = picPanel2Img1.Contrast = picPanel2Img2.Contrast = picPanel2Img3.Contrast = picPanel2Img4.Contrast = 0;
            panel2.Hue = picPanel2Img0.Hue = picPanel2Img1.Hue = picPanel2Img2.Hue = picPanel2Img3.Hue = picPanel2Img4.Hue = 0;
            panel2.GrayScale = picPanel2Img0.GrayScale = picPanel2Img1.GrayScale = picPanel2Img2.GrayScale = picPanel2Img3.GrayScale = picPanel2Img4.GrayScale = false;
            panel2.InvertColor = picPanel2Img0.InvertColor = picPanel2Img1.InvertColor = picPanel2Img2.InvertColor = picPanel2Img3.InvertColor = picPanel2Img4.InvertColor = false;
            panel2.FlipImageHorizontal = picPanel2Img0.FlipImageHorizontal = picPanel2Img1.FlipImageHorizontal = picPanel2Img2.FlipImageHorizontal = picPanel2Img3.FlipImageHorizontal = picPanel2Img4.FlipImageHorizontal = false;
            panel2.FlipImageVertical = picPanel2Img0.FlipImageVertical = picPanel2Img1.FlipImageVertical = picPanel2Img2.FlipImageVertical = picPanel2Img3.FlipImageVertical = picPanel2Img4.FlipImageVertical = false;
            panel2.PathImage = "Default";
            panel2.SolidColor = false;
            panel2.UseGradient = false;
            panel2.SelectImage = true;
            panel2.Style = false;
            panel3.BackgroundImageLayout = ImageLayout.Stretch;
            panel3.Brightness = 0;
            panel3.Contrast = 0;
            panel3.Hue = 0;
            panel3.GrayScale = false;
            panel3.InvertColor = false;
            panel3.FlipImageHorizontal = false;
            panel3.FlipImageVertical = false;
            panel3.PathImage = "Default";
            panel3.SolidColor = false;
            panel3.UseGradient = false;
            panel3.SelectImage = true;
            panel3.Style = false;
            panel2.BackgroundImageLayout = ImageLayout.Stretch;
            panel2.Invalidate();
            panel3.Invalidate();
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                #region Perform mouse hover actions on scheme panels
                SavePropertyofPanel(); //too save cuurent scheme properties

                Control btn = (Control)sender;
                panel2.BackgroundImageLayout = ImageLayout.Stretch;
                panel3.BackgroundImageLayout = ImageLayout.Stretch;
                if (btn.Name == "A")
                {
                    panel2.Image = ListBitmapFront[0];
                    panel3.Image = ListBitmapBack[0];
                }
                else if (btn.Name == "B")
                {
                    panel2.Image = ListBitmapFront[1];
                    panel3.Image = ListBitmapBack[1];
                }
                else if (btn.Name == "C")
                {
                    panel2.Image = ListBitmapFront[2];
                    panel3.Image = ListBitmapBack[2];
                }
                else if (btn.Name == "D")
                {
                    panel2.Image = ListBitmapFront[3];
                    panel3.Image = ListBitmapBack[3];
                }
                else if (btn.Name == "E")
                {
                    panel2.Image = ListBitmapFront[4];
                    panel3.Image = ListBitmapBack[4];
                }
                else if (btn.Name == "F")
                {
                    panel2.Image = ListBitmapFront[5];
                    panel3.Image = ListBitmapBack[5];
                }
                else if (btn.Name == "G")
                {
                    panel2.Image = ListBitmapFront[6];
                    panel3.Image = ListBitmapBack[6];
                }
                else if (btn.Name == "H")
                {
                    panel2.Image = ListBitmapFront[7];
                    panel3.Image = ListBitmapBack[7];
                }
                else if (btn.Name == "I")
                {
                    panel2.Image = ListBitmapFront[8];
                    panel3.Image = ListBitmapBack[8];
                }
                else if (btn.Name == "J")
                {
                    panel2.Image = ListBitmapFront[9];
                    panel3.Image = ListBitmapBack[9];
                }
                else if (btn.Name == "K")
                {
                    panel2.Image = ListBitmapFront[10];
                    panel3.Image = ListBitmapBack[10];
                }
                else if (btn.Name == "L")
                {
                    panel2.Image = ListBitmapFront[11];
                    panel3.Image = ListBitmapBack[11];
                }
                else if (btn.Name == "M")
                {
                    panel2.Image = ListBitmapFront[12];
                    panel3.Image = ListBitmapBack[12];
                }
                else if (btn.Name == "N")
                {
                    panel2.Image = ListBitmapFront[13];
                    panel3.Image = ListBitmapBack[13];
                }
                else if (btn.Name == "O")
                {
                    panel2.Image = ListBitmapFront[14];
                    panel3.Image = ListBitmapBack[14];
                }
                #endregion
            }
            catch
            {
            }
        }

        public void ctrl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = (Control)sender;

                if (ctrl is ShapeControl2.ShapeControl2 && ctrl.Name != "BARCODE" && ctrl.Name != "sign")
                {
                    tabControlPictureBox.SelectedIndex = 1;
                    ShapeControl2.ShapeControl2 p = new ShapeControl2.ShapeControl2();
                    p = (ShapeControl2.ShapeControl2)ctrl;
                    if (p.LockControl == false)
                    {
                        if (lblImgErrorMsg.Visible == true)
                        {
                            MessageBox.Show("Please select valid Batch Processing Series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            if (cmbImgDataSource.SelectedIndex == 1 && cmbImgDataSet.SelectedIndex < 0)
                            {
                                MessageBox.Show("Please select valid Batch Processing Series.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else
                            {
                                RalsaLix.Forms.Image_Properties objNew_Image_Properties = new RalsaLix.Forms.Image_Properties();
                                #region Transfer All Values
                                objNew_Image_Properties.imgcome = p.Image;
                                objNew_Image_Properties.BorderStyle = p.BorderStyle;
                                objNew_Image_Properties.Count = p.Count;
                                objNew_Image_Properties.BorderWidth = p.BorderWidth;
                                objNew_Image_Properties.ColorBorder = p.BorderColor;
                                objNew_Image_Properties.DataSetName = p.DataSetName2;
                                objNew_Image_Properties.Datasource = p.Datasource;
                                objNew_Image_Properties.RotateAngle = p.RotateAngle;
                                objNew_Image_Properties.Brightness = p.Brightness;
                                objNew_Image_Properties.Contrast = p.Contrast;
                                objNew_Image_Properties.Hue = p.Hue;
                                objNew_Image_Properties.BorderWidth = p.BorderWidth;
                                objNew_Image_Properties.PathImage = p.PathImage;
                                objNew_Image_Properties.GrayScale = p.GrayScale;
                                objNew_Image_Properties.InvertColor = p.InvertColor;
                                objNew_Image_Properties.FlipImageHorizontal = p.FlipImageHorizontal;
                                objNew_Image_Properties.FlipImageVertical = p.FlipImageVertical;
                                objNew_Image_Properties.UseBorder = p.UseBorder;
                                objNew_Image_Properties.SetbgTransparent = p.SetbgTransparent;
                                #endregion
                                objNew_Image_Properties.ShowDialog();
                                objNew_Image_Properties.Dispose();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (ctrl is ShapeControl2.ShapeControl2 && ctrl.Name == "BARCODE")
                {
                    ShapeControl2.ShapeControl2 B = (ShapeControl2.ShapeControl2)sender;
                    if (B.LockControl == false)
                    {

                        RalsaLix.Forms.BarcodeGenerator obj = new RalsaLix.Forms.BarcodeGenerator();
                        obj.GernerateLabel = B.GernerateLabel;
                        obj.Foreground = B.Foreground;
                        obj.BackColors = B.BackColors;
                        obj.ValueofEncode = B.ValueofEncode;
                        obj.ValueofEncoded = B.ValueofEncoded;
                        obj.Width2 = B.Width2;
                        obj.Height2 = B.Height2;
                        obj.Rotate = B.Rotate;
                        obj.Aligment = B.Aligment;
                        obj.LabelLocation = B.LabelLocation;
                        obj.Image = B.Image;
                        obj.Encoding = B.Encoding;
                        obj.DataSetName = B.DataSetName2;
                        obj.Datasource = B.Datasource;
                        obj.SetbgTransparent = B.SetbgTransparent;
                        if (B.Font == null)
                        {
                            B.Font = new Font("Arial", 12, FontStyle.Bold);
                        }
                        obj.FontIS = B.Font;
                        obj.ShowDialog();
                        obj.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (ctrl is ShapeControl2.ShapeControl2 && ctrl.Name == "sign")
                {
                    ShapeControl2.ShapeControl2 S = (ShapeControl2.ShapeControl2)sender;
                    if (S.LockControl == false)
                    {
                        RalsaLix.Forms.Signature_Properties obj = new RalsaLix.Forms.Signature_Properties();
                        obj.EraseWidth = S.EraseWidth;
                        obj.DrawWidth = S.DrawWidth;
                        obj.DrawErase = S.DrawErase;
                        obj.DrawColor = S.DrawColor;
                        obj.StoreShapes = new RalsaLix.Class_Folder.Shapes();
                        try
                        {
                            for (int store = 0; store < S.StoreShapes.NumberOfShapes(); store++)
                            {
                                obj.StoreShapes.NewShape(S.StoreShapes.GetShape(store).Location,
                                    S.StoreShapes.GetShape(store).Width, S.StoreShapes.GetShape(store).Colour,
                                    S.StoreShapes.GetShape(store).ShapeNumber);
                            }
                        }
                        catch
                        {

                        }
                        obj.Image = S.Image;
                        obj.SetbgTransparent = S.SetbgTransparent;
                        obj.BgColor = S.BackColors;
                        obj.imagepath = S.PathImage;
                        if ((File.Exists(S.PathImage) || S.PathImage == "Default") && S.DrawErase == 2)
                        {
                            obj.ShowDialog();
                        }
                        else if (S.DrawErase == 1)
                        {
                            obj.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("Image is not found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        obj.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Please unlock control to work on it's property.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                ctrl_Click(ctrl, e);
                obj.Remove();
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {

            }
        }

        private void ctrl_Move3(object sender, EventArgs e)
        {
            panel3.Invalidate();
        }

        private void ctrl_Move(object sender, EventArgs e)
        {
            panel2.Invalidate();
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                panel2.ContextMenuStrip = contextMenuStrip1; //ENABLED -RIGHT CLICK WITH EVERY CONTROL(TEXT,SHAPES)
                panel2.Invalidate();
                SelectedControl = (Control)sender;
                SelectedControl.Cursor = Cursors.SizeAll;
                tabControlCustomShapes.Visible = false;
                if (SelectedControl != null)
                {
                    splitContainer2Left.Panel1Collapsed = true;
                    splitContainer2Left.Width = 284;
                    if (SelectedControl is LabelTransparent)
                    {
                        lblBarcodeDisplay.Visible = false;
                        lblTitleProperties.Text = "Text Properties";
                        labelTransparent1 = new LabelTransparent();
                        labelTransparent1 = (LabelTransparent)sender;
                        tabControlShape.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlShape.Visible = false;
                        tabControlText.Size = new Size(269, 512);
                        tabControlText.Location = new Point(9, 46);
                        if (labelTransparent1.LockControl == false)
                        {
                            tabControlText.Visible = true;
                            TextProperties(labelTransparent1);
                        }
                        else
                        {
                            tabControlText.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }
                    else if (SelectedControl is OrientedTextLabel)
                    {
                        lblBarcodeDisplay.Visible = false;
                        lblTitleProperties.Text = "Shape Properties";
                        shapeFont = new OrientedTextLabel();
                        shapeFont = (OrientedTextLabel)sender;
                        tabControlShape.Visible = false;
                        tabControlText.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlShape.Visible = false;
                        tabControlFontShape.Size = new Size(269, 512);
                        tabControlFontShape.Location = new Point(9, 46);
                        if (shapeFont.LockControl == false)
                        {
                            tabControlFontShape.Visible = true;
                            ShapeFontProperties(shapeFont);
                        }
                        else
                        {
                            tabControlFontShape.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }
                    else if (SelectedControl is RalsaLix.CustomControls.CustomControl)
                    {
                        lblBarcodeDisplay.Visible = false;
                        lblTitleProperties.Text = "Shape Properties";
                        shapeCustom = new RalsaLix.CustomControls.CustomControl();
                        shapeCustom = (RalsaLix.CustomControls.CustomControl)sender;
                        tabControlText.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlLine.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlShape.Size = new Size(269, 512);
                        tabControlShape.Location = new Point(9, 46);
                        if (shapeCustom.LockControl == false)
                        {
                            tabControlShape.Visible = true;
                            ShapeCustomProperties(shapeCustom);
                        }
                        else
                        {
                            tabControlShape.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }
                    else if (SelectedControl is ShapeControl2.ShapeControl2)
                    {
                        shapePicture = new ShapeControl2.ShapeControl2();
                        shapePicture = (ShapeControl2.ShapeControl2)sender;
                        if (shapePicture.Name == "BARCODE")
                        {
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;
                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;
                            tabControlPictureBox.Visible = false;
                            lblBarcodeDisplay.Text = "Please Double Click on\nBarcode to work on it's Property";
                            lblTitleProperties.Text = "Barcode Properties";
                            lblBarcodeDisplay.Visible = true;
                        }
                        else if (shapePicture.Name == "sign")
                        {
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;
                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;
                            tabControlPictureBox.Visible = false;
                            lblBarcodeDisplay.Text = "Please Double Click on\nSignature to work on it's Property";
                            lblTitleProperties.Text = "Signature Properties";
                            lblBarcodeDisplay.Visible = true;
                        }
                        else
                        {
                            lblBarcodeDisplay.Visible = false;
                            lblTitleProperties.Text = "Picture Properties";
                            tabControlShape.Visible = false;
                            tabControlText.Visible = false;
                            tabControlPanel2.Visible = false;
                            tabControlLine.Visible = false;
                            tabControlFontShape.Visible = false;
                            tabControlShape.Visible = false;
                            tabControlPictureBox.Size = new Size(269, 512);
                            tabControlPictureBox.Location = new Point(9, 46);
                            if (shapePicture.LockControl == false)
                            {
                                tabControlPictureBox.Visible = true;
                                ShapePictureProperties(shapePicture);
                            }
                            else
                            {
                                tabControlPictureBox.Visible = false;
                                lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                                lblBarcodeDisplay.Visible = true;
                            }
                        }
                    }
                    else if (SelectedControl is LineControl)
                    {
                        lblBarcodeDisplay.Visible = false;
                        ctrlLine = new LineControl();
                        ctrlLine = (LineControl)sender;
                        lblTitleProperties.Text = "Line Properties";
                        tabControlShape.Visible = false;
                        tabControlFontShape.Visible = false;
                        tabControlPanel2.Visible = false;
                        tabControlPictureBox.Visible = false;
                        tabControlShape.Visible = false;
                        tabControlText.Visible = false;
                        tabControlLine.Size = new Size(269, 512);
                        tabControlLine.Location = new Point(9, 46);
                        if (ctrlLine.LockControl == false)
                        {
                            tabControlLine.Visible = true;
                            LineProperties(ctrlLine);
                        }
                        else
                        {
                            tabControlLine.Visible = false;
                            lblBarcodeDisplay.Text = "Please unlock control to work on \nit's property.";
                            lblBarcodeDisplay.Visible = true;
                        }
                    }
                }
                else
                {
                    lblBarcodeDisplay.Visible = false;
                }
                panel2.Focus();
            }
            catch
            {

            }
        }

        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                panel2.Invalidate();
                cutToolStripMenuItem.Enabled = true; //ENABLED - CUT MENU(RIGHT CLICK)
                copyToolStripMenuItem.Enabled = true; //ENABLED - COPY MENU(RIGHT CLICK)
                deleteToolStripMenuItem.Enabled = true; //ENABLED - DELETE MENU(RIGHT CLICK)
                foreach (Control ctrl in panel2.Controls)
                {
                    if (ctrl.GetType() != typeof(Label))
                    {
                        ctrl.Cursor = Cursors.Arrow;
                    }
                }
                SelectedControl.Cursor = Cursors.SizeAll;
                if (copyenable == 0)
                {
                    pasteToolStripMenuItem.Enabled = false; //DISABLED - PASTE MENU(RIGHT CLICK)
                }
                if (copyenable == 1)
                {
                    pasteToolStripMenuItem.Enabled = true; //ENABLED - PASTE MENU(RIGHT CLICK)
                }
                // Undo Redo Section
                #region
                Control userCon = (Control)sender;
                if (userCon is LabelTransparent)
                {
                    LabelTransparent lblTrans = (LabelTransparent)SelectedControl;
                    if (lblTrans.LockControl == false)
                    {
                        un();
                    }
                }
                else if (userCon is OrientedTextLabel)
                {
                    OrientedTextLabel Shapes = (OrientedTextLabel)SelectedControl;
                    if (Shapes.LockControl == false)
                    {
                        un();
                    }
                }
                else if (userCon is ShapeControl2.ShapeControl2)
                {
                    ShapeControl2.ShapeControl2 Pictures = (ShapeControl2.ShapeControl2)SelectedControl;
                    if (Pictures.LockControl == false)
                    {
                        un();
                    }
                }
                else if (userCon is RalsaLix.CustomControls.CustomControl)
                {
                    RalsaLix.CustomControls.CustomControl CustomShapes =
                        (RalsaLix.CustomControls.CustomControl)SelectedControl;
                    if (CustomShapes.LockControl == false)
                    {
                        un();
                    }
                }
                else if (userCon is LineControl)
                {
                    LineControl line = (LineControl)SelectedControl;
                    if (line.LockControl == false)
                    {
                        un();
                    }
                }
                undoredoEnabel();
                #endregion
            }
            catch
            {
            }
        }
        #endregion
    }
}
