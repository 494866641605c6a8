/*
 * Keeps the card preview in step with the profile fields on this form. The field text-change
 * handlers copy each field's text into a plain label, its B twin, both, or neither. The choice
 * comes from a display combo, where index 1 means plain only, 2 means B only, 3 means both and
 * anything else means neither. After each update, shapeControl2 and shapeControl3 are invalidated
 * so they repaint. When chkExcel is checked, the E combos each pick a column of row 0 in view, and
 * the chosen cell fills the field and locks it read-only. The clear handler resets all of this
 * state and re-places labels and pictures for a wide or a tall layout, while the picture boxes
 * follow the same index rule using imgfromExcel or imgTemplate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using RalsaLix.Forms;
namespace RalsaLix.Forms
{
    public partial class New_Card_Format : Form, IDisposable
    {
           /// <summary>
           /// Resets the form to a blank card. It empties the fields, removes both pictures, drops
           /// any Excel column choice and sets every display combo to index 3. It then restores
           /// label fonts and colours and re-places the shapes, labels and pictures for the current
           /// layout. The two repaint calls sit after the catch, so they run even if a step inside
           /// throws.
           /// </summary>
           private void button17_Click(object sender, EventArgs e)
        {
            // The whole reset sits in one try with an empty catch. An exception on any step skips
            // every later step in it, including the layout block. One example is a ComboBox
            // SelectedIndex setter given an index its list doesn't have, which throws
            // ArgumentOutOfRangeException.
            try // Clear Button
            {

                #region TextBox Empty

                // Setting Text raises the box's TextChanged event only when the text actually
                // changes. The labels are blanked directly further down, so their final text does
                // not hinge on whatever ran during these assignments.
                txtname.Text = "";
                txttitle.Text = "";
                txtcompanyname.Text = "";
                txtcompanySlagon.Text = "";
                txtCountry.Text = "";
                txtEmail.Text = "";

                txtFax.Text = "";
                txtPhone.Text = "";
                txtState.Text = "";
                txtZip.Text = "";
                txtAddress1.Text = "";
                txtWebsite.Text = "";
                txtImage.Text = "";

                // Only the Image is dropped here; the Visible flags of both boxes are left as they
                // were, and cmbImage_SelectedIndexChanged is where they are switched.
                pictureBoxF.Image = null;
                pictureBoxB.Image = null;

                // Assignment is right-associative, so -1 flows through the whole chain and every E
                // combo ends with no selection. The E handlers load a column only for an index
                // above 0, so no field stays tied to a column.
                cmbNameE.SelectedIndex = cmbTitleE.SelectedIndex = cmbCompanyNameE.SelectedIndex = cmbComSalogonE.SelectedIndex = cmbAddressE.SelectedIndex = cmbStateE.SelectedIndex = cmbCountryE.SelectedIndex = cmbZipE.SelectedIndex = cmbPhoneE.SelectedIndex = cmbFaxE.SelectedIndex = cmbEmailE.SelectedIndex = cmbWebsiteE.SelectedIndex = cmbImageE.SelectedIndex = -1;
                // Unlocks the text boxes that the Excel column logic sets read-only. txtImage is
                // not in this chain, so its ReadOnly state is left unchanged by the reset.
                txtname.ReadOnly = txttitle.ReadOnly = txtcompanyname.ReadOnly = txtcompanySlagon.ReadOnly = txtCountry.ReadOnly = txtEmail.ReadOnly = txtFax.ReadOnly = txtPhone.ReadOnly = txtState.ReadOnly = txtZip.ReadOnly = txtAddress1.ReadOnly = txtWebsite.ReadOnly = false;
                // Index 3 is the "both" case in every text-change handler, so text typed after a
                // reset appears on the plain and B labels alike. The setter needs each of these
                // combos to hold at least four items.
                cmbName.SelectedIndex = cmbTitle.SelectedIndex = cmbCompanyName.SelectedIndex = cmbComSalogon.SelectedIndex = cmbAddress.SelectedIndex = cmbState.SelectedIndex = cmbCountry.SelectedIndex = cmbZip.SelectedIndex = cmbPhone.SelectedIndex = cmbFax.SelectedIndex = cmbEmail.SelectedIndex = cmbWebsite.SelectedIndex = cmbImage.SelectedIndex = 3;   
              
                #endregion
                #region Label Empty
                // Both label sets are blanked directly. labelTransparent1 stands in for the plain
                // company-name label here, just as it does in txtcompanyname_TextChanged.
                lblName.Text = lblNameB.Text = labelTransparent1.Text = lblCompanyNameB.Text = lblCompanySalagon.Text = lblCompanySalagonB.Text = lblTitle.Text = lblTitleB.Text = lblAddress.Text = lblAddressB.Text = lblState.Text = lblStateB.Text = lblCountry.Text = lblCountryB.Text = lblEmail.Text = lblEmailB.Text = lblWebsite.Text = lblWebsiteB.Text = lblZip.Text = lblZipB.Text = lblPhone.Text = lblPhoneB.Text = lblFax.Text = lblFaxB.Text = "";
                // Font and colour are copied from txtname, so every preview label takes the same
                // look as the input box. This overwrites any per-label styling set earlier.
                lblName.Font = lblNameB.Font = labelTransparent1.Font = lblCompanyNameB.Font = lblCompanySalagon.Font = lblCompanySalagonB.Font = lblTitle.Font = lblTitleB.Font = lblAddress.Font = lblAddressB.Font = lblState.Font = lblStateB.Font = lblCountry.Font = lblCountryB.Font = lblEmail.Font = lblEmailB.Font = lblWebsite.Font = lblWebsiteB.Font = lblZip.Font = lblZipB.Font = lblPhone.Font = lblPhoneB.Font = lblFax.Font = lblFaxB.Font = txtname.Font;
                lblName.ForeColor = lblNameB.ForeColor = labelTransparent1.ForeColor = lblCompanyNameB.ForeColor = lblCompanySalagon.ForeColor = lblCompanySalagonB.ForeColor = lblTitle.ForeColor = lblTitleB.ForeColor = lblAddress.ForeColor = lblAddressB.ForeColor = lblState.ForeColor = lblStateB.ForeColor = lblCountry.ForeColor = lblCountryB.ForeColor = lblEmail.ForeColor = lblEmailB.ForeColor = lblWebsite.ForeColor = lblWebsiteB.ForeColor = lblZip.ForeColor = lblZipB.ForeColor = lblPhone.ForeColor = lblPhoneB.ForeColor = lblFax.ForeColor = lblFaxB.ForeColor = txtname.ForeColor;

         
                #endregion
       
                // The watermark settings return to 8-point regular Microsoft Sans Serif in black.
                // shapeControl2 then takes the same font as the name field.
                watermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular);
                watermarkColor = Color.Black;
                shapeControl2.Font = txtname.Font;

                #region different Layout
                // comboBox1 index 0 forces the wide layout and index 1 the tall one. Any other
                // index, including -1, falls through to compare the two numeric boxes.
                if (comboBox1.SelectedIndex == 0)
                {
                    // Wide layout: two 414 x 157 shapes stacked vertically at y 9 and y 179. The
                    // first ends at 9 + 157 = 166, leaving a 13-pixel gap before the second.
                    shapeControl2.Size = shapeControl3.Size = new Size(414,157);
                    shapeControl2.Location = new Point(44, 9);
                    shapeControl3.Location = new Point(44, 179);

                    // Each plain label and its B twin get one shared point, so a field lands in
                    // the same place on both preview shapes.
                    labelTransparent1.Location = lblCompanyNameB.Location = new Point(150, 10);
                    lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(177, 30);
                    lblTitle.Location = lblTitleB.Location = new Point(22, 60);
                    lblName.Location = lblNameB.Location = new Point(83, 60);
                    lblAddress.Location = lblAddressB.Location = new Point(22, 85);
                    lblState.Location = lblStateB.Location = new Point(22, 103);
                    lblCountry.Location = lblCountryB.Location = new Point(22, 119);
                    lblZip.Location = lblZipB.Location = new Point(22, 136);
                    lblPhone.Location = lblPhoneB.Location = new Point(277, 85);
                    lblFax.Location = lblFaxB.Location = new Point(277, 102);
                    lblEmail.Location = lblEmailB.Location = new Point(277, 119);
                    lblWebsite.Location = lblWebsiteB.Location = new Point(177, 136);
                    pictureBoxF.Location = pictureBoxB.Location = new Point(335, 10);

                    // When shapeControl1 is an ellipse, the picture moves from (335, 10) to (331,
                    // 50), that is 40 pixels down and 4 to the left.
                    if (shapeControl1.Shape == ShapeControl.ShapeType.Ellipse)
                    {
                          pictureBoxF.Location = pictureBoxB.Location = new Point(331, 50);
                    }
                }

                else if (comboBox1.SelectedIndex == 1)
                {
                    // Tall layout: two 225 x 304 shapes side by side at x 14 and x 263. The first
                    // ends at 14 + 225 = 239, leaving a 24-pixel gap.
                    shapeControl2.Size = shapeControl3.Size = new Size(225, 304);
                    shapeControl2.Location = new Point(14, 20);
                    shapeControl3.Location = new Point(263, 20);

                    labelTransparent1.Location = lblCompanyNameB.Location = new Point(59, 9); 
                    lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(84, 28);
                    lblTitle.Location = lblTitleB.Location = new Point(10, 60);
                    lblName.Location = lblNameB.Location = new Point(73, 60);
                    lblAddress.Location = lblAddressB.Location = new Point(10, 137);
                    lblState.Location = lblStateB.Location = new Point(10, 159);
                    lblCountry.Location = lblCountryB.Location = new Point(10, 183);
                    lblZip.Location = lblZipB.Location = new Point(10, 206);
                    lblPhone.Location = lblPhoneB.Location = new Point(10, 228);
                    lblFax.Location = lblFaxB.Location = new Point(10, 252);
                    lblEmail.Location = lblEmailB.Location = new Point(11, 273);
                    lblWebsite.Location = lblWebsiteB.Location = new Point(74, 286);
                    // In the tall layout the picture sits at (153, 73), and no ellipse adjustment
                    // is made.
                    pictureBoxF.Location = pictureBoxB.Location = new Point(153, 73);
                 
                   
                }
                else if(numericUpDown1.Value>numericUpDown2.Value || numericUpDown1.Value==numericUpDown2.Value)
                {
                    // These sizes and points match the comboBox1 index 0 branch exactly. Changing
                    // one wide layout without the other makes the two routes to it place things
                    // differently.
                    shapeControl2.Size = shapeControl3.Size= new Size(414, 157);
                    shapeControl2.Location =new Point(44, 9);
                    shapeControl3.Location = new Point(44, 179);
                   
                    labelTransparent1.Location = lblCompanyNameB.Location = new Point(150, 10); ;
                    lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(177, 30);
                    lblTitle.Location = lblTitleB.Location =new Point(22, 60);
                    lblName.Location = lblNameB.Location = new Point(83, 60);
                    lblAddress.Location = lblAddressB.Location = new Point(22, 85);
                    lblState.Location = lblStateB.Location = new Point(22, 103);
                    lblCountry.Location = lblCountryB.Location = new Point(22, 119);
                    lblZip.Location = lblZipB.Location = new Point(22, 136);
                    lblPhone.Location = lblPhoneB.Location = new Point(277, 85);
                    lblFax.Location = lblFaxB.Location = new Point(277, 102);
                    lblEmail.Location = lblEmailB.Location = new Point(277, 119);
                    lblWebsite.Location = lblWebsiteB.Location = new Point(177, 136);
                    pictureBoxF.Location = pictureBoxB.Location = new Point(335, 10);
                    // Same ellipse shift as in the first wide branch, moving the picture to (331,
                    // 50).
                    if (shapeControl1.Shape == ShapeControl.ShapeType.Ellipse)
                     {
                          pictureBoxF.Location = pictureBoxB.Location = new Point(331, 50);
                      }
                }
                else
                {
                     // Same coordinates as the comboBox1 index 1 branch, so both routes to the
                     // tall layout look alike.
                     shapeControl2.Size = shapeControl3.Size = new Size(225, 304);
                    shapeControl2.Location =new Point(14, 20);
                    shapeControl3.Location = new Point(263, 20);

                    labelTransparent1.Location = lblCompanyNameB.Location = new Point(59, 9);
                    lblCompanySalagon.Location = lblCompanySalagonB.Location = new Point(84, 28);
                    lblTitle.Location =lblTitleB.Location = new Point(10, 60);
                    lblName.Location = lblNameB.Location = new Point(73, 60);
                    lblAddress.Location = lblAddressB.Location = new Point(10, 137);
                    lblState.Location =lblStateB.Location= new Point(10, 159);
                    lblCountry.Location = lblCountryB.Location = new Point(10, 183);
                    lblZip.Location =lblZipB.Location =new Point(10, 206);
                    lblPhone.Location = lblPhoneB.Location =new Point(10, 228);
                    lblFax.Location =lblFaxB.Location = new Point(10, 252);
                    lblEmail.Location = lblEmailB.Location= new Point(11, 273);
                    lblWebsite.Location =lblWebsiteB.Location = new Point(74, 286);
                    pictureBoxF.Location = pictureBoxB.Location = new Point(153, 73);
                }
                #endregion
            }
               
            catch {}
            // Invalidate only queues a repaint. Placed after the try/catch, it lets the shapes
            // redraw with whatever state the reset reached.
            shapeControl3.Invalidate();
            shapeControl2.Invalidate();
        }

               /// <summary>
               /// Repaints both preview shapes and leaves every label alone. Copying the name text
               /// into labels happens in txtname_TextChanged_1.
               /// </summary>
               private void txtname_TextChanged(object sender, EventArgs e)
        {
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();

        }

        /// <summary>
        /// Routes the name text by cmbName: index 1 puts it on lblName and blanks lblNameB, index 2
        /// does the reverse, and index 3 puts it on both. Any other index, 0 or -1, blanks both.
        /// Every field handler below repeats this four-way rule with its own combo and label pair.
        /// </summary>
        private void txtname_TextChanged_1(object sender, EventArgs e)
        {
            // In the single-side cases the other label is emptied. Otherwise text left from an
            // earlier "both" choice would stay on it after switching to one side.
            if (cmbName.SelectedIndex == 1)
            {
                lblName.Text = txtname.Text;
                lblNameB.Text = "";
            }

            else if (cmbName.SelectedIndex == 2)
            {
                lblNameB.Text = txtname.Text;
                lblName.Text = "";
            }

            else if (cmbName.SelectedIndex == 3)
            {
                // Example: with cmbName at 3 and "ABC" typed, lblName and lblNameB both read
                // "ABC".
                lblName.Text = lblNameB.Text = txtname.Text;
            }
            else
            {
                // Reached for index 0 and for -1 (no selection), so the name disappears from both
                // previews.
                lblName.Text = lblNameB.Text = "";
            }
            // Both shapes are invalidated after every change so their painted content picks up the
            // new label text.
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// The title field follows the same rule with cmbTitle, lblTitle and lblTitleB. For
        /// example, cmbTitle at 2 with "Manager" typed shows it only on lblTitleB and leaves
        /// lblTitle empty.
        /// </summary>
        private void txttitle_TextChanged(object sender, EventArgs e)
        {
            if (cmbTitle.SelectedIndex == 1)
            {
                lblTitle.Text = txttitle.Text;
                lblTitleB.Text = "";
            }

            else if (cmbTitle.SelectedIndex == 2)
            {
                lblTitleB.Text = txttitle.Text;
                lblTitle.Text = "";
            }

            else if (cmbTitle.SelectedIndex == 3)
            {
                lblTitle.Text = lblTitleB.Text = txttitle.Text;
            }
            else
            {
                lblTitle.Text = lblTitleB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// For the company name, labelTransparent1 is the plain label and lblCompanyNameB its twin,
        /// both steered by cmbCompanyName.
        /// </summary>
        private void txtcompanyname_TextChanged(object sender, EventArgs e)
        {
            if (cmbCompanyName.SelectedIndex == 1)
            {
                labelTransparent1.Text = txtcompanyname.Text;
                lblCompanyNameB.Text = "";
            }

            else if (cmbCompanyName.SelectedIndex == 2)
            {
                lblCompanyNameB.Text = txtcompanyname.Text;
                labelTransparent1.Text = "";
            }

            else if (cmbCompanyName.SelectedIndex == 3)
            {
                labelTransparent1.Text = lblCompanyNameB.Text = txtcompanyname.Text;
            }
            else
            {
                labelTransparent1.Text = lblCompanyNameB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// The slogan field uses cmbComSalogon to choose between lblCompanySalagon,
        /// lblCompanySalagonB, both or neither.
        /// </summary>
        private void txtcompanySlagon_TextChanged(object sender, EventArgs e)
        {
            if (cmbComSalogon.SelectedIndex == 1)
            {
                lblCompanySalagon.Text = txtcompanySlagon.Text;
                lblCompanySalagonB.Text = "";
            }

            else if (cmbComSalogon.SelectedIndex == 2)
            {
                lblCompanySalagonB.Text = txtcompanySlagon.Text;
                lblCompanySalagon.Text = "";
            }

            else if (cmbComSalogon.SelectedIndex == 3)
            {
                lblCompanySalagon.Text = lblCompanySalagonB.Text = txtcompanySlagon.Text;
            }
            else
            {
                lblCompanySalagon.Text = lblCompanySalagonB.Text = "";
            }

            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// txtAddress1 alone feeds lblAddress and lblAddressB, with cmbAddress choosing the side.
        /// </summary>
        private void txtAddress1_TextChanged(object sender, EventArgs e)
        {
            if (cmbAddress.SelectedIndex == 1)
            {
                lblAddress.Text = txtAddress1.Text;
                lblAddressB.Text = "";
            }

            else if (cmbAddress.SelectedIndex == 2)
            {
                lblAddressB.Text = txtAddress1.Text;
                lblAddress.Text = "";
            }

            else if (cmbAddress.SelectedIndex == 3)
            {
                lblAddress.Text = lblAddressB.Text = txtAddress1.Text;
            }
            else
            {
                lblAddress.Text = lblAddressB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// State text goes to lblState, lblStateB or both according to cmbState; any index outside
        /// 1 to 3 blanks both.
        /// </summary>
        private void txtState_TextChanged(object sender, EventArgs e)
        {
            if (cmbState.SelectedIndex == 1)
            {
                lblState.Text = txtState.Text;
                lblStateB.Text = "";
            }

            else if (cmbState.SelectedIndex == 2)
            {
                lblStateB.Text = txtState.Text;
                lblState.Text = "";
            }

            else if (cmbState.SelectedIndex == 3)
            {
                lblState.Text = lblStateB.Text = txtState.Text;
            }
            else
            {
                lblState.Text = lblStateB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// Country text is routed by cmbCountry to lblCountry and lblCountryB under the same
        /// four-way rule.
        /// </summary>
        private void txtCountry_TextChanged(object sender, EventArgs e)
        {
            if (cmbCountry.SelectedIndex == 1)
            {
                lblCountry.Text = txtCountry.Text;
                lblCountryB.Text = "";
            }

            else if (cmbCountry.SelectedIndex == 2)
            {
                lblCountryB.Text = txtCountry.Text;
                lblCountry.Text = "";
            }

            else if (cmbCountry.SelectedIndex == 3)
            {
                lblCountry.Text = lblCountryB.Text = txtCountry.Text;
            }
            else
            {
                lblCountry.Text = lblCountryB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// Zip text is routed by cmbZip; with index 2, for example, only lblZipB shows it.
        /// </summary>
        private void txtZip_TextChanged(object sender, EventArgs e)
        {
            if (cmbZip.SelectedIndex == 1)
            {
                lblZip.Text = txtZip.Text;
                lblZipB.Text = "";
            }

            else if (cmbZip.SelectedIndex == 2)
            {
                lblZipB.Text = txtZip.Text;
                lblZip.Text = "";
            }

            else if (cmbZip.SelectedIndex == 3)
            {
                lblZip.Text = lblZipB.Text = txtZip.Text;
            }
            else
            {
                lblZip.Text = lblZipB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// Phone text is routed by cmbPhone to lblPhone, lblPhoneB, both or neither.
        /// </summary>
        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            if (cmbPhone.SelectedIndex == 1)
            {
                lblPhone.Text = txtPhone.Text;
                lblPhoneB.Text = "";
            }

            else if (cmbPhone.SelectedIndex == 2)
            {
                lblPhoneB.Text = txtPhone.Text;
                lblPhone.Text = "";
            }

            else if (cmbPhone.SelectedIndex == 3)
            {
                lblPhone.Text = lblPhoneB.Text = txtPhone.Text;
            }
            else
            {
                lblPhone.Text = lblPhoneB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// Fax text follows cmbFax in the same way, emptying the unused label in the single-side
        /// cases.
        /// </summary>
        private void txtFax_TextChanged(object sender, EventArgs e)
        {
            if (cmbFax.SelectedIndex == 1)
            {
                lblFax.Text = txtFax.Text;
                lblFaxB.Text = "";
            }

            else if (cmbFax.SelectedIndex == 2)
            {
                lblFaxB.Text = txtFax.Text;
                lblFax.Text = "";
            }

            else if (cmbFax.SelectedIndex == 3)
            {
                lblFax.Text = lblFaxB.Text = txtFax.Text;
            }
            else
            {
                lblFax.Text = lblFaxB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// Email text is routed by cmbEmail to lblEmail and lblEmailB.
        /// </summary>
        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            if (cmbEmail.SelectedIndex == 1)
            {
                lblEmail.Text = txtEmail.Text;
                lblEmailB.Text = "";
            }

            else if (cmbEmail.SelectedIndex == 2)
            {
                lblEmailB.Text = txtEmail.Text;
                lblEmail.Text = "";
            }

            else if (cmbEmail.SelectedIndex == 3)
            {
                lblEmail.Text = lblEmailB.Text = txtEmail.Text;
            }
            else
            {
                lblEmail.Text = lblEmailB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// Website text is routed by cmbWebsite. Index 3 puts the same string on lblWebsite and
        /// lblWebsiteB.
        /// </summary>
        private void txtWebsite_TextChanged(object sender, EventArgs e)
        {
            if (cmbWebsite.SelectedIndex == 1)
            {
                lblWebsite.Text = txtWebsite.Text;
                lblWebsiteB.Text = "";
            }

            else if (cmbWebsite.SelectedIndex == 2)
            {
                lblWebsiteB.Text = txtWebsite.Text;
                lblWebsite.Text = "";
            }

            else if (cmbWebsite.SelectedIndex == 3)
            {
                lblWebsite.Text = lblWebsiteB.Text = txtWebsite.Text;
            }
            else
            {
                lblWebsite.Text = lblWebsiteB.Text = "";
            }
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        /// <summary>
        /// Decides which picture box shows an image. With no Excel image column (cmbImageE below 1,
        /// which includes -1), the source is imgTemplate. It is shown only if imgTemplate is set,
        /// txtImage is not empty and cmbImage is above 0. With a column chosen, the source is
        /// imgfromExcel, used whenever it is non-null. cmbImage then selects the F box (1), the B
        /// box (2), both (3) or neither.
        /// </summary>
        private void cmbImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbImageE.SelectedIndex < 1)
                {
                    // All three conditions must hold. An empty txtImage hides the template even
                    // when imgTemplate is still loaded, for example after the clear button has
                    // emptied the box.
                    if (imgTemplate != null && txtImage.Text.Length != 0 && cmbImage.SelectedIndex > 0)
                    {
                        if (cmbImage.SelectedIndex == 1)
                        {
                            // Visible is switched together with Image, so the box not in use is
                            // hidden rather than left showing blank.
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
                            // In the "both" case the two boxes hold the same Image object.
                            // Disposing it through one box disposes the picture the other shows.
                            pictureBoxB.Image = imgTemplate;
                            pictureBoxF.Image = imgTemplate;
                            pictureBoxF.Visible = true;
                            pictureBoxB.Visible = true;
                        }
                        else
                        {
                            // The "> 0" test above already excludes 0 and -1, so this branch runs
                            // only for cmbImage indexes above 3.
                            pictureBoxB.Image = pictureBoxF.Image = null;
                            pictureBoxF.Visible = false;
                            pictureBoxB.Visible = false;
                        }
                    }
                    else
                    {
                        pictureBoxB.Image = pictureBoxF.Image = null;
                        pictureBoxF.Visible = false;
                        pictureBoxB.Visible = false;
                    }
                }
                else if (imgfromExcel != null)
                {
                    // Unlike the template path, there is no txtImage check here. Index 0 or -1
                    // falls to the final else and empties both boxes.
                    if (cmbImage.SelectedIndex == 1)
                    {
                        pictureBoxF.Image = imgfromExcel;
                        pictureBoxB.Image = null;
                        pictureBoxF.Visible = true;
                        pictureBoxB.Visible = false;
                    }
                    else if (cmbImage.SelectedIndex == 2)
                    {
                        pictureBoxB.Image = imgfromExcel;
                        pictureBoxF.Image = null;
                        pictureBoxF.Visible = false;
                        pictureBoxB.Visible = true;
                    }
                    else if (cmbImage.SelectedIndex == 3)
                    {
                        pictureBoxB.Image = imgfromExcel;
                        pictureBoxF.Image = imgfromExcel;
                        pictureBoxF.Visible = true;
                        pictureBoxB.Visible = true;
                    }
                    else
                    {
                        pictureBoxB.Image = pictureBoxF.Image = null;
                        pictureBoxF.Visible = false;
                        pictureBoxB.Visible = false;
                    }
                }
                else
                {
                    // Reached when an image column is chosen but imgfromExcel is null, so no
                    // picture is shown.
                    pictureBoxB.Image = pictureBoxF.Image = null;
                    pictureBoxF.Visible = false;
                    pictureBoxB.Visible = false;
                }
            }
            catch { }
            // The repaint sits after the catch, so even a failed update refreshes the preview.
            shapeControl2.Invalidate();
            shapeControl3.Invalidate();
        }

        private void pictureBoxB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between manual entry and Excel-driven entry. Checking enables the Excel
        /// controls, disables the image browse button and shows the E combos. It then re-applies
        /// each column already chosen, reading row 0 of view. Unchecking reverses the enabled
        /// states, hides the combos and the view panel, and unlocks the text fields without
        /// clearing their text.
        /// </summary>
        private void chkExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExcel.Checked)
            {
                btnViewData.Enabled = true;
                txtExcelFileName.Enabled = true;
                btnBrowseExcel.Enabled = true;
                btnBrowseImage.Enabled = false;

                cmbNameE.Visible = cmbTitleE.Visible = cmbCompanyNameE.Visible = cmbComSalogonE.Visible = cmbAddressE.Visible = cmbStateE.Visible = cmbCountryE.Visible = cmbZipE.Visible = cmbPhoneE.Visible = cmbFaxE.Visible = cmbEmailE.Visible = cmbWebsiteE.Visible = cmbImageE.Visible = true;

                

                lblSelectColumn.Visible = true;

                // Each field has its own try with an empty catch. A null view, a grid with no
                // rows, or a column index beyond the row's cells leaves only that field unchanged
                // while the others still load.
                try
                {
                    if (cmbNameE.SelectedIndex > 0)
                    {
                        // The E combo index is one ahead of the cell index because item 0 means
                        // "no column". For example, index 3 reads cell 2 of the first row.
                        // Convert.ToString turns a null cell value into an empty string.
                        txtname.Text = Convert.ToString(view.Rows[0].Cells[cmbNameE.SelectedIndex - 1].Value);
                        txtname.ReadOnly = true;
                    }
                    else
                    {
                        // Unlike cmbNameE_SelectedIndexChanged, this path keeps the existing text
                        // when no column is chosen and only lifts the lock.
                        txtname.ReadOnly = false;
                    }

                }
                catch { }

                try
                {
                    if (cmbTitleE.SelectedIndex > 0)
                    {
                        txttitle.Text = Convert.ToString(view.Rows[0].Cells[cmbTitleE.SelectedIndex - 1].Value);
                        txttitle.ReadOnly = true;
                    }
                    else
                    {
                        txttitle.ReadOnly = false;
                    }

                }
                catch
                { }
                try
                {
                    if (cmbCompanyNameE.SelectedIndex > 0)
                    {
                        txtcompanyname.Text = Convert.ToString(view.Rows[0].Cells[cmbCompanyNameE.SelectedIndex - 1].Value);
                        txtcompanyname.ReadOnly = true;
                    }

                    else
                    {
                        txtcompanyname.ReadOnly = false;
                    }
                }
                catch 
                { }

                try
                {
                    if (cmbCompanyNameE.SelectedIndex > 0)
                    {
                        txtcompanyname.Text = Convert.ToString(view.Rows[0].Cells[cmbCompanyNameE.SelectedIndex - 1].Value);
                        txtcompanyname.ReadOnly = true;
                    }

                    else
                    {
                        txtcompanyname.ReadOnly = false;
                    }
                }
                catch
                { }

                // Slogan column: cmbComSalogonE index minus one selects the cell of row 0, and the
                // field is locked once it has been filled.
                try
                {

                    if (cmbComSalogonE.SelectedIndex > 0)
                    {
                        txtcompanySlagon.Text = Convert.ToString(view.Rows[0].Cells[cmbComSalogonE.SelectedIndex - 1].Value);
                        txtcompanySlagon.ReadOnly = true;
                    }

                    else
                    {
                        txtcompanySlagon.ReadOnly = false;
                    }
                }
                catch 
                { }
                // The address column fills txtAddress1, the same box that drives lblAddress and
                // lblAddressB.
                try
                {
                    if (cmbAddressE.SelectedIndex > 0)
                    {
                        txtAddress1.Text = Convert.ToString(view.Rows[0].Cells[cmbAddressE.SelectedIndex - 1].Value);
                        txtAddress1.ReadOnly = true;
                    }

                    else
                    {
                        txtAddress1.ReadOnly = false;
                    }
                }
                catch 
                { }

                // State, country, zip, phone, fax, email and website below repeat the same steps
                // with their own E combos: read cell (index − 1) of row 0 and lock, or unlock when
                // the index is 0 or -1.
                try
                {

                    if (cmbStateE.SelectedIndex > 0)
                    {
                        txtState.Text = Convert.ToString(view.Rows[0].Cells[cmbStateE.SelectedIndex - 1].Value);
                        txtState.ReadOnly = true;
                    }

                    else
                    {
                        txtState.ReadOnly = false;
                    }
                }
                catch 
                { }
                try
                {
                    if (cmbCountryE.SelectedIndex > 0)
                    {
                        txtCountry.Text = Convert.ToString(view.Rows[0].Cells[cmbCountryE.SelectedIndex - 1].Value);
                        txtCountry.ReadOnly = true;
                    }

                    else
                    {
                        txtCountry.ReadOnly = false;
                    }
                }
                catch 
                { }

                try
                {
                    if (cmbZipE.SelectedIndex > 0)
                    {
                        txtZip.Text = Convert.ToString(view.Rows[0].Cells[cmbZipE.SelectedIndex - 1].Value);
                        txtZip.ReadOnly = true;
                    }

                    else
                    {
                        txtZip.ReadOnly = false;
                    }
                }
                catch 
                { }

                try
                {
                    if (cmbPhoneE.SelectedIndex > 0)
                    {
                        txtPhone.Text = Convert.ToString(view.Rows[0].Cells[cmbPhoneE.SelectedIndex - 1].Value);
                        txtPhone.ReadOnly = true;
                    }

                    else
                    {
                        txtPhone.ReadOnly = false;
                    }
                }
                catch 
                { }

                try
                {
                    if (cmbFaxE.SelectedIndex > 0)
                    {
                        txtFax.Text = Convert.ToString(view.Rows[0].Cells[cmbFaxE.SelectedIndex - 1].Value);
                        txtFax.ReadOnly = true;
                    }

                    else
                    {
                        txtFax.ReadOnly = false;
                    }
                }
                catch 
                { }
                try
                {
                    if (cmbEmailE.SelectedIndex > 0)
                    {
                        txtEmail.Text = Convert.ToString(view.Rows[0].Cells[cmbEmailE.SelectedIndex - 1].Value);
                        txtEmail.ReadOnly = true;
                    }

                    else
                    {
                        txtEmail.ReadOnly = false;
                    }
                }
                catch 
                { }

                try
                {
                    if (cmbWebsiteE.SelectedIndex > 0)
                    {
                        txtWebsite.Text = Convert.ToString(view.Rows[0].Cells[cmbWebsiteE.SelectedIndex - 1].Value);
                        txtWebsite.ReadOnly = true;
                    }

                    else
                    {
                        txtWebsite.ReadOnly = false;
                    }
                }
                catch
                { }

                try
                {
                    // txtImage is set read-only whether or not a column is chosen; only its back
                    // colour differs. It takes txtTest's colour when a column is linked and
                    // txtExcelFileName's colour when none is.
                    if (cmbImageE.SelectedIndex > 0)
                    {
                        txtImage.Text = Convert.ToString(view.Rows[0].Cells[cmbImageE.SelectedIndex - 1].Value);
                        txtImage.ReadOnly = true;
                        txtImage.BackColor = txtTest.BackColor;
                    }

                    else
                    {
                        txtImage.ReadOnly = true;
                        txtImage.BackColor = txtExcelFileName.BackColor;
                    }
                }
                catch 
                { }
            }
            // Kept as a separate check rather than an else, this runs only when the box is
            // unchecked. It first returns txtImage's back colour to match txtExcelFileName.
            if (!chkExcel.Checked)
            {
                txtImage.BackColor = txtExcelFileName.BackColor ;
                panelViewData.Visible = false;
                btnViewData.Enabled = false;
                txtExcelFileName.Enabled = false;
                btnBrowseExcel.Enabled = false;
                btnBrowseImage.Enabled = true;
                // Hiding the E combos does not reset their SelectedIndex. Checking chkExcel again
                // therefore reloads the same columns from row 0.
                cmbNameE.Visible = cmbTitleE.Visible = cmbCompanyNameE.Visible = cmbComSalogonE.Visible = cmbAddressE.Visible = cmbStateE.Visible = cmbCountryE.Visible = cmbZipE.Visible = cmbPhoneE.Visible = cmbFaxE.Visible = cmbEmailE.Visible = cmbWebsiteE.Visible = cmbImageE.Visible = false;
               
                // txtImage is not in this chain, so it stays read-only after leaving Excel mode if
                // it was locked.
                txtname.ReadOnly = txttitle.ReadOnly = txtcompanyname.ReadOnly = txtcompanySlagon.ReadOnly = txtCountry.ReadOnly = txtEmail.ReadOnly = txtFax.ReadOnly = txtPhone.ReadOnly = txtState.ReadOnly = txtZip.ReadOnly = txtAddress1.ReadOnly = txtWebsite.ReadOnly = false;
                lblSelectColumn.Visible = false;
                // The preview shapes are made visible again, and panelViewData remains hidden.
                shapeControl2.Visible = true;
                shapeControl3.Visible = true;
                panelViewData.Visible = false;
            }
        }

        /// <summary>
        /// Links the name field to a column when its E combo changes. An index above 0 copies cell
        /// (index − 1) of the first row into txtname and locks it. Index 0 or -1 empties and
        /// unlocks it, so dropping a column choice also removes the value that column brought in.
        /// </summary>
        private void cmbNameE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbNameE.SelectedIndex > 0)
                {
                    // Only row 0 is read; index 1, for example, takes the first cell. If view is
                    // null or has no rows, the exception is swallowed and txtname keeps its old
                    // text and lock state.
                    txtname.Text = Convert.ToString(view.Rows[0].Cells[cmbNameE.SelectedIndex - 1].Value);
                    txtname.ReadOnly = true;
                }

                else
                {
                    txtname.Text = "";
                    txtname.ReadOnly = false;
                }

            }
            catch { }
        }

        /// <summary>
        /// Title column handler: cell (index − 1) of row 0 fills and locks txttitle; index 0 or -1
        /// empties and unlocks it.
        /// </summary>
        private void cmbTitleE_SelectedIndexChanged(object sender, EventArgs e)
        {


            try
            {

                if (cmbTitleE.SelectedIndex > 0)
                {
                    txttitle.Text = Convert.ToString(view.Rows[0].Cells[cmbTitleE.SelectedIndex - 1].Value);
                    txttitle.ReadOnly = true;
                }

                else
                {
                    txttitle.Text = "";
                    txttitle.ReadOnly = false;
                }
            }
            catch { }


        }

        /// <summary>
        /// Company-name column handler, with the same steps applied to txtcompanyname.
        /// </summary>
        private void cmbCompanyNameE_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {

                if (cmbCompanyNameE.SelectedIndex > 0)
                {
                    txtcompanyname.Text = Convert.ToString(view.Rows[0].Cells[cmbCompanyNameE.SelectedIndex - 1].Value);
                    txtcompanyname.ReadOnly = true;
                }

                else
                {
                    txtcompanyname.Text = "";
                    txtcompanyname.ReadOnly = false;
                }
            }
            catch { }

        }

        /// <summary>
        /// Slogan column handler for txtcompanySlagon. As with the others, any failure in the
        /// lookup is swallowed and the field is left as it was.
        /// </summary>
        private void cmbComSalogonE_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (cmbComSalogonE.SelectedIndex > 0)
                {
                    txtcompanySlagon.Text = Convert.ToString(view.Rows[0].Cells[cmbComSalogonE.SelectedIndex - 1].Value);
                    txtcompanySlagon.ReadOnly = true;
                }

                else
                {
                    txtcompanySlagon.Text = "";
                    txtcompanySlagon.ReadOnly = false;
                }
            }
            catch { }


        }
    }
}
