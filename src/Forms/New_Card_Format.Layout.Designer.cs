// Designer part of the new-card wizard: the control fields and InitializeComponent (plain layout:
// the wizard pages are group boxes at one location, the first page shown and the others hidden).
namespace RalsaLix.Forms
{
	public partial class New_Card_Format
	{
		private System.ComponentModel.IContainer components = null;

		private ImageRepeat imageRepeat1;
		private System.Windows.Forms.GroupBox groupBoxFrontPage;
		private System.Windows.Forms.GroupBox groupBoxNameAndSize;
		private System.Windows.Forms.GroupBox groupBoxWithOutWizard;
		private System.Windows.Forms.GroupBox groupBoxBackground;
		private System.Windows.Forms.GroupBox groupBoxUserProfile;
		private System.Windows.Forms.TextBox txtWidth1;
		private System.Windows.Forms.TextBox txtHelght1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radoCreatebyWizard;
		private System.Windows.Forms.RadioButton radioWithoutWizard;
		private System.Windows.Forms.RadioButton radioStartwithTemplate;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Button btnFrontOk;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox comboBoxStanderdSize;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Button btnGetSizeFromPrinter;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.Button btnFinish;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox comboBoxStanderdSize2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numericUpDown4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericUpDown5;
		private System.Windows.Forms.Button btnPrinter;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.RadioButton radioButtonSolidColor;
		private System.Windows.Forms.Label labelOne;
		private System.Windows.Forms.TextBox textBoxOne;
		private System.Windows.Forms.Button btnSelectColor;
		private System.Windows.Forms.RadioButton radioButtonGradient;
		private System.Windows.Forms.Label labelTwo;
		private System.Windows.Forms.TextBox textBoxTwo;
		private System.Windows.Forms.Button btnStartColor;
		private System.Windows.Forms.Label labelThree;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button btnEndColor;
		private System.Windows.Forms.RadioButton radioButtonImage;
		private System.Windows.Forms.Label labelFour;
		public System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Button btnSelectPath;
		private System.Windows.Forms.Button btnLibraryImage;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cmbPanel2ImageFillas;
		private System.Windows.Forms.RadioButton radioButtonStyle;
		private System.Windows.Forms.Label labelSix;
		private global::HatchStyleComboBox.HSComboBox comboBox2;
		private System.Windows.Forms.Label labelSeven;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Button btnPenColor;
		private System.Windows.Forms.Label labelEight;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Button btnBackgroundColor;
		private global::ShapeControl.ShapeControl shapeControl1;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Label lblSelectColumn;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cmbName;
		private System.Windows.Forms.TextBox txtname;
		private System.Windows.Forms.ComboBox cmbNameE;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox cmbTitle;
		private System.Windows.Forms.TextBox txttitle;
		private System.Windows.Forms.ComboBox cmbTitleE;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox cmbCompanyName;
		private System.Windows.Forms.TextBox txtcompanyname;
		private System.Windows.Forms.ComboBox cmbCompanyNameE;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cmbComSalogon;
		private System.Windows.Forms.TextBox txtcompanySlagon;
		private System.Windows.Forms.ComboBox cmbComSalogonE;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cmbAddress;
		private System.Windows.Forms.TextBox txtAddress1;
		private System.Windows.Forms.ComboBox cmbAddressE;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cmbState;
		private System.Windows.Forms.TextBox txtState;
		private System.Windows.Forms.ComboBox cmbStateE;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox cmbCountry;
		private System.Windows.Forms.TextBox txtCountry;
		private System.Windows.Forms.ComboBox cmbCountryE;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox cmbZip;
		private System.Windows.Forms.TextBox txtZip;
		private System.Windows.Forms.ComboBox cmbZipE;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox cmbPhone;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.ComboBox cmbPhoneE;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ComboBox cmbFax;
		private System.Windows.Forms.TextBox txtFax;
		private System.Windows.Forms.ComboBox cmbFaxE;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox cmbEmail;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.ComboBox cmbEmailE;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox cmbWebsite;
		private System.Windows.Forms.TextBox txtWebsite;
		private System.Windows.Forms.ComboBox cmbWebsiteE;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox cmbImage;
		private System.Windows.Forms.TextBox txtImage;
		private System.Windows.Forms.Button btnBrowseImage;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.ComboBox cmbImageE;
		private System.Windows.Forms.Label lblinvalid;
		private System.Windows.Forms.TextBox txtTest;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.CheckBox chkExcel;
		private System.Windows.Forms.TextBox txtExcelFileName;
		private System.Windows.Forms.Button btnBrowseExcel;
		private System.Windows.Forms.Panel panel4;
		private global::ShapeControl.ShapeControl shapeControl2;
		private global::ShapeControl.ShapeControl shapeControl3;
		private System.Windows.Forms.Label labelTransparent1;
		private System.Windows.Forms.Label lblCompanyNameB;
		private System.Windows.Forms.Label lblCompanySalagon;
		private System.Windows.Forms.Label lblCompanySalagonB;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblTitleB;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblNameB;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label lblAddressB;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblStateB;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Label lblCountryB;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.Label lblZipB;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.Label lblPhoneB;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.Label lblFaxB;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblEmailB;
		private System.Windows.Forms.Label lblWebsite;
		private System.Windows.Forms.Label lblWebsiteB;
		private System.Windows.Forms.PictureBox pictureBoxF;
		private System.Windows.Forms.PictureBox pictureBoxB;
		private System.Windows.Forms.Panel panelViewData;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btnCloseView;
		private System.Windows.Forms.DataGridView view;
		private System.Windows.Forms.Label label149;
		private System.Windows.Forms.TextBox txtRowOrg;
		private System.Windows.Forms.Label label148;
		private System.Windows.Forms.TextBox txtColOrg;
		private System.Windows.Forms.Button btnViewData;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button17;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Button btnFinal;
		private System.Windows.Forms.Button button14;

