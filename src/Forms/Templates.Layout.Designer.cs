// Designer part of the Templates gallery: InitializeComponent for the control fields declared in Templates.cs
// (plain layout: gallery, category list and card size on the left, the two preview faces on the right).
namespace RalsaLix.Forms
{
    public partial class Templates
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCencel = new System.Windows.Forms.Button();
            this.imageRepeat1 = new RalsaLix.Forms.ImageRepeat();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTemplateType = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.lblStanderdSize = new System.Windows.Forms.Label();
            this.comboBoxStanderdSize = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lblMMW = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.lblMMH = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnGetSizeFromPrinter = new System.Windows.Forms.Button();
            this.txtWidth1 = new System.Windows.Forms.TextBox();
            this.txtHelght1 = new System.Windows.Forms.TextBox();
            this.tabControlTemplateBg = new System.Windows.Forms.TabControl();
            this.sample = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.tpImage = new System.Windows.Forms.TabPage();
            this.flowLayoutpicbox = new System.Windows.Forms.FlowLayoutPanel();
            this.tpSolidColor = new System.Windows.Forms.TabPage();
            this.flowLayoutSoidColor = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCustomColor = new System.Windows.Forms.Button();
            this.btnCustomColorApply = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new ShapeControl.ShapeControl();
            this.panel3 = new ShapeControl.ShapeControl();
            this.panel22 = new System.Windows.Forms.Panel();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txttitle = new System.Windows.Forms.TextBox();
            this.txtcompanyname = new System.Windows.Forms.TextBox();
            this.txtcompanySlagon = new System.Windows.Forms.TextBox();
            this.txtAddress1 = new System.Windows.Forms.RichTextBox();
            this.txtState = new System.Windows.Forms.TextBox();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.txtImage = new System.Windows.Forms.TextBox();
            this.txtExcelPath = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Copy_menustrip = new System.Windows.Forms.ToolStripMenuItem();
            this.Paste_menustrip = new System.Windows.Forms.ToolStripMenuItem();
            this.Cut_menustrip = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_menustrip = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Copy_menustrip, this.Paste_menustrip, this.Cut_menustrip, this.Delete_menustrip, this.sendToToolStripMenuItem, this.bringToFrontToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.Copy_menustrip.Name = "Copy_menustrip";
            this.Copy_menustrip.Text = "Copy";
            this.Copy_menustrip.Click += new System.EventHandler(this.Copy_menustrip_Click);
            this.Paste_menustrip.Name = "Paste_menustrip";
            this.Paste_menustrip.Text = "Paste";
            this.Paste_menustrip.Enabled = false;
            this.Paste_menustrip.Click += new System.EventHandler(this.Paste_menustrip_Click);
            this.Cut_menustrip.Name = "Cut_menustrip";
            this.Cut_menustrip.Text = "Cut";
            this.Cut_menustrip.Click += new System.EventHandler(this.Cut_menustrip_Click);
            this.Delete_menustrip.Name = "Delete_menustrip";
            this.Delete_menustrip.Text = "Delete";
            this.Delete_menustrip.Click += new System.EventHandler(this.Delete_menustrip_Click);
            this.sendToToolStripMenuItem.Name = "sendToToolStripMenuItem";
            this.sendToToolStripMenuItem.Text = "Send to Back";
            this.sendToToolStripMenuItem.Click += new System.EventHandler(this.sendToToolStripMenuItem_Click);
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // backgroundWorker1
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Size = new System.Drawing.Size(1010, 44);
            this.Controls.Add(this.panel1);
            // button3
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(6, 10);
            this.button3.Size = new System.Drawing.Size(130, 25);
            this.button3.Text = "Start a Blank Card";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.panel1.Controls.Add(this.button3);
            // pictureBox3
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Location = new System.Drawing.Point(142, 10);
            this.pictureBox3.Size = new System.Drawing.Size(25, 25);
            this.panel1.Controls.Add(this.pictureBox3);
            // btnOK
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(840, 10);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.panel1.Controls.Add(this.btnOK);
            // btnCencel
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Location = new System.Drawing.Point(925, 10);
            this.btnCencel.Size = new System.Drawing.Size(75, 25);
            this.btnCencel.Text = "Cancel";
            this.btnCencel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.panel1.Controls.Add(this.btnCencel);
            // imageRepeat1
            this.imageRepeat1.Name = "imageRepeat1";
            this.imageRepeat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.imageRepeat1);
            // groupBox1
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Size = new System.Drawing.Size(560, 480);
            this.groupBox1.Text = "Templates";
            this.Controls.Add(this.groupBox1);
            // label1
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Size = new System.Drawing.Size(150, 16);
            this.label1.Text = "Template Type";
            this.groupBox1.Controls.Add(this.label1);
            // cmbTemplateType
            this.cmbTemplateType.Name = "cmbTemplateType";
            this.cmbTemplateType.Location = new System.Drawing.Point(8, 36);
            this.cmbTemplateType.Size = new System.Drawing.Size(150, 150);
            this.cmbTemplateType.Items.AddRange(new object[] { "Accounting", "Business", "Computer", "Education", "Medical", "Real Estate", "Travel", "Miscellaneous 1", "Miscellaneous 2", "Miscellaneous 3", "User Profile" });
            this.cmbTemplateType.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged_1);
            this.groupBox1.Controls.Add(this.cmbTemplateType);
            // groupBox2
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new System.Drawing.Point(8, 190);
            this.groupBox2.Size = new System.Drawing.Size(150, 284);
            this.groupBox2.Text = "Card Size";
            this.groupBox2.Enabled = false;
            this.groupBox1.Controls.Add(this.groupBox2);
            // label16
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(6, 18);
            this.label16.Size = new System.Drawing.Size(138, 16);
            this.label16.Text = "Orientation";
            this.groupBox2.Controls.Add(this.label16);
            // comboBox4
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Location = new System.Drawing.Point(6, 34);
            this.comboBox4.Size = new System.Drawing.Size(138, 21);
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] { "Landscape", "Portrait", "Custom" });
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            this.groupBox2.Controls.Add(this.comboBox4);
            // lblStanderdSize
            this.lblStanderdSize.Name = "lblStanderdSize";
            this.lblStanderdSize.Location = new System.Drawing.Point(6, 60);
            this.lblStanderdSize.Size = new System.Drawing.Size(138, 16);
            this.lblStanderdSize.Text = "Standard Size";
            this.groupBox2.Controls.Add(this.lblStanderdSize);
            // comboBoxStanderdSize
            this.comboBoxStanderdSize.Name = "comboBoxStanderdSize";
            this.comboBoxStanderdSize.Location = new System.Drawing.Point(6, 76);
            this.comboBoxStanderdSize.Size = new System.Drawing.Size(138, 82);
            this.comboBoxStanderdSize.Items.AddRange(new object[] { "ISO 7810 ID-1 (85.6 x 53.98 mm)", "ISO 216 A8 (74 x 52 mm)", "United States (89 x 51 mm)", "Canada (89 x 51 mm)", "China (90 x 54 mm)", "Hungary (90 x 50 mm)", "Western Europe (85 x 55 mm)", "Italy (85 x 55 mm)", "Russia (90 x 50 mm)", "United Kingdom (85 x 55 mm)", "France (85 x 55 mm)", "Australia (90 x 55 mm)", "Argentina (90 x 50 mm)", "Germany (85 x 55 mm)", "Netherlands (85 x 55 mm)", "Spain (85 x 55 mm)", "Japan (91 x 55 mm)" });
            this.comboBoxStanderdSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxStanderdSize_SelectedIndexChanged);
            this.groupBox2.Controls.Add(this.comboBoxStanderdSize);
            // label8
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(6, 162);
            this.label8.Size = new System.Drawing.Size(138, 16);
            this.label8.Text = "Size (mm)";
            this.groupBox2.Controls.Add(this.label8);
            // label5
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(6, 182);
            this.label5.Size = new System.Drawing.Size(44, 16);
            this.label5.Text = "Width";
            this.groupBox2.Controls.Add(this.label5);
            // numericUpDown1
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Location = new System.Drawing.Point(50, 180);
            this.numericUpDown1.Size = new System.Drawing.Size(62, 20);
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Maximum = new decimal(new int[] { 425, 0, 0, 0 });
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            this.groupBox2.Controls.Add(this.numericUpDown1);
            // lblMMW
            this.lblMMW.Name = "lblMMW";
            this.lblMMW.Location = new System.Drawing.Point(114, 182);
            this.lblMMW.Size = new System.Drawing.Size(30, 16);
            this.lblMMW.Text = "mm";
            this.groupBox2.Controls.Add(this.lblMMW);
            // label7
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(6, 206);
            this.label7.Size = new System.Drawing.Size(44, 16);
            this.label7.Text = "Height";
            this.groupBox2.Controls.Add(this.label7);
            // numericUpDown2
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Location = new System.Drawing.Point(50, 204);
            this.numericUpDown2.Size = new System.Drawing.Size(62, 20);
            this.numericUpDown2.DecimalPlaces = 2;
            this.numericUpDown2.Maximum = new decimal(new int[] { 425, 0, 0, 0 });
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Leave += new System.EventHandler(this.numericUpDown2_Leave);
            this.groupBox2.Controls.Add(this.numericUpDown2);
            // lblMMH
            this.lblMMH.Name = "lblMMH";
            this.lblMMH.Location = new System.Drawing.Point(114, 206);
            this.lblMMH.Size = new System.Drawing.Size(30, 16);
            this.lblMMH.Text = "mm";
            this.groupBox2.Controls.Add(this.lblMMH);
            // btnApply
            this.btnApply.Name = "btnApply";
            this.btnApply.Location = new System.Drawing.Point(6, 230);
            this.btnApply.Size = new System.Drawing.Size(138, 23);
            this.btnApply.Text = "Apply";
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.button1_Click);
            this.groupBox2.Controls.Add(this.btnApply);
            // btnGetSizeFromPrinter
            this.btnGetSizeFromPrinter.Name = "btnGetSizeFromPrinter";
            this.btnGetSizeFromPrinter.Location = new System.Drawing.Point(6, 256);
            this.btnGetSizeFromPrinter.Size = new System.Drawing.Size(138, 23);
            this.btnGetSizeFromPrinter.Text = "Get Size from Printer";
            this.btnGetSizeFromPrinter.Visible = false;
            this.btnGetSizeFromPrinter.Click += new System.EventHandler(this.btnGetSizeFromPrinter_Click);
            this.groupBox2.Controls.Add(this.btnGetSizeFromPrinter);
            // txtWidth1
            this.txtWidth1.Name = "txtWidth1";
            this.txtWidth1.Location = new System.Drawing.Point(6, 230);
            this.txtWidth1.Size = new System.Drawing.Size(60, 20);
            this.txtWidth1.Visible = false;
            this.txtWidth1.TextChanged += new System.EventHandler(this.txtWidth1_TextChanged);
            this.groupBox2.Controls.Add(this.txtWidth1);
            // txtHelght1
            this.txtHelght1.Name = "txtHelght1";
            this.txtHelght1.Location = new System.Drawing.Point(70, 230);
            this.txtHelght1.Size = new System.Drawing.Size(60, 20);
            this.txtHelght1.Visible = false;
            this.txtHelght1.TextChanged += new System.EventHandler(this.txtHelght1_TextChanged);
            this.groupBox2.Controls.Add(this.txtHelght1);
            // tabControlTemplateBg
            this.tabControlTemplateBg.Name = "tabControlTemplateBg";
            this.tabControlTemplateBg.Location = new System.Drawing.Point(164, 16);
            this.tabControlTemplateBg.Size = new System.Drawing.Size(390, 458);
            this.tabControlTemplateBg.SelectedIndexChanged += new System.EventHandler(this.tabControlTemplateBg_SelectedIndexChanged);
            this.groupBox1.Controls.Add(this.tabControlTemplateBg);
            // sample
            this.sample.Name = "sample";
            this.sample.Text = "Templates";
            this.tabControlTemplateBg.Controls.Add(this.sample);
            // flowLayoutPanel1
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.AutoScroll = true;
            this.sample.Controls.Add(this.flowLayoutPanel1);
            // flowLayoutPanel2
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Visible = false;
            this.sample.Controls.Add(this.flowLayoutPanel2);
            // flowLayoutPanel3
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Visible = false;
            this.sample.Controls.Add(this.flowLayoutPanel3);
            // flowLayoutPanel4
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.Visible = false;
            this.sample.Controls.Add(this.flowLayoutPanel4);
            // tpImage
            this.tpImage.Name = "tpImage";
            this.tpImage.Text = "Background Images";
            this.tabControlTemplateBg.Controls.Add(this.tpImage);
            // flowLayoutpicbox
            this.flowLayoutpicbox.Name = "flowLayoutpicbox";
            this.flowLayoutpicbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutpicbox.AutoScroll = true;
            this.tpImage.Controls.Add(this.flowLayoutpicbox);
            // tpSolidColor
            this.tpSolidColor.Name = "tpSolidColor";
            this.tpSolidColor.Text = "Solid Colors";
            this.tabControlTemplateBg.Controls.Add(this.tpSolidColor);
            // flowLayoutSoidColor
            this.flowLayoutSoidColor.Name = "flowLayoutSoidColor";
            this.flowLayoutSoidColor.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutSoidColor.Size = new System.Drawing.Size(374, 390);
            this.flowLayoutSoidColor.AutoScroll = true;
            this.tpSolidColor.Controls.Add(this.flowLayoutSoidColor);
            // btnCustomColor
            this.btnCustomColor.Name = "btnCustomColor";
            this.btnCustomColor.Location = new System.Drawing.Point(3, 399);
            this.btnCustomColor.Size = new System.Drawing.Size(110, 25);
            this.btnCustomColor.Text = "Custom Color...";
            this.btnCustomColor.Click += new System.EventHandler(this.btnCustomColor_Click);
            this.tpSolidColor.Controls.Add(this.btnCustomColor);
            // btnCustomColorApply
            this.btnCustomColorApply.Name = "btnCustomColorApply";
            this.btnCustomColorApply.Location = new System.Drawing.Point(119, 399);
            this.btnCustomColorApply.Size = new System.Drawing.Size(60, 25);
            this.btnCustomColorApply.Text = "Apply";
            this.btnCustomColorApply.BackColor = System.Drawing.Color.White;
            this.btnCustomColorApply.Click += new System.EventHandler(this.btnCustomColorApply_Click);
            this.tpSolidColor.Controls.Add(this.btnCustomColorApply);
            // pictureBox5
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Location = new System.Drawing.Point(185, 399);
            this.pictureBox5.Size = new System.Drawing.Size(25, 25);
            this.tpSolidColor.Controls.Add(this.pictureBox5);
            // groupBox3
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(572, 6);
            this.groupBox3.Size = new System.Drawing.Size(432, 480);
            this.groupBox3.Text = "Preview";
            this.Controls.Add(this.groupBox3);
            // panel4
            this.panel4.Name = "panel4";
            this.panel4.Location = new System.Drawing.Point(6, 18);
            this.panel4.Size = new System.Drawing.Size(420, 390);
            this.groupBox3.Controls.Add(this.panel4);
            // panel2
            this.panel2.Name = "panel2";
            this.panel2.Location = new System.Drawing.Point(47, 17);
            this.panel2.Size = new System.Drawing.Size(329, 164);
            this.panel2.ContextMenuStrip = this.contextMenuStrip1;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            this.panel2.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel4.Controls.Add(this.panel2);
            // panel3
            this.panel3.Name = "panel3";
            this.panel3.Location = new System.Drawing.Point(47, 203);
            this.panel3.Size = new System.Drawing.Size(329, 164);
            this.panel3.ContextMenuStrip = this.contextMenuStrip1;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            this.panel3.MouseEnter += new System.EventHandler(this.panel3_MouseEnter);
            this.panel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseMove);
            this.panel4.Controls.Add(this.panel3);
            // panel22
            this.panel22.Name = "panel22";
            this.panel22.Location = new System.Drawing.Point(6, 412);
            this.panel22.Size = new System.Drawing.Size(420, 60);
            this.panel22.Visible = false;
            this.groupBox3.Controls.Add(this.panel22);
            // txtname
            this.txtname.Name = "txtname";
            this.txtname.Location = new System.Drawing.Point(3, 3);
            this.txtname.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtname);
            // txttitle
            this.txttitle.Name = "txttitle";
            this.txttitle.Location = new System.Drawing.Point(62, 3);
            this.txttitle.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txttitle);
            // txtcompanyname
            this.txtcompanyname.Name = "txtcompanyname";
            this.txtcompanyname.Location = new System.Drawing.Point(121, 3);
            this.txtcompanyname.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtcompanyname);
            // txtcompanySlagon
            this.txtcompanySlagon.Name = "txtcompanySlagon";
            this.txtcompanySlagon.Location = new System.Drawing.Point(180, 3);
            this.txtcompanySlagon.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtcompanySlagon);
            // txtAddress1
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Location = new System.Drawing.Point(239, 3);
            this.txtAddress1.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtAddress1);
            // txtState
            this.txtState.Name = "txtState";
            this.txtState.Location = new System.Drawing.Point(298, 3);
            this.txtState.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtState);
            // txtCountry
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Location = new System.Drawing.Point(357, 3);
            this.txtCountry.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtCountry);
            // txtZip
            this.txtZip.Name = "txtZip";
            this.txtZip.Location = new System.Drawing.Point(3, 29);
            this.txtZip.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtZip);
            // txtPhone
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Location = new System.Drawing.Point(62, 29);
            this.txtPhone.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtPhone);
            // txtFax
            this.txtFax.Name = "txtFax";
            this.txtFax.Location = new System.Drawing.Point(121, 29);
            this.txtFax.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtFax);
            // txtEmail
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Location = new System.Drawing.Point(180, 29);
            this.txtEmail.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtEmail);
            // txtWebsite
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Location = new System.Drawing.Point(239, 29);
            this.txtWebsite.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtWebsite);
            // txtImage
            this.txtImage.Name = "txtImage";
            this.txtImage.Location = new System.Drawing.Point(298, 29);
            this.txtImage.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtImage);
            // txtExcelPath
            this.txtExcelPath.Name = "txtExcelPath";
            this.txtExcelPath.Location = new System.Drawing.Point(357, 29);
            this.txtExcelPath.Size = new System.Drawing.Size(55, 20);
            this.panel22.Controls.Add(this.txtExcelPath);
            // Templates
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 530);
            this.CancelButton = this.btnCencel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Templates";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Templates";
            this.Load += new System.EventHandler(this.Templates_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Templates_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Templates_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Templates_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
