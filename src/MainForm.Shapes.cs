using System;
using System.Windows.Forms;
using System.Drawing;
using ShapeControl;
using RalsaLix.Forms;
using RalsaLix.CustomControls;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace RalsaLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        static MainForm()
        {

        }

        /// <summary>
        /// Fills the custom shape panel with one button per character code of the chosen symbol
        /// font. Only indexes 0 to 11 fill it; any other index, including -1, leaves the panel
        /// empty after the old buttons are released.
        /// </summary>
        void cmbCustomShapes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Turning AutoScroll off and on again makes the panel rebuild its scroll bars for
                // the new set of buttons.
                flowLayoutCustomShape.AutoScroll = false;
                flowLayoutCustomShape.AutoScroll = true;
                // Every entry of the list replaces the buttons, so the old ones are released first.
                DisposeCustomShapeButtons();
                if (cmbCustomShapes.SelectedIndex == 0)
                {
                    // A failure while building the list is swallowed, and the buttons added before
                    // it stay in the panel.
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        // The upper bound is exclusive, so codes 65 to 85 are tried; with the
                        // three skipped codes this gives 18 buttons.
                        for (int i = 65; i < 86; i++)
                        {
                            // A skipped code gets no button at all, so the gaps in the panel
                            // follow this list.
                            if (i != 72 && i != 76 && i != 81)
                            {
                                Button btn = new Button();
                                btn.Font = new Font("Moolah", 30f, FontStyle.Regular);
                                char c = (char)i;
                                btn.Text = c.ToString();
                                btn.ForeColor = Color.SteelBlue;
                                btn.BackColor = Color.Transparent;
                                btn.Size = new Size(75, 55);
                                // Every button in every list shares this one click handler.
                                btn.Click += new EventHandler(btn2_Click);
                                flowLayoutCustomShape.Controls.Add(btn);
                            }
                        }

                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 1)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        // Codes 33 to 240, minus 38 and the block 127 to 165, give 208 - 1 - 39 =
                        // 168 buttons.
                        for (int i = 33; i < 241; i++)
                        {
                            if (i != 38)
                            {
                                if (!(i >= 127 && i <= 165))
                                {
                                    Button btn = new Button();
                                    btn.Font = new Font("Wingdings 3", 28f, FontStyle.Regular);
                                    char c = (char)i;
                                    btn.Text = c.ToString();
                                    btn.ForeColor = Color.SteelBlue;
                                    btn.BackColor = Color.Transparent;
                                    btn.Size = new Size(70, 55);
                                    btn.Click += new EventHandler(btn2_Click);
                                    flowLayoutCustomShape.Controls.Add(btn);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                }
                else if (cmbCustomShapes.SelectedIndex == 2)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 98; i < 121; i++)
                        {
                            if (i != 104 && i != 105 && i != 105 && i != 116)
                            {
                                Button btn = new Button();
                                btn.Font = new Font("Books", 28f, FontStyle.Regular);
                                char c = (char)i;
                                btn.Text = c.ToString();
                                btn.ForeColor = Color.SteelBlue;
                                btn.BackColor = Color.Transparent;
                                btn.Size = new Size(70, 55);
                                btn.Click += new EventHandler(btn2_Click);
                                flowLayoutCustomShape.Controls.Add(btn);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 3)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 97; i < 112; i++)
                        {
                            Button btn = new Button();
                            btn.Font = new Font("Little City 2000", 32f, FontStyle.Regular);
                            char c = (char)i;
                            btn.Text = c.ToString();
                            btn.ForeColor = Color.SteelBlue;
                            btn.BackColor = Color.Transparent;
                            btn.Size = new Size(70, 55);
                            btn.Click += new EventHandler(btn2_Click);
                            flowLayoutCustomShape.Controls.Add(btn);
                        }
                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 4)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 65; i < 123; i++)
                        {
                            // Of the 58 codes from 65 to 122, the block 77 to 96 and eight single
                            // codes are left out, leaving 30 buttons.
                            if (!(i >= 77 && i <= 96) && i != 71 && i != 97 && i != 98 && i != 99 && i != 107 && i != 102 && i != 106 && i != 113)
                            {
                                Button btn = new Button();
                                btn.Font = new Font("wmgraduate", 28f, FontStyle.Regular);
                                char c = (char)i;
                                btn.Text = c.ToString();
                                btn.ForeColor = Color.SteelBlue;
                                btn.BackColor = Color.Transparent;
                                btn.Size = new Size(70, 55);
                                btn.Click += new EventHandler(btn2_Click);
                                flowLayoutCustomShape.Controls.Add(btn);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 5)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 65; i < 123; i++)
                        {
                            // Of the 58 codes from 65 to 122, the block 67 to 97 and four single
                            // codes are left out, leaving 23 buttons.
                            if (!(i >= 67 && i <= 97) && i != 100 && i != 108 && i != 109 && i != 112)
                            {
                                Button btn = new Button();
                                btn.Font = new Font("wmfood2", 28f, FontStyle.Regular);
                                char c = (char)i;
                                btn.Text = c.ToString();
                                btn.ForeColor = Color.SteelBlue;
                                btn.BackColor = Color.Transparent;
                                btn.Size = new Size(70, 55);
                                btn.Click += new EventHandler(btn2_Click);
                                flowLayoutCustomShape.Controls.Add(btn);
                            }
                        }

                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 6)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 39; i < 75; i++)
                        {
                            Button btn = new Button();
                            btn.Font = new Font("Medicine", 28f, FontStyle.Regular);
                            char c = (char)i;
                            btn.Text = c.ToString();
                            btn.ForeColor = Color.SteelBlue;
                            btn.BackColor = Color.Transparent;
                            btn.Size = new Size(70, 55);
                            btn.Click += new EventHandler(btn2_Click);
                            flowLayoutCustomShape.Controls.Add(btn);
                        }

                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 7)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 65; i < 123; i++)
                        {
                            if (!(i >= 87 && i <= 96))
                            {
                                Button btn = new Button();
                                btn.Font = new Font("Athlete", 35f, FontStyle.Regular);
                                char c = (char)i;
                                btn.Text = c.ToString();
                                btn.ForeColor = Color.SteelBlue;
                                btn.BackColor = Color.Transparent;
                                btn.Size = new Size(70, 55);
                                btn.Click += new EventHandler(btn2_Click);
                                flowLayoutCustomShape.Controls.Add(btn);
                            }
                        }
                        // This entry shows two fonts in one panel: the 48 buttons from the first
                        // loop come first, then 16 more from codes 65 to 80 in a second font.
                        for (int i = 65; i < 81; i++)
                        {
                            Button btn = new Button();
                            btn.Font = new Font("Sports 1", 28f, FontStyle.Regular);
                            char c = (char)i;
                            btn.Text = c.ToString();
                            btn.ForeColor = Color.SteelBlue;
                            btn.BackColor = Color.Transparent;
                            btn.Size = new Size(70, 55);
                            btn.Click += new EventHandler(btn2_Click);
                            flowLayoutCustomShape.Controls.Add(btn);
                        }
                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 8)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 65; i < 105; i++)
                        {
                            if (!(i >= 87 && i <= 96))
                            {
                                Button btn = new Button();
                                btn.Font = new Font("Vehicular", 28f, FontStyle.Regular);
                                char c = (char)i;
                                btn.Text = c.ToString();
                                btn.ForeColor = Color.SteelBlue;
                                btn.BackColor = Color.Transparent;
                                btn.Size = new Size(70, 55);
                                btn.Click += new EventHandler(btn2_Click);
                                flowLayoutCustomShape.Controls.Add(btn);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 9)
                {
                    try
                    {



                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        // Codes 33 to 255, minus 38, 173 and the block 127 to 165, give 223 - 2 -
                        // 39 = 182 buttons.
                        for (int i = 33; i < 256; i++)
                        {
                            if (i != 38 && i != 173)
                            {
                                if (!(i >= 127 && i <= 165))
                                {
                                    Button btn = new Button();
                                    btn.Font = new Font("Webdings", 28f, FontStyle.Regular);
                                    char c = (char)i;
                                    btn.Text = c.ToString();
                                    btn.ForeColor = Color.SteelBlue;
                                    btn.BackColor = Color.Transparent;
                                    btn.Size = new Size(70, 55);
                                    btn.Click += new EventHandler(btn2_Click);
                                    flowLayoutCustomShape.Controls.Add(btn);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 10)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 33; i < 256; i++)
                        {
                            if (i != 38)
                            {
                                if (!(i >= 127 && i <= 165))
                                {
                                    Button btn = new Button();
                                    btn.Font = new Font("Wingdings", 25f, FontStyle.Regular);
                                    char c = (char)i;
                                    btn.Text = c.ToString();
                                    btn.ForeColor = Color.SteelBlue;
                                    btn.BackColor = Color.Transparent;
                                    btn.Size = new Size(70, 55);
                                    btn.Click += new EventHandler(btn2_Click);
                                    flowLayoutCustomShape.Controls.Add(btn);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (cmbCustomShapes.SelectedIndex == 11)
                {
                    try
                    {


                        flowLayoutCustomShape.Controls.Clear();
                        flowLayoutCustomShape.Visible = true;
                        for (int i = 33; i < 250; i++)
                        {
                            if (i != 38)
                            {
                                if (!(i >= 127 && i <= 165))
                                {
                                    Button btn = new Button();
                                    btn.Font = new Font("Wingdings 2", 28f, FontStyle.Regular);
                                    char c = (char)i;
                                    btn.Text = c.ToString();
                                    btn.ForeColor = Color.SteelBlue;
                                    btn.BackColor = Color.Transparent;
                                    btn.Size = new Size(70, 55);
                                    btn.Click += new EventHandler(btn2_Click);
                                    flowLayoutCustomShape.Controls.Add(btn);
                                }
                            }

                        }


                    }
                    catch
                    {
                    }


                }


            }
            catch
            {

            }


        }


        /// <summary>
        /// Releases every button in the custom shape panel together with the font each one was
        /// created with, since every button gets a new Font of its own.
        /// </summary>
        private void DisposeCustomShapeButtons()
        {
            // Walks the collection from the end because disposing a control removes it from its
            // parent, which shifts the later indexes down; a forward loop would skip every second
            // button.
            for (int i = flowLayoutCustomShape.Controls.Count - 1; i >= 0; i--)
            {
                Control ctl = flowLayoutCustomShape.Controls[i];
                // The font is read before Dispose, because once the button has left the panel its
                // Font no longer reflects the one it was given.
                Font f = ctl.Font;
                // A button whose font was never set returns the panel's own Font object, which the
                // panel still uses, so only fonts that differ from it are disposed.
                bool ownFont = !ReferenceEquals(f, flowLayoutCustomShape.Font);
                ctl.Dispose();
                if (ownFont && f != null)
                {
                    f.Dispose();
                }
            }
        }

        private void tsmiCircle_Click(object sender, EventArgs e)
        {
            try
            {
                CreateShapes(ShapeType2.Ellipse);
            }

            catch
            {
            }

        }
        private void tsmiTringle_Click(object sender, EventArgs e)
        {
            try
            {
                CreateShapes(ShapeType2.TriangleUp);
            }

            catch
            {
            }
        }
        private void tsmiRectangle_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.Rectangle);
        }

        private void tsmiRoundedrectangle_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.RoundedRectangle);
        }

        private void tsmiDimond_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.Diamond);
        }



        private void tsmiPie_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.CustomPie);
        }
        private void tsmiStar_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.BallonNE);
        }
        private void tsmiPolygon2_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.BallonSW);
        }
        private void tsmiPolygon3_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.BallonNW);
        }

        private void tsmiPolygon1_Click(object sender, EventArgs e)
        {
            CreateShapes(ShapeType2.CustomPolygon);
        }

        private void tsmiCustomShapes_Click(object sender, EventArgs e)
        {
            try
            {
                // The left panel is collapsed and the custom shape tab is sized and placed by
                // hand, because every other property tab is hidden first.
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
                tabControlCustomShapes.Size = new Size(269, 512);
                tabControlCustomShapes.Location = new Point(2 + 7, 44 + 2);
                // The default list is loaded only the first time the tab is opened; after that the
                // flag stays false and the user's last choice is kept.
                if (customShapes)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged only when the index really
                    // changes, and that handler builds the buttons.
                    cmbCustomShapes.SelectedIndex = 0;
                    flowLayoutCustomShape.AutoScroll = false;
                    flowLayoutCustomShape.AutoScroll = true;
                    customShapes = false;
                }

            }
            catch
            {
            }
        }
        private void shapesToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag flips on each click: true hides the shape toolbar and false shows it
                // again.
                g6 = !g6;
                if (g6)
                {
                    toolStripCustomShapes.Hide();
                }
                else if (!g6)
                {
                    toolStripCustomShapes.Show();
                }
                // Runs after the toolbar is shown or hidden, in both cases.
                ZoomOutIN();
            }
            catch
            {
            }
        }

        private void numericFshapeBorderwidth_Leave(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown num = (NumericUpDown)sender;
                // Controls[1] is taken as the edit box of the NumericUpDown. If the user cleared
                // it, the shown text is put back from Value, which an empty box leaves unchanged.
                if (num.Controls[1].Text == "")
                {
                    num.Controls[1].Text = num.Value.ToString();
                }
            }
            catch
            {
            }
        }



        private void comboBox1_Click(object sender, EventArgs e)
        {
        }


        private void pictureBox7_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Image maximum size should be 6 mb.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Select Data Source to enter image path.\nSelect Data Source as 'Manual' to select image manually,Select 'Batch Processing Series' to fetch the image path from the list of existing Batch Processing Series.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Select Data Source to enter text value.\nSelect Data Source as 'Manual' to enter text value manually,Select 'Batch Processing Series' to fetch the text value from the list of existing Batch Processing Series.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        public string ProfilePrinter
        {
            get { return profilePrinter; }
            set { profilePrinter = value; }
        }



        /// <summary>
        /// Reads the paper size of the printer chosen in the page setup dialog and, if it fits
        /// within 320 x 425 mm, applies it as the label size.
        /// </summary>
        private void btnGetSizeFromPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                int installedprinter = PrinterSettings.InstalledPrinters.Count;
                // With no printer installed there is nothing to read a paper size from, so the
                // user is told and nothing changes.
                if (installedprinter < 1)
                {
                    MessageBox.Show("Printer is not installed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                AddPageSetting set = new AddPageSetting();
                set.Text = "Get Size From Printer";
                set.textBox1.Visible = false;
                set.lblname.Visible = false;
                set.ProfilePrinter = profilePrinter;
                if (set.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    double width = 0;
                    double height = 0;
                    // The old page settings are kept only while they belong to the same printer;
                    // otherwise the dialog starts from fresh defaults.
                    if (currentSetting.PrinterSettings.PrinterName != profilePrinter)
                    {
                        currentSetting = new PageSettings();
                    }
                    // An exception from assigning the printer name is swallowed, so the dialog
                    // still opens with the settings as they stand.
                    try
                    {
                        currentSetting.PrinterSettings.PrinterName = profilePrinter;
                    }
                    catch
                    {
                    }
                    // Margins are zeroed and margin editing is turned off below, so the size read
                    // back is the whole sheet.
                    currentSetting.Margins.Bottom = 0;
                    currentSetting.Margins.Left = 0;
                    currentSetting.Margins.Right = 0;
                    currentSetting.Margins.Top = 0;
                    PageDlg = new PageSetupDialog();
                    PageDlg.Reset();
                    PageDlg.PageSettings = currentSetting;
                    PageDlg.AllowMargins = false;
                    PageDlg.AllowPrinter = true;
                    PageDlg.EnableMetric = true;
                    if (PageDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        currentSetting = PageDlg.PageSettings;
                        height = PageDlg.PageSettings.PaperSize.Height;
                        // PaperSize measures in hundredths of an inch and 0.254 turns that into
                        // millimetres: a width of 850 gives 215.9 mm.
                        height *= 0.254;
                        // Setting the text raises txtHelght1_TextChanged, which cuts it to two
                        // decimals, so the value parsed below is already cut: 827 gives 210.058,
                        // stored as "210.05".
                        txtHelght1.Text = height.ToString();
                        width = PageDlg.PageSettings.PaperSize.Width;
                        width *= 0.254;
                        txtWidth1.Text = width.ToString();
                        // PaperSize is always given in portrait, so in landscape the two values
                        // are swapped before they are checked.
                        if (currentSetting.Landscape)
                        {
                            txtHelght1.Text = width.ToString();
                            txtWidth1.Text = height.ToString();
                        }

                        // The limits are in millimetres and are checked after the landscape swap,
                        // so they apply to the page as it is placed.
                        if ((System.Convert.ToDecimal(txtWidth1.Text) > 320) || (System.Convert.ToDecimal(txtHelght1.Text) > 425))
                        {
                            MessageBox.Show("Selected paper size is not supported.\nMaximun paper size should be (320 x 425)mm.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // A value outside the control's Minimum to Maximum range throws; the outer
                        // catch swallows it, and the text boxes keep the new size while the
                        // numeric controls do not change.
                        numericPanel2Width.Value = Convert.ToDecimal(txtWidth1.Text);
                        numericPanel2Height.Value = Convert.ToDecimal(txtHelght1.Text);
                    }
                }

            }
            catch
            {
            }

        }

        private void txtWidth1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps at most two digits after the first '.'. The new Text raises this handler
                // again, but by then the check finds two digits and stops, so it does not loop:
                // "12.3456" becomes "12.34".
                string[] words = txtWidth1.Text.Trim().Split('.');
                // Text without a '.' has one part and is left as it is.
                if (words.Length > 1)
                {
                    string res = words[1];
                    if (res.Length > 2)
                    {
                        txtWidth1.Text = words[0] + "." + res.Substring(0, 2);
                    }
                }
            }
            catch
            {
            }
        }

        private void txtHelght1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string[] words = txtHelght1.Text.Trim().Split('.');
                if (words.Length > 1)
                {
                    string res = words[1];
                    if (res.Length > 2)
                    {
                        txtHelght1.Text = words[0] + "." + res.Substring(0, 2);
                    }
                }
            }
            catch
            {
            }
        }

        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Typing into the control does not raise ValueChanged on every key, so each key
                // release calls the hue handler directly.
                numericImgHue_ValueChanged(sender, e);
            }
            catch
            {
            }
        }







        private void numericImgTrans_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The new value only appears once both panels repaint.
                shapePicture.Count = (int)this.numericImgTrans.Value;
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        private void pictureBox5_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Please select the dataset which contain image url.\nThis feature allows you to generate the series of values provided in selected dataset. Software automatically skips those values that size are more than 6 MB or Image url is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void tsmiBuyNow_Click(object sender, System.EventArgs e)
        {
            try
            {
                RalsaLix.Forms.Order_Online orderonline = new RalsaLix.Forms.Order_Online();
                orderonline.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                orderonline.Dispose();
            }
            catch
            {
            }

        }

        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            try
            {
                RalsaLix.Forms.Shareuson shareus = new RalsaLix.Forms.Shareuson();
                shareus.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                shareus.Dispose();
            }
            catch
            {
            }
        }

        private void btnwearegood_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                OpenUrl("http://www.vendor.example/getitforfree.html");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Every mouse event on the shrink-text check box repaints both panels, so the preview
        /// follows the check box state at once.
        /// </summary>
        private void chkTextShrinktext_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panel2.Invalidate();
            panel3.Invalidate();
        }

        private void chkTextShrinktext_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panel2.Invalidate();
            panel3.Invalidate();
        }

        private void chkTextShrinktext_MouseEnter(object sender, System.EventArgs e)
        {
            panel2.Invalidate();
            panel3.Invalidate();
        }

        private void chkTextShrinktext_MouseHover(object sender, System.EventArgs e)
        {
            panel2.Invalidate();
            panel3.Invalidate();
        }

        private void chkTextShrinktext_MouseLeave(object sender, System.EventArgs e)
        {
            panel2.Invalidate();
            panel3.Invalidate();
        }

        private void chkTextShrinktext_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panel2.Invalidate();
            panel3.Invalidate();
        }

        private void chkTextShrinktext_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panel2.Invalidate();
            panel3.Invalidate();
        }

    }
}