		private void InitializeComponent()
		{
			this.imageRepeat1 = new ImageRepeat();
			this.groupBoxFrontPage = new System.Windows.Forms.GroupBox();
			this.groupBoxNameAndSize = new System.Windows.Forms.GroupBox();
			this.groupBoxWithOutWizard = new System.Windows.Forms.GroupBox();
			this.groupBoxBackground = new System.Windows.Forms.GroupBox();
			this.groupBoxUserProfile = new System.Windows.Forms.GroupBox();
			this.txtWidth1 = new System.Windows.Forms.TextBox();
			this.txtHelght1 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radoCreatebyWizard = new System.Windows.Forms.RadioButton();
			this.radioWithoutWizard = new System.Windows.Forms.RadioButton();
			this.radioStartwithTemplate = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.btnFrontOk = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.comboBoxStanderdSize = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.btnGetSizeFromPrinter = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.btnFinish = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.comboBoxStanderdSize2 = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.btnPrinter = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.radioButtonSolidColor = new System.Windows.Forms.RadioButton();
			this.labelOne = new System.Windows.Forms.Label();
			this.textBoxOne = new System.Windows.Forms.TextBox();
			this.btnSelectColor = new System.Windows.Forms.Button();
			this.radioButtonGradient = new System.Windows.Forms.RadioButton();
			this.labelTwo = new System.Windows.Forms.Label();
			this.textBoxTwo = new System.Windows.Forms.TextBox();
			this.btnStartColor = new System.Windows.Forms.Button();
			this.labelThree = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.btnEndColor = new System.Windows.Forms.Button();
			this.radioButtonImage = new System.Windows.Forms.RadioButton();
			this.labelFour = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.btnSelectPath = new System.Windows.Forms.Button();
			this.btnLibraryImage = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.cmbPanel2ImageFillas = new System.Windows.Forms.ComboBox();
			this.radioButtonStyle = new System.Windows.Forms.RadioButton();
			this.labelSix = new System.Windows.Forms.Label();
			this.comboBox2 = new global::HatchStyleComboBox.HSComboBox();
			this.labelSeven = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.btnPenColor = new System.Windows.Forms.Button();
			this.labelEight = new System.Windows.Forms.Label();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.btnBackgroundColor = new System.Windows.Forms.Button();
			this.shapeControl1 = new global::ShapeControl.ShapeControl();
			this.button7 = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.lblSelectColumn = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.cmbName = new System.Windows.Forms.ComboBox();
			this.txtname = new System.Windows.Forms.TextBox();
			this.cmbNameE = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.cmbTitle = new System.Windows.Forms.ComboBox();
			this.txttitle = new System.Windows.Forms.TextBox();
			this.cmbTitleE = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cmbCompanyName = new System.Windows.Forms.ComboBox();
			this.txtcompanyname = new System.Windows.Forms.TextBox();
			this.cmbCompanyNameE = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.cmbComSalogon = new System.Windows.Forms.ComboBox();
			this.txtcompanySlagon = new System.Windows.Forms.TextBox();
			this.cmbComSalogonE = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cmbAddress = new System.Windows.Forms.ComboBox();
			this.txtAddress1 = new System.Windows.Forms.TextBox();
			this.cmbAddressE = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbState = new System.Windows.Forms.ComboBox();
			this.txtState = new System.Windows.Forms.TextBox();
			this.cmbStateE = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.cmbCountry = new System.Windows.Forms.ComboBox();
			this.txtCountry = new System.Windows.Forms.TextBox();
			this.cmbCountryE = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.cmbZip = new System.Windows.Forms.ComboBox();
			this.txtZip = new System.Windows.Forms.TextBox();
			this.cmbZipE = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.cmbPhone = new System.Windows.Forms.ComboBox();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.cmbPhoneE = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.cmbFax = new System.Windows.Forms.ComboBox();
			this.txtFax = new System.Windows.Forms.TextBox();
			this.cmbFaxE = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.cmbEmail = new System.Windows.Forms.ComboBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.cmbEmailE = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.cmbWebsite = new System.Windows.Forms.ComboBox();
			this.txtWebsite = new System.Windows.Forms.TextBox();
			this.cmbWebsiteE = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.cmbImage = new System.Windows.Forms.ComboBox();
			this.txtImage = new System.Windows.Forms.TextBox();
			this.btnBrowseImage = new System.Windows.Forms.Button();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.cmbImageE = new System.Windows.Forms.ComboBox();
			this.lblinvalid = new System.Windows.Forms.Label();
			this.txtTest = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.chkExcel = new System.Windows.Forms.CheckBox();
			this.txtExcelFileName = new System.Windows.Forms.TextBox();
			this.btnBrowseExcel = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.shapeControl2 = new global::ShapeControl.ShapeControl();
			this.shapeControl3 = new global::ShapeControl.ShapeControl();
			this.labelTransparent1 = new System.Windows.Forms.Label();
			this.lblCompanyNameB = new System.Windows.Forms.Label();
			this.lblCompanySalagon = new System.Windows.Forms.Label();
			this.lblCompanySalagonB = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTitleB = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblNameB = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblAddressB = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.lblStateB = new System.Windows.Forms.Label();
			this.lblCountry = new System.Windows.Forms.Label();
			this.lblCountryB = new System.Windows.Forms.Label();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblZipB = new System.Windows.Forms.Label();
			this.lblPhone = new System.Windows.Forms.Label();
			this.lblPhoneB = new System.Windows.Forms.Label();
			this.lblFax = new System.Windows.Forms.Label();
			this.lblFaxB = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblEmailB = new System.Windows.Forms.Label();
			this.lblWebsite = new System.Windows.Forms.Label();
			this.lblWebsiteB = new System.Windows.Forms.Label();
			this.pictureBoxF = new System.Windows.Forms.PictureBox();
			this.pictureBoxB = new System.Windows.Forms.PictureBox();
			this.panelViewData = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.btnCloseView = new System.Windows.Forms.Button();
			this.view = new System.Windows.Forms.DataGridView();
			this.label149 = new System.Windows.Forms.Label();
			this.txtRowOrg = new System.Windows.Forms.TextBox();
			this.label148 = new System.Windows.Forms.Label();
			this.txtColOrg = new System.Windows.Forms.TextBox();
			this.btnViewData = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.button17 = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.btnFinal = new System.Windows.Forms.Button();
			this.button14 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// imageRepeat1
			// 
			this.imageRepeat1.Location = new System.Drawing.Point(0, 0);
			this.imageRepeat1.Size = new System.Drawing.Size(628, 50);
			this.imageRepeat1.Name = "imageRepeat1";
			this.imageRepeat1.Dock = System.Windows.Forms.DockStyle.Top;
			this.imageRepeat1.Visible = false;
			this.Controls.Add(this.imageRepeat1);
			// 
			// groupBoxFrontPage
			// 
			this.groupBoxFrontPage.Location = new System.Drawing.Point(12, 56);
			this.groupBoxFrontPage.Size = new System.Drawing.Size(609, 325);
			this.groupBoxFrontPage.Name = "groupBoxFrontPage";
			this.groupBoxFrontPage.Text = "Create New Card";
			this.Controls.Add(this.groupBoxFrontPage);
			// 
			// groupBoxNameAndSize
			// 
			this.groupBoxNameAndSize.Location = new System.Drawing.Point(12, 56);
			this.groupBoxNameAndSize.Size = new System.Drawing.Size(609, 325);
			this.groupBoxNameAndSize.Name = "groupBoxNameAndSize";
			this.groupBoxNameAndSize.Text = "Card Name and Size";
			this.groupBoxNameAndSize.Visible = false;
			this.Controls.Add(this.groupBoxNameAndSize);
			// 
			// groupBoxWithOutWizard
			// 
			this.groupBoxWithOutWizard.Location = new System.Drawing.Point(12, 56);
			this.groupBoxWithOutWizard.Size = new System.Drawing.Size(609, 325);
			this.groupBoxWithOutWizard.Name = "groupBoxWithOutWizard";
			this.groupBoxWithOutWizard.Text = "Card Size";
			this.groupBoxWithOutWizard.Visible = false;
			this.Controls.Add(this.groupBoxWithOutWizard);
			// 
			// groupBoxBackground
			// 
			this.groupBoxBackground.Location = new System.Drawing.Point(12, 56);
			this.groupBoxBackground.Size = new System.Drawing.Size(609, 325);
			this.groupBoxBackground.Name = "groupBoxBackground";
			this.groupBoxBackground.Text = "Card Background";
			this.groupBoxBackground.Visible = false;
			this.Controls.Add(this.groupBoxBackground);
			// 
			// groupBoxUserProfile
			// 
			this.groupBoxUserProfile.Location = new System.Drawing.Point(12, 56);
			this.groupBoxUserProfile.Size = new System.Drawing.Size(971, 444);
			this.groupBoxUserProfile.Name = "groupBoxUserProfile";
			this.groupBoxUserProfile.Text = "User Profile";
			this.groupBoxUserProfile.Visible = false;
			this.Controls.Add(this.groupBoxUserProfile);
			// 
			// txtWidth1
			// 
			this.txtWidth1.Location = new System.Drawing.Point(0, 0);
			this.txtWidth1.Size = new System.Drawing.Size(50, 20);
			this.txtWidth1.Name = "txtWidth1";
			this.txtWidth1.Visible = false;
			this.txtWidth1.TextChanged += new System.EventHandler(this.txtWidth1_TextChanged);
			this.Controls.Add(this.txtWidth1);
			// 
			// txtHelght1
			// 
			this.txtHelght1.Location = new System.Drawing.Point(0, 0);
			this.txtHelght1.Size = new System.Drawing.Size(50, 20);
			this.txtHelght1.Name = "txtHelght1";
			this.txtHelght1.Visible = false;
			this.txtHelght1.TextChanged += new System.EventHandler(this.txtHelght1_TextChanged);
			this.Controls.Add(this.txtHelght1);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(20, 30);
			this.label3.Name = "label3";
			this.label3.Text = "How do you want to create the new card?";
			this.label3.AutoSize = true;
			this.label3.Click += new System.EventHandler(this.label3_Click);
			this.groupBoxFrontPage.Controls.Add(this.label3);
			// 
			// radoCreatebyWizard
			// 
			this.radoCreatebyWizard.Location = new System.Drawing.Point(40, 70);
			this.radoCreatebyWizard.Size = new System.Drawing.Size(250, 24);
			this.radoCreatebyWizard.Name = "radoCreatebyWizard";
			this.radoCreatebyWizard.Text = "Create by Wizard";
			this.radoCreatebyWizard.Checked = true;
			this.groupBoxFrontPage.Controls.Add(this.radoCreatebyWizard);
			// 
			// radioWithoutWizard
			// 
			this.radioWithoutWizard.Location = new System.Drawing.Point(40, 100);
			this.radioWithoutWizard.Size = new System.Drawing.Size(250, 24);
			this.radioWithoutWizard.Name = "radioWithoutWizard";
			this.radioWithoutWizard.Text = "Create without Wizard";
			this.groupBoxFrontPage.Controls.Add(this.radioWithoutWizard);
			// 
			// radioStartwithTemplate
			// 
			this.radioStartwithTemplate.Location = new System.Drawing.Point(40, 130);
			this.radioStartwithTemplate.Size = new System.Drawing.Size(250, 24);
			this.radioStartwithTemplate.Name = "radioStartwithTemplate";
			this.radioStartwithTemplate.Text = "Start with Template";
			this.groupBoxFrontPage.Controls.Add(this.radioStartwithTemplate);
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(40, 160);
			this.radioButton1.Size = new System.Drawing.Size(250, 24);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Visible = false;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			this.groupBoxFrontPage.Controls.Add(this.radioButton1);
			// 
			// btnFrontOk
			// 
			this.btnFrontOk.Location = new System.Drawing.Point(360, 285);
			this.btnFrontOk.Size = new System.Drawing.Size(75, 25);
			this.btnFrontOk.Name = "btnFrontOk";
			this.btnFrontOk.Text = "&Next";
			this.btnFrontOk.Click += new System.EventHandler(this.btnFrontOk_Click);
			this.groupBoxFrontPage.Controls.Add(this.btnFrontOk);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(441, 285);
			this.button6.Size = new System.Drawing.Size(75, 25);
			this.button6.Name = "button6";
			this.button6.Text = "&Cancel";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			this.groupBoxFrontPage.Controls.Add(this.button6);
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(522, 285);
			this.button10.Size = new System.Drawing.Size(75, 25);
			this.button10.Name = "button10";
			this.button10.Text = "&Help";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			this.groupBoxFrontPage.Controls.Add(this.button10);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(20, 30);
			this.label1.Name = "label1";
			this.label1.Text = "Card Name :";
			this.label1.AutoSize = true;
			this.groupBoxNameAndSize.Controls.Add(this.label1);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(130, 27);
			this.textBox1.Size = new System.Drawing.Size(200, 20);
			this.textBox1.Name = "textBox1";
			this.groupBoxNameAndSize.Controls.Add(this.textBox1);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(20, 60);
			this.label2.Name = "label2";
			this.label2.Text = "Orientation :";
			this.label2.AutoSize = true;
			this.groupBoxNameAndSize.Controls.Add(this.label2);
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(130, 57);
			this.comboBox1.Size = new System.Drawing.Size(200, 21);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(new object[] { "Landscape", "Portrait", "Custom" });
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			this.groupBoxNameAndSize.Controls.Add(this.comboBox1);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(20, 90);
			this.label17.Name = "label17";
			this.label17.Text = "Standard Size :";
			this.label17.AutoSize = true;
			this.groupBoxNameAndSize.Controls.Add(this.label17);
			// 
			// comboBoxStanderdSize
			// 
			this.comboBoxStanderdSize.Location = new System.Drawing.Point(130, 87);
			this.comboBoxStanderdSize.Size = new System.Drawing.Size(200, 21);
			this.comboBoxStanderdSize.Name = "comboBoxStanderdSize";
			this.comboBoxStanderdSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStanderdSize.Items.AddRange(new object[] { "85.6 x 53.98 mm", "74 x 52 mm", "89 x 51 mm", "89 x 51 mm", "90 x 54 mm", "90 x 50 mm", "85 x 55 mm", "85 x 55 mm", "90 x 50 mm", "85 x 55 mm", "85 x 55 mm", "90 x 55 mm", "90 x 50 mm", "85 x 55 mm", "85 x 55 mm", "85 x 55 mm", "91 x 55 mm" });
			this.comboBoxStanderdSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxStanderdSize_SelectedIndexChanged);
			this.groupBoxNameAndSize.Controls.Add(this.comboBoxStanderdSize);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(20, 120);
			this.label9.Name = "label9";
			this.label9.Text = "Width (mm) :";
			this.label9.AutoSize = true;
			this.label9.Click += new System.EventHandler(this.label9_Click);
			this.groupBoxNameAndSize.Controls.Add(this.label9);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(130, 117);
			this.numericUpDown1.Size = new System.Drawing.Size(100, 20);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.DecimalPlaces = 2;
			this.numericUpDown1.Maximum = new decimal(new int[] { 320, 0, 0, 0 });
			this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown1.Enabled = false;
			this.numericUpDown1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown1_KeyPress);
			this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
			this.groupBoxNameAndSize.Controls.Add(this.numericUpDown1);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(20, 150);
			this.label4.Name = "label4";
			this.label4.Text = "Height (mm) :";
			this.label4.AutoSize = true;
			this.groupBoxNameAndSize.Controls.Add(this.label4);
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(130, 147);
			this.numericUpDown2.Size = new System.Drawing.Size(100, 20);
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.DecimalPlaces = 2;
			this.numericUpDown2.Maximum = new decimal(new int[] { 425, 0, 0, 0 });
			this.numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown2.Enabled = false;
			this.numericUpDown2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown2_KeyPress);
			this.numericUpDown2.Leave += new System.EventHandler(this.numericUpDown1_Leave);
			this.groupBoxNameAndSize.Controls.Add(this.numericUpDown2);
			// 
			// btnGetSizeFromPrinter
			// 
			this.btnGetSizeFromPrinter.Location = new System.Drawing.Point(250, 130);
			this.btnGetSizeFromPrinter.Size = new System.Drawing.Size(150, 25);
			this.btnGetSizeFromPrinter.Name = "btnGetSizeFromPrinter";
			this.btnGetSizeFromPrinter.Text = "Get Size From &Printer";
			this.btnGetSizeFromPrinter.Enabled = false;
			this.btnGetSizeFromPrinter.Click += new System.EventHandler(this.btnGetSizeFromPrinter_Click);
			this.groupBoxNameAndSize.Controls.Add(this.btnGetSizeFromPrinter);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(20, 185);
			this.label5.Name = "label5";
			this.label5.Text = "Shape :";
			this.label5.AutoSize = true;
			this.groupBoxNameAndSize.Controls.Add(this.label5);
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(130, 181);
			this.radioButton3.Size = new System.Drawing.Size(100, 24);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Text = "Rectangle";
			this.radioButton3.Checked = true;
			this.groupBoxNameAndSize.Controls.Add(this.radioButton3);
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new System.Drawing.Point(230, 181);
			this.radioButton4.Size = new System.Drawing.Size(140, 24);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Text = "Rounded Rectangle";
			this.groupBoxNameAndSize.Controls.Add(this.radioButton4);
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new System.Drawing.Point(370, 181);
			this.radioButton5.Size = new System.Drawing.Size(100, 24);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Text = "Ellipse";
			this.groupBoxNameAndSize.Controls.Add(this.radioButton5);
			// 
			// btnFinish
			// 
			this.btnFinish.Location = new System.Drawing.Point(360, 285);
			this.btnFinish.Size = new System.Drawing.Size(75, 25);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Text = "&Next";
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			this.btnFinish.MouseEnter += new System.EventHandler(this.btnFinish_MouseEnter);
			this.groupBoxNameAndSize.Controls.Add(this.btnFinish);
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(441, 285);
			this.button9.Size = new System.Drawing.Size(75, 25);
			this.button9.Name = "button9";
			this.button9.Text = "&Cancel";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			this.groupBoxNameAndSize.Controls.Add(this.button9);
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(522, 285);
			this.button11.Size = new System.Drawing.Size(75, 25);
			this.button11.Name = "button11";
			this.button11.Text = "&Help";
			this.button11.Click += new System.EventHandler(this.button11_Click);
			this.groupBoxNameAndSize.Controls.Add(this.button11);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(20, 60);
			this.label6.Name = "label6";
			this.label6.Text = "Orientation :";
			this.label6.AutoSize = true;
			this.groupBoxWithOutWizard.Controls.Add(this.label6);
			// 
			// comboBox3
			// 
			this.comboBox3.Location = new System.Drawing.Point(130, 57);
			this.comboBox3.Size = new System.Drawing.Size(200, 21);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.Items.AddRange(new object[] { "Landscape", "Portrait", "Custom" });
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			this.groupBoxWithOutWizard.Controls.Add(this.comboBox3);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(20, 90);
			this.label18.Name = "label18";
			this.label18.Text = "Standard Size :";
			this.label18.AutoSize = true;
			this.groupBoxWithOutWizard.Controls.Add(this.label18);
			// 
			// comboBoxStanderdSize2
			// 
			this.comboBoxStanderdSize2.Location = new System.Drawing.Point(130, 87);
			this.comboBoxStanderdSize2.Size = new System.Drawing.Size(200, 21);
			this.comboBoxStanderdSize2.Name = "comboBoxStanderdSize2";
			this.comboBoxStanderdSize2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStanderdSize2.Items.AddRange(new object[] { "85.6 x 53.98 mm", "74 x 52 mm", "89 x 51 mm", "89 x 51 mm", "90 x 54 mm", "90 x 50 mm", "85 x 55 mm", "85 x 55 mm", "90 x 50 mm", "85 x 55 mm", "85 x 55 mm", "90 x 55 mm", "90 x 50 mm", "85 x 55 mm", "85 x 55 mm", "85 x 55 mm", "91 x 55 mm" });
			this.comboBoxStanderdSize2.SelectedIndexChanged += new System.EventHandler(this.comboBoxStanderdSize2_SelectedIndexChanged);
			this.groupBoxWithOutWizard.Controls.Add(this.comboBoxStanderdSize2);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(20, 120);
			this.label7.Name = "label7";
			this.label7.Text = "Width (mm) :";
			this.label7.AutoSize = true;
			this.groupBoxWithOutWizard.Controls.Add(this.label7);
			// 
			// numericUpDown4
			// 
			this.numericUpDown4.Location = new System.Drawing.Point(130, 117);
			this.numericUpDown4.Size = new System.Drawing.Size(100, 20);
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.DecimalPlaces = 2;
			this.numericUpDown4.Maximum = new decimal(new int[] { 320, 0, 0, 0 });
			this.numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown4.Enabled = false;
			this.numericUpDown4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown4_KeyPress);
			this.numericUpDown4.Leave += new System.EventHandler(this.numericUpDown1_Leave);
			this.groupBoxWithOutWizard.Controls.Add(this.numericUpDown4);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(20, 150);
			this.label8.Name = "label8";
			this.label8.Text = "Height (mm) :";
			this.label8.AutoSize = true;
			this.groupBoxWithOutWizard.Controls.Add(this.label8);
			// 
			// numericUpDown5
			// 
			this.numericUpDown5.Location = new System.Drawing.Point(130, 147);
			this.numericUpDown5.Size = new System.Drawing.Size(100, 20);
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.DecimalPlaces = 2;
			this.numericUpDown5.Maximum = new decimal(new int[] { 425, 0, 0, 0 });
			this.numericUpDown5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown5.Enabled = false;
			this.numericUpDown5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown5_KeyPress);
			this.numericUpDown5.Leave += new System.EventHandler(this.numericUpDown1_Leave);
			this.groupBoxWithOutWizard.Controls.Add(this.numericUpDown5);
			// 
			// btnPrinter
			// 
			this.btnPrinter.Location = new System.Drawing.Point(250, 130);
			this.btnPrinter.Size = new System.Drawing.Size(150, 25);
			this.btnPrinter.Name = "btnPrinter";
			this.btnPrinter.Text = "Get Size From &Printer";
			this.btnPrinter.Enabled = false;
			this.btnPrinter.Click += new System.EventHandler(this.btnGetSizeFromPrinter_Click);
			this.groupBoxWithOutWizard.Controls.Add(this.btnPrinter);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(522, 285);
			this.button1.Size = new System.Drawing.Size(75, 25);
			this.button1.Name = "button1";
			this.button1.Text = "&Finish";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button1.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
			this.groupBoxWithOutWizard.Controls.Add(this.button1);
			// 
			// radioButtonSolidColor
			// 
			this.radioButtonSolidColor.Location = new System.Drawing.Point(15, 20);
			this.radioButtonSolidColor.Size = new System.Drawing.Size(150, 22);
			this.radioButtonSolidColor.Name = "radioButtonSolidColor";
			this.radioButtonSolidColor.Text = "Solid Color";
			this.radioButtonSolidColor.CheckedChanged += new System.EventHandler(this.radioButtonSolidColor_CheckedChanged);
			this.groupBoxBackground.Controls.Add(this.radioButtonSolidColor);
			// 
			// labelOne
			// 
			this.labelOne.Location = new System.Drawing.Point(35, 47);
			this.labelOne.Name = "labelOne";
			this.labelOne.Text = "Color :";
			this.labelOne.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.labelOne);
			// 
			// textBoxOne
			// 
			this.textBoxOne.Location = new System.Drawing.Point(120, 44);
			this.textBoxOne.Size = new System.Drawing.Size(40, 20);
			this.textBoxOne.Name = "textBoxOne";
			this.textBoxOne.ReadOnly = true;
			this.textBoxOne.BackColor = System.Drawing.Color.White;
			this.groupBoxBackground.Controls.Add(this.textBoxOne);
			// 
			// btnSelectColor
			// 
			this.btnSelectColor.Location = new System.Drawing.Point(165, 42);
			this.btnSelectColor.Size = new System.Drawing.Size(75, 23);
			this.btnSelectColor.Name = "btnSelectColor";
			this.btnSelectColor.Text = "Select...";
			this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_Click);
			this.groupBoxBackground.Controls.Add(this.btnSelectColor);
			// 
			// radioButtonGradient
			// 
			this.radioButtonGradient.Location = new System.Drawing.Point(15, 68);
			this.radioButtonGradient.Size = new System.Drawing.Size(150, 22);
			this.radioButtonGradient.Name = "radioButtonGradient";
			this.radioButtonGradient.Text = "Gradient";
			this.radioButtonGradient.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
			this.groupBoxBackground.Controls.Add(this.radioButtonGradient);
			// 
			// labelTwo
			// 
			this.labelTwo.Location = new System.Drawing.Point(35, 95);
			this.labelTwo.Name = "labelTwo";
			this.labelTwo.Text = "Start Color :";
			this.labelTwo.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.labelTwo);
			// 
			// textBoxTwo
			// 
			this.textBoxTwo.Location = new System.Drawing.Point(120, 92);
			this.textBoxTwo.Size = new System.Drawing.Size(40, 20);
			this.textBoxTwo.Name = "textBoxTwo";
			this.textBoxTwo.ReadOnly = true;
			this.textBoxTwo.BackColor = System.Drawing.Color.White;
			this.groupBoxBackground.Controls.Add(this.textBoxTwo);
			// 
			// btnStartColor
			// 
			this.btnStartColor.Location = new System.Drawing.Point(165, 90);
			this.btnStartColor.Size = new System.Drawing.Size(75, 23);
			this.btnStartColor.Name = "btnStartColor";
			this.btnStartColor.Text = "Select...";
			this.btnStartColor.Click += new System.EventHandler(this.btnStartColor_Click);
			this.groupBoxBackground.Controls.Add(this.btnStartColor);
			// 
			// labelThree
			// 
			this.labelThree.Location = new System.Drawing.Point(245, 95);
			this.labelThree.Name = "labelThree";
			this.labelThree.Text = "End Color :";
			this.labelThree.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.labelThree);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(320, 92);
			this.textBox3.Size = new System.Drawing.Size(40, 20);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.BackColor = System.Drawing.Color.White;
			this.groupBoxBackground.Controls.Add(this.textBox3);
			// 
			// btnEndColor
			// 
			this.btnEndColor.Location = new System.Drawing.Point(365, 90);
			this.btnEndColor.Size = new System.Drawing.Size(75, 23);
			this.btnEndColor.Name = "btnEndColor";
			this.btnEndColor.Text = "Select...";
			this.btnEndColor.Click += new System.EventHandler(this.btnEndColor_Click);
			this.groupBoxBackground.Controls.Add(this.btnEndColor);
			// 
			// radioButtonImage
			// 
			this.radioButtonImage.Location = new System.Drawing.Point(15, 116);
			this.radioButtonImage.Size = new System.Drawing.Size(150, 22);
			this.radioButtonImage.Name = "radioButtonImage";
			this.radioButtonImage.Text = "Image";
			this.radioButtonImage.CheckedChanged += new System.EventHandler(this.radioButtonImage_CheckedChanged);
			this.groupBoxBackground.Controls.Add(this.radioButtonImage);
			// 
			// labelFour
			// 
			this.labelFour.Location = new System.Drawing.Point(35, 143);
			this.labelFour.Name = "labelFour";
			this.labelFour.Text = "Image :";
			this.labelFour.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.labelFour);
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(120, 140);
			this.textBox4.Size = new System.Drawing.Size(160, 20);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.groupBoxBackground.Controls.Add(this.textBox4);
			// 
			// btnSelectPath
			// 
			this.btnSelectPath.Location = new System.Drawing.Point(285, 138);
			this.btnSelectPath.Size = new System.Drawing.Size(75, 23);
			this.btnSelectPath.Name = "btnSelectPath";
			this.btnSelectPath.Text = "&Browse...";
			this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
			this.groupBoxBackground.Controls.Add(this.btnSelectPath);
			// 
			// btnLibraryImage
			// 
			this.btnLibraryImage.Location = new System.Drawing.Point(365, 138);
			this.btnLibraryImage.Size = new System.Drawing.Size(75, 23);
			this.btnLibraryImage.Name = "btnLibraryImage";
			this.btnLibraryImage.Text = "&Library...";
			this.btnLibraryImage.Click += new System.EventHandler(this.btnLibraryImageraryImage_Click);
			this.groupBoxBackground.Controls.Add(this.btnLibraryImage);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(35, 170);
			this.label12.Name = "label12";
			this.label12.Text = "Fill As :";
			this.label12.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.label12);
			// 
			// cmbPanel2ImageFillas
			// 
			this.cmbPanel2ImageFillas.Location = new System.Drawing.Point(120, 167);
			this.cmbPanel2ImageFillas.Size = new System.Drawing.Size(160, 21);
			this.cmbPanel2ImageFillas.Name = "cmbPanel2ImageFillas";
			this.cmbPanel2ImageFillas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPanel2ImageFillas.Items.AddRange(new object[] { "Tile", "Center", "None", "Zoom", "Stretch" });
			this.cmbPanel2ImageFillas.SelectedIndexChanged += new System.EventHandler(this.cmbPanel2ImageFillas_SelectedIndexChanged);
			this.groupBoxBackground.Controls.Add(this.cmbPanel2ImageFillas);
			// 
			// radioButtonStyle
			// 
			this.radioButtonStyle.Location = new System.Drawing.Point(15, 192);
			this.radioButtonStyle.Size = new System.Drawing.Size(150, 22);
			this.radioButtonStyle.Name = "radioButtonStyle";
			this.radioButtonStyle.Text = "Fill Style";
			this.radioButtonStyle.CheckedChanged += new System.EventHandler(this.radioButtonStyle_CheckedChanged);
			this.groupBoxBackground.Controls.Add(this.radioButtonStyle);
			// 
			// labelSix
			// 
			this.labelSix.Location = new System.Drawing.Point(35, 219);
			this.labelSix.Name = "labelSix";
			this.labelSix.Text = "Style :";
			this.labelSix.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.labelSix);
			// 
			// comboBox2
			// 
			this.comboBox2.Location = new System.Drawing.Point(120, 216);
			this.comboBox2.Size = new System.Drawing.Size(240, 21);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Enabled = false;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			this.groupBoxBackground.Controls.Add(this.comboBox2);
			// 
			// labelSeven
			// 
			this.labelSeven.Location = new System.Drawing.Point(35, 247);
			this.labelSeven.Name = "labelSeven";
			this.labelSeven.Text = "Pen Color :";
			this.labelSeven.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.labelSeven);
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(120, 244);
			this.textBox5.Size = new System.Drawing.Size(40, 20);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.BackColor = System.Drawing.Color.White;
			this.groupBoxBackground.Controls.Add(this.textBox5);
			// 
			// btnPenColor
			// 
			this.btnPenColor.Location = new System.Drawing.Point(165, 242);
			this.btnPenColor.Size = new System.Drawing.Size(75, 23);
			this.btnPenColor.Name = "btnPenColor";
			this.btnPenColor.Text = "Select...";
			this.btnPenColor.Click += new System.EventHandler(this.btnPenColor_Click);
			this.groupBoxBackground.Controls.Add(this.btnPenColor);
			// 
			// labelEight
			// 
			this.labelEight.Location = new System.Drawing.Point(245, 247);
			this.labelEight.Name = "labelEight";
			this.labelEight.Text = "Back Color :";
			this.labelEight.AutoSize = true;
			this.groupBoxBackground.Controls.Add(this.labelEight);
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(320, 244);
			this.textBox6.Size = new System.Drawing.Size(40, 20);
			this.textBox6.Name = "textBox6";
			this.textBox6.ReadOnly = true;
			this.textBox6.BackColor = System.Drawing.Color.White;
			this.groupBoxBackground.Controls.Add(this.textBox6);
			// 
			// btnBackgroundColor
			// 
			this.btnBackgroundColor.Location = new System.Drawing.Point(365, 242);
			this.btnBackgroundColor.Size = new System.Drawing.Size(75, 23);
			this.btnBackgroundColor.Name = "btnBackgroundColor";
			this.btnBackgroundColor.Text = "Select...";
			this.btnBackgroundColor.Click += new System.EventHandler(this.btnBackgroundColor_Click);
			this.groupBoxBackground.Controls.Add(this.btnBackgroundColor);
			// 
			// shapeControl1
			// 
			this.shapeControl1.Location = new System.Drawing.Point(455, 25);
			this.shapeControl1.Size = new System.Drawing.Size(330, 200);
			this.shapeControl1.Name = "shapeControl1";
			this.groupBoxBackground.Controls.Add(this.shapeControl1);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(540, 290);
			this.button7.Size = new System.Drawing.Size(75, 25);
			this.button7.Name = "button7";
			this.button7.Text = "&Back";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			this.groupBoxBackground.Controls.Add(this.button7);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(621, 290);
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.Name = "btnOk";
			this.btnOk.Text = "&Next";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.groupBoxBackground.Controls.Add(this.btnOk);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(702, 290);
			this.button8.Size = new System.Drawing.Size(75, 25);
			this.button8.Name = "button8";
			this.button8.Text = "&Cancel";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			this.groupBoxBackground.Controls.Add(this.button8);
			// 
			// lblSelectColumn
			// 
			this.lblSelectColumn.Location = new System.Drawing.Point(380, 10);
			this.lblSelectColumn.Name = "lblSelectColumn";
			this.lblSelectColumn.Text = "Select Column";
			this.lblSelectColumn.AutoSize = true;
			this.lblSelectColumn.Visible = false;
			this.groupBoxUserProfile.Controls.Add(this.lblSelectColumn);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 33);
			this.label24.Name = "label24";
			this.label24.Text = "Name :";
			this.label24.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label24);
			// 
			// cmbName
			// 
			this.cmbName.Location = new System.Drawing.Point(110, 30);
			this.cmbName.Size = new System.Drawing.Size(95, 21);
			this.cmbName.Name = "cmbName";
			this.cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbName.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbName.SelectedIndexChanged += new System.EventHandler(this.txtname_TextChanged_1);
			this.groupBoxUserProfile.Controls.Add(this.cmbName);
			// 
			// txtname
			// 
			this.txtname.Location = new System.Drawing.Point(210, 30);
			this.txtname.Size = new System.Drawing.Size(165, 20);
			this.txtname.Name = "txtname";
			this.txtname.TextChanged += new System.EventHandler(this.txtname_TextChanged_1);
			this.txtname.TextChanged += new System.EventHandler(this.txtname_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtname);
			// 
			// cmbNameE
			// 
			this.cmbNameE.Location = new System.Drawing.Point(380, 30);
			this.cmbNameE.Size = new System.Drawing.Size(77, 21);
			this.cmbNameE.Name = "cmbNameE";
			this.cmbNameE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNameE.Visible = false;
			this.cmbNameE.SelectedIndexChanged += new System.EventHandler(this.cmbNameE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbNameE);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 59);
			this.label23.Name = "label23";
			this.label23.Text = "Title :";
			this.label23.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label23);
			// 
			// cmbTitle
			// 
			this.cmbTitle.Location = new System.Drawing.Point(110, 56);
			this.cmbTitle.Size = new System.Drawing.Size(95, 21);
			this.cmbTitle.Name = "cmbTitle";
			this.cmbTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTitle.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbTitle.SelectedIndexChanged += new System.EventHandler(this.txttitle_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbTitle);
			// 
			// txttitle
			// 
			this.txttitle.Location = new System.Drawing.Point(210, 56);
			this.txttitle.Size = new System.Drawing.Size(165, 20);
			this.txttitle.Name = "txttitle";
			this.txttitle.TextChanged += new System.EventHandler(this.txttitle_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txttitle);
			// 
			// cmbTitleE
			// 
			this.cmbTitleE.Location = new System.Drawing.Point(380, 56);
			this.cmbTitleE.Size = new System.Drawing.Size(77, 21);
			this.cmbTitleE.Name = "cmbTitleE";
			this.cmbTitleE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTitleE.Visible = false;
			this.cmbTitleE.SelectedIndexChanged += new System.EventHandler(this.cmbTitleE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbTitleE);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 85);
			this.label22.Name = "label22";
			this.label22.Text = "Company Name :";
			this.label22.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label22);
			// 
			// cmbCompanyName
			// 
			this.cmbCompanyName.Location = new System.Drawing.Point(110, 82);
			this.cmbCompanyName.Size = new System.Drawing.Size(95, 21);
			this.cmbCompanyName.Name = "cmbCompanyName";
			this.cmbCompanyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCompanyName.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbCompanyName.SelectedIndexChanged += new System.EventHandler(this.txtcompanyname_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbCompanyName);
			// 
			// txtcompanyname
			// 
			this.txtcompanyname.Location = new System.Drawing.Point(210, 82);
			this.txtcompanyname.Size = new System.Drawing.Size(165, 20);
			this.txtcompanyname.Name = "txtcompanyname";
			this.txtcompanyname.TextChanged += new System.EventHandler(this.txtcompanyname_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtcompanyname);
			// 
			// cmbCompanyNameE
			// 
			this.cmbCompanyNameE.Location = new System.Drawing.Point(380, 82);
			this.cmbCompanyNameE.Size = new System.Drawing.Size(77, 21);
			this.cmbCompanyNameE.Name = "cmbCompanyNameE";
			this.cmbCompanyNameE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCompanyNameE.Visible = false;
			this.cmbCompanyNameE.SelectedIndexChanged += new System.EventHandler(this.cmbCompanyNameE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbCompanyNameE);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 111);
			this.label21.Name = "label21";
			this.label21.Text = "Company Slogan :";
			this.label21.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label21);
			// 
			// cmbComSalogon
			// 
			this.cmbComSalogon.Location = new System.Drawing.Point(110, 108);
			this.cmbComSalogon.Size = new System.Drawing.Size(95, 21);
			this.cmbComSalogon.Name = "cmbComSalogon";
			this.cmbComSalogon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbComSalogon.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbComSalogon.SelectedIndexChanged += new System.EventHandler(this.txtcompanySlagon_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbComSalogon);
			// 
			// txtcompanySlagon
			// 
			this.txtcompanySlagon.Location = new System.Drawing.Point(210, 108);
			this.txtcompanySlagon.Size = new System.Drawing.Size(165, 20);
			this.txtcompanySlagon.Name = "txtcompanySlagon";
			this.txtcompanySlagon.TextChanged += new System.EventHandler(this.txtcompanySlagon_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtcompanySlagon);
			// 
			// cmbComSalogonE
			// 
			this.cmbComSalogonE.Location = new System.Drawing.Point(380, 108);
			this.cmbComSalogonE.Size = new System.Drawing.Size(77, 21);
			this.cmbComSalogonE.Name = "cmbComSalogonE";
			this.cmbComSalogonE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbComSalogonE.Visible = false;
			this.cmbComSalogonE.SelectedIndexChanged += new System.EventHandler(this.cmbComSalogonE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbComSalogonE);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 137);
			this.label20.Name = "label20";
			this.label20.Text = "Address :";
			this.label20.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label20);
			// 
			// cmbAddress
			// 
			this.cmbAddress.Location = new System.Drawing.Point(110, 134);
			this.cmbAddress.Size = new System.Drawing.Size(95, 21);
			this.cmbAddress.Name = "cmbAddress";
			this.cmbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAddress.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbAddress.SelectedIndexChanged += new System.EventHandler(this.txtAddress1_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbAddress);
			// 
			// txtAddress1
			// 
			this.txtAddress1.Location = new System.Drawing.Point(210, 134);
			this.txtAddress1.Size = new System.Drawing.Size(165, 20);
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.TextChanged += new System.EventHandler(this.txtAddress1_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtAddress1);
			// 
			// cmbAddressE
			// 
			this.cmbAddressE.Location = new System.Drawing.Point(380, 134);
			this.cmbAddressE.Size = new System.Drawing.Size(77, 21);
			this.cmbAddressE.Name = "cmbAddressE";
			this.cmbAddressE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAddressE.Visible = false;
			this.cmbAddressE.SelectedIndexChanged += new System.EventHandler(this.cmbAddressE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbAddressE);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 163);
			this.label19.Name = "label19";
			this.label19.Text = "State :";
			this.label19.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label19);
			// 
			// cmbState
			// 
			this.cmbState.Location = new System.Drawing.Point(110, 160);
			this.cmbState.Size = new System.Drawing.Size(95, 21);
			this.cmbState.Name = "cmbState";
			this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbState.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbState.SelectedIndexChanged += new System.EventHandler(this.txtState_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbState);
			// 
			// txtState
			// 
			this.txtState.Location = new System.Drawing.Point(210, 160);
			this.txtState.Size = new System.Drawing.Size(165, 20);
			this.txtState.Name = "txtState";
			this.txtState.TextChanged += new System.EventHandler(this.txtState_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtState);
			// 
			// cmbStateE
			// 
			this.cmbStateE.Location = new System.Drawing.Point(380, 160);
			this.cmbStateE.Size = new System.Drawing.Size(77, 21);
			this.cmbStateE.Name = "cmbStateE";
			this.cmbStateE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStateE.Visible = false;
			this.cmbStateE.SelectedIndexChanged += new System.EventHandler(this.cmbStateE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbStateE);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(8, 189);
			this.label31.Name = "label31";
			this.label31.Text = "Country :";
			this.label31.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label31);
			// 
			// cmbCountry
			// 
			this.cmbCountry.Location = new System.Drawing.Point(110, 186);
			this.cmbCountry.Size = new System.Drawing.Size(95, 21);
			this.cmbCountry.Name = "cmbCountry";
			this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCountry.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbCountry.SelectedIndexChanged += new System.EventHandler(this.txtCountry_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbCountry);
			// 
			// txtCountry
			// 
			this.txtCountry.Location = new System.Drawing.Point(210, 186);
			this.txtCountry.Size = new System.Drawing.Size(165, 20);
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.TextChanged += new System.EventHandler(this.txtCountry_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtCountry);
			// 
			// cmbCountryE
			// 
			this.cmbCountryE.Location = new System.Drawing.Point(380, 186);
			this.cmbCountryE.Size = new System.Drawing.Size(77, 21);
			this.cmbCountryE.Name = "cmbCountryE";
			this.cmbCountryE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCountryE.Visible = false;
			this.cmbCountryE.SelectedIndexChanged += new System.EventHandler(this.cmbCountryE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbCountryE);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 215);
			this.label30.Name = "label30";
			this.label30.Text = "Zip :";
			this.label30.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label30);
			// 
			// cmbZip
			// 
			this.cmbZip.Location = new System.Drawing.Point(110, 212);
			this.cmbZip.Size = new System.Drawing.Size(95, 21);
			this.cmbZip.Name = "cmbZip";
			this.cmbZip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZip.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbZip.SelectedIndexChanged += new System.EventHandler(this.txtZip_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbZip);
			// 
			// txtZip
			// 
			this.txtZip.Location = new System.Drawing.Point(210, 212);
			this.txtZip.Size = new System.Drawing.Size(165, 20);
			this.txtZip.Name = "txtZip";
			this.txtZip.TextChanged += new System.EventHandler(this.txtZip_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtZip);
			// 
			// cmbZipE
			// 
			this.cmbZipE.Location = new System.Drawing.Point(380, 212);
			this.cmbZipE.Size = new System.Drawing.Size(77, 21);
			this.cmbZipE.Name = "cmbZipE";
			this.cmbZipE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZipE.Visible = false;
			this.cmbZipE.SelectedIndexChanged += new System.EventHandler(this.cmbZipE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbZipE);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(8, 241);
			this.label29.Name = "label29";
			this.label29.Text = "Phone :";
			this.label29.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label29);
			// 
			// cmbPhone
			// 
			this.cmbPhone.Location = new System.Drawing.Point(110, 238);
			this.cmbPhone.Size = new System.Drawing.Size(95, 21);
			this.cmbPhone.Name = "cmbPhone";
			this.cmbPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPhone.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbPhone.SelectedIndexChanged += new System.EventHandler(this.txtPhone_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbPhone);
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(210, 238);
			this.txtPhone.Size = new System.Drawing.Size(165, 20);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtPhone);
			// 
			// cmbPhoneE
			// 
			this.cmbPhoneE.Location = new System.Drawing.Point(380, 238);
			this.cmbPhoneE.Size = new System.Drawing.Size(77, 21);
			this.cmbPhoneE.Name = "cmbPhoneE";
			this.cmbPhoneE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPhoneE.Visible = false;
			this.cmbPhoneE.SelectedIndexChanged += new System.EventHandler(this.cmbPhoneE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbPhoneE);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 267);
			this.label28.Name = "label28";
			this.label28.Text = "Fax :";
			this.label28.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label28);
			// 
			// cmbFax
			// 
			this.cmbFax.Location = new System.Drawing.Point(110, 264);
			this.cmbFax.Size = new System.Drawing.Size(95, 21);
			this.cmbFax.Name = "cmbFax";
			this.cmbFax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFax.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbFax.SelectedIndexChanged += new System.EventHandler(this.txtFax_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbFax);
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(210, 264);
			this.txtFax.Size = new System.Drawing.Size(165, 20);
			this.txtFax.Name = "txtFax";
			this.txtFax.TextChanged += new System.EventHandler(this.txtFax_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtFax);
			// 
			// cmbFaxE
			// 
			this.cmbFaxE.Location = new System.Drawing.Point(380, 264);
			this.cmbFaxE.Size = new System.Drawing.Size(77, 21);
			this.cmbFaxE.Name = "cmbFaxE";
			this.cmbFaxE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFaxE.Visible = false;
			this.cmbFaxE.SelectedIndexChanged += new System.EventHandler(this.cmbFaxE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbFaxE);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(8, 293);
			this.label27.Name = "label27";
			this.label27.Text = "Email :";
			this.label27.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label27);
			// 
			// cmbEmail
			// 
			this.cmbEmail.Location = new System.Drawing.Point(110, 290);
			this.cmbEmail.Size = new System.Drawing.Size(95, 21);
			this.cmbEmail.Name = "cmbEmail";
			this.cmbEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEmail.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbEmail.SelectedIndexChanged += new System.EventHandler(this.txtEmail_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbEmail);
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(210, 290);
			this.txtEmail.Size = new System.Drawing.Size(165, 20);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtEmail);
			// 
			// cmbEmailE
			// 
			this.cmbEmailE.Location = new System.Drawing.Point(380, 290);
			this.cmbEmailE.Size = new System.Drawing.Size(77, 21);
			this.cmbEmailE.Name = "cmbEmailE";
			this.cmbEmailE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEmailE.Visible = false;
			this.cmbEmailE.SelectedIndexChanged += new System.EventHandler(this.cmbEmailE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbEmailE);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 319);
			this.label26.Name = "label26";
			this.label26.Text = "Website :";
			this.label26.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label26);
			// 
			// cmbWebsite
			// 
			this.cmbWebsite.Location = new System.Drawing.Point(110, 316);
			this.cmbWebsite.Size = new System.Drawing.Size(95, 21);
			this.cmbWebsite.Name = "cmbWebsite";
			this.cmbWebsite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWebsite.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbWebsite.SelectedIndexChanged += new System.EventHandler(this.txtWebsite_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbWebsite);
			// 
			// txtWebsite
			// 
			this.txtWebsite.Location = new System.Drawing.Point(210, 316);
			this.txtWebsite.Size = new System.Drawing.Size(165, 20);
			this.txtWebsite.Name = "txtWebsite";
			this.txtWebsite.TextChanged += new System.EventHandler(this.txtWebsite_TextChanged);
			this.groupBoxUserProfile.Controls.Add(this.txtWebsite);
			// 
			// cmbWebsiteE
			// 
			this.cmbWebsiteE.Location = new System.Drawing.Point(380, 316);
			this.cmbWebsiteE.Size = new System.Drawing.Size(77, 21);
			this.cmbWebsiteE.Name = "cmbWebsiteE";
			this.cmbWebsiteE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWebsiteE.Visible = false;
			this.cmbWebsiteE.SelectedIndexChanged += new System.EventHandler(this.cmbWebsiteE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbWebsiteE);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(8, 345);
			this.label25.Name = "label25";
			this.label25.Text = "Image :";
			this.label25.AutoSize = true;
			this.groupBoxUserProfile.Controls.Add(this.label25);
			// 
			// cmbImage
			// 
			this.cmbImage.Location = new System.Drawing.Point(110, 342);
			this.cmbImage.Size = new System.Drawing.Size(95, 21);
			this.cmbImage.Name = "cmbImage";
			this.cmbImage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImage.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
			this.cmbImage.SelectedIndexChanged += new System.EventHandler(this.cmbImage_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbImage);
			// 
			// txtImage
			// 
			this.txtImage.Location = new System.Drawing.Point(210, 342);
			this.txtImage.Size = new System.Drawing.Size(60, 20);
			this.txtImage.Name = "txtImage";
			this.txtImage.ReadOnly = true;
			this.groupBoxUserProfile.Controls.Add(this.txtImage);
			// 
			// btnBrowseImage
			// 
			this.btnBrowseImage.Location = new System.Drawing.Point(274, 341);
			this.btnBrowseImage.Size = new System.Drawing.Size(85, 23);
			this.btnBrowseImage.Name = "btnBrowseImage";
			this.btnBrowseImage.Text = "&Add/Remove";
			this.btnBrowseImage.Click += new System.EventHandler(this.button12_Click);
			this.groupBoxUserProfile.Controls.Add(this.btnBrowseImage);
			// 
			// pictureBox7
			// 
			this.pictureBox7.Location = new System.Drawing.Point(361, 344);
			this.pictureBox7.Size = new System.Drawing.Size(16, 16);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Image = System.Drawing.SystemIcons.Information.ToBitmap();
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
			this.groupBoxUserProfile.Controls.Add(this.pictureBox7);
			// 
			// cmbImageE
			// 
			this.cmbImageE.Location = new System.Drawing.Point(380, 342);
			this.cmbImageE.Size = new System.Drawing.Size(77, 21);
			this.cmbImageE.Name = "cmbImageE";
			this.cmbImageE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImageE.Visible = false;
			this.cmbImageE.SelectedIndexChanged += new System.EventHandler(this.cmbImageE_SelectedIndexChanged);
			this.groupBoxUserProfile.Controls.Add(this.cmbImageE);
			// 
			// lblinvalid
			// 
			this.lblinvalid.Location = new System.Drawing.Point(200, 372);
			this.lblinvalid.Name = "lblinvalid";
			this.lblinvalid.Text = "Invalid Image Path";
			this.lblinvalid.AutoSize = true;
			this.lblinvalid.ForeColor = System.Drawing.Color.Red;
			this.lblinvalid.Visible = false;
			this.groupBoxUserProfile.Controls.Add(this.lblinvalid);
			// 
			// txtTest
			// 
			this.txtTest.Location = new System.Drawing.Point(290, 370);
			this.txtTest.Size = new System.Drawing.Size(17, 20);
			this.txtTest.Name = "txtTest";
			this.txtTest.ReadOnly = true;
			this.txtTest.Visible = false;
			this.groupBoxUserProfile.Controls.Add(this.txtTest);
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(8, 388);
			this.groupBox8.Size = new System.Drawing.Size(450, 50);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Text = "Excel";
			this.groupBox8.Enter += new System.EventHandler(this.groupBox8_Enter);
			this.groupBoxUserProfile.Controls.Add(this.groupBox8);
			// 
			// chkExcel
			// 
			this.chkExcel.Location = new System.Drawing.Point(10, 20);
			this.chkExcel.Size = new System.Drawing.Size(150, 22);
			this.chkExcel.Name = "chkExcel";
			this.chkExcel.Text = "Details From Excel File";
			this.chkExcel.CheckedChanged += new System.EventHandler(this.chkExcel_CheckedChanged);
			this.groupBox8.Controls.Add(this.chkExcel);
			// 
			// txtExcelFileName
			// 
			this.txtExcelFileName.Location = new System.Drawing.Point(165, 20);
			this.txtExcelFileName.Size = new System.Drawing.Size(170, 20);
			this.txtExcelFileName.Name = "txtExcelFileName";
			this.txtExcelFileName.ReadOnly = true;
			this.txtExcelFileName.Enabled = false;
			this.groupBox8.Controls.Add(this.txtExcelFileName);
			// 
			// btnBrowseExcel
			// 
			this.btnBrowseExcel.Location = new System.Drawing.Point(340, 18);
			this.btnBrowseExcel.Size = new System.Drawing.Size(105, 23);
			this.btnBrowseExcel.Name = "btnBrowseExcel";
			this.btnBrowseExcel.Text = "&Browse Excel File";
			this.btnBrowseExcel.Enabled = false;
			this.btnBrowseExcel.Click += new System.EventHandler(this.btnBrowseExcel_Click);
			this.groupBox8.Controls.Add(this.btnBrowseExcel);
			// 
			// panel4
			// 
			this.panel4.Location = new System.Drawing.Point(464, 16);
			this.panel4.Size = new System.Drawing.Size(503, 344);
			this.panel4.Name = "panel4";
			this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
			this.groupBoxUserProfile.Controls.Add(this.panel4);
			// 
			// shapeControl2
			// 
			this.shapeControl2.Location = new System.Drawing.Point(44, 9);
			this.shapeControl2.Size = new System.Drawing.Size(414, 157);
			this.shapeControl2.Name = "shapeControl2";
			this.panel4.Controls.Add(this.shapeControl2);
			// 
			// shapeControl3
			// 
			this.shapeControl3.Location = new System.Drawing.Point(44, 179);
			this.shapeControl3.Size = new System.Drawing.Size(414, 157);
			this.shapeControl3.Name = "shapeControl3";
			this.panel4.Controls.Add(this.shapeControl3);
			// 
			// labelTransparent1
			// 
			this.labelTransparent1.Location = new System.Drawing.Point(150, 10);
			this.labelTransparent1.Name = "labelTransparent1";
			this.labelTransparent1.AutoSize = true;
			this.labelTransparent1.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.labelTransparent1);
			// 
			// lblCompanyNameB
			// 
			this.lblCompanyNameB.Location = new System.Drawing.Point(150, 10);
			this.lblCompanyNameB.Name = "lblCompanyNameB";
			this.lblCompanyNameB.AutoSize = true;
			this.lblCompanyNameB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblCompanyNameB);
			// 
			// lblCompanySalagon
			// 
			this.lblCompanySalagon.Location = new System.Drawing.Point(177, 30);
			this.lblCompanySalagon.Name = "lblCompanySalagon";
			this.lblCompanySalagon.AutoSize = true;
			this.lblCompanySalagon.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblCompanySalagon);
			// 
			// lblCompanySalagonB
			// 
			this.lblCompanySalagonB.Location = new System.Drawing.Point(177, 30);
			this.lblCompanySalagonB.Name = "lblCompanySalagonB";
			this.lblCompanySalagonB.AutoSize = true;
			this.lblCompanySalagonB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblCompanySalagonB);
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(22, 60);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblTitle);
			// 
			// lblTitleB
			// 
			this.lblTitleB.Location = new System.Drawing.Point(22, 60);
			this.lblTitleB.Name = "lblTitleB";
			this.lblTitleB.AutoSize = true;
			this.lblTitleB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblTitleB);
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(83, 60);
			this.lblName.Name = "lblName";
			this.lblName.AutoSize = true;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblName);
			// 
			// lblNameB
			// 
			this.lblNameB.Location = new System.Drawing.Point(83, 60);
			this.lblNameB.Name = "lblNameB";
			this.lblNameB.AutoSize = true;
			this.lblNameB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblNameB);
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(22, 85);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.AutoSize = true;
			this.lblAddress.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblAddress);
			// 
			// lblAddressB
			// 
			this.lblAddressB.Location = new System.Drawing.Point(22, 85);
			this.lblAddressB.Name = "lblAddressB";
			this.lblAddressB.AutoSize = true;
			this.lblAddressB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblAddressB);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(22, 103);
			this.lblState.Name = "lblState";
			this.lblState.AutoSize = true;
			this.lblState.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblState);
			// 
			// lblStateB
			// 
			this.lblStateB.Location = new System.Drawing.Point(22, 103);
			this.lblStateB.Name = "lblStateB";
			this.lblStateB.AutoSize = true;
			this.lblStateB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblStateB);
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(22, 119);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.AutoSize = true;
			this.lblCountry.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblCountry);
			// 
			// lblCountryB
			// 
			this.lblCountryB.Location = new System.Drawing.Point(22, 119);
			this.lblCountryB.Name = "lblCountryB";
			this.lblCountryB.AutoSize = true;
			this.lblCountryB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblCountryB);
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(22, 136);
			this.lblZip.Name = "lblZip";
			this.lblZip.AutoSize = true;
			this.lblZip.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblZip);
			// 
			// lblZipB
			// 
			this.lblZipB.Location = new System.Drawing.Point(22, 136);
			this.lblZipB.Name = "lblZipB";
			this.lblZipB.AutoSize = true;
			this.lblZipB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblZipB);
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(277, 85);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.AutoSize = true;
			this.lblPhone.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblPhone);
			// 
			// lblPhoneB
			// 
			this.lblPhoneB.Location = new System.Drawing.Point(277, 85);
			this.lblPhoneB.Name = "lblPhoneB";
			this.lblPhoneB.AutoSize = true;
			this.lblPhoneB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblPhoneB);
			// 
			// lblFax
			// 
			this.lblFax.Location = new System.Drawing.Point(277, 102);
			this.lblFax.Name = "lblFax";
			this.lblFax.AutoSize = true;
			this.lblFax.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblFax);
			// 
			// lblFaxB
			// 
			this.lblFaxB.Location = new System.Drawing.Point(277, 102);
			this.lblFaxB.Name = "lblFaxB";
			this.lblFaxB.AutoSize = true;
			this.lblFaxB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblFaxB);
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(277, 119);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.AutoSize = true;
			this.lblEmail.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblEmail);
			// 
			// lblEmailB
			// 
			this.lblEmailB.Location = new System.Drawing.Point(277, 119);
			this.lblEmailB.Name = "lblEmailB";
			this.lblEmailB.AutoSize = true;
			this.lblEmailB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblEmailB);
			// 
			// lblWebsite
			// 
			this.lblWebsite.Location = new System.Drawing.Point(177, 136);
			this.lblWebsite.Name = "lblWebsite";
			this.lblWebsite.AutoSize = true;
			this.lblWebsite.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl2.Controls.Add(this.lblWebsite);
			// 
			// lblWebsiteB
			// 
			this.lblWebsiteB.Location = new System.Drawing.Point(177, 136);
			this.lblWebsiteB.Name = "lblWebsiteB";
			this.lblWebsiteB.AutoSize = true;
			this.lblWebsiteB.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl3.Controls.Add(this.lblWebsiteB);
			// 
			// pictureBoxF
			// 
			this.pictureBoxF.Location = new System.Drawing.Point(335, 10);
			this.pictureBoxF.Size = new System.Drawing.Size(61, 59);
			this.pictureBoxF.Name = "pictureBoxF";
			this.pictureBoxF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxF.Visible = false;
			this.shapeControl2.Controls.Add(this.pictureBoxF);
			// 
			// pictureBoxB
			// 
			this.pictureBoxB.Location = new System.Drawing.Point(335, 10);
			this.pictureBoxB.Size = new System.Drawing.Size(61, 59);
			this.pictureBoxB.Name = "pictureBoxB";
			this.pictureBoxB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxB.Visible = false;
			this.pictureBoxB.Click += new System.EventHandler(this.pictureBoxB_Click);
			this.shapeControl3.Controls.Add(this.pictureBoxB);
			// 
			// panelViewData
			// 
			this.panelViewData.Location = new System.Drawing.Point(0, 0);
			this.panelViewData.Size = new System.Drawing.Size(503, 344);
			this.panelViewData.Name = "panelViewData";
			this.panelViewData.Visible = false;
			this.panel4.Controls.Add(this.panelViewData);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(5, 8);
			this.label10.Name = "label10";
			this.label10.Text = "Data From Selected Excel File";
			this.label10.AutoSize = true;
			this.panelViewData.Controls.Add(this.label10);
			// 
			// btnCloseView
			// 
			this.btnCloseView.Location = new System.Drawing.Point(470, 3);
			this.btnCloseView.Size = new System.Drawing.Size(28, 25);
			this.btnCloseView.Name = "btnCloseView";
			this.btnCloseView.Text = "X";
			this.btnCloseView.Click += new System.EventHandler(this.btnCloseView_Click);
			this.panelViewData.Controls.Add(this.btnCloseView);
			// 
			// view
			// 
			this.view.Location = new System.Drawing.Point(5, 32);
			this.view.Size = new System.Drawing.Size(493, 275);
			this.view.Name = "view";
			this.view.ReadOnly = true;
			this.view.AllowUserToAddRows = false;
			this.panelViewData.Controls.Add(this.view);
			// 
			// label149
			// 
			this.label149.Location = new System.Drawing.Point(5, 318);
			this.label149.Name = "label149";
			this.label149.Text = "Total Rows :";
			this.label149.AutoSize = true;
			this.panelViewData.Controls.Add(this.label149);
			// 
			// txtRowOrg
			// 
			this.txtRowOrg.Location = new System.Drawing.Point(90, 315);
			this.txtRowOrg.Size = new System.Drawing.Size(60, 20);
			this.txtRowOrg.Name = "txtRowOrg";
			this.txtRowOrg.ReadOnly = true;
			this.panelViewData.Controls.Add(this.txtRowOrg);
			// 
			// label148
			// 
			this.label148.Location = new System.Drawing.Point(170, 318);
			this.label148.Name = "label148";
			this.label148.Text = "Total Columns :";
			this.label148.AutoSize = true;
			this.panelViewData.Controls.Add(this.label148);
			// 
			// txtColOrg
			// 
			this.txtColOrg.Location = new System.Drawing.Point(265, 315);
			this.txtColOrg.Size = new System.Drawing.Size(60, 20);
			this.txtColOrg.Name = "txtColOrg";
			this.txtColOrg.ReadOnly = true;
			this.panelViewData.Controls.Add(this.txtColOrg);
			// 
			// btnViewData
			// 
			this.btnViewData.Location = new System.Drawing.Point(470, 405);
			this.btnViewData.Size = new System.Drawing.Size(80, 25);
			this.btnViewData.Name = "btnViewData";
			this.btnViewData.Text = "&View Data";
			this.btnViewData.Enabled = false;
			this.btnViewData.Click += new System.EventHandler(this.btnViewData_Click);
			this.groupBoxUserProfile.Controls.Add(this.btnViewData);
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(555, 405);
			this.button13.Size = new System.Drawing.Size(90, 25);
			this.button13.Name = "button13";
			this.button13.Text = "&Font Setting";
			this.button13.Click += new System.EventHandler(this.button13_Click);
			this.groupBoxUserProfile.Controls.Add(this.button13);
			// 
			// button17
			// 
			this.button17.Location = new System.Drawing.Point(650, 405);
			this.button17.Size = new System.Drawing.Size(75, 25);
			this.button17.Name = "button17";
			this.button17.Text = "C&lear";
			this.button17.Click += new System.EventHandler(this.button17_Click);
			this.groupBoxUserProfile.Controls.Add(this.button17);
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(730, 405);
			this.button15.Size = new System.Drawing.Size(75, 25);
			this.button15.Name = "button15";
			this.button15.Text = "&Back";
			this.button15.Click += new System.EventHandler(this.button15_Click);
			this.groupBoxUserProfile.Controls.Add(this.button15);
			// 
			// btnFinal
			// 
			this.btnFinal.Location = new System.Drawing.Point(810, 405);
			this.btnFinal.Size = new System.Drawing.Size(75, 25);
			this.btnFinal.Name = "btnFinal";
			this.btnFinal.Text = "&Finish";
			this.btnFinal.Click += new System.EventHandler(this.btnFinal_Click);
			this.groupBoxUserProfile.Controls.Add(this.btnFinal);
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(890, 405);
			this.button14.Size = new System.Drawing.Size(75, 25);
			this.button14.Name = "button14";
			this.button14.Text = "&Cancel";
			this.button14.Click += new System.EventHandler(this.button14_Click);
			this.groupBoxUserProfile.Controls.Add(this.button14);
			// 
			// New_Card_Format
			// 
			this.ClientSize = new System.Drawing.Size(628, 410);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "New_Card_Format";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Card";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.New_Card_Format_FormClosing);
			// Start state, set once every control exists so the handlers it raises find them all: first
			// standard size in landscape on both size pages, every profile field on both sides, solid fill.
			this.comboBox1.SelectedIndex = 0;
			this.comboBox3.SelectedIndex = 0;
			this.cmbName.SelectedIndex = this.cmbTitle.SelectedIndex = this.cmbCompanyName.SelectedIndex = this.cmbComSalogon.SelectedIndex = this.cmbAddress.SelectedIndex = this.cmbState.SelectedIndex = this.cmbCountry.SelectedIndex = this.cmbZip.SelectedIndex = this.cmbPhone.SelectedIndex = this.cmbFax.SelectedIndex = this.cmbEmail.SelectedIndex = this.cmbWebsite.SelectedIndex = this.cmbImage.SelectedIndex = 3;
			this.radioButtonSolidColor.Checked = true;
			this.ResumeLayout(false);
		}
	}
}
