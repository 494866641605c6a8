/*
 * Runs the card size step and a few other buttons of the form. comboBox3 either enables the
 * standard size list (indices 0 and 1) or unlocks manual width and height (index 2). Picking a
 * standard size writes a fixed pair into numericUpDown4 and numericUpDown5, swapped when comboBox3
 * is 1. Field y keeps the last matched size index so switching modes restores it. KeyPress and
 * MouseEnter handlers reset over-long entries, button1 pushes the chosen values into
 * MainForm.mainobj, and the rest close the form, open the help file or restyle the two shape
 * previews.
 */
using System;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace RalsaLix.Forms
{
    public partial class New_Card_Format : Form
    {
        /// <summary>
        /// Switches between the two standard-size modes and manual entry; indices other than 0, 1
        /// and 2 change nothing.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox3.SelectedIndex == 0 || this.comboBox3.SelectedIndex == 1)
            {
                // Clearing to -1 first, then setting y, forces
                // comboBoxStanderdSize2_SelectedIndexChanged to run even when y already equals the
                // current index, so the pair is rewritten for the new mode. For example, going
                // from mode 0 to 1 with y = 4 turns 90 by 54 into 54 by 90. The -1 step itself
                // matches no branch there and leaves the values alone.
                this.comboBoxStanderdSize2.SelectedIndex = -1;
                // While a standard size drives the values, manual editing stays disabled.
                this.numericUpDown4.Enabled = false;
                this.numericUpDown5.Enabled = false;
                this.comboBoxStanderdSize2.Enabled = true;
                this.label18.Enabled = true;
                this.comboBoxStanderdSize2.SelectedIndex = this.y;
                // btnPrinter is enabled only in manual mode.
                btnPrinter.Enabled = false;
            }
            else if (this.comboBox3.SelectedIndex == 2)
            {
                // Manual mode keeps whatever values are already in numericUpDown4 and
                // numericUpDown5 as the starting point.
                this.numericUpDown4.Enabled = true;
                this.numericUpDown5.Enabled = true;
                this.comboBoxStanderdSize2.Enabled = false;
                this.label18.Enabled = false;
                btnPrinter.Enabled = true;
            }
        }

        /// <summary>
        /// Maps each handled list index, 0 to 16, to a fixed pair. Any other index, including -1,
        /// leaves both values and y unchanged.
        /// </summary>
        private void comboBoxStanderdSize2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 writes the first number of each pair to numericUpDown4 and the second to
            // numericUpDown5.
            if (this.comboBox3.SelectedIndex == 0)
            {
                if (this.comboBoxStanderdSize2.SelectedIndex == 0)
                {
                    // Index 0 gives 85.600 by 53.98. In mode 1 the same numbers land swapped,
                    // 53.98 in numericUpDown4.
                    this.numericUpDown4.Value = 85.600M;
                    this.numericUpDown5.Value = 53.98M;
                    // y is stored only for a matched index, so comboBox3_SelectedIndexChanged can
                    // restore it later.
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 1)
                {
                    this.numericUpDown4.Value = 74;
                    this.numericUpDown5.Value = 52;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 2 || this.comboBoxStanderdSize2.SelectedIndex == 3)
                {
                    this.numericUpDown4.Value = 89;
                    this.numericUpDown5.Value = 51;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 4)
                {
                    this.numericUpDown4.Value = 90;
                    this.numericUpDown5.Value = 54;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 8 || this.comboBoxStanderdSize2.SelectedIndex == 12 || this.comboBoxStanderdSize2.SelectedIndex == 5)
                {
                    this.numericUpDown4.Value = 90;
                    this.numericUpDown5.Value = 50;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 11)
                {
                    this.numericUpDown4.Value = 90;
                    this.numericUpDown5.Value = 55;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 13 || this.comboBoxStanderdSize2.SelectedIndex == 14 || this.comboBoxStanderdSize2.SelectedIndex == 15 || this.comboBoxStanderdSize2.SelectedIndex == 10 || this.comboBoxStanderdSize2.SelectedIndex == 9 || this.comboBoxStanderdSize2.SelectedIndex == 6 || this.comboBoxStanderdSize2.SelectedIndex == 7)
                {
                    // Indices 6, 7, 9, 10, 13, 14 and 15 all share 85 by 55.
                    this.numericUpDown4.Value = 85;
                    this.numericUpDown5.Value = 55;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 16)
                {
                    this.numericUpDown4.Value = 91;
                    this.numericUpDown5.Value = 55;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
            }
            // A separate if rather than else-if, but modes 0 and 1 exclude each other, so at most
            // one block runs.
            if (this.comboBox3.SelectedIndex == 1)
            {
                if (this.comboBoxStanderdSize2.SelectedIndex == 0)
                {
                    // Same table as mode 0 with the targets swapped: the first number goes to
                    // numericUpDown5.
                    this.numericUpDown5.Value = 85.600M;
                    this.numericUpDown4.Value = 53.98M;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 1)
                {
                    this.numericUpDown5.Value = 74;
                    this.numericUpDown4.Value = 52;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 2 || this.comboBoxStanderdSize2.SelectedIndex == 3)
                {
                    this.numericUpDown5.Value = 89;
                    this.numericUpDown4.Value = 51;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 4)
                {
                    this.numericUpDown5.Value = 90;
                    this.numericUpDown4.Value = 54;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 8 || this.comboBoxStanderdSize2.SelectedIndex == 12 || this.comboBoxStanderdSize2.SelectedIndex == 5)
                {
                    this.numericUpDown5.Value = 90;
                    this.numericUpDown4.Value = 50;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 11)
                {
                    this.numericUpDown5.Value = 90;
                    this.numericUpDown4.Value = 55;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 13 || this.comboBoxStanderdSize2.SelectedIndex == 14 || this.comboBoxStanderdSize2.SelectedIndex == 15 || this.comboBoxStanderdSize2.SelectedIndex == 10 || this.comboBoxStanderdSize2.SelectedIndex == 9 || this.comboBoxStanderdSize2.SelectedIndex == 6 || this.comboBoxStanderdSize2.SelectedIndex == 7)
                {
                    this.numericUpDown5.Value = 85;
                    this.numericUpDown4.Value = 55;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
                else if (this.comboBoxStanderdSize2.SelectedIndex == 16)
                {
                    this.numericUpDown5.Value = 91;
                    this.numericUpDown4.Value = 55;
                    this.y = this.comboBoxStanderdSize2.SelectedIndex;
                }
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPress fires before the typed key reaches the text. The length test therefore sees the
        /// text as it was, and nine or more characters reset the value to 320. Setting Value
        /// outside the control's Minimum or Maximum throws, and the empty catch absorbs that.
        /// </summary>
        private void numericUpDown1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.numericUpDown1.Text.Length > 8)
                {
                    this.numericUpDown1.Value = 320;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rule as numericUpDown1_KeyPress, with 400 as the reset value.
        /// </summary>
        private void numericUpDown2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.numericUpDown2.Text.Length > 8)
                {
                    this.numericUpDown2.Value = 400;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rule for numericUpDown4, reset to 320.
        /// </summary>
        private void numericUpDown4_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.numericUpDown4.Text.Length > 8)
                {
                    this.numericUpDown4.Value = 320;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rule for numericUpDown5, reset to 400.
        /// </summary>
        private void numericUpDown5_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.numericUpDown5.Text.Length > 8)
                {
                    this.numericUpDown5.Value = 400;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Repeats the length caps for numericUpDown1 and numericUpDown2 when the pointer reaches
        /// btnFinish. An over-long entry is then reset before the button can be clicked.
        /// </summary>
        private void btnFinish_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (this.numericUpDown2.Text.Length > 8)
                {
                    this.numericUpDown2.Value = 400;
                }
                if (this.numericUpDown1.Text.Length > 8)
                {
                    this.numericUpDown1.Value = 320;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same check as btnFinish_MouseEnter, for the manual size fields used by
        /// button1_Click.
        /// </summary>
        private void button1_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (this.numericUpDown5.Text.Length > 8)
                {
                    this.numericUpDown5.Value = 400;
                }
                if (this.numericUpDown4.Text.Length > 8)
                {
                    this.numericUpDown4.Value = 320;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Next on the size step: moves on to the background step, laid out as button15_Click
        /// returns to it.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.button15_Click(sender, e);
        }

        /// <summary>
        /// Finish of the "without wizard" path: creates a blank card in the main form from
        /// numericUpDown4/5, comboBox3 and comboBoxStanderdSize2, as btnFinal_Click does for the
        /// wizard, and closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // MainForm.mainobj is a static reference to the main form; every value below is
                // written straight into its controls.
                MainForm obj_Mainform = MainForm.mainobj;
                obj_Mainform.textBox1.Text = textBox1.Text.Trim();
                // Assigning Value throws if the number is outside the main form control's range.
                // The catch then skips the remaining copies and the card creation, but the form
                // still closes.
                obj_Mainform.numericUpDown2.Value = numericUpDown4.Value;
                obj_Mainform.numericUpDown3.Value = numericUpDown5.Value;
                obj_Mainform.radioButton3.Checked = radioButton3.Checked;
                obj_Mainform.radioButton4.Checked = radioButton4.Checked;
                obj_Mainform.radioButton5.Checked = radioButton5.Checked;
                // Both selections are passed as raw indices, so reordering either list's items
                // changes what the main form receives.
                obj_Mainform.panel2.Rotate = comboBox3.SelectedIndex;
                obj_Mainform.panel2.RotateAngle = comboBoxStanderdSize2.SelectedIndex;
                // newcard and then new2 are called only after every value above has been copied.
                obj_Mainform.newcard();
                obj_Mainform.new2();
            }
            catch { }
            // Placed outside the try so the dialog closes whether or not the copy succeeded.
            this.Close();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file is looked up beside the executable. If it is absent, nothing
                // happens.
                string text = Application.StartupPath + "\\Help.chm";
                if (File.Exists(text))
                {
                    // Passing a file path makes the shell open it with its associated viewer.
                    Process.Start(text);
                }
            }
            catch
            {
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                // Same behaviour as button11_Click.
                string text = Application.StartupPath + "\\Help.chm";
                if (File.Exists(text))
                {
                    Process.Start(text);
                }
            }
            catch
            {
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the -1 that a cleared selection reports, since Items[-1] would throw.
            if (this.comboBox2.SelectedIndex > -1)
            {
                // Both previews get the item text as the fill style name and the index as Count.
                // Invalidate then makes them repaint with the new style.
                this.shapeControl1.FillStyleName = this.comboBox2.Items[this.comboBox2.SelectedIndex].ToString();
                this.shapeControl2.FillStyleName = this.comboBox2.Items[this.comboBox2.SelectedIndex].ToString();
                this.shapeControl1.Count = this.comboBox2.SelectedIndex;
                this.shapeControl2.Count = this.comboBox2.SelectedIndex;
                this.shapeControl1.Invalidate();
                this.shapeControl2.Invalidate();
            }
        }
    }
}
