/*
 * Handles the card editor's menu and toolbar actions for two design surfaces: panel2, which takes
 * the front images, and panel3, which takes the back images. Most handlers pick whichever surface
 * is visible, checking panel2 first. They copy that surface's settings into a modal dialog, show
 * it, dispose it, then invalidate the surfaces so they repaint. Shared form state ties the
 * handlers together: the per-scheme bitmap lists ListBitmapFront and ListBitmapBack, the iScheme
 * index, the undo and redo stacks, and the imgfront and imgback captures. Every handler except the
 * help one wraps its body in an empty catch, so a failure part way through leaves the remaining
 * steps undone without any message.
 */
using RalsaLix.Class_Folder;
using RalsaLix.Forms;
using RalsaLix.User_Controls;
using Lyquidity.UtilityLibrary.Controls;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
using BarcodeLib;
using ShapeControl;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Plain pass-through to _userName, with no validation or trimming; the same holds for the
        /// other string settings below.
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }

        }


        public string EmailId
        {
            get { return _emailId; }
            set { _emailId = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public string SmptServer
        {
            get { return _smptServer; }
            set { _smptServer = value; }
        }
        /// <summary>
        /// The port is stored and returned as a string; nothing here parses or range-checks it.
        /// </summary>
        public string PortNo
        {
            get { return _portno; }
            set { _portno = value; }
        }
        /// <summary>
        /// Stored as a raw int with no range check on what the number selects.
        /// </summary>
        public int TypeOfEncrypted
        {
            get { return _typeOfEncrpted; }
            set { _typeOfEncrpted = value; }
        }
        public bool EnableSSL
        {
            get { return _enableSSl; }
            set { _enableSSl = value; }
        }

        #region MainForm

        /// <summary>
        /// Opens the grid dialog seeded with the visible surface's grid size and color. panel2 wins
        /// if both surfaces are visible. Nothing is copied back from the dialog here.
        /// </summary>
        private void tsmigridColorSize_Click(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible)
                {
                    Forms.Grid_Properties gp = new Forms.Grid_Properties();
                    gp.GridSize = panel2.GridSize;
                    gp.GridColor = panel2.GridColor;

                    // ShowDialog blocks until the dialog closes, and a form shown modally is not
                    // disposed on close, so Dispose is called explicitly.
                    gp.ShowDialog();
                    gp.Dispose();

                }
                else if (panel3.Visible)
                {
                    Forms.Grid_Properties gp = new Forms.Grid_Properties();
                    gp.GridSize = panel3.GridSize;
                    gp.GridColor = panel3.GridColor;
                    gp.ShowDialog();
                    gp.Dispose();
                }
                // Both surfaces are invalidated whichever branch ran, or none, so each repaints
                // after the dialog closes.
                panel2.Invalidate();
                panel3.Invalidate();

            }
            catch
            {

            }

        }

        /// <summary>
        /// Opens the watermark dialog seeded with the visible surface's alignment, color, opacity,
        /// text and on/off flag. The font passed in is rescaled according to comboBox1's selected
        /// index.
        /// </summary>
        private void tsmiwaterMark_Click(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible)
                {

                    Forms.Watermark wp = new Forms.Watermark();
                    wp.WatermarkAligment = panel2.WatermarkAligment;
                    wp.WatermarkColor = panel2.WatermarkColor;
                    wp.WatermarkOpacity = panel2.WatermarkOpacity;
                    wp.WatermarkText = panel2.WatermarkText;
                    wp.UseWatermark = panel2.UseWatermark;
                    // Index 3 passes the surface's font unchanged. Indices 0, 1 and 2 divide its
                    // size by 4, 2 and 1.5, and indices 4 and 5 multiply it by 2 and 4. For
                    // example, a 40pt font becomes 10pt at index 0 and 160pt at index 5. Any other
                    // index, such as -1 with nothing selected, leaves the dialog's font unset.
                    if (panel2.UseWatermark)
                    {
                        if (comboBox1.SelectedIndex == 3)
                        {
                            // Index 3 hands over the surface's own Font object rather than a new
                            // one.
                            wp.WatermarkFont = panel2.WatermarkFont;
                        }
                        else if (comboBox1.SelectedIndex == 0)
                        {
                            wp.WatermarkFont =
                            new Font(panel2.WatermarkFont.FontFamily,
                            panel2.WatermarkFont.Size / 4, panel2.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 1)
                        {
                            wp.WatermarkFont =
                           new Font(panel2.WatermarkFont.FontFamily, panel2.WatermarkFont.Size / 2,
                           panel2.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 2)
                        {
                            wp.WatermarkFont =
                           new Font(panel2.WatermarkFont.FontFamily, panel2.WatermarkFont.Size / 1.5f,
                            panel2.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 4)
                        {
                            wp.WatermarkFont =
                            new Font(panel2.WatermarkFont.FontFamily, panel2.WatermarkFont.Size * 2,
                             panel2.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 5)
                        {
                            wp.WatermarkFont =
                             new Font(panel2.WatermarkFont.FontFamily, panel2.WatermarkFont.Size * 4,
                             panel2.WatermarkFont.Style);
                        }

                    }
                    else
                    {
                        // When the watermark is off, the dialog gets a fixed 12pt font that keeps
                        // the surface font's family and style.
                        wp.WatermarkFont = new Font(panel2.WatermarkFont.FontFamily, 12, panel2.WatermarkFont.Style);
                    }
                    // The dialog's values are not read back in this handler after it closes.
                    wp.ShowDialog();
                    wp.Dispose();
                }
                else if (panel3.Visible)
                {
                    // Same seeding and font scaling as the panel2 branch, reading every value from
                    // panel3 instead.
                    Forms.Watermark wp = new Forms.Watermark();
                    wp.WatermarkAligment = panel3.WatermarkAligment;
                    wp.WatermarkColor = panel3.WatermarkColor;
                    wp.WatermarkOpacity = panel3.WatermarkOpacity;
                    wp.WatermarkText = panel3.WatermarkText;
                    wp.UseWatermark = panel3.UseWatermark;
                    if (panel3.UseWatermark)
                    {
                        if (comboBox1.SelectedIndex == 3)
                        {
                            wp.WatermarkFont = panel3.WatermarkFont;
                        }
                        else if (comboBox1.SelectedIndex == 0)
                        {
                            wp.WatermarkFont =
                            new Font(panel3.WatermarkFont.FontFamily,
                            panel3.WatermarkFont.Size / 4, panel3.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 1)
                        {
                            wp.WatermarkFont =
                           new Font(panel3.WatermarkFont.FontFamily, panel3.WatermarkFont.Size / 2,
                           panel3.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 2)
                        {
                            wp.WatermarkFont =
                           new Font(panel3.WatermarkFont.FontFamily, panel3.WatermarkFont.Size / 1.5f,
                            panel3.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 4)
                        {
                            wp.WatermarkFont =
                            new Font(panel3.WatermarkFont.FontFamily, panel3.WatermarkFont.Size * 2,
                             panel3.WatermarkFont.Style);
                        }
                        else if (comboBox1.SelectedIndex == 5)
                        {
                            wp.WatermarkFont =
                             new Font(panel3.WatermarkFont.FontFamily, panel3.WatermarkFont.Size * 4,
                             panel3.WatermarkFont.Style);
                        }

                    }
                    else
                    {
                        wp.WatermarkFont = new Font(panel3.WatermarkFont.FontFamily, 12, panel3.WatermarkFont.Style);
                    }
                    wp.ShowDialog();
                    wp.Dispose();
                }
            }
            catch
            {

            }
        }

        public void AddRows()
        {
        }

        public void RemoveControlsAddRows()
        {

        }

        /// <summary>
        /// Runs on hover over the default template item. It restores the current scheme's original
        /// front and back images on both surfaces. resetTemplateImage and SavePropertyofPanel run
        /// before the images are swapped, and RenewTemplarte runs after.
        /// </summary>
        private void defaultToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                resetTemplateImage();
                SavePropertyofPanel();
                // Stretch layout makes each template image fill its whole surface whatever the
                // image's size.
                panel2.BackgroundImageLayout = ImageLayout.Stretch;
                panel3.BackgroundImageLayout = ImageLayout.Stretch;
                // new Bitmap makes a fresh copy, so later edits to the scheme's slot do not touch
                // the source entry in imageListFront. The copy replaces ListBitmapFront[iScheme]
                // and becomes panel2's image.
                Bitmap tempFront = new Bitmap(imageListFront[iScheme]);
                ListBitmapFront[iScheme] = tempFront;
                panel2.Image = tempFront;
                panel2.Image = tempFront;

                // Same copy step for the back side, into ListBitmapBack[iScheme] and panel3.
                Bitmap tempBack = new Bitmap(imageListBack[iScheme]);
                ListBitmapBack[iScheme] = tempBack;
                panel3.Image = tempBack;
                panel3.Image = tempBack;
                RenewTemplarte();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds the template picker in flowLayoutPanel1: one tile per letter of word, 15 tiles in
        /// all. Each tile shows the scheme's front and back thumbnails.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Collapses the split container's second panel and fixes its width at 284 so the
                // picker column has a set size.
                splitContainer2Left.Panel2Collapsed = true;
                splitContainer2Left.Width = 284;
                // Clears earlier tiles so repeated clicks do not add duplicates.
                flowLayoutPanel1.Controls.Clear();
                flowLayoutPanel1.Invalidate();
                flowLayoutPanel1.Refresh();
                string word = "ABCDEFGHIJKLMNO";
                // Tile i takes the letter at position i as its name, so i = 0 gives "A" and i = 14
                // gives "O". It reads imageListFront[i] and imageListBack[i], so both lists need
                // at least 15 entries. A shorter list throws, and the empty catch then skips the
                // remaining tiles and every step after the loop.
                for (int i = 0; i < word.Length; i++)
                {
                    Panel panel = new Panel();
                    panel.Name = word.Substring(i, 1);
                    panel.BorderStyle = BorderStyle.FixedSingle;
                    // Each tile is 84x100 and holds two 75x45 thumbnails: the front at (3,3) and
                    // the back at (3,52). That leaves a 4-pixel gap between them.
                    panel.Size = new Size(84, 100);
                    panel.BackgroundImageLayout = ImageLayout.Stretch;

                    // The tile and both thumbnails get the same name and the same three handlers,
                    // so hovering or clicking anywhere on a tile reaches btn_MouseEnter,
                    // btn_MouseLeave or btn_Click with a sender carrying that tile's letter.
                    panel.MouseEnter += new EventHandler(btn_MouseEnter);

                    panel.MouseLeave += new EventHandler(btn_MouseLeave);
                    panel.Click += new EventHandler(btn_Click);

                    PictureBox img = new PictureBox();
                    img.Name = word.Substring(i, 1);
                    img.SizeMode = PictureBoxSizeMode.StretchImage;
                    img.Size = new Size(75, 45);

                    img.Location = new System.Drawing.Point(3, 3);
                    img.Image = imageListFront[i];

                    img.MouseEnter += new EventHandler(btn_MouseEnter);

                    img.MouseLeave += new EventHandler(btn_MouseLeave);
                    img.Click += new EventHandler(btn_Click);

                    PictureBox img2 = new PictureBox();
                    img2.SizeMode = PictureBoxSizeMode.StretchImage;
                    img2.Name = word.Substring(i, 1);
                    img2.SizeMode = PictureBoxSizeMode.StretchImage;
                    img2.Size = new Size(75, 45);
                    img2.Location = new System.Drawing.Point(3, 52);
                    img2.Image = imageListBack[i];
                    img2.MouseEnter += new EventHandler(btn_MouseEnter);

                    img2.MouseLeave += new EventHandler(btn_MouseLeave);
                    img2.Click += new EventHandler(btn_Click);

                    panel.Controls.Add(img);
                    panel.Controls.Add(img2);

                    flowLayoutPanel1.Controls.Add(panel);
                }
                // Points all 15 per-scheme slots back at the source images in the image lists,
                // discarding any copies stored earlier, such as the one made on hover in
                // defaultToolStripMenuItem_MouseEnter.
                ListBitmapFront[0] = imageListFront[0];
                ListBitmapFront[1] = imageListFront[1];
                ListBitmapFront[2] = imageListFront[2];
                ListBitmapFront[3] = imageListFront[3];
                ListBitmapFront[4] = imageListFront[4];
                ListBitmapFront[5] = imageListFront[5];
                ListBitmapFront[6] = imageListFront[6];
                ListBitmapFront[7] = imageListFront[7];
                ListBitmapFront[8] = imageListFront[8];
                ListBitmapFront[9] = imageListFront[9];
                ListBitmapFront[10] = imageListFront[10];
                ListBitmapFront[11] = imageListFront[11];
                ListBitmapFront[12] = imageListFront[12];
                ListBitmapFront[13] = imageListFront[13];
                ListBitmapFront[14] = imageListFront[14];
                ListBitmapBack[0] = imageListBack[0];
                ListBitmapBack[1] = imageListBack[1];
                ListBitmapBack[2] = imageListBack[2];
                ListBitmapBack[3] = imageListBack[3];
                ListBitmapBack[4] = imageListBack[4];
                ListBitmapBack[5] = imageListBack[5];
                ListBitmapBack[6] = imageListBack[6];
                ListBitmapBack[7] = imageListBack[7];
                ListBitmapBack[8] = imageListBack[8];
                ListBitmapBack[9] = imageListBack[9];
                ListBitmapBack[10] = imageListBack[10];
                ListBitmapBack[11] = imageListBack[11];
                ListBitmapBack[12] = imageListBack[12];
                ListBitmapBack[13] = imageListBack[13];
                ListBitmapBack[14] = imageListBack[14];
                // Shows the picker in place of the property grid.
                flowLayoutPanel1.Visible = true;
                propertyGrid1.Visible = false;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the card properties dialog seeded with every appearance setting of the visible
        /// surface: shape, border, image adjustments, flips, fill and gradient colors and image
        /// layout.
        /// </summary>
        private void tsmicardProperty_Click(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible)
                {
                    ShapeBackgroungChange.Image_Properties2 ip = new ShapeBackgroungChange.Image_Properties2();
                    ip.imgcome = panel2.Image;
                    ip.shapetype = panel2.Shape;
                    ip.BorderStyle = panel2.BorderStyle;
                    ip.BorderWidth = panel2.BorderWidth;
                    ip.ColorBorder = panel2.BorderColor;
                    ip.Brightness = panel2.Brightness;
                    ip.Contrast = panel2.Contrast;
                    ip.Hue = panel2.Hue;
                    ip.BorderWidth = panel2.BorderWidth;
                    ip.PathImage = panel2.PathImage;
                    ip.GrayScale = panel2.GrayScale;
                    ip.InvertColor = panel2.InvertColor;
                    ip.FlipImageHorizontal = panel2.FlipImageHorizontal;
                    ip.FlipImageVertical = panel2.FlipImageVertical;
                    ip.UseBorder = panel2.UseBorder;
                    ip.BackColor2 = panel2.SelectColor;
                    ip.UseStyle = panel2.Style;
                    ip.UseGradient = panel2.UseGradient;
                    ip.SoidColor = panel2.SolidColor;
                    ip.CardName = panel2.CardName;
                    ip.FillCount = panel2.FillCount;
                    ip.FillStyleName = panel2.FillStyleName;
                    ip.CenterColor = panel2.CenterColor;
                    ip.SurroundColor = panel2.SurroundColor;
                    ip.PenColor= panel2.PenColor;
                    ip.BackColors = panel2.BackColors;
                    ip.IMGLayOUT = panel2.BackgroundImageLayout;
                    ip.ShowDialog();
                    // Reads the surface's image after the dialog closes and before it is disposed,
                    // so imgfront keeps whatever image panel2 holds at that point.
                    imgfront = panel2.Image;
                    ip.Dispose();
                    // Panel2Properties is called with ctrlPanel before the surfaces are
                    // invalidated to repaint.
                    Panel2Properties(ctrlPanel);
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                else if (panel3.Visible)
                {
                    ShapeBackgroungChange.Image_Properties2 ip = new ShapeBackgroungChange.Image_Properties2();
                    ip.imgcome = panel3.Image;
                    ip.shapetype = panel3.Shape;
                    ip.BorderStyle = panel3.BorderStyle;
                    ip.BorderWidth = panel3.BorderWidth;
                    ip.ColorBorder = panel3.BorderColor;
                    ip.Brightness = panel3.Brightness;
                    ip.Contrast = panel3.Contrast;
                    ip.Hue = panel3.Hue;
                    ip.BorderWidth = panel3.BorderWidth;
                    ip.PathImage = panel3.PathImage;
                    ip.GrayScale = panel3.GrayScale;
                    ip.InvertColor = panel3.InvertColor;
                    ip.FlipImageHorizontal = panel3.FlipImageHorizontal;
                    ip.FlipImageVertical = panel3.FlipImageVertical;
                    ip.UseBorder = panel3.UseBorder;
                    ip.BackColor2 = panel3.SelectColor;
                    ip.UseStyle = panel3.Style;
                    ip.UseGradient = panel3.UseGradient;
                    ip.SoidColor = panel3.SolidColor;
                    // Reads the card name from panel2 in this branch, unlike every other value,
                    // which comes from panel3.
                    ip.CardName = panel2.CardName;
                    ip.FillCount = panel3.FillCount;
                    ip.FillStyleName = panel3.FillStyleName;
                    ip.CenterColor = panel3.CenterColor;
                    ip.SurroundColor = panel3.SurroundColor;
                    ip.PenColor = panel3.PenColor;
                    ip.BackColors = panel3.BackColors;
                    ip.IMGLayOUT = panel3.BackgroundImageLayout;
                    ip.ShowDialog();
                    // Back-side counterpart of the capture: imgback takes panel3's image after the
                    // dialog closes.
                    imgback = panel3.Image;
                    ip.Dispose();
                    Panel2Properties(ctrlPanel);
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Keeps the rulers lined up with the moved surface. rulerControl1 follows the surface's X
        /// plus 20, and rulerControl2 follows its Y, while each ruler's other coordinate stays put.
        /// For example, panel2 moved to (150, 80) puts rulerControl1 at X 170 and rulerControl2 at
        /// Y 80.
        /// </summary>
        private void panel2_Move(object sender, EventArgs e)
        {
            try
            {
                this.rulerControl1.Location = new Point(panel2.Location.X + 20, this.rulerControl1.Location.Y);
                this.rulerControl2.Location = new Point(this.rulerControl2.Location.X, panel2.Location.Y);

            }
            catch { }
        }

        /// <summary>
        /// Same ruler alignment when panel3 moves, including the 20-pixel X offset.
        /// </summary>
        private void panel3_Move(object sender, EventArgs e)
        {
            try
            {
                this.rulerControl1.Location = new Point(panel3.Location.X + 20, this.rulerControl1.Location.Y);
                this.rulerControl2.Location = new Point(this.rulerControl2.Location.X, panel3.Location.Y);
            }
            catch { }
        }

        /// <summary>
        /// Puts the window into its no-card state. It clears the property grid's selection and
        /// disables every save, export, print, edit, undo/redo, zoom, template, mail and drawing
        /// command in the menus, toolbars and buttons. Nothing in this method turns any of them
        /// back on.
        /// </summary>
        private void HideIcon()
        {
            try
            {
                // Gives button1 and btnBack the same back color as tsmi75, so neither looks
                // highlighted while disabled.
                button1.BackColor = tsmi75.BackColor;
                btnBack.BackColor = tsmi75.BackColor;
                toolStripButton15.Enabled = false;
                toolStripButton14.Enabled = false;
                comboBox1.Enabled = false;
                propertyGrid1.SelectedObject = null;
                propertyGrid1.Enabled = false;
                closeToolStripMenuItem1.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                saveAsToolStripMenuItem.Enabled = false;
                exportToImageToolStripMenuItem.Enabled = false;
                printToolStripMenuItem.Enabled = false;
                deleteToolStripMenuItem.Enabled = false;
                tsmiUndo.Enabled = false;
                tsmiRedo.Enabled = false;
                tsmiZoom25.Enabled = false;
                tsmiZoom100.Enabled = false;
                tsmiZoom200.Enabled = false;
                tsmiZoom50.Enabled = false;
                tsmiZoom75.Enabled = false;
                tsmi75.Enabled = false;
                templatesToolStripMenuItem.Enabled = false;
                tsmiGridShow1.Enabled = false;
                tsmiMail.Enabled = false;
                tsmiMail1.Enabled = false;
                tsmiPicture.Enabled = false;
                tsmiText.Enabled = false;
                backgroundToolStripMenuItem.Enabled = false;
                tsmiTempales.Enabled = false;
                tsmiBringtofront.Enabled = false;
                tsmiSendtoback.Enabled = false;
                tsmiComboBox1.Enabled = false;
                tsmiLock.Enabled = false;
                tsmiUnlock.Enabled = false;
                tsmiSubFormat.Enabled = false;
                tsmiClose.Enabled = false;
                tsmiGridshow.Enabled = false;
                tsmiDatafromexcel.Enabled = false;
                tsmiFittowindow.Enabled = false;
                tsmiActualSize.Enabled = false;
                tsmiActualSize_1.Enabled = false;
                tsmiFittowindow_1.Enabled = false;


                toolStripDrawing.Enabled = false;
                toolStripCustomShapes.Enabled = false;
                button1.Enabled = false;
                btnBack.Enabled = false;
                btnTemplates.Enabled = false;
                btnUserProfile.Enabled = false;
                save.Enabled = false;
                saveas.Enabled = false;
                exporttoImage.Enabled = false;
                properties.Enabled = false;
                print.Enabled = false;
                dataset.Enabled = false;
                redo1.Enabled = false;
                redo2.Enabled = false;
                undo1.Enabled = false;
                undo2.Enabled = false;
                cut.Enabled = false;
                copy.Enabled = false;
                delete.Enabled = false;
                paste.Enabled = false;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the editor to an empty state. It hides both surfaces, frees the final table,
        /// resets both surfaces and their save counters, clears both undo and redo histories, drops
        /// the captured images, turns off borders, grid and rulers, clears every g flag and the
        /// selection, and empties the five picPanel2Img shapes.
        /// </summary>
        private void ResetPanels()
        {

            try
            {
                try
                {


                    // panel3 is refreshed before the two surfaces are hidden.
                    panel3.Refresh();
                    panel2.Hide();
                    copyenable = 0;
                    panel3.Hide();
                    // Nulling _finalTable right after Dispose lets the later check skip a second
                    // dispose.
                    try { if (_finalTable != null) { _finalTable.Dispose(); _finalTable = null; } }
                    catch { }
                }
                catch
                {

                }

                // Repeats the disposal outside the inner block. If Refresh or Hide throws, the
                // inner catch skips the first attempt, and the table is still freed here. When the
                // first attempt succeeded, the null check makes this a no-op.
                try { if (_finalTable != null) { _finalTable.Dispose(); _finalTable = null; } }
                catch { }

                ResetPanel2();
                ResetPanel3();
                intSave = 0;
                countSave1 = 0;
                countSave2 = 0;
                undoctrl.Clear();
                undoctrl2.Clear();
                redoctrl.Clear();
                redoctrl2.Clear();
                imgback = null;
                imgfront = null;
                panel2.BorderWidth = 0;
                panel3.BorderWidth = 0;
                panel2.ShowGrid = false;
                // Turning off panel3's grid has its own try, so a failure there does not skip the
                // title, ruler and flag resets that follow.
                try
                {
                    panel3.ShowGrid = false;
                }
                catch
                {


                }
                // Resets the window title to its fixed default text.
                this.Text = "ELTETIX Business Card Maker (Demo)";
                this.rulerControl1.Visible = false;
                this.rulerControl2.Visible = false;
                g = false;
                g3 = false;
                gg = false;
                ggg = false;
                g4 = false;
                g5 = false;
                g6 = false;
                // new3 runs before the selection is cleared and the panel images are reset.
                new3();
                SelectedControl = null;
                panelImageReset();
                ShapeControl.ShapeControl p = picPanel2Img0;
                ShapeControl.ShapeControl p1 = picPanel2Img1;
                ShapeControl.ShapeControl p2 = picPanel2Img2;
                ShapeControl.ShapeControl p3 = picPanel2Img3;
                ShapeControl.ShapeControl p4 = picPanel2Img4;
                // The four aliases and the chained assignment set the image of each of the five
                // picPanel2Img shapes to null. Each shape is then invalidated so it redraws empty.
                Image image1 = null;
                p4.Image = null;
                p.Image = p1.Image = p2.Image = p3.Image = image1;
                picPanel2Img0.Invalidate();
                picPanel2Img1.Invalidate();
                picPanel2Img2.Invalidate();
                picPanel2Img3.Invalidate();
                picPanel2Img4.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Starts a fresh editing session. It empties both sides' undo and redo histories, clears
        /// the selection and the copy flag, then calls undoredoEnabel last, so it runs only after
        /// the stacks are empty.
        /// </summary>
        public void CreateDataSet()
        {
            try
            {
                undoctrl.Clear();
                undoctrl2.Clear();
                redoctrl.Clear();
                redoctrl2.Clear();
                SelectedControl = null;
                copyenable = 0;
                undoredoEnabel();

            }
            catch
            {

            }
        }

        private void CreatedatasetForSave()
        {

        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Exports only when at least one surface is visible. ResizePanel must run first because
        /// the dialog receives resizePanel2 and resizePanel3, not the live surfaces.
        /// ShowDialog(this) makes the main form the dialog's owner.
        /// </summary>
        private void exporttoImage_Click(object sender, EventArgs e)
        {
            try
            {
                if ((panel2.Visible) || (panel3.Visible))
                {
                    RalsaLix.Forms.Export_Image exp_image = new RalsaLix.Forms.Export_Image();
                    ResizePanel();
                    exp_image.panel2 = resizePanel2;
                    exp_image.panel3 = resizePanel3;
                    exp_image.ShowDialog(this);
                    exp_image.Dispose();

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Whenever the drawing toolstrip's layout style changes, zoom and both ruler sizes are
        /// recomputed. ZoomOutIN runs first and rulerSizeBothside second.
        /// </summary>
        private void toolStripDrawing_LayoutStyleChanged(object sender, EventArgs e)
        {
            try
            {
                ZoomOutIN();
                rulerSizeBothside();
            }
            catch { }
        }

        /// <summary>
        /// Same recomputation as the drawing toolstrip handler, this time for the standard
        /// toolstrip.
        /// </summary>
        private void toolStripStandred_LayoutStyleChanged(object sender, EventArgs e)
        {
            try
            {
                ZoomOutIN();
                rulerSizeBothside();
            }
            catch { }
        }

        /// <summary>
        /// Switches the side column to the custom shapes tab. It collapses the split container's
        /// first panel, hides every other property tab and gives the shapes tab a fixed 269x512
        /// size at (9,46).
        /// </summary>
        private void tsShapes3_Click(object sender, EventArgs e)
        {
            try
            {
                splitContainer2Left.Panel1Collapsed = true;
                splitContainer2Left.Width = 284;
                lblTitleProperties.Text = "Custom Shapes";

                tabControlShape.Visible = false;
                tabControlFontShape.Visible = false;
                tabControlPanel2.Visible = false;
                tabControlLine.Visible = false;
                tabControlPictureBox.Visible = false;
                tabControlShape.Visible = false;
                tabControlText.Visible = false;
                tabControlCustomShapes.Visible = true;
                tabControlCustomShapes.Size = new System.Drawing.Size(269, 512);
                tabControlCustomShapes.Location = new System.Drawing.Point(9, 46);
                // Runs only while customShapes is still true, and then clears it. That pass
                // selects the first shape category and resets the list's scroll state by turning
                // AutoScroll off and on. Later clicks keep the user's current category.
                if (customShapes == true)
                {
                    cmbCustomShapes.SelectedIndex = 0;
                    flowLayoutCustomShape.AutoScroll = false;
                    flowLayoutCustomShape.AutoScroll = true;
                    customShapes = false;
                }
                // Focus goes to the shape list so mouse-wheel scrolling works at once.
                flowLayoutCustomShape.Focus();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the help form modally and disposes it afterwards. Unlike the other handlers, this
        /// one has no try/catch, so any exception propagates.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RalsaLix.Forms.HelpForm help = new RalsaLix.Forms.HelpForm();
            help.ShowDialog();
            help.Dispose();
        }

        #endregion

        /// <summary>
        /// The mail command only shows an information box saying the feature is unavailable in the
        /// demo version. Nothing is sent.
        /// </summary>
        private void tsmiMail_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("This feature is not available in Demo Version.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
            }
        }
    }
}
