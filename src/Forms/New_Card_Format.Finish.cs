/*
 * Finishes the new-card wizard. The Done handler checks the chosen background mode and the
 * optional Excel file. It then finds each open form named MainForm and copies into it the card
 * size, orientation, background fill, colours, field texts, placement codes, label positions and
 * Excel column choices. Next it either swaps in the loaded Excel table or resets the data set, and
 * calls new2 only after every property is set. The other handlers reopen the wizard on its
 * background page, close it, load a downscaled picture into the front and/or back preview, and
 * apply a font and colour to every preview control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using RalsaLix.Forms;


namespace RalsaLix.Forms
{
    public partial class New_Card_Format : System.Windows.Forms.Form
    {

        /// <summary>
        /// Done handler. Checks run first and each returns before anything is changed on MainForm.
        /// After that, every step writes into the open MainForm, and the form closes only when the
        /// chosen background mode has what it needs. The whole body sits in a try with an empty
        /// catch, so an exception part way through leaves MainForm partly updated and still reaches
        /// the closing checks at the end.
        /// </summary>
        private void btnFinal_Click(object sender, EventArgs e)
        {
            #region Code for use at time of click button Done (btnFinal).

            try
            {
                // The Excel file name is required only while the user profile page is showing and
                // the Excel box is ticked; on other pages an empty name passes this check.
                if (chkExcel.Checked && groupBoxUserProfile.Visible)
                {
                    // Trim means a name made only of spaces counts as empty and stops the wizard
                    // here, before MainForm is touched.
                    if (txtExcelFileName.Text.Trim().Length < 1)
                    {
                        MessageBox.Show("Please select excel file to fill data.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
               
                // Application.OpenForms is searched by the form's Name rather than by type, and
                // the match is then cast to MainForm. The same search is repeated in each block
                // below, so every block works on whichever form carries that name.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name == "MainForm")
                    {
                        MainForm obj_Mainform = (MainForm)frm;
                        // Card name and the two numeric sizes go across first, ahead of the
                        // background branches below.
                        obj_Mainform.textBox1.Text = textBox1.Text.Trim().ToString();
                        obj_Mainform.numericUpDown2.Value = numericUpDown1.Value;
                        obj_Mainform.numericUpDown3.Value = numericUpDown2.Value;
                        obj_Mainform.radioButton3.Checked = radioButton3.Checked;
                        obj_Mainform.radioButton4.Checked = radioButton4.Checked;
                        obj_Mainform.radioButton5.Checked = radioButton5.Checked;
                        // Both values are raw SelectedIndex numbers taken from two different combo
                        // boxes, so -1 reaches the panel when either box has no selection.
                        obj_Mainform.panel2.Rotate = comboBox1.SelectedIndex;
                        obj_Mainform.panel2.RotateAngle = comboBoxStanderdSize.SelectedIndex;
                    }
                }
                // Exactly one of these four branches runs, or none if no background radio button
                // is checked. Only the image and style branches can stop the handler early with a
                // message.
                if (radioButtonSolidColor.Checked == true)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Name == "MainForm")
                        {
                            MainForm obj_Mainform = (MainForm)frm;
                            // Each branch calls newcard before writing to the panels, so the panel
                            // values set here are applied on top of whatever state newcard leaves.
                            obj_Mainform.newcard();
                            obj_Mainform.panel2.PathImage = textBox4.Text;
                            // These PathImage writes are repeated for every mode in the common
                            // block below, which assigns textBox4.Text to both panels again.
                            obj_Mainform.panel3.PathImage = textBox4.Text;
                        }
                    }

                }
                else if (radioButtonGradient.Checked == true)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Name == "MainForm")
                        {
                            MainForm obj_Mainform = (MainForm)frm;
                            obj_Mainform.newcard();
                            // The white reset runs only while panel2 is visible; if it is hidden,
                            // the panels keep whatever newcard left.
                            if (obj_Mainform.panel2.Visible)
                            {
                                // Gradient mode clears both image properties on front (panel2) and
                                // back (panel3) so that no earlier picture shows under the
                                // gradient.
                                obj_Mainform.panel2.SelectColor = System.Drawing.Color.White;
                                obj_Mainform.panel2.BackgroundImage = null;
                                obj_Mainform.panel2.Image = null;
                                obj_Mainform.panel3.SelectColor = System.Drawing.Color.White;
                                obj_Mainform.panel3.BackgroundImage = null;
                                obj_Mainform.panel3.Image = null;
                            }
                        }
                    }
                }
                else if (radioButtonImage.Checked == true)
                {
                    // An empty picture path stops the handler with a message. Any non-empty text
                    // passes, even one that matches neither of the two cases below.
                    if (textBox4.Text != "")
                    {
                        foreach (Form frm in Application.OpenForms)
                        {
                            //Set property of front and back side image panel in mainform 
                            if (frm.Name == "MainForm")
                            {
                                MainForm obj_Mainform = (MainForm)frm;
                                obj_Mainform.newcard();
                                if (obj_Mainform.panel2.Visible)
                                {
                                    // The loaded image is used only while textBox4 still holds the
                                    // path stored in str. The library image is used
                                    // only for the literal text "Image from Library". Any other
                                    // text sets no background image, yet the wizard still closes
                                    // because textBox4 is not empty.
                                    if (textBox4.Text == str)//Use to fill back ground2 image
                                    {
                                        // img is applied only when it has been loaded; if it is
                                        // null, the panels keep the state newcard left and no
                                        // message is shown.
                                        if (img != null)
                                        {
                                            obj_Mainform.panel2.BackgroundImage = img;
                                            obj_Mainform.panel2.Image = img;
                                            obj_Mainform.panel3.BackgroundImage = img;
                                            obj_Mainform.panel3.Image = img;
                                        }
                                    }
                                    if (textBox4.Text == "Image from Library")//Use to fill back ground image when select from deafault image library
                                    {
                                        // Same null guard for the library image: with no library
                                        // picture loaded, both panels are left without a
                                        // background picture.
                                        if (imgFromLibrary != null)
                                        {
                                            obj_Mainform.panel2.BackgroundImage = imgFromLibrary;
                                            obj_Mainform.panel2.Image = imgFromLibrary;
                                            obj_Mainform.panel3.BackgroundImage = imgFromLibrary;
                                            obj_Mainform.panel3.Image = imgFromLibrary;
                                        }
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // The return skips everything after it, including the closing logic, so
                        // the wizard stays open for the user to pick a picture.
                        MessageBox.Show("Picture path can't leave blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else if (radioButtonStyle.Checked == true)
                {
                    // SelectedIndex -1 means no fill style was picked. That stops the handler
                    // here, and it is also why the item lookup below never sees -1.
                    if (comboBox2.SelectedIndex != -1)
                    {
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm.Name == "MainForm")
                            {
                                MainForm obj_Mainform = (MainForm)frm;
                                obj_Mainform.newcard();
                                if (obj_Mainform.panel2.Visible)
                                {
                                    obj_Mainform.panel2.Image = null;
                                    obj_Mainform.panel2.BackgroundImage = null;
                                    // The fill style is passed by its display text, not its index.
                                    // Both panels get the same name, so front and back share one
                                    // pattern.
                                    obj_Mainform.panel2.FillStyleName = comboBox2.Items[comboBox2.SelectedIndex].ToString();
                                    obj_Mainform.panel3.Image = null;
                                    obj_Mainform.panel3.BackgroundImage = null;
                                    obj_Mainform.panel3.FillStyleName = comboBox2.Items[comboBox2.SelectedIndex].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Returning here keeps the wizard open; the later close check also
                        // requires a selection, so the two checks agree.
                        MessageBox.Show("Please Select Fill Style. ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Main transfer. It runs for every background mode, copying settings that do not
                // depend on the branch taken above, then field codes, data source, texts,
                // positions and finally new2.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name == "MainForm")
                    {
                        MainForm obj_Mainform = (MainForm)frm;

                        //Set property of front and back side shape panel in mainform 
                        obj_Mainform.panel2.FillCount = comboBox2.SelectedIndex;
                        // The four mode flags mirror the radio buttons, so the panel can tell
                        // which fill to draw.
                        obj_Mainform.panel2.SolidColor = radioButtonSolidColor.Checked;
                        obj_Mainform.panel2.UseGradient = radioButtonGradient.Checked;
                        obj_Mainform.panel2.SelectImage = radioButtonImage.Checked;
                        obj_Mainform.panel2.Style = radioButtonStyle.Checked;

                        // Colours are read from the BackColor of textboxes used as colour
                        // swatches, not from their text.
                        obj_Mainform.panel2.SelectColor = textBoxOne.BackColor;
                        obj_Mainform.panel2.SelectColor = textBoxOne.BackColor;
                        obj_Mainform.panel2.CenterColor = textBoxTwo.BackColor;
                        obj_Mainform.panel2.SurroundColor = textBox3.BackColor;
                        obj_Mainform.panel2.PathImage = textBox4.Text;
                        obj_Mainform.panel2.PenColor = textBox5.BackColor;
                        obj_Mainform.panel2.BackColors = textBox6.BackColor;

                        // The back panel (panel3) receives the same values as the front, so both
                        // sides start with an identical background.
                        obj_Mainform.panel3.FillCount = comboBox2.SelectedIndex;
                        obj_Mainform.panel3.SolidColor = radioButtonSolidColor.Checked;
                        obj_Mainform.panel3.UseGradient = radioButtonGradient.Checked;
                        obj_Mainform.panel3.SelectImage = radioButtonImage.Checked;
                        obj_Mainform.panel3.Style = radioButtonStyle.Checked;
                        obj_Mainform.panel3.SelectColor = textBoxOne.BackColor;
                        obj_Mainform.panel3.SelectColor = textBoxOne.BackColor;
                        obj_Mainform.panel3.CenterColor = textBoxTwo.BackColor;
                        obj_Mainform.panel3.SurroundColor = textBox3.BackColor;
                        obj_Mainform.panel3.PathImage = textBox4.Text;
                        obj_Mainform.panel3.PenColor = textBox5.BackColor;
                        obj_Mainform.panel3.BackColors = textBox6.BackColor;

                        //Set all database column value on labels and textboxes in mainform
                        obj_Mainform.Column1Add = 0; obj_Mainform.Column2Add = 0; obj_Mainform.Column3Add = 0; obj_Mainform.Column4Add = 0; obj_Mainform.Column5Add = 0;
                        // With the line above, every ColumnNAdd is reset to 0 before the checks
                        // below. A field that is not configured therefore ends as 0 rather than
                        // keeping a value from a previous card.
                        obj_Mainform.Column6Add = 0; obj_Mainform.Column7Add = 0; obj_Mainform.Column8Add = 0; obj_Mainform.Column9Add = 0; obj_Mainform.Column10Add = 0;
                        obj_Mainform.Column11Add = 0; obj_Mainform.Column12Add = 0; obj_Mainform.Column13Add = 0;
                        // Every U-prefixed column index is reset to -1. The Excel block below
                        // replaces only those whose combo box has a real selection.
                        obj_Mainform.UName = obj_Mainform.Utitle = obj_Mainform.UName = obj_Mainform.Usalagon = obj_Mainform.Uaddress = obj_Mainform.Ucompany = obj_Mainform.Ucountry = obj_Mainform.Uemail = obj_Mainform.UFax = obj_Mainform.Uimage = obj_Mainform.Uphone = obj_Mainform.Ustate = obj_Mainform.Uwebsite = obj_Mainform.Uzip = -1;

                        // Each field gets a code from its placement combo, and only when the
                        // matching textbox is non-empty. For example, cmbName at index 2 with
                        // txtname "Ann" gives Column1Add = 2. Index 0, -1 or any index above 3, or
                        // an empty textbox, leaves 0. The three tests for a field cannot both
                        // match, so at most one assignment happens.
                        if (cmbName.SelectedIndex == 1 && txtname.Text.Length > 0)
                        { obj_Mainform.Column1Add = 1; }
                        if (cmbName.SelectedIndex == 2 && txtname.Text.Length > 0)
                        { obj_Mainform.Column1Add = 2; }
                        if (cmbName.SelectedIndex == 3 && txtname.Text.Length > 0)
                        { obj_Mainform.Column1Add = 3; }
                        if (cmbTitle.SelectedIndex == 1 && txttitle.Text.Length > 0)
                        { obj_Mainform.Column2Add = 1; }
                        if (cmbTitle.SelectedIndex == 2 && txttitle.Text.Length > 0)
                        { obj_Mainform.Column2Add = 2; }
                        if (cmbTitle.SelectedIndex == 3 && txttitle.Text.Length > 0)
                        { obj_Mainform.Column2Add = 3; }
                        if (cmbCompanyName.SelectedIndex == 1 && txtcompanyname.Text.Length > 0)
                        { obj_Mainform.Column3Add = 1; }
                        if (cmbCompanyName.SelectedIndex == 2 && txtcompanyname.Text.Length > 0)
                        { obj_Mainform.Column3Add = 2; }
                        if (cmbCompanyName.SelectedIndex == 3 && txtcompanyname.Text.Length > 0)
                        { obj_Mainform.Column3Add = 3; }

                        if (cmbComSalogon.SelectedIndex == 1 && txtcompanySlagon.Text.Length > 0)
                        { obj_Mainform.Column4Add = 1; }
                        if (cmbComSalogon.SelectedIndex == 2 && txtcompanySlagon.Text.Length > 0)
                        { obj_Mainform.Column4Add = 2; }
                        if (cmbComSalogon.SelectedIndex == 3 && txtcompanySlagon.Text.Length > 0)
                        { obj_Mainform.Column4Add = 3; }

                        if (cmbAddress.SelectedIndex == 1 && txtAddress1.Text.Length > 0)
                        { obj_Mainform.Column5Add = 1; }
                        if (cmbAddress.SelectedIndex == 2 && txtAddress1.Text.Length > 0)
                        { obj_Mainform.Column5Add = 2; }
                        if (cmbAddress.SelectedIndex == 3 && txtAddress1.Text.Length > 0)
                        { obj_Mainform.Column5Add = 3; }

                        if (cmbState.SelectedIndex == 1 && txtState.Text.Length > 0)
                        { obj_Mainform.Column6Add = 1; }
                        if (cmbState.SelectedIndex == 2 && txtState.Text.Length > 0)
                        { obj_Mainform.Column6Add = 2; }
                        if (cmbState.SelectedIndex == 3 && txtState.Text.Length > 0)
                        { obj_Mainform.Column6Add = 3; }

                        if (cmbCountry.SelectedIndex == 1 && txtCountry.Text.Length > 0)
                        { obj_Mainform.Column7Add = 1; }
                        if (cmbCountry.SelectedIndex == 2 && txtCountry.Text.Length > 0)
                        { obj_Mainform.Column7Add = 2; }
                        if (cmbCountry.SelectedIndex == 3 && txtCountry.Text.Length > 0)
                        { obj_Mainform.Column7Add = 3; }

                        if (cmbZip.SelectedIndex == 1 && txtZip.Text.Length > 0)
                        { obj_Mainform.Column8Add = 1; }
                        if (cmbZip.SelectedIndex == 2 && txtZip.Text.Length > 0)
                        { obj_Mainform.Column8Add = 2; }
                        if (cmbZip.SelectedIndex == 3 && txtZip.Text.Length > 0)
                        { obj_Mainform.Column8Add = 3; }

                        if (cmbPhone.SelectedIndex == 1 && txtPhone.Text.Length > 0)
                        { obj_Mainform.Column9Add = 1; }
                        if (cmbPhone.SelectedIndex == 2 && txtPhone.Text.Length > 0)
                        { obj_Mainform.Column9Add = 2; }
                        if (cmbPhone.SelectedIndex == 3 && txtPhone.Text.Length > 0)
                        { obj_Mainform.Column9Add = 3; }

                        if (cmbFax.SelectedIndex == 1 && txtFax.Text.Length > 0)
                        { obj_Mainform.Column10Add = 1; }
                        if (cmbFax.SelectedIndex == 2 && txtFax.Text.Length > 0)
                        { obj_Mainform.Column10Add = 2; }
                        if (cmbFax.SelectedIndex == 3 && txtFax.Text.Length > 0)
                        { obj_Mainform.Column10Add = 3; }

                        if (cmbEmail.SelectedIndex == 1 && txtEmail.Text.Length > 0)
                        { obj_Mainform.Column11Add = 1; }
                        if (cmbEmail.SelectedIndex == 2 && txtEmail.Text.Length > 0)
                        { obj_Mainform.Column11Add = 2; }
                        if (cmbEmail.SelectedIndex == 3 && txtEmail.Text.Length > 0)
                        { obj_Mainform.Column11Add = 3; }

                        if (cmbWebsite.SelectedIndex == 1 && txtWebsite.Text.Length > 0)
                        { obj_Mainform.Column12Add = 1; }
                        if (cmbWebsite.SelectedIndex == 2 && txtWebsite.Text.Length > 0)
                        { obj_Mainform.Column12Add = 2; }
                        if (cmbWebsite.SelectedIndex == 3 && txtWebsite.Text.Length > 0)
                        { obj_Mainform.Column12Add = 3; }

                        // The image field also needs a picture in pictureBoxF or pictureBoxB. A
                        // path in txtImage with no loaded picture leaves Column13Add at 0.
                        if (cmbImage.SelectedIndex == 1 && txtImage.Text.Length > 0)
                        { if (pictureBoxF.Image != null || pictureBoxB.Image != null) { obj_Mainform.Column13Add = 1; } }
                        if (cmbImage.SelectedIndex == 2 && txtImage.Text.Length > 0)
                        { if (pictureBoxF.Image != null || pictureBoxB.Image != null) { obj_Mainform.Column13Add = 2; } }
                        if (cmbImage.SelectedIndex == 3 && txtImage.Text.Length > 0)
                        { if (pictureBoxF.Image != null || pictureBoxB.Image != null) { obj_Mainform.Column13Add = 3; } }

                        //Set and connect database table.
                        #region Set Column V

                        if (chkExcel.Checked == true && _dtOrg != null)
                        {
                            // Runs only when the Excel box is ticked and _dtOrg holds a table.
                            // Each combo index above 0 becomes that field's column index; index 0
                            // or -1 leaves the -1 set above. For example, cmbEmailE at index 4
                            // gives Uemail = 4.
                            if (cmbNameE.SelectedIndex > 0)
                            { obj_Mainform.UName = cmbNameE.SelectedIndex; }
                            if (cmbTitleE.SelectedIndex > 0)
                            { obj_Mainform.Utitle = cmbTitleE.SelectedIndex; }
                            if (cmbCompanyNameE.SelectedIndex > 0)
                            { obj_Mainform.Ucompany = cmbCompanyNameE.SelectedIndex; }
                            if (cmbComSalogonE.SelectedIndex > 0)
                            { obj_Mainform.Usalagon = cmbComSalogonE.SelectedIndex; }
                            if (cmbAddressE.SelectedIndex > 0)
                            { obj_Mainform.Uaddress = cmbAddressE.SelectedIndex; }
                            if (cmbStateE.SelectedIndex > 0)
                            { obj_Mainform.Ustate = cmbStateE.SelectedIndex; }
                            if (cmbCountryE.SelectedIndex > 0)
                            { obj_Mainform.Ucountry = cmbCountryE.SelectedIndex; }
                            if (cmbZipE.SelectedIndex > 0)
                            { obj_Mainform.Uzip = cmbZipE.SelectedIndex; }
                            if (cmbPhoneE.SelectedIndex > 0)
                            { obj_Mainform.Uphone = cmbPhoneE.SelectedIndex; }
                            if (cmbWebsiteE.SelectedIndex > 0)
                            { obj_Mainform.Uwebsite = cmbWebsiteE.SelectedIndex; }
                            if (cmbFaxE.SelectedIndex > 0)
                            { obj_Mainform.UFax = cmbFaxE.SelectedIndex; }
                            if (cmbEmailE.SelectedIndex > 0)
                            { obj_Mainform.Uemail = cmbEmailE.SelectedIndex; }
                            if (cmbImageE.SelectedIndex > 0)
                            { obj_Mainform.Uimage = cmbImageE.SelectedIndex; }


                            // The old MainTable is disposed before _dtOrg takes its place. If
                            // MainTable is null, Dispose throws, and the empty catch then skips
                            // the DataSetforExcel disposal and ReleaseMemory. The assignment below
                            // still runs.
                            try
                            {

                                // This uses the static MainForm.mainobj rather than the form found
                                // by name in the loop, so the table swap depends on that static
                                // reference being set.
                                MainForm.mainobj.MainTable.Dispose();
                                MainForm.mainobj.MainTable = null;

                                try
                                {
                                    // The inner try keeps a failure while disposing the Excel data
                                    // set from stopping ReleaseMemory below.
                                    if (MainForm.mainobj.panel2.DataSetforExcel != null)
                                    {
                                        MainForm.mainobj.panel2.DataSetforExcel.Dispose();
                                        MainForm.mainobj.panel2.DataSetforExcel = null;
                                    }

                                }
                                catch
                                {
                                }

                                ReleaseMemory();
                            }
                            catch
                            { }


                            // The new table is assigned only after the old one and its data set
                            // have been released.
                            if (_dtOrg != null)
                                MainForm.mainobj.MainTable = _dtOrg;
                        }
                        else
                        {
                            // Without Excel data, any existing table and data set are disposed and
                            // a collection is forced. Then ResetDataSet runs whether or not that
                            // cleanup threw.
                            try
                            {
                                if (MainForm.mainobj.MainTable != null)
                                {
                                    MainForm.mainobj.MainTable.Dispose();
                                    MainForm.mainobj.MainTable = null;
                                    try
                                    {
                                        if (MainForm.mainobj.panel2.DataSetforExcel != null)
                                        {
                                            MainForm.mainobj.panel2.DataSetforExcel.Dispose();
                                            MainForm.mainobj.panel2.DataSetforExcel = null;
                                        }
                                    }
                                    catch
                                    {
                                    }


                                    ReleaseMemory();
                                }

                                GC.Collect();
                            }
                            catch
                            {
                            }
                             // Sits outside the try, so an exception from ResetDataSet reaches the
                             // handler's outer empty catch and skips the rest of this loop body.
                             ResetDataSet();
                        }
                        #endregion


                        // Each chained assignment gives the front field and its B (back) twin the
                        // same text.
                        obj_Mainform.lblName = obj_Mainform.lblNameB = txtname.Text;
                        obj_Mainform.lblTitle = obj_Mainform.lblTitleB = txttitle.Text;
                        obj_Mainform.lblCompany = obj_Mainform.lblCompanyB = txtcompanyname.Text;
                        obj_Mainform.lblSalagon = obj_Mainform.lblSalagonB = txtcompanySlagon.Text;
                        obj_Mainform.lblCountry = obj_Mainform.lblCountryB = txtCountry.Text;
                        obj_Mainform.lblEmail = obj_Mainform.lblEmailB = txtEmail.Text;
                        obj_Mainform.lblFax = obj_Mainform.lblFaxB = txtFax.Text;
                        obj_Mainform.lblPhone = obj_Mainform.lblPhoneB = txtPhone.Text;
                        obj_Mainform.lblState = obj_Mainform.lblStateB = txtState.Text;
                        obj_Mainform.lblZip = obj_Mainform.lblZipB = txtZip.Text;
                        obj_Mainform.lblAddress = obj_Mainform.lblAddressB = txtAddress1.Text;
                        obj_Mainform.lblWebsite = obj_Mainform.lblWebsiteB = txtWebsite.Text;
                        obj_Mainform.lblImage = obj_Mainform.lblImageB = txtImage.Text;

                        // Positions come from the wizard's preview labels, so MainForm places each
                        // field where the user saw it. The company label is read from
                        // labelTransparent1 and the image slot from pictureBoxF.
                        obj_Mainform.lblNameLocation = lblName.Location;
                        obj_Mainform.lblTitleLocation = lblTitle.Location;
                        obj_Mainform.lblCompanyLocation = labelTransparent1.Location;
                        obj_Mainform.lblSalagonLocation = lblCompanySalagon.Location;
                        obj_Mainform.lblCountryLocation = lblCountry.Location;
                        obj_Mainform.lblEmailLocation = lblEmail.Location;
                        obj_Mainform.lblFaxLocation = lblFax.Location;
                        obj_Mainform.lblPhoneLocation = lblPhone.Location;
                        obj_Mainform.lblStateLocation = lblState.Location;
                        obj_Mainform.lblZipLocation = lblZip.Location;
                        obj_Mainform.lblAddressLocation = lblAddress.Location;
                        obj_Mainform.lblWebsiteLocation = lblWebsite.Location;
                        obj_Mainform.lblImageLocation = pictureBoxF.Location;

                        // Back-side positions come from the B preview labels, and the back image
                        // slot from pictureBoxB.
                        obj_Mainform.lblNameLocationB = lblNameB.Location;
                        obj_Mainform.lblTitleLocationB = lblTitleB.Location;
                        obj_Mainform.lblCompanyLocationB = lblCompanyNameB.Location;
                        obj_Mainform.lblSalagonLocationB = lblCompanySalagonB.Location;
                        obj_Mainform.lblCountryLocationB = lblCountryB.Location;
                        obj_Mainform.lblEmailLocationB = lblEmailB.Location;
                        obj_Mainform.lblFaxLocationB = lblFaxB.Location;
                        obj_Mainform.lblPhoneLocationB = lblPhoneB.Location;
                        obj_Mainform.lblStateLocationB = lblStateB.Location;
                        obj_Mainform.lblZipLocationB = lblZipB.Location;
                        obj_Mainform.lblAddressLocationB = lblAddressB.Location;
                        obj_Mainform.lblWebsiteLocationB = lblWebsiteB.Location;
                        obj_Mainform.lblImageLocationB = pictureBoxB.Location;

                        // Unlike the coded ColumnNAdd values, these keep the raw placement index
                        // whether or not the textbox has text, and can be -1.
                        MainForm.mainobj.UName1 = cmbName.SelectedIndex;
                        MainForm.mainobj.Utitle1 = cmbTitle.SelectedIndex;
                        MainForm.mainobj.Ucompany1 = cmbCompanyName.SelectedIndex;
                        MainForm.mainobj.Usalagon1 = cmbComSalogon.SelectedIndex;
                        MainForm.mainobj.Uaddress1 = cmbAddress.SelectedIndex;
                        MainForm.mainobj.Ustate1 = cmbState.SelectedIndex;
                        MainForm.mainobj.Ucountry1 = cmbCountry.SelectedIndex;
                        MainForm.mainobj.Uzip1 = cmbZip.SelectedIndex;
                        MainForm.mainobj.Uphone1 = cmbPhone.SelectedIndex;
                        MainForm.mainobj.UFax1 = cmbFax.SelectedIndex;
                        MainForm.mainobj.Uemail1 = cmbEmail.SelectedIndex;
                        MainForm.mainobj.Uwebsite1 = cmbWebsite.SelectedIndex;
                        MainForm.mainobj.Uimage1 = cmbImage.SelectedIndex;

                        // The raw Excel column indexes are also kept, including 0 and -1, which
                        // the U fields above map to -1.
                        MainForm.mainobj.UName2 = cmbNameE.SelectedIndex;
                        MainForm.mainobj.Utitle2 = cmbTitleE.SelectedIndex;
                        MainForm.mainobj.Ucompany2 = cmbCompanyNameE.SelectedIndex;
                        MainForm.mainobj.Usalagon2 = cmbComSalogonE.SelectedIndex;
                        MainForm.mainobj.Uaddress2 = cmbAddressE.SelectedIndex;
                        MainForm.mainobj.Ustate2 = cmbStateE.SelectedIndex;
                        MainForm.mainobj.Ucountry2 = cmbCountryE.SelectedIndex;
                        MainForm.mainobj.Uzip2 = cmbZipE.SelectedIndex;
                        MainForm.mainobj.Uphone2 = cmbPhoneE.SelectedIndex;
                        MainForm.mainobj.UFax2 = cmbFaxE.SelectedIndex;
                        MainForm.mainobj.Uemail2 = cmbEmailE.SelectedIndex;
                        MainForm.mainobj.Uwebsite2 = cmbWebsiteE.SelectedIndex;
                        MainForm.mainobj.Uimage2 = cmbImageE.SelectedIndex;

                        // The wizard's textbox contents are copied into MainForm's own textboxes,
                        // in addition to the label strings above.
                        obj_Mainform.txtname.Text = (string)txtname.Text;
                        obj_Mainform.txttitle.Text = (string)txttitle.Text;
                        obj_Mainform.txtcompanyname.Text = (string)txtcompanyname.Text;
                        obj_Mainform.txtcompanySlagon.Text = (string)txtcompanySlagon.Text;
                        obj_Mainform.txtCountry.Text = (string)txtCountry.Text;
                        obj_Mainform.txtEmail.Text = (string)txtEmail.Text;
                        obj_Mainform.txtFax.Text = (string)txtFax.Text;
                        obj_Mainform.txtPhone.Text = (string)txtPhone.Text;
                        obj_Mainform.txtState.Text = (string)txtState.Text;
                        obj_Mainform.txtZip.Text = (string)txtZip.Text;
                        obj_Mainform.txtAddress1.Text = (string)txtAddress1.Text;
                        obj_Mainform.txtWebsite.Text = (string)txtWebsite.Text;
                        obj_Mainform.txtImage.Text = (string)txtImage.Text;

                        // The user profile is enabled when at least one of the thirteen fields has
                        // text; if all are empty, it is switched off.
                        if (txtname.Text.Length > 0 || txttitle.Text.Length > 0 || txtcompanyname.Text.Length > 0 || txtcompanySlagon.Text.Length > 0 || txtCountry.Text.Length > 0 || txtEmail.Text.Length > 0 || txtFax.Text.Length > 0 || txtPhone.Text.Length > 0 || txtState.Text.Length > 0 || txtZip.Text.Length > 0 || txtAddress1.Text.Length > 0 || txtWebsite.Text.Length > 0 || txtImage.Text.Length > 0)
                        { obj_Mainform.EnableUserProfile = true; }
                        else
                        { obj_Mainform.EnableUserProfile = false; }


                        // Every field starts with the font and colour of the name preview label.
                        // The font dialog writes to all preview controls together, so they
                        // normally agree.
                        obj_Mainform.GlobalColor = lblName.ForeColor;
                        obj_Mainform.GlobalFont = lblName.Font;
                        // The card type is chosen from the preview width alone: exactly 414 gives
                        // type 1, and any other width, even 413 or 415, gives type 2.
                        if (shapeControl2.Width == 414)
                        {
                            obj_Mainform.CardType = 1;
                        }
                        else { obj_Mainform.CardType = 2; }

                        // new2 runs after every property above has been set, so it sees the
                        // complete configuration. Moving settings below this call would leave them
                        // out.
                        obj_Mainform.new2();

                        #region Code for Fill panel image from excelfile

                        try
                        {

                            // Setting -1 and then 0 makes the selection change even if it was
                            // already 0, so MainForm's selection-change handling runs. If the list
                            // is empty, setting 0 throws, and the catch below then skips the path
                            // copy and the layout block.
                            obj_Mainform.cmbUserDetails.SelectedIndex = -1;
                            obj_Mainform.cmbUserDetails.SelectedIndex = 0;
                            // MainForm gets the Excel path typed in the wizard, even when the
                            // Excel box is not ticked.
                            obj_Mainform.txtExcelPath.Text = txtExcelFileName.Text;

                            #region Set image fill as for panel2 photo

                            {
                                // Fill-as indexes 0 to 4 map to Tile, Center, None, Zoom and
                                // Stretch, applied to both panels. Any other index, including -1,
                                // leaves the current layout unchanged.
                                if (cmbPanel2ImageFillas.SelectedIndex == 0)
                                {
                                    obj_Mainform.panel2.BackgroundImageLayout =
                                        obj_Mainform.panel3.BackgroundImageLayout = ImageLayout.Tile;
                                }
                                else if (cmbPanel2ImageFillas.SelectedIndex == 1)
                                {
                                    obj_Mainform.panel2.BackgroundImageLayout =
                                        obj_Mainform.panel3.BackgroundImageLayout = ImageLayout.Center;
                                }
                                else if (cmbPanel2ImageFillas.SelectedIndex == 2)
                                {
                                    obj_Mainform.panel2.BackgroundImageLayout =
                                        obj_Mainform.panel3.BackgroundImageLayout = ImageLayout.None;
                                }
                                else if (cmbPanel2ImageFillas.SelectedIndex == 3)
                                {
                                    obj_Mainform.panel2.BackgroundImageLayout =
                                        obj_Mainform.panel3.BackgroundImageLayout = ImageLayout.Zoom;
                                }
                                else if (cmbPanel2ImageFillas.SelectedIndex == 4)
                                {
                                    obj_Mainform.panel2.BackgroundImageLayout =
                                        obj_Mainform.panel3.BackgroundImageLayout = ImageLayout.Stretch;
                                }

                            }


                            #endregion

                        }
                        catch
                        {
                        }
                        #endregion


                    }
                }
                // Through the static mainobj reference, both panels are made visible, panel3 is
                // moved onto panel2 and both are repainted. Then panel3 is hidden, so the front
                // shows and the back waits at the same position.
                try
                {
                   
                    MainForm.mainobj.panel2.Visible = true;
                    MainForm.mainobj.panel3.Visible = true;
                    MainForm.mainobj.panel3.Location = MainForm.mainobj.panel2.Location;                  
                    MainForm.mainobj.panel3.Invalidate();
                    MainForm.mainobj.panel2.Invalidate();
                    MainForm.mainobj.panel3.Visible = false;

                }
                catch
                {
                }

            }
            catch { }

            #region Code for closing form if all size details are filled.

            // The form closes only when the chosen mode is complete: gradient or solid always,
            // style with a selection, image with a non-empty path. With no mode checked, it stays
            // open. This is also reached after an exception swallowed by the outer catch.
            if (radioButtonGradient.Checked == true || radioButtonSolidColor.Checked == true)
            {
                this.Close();

                return;
            }
            else if (radioButtonStyle.Checked == true && comboBox2.SelectedIndex != -1)
            {
                this.Close();

                return;
            }
            else
                if (radioButtonImage.Checked == true && textBox4.Text != "")
                {
                    this.Close();
                }

            #endregion

            #endregion


        }


        /// <summary>
        /// Reopens the wizard on the background page. The form is hidden while it is resized and
        /// the other group boxes are hidden, then centred and shown again.
        /// </summary>
        void button15_Click(object sender, EventArgs e)
        {
            this.Hide();

            // MaximumSize is set before Size because Size is limited by the maximum; a smaller
            // earlier maximum would cut the 837x448 size short.
            this.MaximumSize = new System.Drawing.Size(837, 448);
            this.Size = new System.Drawing.Size(837, 448);

            groupBoxBackground.Size = new System.Drawing.Size(802, 325);
            groupBoxUserProfile.Visible = false;
            groupBoxBackground.Visible = true;
            groupBoxNameAndSize.Visible = false;
            groupBoxWithOutWizard.Visible = false;
            groupBoxFrontPage.Visible = false;
            imageRepeat1.Visible = true;
            this.CenterToScreen();
            Show();

        }


        /// <summary>
        /// Closes the wizard without copying anything to MainForm.
        /// </summary>
        void button14_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Loads a template picture for the image field. The file must be at most 6 MB, and the
        /// picture is downscaled before it reaches the front and/or back preview boxes.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Image Files(*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF)|*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF; |BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg)|*.jpg|JPEG (*.jpeg)|*.jpeg|PNG (*.png)|*.png|TIF (*.tif)|*.tif";

                ofd.Title = "Select an Image";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(ofd.FileName);

                    // The byte count is divided by 1048576 to get megabytes; for example,
                    // 3,145,728 bytes gives exactly 3 before CursorTest.RemoveDecimal is applied.
                    // The result must be at most 6 for the picture to load.
                    decimal fileSize = fi.Length;
                    decimal sizeInMb = fileSize / 1048576;
                    sizeInMb = CursorTest.RemoveDecimal(sizeInMb);

                    if (sizeInMb <= 6)
                    {
                        // Each side is clamped to 500 on its own, so proportions can change:
                        // 800x600 becomes 500x500, while 400x300 keeps its size. The using
                        // disposes the image read from the file, which releases the hold
                        // Image.FromFile keeps on that file.
                        imgTemplate = Image.FromFile(ofd.FileName);
                        using (Image loaded = imgTemplate) imgTemplate = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));

                        // The path is recorded before the placement check, so txtImage holds it
                        // even when the placement leaves both previews empty.
                        txtImage.Text = ofd.FileName;
                        // Placement 1 shows the picture on the front only, 2 on the back only, and
                        // 3 on both, with one shared Image object. Any other index clears and
                        // hides both boxes.
                        if (cmbImage.SelectedIndex == 1)
                        {
                            pictureBoxF.Image = imgTemplate;
                            pictureBoxB.Image = null;
                            pictureBoxF.Visible = true;
                            pictureBoxB.Visible = false;
                        }
                        else if (cmbImage.SelectedIndex == 2)
                        {
                            pictureBoxB.Image = imgTemplate;
                            pictureBoxF.Image = null;
                            pictureBoxF.Visible = false;
                            pictureBoxB.Visible = true;
                        }
                        else if (cmbImage.SelectedIndex == 3)
                        {
                            pictureBoxB.Image = imgTemplate;
                            pictureBoxF.Image = imgTemplate;
                            pictureBoxF.Visible = true;
                            pictureBoxB.Visible = true;
                        }
                        else
                        {
                            pictureBoxB.Image = null;
                            pictureBoxF.Image = null;
                            pictureBoxF.Visible = false;
                            pictureBoxB.Visible = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Image is too large(image maximum size should be 6 mb).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }    
                // Both previews repaint even after a cancelled dialog or a rejected file.
                shapeControl2.Invalidate();
                shapeControl3.Invalidate();           
            }
            catch
            {
                // Any failure in the try, such as a file that is not a readable image, ends in
                // this message, and the previews keep their previous pictures.
                MessageBox.Show("Image is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Font that the font dialog below applies to every preview control. It reads and writes
        /// the watermarkFont field directly.
        /// </summary>
        public Font WatermarkFont
        {
            get { return watermarkFont; }
            set { watermarkFont = value; }
        }
        /// <summary>
        /// Colour partner of WatermarkFont, stored in the watermarkColor field with no conversion.
        /// </summary>
        public Color WatermarkColor
        {
            get { return watermarkColor; }
            set { watermarkColor = value; }
        }
        /// <summary>
        /// Opens the font and colour dialog with this form's current values. On OK, it applies this
        /// form's watermarkFont and watermarkColor fields to every direct child of both preview
        /// shapes.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            #region Code for Showing Font Color setting of selected fields( to Change default font of all user profile labels).
            try
            {
                Font_and_Color_Setting watermarkSetting = new Font_and_Color_Setting();
                watermarkSetting.WatermarkColor = this.watermarkColor;
                watermarkSetting.WatermarkFont = this.watermarkFont;
                if (watermarkSetting.ShowDialog() == DialogResult.OK)
                {
                    // Only direct children of each shape are changed; controls nested more deeply
                    // keep their own font and colour.
                    foreach (Control control in shapeControl2.Controls)
                    {
                        control.Font = watermarkFont;
                        control.ForeColor = watermarkColor;
                    }
                    foreach (Control control in shapeControl3.Controls)
                    {
                        control.Font = watermarkFont;
                        control.ForeColor = watermarkColor;
                    }
                }
                // The dialog is disposed only on the normal path; an exception before this line
                // skips it and falls to the empty catch.
                watermarkSetting.Dispose();

                shapeControl2.Invalidate();
                shapeControl3.Invalidate();
            }
            catch { }
            #endregion
        }
    }
}
