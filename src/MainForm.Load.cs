/*
 * Puts the main window into its starting state when it opens. It stores the form in mainobj and
 * switches off nearly every file, edit, zoom and drawing command. It then builds a vertical and a
 * horizontal centimetre ruler sized to panel2, centres the design panels inside panel5, and loads
 * fifteen front and fifteen back card template images into two arrays. Last, it either opens the
 * file passed at launch or starts a new design. The commands are disabled before that final call,
 * so any state the call sets on them is applied over this baseline.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalsaLix.User_Controls;
using System.Drawing.Printing;
using Lyquidity.UtilityLibrary.Controls;

namespace RalsaLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once when the window opens. The whole body sits in one try, so any exception
        /// skips every later step, including opening the launch file or starting a new design,
        /// and its message is shown to the user.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Set first, so mainobj already refers to this form when the handlers called at
                // the end of this method run.
                mainobj = this;

                // The second undo/redo pair is hidden outright, while the other pair is only
                // disabled further down.
                undo2.Visible = false;
                redo2.Visible = false;
                // Collapsing Panel2 leaves only the first panel of the left splitter on screen, so
                // flowLayoutPanel1 shows instead of the property grid.
                splitContainer2Left.Panel2Collapsed = true;
                splitContainer2Left.Width = 284;
                flowLayoutPanel1.Visible = true;
                // The grid is hidden, disabled and given no SelectedObject, so no object's
                // properties can be viewed or edited at start.
                propertyGrid1.Visible = false;
                propertyGrid1.Enabled = false;
                propertyGrid1.SelectedObject = null;

                // button1 and btnBack copy tsmi75's background colour so the buttons match that
                // menu item.
                button1.BackColor = tsmi75.BackColor;
                btnBack.BackColor = tsmi75.BackColor;
                // From here to paste, every listed command, menu item, tool strip and button is
                // disabled; in WinForms a disabled item ignores clicks and shortcut keys.
                toolStripButton15.Enabled = false;
                toolStripButton14.Enabled = false;
                comboBox1.Enabled = false;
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

                // Path.Combine builds the folder and a trailing separator is added, so file names
                // can be joined by plain concatenation. For example,
                // <startup>\Images\Type1\TemplateImage\ plus "1-business-card-front.png" gives
                // front1.
                string templatePath = System.IO.Path.Combine(Application.StartupPath, "Images", "Type1", "TemplateImage") + System.IO.Path.DirectorySeparatorChar;
                // Fifteen front/back pairs are named 1 to 15; template number n is stored at array
                // index n - 1 below.
                string front1 = templatePath + "1-business-card-front.png";
                string back1 = templatePath + "1-business-card-back.png";
                string front2 = templatePath + "2-business-card-front.png";
                string back2 = templatePath + "2-business-card-back.png";
                string front3 = templatePath + "3-business-card-front.png";
                string back3 = templatePath + "3-business-card-back.png";
                string front4 = templatePath + "4-business-card-front.png";
                string back4 = templatePath + "4-business-card-back.png";
                string front5 = templatePath + "5-business-card-front.png";
                string back5 = templatePath + "5-business-card-back.png";
                string front6 = templatePath + "6-business-card-front.png";
                string back6 = templatePath + "6-business-card-back.png";
                string front7 = templatePath + "7-business-card-front.png";
                string back7 = templatePath + "7-business-card-back.png";
                string front8 = templatePath + "8-business-card-front.png";
                string back8 = templatePath + "8-business-card-back.png";
                string front9 = templatePath + "9-business-card-front.png";
                string back9 = templatePath + "9-business-card-back.png";
                string front10 = templatePath + "10-business-card-front.png";
                string back10 = templatePath + "10-business-card-back.png";
                string front11 = templatePath + "11-business-card-front.png";
                string back11 = templatePath + "11-business-card-back.png";
                string front12 = templatePath + "12-business-card-front.png";
                string back12 = templatePath + "12-business-card-back.png";
                string front13 = templatePath + "13-business-card-front.png";
                string back13 = templatePath + "13-business-card-back.png";
                string front14 = templatePath + "14-business-card-front.png";
                string back14 = templatePath + "14-business-card-back.png";
                string front15 = templatePath + "15-business-card-front.png";
                string back15 = templatePath + "15-business-card-back.png";

                // Both rulers are created here in code rather than by the designer, and each is
                // added to its own panel further down.
                rulerControl2 = new RulerControl();
                rulerControl1 = new RulerControl();
                
                // The vertical ruler is 15 pixels wide, measures in centimetres at zoom 1, and
                // starts at 0. Its Y position comes from panel2 before the centring code below
                // moves panel2.
                rulerControl2.ActualSize = true;
                rulerControl2.DivisionMarkFactor = 5;
                rulerControl2.Divisions = 7;
                rulerControl2.ForeColor = System.Drawing.Color.Black;
                rulerControl2.Location = new System.Drawing.Point(0, panel2.Location.Y);
                rulerControl2.MajorInterval = 1;
                rulerControl2.MiddleMarkFactor = 3;
                rulerControl2.Name = "rulerControl2";
                rulerControl2.Orientation = Lyquidity.UtilityLibrary.Controls.enumOrientation.orVertical;
                rulerControl2.RulerAlignment = Lyquidity.UtilityLibrary.Controls.enumRulerAlignment.raMiddle;
                rulerControl2.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
                rulerControl2.Size = new System.Drawing.Size(15, 470);
                rulerControl2.StartValue = 0D;
                rulerControl2.TabIndex = 38;
                rulerControl2.Text = "rulerControl2";
                rulerControl2.VerticalNumbers = false;
                rulerControl2.ZoomFactor = 1D;

                // The horizontal ruler is 17 pixels high and uses the same scale settings. Its X
                // position comes from panel2's left edge before the centring code below runs.
                rulerControl1.ActualSize = true;
                rulerControl1.DivisionMarkFactor = 5;
                rulerControl1.Divisions = 7;
                rulerControl1.ForeColor = System.Drawing.Color.Black;
                rulerControl1.Location = new System.Drawing.Point(panel2.Location.X, 0);
                rulerControl1.MajorInterval = 1;
                rulerControl1.MiddleMarkFactor = 3;
                rulerControl1.Name = "rulerControl1";
                rulerControl1.Orientation = Lyquidity.UtilityLibrary.Controls.enumOrientation.orHorizontal;
                rulerControl1.RulerAlignment = Lyquidity.UtilityLibrary.Controls.enumRulerAlignment.raMiddle;
                rulerControl1.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
                rulerControl1.Size = new System.Drawing.Size(902, 17);
                rulerControl1.StartValue = 0D;
                rulerControl1.TabIndex = 37;
                rulerControl1.Text = "rulerControl1";
                rulerControl1.VerticalNumbers = false;
                rulerControl1.ZoomFactor = 1D;

                // Adding a ruler to a panel is what places it on screen; before this the control
                // exists but has no parent.
                panel6.Controls.Add(this.rulerControl1);
                panel7.Controls.Add(this.rulerControl2);

                // Both design panels share one context menu, so a right-click opens the same menu
                // on either panel.
                panel2.ContextMenuStrip = this.contextMenuStrip1;
                panel3.ContextMenuStrip = this.contextMenuStrip1;

                // Centres each panel within panel5 with integer division. For example, a panel5
                // width of 900 and a panel3 width of 500 give Left = (900 - 500) / 2 = 200. A
                // panel larger than panel5 gets a negative offset.
                panel3.Left = (panel5.Width - panel3.Width) / 2;
                panel3.Top = (panel5.Height - panel3.Height) / 2;
                panel2.Left = (panel5.Width - panel2.Width) / 2;
                panel2.Top = (panel5.Height - panel2.Height) / 2;

                // If panel2 is taller than panel5, centring would give it a negative Top and push
                // its top edge out of view. In that case both panels are pinned at y = 20, keeping
                // the X values just computed. Only height is tested here.
                if (panel2.Height > panel5.Height)
                {
                    panel2.Location = new Point(panel2.Location.X, 20);
                    panel3.Location = new Point(panel3.Location.X, 20);
                }
                // The rulers are resized to panel2 after it is placed, and they are then hidden.
                // This way they already match the panel if they are made visible again.
                this.rulerControl1.Width = panel2.Width;
                this.rulerControl2.Height = panel2.Height;

                this.rulerControl1.Visible = false;
                this.rulerControl2.Visible = false;

                // The fronts load inside their own try with an empty catch. The first missing or
                // unreadable file stops the rest of this block only; earlier slots stay filled and
                // later slots keep whatever they held. For example, if file 4 is missing, indexes
                // 0 to 2 are set and 3 to 14 are untouched. Image.FromFile keeps each file open
                // for as long as its image is alive.
                try
                {
                    imageListFront[0] = (Bitmap)System.Drawing.Image.FromFile(front1);
                    imageListFront[1] = (Bitmap)System.Drawing.Image.FromFile(front2);
                    imageListFront[2] = (Bitmap)System.Drawing.Image.FromFile(front3);
                    imageListFront[3] = (Bitmap)System.Drawing.Image.FromFile(front4);
                    imageListFront[4] = (Bitmap)System.Drawing.Image.FromFile(front5);
                    imageListFront[5] = (Bitmap)System.Drawing.Image.FromFile(front6);
                    imageListFront[6] = (Bitmap)System.Drawing.Image.FromFile(front7);
                    imageListFront[7] = (Bitmap)System.Drawing.Image.FromFile(front8);
                    imageListFront[8] = (Bitmap)System.Drawing.Image.FromFile(front9);
                    imageListFront[9] = (Bitmap)System.Drawing.Image.FromFile(front10);
                    imageListFront[10] = (Bitmap)System.Drawing.Image.FromFile(front11);
                    imageListFront[11] = (Bitmap)System.Drawing.Image.FromFile(front12);
                    imageListFront[12] = (Bitmap)System.Drawing.Image.FromFile(front13);
                    imageListFront[13] = (Bitmap)System.Drawing.Image.FromFile(front14);
                    imageListFront[14] = (Bitmap)System.Drawing.Image.FromFile(front15);
                }
                catch { }

                // The backs load separately with the same rule. A failure among the fronts
                // therefore does not stop the backs from loading, and a failure here does not stop
                // the steps that follow.
                try
                {
                    imageListBack[0] = (Bitmap)System.Drawing.Image.FromFile(back1);
                    imageListBack[1] = (Bitmap)System.Drawing.Image.FromFile(back2);
                    imageListBack[2] = (Bitmap)System.Drawing.Image.FromFile(back3);
                    imageListBack[3] = (Bitmap)System.Drawing.Image.FromFile(back4);
                    imageListBack[4] = (Bitmap)System.Drawing.Image.FromFile(back5);
                    imageListBack[5] = (Bitmap)System.Drawing.Image.FromFile(back6);
                    imageListBack[6] = (Bitmap)System.Drawing.Image.FromFile(back7);
                    imageListBack[7] = (Bitmap)System.Drawing.Image.FromFile(back8);
                    imageListBack[8] = (Bitmap)System.Drawing.Image.FromFile(back9);
                    imageListBack[9] = (Bitmap)System.Drawing.Image.FromFile(back10);
                    imageListBack[10] = (Bitmap)System.Drawing.Image.FromFile(back11);
                    imageListBack[11] = (Bitmap)System.Drawing.Image.FromFile(back12);
                    imageListBack[12] = (Bitmap)System.Drawing.Image.FromFile(back13);
                    imageListBack[13] = (Bitmap)System.Drawing.Image.FromFile(back14);
                    imageListBack[14] = (Bitmap)System.Drawing.Image.FromFile(back15);
                }
                catch { }

                // The click handler is called directly, passing the load event's sender and args,
                // so its work runs as a startup step before the file-or-new decision.
                toolStripButton3_Click_1(sender, e);

                // Exactly one branch runs. When Program.argument is set, OpenFile2 handles it;
                // otherwise a new design is started through the New menu handler.
                if (Program.argument != null)
                    OpenFile2();
                else
                    newToolStripMenuItem_Click(sender, e);

                // customShapes becomes true only when every earlier step completed. If anything
                // above threw, control jumps to the catch and this flag keeps its earlier value.
                // Focusing panel2 sends keyboard input to the design surface.
                customShapes = true;
                panel2.Focus();
            }
            catch (Exception ex)
            {
                // The form's Text is the dialog caption. After the message, the form stays open in
                // whatever partial state it had reached.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
