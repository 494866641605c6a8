namespace RalsaLix.Forms
{
    partial class Print
    {
        /// <summary>
        /// Creates the Print form's controls: the profile, paper, margin, card-size, gap and card
        /// groups, the bottom bar, and the hidden barcode editor that printing re-encodes
        /// data-list barcodes through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.barcode = new ShapeControl.ShapeControl();
            this.cbRotateFlip = new System.Windows.Forms.ComboBox();
            this.lblLabelLocation = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnEncode = new System.Windows.Forms.Button();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.cbLabelLocation = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEncoded = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.cbBarcodeAlign = new System.Windows.Forms.ComboBox();
            this.btnForeColor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEncodingTime = new System.Windows.Forms.Label();
            this.chkGenerateLabel = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbEncodeType = new System.Windows.Forms.ComboBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtWidth1 = new System.Windows.Forms.TextBox();
            this.txtHelght1 = new System.Windows.Forms.TextBox();
            this.txtOrientation = new System.Windows.Forms.TextBox();
            this.txtPaper = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.grBoxMargin = new System.Windows.Forms.GroupBox();
            this.numericVertical = new System.Windows.Forms.NumericUpDown();
            this.numericHorizontal = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtLeft = new System.Windows.Forms.TextBox();
            this.txtRight = new System.Windows.Forms.TextBox();
            this.txtBottom = new System.Windows.Forms.TextBox();
            this.txtTop = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBackSide = new System.Windows.Forms.CheckBox();
            this.checkFrontSide = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.comboxCardSize = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCardWidth = new System.Windows.Forms.TextBox();
            this.txtCardHeight = new System.Windows.Forms.TextBox();
            this.numeriHorizontal = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.numericCopyNumber = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.listBoxPrintProfile = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkFittoframe = new System.Windows.Forms.CheckBox();
            this.numericMaximumCell = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbFittoFrame = new System.Windows.Forms.ComboBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.chkDivideCard = new System.Windows.Forms.CheckBox();
            this.textBox2 = new System.Windows.Forms.NumericUpDown();
            this.lblCellMesure = new System.Windows.Forms.Label();
            this.lblCellMargin = new System.Windows.Forms.Label();
            this.numericCellMargin = new System.Windows.Forms.NumericUpDown();
            this.panelCellMargin = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grBoxMargin.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panelCellMargin.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new System.Drawing.Point(12, 480);
            this.groupBox2.Size = new System.Drawing.Size(552, 50);
            this.groupBox2.Text = "";
            //
            // label4
            //
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(10, 18);
            this.label4.Size = new System.Drawing.Size(10, 20);
            this.label4.Visible = false;
            //
            // button3
            //
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(10, 18);
            this.button3.Size = new System.Drawing.Size(10, 20);
            this.button3.Visible = false;
            //
            // button4
            //
            this.button4.Name = "button4";
            this.button4.Location = new System.Drawing.Point(10, 18);
            this.button4.Size = new System.Drawing.Size(10, 20);
            this.button4.Visible = false;
            //
            // checkBox1
            //
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Location = new System.Drawing.Point(10, 18);
            this.checkBox1.Size = new System.Drawing.Size(170, 20);
            this.checkBox1.Text = "Use spreadsheet data";
            //
            // comboBox2
            //
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Location = new System.Drawing.Point(10, 18);
            this.comboBox2.Size = new System.Drawing.Size(100, 21);
            this.comboBox2.Visible = false;
            //
            // button1
            //
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(240, 15);
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.Text = "Print Preview";
            this.button1.Click += new System.EventHandler(this.tsmiprintPreview_Click);
            //
            // button2
            //
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(447, 15);
            this.button2.Size = new System.Drawing.Size(95, 25);
            this.button2.Text = "Close";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //
            // button5
            //
            this.button5.Name = "button5";
            this.button5.Location = new System.Drawing.Point(182, 15);
            this.button5.Size = new System.Drawing.Size(54, 25);
            this.button5.Text = "Printers";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            //
            // btnOK
            //
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(346, 15);
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.Text = "Print";
            this.btnOK.Click += new System.EventHandler(this.tsmiprint_Click);
            //
            // label10
            //
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(10, 18);
            this.label10.Size = new System.Drawing.Size(10, 20);
            this.label10.Visible = false;
            //
            // barcode
            //
            this.barcode.Name = "barcode";
            this.barcode.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // cbRotateFlip
            //
            this.cbRotateFlip.Name = "cbRotateFlip";
            this.cbRotateFlip.Location = new System.Drawing.Point(100, 123);
            this.cbRotateFlip.Size = new System.Drawing.Size(150, 21);
            this.cbRotateFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRotateFlip.Items.AddRange(new object[] {
            "RotateNoneFlipNone",
            "Rotate90FlipNone",
            "Rotate180FlipNone",
            "Rotate270FlipNone"});
            //
            // lblLabelLocation
            //
            this.lblLabelLocation.Name = "lblLabelLocation";
            this.lblLabelLocation.Location = new System.Drawing.Point(6, 178);
            this.lblLabelLocation.Size = new System.Drawing.Size(90, 20);
            this.lblLabelLocation.Text = "Label location";
            //
            // splitContainer1
            //
            this.splitContainer1.Panel1.Controls.Add(this.barcode);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Location = new System.Drawing.Point(12, 12);
            this.splitContainer1.Size = new System.Drawing.Size(552, 460);
            this.splitContainer1.Visible = false;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.cbRotateFlip);
            this.groupBox3.Controls.Add(this.lblLabelLocation);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.btnEncode);
            this.groupBox3.Controls.Add(this.txtHeight);
            this.groupBox3.Controls.Add(this.cbLabelLocation);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtEncoded);
            this.groupBox3.Controls.Add(this.txtWidth);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.btnBackColor);
            this.groupBox3.Controls.Add(this.cbBarcodeAlign);
            this.groupBox3.Controls.Add(this.btnForeColor);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.lblEncodingTime);
            this.groupBox3.Controls.Add(this.chkGenerateLabel);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cbEncodeType);
            this.groupBox3.Controls.Add(this.txtData);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Barcode";
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // label8
            //
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(6, 204);
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "Encoded";
            //
            // btnEncode
            //
            this.btnEncode.Name = "btnEncode";
            this.btnEncode.Location = new System.Drawing.Point(174, 256);
            this.btnEncode.Size = new System.Drawing.Size(76, 23);
            this.btnEncode.Text = "Encode";
            //
            // txtHeight
            //
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Location = new System.Drawing.Point(100, 97);
            this.txtHeight.Size = new System.Drawing.Size(150, 21);
            //
            // cbLabelLocation
            //
            this.cbLabelLocation.Name = "cbLabelLocation";
            this.cbLabelLocation.Location = new System.Drawing.Point(100, 175);
            this.cbLabelLocation.Size = new System.Drawing.Size(150, 21);
            this.cbLabelLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabelLocation.Items.AddRange(new object[] {
            "BOTTOMCENTER",
            "BOTTOMLEFT",
            "BOTTOMRIGHT",
            "TOPCENTER",
            "TOPLEFT",
            "TOPRIGHT"});
            //
            // label1
            //
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Data";
            //
            // label6
            //
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(6, 126);
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "Rotate";
            //
            // txtEncoded
            //
            this.txtEncoded.Name = "txtEncoded";
            this.txtEncoded.Location = new System.Drawing.Point(100, 201);
            this.txtEncoded.Size = new System.Drawing.Size(150, 21);
            //
            // txtWidth
            //
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Location = new System.Drawing.Point(100, 71);
            this.txtWidth.Size = new System.Drawing.Size(150, 21);
            //
            // label7
            //
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(6, 152);
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "Alignment";
            //
            // label5
            //
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "Height";
            //
            // btnBackColor
            //
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Location = new System.Drawing.Point(6, 256);
            this.btnBackColor.Size = new System.Drawing.Size(80, 23);
            this.btnBackColor.Text = "Back color";
            //
            // cbBarcodeAlign
            //
            this.cbBarcodeAlign.Name = "cbBarcodeAlign";
            this.cbBarcodeAlign.Location = new System.Drawing.Point(100, 149);
            this.cbBarcodeAlign.Size = new System.Drawing.Size(150, 21);
            this.cbBarcodeAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBarcodeAlign.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            //
            // btnForeColor
            //
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Location = new System.Drawing.Point(90, 256);
            this.btnForeColor.Size = new System.Drawing.Size(80, 23);
            this.btnForeColor.Text = "Fore color";
            //
            // label2
            //
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Encoding";
            //
            // lblEncodingTime
            //
            this.lblEncodingTime.Name = "lblEncodingTime";
            this.lblEncodingTime.Location = new System.Drawing.Point(6, 284);
            this.lblEncodingTime.Size = new System.Drawing.Size(150, 20);
            //
            // chkGenerateLabel
            //
            this.chkGenerateLabel.Name = "chkGenerateLabel";
            this.chkGenerateLabel.Location = new System.Drawing.Point(6, 230);
            this.chkGenerateLabel.Size = new System.Drawing.Size(150, 20);
            this.chkGenerateLabel.Text = "Generate label";
            //
            // label3
            //
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Width";
            //
            // cbEncodeType
            //
            this.cbEncodeType.Name = "cbEncodeType";
            this.cbEncodeType.Location = new System.Drawing.Point(100, 45);
            this.cbEncodeType.Size = new System.Drawing.Size(150, 21);
            this.cbEncodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncodeType.Items.AddRange(new object[] {
            "UPC-A",
            "UPC-E",
            "UPC 2 Digit Ext.",
            "UPC 5 Digit Ext.",
            "EAN-13",
            "JAN-13",
            "EAN-8",
            "ITF-14",
            "Codabar",
            "PostNet",
            "Bookland/ISBN",
            "Code 11",
            "Code 39",
            "Code 39 Extended",
            "Code 93",
            "LOGMARS",
            "MSI",
            "Interleaved 2 of 5",
            "Standard 2 of 5",
            "Code 128",
            "Code 128-A",
            "Code 128-B",
            "Code 128-C",
            "Telepen",
            "FIM"});
            //
            // txtData
            //
            this.txtData.Name = "txtData";
            this.txtData.Location = new System.Drawing.Point(100, 19);
            this.txtData.Size = new System.Drawing.Size(150, 21);
            //
            // label9
            //
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(6, 310);
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Visible = false;
            //
            // label14
            //
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(6, 354);
            this.label14.Size = new System.Drawing.Size(60, 20);
            this.label14.Visible = false;
            //
            // label12
            //
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(6, 332);
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.Visible = false;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.listBoxPrintProfile);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.cmbPrinter);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Size = new System.Drawing.Size(270, 206);
            this.groupBox1.Text = "Print Profiles";
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.txtWidth1);
            this.groupBox4.Controls.Add(this.txtHelght1);
            this.groupBox4.Controls.Add(this.txtOrientation);
            this.groupBox4.Controls.Add(this.txtPaper);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.button8);
            this.groupBox4.Controls.Add(this.txtSource);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Location = new System.Drawing.Point(12, 224);
            this.groupBox4.Size = new System.Drawing.Size(270, 162);
            this.groupBox4.Text = "Paper";
            //
            // txtWidth1
            //
            this.txtWidth1.Name = "txtWidth1";
            this.txtWidth1.Location = new System.Drawing.Point(100, 76);
            this.txtWidth1.Size = new System.Drawing.Size(160, 20);
            this.txtWidth1.TextChanged += new System.EventHandler(this.txtWidth1_TextChanged);
            //
            // txtHelght1
            //
            this.txtHelght1.Name = "txtHelght1";
            this.txtHelght1.Location = new System.Drawing.Point(100, 103);
            this.txtHelght1.Size = new System.Drawing.Size(160, 20);
            this.txtHelght1.TextChanged += new System.EventHandler(this.txtHelght1_TextChanged);
            //
            // txtOrientation
            //
            this.txtOrientation.Name = "txtOrientation";
            this.txtOrientation.Location = new System.Drawing.Point(100, 49);
            this.txtOrientation.Size = new System.Drawing.Size(160, 20);
            //
            // txtPaper
            //
            this.txtPaper.Name = "txtPaper";
            this.txtPaper.Location = new System.Drawing.Point(100, 22);
            this.txtPaper.Size = new System.Drawing.Size(160, 20);
            //
            // label17
            //
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(10, 106);
            this.label17.Size = new System.Drawing.Size(88, 20);
            this.label17.Text = "Height";
            //
            // label16
            //
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(10, 79);
            this.label16.Size = new System.Drawing.Size(88, 20);
            this.label16.Text = "Width";
            //
            // label15
            //
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(10, 52);
            this.label15.Size = new System.Drawing.Size(88, 20);
            this.label15.Text = "Orientation";
            //
            // label13
            //
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(10, 25);
            this.label13.Size = new System.Drawing.Size(88, 20);
            this.label13.Text = "Paper";
            //
            // button8
            //
            this.button8.Name = "button8";
            this.button8.Location = new System.Drawing.Point(185, 0);
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.Visible = false;
            //
            // grBoxMargin
            //
            this.grBoxMargin.Controls.Add(this.numericVertical);
            this.grBoxMargin.Controls.Add(this.numericHorizontal);
            this.grBoxMargin.Controls.Add(this.label24);
            this.grBoxMargin.Controls.Add(this.label25);
            this.grBoxMargin.Controls.Add(this.numeriHorizontal);
            this.grBoxMargin.Controls.Add(this.panelCellMargin);
            this.grBoxMargin.Name = "grBoxMargin";
            this.grBoxMargin.Location = new System.Drawing.Point(294, 126);
            this.grBoxMargin.Size = new System.Drawing.Size(270, 112);
            this.grBoxMargin.Text = "Gaps between cards (mm)";
            //
            // numericVertical
            //
            this.numericVertical.Name = "numericVertical";
            this.numericVertical.Location = new System.Drawing.Point(100, 22);
            this.numericVertical.Size = new System.Drawing.Size(80, 20);
            this.numericVertical.Minimum = new decimal(0);
            this.numericVertical.Maximum = new decimal(100);
            this.numericVertical.ValueChanged += new System.EventHandler(this.numericVertical_ValueChanged);
            this.numericVertical.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericVertical_KeyUp);
            //
            // numericHorizontal
            //
            this.numericHorizontal.Name = "numericHorizontal";
            this.numericHorizontal.Location = new System.Drawing.Point(186, 49);
            this.numericHorizontal.Size = new System.Drawing.Size(70, 20);
            this.numericHorizontal.Visible = false;
            this.numericHorizontal.Minimum = new decimal(0);
            this.numericHorizontal.Maximum = new decimal(100);
            //
            // label24
            //
            this.label24.Name = "label24";
            this.label24.Location = new System.Drawing.Point(10, 25);
            this.label24.Size = new System.Drawing.Size(88, 20);
            this.label24.Text = "Across";
            //
            // label25
            //
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(10, 52);
            this.label25.Size = new System.Drawing.Size(88, 20);
            this.label25.Text = "Down";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.txtLeft);
            this.groupBox5.Controls.Add(this.txtRight);
            this.groupBox5.Controls.Add(this.txtBottom);
            this.groupBox5.Controls.Add(this.txtTop);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Location = new System.Drawing.Point(12, 392);
            this.groupBox5.Size = new System.Drawing.Size(270, 82);
            this.groupBox5.Text = "Margins";
            //
            // txtLeft
            //
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Location = new System.Drawing.Point(60, 49);
            this.txtLeft.Size = new System.Drawing.Size(70, 20);
            this.txtLeft.TextChanged += new System.EventHandler(this.txtLeft_TextChanged);
            //
            // txtRight
            //
            this.txtRight.Name = "txtRight";
            this.txtRight.Location = new System.Drawing.Point(185, 49);
            this.txtRight.Size = new System.Drawing.Size(70, 20);
            this.txtRight.TextChanged += new System.EventHandler(this.txtRight_TextChanged);
            //
            // txtBottom
            //
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Location = new System.Drawing.Point(185, 22);
            this.txtBottom.Size = new System.Drawing.Size(70, 20);
            this.txtBottom.TextChanged += new System.EventHandler(this.txtBottom_TextChanged);
            //
            // txtTop
            //
            this.txtTop.Name = "txtTop";
            this.txtTop.Location = new System.Drawing.Point(60, 22);
            this.txtTop.Size = new System.Drawing.Size(70, 20);
            this.txtTop.TextChanged += new System.EventHandler(this.txtTop_TextChanged);
            //
            // label18
            //
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(10, 25);
            this.label18.Size = new System.Drawing.Size(50, 20);
            this.label18.Text = "Top";
            //
            // label19
            //
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(135, 25);
            this.label19.Size = new System.Drawing.Size(50, 20);
            this.label19.Text = "Bottom";
            //
            // label20
            //
            this.label20.Name = "label20";
            this.label20.Location = new System.Drawing.Point(10, 52);
            this.label20.Size = new System.Drawing.Size(50, 20);
            this.label20.Text = "Left";
            //
            // label21
            //
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(135, 52);
            this.label21.Size = new System.Drawing.Size(50, 20);
            this.label21.Text = "Right";
            //
            // checkBackSide
            //
            this.checkBackSide.Name = "checkBackSide";
            this.checkBackSide.Location = new System.Drawing.Point(130, 20);
            this.checkBackSide.Size = new System.Drawing.Size(110, 20);
            this.checkBackSide.Text = "Back side";
            this.checkBackSide.CheckedChanged += new System.EventHandler(this.checkBackSide_CheckedChanged);
            //
            // checkFrontSide
            //
            this.checkFrontSide.Name = "checkFrontSide";
            this.checkFrontSide.Location = new System.Drawing.Point(10, 20);
            this.checkFrontSide.Size = new System.Drawing.Size(110, 20);
            this.checkFrontSide.Text = "Front side";
            this.checkFrontSide.CheckedChanged += new System.EventHandler(this.checkFrontSide_CheckedChanged);
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.comboxCardSize);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.txtCardWidth);
            this.groupBox7.Controls.Add(this.txtCardHeight);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Location = new System.Drawing.Point(294, 12);
            this.groupBox7.Size = new System.Drawing.Size(270, 108);
            this.groupBox7.Text = "Card Size";
            //
            // label23
            //
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(10, 52);
            this.label23.Size = new System.Drawing.Size(88, 20);
            this.label23.Text = "Width";
            //
            // label22
            //
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(10, 25);
            this.label22.Size = new System.Drawing.Size(88, 20);
            this.label22.Text = "Unit";
            //
            // comboxCardSize
            //
            this.comboxCardSize.Name = "comboxCardSize";
            this.comboxCardSize.Location = new System.Drawing.Point(100, 22);
            this.comboxCardSize.Size = new System.Drawing.Size(160, 21);
            this.comboxCardSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxCardSize.Items.AddRange(new object[] {
            "Millimeter",
            "Pixel",
            "Inch",
            "Centimeter",
            "Point"});
            this.comboxCardSize.SelectedIndexChanged += new System.EventHandler(this.comboxCardSize_SelectedIndexChanged);
            //
            // label26
            //
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(10, 79);
            this.label26.Size = new System.Drawing.Size(88, 20);
            this.label26.Text = "Height";
            //
            // txtCardWidth
            //
            this.txtCardWidth.Name = "txtCardWidth";
            this.txtCardWidth.Location = new System.Drawing.Point(100, 49);
            this.txtCardWidth.Size = new System.Drawing.Size(160, 20);
            this.txtCardWidth.TextChanged += new System.EventHandler(this.txtCardWidth_TextChanged);
            //
            // txtCardHeight
            //
            this.txtCardHeight.Name = "txtCardHeight";
            this.txtCardHeight.Location = new System.Drawing.Point(100, 76);
            this.txtCardHeight.Size = new System.Drawing.Size(160, 20);
            this.txtCardHeight.TextChanged += new System.EventHandler(this.txtCardHeight_TextChanged);
            //
            // numeriHorizontal
            //
            this.numeriHorizontal.Name = "numeriHorizontal";
            this.numeriHorizontal.Location = new System.Drawing.Point(100, 49);
            this.numeriHorizontal.Size = new System.Drawing.Size(80, 20);
            this.numeriHorizontal.Minimum = new decimal(0);
            this.numeriHorizontal.Maximum = new decimal(100);
            this.numeriHorizontal.ValueChanged += new System.EventHandler(this.numeriHorizontal2_ValueChanged);
            this.numeriHorizontal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numeriHorizontal2_KeyUp);
            this.numeriHorizontal.Leave += new System.EventHandler(this.numeriHorizontal2_Leave);
            //
            // label29
            //
            this.label29.Name = "label29";
            this.label29.Location = new System.Drawing.Point(6, 398);
            this.label29.Size = new System.Drawing.Size(60, 20);
            this.label29.Visible = false;
            //
            // label30
            //
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(10, 181);
            this.label30.Size = new System.Drawing.Size(128, 20);
            this.label30.Text = "Copies";
            //
            // numericCopyNumber
            //
            this.numericCopyNumber.Name = "numericCopyNumber";
            this.numericCopyNumber.Location = new System.Drawing.Point(140, 178);
            this.numericCopyNumber.Size = new System.Drawing.Size(80, 20);
            this.numericCopyNumber.Minimum = new decimal(1);
            this.numericCopyNumber.Maximum = new decimal(999);
            this.numericCopyNumber.Value = new decimal(1);
            //
            // label28
            //
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(6, 376);
            this.label28.Size = new System.Drawing.Size(60, 20);
            this.label28.Visible = false;
            //
            // label27
            //
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(10, 174);
            this.label27.Size = new System.Drawing.Size(60, 20);
            this.label27.Text = "Printer";
            //
            // btnEdit
            //
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Location = new System.Drawing.Point(95, 134);
            this.btnEdit.Size = new System.Drawing.Size(80, 25);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(180, 134);
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // listBoxPrintProfile
            //
            this.listBoxPrintProfile.Name = "listBoxPrintProfile";
            this.listBoxPrintProfile.Location = new System.Drawing.Point(10, 20);
            this.listBoxPrintProfile.Size = new System.Drawing.Size(250, 108);
            this.listBoxPrintProfile.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            //
            // btnAdd
            //
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(10, 134);
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.checkBackSide);
            this.groupBox8.Controls.Add(this.checkFrontSide);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.numericCopyNumber);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.chkFittoframe);
            this.groupBox8.Controls.Add(this.numericMaximumCell);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.cmbFittoFrame);
            this.groupBox8.Controls.Add(this.pictureBox7);
            this.groupBox8.Controls.Add(this.pictureBox1);
            this.groupBox8.Controls.Add(this.chkDivideCard);
            this.groupBox8.Controls.Add(this.textBox2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Location = new System.Drawing.Point(294, 244);
            this.groupBox8.Size = new System.Drawing.Size(270, 230);
            this.groupBox8.Text = "Cards";
            //
            // label11
            //
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(10, 154);
            this.label11.Size = new System.Drawing.Size(128, 20);
            this.label11.Text = "Number of cards";
            //
            // chkFittoframe
            //
            this.chkFittoframe.Name = "chkFittoframe";
            this.chkFittoframe.Location = new System.Drawing.Point(10, 46);
            this.chkFittoframe.Size = new System.Drawing.Size(200, 20);
            this.chkFittoframe.Text = "Fit picture to frame";
            this.chkFittoframe.CheckedChanged += new System.EventHandler(this.chkFittoframe_CheckedChanged);
            //
            // numericMaximumCell
            //
            this.numericMaximumCell.Name = "numericMaximumCell";
            this.numericMaximumCell.Location = new System.Drawing.Point(140, 124);
            this.numericMaximumCell.Size = new System.Drawing.Size(80, 20);
            this.numericMaximumCell.Minimum = new decimal(1);
            this.numericMaximumCell.Maximum = new decimal(100);
            this.numericMaximumCell.Leave += new System.EventHandler(this.numericMaximumCell_Leave);
            //
            // label31
            //
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(10, 127);
            this.label31.Size = new System.Drawing.Size(128, 20);
            this.label31.Text = "Cards per sheet";
            //
            // cmbFittoFrame
            //
            this.cmbFittoFrame.Name = "cmbFittoFrame";
            this.cmbFittoFrame.Location = new System.Drawing.Point(28, 70);
            this.cmbFittoFrame.Size = new System.Drawing.Size(200, 21);
            this.cmbFittoFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFittoFrame.Enabled = false;
            this.cmbFittoFrame.SelectedIndexChanged += new System.EventHandler(this.cmbFittoFrame_SelectedIndexChanged_1);
            //
            // pictureBox7
            //
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Location = new System.Drawing.Point(236, 46);
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.Image = System.Drawing.SystemIcons.Question.ToBitmap();
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            //
            // txtSource
            //
            this.txtSource.Name = "txtSource";
            this.txtSource.Location = new System.Drawing.Point(100, 130);
            this.txtSource.Size = new System.Drawing.Size(160, 20);
            //
            // label32
            //
            this.label32.Name = "label32";
            this.label32.Location = new System.Drawing.Point(10, 133);
            this.label32.Size = new System.Drawing.Size(88, 20);
            this.label32.Text = "Source";
            //
            // pictureBox1
            //
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(236, 98);
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.Image = System.Drawing.SystemIcons.Question.ToBitmap();
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            //
            // cmbPrinter
            //
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Location = new System.Drawing.Point(70, 171);
            this.cmbPrinter.Size = new System.Drawing.Size(190, 21);
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.SelectedIndexChanged += new System.EventHandler(this.cmbPrinter_SelectedIndexChanged_1);
            //
            // chkDivideCard
            //
            this.chkDivideCard.Name = "chkDivideCard";
            this.chkDivideCard.Location = new System.Drawing.Point(10, 98);
            this.chkDivideCard.Size = new System.Drawing.Size(200, 20);
            this.chkDivideCard.Text = "Divide card";
            this.chkDivideCard.CheckedChanged += new System.EventHandler(this.chkDivideCard_CheckedChanged);
            //
            // textBox2
            //
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(140, 151);
            this.textBox2.Size = new System.Drawing.Size(80, 20);
            this.textBox2.Minimum = new decimal(1);
            this.textBox2.Maximum = new decimal(10000);
            this.textBox2.Value = new decimal(1);
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            //
            // lblCellMesure
            //
            this.lblCellMesure.Name = "lblCellMesure";
            this.lblCellMesure.Location = new System.Drawing.Point(181, 6);
            this.lblCellMesure.Size = new System.Drawing.Size(40, 20);
            this.lblCellMesure.Text = "mm";
            //
            // lblCellMargin
            //
            this.lblCellMargin.Name = "lblCellMargin";
            this.lblCellMargin.Location = new System.Drawing.Point(5, 6);
            this.lblCellMargin.Size = new System.Drawing.Size(90, 20);
            this.lblCellMargin.Text = "Front to back";
            //
            // numericCellMargin
            //
            this.numericCellMargin.Name = "numericCellMargin";
            this.numericCellMargin.Location = new System.Drawing.Point(95, 3);
            this.numericCellMargin.Size = new System.Drawing.Size(80, 20);
            this.numericCellMargin.Minimum = new decimal(0);
            this.numericCellMargin.Maximum = new decimal(100);
            this.numericCellMargin.ValueChanged += new System.EventHandler(this.numericCellMargin_ValueChanged);
            this.numericCellMargin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericCellMargin_KeyUp);
            this.numericCellMargin.Leave += new System.EventHandler(this.numericCellMargin_Leave);
            //
            // panelCellMargin
            //
            this.panelCellMargin.Controls.Add(this.lblCellMesure);
            this.panelCellMargin.Controls.Add(this.lblCellMargin);
            this.panelCellMargin.Controls.Add(this.numericCellMargin);
            this.panelCellMargin.Name = "panelCellMargin";
            this.panelCellMargin.Location = new System.Drawing.Point(5, 74);
            this.panelCellMargin.Size = new System.Drawing.Size(260, 30);
            this.panelCellMargin.Enabled = false;
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            //
            // Print
            //
            this.ClientSize = new System.Drawing.Size(576, 542);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.grBoxMargin);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.CancelButton = this.button2;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print";
            this.Load += new System.EventHandler(this.Print_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Print_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.grBoxMargin.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.panelCellMargin.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button5;
    }
}
