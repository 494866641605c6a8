/*
 * When the background load completes, rebuilds the template galleries and, if EnableUserProfile is
 * set, lays the user's profile fields onto the front and back card panels. Gallery tiles come from
 * imageListFront/imageListBack and ListBitmapFront/ListBitmapBack, the flags loadtemp and
 * loadtemp2 are cleared, and the combo boxes are reset while allow is false. Profile text and
 * per-field values are then copied from MainForm.mainobj into form fields. Earlier
 * LabelTransparent and ShapeControl2 controls are swept off both panels, and a draggable control
 * is added for each field on panel2, panel3 or both, according to that field's code of 1, 2 or 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;

namespace RalsaLix.Forms
{
    public partial class Templates : Form
    {
        /// <summary>
        /// Runs after backgroundWorker1 finishes. RunWorkerCompleted is raised on the thread that
        /// called RunWorkerAsync when that thread has a synchronization context, which for a form
        /// is the UI thread, so controls can be created and added here. The event arguments are
        /// never read, so the galleries are built from whatever the shared image lists hold at this
        /// moment, whatever the worker's outcome.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The alert window held in the alert field is closed before any rebuilding starts.
            alert.Close();

            // Both card panels stay hidden while the gallery tiles are rebuilt and the combo boxes
            // are reset. They are shown again just before the profile fields are swept and placed.
            panel2.Visible = false;
            panel3.Visible = false;

            // Clearing first means each completion replaces the gallery instead of appending a
            // second set of 30 tiles. Controls.Clear only detaches the old tiles; it does not
            // dispose them.
            flowLayoutPanel1.Controls.Clear();
            // Builds one tile for each index from 0 to 29. imageListFront and imageListBack must
            // each hold at least 30 entries for the loop to get through; the i-th tile pairs the
            // i-th front image with the i-th back image.
            for (int i = 0; i < 30; i++)
            {
                // Each tile is a bordered 85x101 panel. Its Name is the loop index as text, for
                // example "7" for the eighth template, and the two pictures inside carry the same
                // name.
                Panel panel2 = new Panel();
                panel2.Size = new Size(85, 101);
                panel2.Name = i.ToString();
                panel2.BorderStyle = BorderStyle.FixedSingle;

                panel2.BackgroundImageLayout = ImageLayout.Stretch;
                // The tile and both of its pictures hook the same three handlers. Hover and click
                // therefore behave alike wherever the pointer is on the tile, and the sender's
                // Name is the tile's index in every case.
                panel2.MouseEnter += new EventHandler(btn_MouseEnter);
                panel2.MouseLeave += new EventHandler(btn_MouseLeave);
                panel2.Click += new EventHandler(btn_Click);


                // The upper thumbnail is a 75x45 picture at (3, 3) inside the tile. StretchImage
                // scales imageListFront[i] to that box whatever its own size.
                PictureBox pictureBox1 = new PictureBox();
                pictureBox1.Name = i.ToString();
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox1.Size = new Size(75, 45);
                pictureBox1.Location = new Point(3, 3);
                // The list entry is cast to Image, so each entry must be an Image or a subclass
                // such as Bitmap; any other object makes the cast throw.
                pictureBox1.Image = (Image)imageListFront[i];

                pictureBox1.MouseEnter += new EventHandler(btn_MouseEnter);
                pictureBox1.MouseLeave += new EventHandler(btn_MouseLeave);
                pictureBox1.Click += new EventHandler(btn_Click);



                // The lower thumbnail has the same 75x45 size and shows imageListBack[i]. Its y of
                // 51 is 3 + 45 + 3, which leaves a 3-pixel gap under the upper picture, and its
                // bottom edge at 96 sits inside the 101-pixel tile.
                PictureBox LabelFront1 = new PictureBox();
                LabelFront1.SizeMode = PictureBoxSizeMode.StretchImage;
                LabelFront1.Name = i.ToString();
                LabelFront1.Size = new Size(75, 45);

                LabelFront1.Location = new Point(3, 51);

                LabelFront1.Image = (Image)imageListBack[i];


                LabelFront1.MouseEnter += new EventHandler(btn_MouseEnter);
                LabelFront1.MouseLeave += new EventHandler(btn_MouseLeave);
                LabelFront1.Click += new EventHandler(btn_Click);


                // The pictures go into the tile before the tile goes into the flow panel. A
                // FlowLayoutPanel lays children out in the order they are added, so index 0 comes
                // first and index 29 last.
                panel2.Controls.Add(pictureBox1);
                panel2.Controls.Add(LabelFront1);
                flowLayoutPanel1.Controls.Add(panel2);
            }
            // loadtemp is only cleared here and is not read anywhere in this method.
            loadtemp = false;

            // The second gallery is rebuilt only when loadtemp2 is true, and the flag is cleared
            // at the end of this branch. A later completion therefore skips these three panels
            // unless loadtemp2 has been set again in the meantime.
            if (loadtemp2)
            {


                // flowLayoutPanel2, 3 and 4 each receive nine tiles from ListBitmapFront and
                // ListBitmapBack: indices 0-8 here, then 9-17 and 18-26. Both lists therefore need
                // at least 27 entries for all three panels to fill.
                flowLayoutPanel2.Controls.Clear();
                for (int i = 0; i < 9; i++)
                {
                    Panel panel2 = new Panel();
                    panel2.Size = new Size(85, 101);
                    // Tile names hold the global list index rather than the position within this
                    // panel. Any handler that reads Name can use it directly as an index into
                    // ListBitmapFront and ListBitmapBack.
                    panel2.Name = i.ToString();
                    panel2.BorderStyle = BorderStyle.FixedSingle;

                    panel2.BackgroundImageLayout = ImageLayout.Stretch;
                    panel2.MouseEnter += new EventHandler(btn_MouseEnter);
                    panel2.MouseLeave += new EventHandler(btn_MouseLeave);
                    panel2.Click += new EventHandler(btn_Click);


                    PictureBox pictureBox1 = new PictureBox();
                    pictureBox1.Name = i.ToString();
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox1.Size = new Size(75, 45);
                    pictureBox1.Location = new Point(3, 3);
                    // The front and back bitmaps of the same index share one tile, with the same
                    // upper and lower layout as the first gallery.
                    pictureBox1.Image = (Image)ListBitmapFront[i];

                    pictureBox1.MouseEnter += new EventHandler(btn_MouseEnter);
                    pictureBox1.MouseLeave += new EventHandler(btn_MouseLeave);
                    pictureBox1.Click += new EventHandler(btn_Click);



                    PictureBox LabelFront1 = new PictureBox();
                    LabelFront1.SizeMode = PictureBoxSizeMode.StretchImage;
                    LabelFront1.Name = i.ToString();
                    LabelFront1.Size = new Size(75, 45);

                    LabelFront1.Location = new Point(3, 51);

                    LabelFront1.Image = (Image)ListBitmapBack[i];


                    LabelFront1.MouseEnter += new EventHandler(btn_MouseEnter);
                    LabelFront1.MouseLeave += new EventHandler(btn_MouseLeave);
                    LabelFront1.Click += new EventHandler(btn_Click);


                    panel2.Controls.Add(pictureBox1);
                    panel2.Controls.Add(LabelFront1);
                    flowLayoutPanel2.Controls.Add(panel2);

                }

                // The second block of nine covers indices 9 to 17.
                flowLayoutPanel3.Controls.Clear();
                for (int i = 9; i < 18; i++)
                {
                    Panel panel2 = new Panel();
                    panel2.Size = new Size(85, 101);
                    // In this panel the first tile is named "9" and shows ListBitmapFront[9] above
                    // ListBitmapBack[9], which keeps names aligned with list positions across the
                    // three panels.
                    panel2.Name = i.ToString();
                    panel2.BorderStyle = BorderStyle.FixedSingle;

                    panel2.BackgroundImageLayout = ImageLayout.Stretch;
                    panel2.MouseEnter += new EventHandler(btn_MouseEnter);
                    panel2.MouseLeave += new EventHandler(btn_MouseLeave);
                    panel2.Click += new EventHandler(btn_Click);


                    PictureBox pictureBox1 = new PictureBox();
                    pictureBox1.Name = i.ToString();
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox1.Size = new Size(75, 45);
                    pictureBox1.Location = new Point(3, 3);
                    pictureBox1.Image = (Image)ListBitmapFront[i];

                    pictureBox1.MouseEnter += new EventHandler(btn_MouseEnter);
                    pictureBox1.MouseLeave += new EventHandler(btn_MouseLeave);
                    pictureBox1.Click += new EventHandler(btn_Click);



                    PictureBox LabelFront1 = new PictureBox();
                    LabelFront1.SizeMode = PictureBoxSizeMode.StretchImage;
                    LabelFront1.Name = i.ToString();
                    LabelFront1.Size = new Size(75, 45);

                    LabelFront1.Location = new Point(3, 51);

                    LabelFront1.Image = (Image)ListBitmapBack[i];


                    LabelFront1.MouseEnter += new EventHandler(btn_MouseEnter);
                    LabelFront1.MouseLeave += new EventHandler(btn_MouseLeave);
                    LabelFront1.Click += new EventHandler(btn_Click);


                    panel2.Controls.Add(pictureBox1);
                    panel2.Controls.Add(LabelFront1);
                    flowLayoutPanel3.Controls.Add(panel2);

                }


                // The last block of nine covers indices 18 to 26. List entries at index 27 or
                // later are never shown by these three panels.
                flowLayoutPanel4.Controls.Clear();
                for (int i = 18; i < 27; i++)
                {
                    Panel panel2 = new Panel();
                    panel2.Size = new Size(85, 101);
                    // For example, the first tile here is named "18" and the last "26".
                    panel2.Name = i.ToString();
                    panel2.BorderStyle = BorderStyle.FixedSingle;

                    panel2.BackgroundImageLayout = ImageLayout.Stretch;
                    panel2.MouseEnter += new EventHandler(btn_MouseEnter);
                    panel2.MouseLeave += new EventHandler(btn_MouseLeave);
                    panel2.Click += new EventHandler(btn_Click);


                    PictureBox pictureBox1 = new PictureBox();
                    pictureBox1.Name = i.ToString();
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox1.Size = new Size(75, 45);
                    pictureBox1.Location = new Point(3, 3);
                    pictureBox1.Image = (Image)ListBitmapFront[i];

                    pictureBox1.MouseEnter += new EventHandler(btn_MouseEnter);
                    pictureBox1.MouseLeave += new EventHandler(btn_MouseLeave);
                    pictureBox1.Click += new EventHandler(btn_Click);



                    PictureBox LabelFront1 = new PictureBox();
                    LabelFront1.SizeMode = PictureBoxSizeMode.StretchImage;
                    LabelFront1.Name = i.ToString();
                    LabelFront1.Size = new Size(75, 45);

                    LabelFront1.Location = new Point(3, 51);

                    LabelFront1.Image = (Image)ListBitmapBack[i];


                    LabelFront1.MouseEnter += new EventHandler(btn_MouseEnter);
                    LabelFront1.MouseLeave += new EventHandler(btn_MouseLeave);
                    LabelFront1.Click += new EventHandler(btn_Click);


                    panel2.Controls.Add(pictureBox1);
                    panel2.Controls.Add(LabelFront1);
                    flowLayoutPanel4.Controls.Add(panel2);
                }
                // loadtemp2 is cleared only inside this branch. When the branch is skipped, the
                // flag is already false.
                loadtemp2 = false;
            }
            // allow is false while the three combo boxes are moved to their first entries. Setting
            // SelectedIndex raises SelectedIndexChanged when the index actually changes, so any
            // handler that runs during these assignments sees allow as false.
            allow = false;
            cmbTemplateType.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            comboBoxStanderdSize.SelectedIndex = 0;
            // groupBox2 is enabled once the galleries exist. allow goes back to true afterwards,
            // so later selections made by the user run with allow set.
            groupBox2.Enabled = true;
            allow = true;
            // The panels become visible before the profile work below. The sweep and every control
            // added later happen while they are showing.
            panel2.Visible = true;
            panel3.Visible = true;


            // Profile data is copied from the main window when its card has a profile.
            if (EnableUserProfile)
            {
                // One try wraps all of the copying. If any read throws, the remaining assignments
                // are skipped, the fields keep the values they already had, and no message is
                // shown; the placement block below still runs with those values.
                try
                {
                    // Each text box takes the text of the same-named box on MainForm.mainobj, the
                    // static reference to the main form. The Column*Add tests below check the
                    // lengths of these copied texts, so the copying must come first.
                    txtExcelPath.Text = MainForm.mainobj.txtExcelPath.Text;


                    txtname.Text = MainForm.mainobj.txtname.Text;
                    txttitle.Text = MainForm.mainobj.txttitle.Text;
                    txtcompanyname.Text = MainForm.mainobj.txtcompanyname.Text;
                    txtcompanySlagon.Text = MainForm.mainobj.txtcompanySlagon.Text;
                    txtCountry.Text = MainForm.mainobj.txtCountry.Text;
                    txtEmail.Text = MainForm.mainobj.txtEmail.Text;
                    txtFax.Text = MainForm.mainobj.txtFax.Text;
                    txtPhone.Text = MainForm.mainobj.txtPhone.Text;
                    txtState.Text = MainForm.mainobj.txtState.Text;
                    txtZip.Text = MainForm.mainobj.txtZip.Text;
                    txtAddress1.Text = MainForm.mainobj.txtAddress1.Text;
                    txtWebsite.Text = MainForm.mainobj.txtWebsite.Text;
                    txtImage.Text = MainForm.mainobj.txtImage.Text;


                    // A chained assignment works right to left, so UName1 and Column1Add both
                    // receive MainForm.mainobj.UName1. The Column*Add values set here decide below
                    // which side each field is placed on: 1 front, 2 back, 3 both; a field with
                    // no text gets 0, as User_Profile gives it, so it is not placed.
                    UName1 = Column1Add = txtname.Text.Length > 0 ? MainForm.mainobj.UName1 : 0;
                    Utitle1 = Column2Add = txttitle.Text.Length > 0 ? MainForm.mainobj.Utitle1 : 0;
                    Ucompany1 = Column3Add = txtcompanyname.Text.Length > 0 ? MainForm.mainobj.Ucompany1 : 0;
                    Usalagon1 = Column4Add = txtcompanySlagon.Text.Length > 0 ? MainForm.mainobj.Usalagon1 : 0;
                    Uaddress1 = Column5Add = txtAddress1.Text.Length > 0 ? MainForm.mainobj.Uaddress1 : 0;
                    Ustate1 = Column6Add = txtState.Text.Length > 0 ? MainForm.mainobj.Ustate1 : 0;
                    Ucountry1 = Column7Add = txtCountry.Text.Length > 0 ? MainForm.mainobj.Ucountry1 : 0;
                    Uzip1 = Column8Add = txtZip.Text.Length > 0 ? MainForm.mainobj.Uzip1 : 0;
                    Uphone1 = Column9Add = txtPhone.Text.Length > 0 ? MainForm.mainobj.Uphone1 : 0;
                    UFax1 = Column10Add = txtFax.Text.Length > 0 ? MainForm.mainobj.UFax1 : 0;
                    Uemail1 = Column11Add = txtEmail.Text.Length > 0 ? MainForm.mainobj.Uemail1 : 0;
                    Uwebsite1 = Column12Add = txtWebsite.Text.Length > 0 ? MainForm.mainobj.Uwebsite1 : 0;
                    Uimage1 = Column13Add = txtImage.Text.Length > 0 ? MainForm.mainobj.Uimage1 : 0;


                    // Each field's second value from the main form, UName2, Utitle2 and so on, is
                    // stored twice by the chained assignment. Below, a positive value selects the
                    // "Excel" control name and becomes the label's XOffset, or the image's Width2.
                    UName2 = name = MainForm.mainobj.UName2;
                    Utitle2 = title = MainForm.mainobj.Utitle2;
                    Ucompany2 = company = MainForm.mainobj.Ucompany2;
                    Usalagon2 = salagon = MainForm.mainobj.Usalagon2;
                    Uaddress2 = address = MainForm.mainobj.Uaddress2;
                    Ustate2 = state = MainForm.mainobj.Ustate2;
                    Ucountry2 = country = MainForm.mainobj.Ucountry2;
                    Uzip2 = zip = MainForm.mainobj.Uzip2;
                    Uphone2 = phone = MainForm.mainobj.Uphone2;
                    UFax2 = fax = MainForm.mainobj.UFax2;
                    Uemail2 = email = MainForm.mainobj.Uemail2;
                    Uwebsite2 = website = MainForm.mainobj.Uwebsite2;
                    Uimage2 = image = MainForm.mainobj.Uimage2;

                   


                    // Front and back text start out identical. For each field, the lbl and lblB
                    // strings both take the copied text box value.
                    lblName = lblNameB = txtname.Text;
                    lblTitle = lblTitleB = txttitle.Text;
                    lblCompany = lblCompanyB = txtcompanyname.Text;
                    lblSalagon = lblSalagonB = txtcompanySlagon.Text;
                    lblCountry = lblCountryB = txtCountry.Text;
                    lblEmail = lblEmailB = txtEmail.Text;
                    lblFax = lblFaxB = txtFax.Text;
                    lblPhone = lblPhoneB = txtPhone.Text;
                    lblState = lblStateB = txtState.Text;
                    lblZip = lblZipB = txtZip.Text;
                    lblAddress = lblAddressB = txtAddress1.Text;
                    lblWebsite = lblWebsiteB = txtWebsite.Text;
                    lblImage = lblImageB = txtImage.Text;
                }
                catch { }
            }


            // This block is tested separately from the copy above, so it runs even when that copy
            // threw partway and left some fields with older values.
            if (EnableUserProfile)
            {
                // The sweep over both panels runs five times. Removing a control while foreach
                // walks the same ControlCollection moves the later controls down one place, so a
                // single pass can step over the control after each one it removes. The extra
                // passes reach those, and the per-control catch swallows any exception.
                for (int j = 0; j < 5; j++)
                {
                    foreach (Control ctr in panel2.Controls)
                    {
                        try
                        {
                            // GetType compares exact types, so only controls whose type is exactly
                            // Label are kept. LabelTransparent and ShapeControl2 instances, the
                            // two kinds this method adds, are removed and disposed; any other
                            // control type is left in place.
                            if (ctr.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                if (ctr is LabelTransparent)
                                {
                                    panel2.Controls.Remove(ctr);
                                    ctr.Dispose();
                                }
                                if (ctr is ShapeControl2.ShapeControl2)
                                {
                                    panel2.Controls.Remove(ctr);
                                    ctr.Dispose();
                                }
                            }
                        }
                        catch { }
                    }

                    // The same sweep is applied to the back panel, panel3.
                    foreach (Control ctr in panel3.Controls)
                    {
                        try
                        {
                            if (ctr.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                if (ctr is LabelTransparent)
                                {
                                    panel3.Controls.Remove(ctr);
                                    ctr.Dispose();
                                }
                                if (ctr is ShapeControl2.ShapeControl2)
                                {
                                    panel3.Controls.Remove(ctr);
                                    ctr.Dispose();
                                }
                            }
                        }
                        catch { }
                    }
                }

                // Invalidate asks both panels to repaint, so the areas the removed controls
                // covered are redrawn.
                panel2.Invalidate();
                panel3.Invalidate();

                // Position presets. comboBox4 was reset to index 0 above, so this path normally
                // uses the first preset, which puts phone, fax and email in a column at x = 250.
                // Index 1 stacks address through email at x = 10, from y = 135 down in 15-pixel
                // steps. Any other index leaves the location fields unchanged.
                if (comboBox4.SelectedIndex == 0)
                {
                    // Each chained assignment gives the front and back the same point. A field
                    // placed on both sides therefore starts at matching spots; for example,
                    // company sits at (150, 10) on each panel.
                    _lblCompanyLocation = _lblCompanyLocationB = new Point(150, 10);
                    _lblSalagonLocation = _lblSalagonLocationB = new Point(177, 30);
                    _lblTitleLocation = _lblTitleLocationB = new Point(22, 60);
                    _lblNameLocation = _lblNameLocationB = new Point(83, 60);
                    _lblAddressLocation = _lblAddressLocationB = new Point(22, 85);
                    _lblStateLocation = _lblStateLocationB = new Point(22, 103);
                    _lblCountryLocation = _lblCountryLocationB = new Point(22, 119);
                    _lblZipLocation = _lblZipLocationB = new Point(22, 136);
                    _lblPhoneLocation = _lblPhoneLocationB = new Point(250, 85);
                    _lblFaxLocation = _lblFaxLocationB = new Point(250, 102);
                    _lblEmailLocation = _lblEmailLocationB = new Point(250, 119);
                    _lblWebsiteLocation = _lblWebsiteLocationB = new Point(150, 140);
                    _lblImageLocation = _lblImageLocationB = new Point(250, 10);
                }
                else if (comboBox4.SelectedIndex == 1)
                {
                    // In this preset the contact column runs 135, 150, 165 and so on to 225. The
                    // website sits below it at (74, 250), and the image sits at (125, 73).
                    _lblCompanyLocation = _lblCompanyLocationB = new Point(59, 9);
                    _lblSalagonLocation = _lblSalagonLocationB = new Point(84, 28);
                    _lblTitleLocation = _lblTitleLocationB = new Point(10, 60);
                    _lblNameLocation = _lblNameLocationB = new Point(73, 60);
                    _lblAddressLocation = _lblAddressLocationB = new Point(10, 135);
                    _lblStateLocation = _lblStateLocationB = new Point(10, 150);
                    _lblCountryLocation = _lblCountryLocationB = new Point(10, 165);
                    _lblZipLocation = _lblZipLocationB = new Point(10, 180);
                    _lblPhoneLocation = _lblPhoneLocationB = new Point(10, 195);
                    _lblFaxLocation = _lblFaxLocationB = new Point(10, 210);
                    _lblEmailLocation = _lblEmailLocationB = new Point(10, 225);
                    _lblWebsiteLocation = _lblWebsiteLocationB = new Point(74, 250);
                    _lblImageLocation = _lblImageLocationB = new Point(125, 73);
                }





                // From here on, each field gets up to two controls. A code of 1 adds one
                // LabelTransparent to panel2, 2 adds one to panel3, and 3 adds one to each; any
                // other value, including 0, adds nothing. Name through address test Column1Add to
                // Column5Add.
                if (Column1Add == 1)
                {

                    #region Column1Add == 1
                    //Name
                    LabelTransparent label2 = new LabelTransparent();
                    obj.WireControl(label2);
                    label2.Text = _lblName;
                    // Naming rule shared by every field: a positive name value gives the label the
                    // Name "nameExcel", while zero or a negative value gives "name". For example,
                    // name = 2 yields "nameExcel" with XOffset 2, and name = 0 yields "name" with
                    // XOffset 0.
                    if (name > 0)
                    {
                        label2.Name = "nameExcel";
                    }
                    else
                    {
                        label2.Name = "name";
                    }
                    label2.XOffset = name;
                    // Font and Font3 both take _globalFont, and the text colour is _globalColor.
                    // Every placed field therefore starts with the same style, whichever side it
                    // is on.
                    label2.Font = _globalFont;
                    label2.Font3 = _globalFont;
                    label2.ForeColor = _globalColor;
                    // With a transparent background, the panel's own background shows around the
                    // text.
                    label2.BackColor = Color.Transparent;
                    // The position is the front point chosen by the comboBox4 preset above.
                    label2.Location = _lblNameLocation;
                    // The SizeAll cursor is the four-way arrow shown while the pointer is over the
                    // label. control_MouseDown and the Move handler are the events hooked for
                    // interacting with it.
                    label2.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    // TabIndex comes from TabInexCountBringFront(panel2), called before the label
                    // is added. At that moment the panel's collection does not yet contain this
                    // label.
                    tabinex = TabInexCountBringFront(panel2);
                    label2.TabIndex = tabinex;
                    label2.MouseDown += new MouseEventHandler(control_MouseDown);
                    
                    // Front-side controls hook ctrl_Move, and back-side controls hook ctrl_Move3.
                    // This pairing holds for every field below, so each control's Move event goes
                    // to the handler for its own panel.
                    label2.Move += new EventHandler(ctrl_Move);
                    // The label is added and then brought to the front of the z-order, so it draws
                    // above the controls already on the panel.
                    panel2.Controls.Add(label2);
                    label2.BringToFront();


                    #endregion

                }
                // Back-only placement: the text is _lblNameB, placed at _lblNameLocationB on
                // panel3, with the tab value computed from panel3.
                if (Column1Add == 2)
                {                 
                    #region Column1Add == 2
                    //name b

                    LabelTransparent label2b = new LabelTransparent();
                    obj.WireControl(label2b);
                    label2b.Text = _lblNameB;
                    if (name > 0)
                    {
                        label2b.Name = "nameExcel";
                    }
                    else
                    {
                        label2b.Name = "name";
                    }
                    label2b.XOffset = name;
                    label2b.Font = _globalFont;
                    label2b.Font3 = _globalFont;
                    label2b.ForeColor = _globalColor;
                    label2b.BackColor = Color.Transparent;
                    label2b.Location = _lblNameLocationB;
                    label2b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label2b.TabIndex = tabinex;
                    label2b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label2b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label2b);
                    label2b.BringToFront();
                  



                    #endregion
                }
                // Both sides: the front label is built as in the code-1 case, then a back label as
                // in the code-2 case. The back TabIndex goes into tabinex2, so tabinex still holds
                // the front value afterwards.
                if (Column1Add == 3)
                {

                    #region Column1Add == 3
                    //Name
                    LabelTransparent label2 = new LabelTransparent();
                    obj.WireControl(label2);
                    label2.Text = _lblName;
                    if (name > 0)
                    {
                        label2.Name = "nameExcel";
                    }
                    else
                    {
                        label2.Name = "name";
                    }
                    label2.XOffset = name;
                    label2.Font = _globalFont;
                    label2.Font3 = _globalFont;
                    label2.ForeColor = _globalColor;
                    label2.BackColor = Color.Transparent;
                    label2.Location = _lblNameLocation;
                    label2.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label2.TabIndex = tabinex;
                    label2.MouseDown += new MouseEventHandler(control_MouseDown);

                    label2.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label2);
                    label2.BringToFront();

                    //name b

                    LabelTransparent label2b = new LabelTransparent();
                    obj.WireControl(label2b);
                    label2b.Text = _lblNameB;
                    if (name > 0)
                    {
                        label2b.Name = "nameExcel";
                    }
                    else
                    {
                        label2b.Name = "name";
                    }
                    label2b.XOffset = name;
                    label2b.Font = _globalFont;
                    label2b.Font3 = _globalFont;
                    label2b.ForeColor = _globalColor;
                    label2b.BackColor = Color.Transparent;
                    label2b.Location = _lblNameLocationB;
                    label2b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label2b.TabIndex = tabinex2;
                    label2b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label2b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label2b);
                    label2b.BringToFront();
                    #endregion
                }

                //================================================================Title

                if (Column2Add == 1)
                {

                    #region Column2Add == 1
                    //title
                    LabelTransparent label4 = new LabelTransparent();
                    obj.WireControl(label4);
                    label4.Text = _lblTitle;
                    if (title > 0)
                    {
                        label4.Name = "titleExcel";
                    }
                    else
                    {
                        label4.Name = "title";
                    }
                    label4.XOffset = title;
                    label4.Font = _globalFont;
                    label4.Font3 = _globalFont;
                    label4.ForeColor = _globalColor;
                    label4.BackColor = Color.Transparent;
                    label4.Location = _lblTitleLocation;
                    label4.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label4.TabIndex = tabinex;
                    label4.MouseDown += new MouseEventHandler(control_MouseDown);

                    label4.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label4);
                    label4.BringToFront();

                    #endregion




                }

                // Back-only title on panel3 at _lblTitleLocationB. The title test decides the Name
                // that the label finally keeps.
                if (Column2Add == 2)
                {

                    #region Column2Add == 2
                    //title b


                    LabelTransparent label4b = new LabelTransparent();
                    obj.WireControl(label4b);
                    label4b.Text = _lblTitleB;
                    label4b.Name = "title";
                    if (title > 0)
                    {
                        label4b.Name = "titleExcel";
                    }
                    else
                    {
                        label4b.Name = "title";
                    }
                    label4b.XOffset = title;
                    label4b.Font = _globalFont;
                    label4b.Font3 = _globalFont;
                    label4b.ForeColor = _globalColor;
                    label4b.BackColor = Color.Transparent;
                    label4b.Location = _lblTitleLocationB;
                    label4b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label4b.TabIndex = tabinex;
                    label4b.MouseDown += new MouseEventHandler(control_MouseDown);

                    label4b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label4b);
                    label4b.BringToFront();

                    #endregion

                }
                // The title on both panels, with the front value in tabinex and the back value in
                // tabinex2.
                if (Column2Add == 3)
                {

                    #region Column2Add == 3
                    //title
                    LabelTransparent label4 = new LabelTransparent();
                    obj.WireControl(label4);
                    label4.Text = _lblTitle;
                    if (title > 0)
                    {
                        label4.Name = "titleExcel";
                    }
                    else
                    {
                        label4.Name = "title";
                    }
                    label4.XOffset = title;
                    label4.Font = _globalFont;
                    label4.Font3 = _globalFont;
                    label4.ForeColor = _globalColor;
                    label4.BackColor = Color.Transparent;
                    label4.Location = _lblTitleLocation;
                    label4.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label4.TabIndex = tabinex;
                    label4.MouseDown += new MouseEventHandler(control_MouseDown);

                    label4.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label4);
                    label4.BringToFront();

                    //title b
                    LabelTransparent label4b = new LabelTransparent();
                    obj.WireControl(label4b);
                    label4b.Text = _lblTitleB;
                    if (title > 0)
                    {
                        label4b.Name = "titleExcel";
                    }
                    else
                    {
                        label4b.Name = "title";
                    }
                    label4b.XOffset = title;
                    label4b.Font = _globalFont;
                    label4b.Font3 = _globalFont;
                    label4b.ForeColor = _globalColor;
                    label4b.BackColor = Color.Transparent;
                    label4b.Location = _lblTitleLocationB;
                    label4b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label4b.TabIndex = tabinex2;
                    label4b.MouseDown += new MouseEventHandler(control_MouseDown);

                    label4b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label4b);
                    label4b.BringToFront();
                    #endregion

                }





                //Company

                if (Column3Add == 1)
                {

                    #region Column3Add == 1
                    //company
                    LabelTransparent label8 = new LabelTransparent();
                    obj.WireControl(label8);
                    label8.Text = _lblCompany;
                    if (company > 0)
                    {
                        label8.Name = "companyExcel";
                    }
                    else
                    {
                        label8.Name = "company";
                    }
                    label8.XOffset = company;
                    label8.Font = _globalFont;
                    label8.Font3 = _globalFont;
                    label8.ForeColor = _globalColor;
                    label8.BackColor = Color.Transparent;
                    label8.Location = _lblCompanyLocation;
                    label8.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label8.TabIndex = tabinex;
                    label8.MouseDown += new MouseEventHandler(control_MouseDown);

                    label8.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label8);
                    label8.BringToFront();

                    #endregion





                }

                // Back-only company on panel3, taking its text from _lblCompanyB.
                if (Column3Add == 2)
                {

                    #region Column3Add == 2
                    //company b
                    LabelTransparent label8b = new LabelTransparent();
                    obj.WireControl(label8b);
                    label8b.Text = _lblCompanyB;
                    if (company > 0)
                    {
                        label8b.Name = "companyExcel";
                    }
                    else
                    {
                        label8b.Name = "company";
                    }
                    label8b.XOffset = company;
                    label8b.Font = _globalFont;
                    label8b.Font3 = _globalFont;
                    label8b.ForeColor = _globalColor;
                    label8b.BackColor = Color.Transparent;
                    label8b.Location = _lblCompanyLocationB;
                    label8b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label8b.TabIndex = tabinex;
                    label8b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label8b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label8b);
                    label8b.BringToFront();
                    #endregion

                }
                // Company on both panels. The two labels share the same Name, XOffset, font and
                // colour, and differ only in text source, point, panel and Move handler.
                if (Column3Add == 3)
                {

                    #region Column3Add == 3
                    //company
                    LabelTransparent label8 = new LabelTransparent();
                    obj.WireControl(label8);
                    label8.Text = _lblCompany;
                    if (company > 0)
                    {
                        label8.Name = "companyExcel";
                    }
                    else
                    {
                        label8.Name = "company";
                    }
                    label8.XOffset = company;
                    label8.Font = _globalFont;
                    label8.Font3 = _globalFont;
                    label8.ForeColor = _globalColor;
                    label8.BackColor = Color.Transparent;
                    label8.Location = _lblCompanyLocation;
                    label8.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label8.TabIndex = tabinex;
                    label8.MouseDown += new MouseEventHandler(control_MouseDown);

                    label8.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label8);
                    label8.BringToFront();

                    //company b
                    LabelTransparent label8b = new LabelTransparent();
                    obj.WireControl(label8b);
                    label8b.Text = _lblCompanyB;
                    if (company > 0)
                    {
                        label8b.Name = "companyExcel";
                    }
                    else
                    {
                        label8b.Name = "company";
                    }
                    label8b.XOffset = company;
                    label8b.Font = _globalFont;
                    label8b.Font3 = _globalFont;
                    label8b.ForeColor = _globalColor;
                    label8b.BackColor = Color.Transparent;
                    label8b.Location = _lblCompanyLocationB;
                    label8b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label8b.TabIndex = tabinex2;
                    label8b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label8b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label8b);
                    label8b.BringToFront();


                    #endregion

                }



                //Slagon


                if (Column4Add == 1)
                {

                    #region Column4Add == 1

                    //salagon
                    LabelTransparent label9 = new LabelTransparent();
                    obj.WireControl(label9);
                    label9.Text = _lblSalagon;
                    if (salagon > 0)
                    {
                        label9.Name = "salagonExcel";
                    }
                    else
                    {
                        label9.Name = "salagon";
                    }
                    label9.XOffset = salagon;
                    label9.Font = _globalFont;
                    label9.Font3 = _globalFont;
                    label9.ForeColor = _globalColor;
                    label9.BackColor = Color.Transparent;
                    label9.Location = _lblSalagonLocation;
                    label9.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label9.TabIndex = tabinex;
                    label9.MouseDown += new MouseEventHandler(control_MouseDown);
                    label9.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label9);
                    label9.BringToFront();

                    #endregion

                }
                // In this back-only case the TabIndex is taken before Location is set. The value
                // is the same either way, because the label is not on panel3 until it is added a
                // few lines later.
                if (Column4Add == 2)
                {

                    #region Column4Add == 2
                    //salagon b
                    LabelTransparent label9b = new LabelTransparent();
                    obj.WireControl(label9b);
                    label9b.Text = _lblSalagonB;
                    if (salagon > 0)
                    {
                        label9b.Name = "salagonExcel";
                    }
                    else
                    {
                        label9b.Name = "salagon";
                    }
                    label9b.XOffset = salagon;
                    label9b.Font = _globalFont;
                    label9b.Font3 = _globalFont;
                    label9b.ForeColor = _globalColor;
                    label9b.BackColor = Color.Transparent;
                    tabinex = TabInexCountBringFront(panel3);
                    label9b.TabIndex = tabinex;

                    label9b.Location = _lblSalagonLocationB;
                    label9b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    label9b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label9b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label9b);
                    label9b.BringToFront();
                    #endregion

                }
                // Slogan on both sides, with the back tab value in tabinex2.
                if (Column4Add == 3)
                {

                    #region Column4Add == 3
                    //salagon
                    LabelTransparent label9 = new LabelTransparent();
                    obj.WireControl(label9);
                    label9.Text = _lblSalagon;
                    if (salagon > 0)
                    {
                        label9.Name = "salagonExcel";
                    }
                    else
                    {
                        label9.Name = "salagon";
                    }
                    label9.XOffset = salagon;
                    label9.Font = _globalFont;
                    label9.Font3 = _globalFont;
                    label9.ForeColor = _globalColor;
                    label9.BackColor = Color.Transparent;
                    label9.Location = _lblSalagonLocation;
                    label9.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label9.TabIndex = tabinex;
                    label9.MouseDown += new MouseEventHandler(control_MouseDown);
                    label9.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label9);
                    label9.BringToFront();

                    //salagon b
                    LabelTransparent label9b = new LabelTransparent();
                    obj.WireControl(label9b);
                    label9b.Text = _lblSalagonB;
                    if (salagon > 0)
                    {
                        label9b.Name = "salagonExcel";
                    }
                    else
                    {
                        label9b.Name = "salagon";
                    }
                    label9b.XOffset = salagon;
                    label9b.Font = _globalFont;
                    label9b.Font3 = _globalFont;
                    label9b.ForeColor = _globalColor;
                    label9b.BackColor = Color.Transparent;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label9b.TabIndex = tabinex2;

                    label9b.Location = _lblSalagonLocationB;
                    label9b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    label9b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label9b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label9b);
                    label9b.BringToFront();
                    #endregion

                }


                //Address 1
                if (Column5Add == 1)
                {


                    #region Column5Add == 1
                    //addess
                    LabelTransparent label10 = new LabelTransparent();
                    obj.WireControl(label10);
                    label10.Text = _lblAddress;
                    if (address > 0)
                    {
                        label10.Name = "addressExcel";
                    }
                    else
                    {
                        label10.Name = "address";
                    }
                    label10.XOffset = address;
                    label10.Font = _globalFont;
                    label10.Font3 = _globalFont;
                    label10.ForeColor = _globalColor;
                    label10.BackColor = Color.Transparent;
                    label10.Location = _lblAddressLocation;
                    label10.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label10.TabIndex = tabinex;
                    label10.MouseDown += new MouseEventHandler(control_MouseDown);

                    label10.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label10);
                    label10.BringToFront();

                    #endregion
                }

                // Back-only address on panel3, placed at _lblAddressLocationB.
                if (Column5Add == 2)
                {

                    #region Column5Add == 2
                    //address b
                    LabelTransparent label10b = new LabelTransparent();
                    obj.WireControl(label10b);
                    label10b.Text = _lblAddressB;
                    if (address > 0)
                    {
                        label10b.Name = "addressExcel";
                    }
                    else
                    {
                        label10b.Name = "address";
                    }
                    label10b.XOffset = address;
                    label10b.Font = _globalFont;
                    label10b.Font3 = _globalFont;
                    label10b.ForeColor = _globalColor;
                    label10b.BackColor = Color.Transparent;
                    label10b.Location = _lblAddressLocationB;
                    label10b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label10b.TabIndex = tabinex;
                    label10b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label10b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label10b);
                    label10b.BringToFront();

                    #endregion
                }

                // Address on both panels. The front label is added and brought forward before the
                // back one is created.
                if (Column5Add == 3)
                {

                    #region Column5Add == 3
                    //addess
                    LabelTransparent label10 = new LabelTransparent();
                    obj.WireControl(label10);
                    label10.Text = _lblAddress;
                    if (address > 0)
                    {
                        label10.Name = "addressExcel";
                    }
                    else
                    {
                        label10.Name = "address";
                    }
                    label10.XOffset = address;
                    label10.Font = _globalFont;
                    label10.Font3 = _globalFont;
                    label10.ForeColor = _globalColor;
                    label10.BackColor = Color.Transparent;
                    label10.Location = _lblAddressLocation;
                    label10.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label10.TabIndex = tabinex;
                    label10.MouseDown += new MouseEventHandler(control_MouseDown);

                    label10.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label10);
                    label10.BringToFront();


                    //address b
                    LabelTransparent label10b = new LabelTransparent();
                    obj.WireControl(label10b);
                    label10b.Text = _lblAddressB;
                    if (address > 0)
                    {
                        label10b.Name = "addressExcel";
                    }
                    else
                    {
                        label10b.Name = "address";
                    }
                    label10b.XOffset = address;
                    label10b.Font = _globalFont;
                    label10b.Font3 = _globalFont;
                    label10b.ForeColor = _globalColor;
                    label10b.BackColor = Color.Transparent;
                    label10b.Location = _lblAddressLocationB;
                    label10b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label10b.TabIndex = tabinex2;
                    label10b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label10b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label10b);
                    label10b.BringToFront();
                    #endregion

                }

                //State


                if (column6Add == 1)
                {


                    #region column6Add == 1


                    //state
                    LabelTransparent label11 = new LabelTransparent();
                    obj.WireControl(label11);
                    label11.Text = _lblState;
                    label11.Name = "state";
                    // State naming follows the same rule. For example, state = 4 gives
                    // "stateExcel" with XOffset 4, placed at (22, 103) under the first preset.
                    if (state > 0)
                    {
                        label11.Name = "stateExcel";
                    }
                    else
                    {
                        label11.Name = "state";
                    }
                    label11.XOffset = state;
                    label11.Font = _globalFont;
                    label11.Font3 = _globalFont;
                    label11.ForeColor = _globalColor;
                    label11.BackColor = Color.Transparent;
                    label11.Location = _lblStateLocation;
                    label11.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label11.TabIndex = tabinex;
                    label11.MouseDown += new MouseEventHandler(control_MouseDown);
                    label11.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label11);
                    label11.BringToFront();

                    #endregion
                }

                // Back-only state, placed on panel3 with ctrl_Move3 hooked.
                if (column6Add == 2)
                {

                    #region column6Add == 2

                    //state b

                    LabelTransparent label11b = new LabelTransparent();
                    obj.WireControl(label11b);
                    label11b.Text = _lblStateB;
                    if (state > 0)
                    {
                        label11b.Name = "stateExcel";
                    }
                    else
                    {
                        label11b.Name = "state";
                    }
                    label11b.XOffset = state;
                    label11b.Font = _globalFont;
                    label11b.Font3 = _globalFont;
                    label11b.ForeColor = _globalColor;
                    label11b.BackColor = Color.Transparent;
                    label11b.Location = _lblStateLocationB;
                    label11b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label11b.TabIndex = tabinex;
                    label11b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label11b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label11b);
                    label11b.BringToFront();
                    #endregion

                }
                // State on both sides, with the front tab value in tabinex and the back one in
                // tabinex2.
                if (column6Add == 3)
                {

                    #region column6Add == 3

                    //state
                    LabelTransparent label11 = new LabelTransparent();
                    obj.WireControl(label11);
                    label11.Text = _lblState;
                    if (state > 0)
                    {
                        label11.Name = "stateExcel";
                    }
                    else
                    {
                        label11.Name = "state";
                    }
                    label11.XOffset = state;
                    label11.Font = _globalFont;
                    label11.Font3 = _globalFont;
                    label11.ForeColor = _globalColor;
                    label11.BackColor = Color.Transparent;
                    label11.Location = _lblStateLocation;
                    label11.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label11.TabIndex = tabinex;
                    label11.MouseDown += new MouseEventHandler(control_MouseDown);
                    label11.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label11);
                    label11.BringToFront();

                    //state b

                    LabelTransparent label11b = new LabelTransparent();
                    obj.WireControl(label11b);
                    label11b.Text = _lblStateB;
                    if (state > 0)
                    {
                        label11b.Name = "stateExcel";
                    }
                    else
                    {
                        label11b.Name = "state";
                    }
                    label11b.XOffset = state;
                    label11b.Font = _globalFont;
                    label11b.Font3 = _globalFont;
                    label11b.ForeColor = _globalColor;
                    label11b.BackColor = Color.Transparent;
                    label11b.Location = _lblStateLocationB;
                    label11b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label11b.TabIndex = tabinex2;
                    label11b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label11b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label11b);
                    label11b.BringToFront();
                    #endregion

                }



                //Country


                if (column7Add == 1)
                {


                    #region column7Add == 1
                    //Country        
                    LabelTransparent label12 = new LabelTransparent();
                    obj.WireControl(label12);
                    label12.Text = _lblCountry;
                    if (country > 0)
                    {
                        label12.Name = "countryExcel";
                    }
                    else
                    {
                        label12.Name = "country";
                    }
                    label12.XOffset = country;
                    label12.Font = _globalFont;
                    label12.Font3 = _globalFont;
                    label12.ForeColor = _globalColor;
                    label12.BackColor = Color.Transparent;
                    label12.Location = _lblCountryLocation;
                    label12.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label12.TabIndex = tabinex;
                    label12.MouseDown += new MouseEventHandler(control_MouseDown);

                    label12.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label12);
                    label12.BringToFront();

                    #endregion
                }

                // Back-only country at _lblCountryLocationB.
                if (column7Add == 2)
                {


                    #region column7Add == 2

                    //Country B        
                    LabelTransparent label12b = new LabelTransparent();
                    obj.WireControl(label12b);
                    label12b.Text = _lblCountryB;
                    if (country > 0)
                    {
                        label12b.Name = "countryExcel";
                    }
                    else
                    {
                        label12b.Name = "country";
                    }
                    label12b.XOffset = country;
                    label12b.Font = _globalFont;
                    label12b.Font3 = _globalFont;
                    label12b.ForeColor = _globalColor;
                    label12b.BackColor = Color.Transparent;
                    label12b.Location = _lblCountryLocationB;
                    label12b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label12b.TabIndex = tabinex;
                    label12b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label12b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label12b);
                    label12b.BringToFront();
                    #endregion

                }
                // Country on both panels, built one after the other.
                if (column7Add == 3)
                {


                    #region column7Add == 3
                    //Country        
                    LabelTransparent label12 = new LabelTransparent();
                    obj.WireControl(label12);
                    label12.Text = _lblCountry;
                    if (country > 0)
                    {
                        label12.Name = "countryExcel";
                    }
                    else
                    {
                        label12.Name = "country";
                    }
                    label12.XOffset = country;
                    label12.Font = _globalFont;
                    label12.Font3 = _globalFont;
                    label12.ForeColor = _globalColor;
                    label12.BackColor = Color.Transparent;
                    label12.Location = _lblCountryLocation;
                    label12.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label12.TabIndex = tabinex;
                    label12.MouseDown += new MouseEventHandler(control_MouseDown);

                    label12.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label12);
                    label12.BringToFront();

                    //Country B        
                    LabelTransparent label12b = new LabelTransparent();
                    obj.WireControl(label12b);
                    label12b.Text = _lblCountryB;
                    if (country > 0)
                    {
                        label12b.Name = "countryExcel";
                    }
                    else
                    {
                        label12b.Name = "country";
                    }
                    label12b.XOffset = country;
                    label12b.Font = _globalFont;
                    label12b.Font3 = _globalFont;
                    label12b.ForeColor = _globalColor;
                    label12b.BackColor = Color.Transparent;
                    label12b.Location = _lblCountryLocationB;
                    label12b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label12b.TabIndex = tabinex2;
                    label12b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label12b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label12b);
                    label12b.BringToFront();
                    #endregion

                }


                // Zip uses the zip value and ends the left-hand column of the first preset at (22,
                // 136), or sits at (10, 180) under preset 1.
                if (column8Add == 1)
                {


                    #region column8Add == 1
                    //zip

                    LabelTransparent label13 = new LabelTransparent();
                    obj.WireControl(label13);
                    label13.Text = _lblZip;
                    if (zip > 0)
                    {
                        label13.Name = "zipExcel";
                    }
                    else
                    {
                        label13.Name = "zip";
                    }
                    label13.XOffset = zip;
                    label13.Font = _globalFont;
                    label13.Font3 = _globalFont;
                    label13.ForeColor = _globalColor;
                    label13.BackColor = Color.Transparent;
                    label13.Location = _lblZipLocation;
                    label13.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label13.TabIndex = tabinex;
                    label13.MouseDown += new MouseEventHandler(control_MouseDown);

                    label13.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label13);
                    label13.BringToFront();

                    #endregion
                }
                // Back-only zip on panel3.
                if (column8Add == 2)
                {


                    #region column8Add == 2

                    //zip B

                    LabelTransparent label13b = new LabelTransparent();
                    obj.WireControl(label13b);
                    label13b.Text = _lblZipB;
                    if (zip > 0)
                    {
                        label13b.Name = "zipExcel";
                    }
                    else
                    {
                        label13b.Name = "zip";
                    }
                    label13b.XOffset = zip;
                    label13b.Font = _globalFont;
                    label13b.Font3 = _globalFont;
                    label13b.ForeColor = _globalColor;
                    label13b.BackColor = Color.Transparent;
                    label13b.Location = _lblZipLocationB;
                    label13b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label13b.TabIndex = tabinex;
                    label13b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label13b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label13b);
                    label13b.BringToFront();
                    #endregion

                }
                // Zip on both sides, with the back tab value in tabinex2.
                if (column8Add == 3)
                {


                    #region column8Add == 3

                    //zip
                    LabelTransparent label13 = new LabelTransparent();
                    obj.WireControl(label13);
                    label13.Text = _lblZip;
                    if (zip > 0)
                    {
                        label13.Name = "zipExcel";
                    }
                    else
                    {
                        label13.Name = "zip";
                    }
                    label13.XOffset = zip;
                    label13.Font = _globalFont;
                    label13.Font3 = _globalFont;
                    label13.ForeColor = _globalColor;
                    label13.BackColor = Color.Transparent;
                    label13.Location = _lblZipLocation;
                    label13.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label13.TabIndex = tabinex;
                    label13.MouseDown += new MouseEventHandler(control_MouseDown);

                    label13.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label13);
                    label13.BringToFront();

                    //zip B

                    LabelTransparent label13b = new LabelTransparent();
                    obj.WireControl(label13b);
                    label13b.Text = _lblZipB;
                    if (zip > 0)
                    {
                        label13b.Name = "zipExcel";
                    }
                    else
                    {
                        label13b.Name = "zip";
                    }
                    label13b.XOffset = zip;
                    label13b.Font = _globalFont;
                    label13b.Font3 = _globalFont;
                    label13b.ForeColor = _globalColor;
                    label13b.BackColor = Color.Transparent;
                    label13b.Location = _lblZipLocationB;
                    label13b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label13b.TabIndex = tabinex2;
                    label13b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label13b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label13b);
                    label13b.BringToFront();
                    #endregion

                }




                // Phone. For example, phone = 5 gives the Name "phoneExcel" with XOffset 5. Under
                // the first preset it heads the right-hand column at (250, 85).
                if (column9Add == 1)
                {

                    #region column9Add == 1

                    //phone
                    LabelTransparent label14 = new LabelTransparent();
                    obj.WireControl(label14);
                    label14.Text = _lblPhone;
                    if (phone > 0)
                    {
                        label14.Name = "phoneExcel";
                    }
                    else
                    {
                        label14.Name = "phone";
                    }
                    label14.XOffset = phone;
                    label14.Font = _globalFont;
                    label14.Font3 = _globalFont;
                    label14.ForeColor = _globalColor;
                    label14.BackColor = Color.Transparent;
                    label14.Location = _lblPhoneLocation;
                    label14.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label14.TabIndex = tabinex;
                    label14.MouseDown += new MouseEventHandler(control_MouseDown);
                    label14.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label14);
                    label14.BringToFront();
                    #endregion

                }

                // Back-only phone at _lblPhoneLocationB on panel3.
                if (column9Add == 2)
                {

                    #region column9Add == 2

                    //phone B
                    LabelTransparent label14b = new LabelTransparent();
                    obj.WireControl(label14b);
                    label14b.Text = _lblPhoneB;
                    if (phone > 0)
                    {
                        label14b.Name = "phoneExcel";
                    }
                    else
                    {
                        label14b.Name = "phone";
                    }
                    label14b.XOffset = phone;
                    label14b.Font = _globalFont;
                    label14b.Font3 = _globalFont;
                    label14b.ForeColor = _globalColor;
                    label14b.BackColor = Color.Transparent;
                    label14b.Location = _lblPhoneLocationB;
                    label14b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label14b.TabIndex = tabinex;
                    label14b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label14b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label14b);
                    label14b.BringToFront();
                    #endregion

                }
                // Phone on both panels.
                if (column9Add == 3)
                {

                    #region column9Add == 3
                    //phone
                    LabelTransparent label14 = new LabelTransparent();
                    obj.WireControl(label14);
                    label14.Text = _lblPhone;
                    if (phone > 0)
                    {
                        label14.Name = "phoneExcel";
                    }
                    else
                    {
                        label14.Name = "phone";
                    }
                    label14.XOffset = phone;
                    label14.Font = _globalFont;
                    label14.Font3 = _globalFont;
                    label14.ForeColor = _globalColor;
                    label14.BackColor = Color.Transparent;
                    label14.Location = _lblPhoneLocation;
                    label14.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label14.TabIndex = tabinex;
                    label14.MouseDown += new MouseEventHandler(control_MouseDown);
                    label14.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label14);
                    label14.BringToFront();

                    //phone B
                    LabelTransparent label14b = new LabelTransparent();
                    obj.WireControl(label14b);
                    label14b.Text = _lblPhoneB;
                    if (phone > 0)
                    {
                        label14b.Name = "phoneExcel";
                    }
                    else
                    {
                        label14b.Name = "phone";
                    }
                    label14b.XOffset = phone;
                    label14b.Font = _globalFont;
                    label14b.Font3 = _globalFont;
                    label14b.ForeColor = _globalColor;
                    label14b.BackColor = Color.Transparent;
                    label14b.Location = _lblPhoneLocationB;
                    label14b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex2 = TabInexCountBringFront(panel3);
                    label14b.TabIndex = tabinex2;
                    label14b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label14b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label14b);
                    label14b.BringToFront();
                    #endregion

                }



                // Fax uses the fax value and sits at (250, 102) under the first preset, directly
                // under phone.
                if (column10Add == 1)
                {

                    #region column10Add == 1
                    //fax
                    LabelTransparent label15 = new LabelTransparent();
                    obj.WireControl(label15);
                    label15.Text = _lblFax;
                    if (fax > 0)
                    {
                        label15.Name = "faxExcel";
                    }
                    else
                    {
                        label15.Name = "fax";
                    }
                    label15.XOffset = fax;
                    label15.Font = _globalFont;
                    label15.Font3 = _globalFont;
                    label15.ForeColor = _globalColor;
                    label15.BackColor = Color.Transparent;
                    label15.Location = _lblFaxLocation;
                    label15.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label15.TabIndex = tabinex;
                    label15.MouseDown += new MouseEventHandler(control_MouseDown);
                    label15.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label15);
                    label15.BringToFront();
                    #endregion
                }


                // Back-only fax on panel3.
                if (column10Add == 2)
                {

                    #region column10Add == 2
                    //fax B

                    LabelTransparent label15b = new LabelTransparent();
                    obj.WireControl(label15b);
                    label15b.Text = _lblFaxB;
                    if (fax > 0)
                    {
                        label15b.Name = "faxExcel";
                    }
                    else
                    {
                        label15b.Name = "fax";
                    }
                    label15b.XOffset = fax;
                    label15b.Font = _globalFont;
                    label15b.Font3 = _globalFont;
                    label15b.ForeColor = _globalColor;
                    label15b.BackColor = Color.Transparent;
                    label15b.Location = _lblFaxLocationB;
                    label15b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label15b.TabIndex = tabinex;
                    label15b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label15b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label15b);
                    label15b.BringToFront();
                    #endregion

                }
                // Fax on both sides. Here the back TabIndex is also stored in tabinex, so after
                // this block tabinex holds panel3's value rather than panel2's.
                if (column10Add == 3)
                {

                    #region column10Add == 3
                    //fax
                    LabelTransparent label15 = new LabelTransparent();
                    obj.WireControl(label15);
                    label15.Text = _lblFax;
                    if (fax > 0)
                    {
                        label15.Name = "faxExcel";
                    }
                    else
                    {
                        label15.Name = "fax";
                    }
                    label15.XOffset = fax;
                    label15.Font = _globalFont;
                    label15.Font3 = _globalFont;
                    label15.ForeColor = _globalColor;
                    label15.BackColor = Color.Transparent;
                    label15.Location = _lblFaxLocation;
                    label15.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label15.TabIndex = tabinex;
                    label15.MouseDown += new MouseEventHandler(control_MouseDown);
                    label15.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label15);
                    label15.BringToFront();

                    //fax B

                    LabelTransparent label15b = new LabelTransparent();
                    obj.WireControl(label15b);
                    label15b.Text = _lblFaxB;
                    if (fax > 0)
                    {
                        label15b.Name = "faxExcel";
                    }
                    else
                    {
                        label15b.Name = "fax";
                    }
                    label15b.XOffset = fax;
                    label15b.Font = _globalFont;
                    label15b.Font3 = _globalFont;
                    label15b.ForeColor = _globalColor;
                    label15b.BackColor = Color.Transparent;
                    label15b.Location = _lblFaxLocationB;
                    label15b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label15b.TabIndex = tabinex;
                    label15b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label15b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label15b);
                    label15b.BringToFront();
                    #endregion

                }




                // Email uses the email value and sits at (250, 119) under the first preset.
                if (column11Add == 1)
                {

                    #region column11Add == 1
                    //email
                    LabelTransparent label16 = new LabelTransparent();
                    obj.WireControl(label16);
                    label16.Text = _lblEmail;
                    if (email > 0)
                    {
                        label16.Name = "emailExcel";
                    }
                    else
                    {
                        label16.Name = "email";
                    }
                    label16.XOffset = email;
                    label16.Font = _globalFont;
                    label16.Font3 = _globalFont;
                    label16.ForeColor = _globalColor;
                    label16.BackColor = Color.Transparent;
                    label16.Location = _lblEmailLocation;
                    label16.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label16.TabIndex = tabinex;
                    label16.MouseDown += new MouseEventHandler(control_MouseDown);
                    label16.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label16);
                    label16.BringToFront();
                    #endregion

                }
                // Back-only email on panel3.
                if (column11Add == 2)
                {


                    #region column11Add == 2

                    //email b
                    LabelTransparent label16b = new LabelTransparent();
                    obj.WireControl(label16b);
                    label16b.Text = _lblEmailB;
                    if (email > 0)
                    {
                        label16b.Name = "emailExcel";
                    }
                    else
                    {
                        label16b.Name = "email";
                    }
                    label16b.XOffset = email;
                    label16b.Font = _globalFont;
                    label16b.Font3 = _globalFont;
                    label16b.ForeColor = _globalColor;
                    label16b.BackColor = Color.Transparent;
                    label16b.Location = _lblEmailLocationB;
                    label16b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label16b.TabIndex = tabinex;
                    label16b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label16b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label16b);
                    label16b.BringToFront();
                    #endregion

                }
                // Email on both panels. As with fax, the back tab value is stored in tabinex.
                if (column11Add == 3)
                {



                    #region column11Add == 3

                    //email
                    LabelTransparent label16 = new LabelTransparent();
                    obj.WireControl(label16);
                    label16.Text = _lblEmail;
                    if (email > 0)
                    {
                        label16.Name = "emailExcel";
                    }
                    else
                    {
                        label16.Name = "email";
                    }
                    label16.XOffset = email;
                    label16.Font = _globalFont;
                    label16.Font3 = _globalFont;
                    label16.ForeColor = _globalColor;
                    label16.BackColor = Color.Transparent;
                    label16.Location = _lblEmailLocation;
                    label16.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label16.TabIndex = tabinex;
                    label16.MouseDown += new MouseEventHandler(control_MouseDown);
                    label16.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label16);
                    label16.BringToFront();

                    //email b
                    LabelTransparent label16b = new LabelTransparent();
                    obj.WireControl(label16b);
                    label16b.Text = _lblEmailB;
                    if (email > 0)
                    {
                        label16b.Name = "emailExcel";
                    }
                    else
                    {
                        label16b.Name = "email";
                    }
                    label16b.XOffset = email;
                    label16b.Font = _globalFont;
                    label16b.Font3 = _globalFont;
                    label16b.ForeColor = _globalColor;
                    label16b.BackColor = Color.Transparent;
                    label16b.Location = _lblEmailLocationB;
                    label16b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label16b.TabIndex = tabinex;
                    label16b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label16b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label16b);
                    label16b.BringToFront();
                    #endregion
                }




                // Website uses the website value and is centred lower on the card, at (150, 140)
                // under the first preset.
                if (column12Add == 1)
                {


                    #region column12Add == 1
                    //website
                    LabelTransparent label17 = new LabelTransparent();
                    obj.WireControl(label17);
                    label17.Text = _lblWebsite;
                    if (website > 0)
                    {
                        label17.Name = "websiteExcel";
                    }
                    else
                    {
                        label17.Name = "website";
                    }
                    // XOffset and Font are set on one line, with the same values and order as for
                    // the other fields.
                    label17.XOffset = website; label17.Font = _globalFont;
                    label17.Font3 = _globalFont;
                    label17.ForeColor = _globalColor;
                    label17.BackColor = Color.Transparent;
                    label17.Location = _lblWebsiteLocation;
                    label17.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label17.TabIndex = tabinex;
                    label17.MouseDown += new MouseEventHandler(control_MouseDown);
                    label17.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label17);
                    label17.BringToFront();
                    #endregion

                }



                // Back-only website at _lblWebsiteLocationB.
                if (column12Add == 2)
                {

                    #region column12Add == 2
                    //website b
                    LabelTransparent label17b = new LabelTransparent();
                    obj.WireControl(label17b);
                    label17b.Text = _lblWebsiteB;
                    if (website > 0)
                    {
                        label17b.Name = "websiteExcel";
                    }
                    else
                    {
                        label17b.Name = "website";
                    }
                    label17b.XOffset = website; label17b.Font = _globalFont;
                    label17b.Font3 = _globalFont;
                    label17b.ForeColor = _globalColor;
                    label17b.BackColor = Color.Transparent;
                    label17b.Location = _lblWebsiteLocationB;
                    label17b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label17b.TabIndex = tabinex;
                    label17b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label17b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label17b);
                    label17b.BringToFront();
                    #endregion

                }
                // Website on both sides. Both tab values pass through tabinex.
                if (column12Add == 3)
                {

                    #region column12Add == 3
                    //website
                    LabelTransparent label17 = new LabelTransparent();
                    obj.WireControl(label17);
                    label17.Text = _lblWebsite;
                    if (website > 0)
                    {
                        label17.Name = "websiteExcel";
                    }
                    else
                    {
                        label17.Name = "website";
                    }
                    label17.XOffset = website; label17.Font = _globalFont;
                    label17.Font3 = _globalFont;
                    label17.ForeColor = _globalColor;
                    label17.BackColor = Color.Transparent;
                    label17.Location = _lblWebsiteLocation;
                    label17.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel2);
                    label17.TabIndex = tabinex;
                    label17.MouseDown += new MouseEventHandler(control_MouseDown);
                    label17.Move += new EventHandler(ctrl_Move);
                    panel2.Controls.Add(label17);
                    label17.BringToFront();

                    //website b
                    LabelTransparent label17b = new LabelTransparent();
                    obj.WireControl(label17b);
                    label17b.Text = _lblWebsiteB;
                    if (website > 0)
                    {
                        label17b.Name = "websiteExcel";
                    }
                    else
                    {
                        label17b.Name = "website";
                    }
                    label17b.XOffset = website; label17b.Font = _globalFont;
                    label17b.Font3 = _globalFont;
                    label17b.ForeColor = _globalColor;
                    label17b.BackColor = Color.Transparent;
                    label17b.Location = _lblWebsiteLocationB;
                    label17b.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    tabinex = TabInexCountBringFront(panel3);
                    label17b.TabIndex = tabinex;
                    label17b.MouseDown += new MouseEventHandler(control_MouseDown);
                    label17b.Move += new EventHandler(ctrl_Move3);
                    panel3.Controls.Add(label17b);
                    label17b.BringToFront();
                    #endregion

                }




                //Image

                if (column13Add == 1)
                {
                    #region Column13Add == 1

                    //Image

                    try
                    {
                        // FileInfo.Length throws when the file does not exist, which sends control
                        // straight to the catch.
                        FileInfo oFileInfo = new FileInfo(_lblImage);
                        decimal d = (decimal)oFileInfo.Length;
                        // The size is converted to mebibytes; for example, 3,145,728 bytes /
                        // 1,048,576 = 3. The result passes through CursorTest.RemoveDecimal before
                        // being compared with the limit of 6, and larger files are skipped without
                        // any message.
                        decimal mbs = d / (1024M * 1024M);
                        mbs = CursorTest.RemoveDecimal(mbs);
                        if (mbs <= 6)
                        {
                            // Image.FromFile keeps the file open until the image is disposed.
                            System.Drawing.Image image1 = System.Drawing.Image.FromFile(_lblImage);
                            // The using block disposes the loaded image after a copy has been
                            // drawn into a new Bitmap, which releases the file. Width and height
                            // are each capped at 500 on their own, so 1200x800 becomes 500x500 and
                            // 300x200 stays 300x200.
                            using (System.Drawing.Image loaded = image1) image1 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));

                            // The control is a borderless 61x59 rectangle that shows the resized
                            // bitmap stretched across it.
                            ShapeControl2.ShapeControl2 shapecontrol1 = new ShapeControl2.ShapeControl2();
                            obj.WireControl(shapecontrol1);
                            shapecontrol1.Shape = ShapeControl2.ShapeType.Rectangle;
                            shapecontrol1.Size = new Size(61, 59);
                            shapecontrol1.BorderWidth = 0;
                            // The image follows the same naming rule using image, giving
                            // "imageExcel" when positive. The value goes to Width2 rather than
                            // XOffset.
                            if (image > 0)
                            {
                                shapecontrol1.Name = "imageExcel";
                            }
                            else
                            {
                                shapecontrol1.Name = "image";
                            }
                            shapecontrol1.Width2 = image;
                            // A single Bitmap instance serves as both BackgroundImage and Image,
                            // while PathImage and Text both keep the source path.
                            shapecontrol1.BackgroundImage = image1;
                            shapecontrol1.PathImage = _lblImage;
                            shapecontrol1.Text = _lblImage;
                            shapecontrol1.Image = image1;
                            shapecontrol1.BackgroundImageLayout = ImageLayout.Stretch;

                            shapecontrol1.BackColor = Color.Transparent;
                            shapecontrol1.Location = _lblImageLocation;



                            shapecontrol1.BackgroundImageLayout = ImageLayout.Stretch;

                            // The front image takes its tab value from panel2, hooks ctrl_Move
                            // like the front labels, and is added and raised above them.
                            tabinex = TabInexCountBringFront(panel2);
                            shapecontrol1.TabIndex = tabinex;
                            shapecontrol1.MouseDown += new MouseEventHandler(control_MouseDown);

                            shapecontrol1.Move += new EventHandler(ctrl_Move);

                            panel2.Controls.Add(shapecontrol1);
                            shapecontrol1.BringToFront();
                        }
                    }
                    catch { }

                    #endregion
                }

                // Back-only image. It reads the path from _lblImageB, while the name and Width2
                // still come from image, the same value the front branch uses.
                if (column13Add == 2)
                {

                    #region Column13Add == 2
                    try
                    {
                        FileInfo oFileInfo = new FileInfo(_lblImageB);
                        decimal d = (decimal)oFileInfo.Length;
                        decimal mbs = d / (1024M * 1024M);
                        mbs = CursorTest.RemoveDecimal(mbs);
                        if (mbs <= 6)
                        {
                            // The back image is loaded and resized the same way: the file is
                            // released by the using block, and each side is capped at 500 pixels.
                            System.Drawing.Image image2 = System.Drawing.Image.FromFile(_lblImageB);
                            using (System.Drawing.Image loaded = image2) image2 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));

                            ShapeControl2.ShapeControl2 shapecontrol3 = new ShapeControl2.ShapeControl2();
                            obj.WireControl(shapecontrol3);
                            shapecontrol3.Shape = ShapeControl2.ShapeType.Rectangle;

                            shapecontrol3.Size = new Size(61, 59);
                            shapecontrol3.BorderWidth = 0;
                            if (image > 0)
                            {
                                shapecontrol3.Name = "imageExcel";
                            }
                            else
                            {
                                shapecontrol3.Name = "image";
                            }
                            shapecontrol3.Width2 = image;
                            shapecontrol3.BackgroundImage = image2;
                            shapecontrol3.PathImage = _lblImageB;
                            shapecontrol3.Image = image2;
                            shapecontrol3.Text = _lblImageB;
                            shapecontrol3.BackgroundImageLayout = ImageLayout.Stretch;
                            shapecontrol3.BackColor = Color.Transparent;
                            shapecontrol3.Location = _lblImageLocationB;

                            shapecontrol3.BackgroundImageLayout = ImageLayout.Stretch;

                            tabinex = TabInexCountBringFront(panel3);
                            shapecontrol3.TabIndex = tabinex;
                            shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown);

                            // The back image hooks ctrl_Move3 and goes onto panel3.
                            shapecontrol3.Move += new EventHandler(ctrl_Move3);


                            panel3.Controls.Add(shapecontrol3);
                            shapecontrol3.BringToFront();
                        }
                    }
                    catch { }
                    #endregion
                }
                // The front and back images sit in separate try blocks. A failure loading
                // _lblImage therefore does not stop the back image from being added, and the
                // reverse also holds.
                if (column13Add == 3)
                {

                    #region Column13Add == 3
                    try
                    {
                        FileInfo oFileInfo = new FileInfo(_lblImage);
                        decimal d = (decimal)oFileInfo.Length;
                        decimal mbs = d / (1024M * 1024M);
                        mbs = CursorTest.RemoveDecimal(mbs);
                        if (mbs <= 6)
                        {
                            System.Drawing.Image image1 = System.Drawing.Image.FromFile(_lblImage);
                            using (System.Drawing.Image loaded = image1) image1 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));

                            ShapeControl2.ShapeControl2 shapecontrol1 = new ShapeControl2.ShapeControl2();
                            obj.WireControl(shapecontrol1);
                            shapecontrol1.Shape = ShapeControl2.ShapeType.Rectangle;
                            shapecontrol1.Size = new Size(61, 59);
                            shapecontrol1.BorderWidth = 0;
                            if (image > 0)
                            {
                                shapecontrol1.Name = "imageExcel";
                            }
                            else
                            {
                                shapecontrol1.Name = "image";
                            }
                            shapecontrol1.Width2 = image;
                            shapecontrol1.BackgroundImage = image1;
                            shapecontrol1.PathImage = _lblImage;
                            shapecontrol1.Text = _lblImage;
                            shapecontrol1.Image = image1;
                            shapecontrol1.BackgroundImageLayout = ImageLayout.Stretch;

                            shapecontrol1.BackColor = Color.Transparent;
                            shapecontrol1.Location = _lblImageLocation;



                            shapecontrol1.BackgroundImageLayout = ImageLayout.Stretch;

                            tabinex = TabInexCountBringFront(panel2);
                            shapecontrol1.TabIndex = tabinex;
                            shapecontrol1.MouseDown += new MouseEventHandler(control_MouseDown);

                            shapecontrol1.Move += new EventHandler(ctrl_Move);

                            panel2.Controls.Add(shapecontrol1);
                            shapecontrol1.BringToFront();
                        }
                    }
                    catch { }

                    //Image

                    try
                    {
                        // The back image repeats the size check on _lblImageB by itself. Each side
                        // loads and resizes its own Bitmap, even when both paths point to the same
                        // file.
                        FileInfo oFileInfo = new FileInfo(_lblImageB);
                        decimal d = (decimal)oFileInfo.Length;
                        decimal mbs = d / (1024M * 1024M);
                        mbs = CursorTest.RemoveDecimal(mbs);
                        if (mbs <= 6)
                        {
                            System.Drawing.Image image2 = System.Drawing.Image.FromFile(_lblImageB);
                            using (System.Drawing.Image loaded = image2) image2 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));

                            ShapeControl2.ShapeControl2 shapecontrol3 = new ShapeControl2.ShapeControl2();
                            obj.WireControl(shapecontrol3);
                            shapecontrol3.Shape = ShapeControl2.ShapeType.Rectangle;

                            shapecontrol3.Size = new Size(61, 59);
                            shapecontrol3.BorderWidth = 0;
                            if (image > 0)
                            {
                                shapecontrol3.Name = "imageExcel";
                            }
                            else
                            {
                                shapecontrol3.Name = "image";
                            }
                            shapecontrol3.Width2 = image;
                            shapecontrol3.BackgroundImage = image2;
                            shapecontrol3.PathImage = _lblImageB;
                            shapecontrol3.Text = _lblImageB;
                            shapecontrol3.Image = image2;
                            shapecontrol3.BackgroundImageLayout = ImageLayout.Stretch;
                            shapecontrol3.BackColor = Color.Transparent;
                            shapecontrol3.Location = _lblImageLocationB;

                            shapecontrol3.BackgroundImageLayout = ImageLayout.Stretch;

                            // The back image's tab value comes from panel3 and is stored in
                            // tabinex, replacing the front value set just above.
                            tabinex = TabInexCountBringFront(panel3);
                            shapecontrol3.TabIndex = tabinex;
                            shapecontrol3.MouseDown += new MouseEventHandler(control_MouseDown);

                            shapecontrol3.Move += new EventHandler(ctrl_Move3);


                            panel3.Controls.Add(shapecontrol3);
                            shapecontrol3.BringToFront();
                        }
                    }
                    catch { }
                    #endregion
                }
            }

        }
    }
}
