/*
 * Starts a fresh card design on the main form. newcard sizes the two card surfaces, panel2 and
 * panel3, from the millimetre inputs and the chosen outline. It centres panel2 inside panel5 and
 * clears undo/redo history, counters and field markers, calling new3 midway to reset both panels'
 * appearance to plain white. It then rebuilds the strip of template thumbnails from imageListFront
 * and imageListBack. new2 copies the panels' current images into imgfront and imgback, which
 * newcard clears. Both halves of newcard sit in separate try blocks whose errors are swallowed, so
 * a failure in the reset still lets the thumbnail strip be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        #region New Template
        /// <summary>
        /// Touches many controls, so it must run on the UI thread that created them. The order
        /// matters: panel sizes are set before the base sizes are read back, and the centring uses
        /// the new sizes.
        /// </summary>
        public void newcard()
        {
            // Any exception in this first block ends it silently and skips the resets after the
            // failing line, but the thumbnail block that follows still runs.
            try
            {
                // Gives button1 the highlight colour and gives btnBack the same back colour as
                // tsmi75.
                iScheme = 0;
                button1.BackColor = System.Drawing.Color.CornflowerBlue;

                btnBack.BackColor = tsmi75.BackColor;

                // undo2 and redo2 are hidden again near the end, while undo1 and redo1 are shown
                // there, so enabling all four below leaves only the first pair visible.
                undo2.Visible = false;
                redo2.Visible = false;

                // Turns on the file, edit, zoom, drawing and toolbar commands because a card now
                // exists to act on. Enabled does not change visibility, so hidden items stay
                // hidden.
                this.toolStripButton15.Enabled = true;
                this.toolStripButton14.Enabled = true;
                this.comboBox1.Enabled = true;

                this.propertyGrid1.Enabled = true;
                this.propertyGrid1.SelectedObject = null;
                this.closeToolStripMenuItem1.Enabled = true;
                this.saveToolStripMenuItem.Enabled = true;
                this.saveAsToolStripMenuItem.Enabled = true;
                this.exportToImageToolStripMenuItem.Enabled = true;
                this.printToolStripMenuItem.Enabled = true;
                this.deleteToolStripMenuItem.Enabled = true;

                this.tsmiUndo.Enabled = true;
                this.tsmiRedo.Enabled = true;
                this.tsmiZoom25.Enabled = true;
                this.tsmiZoom100.Enabled = true;
                this.tsmiZoom200.Enabled = true;
                this.tsmiZoom50.Enabled = true;
                this.tsmiZoom75.Enabled = true;
                this.tsmi75.Enabled = true;
                this.templatesToolStripMenuItem.Enabled = true;
                this.tsmiGridShow1.Enabled = true;
                this.tsmiMail.Enabled = true;
                this.tsmiMail1.Enabled = true;
                this.tsmiPicture.Enabled = true;
                this.tsmiText.Enabled = true;
                this.backgroundToolStripMenuItem.Enabled = true;
                this.tsmiTempales.Enabled = true;
                this.tsmiBringtofront.Enabled = true;
                this.tsmiSendtoback.Enabled = true;
                this.tsmiComboBox1.Enabled = true;
                this.tsmiLock.Enabled = true;
                this.tsmiUnlock.Enabled = true;
                this.tsmiSubFormat.Enabled = true;
                this.tsmiClose.Enabled = true;
                this.tsmiGridshow.Enabled = true;
                this.tsmiDatafromexcel.Enabled = true;
                this.tsmiFittowindow.Enabled = true;
                this.tsmiActualSize.Enabled = true;
                this.tsmiActualSize_1.Enabled = true;
                this.tsmiFittowindow_1.Enabled = true;
                this.toolStripDrawing.Enabled = true;
                this.toolStripCustomShapes.Enabled = true;
                this.toolStripBottom.Enabled = true;
                this.button1.Enabled = true;
                this.btnBack.Enabled = true;
                this.btnTemplates.Enabled = true;
                this.btnUserProfile.Enabled = true;
                this.save.Enabled = true;
                this.saveas.Enabled = true;
                this.exporttoImage.Enabled = true;
                this.properties.Enabled = true;
                this.print.Enabled = true;
                this.dataset.Enabled = true;
                this.redo1.Enabled = true;
                this.redo2.Enabled = true;
                this.undo1.Enabled = true;
                this.undo2.Enabled = true;
                this.toolStripDrawing.Enabled = true;
                this.toolStripCustomShapes.Enabled = true;

                this.Text = "ELTETIX Business Card Maker (Demo) (" + textBox1.Text + ")";

                // panel2 carries the card name typed in textBox1. Both panels start with a white
                // selection colour and no image.
                panel2.CardName = this.textBox1.Text;
                panel2.SelectColor = Color.White;
                panel2.Image = null;
                panel2.Image = null;
                panel3.SelectColor = Color.White;
                panel3.Image = null;
                panel3.Image = null;
                panel2.BackgroundImageLayout = ImageLayout.Stretch;
                panel3.BackgroundImageLayout = ImageLayout.Stretch;
                this.panel3.Refresh();

                // Each outline option converts the width and height inputs from millimetres to
                // pixels at 96 pixels per inch (96 / 25.4 = 3.7795...), rounding with
                // Convert.ToInt32. For example, 90 x 50 mm gives 340.16 -> 340 by 188.98 -> 189
                // pixels. Both panels get that size, the same copies in Width2/Height2 and the raw
                // millimetre values in CardWidth/CardHeight. If no option is checked, the panels
                // keep their previous size and shape.
                if (radioButton3.Checked)
                {
                    double widthMm = Convert.ToDouble(this.numericUpDown2.Value);
                    double heightMm = Convert.ToDouble(this.numericUpDown3.Value);
                    this.resizedW = Convert.ToInt32(widthMm * 3.779527559);
                    this.resizedH = Convert.ToInt32(heightMm * 3.779527559);
                    this.panel2.Width = resizedW;
                    this.panel2.Height = resizedH;
                    this.panel3.Width = resizedW;
                    this.panel3.Height = resizedH;

                    this.panel2.Shape = ShapeControl.ShapeType.Rectangle;
                    panel3.Shape = ShapeControl.ShapeType.Rectangle;

                    panel2.Width2 = resizedW;
                    panel2.Height2 = resizedH;
                    panel3.Width2 = resizedW;
                    panel3.Height2 = resizedH;

                    panel2.CardWidth = numericUpDown2.Value;
                    panel2.CardHeight = numericUpDown3.Value;
                    panel3.CardWidth = numericUpDown2.Value;
                    panel3.CardHeight = numericUpDown3.Value;

                }
                // Same sizing as above, with a RoundedRectangle outline.
                if (radioButton4.Checked)
                {
                    double widthMm = Convert.ToDouble(this.numericUpDown2.Value);
                    double heightMm = Convert.ToDouble(this.numericUpDown3.Value);
                    this.resizedW = Convert.ToInt32(widthMm * 3.779527559);
                    this.resizedH = Convert.ToInt32(heightMm * 3.779527559);
                    this.panel2.Width = resizedW;
                    this.panel2.Height = resizedH;
                    this.panel3.Width = resizedW;
                    this.panel3.Height = resizedH;

                    this.panel2.Shape = ShapeControl.ShapeType.RoundedRectangle;
                    panel3.Shape = ShapeControl.ShapeType.RoundedRectangle;

                    panel2.Width2 = resizedW;
                    panel2.Height2 = resizedH;
                    panel3.Width2 = resizedW;
                    panel3.Height2 = resizedH;

                    panel2.CardWidth = numericUpDown2.Value;
                    panel2.CardHeight = numericUpDown3.Value;
                    panel3.CardWidth = numericUpDown2.Value;
                    panel3.CardHeight = numericUpDown3.Value;

                }
                // Same sizing again, with an Ellipse outline.
                if (radioButton5.Checked)
                {
                    double widthMm = Convert.ToDouble(this.numericUpDown2.Value);
                    double heightMm = Convert.ToDouble(this.numericUpDown3.Value);
                    this.resizedW = Convert.ToInt32(widthMm * 3.779527559);
                    this.resizedH = Convert.ToInt32(heightMm * 3.779527559);
                    this.panel2.Width = resizedW;
                    this.panel2.Height = resizedH;
                    this.panel3.Width = resizedW;
                    this.panel3.Height = resizedH;

                    this.panel2.Shape = ShapeControl.ShapeType.Ellipse;
                    panel3.Shape = ShapeControl.ShapeType.Ellipse;

                    panel2.Width2 = resizedW;
                    panel2.Height2 = resizedH;
                    panel3.Width2 = resizedW;
                    panel3.Height2 = resizedH;

                    panel2.CardWidth = numericUpDown2.Value;
                    panel2.CardHeight = numericUpDown3.Value;
                    panel3.CardWidth = numericUpDown2.Value;
                    panel3.CardHeight = numericUpDown3.Value;
                }
                // These base sizes are read back from the panels rather than from the computed
                // values, so they are right even when no outline option was checked.
                // imgWidth/imgHeight describe panel2, and imgWidth2/imgHeight2 describe panel3.
                this.resizedW = Convert.ToInt32(this.panel2.Width);
                this.imgHeight = Convert.ToInt32(this.panel2.Height);
                this.imgWidth = Convert.ToInt32(this.panel2.Width);


                this.imgHeight2 = Convert.ToInt32(this.panel3.Height);
                this.imgWidth2 = Convert.ToInt32(this.panel3.Width);

                // Records "100" as the previous zoom and selects item 3 of comboBox1. Setting
                // SelectedIndex can raise the combo box's change event, which by then sees the
                // base sizes already stored.
                this.oldZoomIndex = "100";
                comboBox1.SelectedIndex = 3;

                // When the card fits inside panel5 it is centred. For example, with panel5 at 800
                // x 600 and a 340 x 189 card, Left = (800 - 340) / 2 = 230 and Top = (600 - 189) /
                // 2 = 205. A card wider but shorter is centred vertically and pinned 20 pixels
                // from the left. A card taller but narrower is centred horizontally and pinned 20
                // pixels from the top. If neither else branch matches, including a card larger
                // both ways or equal to panel5 on one side, the position is left unchanged. panel3
                // always copies panel2's location in the branches that run.
                if (this.panel2.Width <= this.panel5.Width && this.panel2.Height <= this.panel5.Height)
                {
                    this.panel2.Left = (this.panel5.Width - this.panel2.Width) / 2;
                    this.panel2.Top = (this.panel5.Height - this.panel2.Height) / 2;
                    panel3.Location = panel2.Location;
                }
                else if (this.panel2.Width > (this.panel5.Width) && this.panel2.Height < (this.panel5.Height))
                {
                    this.panel2.Left = (this.panel5.Width - this.panel2.Width) / 2;
                    this.panel2.Top = (this.panel5.Height - this.panel2.Height) / 2;
                    this.panel2.Location = new Point(20, this.panel2.Location.Y);
                    panel3.Location = panel2.Location;
                }
                else if (this.panel2.Height > (this.panel5.Height) && this.panel2.Width < (this.panel5.Width))
                {
                    this.panel2.Left = (this.panel5.Width - this.panel2.Width) / 2;
                    this.panel2.Top = (this.panel5.Height - this.panel2.Height) / 2;
                    this.panel2.Location = new Point(this.panel2.Location.X, 20);
                    panel3.Location = panel2.Location;
                }
                // Only panel2 is left visible after the reset; panel3 is hidden.
                panel2.Visible = true;
                panel3.Visible = false;
                // Disposing _finalTable has its own try, so a failure there does not abort the
                // rest of the reset. The field is nulled afterwards so the same table is not
                // disposed again on the next new card.
                try
                {
                    if (this._finalTable != null)
                    {
                        _finalTable.Dispose();
                        this._finalTable = null;
                    }
                }
                catch
                { }
                // Clears the save counters and all four undo/redo stacks, so actions from the
                // previous card cannot be undone or redone on the new one.
                ResetPanel2();
                ResetPanel3();
                this.intSave = 0;
                this.countSave1 = 0;
                this.countSave2 = 0;
                this.undoctrl.Clear();
                this.undoctrl2.Clear();
                this.redoctrl.Clear();
                this.redoctrl2.Clear();

                // Drops the captured front and back images that new2 fills in. Both panels then
                // get no border and a hidden gray grid of size 20.
                this.imgback = null;
                this.imgfront = null;
                this.panel2.BorderWidth = 0;
                this.panel3.BorderWidth = 0;
                new System.Drawing.Point(0, 0);
                this.panel2.ShowGrid = false;
                this.panel2.GridColor = System.Drawing.Color.Gray;
                this.panel2.GridSize = 20;
                this.panel3.GridColor = System.Drawing.Color.Gray;
                this.panel3.GridSize = 20;
                this.panel3.ShowGrid = false;
                this.panel3.Refresh();
                this.g = false;
                this.g3 = false;
                this.gg = false;
                this.ggg = false;
                this.g4 = false;
                this.g5 = false;
                this.g6 = false;
                // No control from the old card stays selected.
                SelectedControl = null;

                #region WaterMark
                // Prepares the same watermark on both panels but leaves UseWatermark false, so
                // nothing is drawn until it is turned on. The text uses the year at the moment
                // newcard runs. A failure here is swallowed by the inner catch and does not end
                // the outer block.
                try
                {
                    panel2.UseWatermark = false;
                    panel2.WatermarkOpacity = 25;
                    panel2.WatermarkAligment = "Top";
                    panel2.WatermarkFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
                    panel2.WatermarkColor = System.Drawing.Color.SteelBlue;
                    panel2.WatermarkText = "Your Name " + char.ConvertFromUtf32(169).ToString() + " " + DateTime.Now.Year + ", All Rights Reserved";

                    panel3.UseWatermark = false;
                    panel3.WatermarkOpacity = 25;
                    panel3.WatermarkAligment = "Top";
                    panel3.WatermarkFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
                    panel3.WatermarkColor = System.Drawing.Color.SteelBlue;
                    panel3.WatermarkText = "Your Name " + char.ConvertFromUtf32(169).ToString() + " " + DateTime.Now.Year + ", All Rights Reserved";
                }
                catch
                { }
                #endregion

                // new3 then resets image adjustments and the background of both panels to plain
                // white.
                undoredoEnabel();
                ((Control)rulerControl1).Visible = true;
                ((Control)rulerControl2).Visible = true;
                new3();

                 // Resets the thirteen column counters to 0 and three groups of thirteen field
                 // markers to -1, so no values from the previous card's data carry over.
                 column1Add = 0;
                 column2Add = 0;
                 column3Add = 0;
                 column4Add = 0;
                 column5Add = 0;
                 column6Add = 0;
                 column7Add = 0;
                 column8Add = 0;
                 column9Add = 0;
                 column10Add = 0;
                 column11Add = 0;
                 column12Add = 0;
                 column13Add = 0;
                 name = -1;
                 title = -1;
                 company = -1;
                 salagon = -1;
                 address = -1;
                 state = -1;
                 country = -1;
                 zip = -1;
                 phone = -1;
                 email = -1;
                 website = -1;
                 image = -1;
                 fax = -1;
                 name2 = -1;
                 title2 = -1;
                 company2 = -1;
                 salagon2 = -1;
                 address2 = -1;
                 state2 = -1;
                 country2 = -1;
                 zip2 = -1;
                 phone2 = -1;
                 email2 = -1;
                 website2 = -1;
                 image2 = -1;
                 fax2 = -1;
                 name1 = -1;
                 title1 = -1;
                 company1 = -1;
                 salagon1 = -1;
                 address1 = -1;
                 state1 = -1;
                 country1 = -1;
                 zip1 = -1;
                 phone1 = -1;
                 email1 = -1;
                 website1 = -1;
                 image1 = -1;
                 fax1 = -1;


            }
            catch
            {
            }

            // Rebuilds the template picker. It runs even when the reset above failed, and any
            // error here skips only the rest of this block.
            try
            {
                // Collapses the second pane of the left split container and fixes its width at 284
                // pixels before the thumbnails are laid out.
                this.splitContainer2Left.Panel2Collapsed = true;
                this.splitContainer2Left.Width = 284;
                flowLayoutPanel1.Controls.Clear();
                flowLayoutPanel1.Invalidate();
                flowLayoutPanel1.Refresh();
                // One tile is built per character, so there are fifteen templates. Each character
                // becomes the Name of its tile and of both pictures on it.
                string dataStrFront = "ABCDEFGHIJKLMNO";
                for (int i = 0; i < dataStrFront.Length; i++)
                {
                    // Each 84 x 100 tile holds two stacked 75 x 45 pictures: the front at y = 3
                    // and the back at y = 52, leaving a 4-pixel gap.
                    System.Windows.Forms.Panel pnlBaseCard = new System.Windows.Forms.Panel();
                    pnlBaseCard.Name = dataStrFront.Substring(i, 1);
                    pnlBaseCard.BorderStyle = BorderStyle.FixedSingle;
                    pnlBaseCard.Size = new Size(84, 100);
                    pnlBaseCard.BackgroundImageLayout = ImageLayout.Stretch;
                    // The tile and both of its pictures share the same three handlers and the same
                    // one-letter Name. A handler that reads the sender's Name therefore gets the
                    // same value whichever part of the tile is hit.
                    pnlBaseCard.MouseEnter += new System.EventHandler(btn_MouseEnter);
                    pnlBaseCard.MouseLeave += new System.EventHandler(btn_MouseLeave);
                    pnlBaseCard.Click += new System.EventHandler(btn_Click);





                    PictureBox imageControl = new PictureBox();
                    imageControl.Name = dataStrFront.Substring(i, 1);
                    imageControl.SizeMode = PictureBoxSizeMode.StretchImage;
                    imageControl.Size = new Size(75, 45);
                    imageControl.Location = new Point(3, 3);
                    // imageListFront and imageListBack must hold at least fifteen entries. An
                    // index past the end throws, and the catch then skips everything after it in
                    // this block, including the visibility changes.
                    imageControl.Image = imageListFront[i];
                    imageControl.MouseEnter += new System.EventHandler(btn_MouseEnter);
                    imageControl.MouseLeave += new System.EventHandler(btn_MouseLeave);
                    imageControl.Click += new System.EventHandler(btn_Click);

                    PictureBox imageControl2 = new PictureBox();
                    imageControl2.SizeMode = PictureBoxSizeMode.StretchImage;
                    imageControl2.Name = dataStrFront.Substring(i, 1);
                    imageControl2.SizeMode = PictureBoxSizeMode.StretchImage;
                    imageControl2.Size = new Size(75, 45);
                    imageControl2.Location = new Point(3, 52);
                    imageControl2.Image = imageListBack[i];
                    imageControl2.MouseEnter += new System.EventHandler(btn_MouseEnter);
                    imageControl2.MouseLeave += new System.EventHandler(btn_MouseLeave);
                    imageControl2.Click += new System.EventHandler(btn_Click);


                    pnlBaseCard.Controls.Add(imageControl);
                    pnlBaseCard.Controls.Add(imageControl2);
                    flowLayoutPanel1.Controls.Add(pnlBaseCard);

                }
                // Copies the first fifteen front and back images into ListBitmapFront and
                // ListBitmapBack by index, so both must already have fifteen slots.
                this.ListBitmapFront[0] = imageListFront[0];
                this.ListBitmapFront[1] = imageListFront[1];
                this.ListBitmapFront[2] = imageListFront[2];
                this.ListBitmapFront[3] = imageListFront[3];
                this.ListBitmapFront[4] = imageListFront[4];
                this.ListBitmapFront[5] = imageListFront[5];
                this.ListBitmapFront[6] = imageListFront[6];
                this.ListBitmapFront[7] = imageListFront[7];
                this.ListBitmapFront[8] = imageListFront[8];
                this.ListBitmapFront[9] = imageListFront[9];
                this.ListBitmapFront[10] = imageListFront[10];
                this.ListBitmapFront[11] = imageListFront[11];
                this.ListBitmapFront[12] = imageListFront[12];
                this.ListBitmapFront[13] = imageListFront[13];
                this.ListBitmapFront[14] = imageListFront[14];

                this.ListBitmapBack[0] = imageListBack[0];
                this.ListBitmapBack[1] = imageListBack[1];
                this.ListBitmapBack[2] = imageListBack[2];
                this.ListBitmapBack[3] = imageListBack[3];
                this.ListBitmapBack[4] = imageListBack[4];
                this.ListBitmapBack[5] = imageListBack[5];
                this.ListBitmapBack[6] = imageListBack[6];
                this.ListBitmapBack[7] = imageListBack[7];
                this.ListBitmapBack[8] = imageListBack[8];
                this.ListBitmapBack[9] = imageListBack[9];
                this.ListBitmapBack[10] = imageListBack[10];
                this.ListBitmapBack[11] = imageListBack[11];
                this.ListBitmapBack[12] = imageListBack[12];
                this.ListBitmapBack[13] = imageListBack[13];
                this.ListBitmapBack[14] = imageListBack[14];
                // Shows the thumbnail strip in place of the property grid.
                flowLayoutPanel1.Visible = true;
                propertyGrid1.Visible = false;
                rulerSizeBothside();
                undoredoEnabel();

                tsmiDatafromexcel.Enabled = true;
                tsmiUndo.Visible = true;
                tsmiRedo.Visible = true;
                undo1.Visible = true;
                redo1.Visible = true;
                undo2.Visible = false;
                redo2.Visible = false;
                // The chained assignments run right to left. Both panels end up drawing in black
                // at width 1, replacing the 10 set on panel2 just before, while panel3 keeps an
                // erase width of 10.
                panel2.DrawWidth = 10;
                panel3.EraseWidth = 10;
                panel3.DrawWidth = panel2.DrawWidth = 1;
                panel3.DrawColor = panel2.DrawColor = Color.Black;


            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns both panels to a neutral look with no image, no border and no colour
        /// adjustments, and a solid white fill without gradient or style. Errors are swallowed, so
        /// a failing setter leaves the remaining properties unchanged.
        /// </summary>
        private void new3()
        {
            try
            {
                // Every image adjustment goes back to neutral: zero brightness, contrast and hue,
                // no grayscale, inversion or flips, and no border.
                this.panel2.Image = null;
                panel2.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                panel2.BorderWidth = 0;
                panel2.BorderColor = System.Drawing.Color.Black;
                panel2.Brightness = 0;
                panel2.Contrast = 0;
                panel2.Hue = 0;
                panel2.PathImage = "";
                panel2.GrayScale = false;
                panel2.InvertColor = false;
                panel2.FlipImageHorizontal = false;
                panel2.FlipImageVertical = false;
                panel2.UseBorder = false;
                panel2.Image = null;
                this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
                this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
                this.panel3.Image = null;
                panel3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                panel3.BorderWidth = 0;
                panel3.BorderColor = System.Drawing.Color.Black;
                panel3.Brightness = 0;
                panel3.Contrast = 0;
                panel3.Hue = 0;
                panel3.PathImage = "";
                panel3.GrayScale = false;
                panel3.InvertColor = false;
                panel3.FlipImageHorizontal = false;
                panel3.FlipImageVertical = false;
                panel3.UseBorder = false;
                panel3.Image = null;
                this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
                this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
                // PathImage ends as "Default" after the empty string set above. Together with
                // SolidColor true and UseGradient false, the panels show the plain white
                // BackColors.
                panel2.PathImage = "Default";
                panel2.SolidColor = true;
                panel2.UseGradient = false;
                panel2.SelectImage = false;
                panel2.Style = false;
                panel3.PathImage = "Default";
                panel3.SolidColor = true;
                panel3.UseGradient = false;
                panel3.SelectImage = false;
                panel3.Style = false;
                panel2.BackColors = Color.White;
                panel3.BackColors = Color.White;

                panel2.SelectColor = Color.White;
                panel3.SelectColor = Color.White;

                panel2.SelectColor = Color.White;
                panel3.SelectColor = Color.White;
            }
            catch
            { }
        }
        /// <summary>
        /// Captures the images currently on panel2 and panel3 as imgfront and imgback, then
        /// invalidates both panels so they repaint. newcard sets both fields back to null, so they
        /// hold images only after this runs for the current card. Errors are swallowed.
        /// </summary>
        public void new2()
        {

            try
            {
                this.imgfront = this.panel2.Image;
                this.imgback = this.panel3.Image;
                this.panel2.Invalidate();
                this.panel3.Invalidate();
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Forwards to obj.Remove() with no try block, so unlike the other methods here, any
        /// exception, including a null obj, reaches the caller.
        /// </summary>
        public void remove()
        {
            obj.Remove();
        }
    }
}
