namespace RalsaLix.Forms
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using RalsaLix.Class_Folder;

  public partial class User_Details
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.GroupBox groupBoxUserProfile;
    private System.Windows.Forms.TextBox txtTest;
    private System.Windows.Forms.ComboBox cmbimageE;
    private System.Windows.Forms.ComboBox cmbwebsiteE;
    private System.Windows.Forms.ComboBox cmbemailE;
    private System.Windows.Forms.ComboBox cmbfaxE;
    private System.Windows.Forms.ComboBox cmbphoneE;
    private System.Windows.Forms.ComboBox cmbzipE;
    private System.Windows.Forms.ComboBox cmbcountryE;
    private System.Windows.Forms.ComboBox cmbstateE;
    private System.Windows.Forms.ComboBox cmbaddressE;
    private System.Windows.Forms.ComboBox cmbsalagonE;
    private System.Windows.Forms.ComboBox cmbcompanyE;
    private System.Windows.Forms.ComboBox cmbtitleE;
    private System.Windows.Forms.ComboBox cmbnameE;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button btnViewData;
    private System.Windows.Forms.Button btnBrowseExcel;
    private System.Windows.Forms.TextBox txtExcelFileName;
    private System.Windows.Forms.CheckBox chkExcel;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panelViewData;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.TextBox txtColOrg;
    private System.Windows.Forms.TextBox txtRowOrg;
    private System.Windows.Forms.Label label148;
    private System.Windows.Forms.Label label149;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Button btnCloseView;
    public System.Windows.Forms.DataGridView view;
    private global::ShapeControl.ShapeControl panel3;
    private System.Windows.Forms.ComboBox cmbimage;
    private System.Windows.Forms.ComboBox cmbwebsite;
    private System.Windows.Forms.ComboBox cmbemail;
    private System.Windows.Forms.ComboBox cmbfax;
    private System.Windows.Forms.ComboBox cmbphone;
    private System.Windows.Forms.ComboBox cmbzip;
    private System.Windows.Forms.ComboBox cmbcountry;
    private System.Windows.Forms.ComboBox cmbstate;
    private System.Windows.Forms.ComboBox cmbaddress;
    private System.Windows.Forms.ComboBox cmbsalagon;
    private System.Windows.Forms.ComboBox cmbcompany;
    private System.Windows.Forms.ComboBox cmbtitle;
    private System.Windows.Forms.ComboBox cmbname;
    private System.Windows.Forms.Button button17;
    private System.Windows.Forms.Button button13;
    private System.Windows.Forms.Button button14;
    private System.Windows.Forms.Button btnFinal;
    private System.Windows.Forms.Button btnBrowseImage;
    private System.Windows.Forms.TextBox txtimage;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.TextBox txtwebsite;
    private System.Windows.Forms.TextBox txtemail;
    private System.Windows.Forms.TextBox txtfax;
    private System.Windows.Forms.TextBox txtphone;
    private System.Windows.Forms.TextBox txtzip;
    private System.Windows.Forms.TextBox txtcountry;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.TextBox txtaddress;
    private System.Windows.Forms.TextBox txtstate;
    private System.Windows.Forms.TextBox txtsalagon;
    private System.Windows.Forms.TextBox txtcompany;
    private System.Windows.Forms.TextBox txttitle;
    private System.Windows.Forms.TextBox txtname;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.PictureBox pictureBox1;
    private ImageRepeat imageRepeat1;
    private System.Windows.Forms.PictureBox pictureBox5;
    private System.Windows.Forms.PictureBox pictureBox7;
    private global::ShapeControl.ShapeControl panel2;
    private System.Windows.Forms.Label lblinvalid;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(User_Details));
      this.groupBoxUserProfile = new System.Windows.Forms.GroupBox();
      this.lblinvalid = new System.Windows.Forms.Label();
      this.btnViewData = new System.Windows.Forms.Button();
      this.pictureBox7 = new System.Windows.Forms.PictureBox();
      this.txtTest = new System.Windows.Forms.TextBox();
      this.cmbimageE = new System.Windows.Forms.ComboBox();
      this.cmbwebsiteE = new System.Windows.Forms.ComboBox();
      this.cmbemailE = new System.Windows.Forms.ComboBox();
      this.cmbfaxE = new System.Windows.Forms.ComboBox();
      this.cmbphoneE = new System.Windows.Forms.ComboBox();
      this.cmbzipE = new System.Windows.Forms.ComboBox();
      this.cmbcountryE = new System.Windows.Forms.ComboBox();
      this.cmbstateE = new System.Windows.Forms.ComboBox();
      this.cmbaddressE = new System.Windows.Forms.ComboBox();
      this.cmbsalagonE = new System.Windows.Forms.ComboBox();
      this.cmbcompanyE = new System.Windows.Forms.ComboBox();
      this.cmbtitleE = new System.Windows.Forms.ComboBox();
      this.cmbnameE = new System.Windows.Forms.ComboBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnBrowseExcel = new System.Windows.Forms.Button();
      this.txtExcelFileName = new System.Windows.Forms.TextBox();
      this.chkExcel = new System.Windows.Forms.CheckBox();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panelViewData = new System.Windows.Forms.Panel();
      this.panel8 = new System.Windows.Forms.Panel();
      this.txtColOrg = new System.Windows.Forms.TextBox();
      this.txtRowOrg = new System.Windows.Forms.TextBox();
      this.label148 = new System.Windows.Forms.Label();
      this.label149 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.btnCloseView = new System.Windows.Forms.Button();
      this.view = new System.Windows.Forms.DataGridView();
      this.cmbimage = new System.Windows.Forms.ComboBox();
      this.cmbwebsite = new System.Windows.Forms.ComboBox();
      this.cmbemail = new System.Windows.Forms.ComboBox();
      this.cmbfax = new System.Windows.Forms.ComboBox();
      this.cmbphone = new System.Windows.Forms.ComboBox();
      this.cmbzip = new System.Windows.Forms.ComboBox();
      this.cmbcountry = new System.Windows.Forms.ComboBox();
      this.cmbstate = new System.Windows.Forms.ComboBox();
      this.cmbaddress = new System.Windows.Forms.ComboBox();
      this.cmbsalagon = new System.Windows.Forms.ComboBox();
      this.cmbcompany = new System.Windows.Forms.ComboBox();
      this.cmbtitle = new System.Windows.Forms.ComboBox();
      this.cmbname = new System.Windows.Forms.ComboBox();
      this.button17 = new System.Windows.Forms.Button();
      this.button13 = new System.Windows.Forms.Button();
      this.button14 = new System.Windows.Forms.Button();
      this.btnFinal = new System.Windows.Forms.Button();
      this.btnBrowseImage = new System.Windows.Forms.Button();
      this.txtimage = new System.Windows.Forms.TextBox();
      this.label25 = new System.Windows.Forms.Label();
      this.txtwebsite = new System.Windows.Forms.TextBox();
      this.txtemail = new System.Windows.Forms.TextBox();
      this.txtfax = new System.Windows.Forms.TextBox();
      this.txtphone = new System.Windows.Forms.TextBox();
      this.txtzip = new System.Windows.Forms.TextBox();
      this.txtcountry = new System.Windows.Forms.TextBox();
      this.label26 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label29 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.label31 = new System.Windows.Forms.Label();
      this.txtaddress = new System.Windows.Forms.TextBox();
      this.txtstate = new System.Windows.Forms.TextBox();
      this.txtsalagon = new System.Windows.Forms.TextBox();
      this.txtcompany = new System.Windows.Forms.TextBox();
      this.txttitle = new System.Windows.Forms.TextBox();
      this.txtname = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.label23 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.imageRepeat1 = new ImageRepeat();
      this.pictureBox5 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.panel3 = new global::ShapeControl.ShapeControl();
      this.panel2 = new global::ShapeControl.ShapeControl();
      this.groupBoxUserProfile.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.pictureBox7).BeginInit();
      this.groupBox1.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panelViewData.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.view).BeginInit();
      this.imageRepeat1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
      this.SuspendLayout();

      // groupBoxUserProfile
      this.groupBoxUserProfile.Controls.Add(this.lblinvalid);
      this.groupBoxUserProfile.Controls.Add(this.btnViewData);
      this.groupBoxUserProfile.Controls.Add(this.pictureBox7);
      this.groupBoxUserProfile.Controls.Add(this.txtTest);
      this.groupBoxUserProfile.Controls.Add(this.cmbimageE);
      this.groupBoxUserProfile.Controls.Add(this.cmbwebsiteE);
      this.groupBoxUserProfile.Controls.Add(this.cmbemailE);
      this.groupBoxUserProfile.Controls.Add(this.cmbfaxE);
      this.groupBoxUserProfile.Controls.Add(this.cmbphoneE);
      this.groupBoxUserProfile.Controls.Add(this.cmbzipE);
      this.groupBoxUserProfile.Controls.Add(this.cmbcountryE);
      this.groupBoxUserProfile.Controls.Add(this.cmbstateE);
      this.groupBoxUserProfile.Controls.Add(this.cmbaddressE);
      this.groupBoxUserProfile.Controls.Add(this.cmbsalagonE);
      this.groupBoxUserProfile.Controls.Add(this.cmbcompanyE);
      this.groupBoxUserProfile.Controls.Add(this.cmbtitleE);
      this.groupBoxUserProfile.Controls.Add(this.cmbnameE);
      this.groupBoxUserProfile.Controls.Add(this.groupBox1);
      this.groupBoxUserProfile.Controls.Add(this.panel4);
      this.groupBoxUserProfile.Controls.Add(this.cmbimage);
      this.groupBoxUserProfile.Controls.Add(this.cmbwebsite);
      this.groupBoxUserProfile.Controls.Add(this.cmbemail);
      this.groupBoxUserProfile.Controls.Add(this.cmbfax);
      this.groupBoxUserProfile.Controls.Add(this.cmbphone);
      this.groupBoxUserProfile.Controls.Add(this.cmbzip);
      this.groupBoxUserProfile.Controls.Add(this.cmbcountry);
      this.groupBoxUserProfile.Controls.Add(this.cmbstate);
      this.groupBoxUserProfile.Controls.Add(this.cmbaddress);
      this.groupBoxUserProfile.Controls.Add(this.cmbsalagon);
      this.groupBoxUserProfile.Controls.Add(this.cmbcompany);
      this.groupBoxUserProfile.Controls.Add(this.cmbtitle);
      this.groupBoxUserProfile.Controls.Add(this.cmbname);
      this.groupBoxUserProfile.Controls.Add(this.button17);
      this.groupBoxUserProfile.Controls.Add(this.button13);
      this.groupBoxUserProfile.Controls.Add(this.button14);
      this.groupBoxUserProfile.Controls.Add(this.btnFinal);
      this.groupBoxUserProfile.Controls.Add(this.btnBrowseImage);
      this.groupBoxUserProfile.Controls.Add(this.txtimage);
      this.groupBoxUserProfile.Controls.Add(this.label25);
      this.groupBoxUserProfile.Controls.Add(this.txtwebsite);
      this.groupBoxUserProfile.Controls.Add(this.txtemail);
      this.groupBoxUserProfile.Controls.Add(this.txtfax);
      this.groupBoxUserProfile.Controls.Add(this.txtphone);
      this.groupBoxUserProfile.Controls.Add(this.txtzip);
      this.groupBoxUserProfile.Controls.Add(this.txtcountry);
      this.groupBoxUserProfile.Controls.Add(this.label26);
      this.groupBoxUserProfile.Controls.Add(this.label27);
      this.groupBoxUserProfile.Controls.Add(this.label28);
      this.groupBoxUserProfile.Controls.Add(this.label29);
      this.groupBoxUserProfile.Controls.Add(this.label30);
      this.groupBoxUserProfile.Controls.Add(this.label31);
      this.groupBoxUserProfile.Controls.Add(this.txtaddress);
      this.groupBoxUserProfile.Controls.Add(this.txtstate);
      this.groupBoxUserProfile.Controls.Add(this.txtsalagon);
      this.groupBoxUserProfile.Controls.Add(this.txtcompany);
      this.groupBoxUserProfile.Controls.Add(this.txttitle);
      this.groupBoxUserProfile.Controls.Add(this.txtname);
      this.groupBoxUserProfile.Controls.Add(this.label19);
      this.groupBoxUserProfile.Controls.Add(this.label20);
      this.groupBoxUserProfile.Controls.Add(this.label21);
      this.groupBoxUserProfile.Controls.Add(this.label22);
      this.groupBoxUserProfile.Controls.Add(this.label23);
      this.groupBoxUserProfile.Controls.Add(this.label24);
      this.groupBoxUserProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.groupBoxUserProfile.Location = new System.Drawing.Point(13, 94);
      this.groupBoxUserProfile.Name = "groupBoxUserProfile";
      this.groupBoxUserProfile.Size = new System.Drawing.Size(979, 424);
      this.groupBoxUserProfile.TabIndex = 32;
      this.groupBoxUserProfile.TabStop = false;
      this.groupBoxUserProfile.Text = "User Details";
      this.groupBoxUserProfile.Enter += new System.EventHandler(this.groupBoxUserProfile_Enter);

      // lblinvalid
      this.lblinvalid.AutoSize = true;
      this.lblinvalid.ForeColor = System.Drawing.Color.Red;
      this.lblinvalid.Location = new System.Drawing.Point(365, 362);
      this.lblinvalid.Name = "lblinvalid";
      this.lblinvalid.Size = new System.Drawing.Size(113, 13);
      this.lblinvalid.TabIndex = 93;
      this.lblinvalid.Text = "Invalid Image Path";
      this.lblinvalid.Visible = false;

      // btnViewData
      this.btnViewData.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewData.Enabled = false;
      this.btnViewData.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnViewData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnViewData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnViewData.Location = new System.Drawing.Point(565, 385);
      this.btnViewData.Name = "btnViewData";
      this.btnViewData.Size = new System.Drawing.Size(75, 23);
      this.btnViewData.TabIndex = 47;
      this.btnViewData.Text = "View Data";
      this.btnViewData.UseVisualStyleBackColor = false;
      this.btnViewData.Click += new System.EventHandler(this.btnViewData_Click);

      // pictureBox7
      this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
      this.pictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pictureBox7.Location = new System.Drawing.Point(349, 339);
      this.pictureBox7.Name = "pictureBox7";
      this.pictureBox7.Size = new System.Drawing.Size(16, 16);
      this.pictureBox7.TabIndex = 92;
      this.pictureBox7.TabStop = false;
      this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);

      // txtTest
      this.txtTest.Location = new System.Drawing.Point(655, 384);
      this.txtTest.Name = "txtTest";
      this.txtTest.ReadOnly = true;
      this.txtTest.Size = new System.Drawing.Size(17, 20);
      this.txtTest.TabIndex = 90;
      this.txtTest.Visible = false;

      // cmbimageE
      this.cmbimageE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbimageE.DropDownWidth = 100;
      this.cmbimageE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbimageE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbimageE.FormattingEnabled = true;
      this.cmbimageE.Location = new System.Drawing.Point(378, 335);
      this.cmbimageE.Name = "cmbimageE";
      this.cmbimageE.Size = new System.Drawing.Size(77, 21);
      this.cmbimageE.TabIndex = 89;
      this.cmbimageE.Visible = false;
      this.cmbimageE.SelectedIndexChanged += new System.EventHandler(this.cmbImageE_SelectedIndexChanged);

      // cmbwebsiteE
      this.cmbwebsiteE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbwebsiteE.DropDownWidth = 100;
      this.cmbwebsiteE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbwebsiteE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbwebsiteE.FormattingEnabled = true;
      this.cmbwebsiteE.Location = new System.Drawing.Point(378, 308);
      this.cmbwebsiteE.Name = "cmbwebsiteE";
      this.cmbwebsiteE.Size = new System.Drawing.Size(77, 21);
      this.cmbwebsiteE.TabIndex = 88;
      this.cmbwebsiteE.Visible = false;
      this.cmbwebsiteE.SelectedIndexChanged += new System.EventHandler(this.cmbWebsiteE_SelectedIndexChanged);

      // cmbemailE
      this.cmbemailE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbemailE.DropDownWidth = 100;
      this.cmbemailE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbemailE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbemailE.FormattingEnabled = true;
      this.cmbemailE.Location = new System.Drawing.Point(378, 281);
      this.cmbemailE.Name = "cmbemailE";
      this.cmbemailE.Size = new System.Drawing.Size(77, 21);
      this.cmbemailE.TabIndex = 87;
      this.cmbemailE.Visible = false;
      this.cmbemailE.SelectedIndexChanged += new System.EventHandler(this.cmbEmailE_SelectedIndexChanged);

      // cmbfaxE
      this.cmbfaxE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbfaxE.DropDownWidth = 100;
      this.cmbfaxE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbfaxE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbfaxE.FormattingEnabled = true;
      this.cmbfaxE.Location = new System.Drawing.Point(378, 255);
      this.cmbfaxE.Name = "cmbfaxE";
      this.cmbfaxE.Size = new System.Drawing.Size(77, 21);
      this.cmbfaxE.TabIndex = 86;
      this.cmbfaxE.Visible = false;
      this.cmbfaxE.SelectedIndexChanged += new System.EventHandler(this.cmbFaxE_SelectedIndexChanged);

      // cmbphoneE
      this.cmbphoneE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbphoneE.DropDownWidth = 100;
      this.cmbphoneE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbphoneE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbphoneE.FormattingEnabled = true;
      this.cmbphoneE.Location = new System.Drawing.Point(378, 228);
      this.cmbphoneE.Name = "cmbphoneE";
      this.cmbphoneE.Size = new System.Drawing.Size(77, 21);
      this.cmbphoneE.TabIndex = 85;
      this.cmbphoneE.Visible = false;
      this.cmbphoneE.SelectedIndexChanged += new System.EventHandler(this.cmbPhoneE_SelectedIndexChanged);

      // cmbzipE
      this.cmbzipE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbzipE.DropDownWidth = 100;
      this.cmbzipE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbzipE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbzipE.FormattingEnabled = true;
      this.cmbzipE.Location = new System.Drawing.Point(378, 203);
      this.cmbzipE.Name = "cmbzipE";
      this.cmbzipE.Size = new System.Drawing.Size(77, 21);
      this.cmbzipE.TabIndex = 84;
      this.cmbzipE.Visible = false;
      this.cmbzipE.SelectedIndexChanged += new System.EventHandler(this.cmbZipE_SelectedIndexChanged);

      // cmbcountryE
      this.cmbcountryE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbcountryE.DropDownWidth = 100;
      this.cmbcountryE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbcountryE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbcountryE.FormattingEnabled = true;
      this.cmbcountryE.Location = new System.Drawing.Point(378, 177);
      this.cmbcountryE.Name = "cmbcountryE";
      this.cmbcountryE.Size = new System.Drawing.Size(77, 21);
      this.cmbcountryE.TabIndex = 83;
      this.cmbcountryE.Visible = false;
      this.cmbcountryE.SelectedIndexChanged += new System.EventHandler(this.cmbCountryE_SelectedIndexChanged);

      // cmbstateE
      this.cmbstateE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbstateE.DropDownWidth = 100;
      this.cmbstateE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbstateE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbstateE.FormattingEnabled = true;
      this.cmbstateE.Location = new System.Drawing.Point(378, 151);
      this.cmbstateE.Name = "cmbstateE";
      this.cmbstateE.Size = new System.Drawing.Size(77, 21);
      this.cmbstateE.TabIndex = 82;
      this.cmbstateE.Visible = false;
      this.cmbstateE.SelectedIndexChanged += new System.EventHandler(this.cmbStateE_SelectedIndexChanged);

      // cmbaddressE
      this.cmbaddressE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbaddressE.DropDownWidth = 100;
      this.cmbaddressE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbaddressE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbaddressE.FormattingEnabled = true;
      this.cmbaddressE.Location = new System.Drawing.Point(378, 126);
      this.cmbaddressE.Name = "cmbaddressE";
      this.cmbaddressE.Size = new System.Drawing.Size(77, 21);
      this.cmbaddressE.TabIndex = 81;
      this.cmbaddressE.Visible = false;
      this.cmbaddressE.SelectedIndexChanged += new System.EventHandler(this.cmbAddressE_SelectedIndexChanged);

      // cmbsalagonE
      this.cmbsalagonE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbsalagonE.DropDownWidth = 100;
      this.cmbsalagonE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbsalagonE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbsalagonE.FormattingEnabled = true;
      this.cmbsalagonE.Location = new System.Drawing.Point(378, 99);
      this.cmbsalagonE.Name = "cmbsalagonE";
      this.cmbsalagonE.Size = new System.Drawing.Size(77, 21);
      this.cmbsalagonE.TabIndex = 80;
      this.cmbsalagonE.Visible = false;
      this.cmbsalagonE.SelectedIndexChanged += new System.EventHandler(this.cmbComSalogonE_SelectedIndexChanged);

      // cmbcompanyE
      this.cmbcompanyE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbcompanyE.DropDownWidth = 100;
      this.cmbcompanyE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbcompanyE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbcompanyE.FormattingEnabled = true;
      this.cmbcompanyE.Location = new System.Drawing.Point(378, 73);
      this.cmbcompanyE.Name = "cmbcompanyE";
      this.cmbcompanyE.Size = new System.Drawing.Size(77, 21);
      this.cmbcompanyE.TabIndex = 79;
      this.cmbcompanyE.Visible = false;
      this.cmbcompanyE.SelectedIndexChanged += new System.EventHandler(this.cmbCompanyNameE_SelectedIndexChanged);

      // cmbtitleE
      this.cmbtitleE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbtitleE.DropDownWidth = 100;
      this.cmbtitleE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbtitleE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbtitleE.FormattingEnabled = true;
      this.cmbtitleE.Location = new System.Drawing.Point(378, 47);
      this.cmbtitleE.Name = "cmbtitleE";
      this.cmbtitleE.Size = new System.Drawing.Size(77, 21);
      this.cmbtitleE.TabIndex = 78;
      this.cmbtitleE.Visible = false;
      this.cmbtitleE.SelectedIndexChanged += new System.EventHandler(this.cmbTitleE_SelectedIndexChanged);

      // cmbnameE
      this.cmbnameE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbnameE.DropDownWidth = 100;
      this.cmbnameE.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbnameE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbnameE.FormattingEnabled = true;
      this.cmbnameE.Location = new System.Drawing.Point(378, 21);
      this.cmbnameE.Name = "cmbnameE";
      this.cmbnameE.Size = new System.Drawing.Size(77, 21);
      this.cmbnameE.TabIndex = 77;
      this.cmbnameE.Visible = false;
      this.cmbnameE.SelectedIndexChanged += new System.EventHandler(this.cmbNameE_SelectedIndexChanged);

      // groupBox1
      this.groupBox1.Controls.Add(this.btnBrowseExcel);
      this.groupBox1.Controls.Add(this.txtExcelFileName);
      this.groupBox1.Controls.Add(this.chkExcel);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.groupBox1.Location = new System.Drawing.Point(9, 384);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(414, 35);
      this.groupBox1.TabIndex = 76;
      this.groupBox1.TabStop = false;
      this.groupBox1.Visible = false;

      // btnBrowseExcel
      this.btnBrowseExcel.BackColor = System.Drawing.SystemColors.Control;
      this.btnBrowseExcel.Enabled = false;
      this.btnBrowseExcel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnBrowseExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnBrowseExcel.Location = new System.Drawing.Point(215, 20);
      this.btnBrowseExcel.Name = "btnBrowseExcel";
      this.btnBrowseExcel.Size = new System.Drawing.Size(120, 23);
      this.btnBrowseExcel.TabIndex = 46;
      this.btnBrowseExcel.Text = "&Browse Excel File";
      this.btnBrowseExcel.UseVisualStyleBackColor = false;
      this.btnBrowseExcel.Click += new System.EventHandler(this.btnBrowseExcel_Click);

      // txtExcelFileName
      this.txtExcelFileName.BackColor = System.Drawing.SystemColors.Window;
      this.txtExcelFileName.Enabled = false;
      this.txtExcelFileName.Location = new System.Drawing.Point(16, 22);
      this.txtExcelFileName.Name = "txtExcelFileName";
      this.txtExcelFileName.ReadOnly = true;
      this.txtExcelFileName.Size = new System.Drawing.Size(184, 20);
      this.txtExcelFileName.TabIndex = 45;

      // chkExcel
      this.chkExcel.AutoSize = true;
      this.chkExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.chkExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkExcel.Location = new System.Drawing.Point(3, 1);
      this.chkExcel.Name = "chkExcel";
      this.chkExcel.Size = new System.Drawing.Size(155, 17);
      this.chkExcel.TabIndex = 0;
      this.chkExcel.Text = "Details From Excel File";
      this.chkExcel.UseVisualStyleBackColor = true;
      this.chkExcel.CheckedChanged += new System.EventHandler(this.chkExcel_CheckedChanged);

      // panel4
      this.panel4.BackColor = System.Drawing.Color.DimGray;
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Controls.Add(this.panelViewData);
      this.panel4.Controls.Add(this.panel3);
      this.panel4.Controls.Add(this.panel2);
      this.panel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.panel4.Location = new System.Drawing.Point(464, 16);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(503, 344);
      this.panel4.TabIndex = 75;

      // panelViewData
      this.panelViewData.BackColor = System.Drawing.Color.White;
      this.panelViewData.Controls.Add(this.panel8);
      this.panelViewData.Controls.Add(this.label10);
      this.panelViewData.Controls.Add(this.btnCloseView);
      this.panelViewData.Controls.Add(this.view);
      this.panelViewData.Location = new System.Drawing.Point(3, 151);
      this.panelViewData.Name = "panelViewData";
      this.panelViewData.Size = new System.Drawing.Size(22, 30);
      this.panelViewData.TabIndex = 79;
      this.panelViewData.Visible = false;

      // panel8
      this.panel8.BackColor = System.Drawing.Color.White;
      this.panel8.Controls.Add(this.txtColOrg);
      this.panel8.Controls.Add(this.txtRowOrg);
      this.panel8.Controls.Add(this.label148);
      this.panel8.Controls.Add(this.label149);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel8.Location = new System.Drawing.Point(0, -2);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(22, 32);
      this.panel8.TabIndex = 149;

      // txtColOrg
      this.txtColOrg.Enabled = false;
      this.txtColOrg.Location = new System.Drawing.Point(259, 7);
      this.txtColOrg.Name = "txtColOrg";
      this.txtColOrg.Size = new System.Drawing.Size(52, 20);
      this.txtColOrg.TabIndex = 3;

      // txtRowOrg
      this.txtRowOrg.Enabled = false;
      this.txtRowOrg.Location = new System.Drawing.Point(97, 7);
      this.txtRowOrg.Name = "txtRowOrg";
      this.txtRowOrg.Size = new System.Drawing.Size(52, 20);
      this.txtRowOrg.TabIndex = 2;

      // label148
      this.label148.AutoSize = true;
      this.label148.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label148.Location = new System.Drawing.Point(173, 10);
      this.label148.Name = "label148";
      this.label148.Size = new System.Drawing.Size(80, 13);
      this.label148.TabIndex = 1;
      this.label148.Text = "Total Columns :";

      // label149
      this.label149.AutoSize = true;
      this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label149.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label149.Location = new System.Drawing.Point(24, 10);
      this.label149.Name = "label149";
      this.label149.Size = new System.Drawing.Size(67, 13);
      this.label149.TabIndex = 0;
      this.label149.Text = "Total Rows :";

      // label10
      this.label10.AutoSize = true;
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label10.Location = new System.Drawing.Point(5, 7);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(172, 15);
      this.label10.TabIndex = 148;
      this.label10.Text = "Data From Selected Excel File";

      // btnCloseView
      this.btnCloseView.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseView.Image")));
      this.btnCloseView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnCloseView.Location = new System.Drawing.Point(438, 3);
      this.btnCloseView.Name = "btnCloseView";
      this.btnCloseView.Size = new System.Drawing.Size(25, 26);
      this.btnCloseView.TabIndex = 147;
      this.btnCloseView.TabStop = false;
      this.btnCloseView.UseVisualStyleBackColor = true;
      this.btnCloseView.Click += new System.EventHandler(this.btnCloseView_Click);

      // view
      this.view.AllowUserToAddRows = false;
      this.view.AllowUserToDeleteRows = false;
      this.view.BackgroundColor = System.Drawing.Color.WhiteSmoke;
      this.view.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.view.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
      this.view.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.view.Location = new System.Drawing.Point(8, 35);
      this.view.Name = "view";
      this.view.Size = new System.Drawing.Size(456, 228);
      this.view.TabIndex = 146;

      // cmbimage
      this.cmbimage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbimage.DropDownWidth = 70;
      this.cmbimage.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbimage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbimage.FormattingEnabled = true;
      this.cmbimage.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbimage.Location = new System.Drawing.Point(92, 340);
      this.cmbimage.Name = "cmbimage";
      this.cmbimage.Size = new System.Drawing.Size(12, 21);
      this.cmbimage.TabIndex = 64;
      this.cmbimage.Visible = false;
      this.cmbimage.SelectedIndexChanged += new System.EventHandler(this.cmbImage_SelectedIndexChanged);

      // cmbwebsite
      this.cmbwebsite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbwebsite.DropDownWidth = 70;
      this.cmbwebsite.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbwebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbwebsite.FormattingEnabled = true;
      this.cmbwebsite.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbwebsite.Location = new System.Drawing.Point(92, 313);
      this.cmbwebsite.Name = "cmbwebsite";
      this.cmbwebsite.Size = new System.Drawing.Size(12, 21);
      this.cmbwebsite.TabIndex = 63;
      this.cmbwebsite.Visible = false;
      this.cmbwebsite.SelectedIndexChanged += new System.EventHandler(this.txtWebsite_TextChanged);

      // cmbemail
      this.cmbemail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbemail.DropDownWidth = 70;
      this.cmbemail.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbemail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbemail.FormattingEnabled = true;
      this.cmbemail.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbemail.Location = new System.Drawing.Point(92, 286);
      this.cmbemail.Name = "cmbemail";
      this.cmbemail.Size = new System.Drawing.Size(12, 21);
      this.cmbemail.TabIndex = 62;
      this.cmbemail.Visible = false;
      this.cmbemail.SelectedIndexChanged += new System.EventHandler(this.txtEmail_TextChanged);

      // cmbfax
      this.cmbfax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbfax.DropDownWidth = 70;
      this.cmbfax.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbfax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbfax.FormattingEnabled = true;
      this.cmbfax.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbfax.Location = new System.Drawing.Point(92, 260);
      this.cmbfax.Name = "cmbfax";
      this.cmbfax.Size = new System.Drawing.Size(12, 21);
      this.cmbfax.TabIndex = 61;
      this.cmbfax.Visible = false;
      this.cmbfax.SelectedIndexChanged += new System.EventHandler(this.txtFax_TextChanged);

      // cmbphone
      this.cmbphone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbphone.DropDownWidth = 70;
      this.cmbphone.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbphone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbphone.FormattingEnabled = true;
      this.cmbphone.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbphone.Location = new System.Drawing.Point(92, 233);
      this.cmbphone.Name = "cmbphone";
      this.cmbphone.Size = new System.Drawing.Size(12, 21);
      this.cmbphone.TabIndex = 60;
      this.cmbphone.Visible = false;
      this.cmbphone.SelectedIndexChanged += new System.EventHandler(this.txtPhone_TextChanged);

      // cmbzip
      this.cmbzip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbzip.DropDownWidth = 70;
      this.cmbzip.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbzip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbzip.FormattingEnabled = true;
      this.cmbzip.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbzip.Location = new System.Drawing.Point(92, 208);
      this.cmbzip.Name = "cmbzip";
      this.cmbzip.Size = new System.Drawing.Size(12, 21);
      this.cmbzip.TabIndex = 59;
      this.cmbzip.Visible = false;
      this.cmbzip.SelectedIndexChanged += new System.EventHandler(this.txtZip_TextChanged);

      // cmbcountry
      this.cmbcountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbcountry.DropDownWidth = 70;
      this.cmbcountry.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbcountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbcountry.FormattingEnabled = true;
      this.cmbcountry.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbcountry.Location = new System.Drawing.Point(92, 182);
      this.cmbcountry.Name = "cmbcountry";
      this.cmbcountry.Size = new System.Drawing.Size(12, 21);
      this.cmbcountry.TabIndex = 58;
      this.cmbcountry.Visible = false;
      this.cmbcountry.SelectedIndexChanged += new System.EventHandler(this.txtCountry_TextChanged);

      // cmbstate
      this.cmbstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbstate.DropDownWidth = 70;
      this.cmbstate.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbstate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbstate.FormattingEnabled = true;
      this.cmbstate.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbstate.Location = new System.Drawing.Point(92, 156);
      this.cmbstate.Name = "cmbstate";
      this.cmbstate.Size = new System.Drawing.Size(12, 21);
      this.cmbstate.TabIndex = 57;
      this.cmbstate.Visible = false;
      this.cmbstate.SelectedIndexChanged += new System.EventHandler(this.txtState_TextChanged);

      // cmbaddress
      this.cmbaddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbaddress.DropDownWidth = 70;
      this.cmbaddress.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbaddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbaddress.FormattingEnabled = true;
      this.cmbaddress.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbaddress.Location = new System.Drawing.Point(92, 131);
      this.cmbaddress.Name = "cmbaddress";
      this.cmbaddress.Size = new System.Drawing.Size(12, 21);
      this.cmbaddress.TabIndex = 56;
      this.cmbaddress.Visible = false;
      this.cmbaddress.SelectedIndexChanged += new System.EventHandler(this.txtAddress1_TextChanged);

      // cmbsalagon
      this.cmbsalagon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbsalagon.DropDownWidth = 70;
      this.cmbsalagon.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbsalagon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbsalagon.FormattingEnabled = true;
      this.cmbsalagon.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbsalagon.Location = new System.Drawing.Point(92, 104);
      this.cmbsalagon.Name = "cmbsalagon";
      this.cmbsalagon.Size = new System.Drawing.Size(12, 21);
      this.cmbsalagon.TabIndex = 55;
      this.cmbsalagon.Visible = false;
      this.cmbsalagon.SelectedIndexChanged += new System.EventHandler(this.txtcompanySlagon_TextChanged);

      // cmbcompany
      this.cmbcompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbcompany.DropDownWidth = 70;
      this.cmbcompany.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbcompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbcompany.FormattingEnabled = true;
      this.cmbcompany.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbcompany.Location = new System.Drawing.Point(92, 78);
      this.cmbcompany.Name = "cmbcompany";
      this.cmbcompany.Size = new System.Drawing.Size(12, 21);
      this.cmbcompany.TabIndex = 54;
      this.cmbcompany.Visible = false;
      this.cmbcompany.SelectedIndexChanged += new System.EventHandler(this.txtcompanyname_TextChanged);

      // cmbtitle
      this.cmbtitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbtitle.DropDownWidth = 70;
      this.cmbtitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbtitle.FormattingEnabled = true;
      this.cmbtitle.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbtitle.Location = new System.Drawing.Point(92, 52);
      this.cmbtitle.Name = "cmbtitle";
      this.cmbtitle.Size = new System.Drawing.Size(12, 21);
      this.cmbtitle.TabIndex = 53;
      this.cmbtitle.Visible = false;
      this.cmbtitle.SelectedIndexChanged += new System.EventHandler(this.txttitle_TextChanged);

      // cmbname
      this.cmbname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbname.DropDownWidth = 70;
      this.cmbname.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmbname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.cmbname.FormattingEnabled = true;
      this.cmbname.Items.AddRange(new object[] { "None", "Front", "Back", "Front & Back" });
      this.cmbname.Location = new System.Drawing.Point(92, 26);
      this.cmbname.Name = "cmbname";
      this.cmbname.Size = new System.Drawing.Size(12, 21);
      this.cmbname.TabIndex = 52;
      this.cmbname.Visible = false;
      this.cmbname.SelectedIndexChanged += new System.EventHandler(this.txtname_TextChanged);

      // button17
      this.button17.BackColor = System.Drawing.SystemColors.Control;
      this.button17.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.button17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.button17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button17.Location = new System.Drawing.Point(705, 384);
      this.button17.Name = "button17";
      this.button17.Size = new System.Drawing.Size(78, 25);
      this.button17.TabIndex = 51;
      this.button17.Text = "&Reset";
      this.button17.UseVisualStyleBackColor = false;
      this.button17.Click += new System.EventHandler(this.button17_Click);

      // button13
      this.button13.BackColor = System.Drawing.SystemColors.Control;
      this.button13.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.button13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.button13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button13.Location = new System.Drawing.Point(476, 384);
      this.button13.Name = "button13";
      this.button13.Size = new System.Drawing.Size(83, 25);
      this.button13.TabIndex = 47;
      this.button13.Text = "&Font Setting";
      this.button13.UseVisualStyleBackColor = false;
      this.button13.Click += new System.EventHandler(this.button13_Click);

      // button14
      this.button14.BackColor = System.Drawing.SystemColors.Control;
      this.button14.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.button14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.button14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button14.Location = new System.Drawing.Point(880, 384);
      this.button14.Name = "button14";
      this.button14.Size = new System.Drawing.Size(85, 25);
      this.button14.TabIndex = 50;
      this.button14.Text = "&Cancel";
      this.button14.UseVisualStyleBackColor = false;
      this.button14.Click += new System.EventHandler(this.button14_Click);

      // btnFinal
      this.btnFinal.BackColor = System.Drawing.SystemColors.Control;
      this.btnFinal.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnFinal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnFinal.Location = new System.Drawing.Point(789, 384);
      this.btnFinal.Name = "btnFinal";
      this.btnFinal.Size = new System.Drawing.Size(85, 25);
      this.btnFinal.TabIndex = 49;
      this.btnFinal.Text = "&OK";
      this.btnFinal.UseVisualStyleBackColor = false;
      this.btnFinal.Click += new System.EventHandler(this.btnFinal_Click);

      // btnBrowseImage
      this.btnBrowseImage.BackColor = System.Drawing.SystemColors.Control;
      this.btnBrowseImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnBrowseImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnBrowseImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnBrowseImage.Location = new System.Drawing.Point(269, 335);
      this.btnBrowseImage.Name = "btnBrowseImage";
      this.btnBrowseImage.Size = new System.Drawing.Size(75, 24);
      this.btnBrowseImage.TabIndex = 44;
      this.btnBrowseImage.Text = "&Add/Remove";
      this.btnBrowseImage.UseVisualStyleBackColor = false;
      this.btnBrowseImage.Click += new System.EventHandler(this.btnBrowseImage_Click);

      // txtimage
      this.txtimage.BackColor = System.Drawing.SystemColors.Window;
      this.txtimage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtimage.Location = new System.Drawing.Point(111, 335);
      this.txtimage.Name = "txtimage";
      this.txtimage.ReadOnly = true;
      this.txtimage.Size = new System.Drawing.Size(152, 20);
      this.txtimage.TabIndex = 43;
      this.txtimage.TextChanged += new System.EventHandler(this.txtimage_TextChanged);

      // label25
      this.label25.AutoSize = true;
      this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label25.Location = new System.Drawing.Point(8, 336);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(42, 13);
      this.label25.TabIndex = 45;
      this.label25.Text = "Image :";

      // txtwebsite
      this.txtwebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtwebsite.Location = new System.Drawing.Point(111, 307);
      this.txtwebsite.MaxLength = 180;
      this.txtwebsite.Name = "txtwebsite";
      this.txtwebsite.Size = new System.Drawing.Size(251, 20);
      this.txtwebsite.TabIndex = 42;
      this.txtwebsite.TextChanged += new System.EventHandler(this.txtWebsite_TextChanged);

      // txtemail
      this.txtemail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtemail.Location = new System.Drawing.Point(110, 281);
      this.txtemail.MaxLength = 180;
      this.txtemail.Name = "txtemail";
      this.txtemail.Size = new System.Drawing.Size(251, 20);
      this.txtemail.TabIndex = 41;
      this.txtemail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);

      // txtfax
      this.txtfax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtfax.Location = new System.Drawing.Point(110, 255);
      this.txtfax.MaxLength = 180;
      this.txtfax.Name = "txtfax";
      this.txtfax.Size = new System.Drawing.Size(251, 20);
      this.txtfax.TabIndex = 40;
      this.txtfax.TextChanged += new System.EventHandler(this.txtFax_TextChanged);

      // txtphone
      this.txtphone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtphone.Location = new System.Drawing.Point(110, 229);
      this.txtphone.MaxLength = 180;
      this.txtphone.Name = "txtphone";
      this.txtphone.Size = new System.Drawing.Size(251, 20);
      this.txtphone.TabIndex = 39;
      this.txtphone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);

      // txtzip
      this.txtzip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtzip.Location = new System.Drawing.Point(110, 203);
      this.txtzip.MaxLength = 180;
      this.txtzip.Name = "txtzip";
      this.txtzip.Size = new System.Drawing.Size(251, 20);
      this.txtzip.TabIndex = 38;
      this.txtzip.TextChanged += new System.EventHandler(this.txtZip_TextChanged);

      // txtcountry
      this.txtcountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtcountry.Location = new System.Drawing.Point(110, 177);
      this.txtcountry.MaxLength = 180;
      this.txtcountry.Name = "txtcountry";
      this.txtcountry.Size = new System.Drawing.Size(251, 20);
      this.txtcountry.TabIndex = 37;
      this.txtcountry.TextChanged += new System.EventHandler(this.txtCountry_TextChanged);

      // label26
      this.label26.AutoSize = true;
      this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label26.Location = new System.Drawing.Point(7, 311);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(52, 13);
      this.label26.TabIndex = 36;
      this.label26.Text = "Website :";

      // label27
      this.label27.AutoSize = true;
      this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label27.Location = new System.Drawing.Point(7, 284);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(38, 13);
      this.label27.TabIndex = 35;
      this.label27.Text = "Email :";

      // label28
      this.label28.AutoSize = true;
      this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label28.Location = new System.Drawing.Point(7, 258);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(30, 13);
      this.label28.TabIndex = 34;
      this.label28.Text = "Fax :";

      // label29
      this.label29.AutoSize = true;
      this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label29.Location = new System.Drawing.Point(7, 231);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(44, 13);
      this.label29.TabIndex = 33;
      this.label29.Text = "Phone :";

      // label30
      this.label30.AutoSize = true;
      this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label30.Location = new System.Drawing.Point(8, 206);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(28, 13);
      this.label30.TabIndex = 32;
      this.label30.Text = "Zip :";

      // label31
      this.label31.AutoSize = true;
      this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label31.Location = new System.Drawing.Point(7, 180);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(49, 13);
      this.label31.TabIndex = 31;
      this.label31.Text = "Country :";

      // txtaddress
      this.txtaddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtaddress.Location = new System.Drawing.Point(110, 125);
      this.txtaddress.MaxLength = 180;
      this.txtaddress.Name = "txtaddress";
      this.txtaddress.Size = new System.Drawing.Size(251, 20);
      this.txtaddress.TabIndex = 29;
      this.txtaddress.TextChanged += new System.EventHandler(this.txtAddress1_TextChanged);

      // txtstate
      this.txtstate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtstate.Location = new System.Drawing.Point(110, 151);
      this.txtstate.MaxLength = 180;
      this.txtstate.Name = "txtstate";
      this.txtstate.Size = new System.Drawing.Size(251, 20);
      this.txtstate.TabIndex = 30;
      this.txtstate.TextChanged += new System.EventHandler(this.txtState_TextChanged);

      // txtsalagon
      this.txtsalagon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtsalagon.Location = new System.Drawing.Point(110, 99);
      this.txtsalagon.MaxLength = 180;
      this.txtsalagon.Name = "txtsalagon";
      this.txtsalagon.Size = new System.Drawing.Size(251, 20);
      this.txtsalagon.TabIndex = 28;
      this.txtsalagon.TextChanged += new System.EventHandler(this.txtcompanySlagon_TextChanged);

      // txtcompany
      this.txtcompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtcompany.Location = new System.Drawing.Point(110, 73);
      this.txtcompany.MaxLength = 180;
      this.txtcompany.Name = "txtcompany";
      this.txtcompany.Size = new System.Drawing.Size(251, 20);
      this.txtcompany.TabIndex = 27;
      this.txtcompany.TextChanged += new System.EventHandler(this.txtcompanyname_TextChanged);

      // txttitle
      this.txttitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txttitle.Location = new System.Drawing.Point(110, 48);
      this.txttitle.MaxLength = 180;
      this.txttitle.Name = "txttitle";
      this.txttitle.Size = new System.Drawing.Size(251, 20);
      this.txttitle.TabIndex = 26;
      this.txttitle.TextChanged += new System.EventHandler(this.txttitle_TextChanged);

      // txtname
      this.txtname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtname.Location = new System.Drawing.Point(110, 22);
      this.txtname.MaxLength = 180;
      this.txtname.Name = "txtname";
      this.txtname.Size = new System.Drawing.Size(251, 20);
      this.txtname.TabIndex = 25;
      this.txtname.TextChanged += new System.EventHandler(this.txtname_TextChanged);

      // label19
      this.label19.AutoSize = true;
      this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label19.Location = new System.Drawing.Point(6, 154);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(38, 13);
      this.label19.TabIndex = 24;
      this.label19.Text = "State :";

      // label20
      this.label20.AutoSize = true;
      this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label20.Location = new System.Drawing.Point(6, 129);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(54, 13);
      this.label20.TabIndex = 23;
      this.label20.Text = "Address  :";

      // label21
      this.label21.AutoSize = true;
      this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label21.Location = new System.Drawing.Point(7, 102);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(93, 13);
      this.label21.TabIndex = 22;
      this.label21.Text = "Company Slogan :";

      // label22
      this.label22.AutoSize = true;
      this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label22.Location = new System.Drawing.Point(7, 76);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(88, 13);
      this.label22.TabIndex = 21;
      this.label22.Text = "Company Name :";

      // label23
      this.label23.AutoSize = true;
      this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label23.Location = new System.Drawing.Point(7, 50);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(33, 13);
      this.label23.TabIndex = 20;
      this.label23.Text = "Title :";

      // label24
      this.label24.AutoSize = true;
      this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label24.Location = new System.Drawing.Point(7, 25);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(41, 13);
      this.label24.TabIndex = 19;
      this.label24.Text = "Name :";

      // imageRepeat1
      this.imageRepeat1.BackgroundImage = global::RalsaLix.Properties.Resources.bsns_card_ryt;
      this.imageRepeat1.Controls.Add(this.pictureBox5);
      this.imageRepeat1.Controls.Add(this.pictureBox1);
      this.imageRepeat1.Dock = System.Windows.Forms.DockStyle.Top;
      this.imageRepeat1.Location = new System.Drawing.Point(0, 0);
      this.imageRepeat1.Name = "imageRepeat1";
      this.imageRepeat1.Size = new System.Drawing.Size(1003, 80);
      this.imageRepeat1.TabIndex = 33;

      // pictureBox5
      this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Right;
      this.pictureBox5.Image = global::RalsaLix.Properties.Resources.splash_ryt;
      this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pictureBox5.Location = new System.Drawing.Point(759, 0);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(244, 80);
      this.pictureBox5.TabIndex = 2;
      this.pictureBox5.TabStop = false;

      // pictureBox1
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
      this.pictureBox1.Image = global::RalsaLix.Properties.Resources.bsns_card_lft;
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(436, 80);
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;

      // panel3
      this.panel3.Aligment = 0;
      this.panel3.BackColor = System.Drawing.Color.White;
      this.panel3.BackColors = System.Drawing.Color.White;
      this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel3.Barcode = null;
      this.panel3.BorderColor = System.Drawing.Color.Silver;
      this.panel3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      this.panel3.BorderWidth = 0;
      this.panel3.Brightness = 0;
      this.panel3.CardHeight = new decimal(new int[] { 0, 0, 0, 0 });
      this.panel3.CardName = null;
      this.panel3.CardWidth = new decimal(new int[] { 0, 0, 0, 0 });
      this.panel3.CenterColor = System.Drawing.Color.White;
      this.panel3.Contrast = 0;
      this.panel3.controlName = "shapecontrol";
      this.panel3.Count = 0;
      this.panel3.DataSetforExcel = null;
      this.panel3.DataSetName = 0;
      this.panel3.Datasource = 0;
      this.panel3.DrawColor = System.Drawing.Color.Black;
      this.panel3.DrawErase = 1;
      this.panel3.DrawToBitmap = null;
      this.panel3.DrawWidth = 1;
      this.panel3.Encoding = 0;
      this.panel3.EndColor = System.Drawing.Color.White;
      this.panel3.EraseWidth = 10;
      this.panel3.Fill = false;
      this.panel3.FillColor = System.Drawing.Color.Green;
      this.panel3.FillCount = 0;
      this.panel3.FillStyleName = "BackwardDiagonal";
      this.panel3.FlipImageHorizontal = false;
      this.panel3.FlipImageVertical = false;
      this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.panel3.Foreground = System.Drawing.Color.Black;
      this.panel3.GernerateLabel = true;
      this.panel3.GrayScale = false;
      this.panel3.GridColor = System.Drawing.Color.Gray;
      this.panel3.GridSize = 20;
      this.panel3.Height2 = 100;
      this.panel3.Hue = 0;
      this.panel3.Image = null;
      this.panel3.ImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel3.InvertColor = false;
      this.panel3.KhodaiBaghtinkuchaprabihar = "sampleencodedvalue";
      this.panel3.LabelLocation = 0;
      this.panel3.Location = new System.Drawing.Point(3, 56);
      this.panel3.Name = "panel3";
      this.panel3.PathImage = null;
      this.panel3.PenColor = System.Drawing.Color.White;
      this.panel3.Rotate = 1;
      this.panel3.RotateAngle = 0;
      this.panel3.SelectColor = System.Drawing.Color.White;
      this.panel3.SelectImage = false;
      this.panel3.Shape = global::ShapeControl.ShapeType.Rectangle;
      this.panel3.ShowGrid = false;
      this.panel3.Size = new System.Drawing.Size(35, 33);
      this.panel3.SolidColor = false;
      this.panel3.StartColor = System.Drawing.Color.Empty;
      this.panel3.StoreShapes = null;
      this.panel3.Style = false;
      this.panel3.SurroundColor = System.Drawing.Color.White;
      this.panel3.TabIndex = 78;
      this.panel3.TextColor = System.Drawing.SystemColors.ControlText;
      this.panel3.UseBorder = false;
      this.panel3.UseGradient = false;
      this.panel3.UseWatermark = false;
      this.panel3.ValueofEncode = "038000356216";
      this.panel3.ValueofEncoded = "sampleencodedvalue";
      this.panel3.Visible = false;
      this.panel3.WatermarkAligment = "Top";
      this.panel3.WatermarkColor = System.Drawing.Color.SteelBlue;
      this.panel3.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
      this.panel3.WatermarkOpacity = new decimal(new int[] { 25, 0, 0, 0 });
      this.panel3.WatermarkText = "Your Name © 2013, All Rights Reserved";
      this.panel3.Width2 = 200;
      this.panel3.ZoomfactroX = 3F;
      this.panel3.ZoomfactroY = 3F;
      this.panel3.Click += new System.EventHandler(this.panel3_Click);

      // panel2
      this.panel2.Aligment = 0;
      this.panel2.BackColor = System.Drawing.Color.White;
      this.panel2.BackColors = System.Drawing.Color.White;
      this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel2.Barcode = null;
      this.panel2.BorderColor = System.Drawing.Color.Silver;
      this.panel2.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      this.panel2.BorderWidth = 0;
      this.panel2.Brightness = 0;
      this.panel2.CardHeight = new decimal(new int[] { 0, 0, 0, 0 });
      this.panel2.CardName = null;
      this.panel2.CardWidth = new decimal(new int[] { 0, 0, 0, 0 });
      this.panel2.CenterColor = System.Drawing.Color.White;
      this.panel2.Contrast = 0;
      this.panel2.controlName = "shapecontrol";
      this.panel2.Count = 0;
      this.panel2.DataSetforExcel = null;
      this.panel2.DataSetName = 0;
      this.panel2.Datasource = 0;
      this.panel2.DrawColor = System.Drawing.Color.Black;
      this.panel2.DrawErase = 1;
      this.panel2.DrawToBitmap = null;
      this.panel2.DrawWidth = 1;
      this.panel2.Encoding = 0;
      this.panel2.EndColor = System.Drawing.Color.White;
      this.panel2.EraseWidth = 10;
      this.panel2.Fill = false;
      this.panel2.FillColor = System.Drawing.Color.Green;
      this.panel2.FillCount = 0;
      this.panel2.FillStyleName = "BackwardDiagonal";
      this.panel2.FlipImageHorizontal = false;
      this.panel2.FlipImageVertical = false;
      this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.panel2.Foreground = System.Drawing.Color.Black;
      this.panel2.GernerateLabel = true;
      this.panel2.GrayScale = false;
      this.panel2.GridColor = System.Drawing.Color.Gray;
      this.panel2.GridSize = 20;
      this.panel2.Height2 = 100;
      this.panel2.Hue = 0;
      this.panel2.Image = null;
      this.panel2.ImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel2.InvertColor = false;
      this.panel2.KhodaiBaghtinkuchaprabihar = "sampleencodedvalue";
      this.panel2.LabelLocation = 0;
      this.panel2.Location = new System.Drawing.Point(131, 22);
      this.panel2.Name = "panel2";
      this.panel2.PathImage = null;
      this.panel2.PenColor = System.Drawing.Color.White;
      this.panel2.Rotate = 1;
      this.panel2.RotateAngle = 0;
      this.panel2.SelectColor = System.Drawing.Color.White;
      this.panel2.SelectImage = false;
      this.panel2.Shape = global::ShapeControl.ShapeType.Rectangle;
      this.panel2.ShowGrid = false;
      this.panel2.Size = new System.Drawing.Size(246, 301);
      this.panel2.SolidColor = false;
      this.panel2.StartColor = System.Drawing.Color.Empty;
      this.panel2.StoreShapes = null;
      this.panel2.Style = false;
      this.panel2.SurroundColor = System.Drawing.Color.White;
      this.panel2.TabIndex = 46;
      this.panel2.TextColor = System.Drawing.SystemColors.ControlText;
      this.panel2.UseBorder = false;
      this.panel2.UseGradient = false;
      this.panel2.UseWatermark = false;
      this.panel2.ValueofEncode = "038000356216";
      this.panel2.ValueofEncoded = "sampleencodedvalue";
      this.panel2.WatermarkAligment = "Top";
      this.panel2.WatermarkColor = System.Drawing.Color.SteelBlue;
      this.panel2.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
      this.panel2.WatermarkOpacity = new decimal(new int[] { 25, 0, 0, 0 });
      this.panel2.WatermarkText = "Your Name © 2013, All Rights Reserved";
      this.panel2.Width2 = 200;
      this.panel2.ZoomfactroX = 3F;
      this.panel2.ZoomfactroY = 3F;
      this.panel2.Click += new System.EventHandler(this.panel2_Click);

      // User_Details
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(1003, 525);
      this.Controls.Add(this.imageRepeat1);
      this.Controls.Add(this.groupBoxUserProfile);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "User_Details";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "User Details";
      this.Load += new System.EventHandler(this.User_Details_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.User_Details_FormClosing);
      this.groupBoxUserProfile.ResumeLayout(false);
      this.groupBoxUserProfile.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)this.pictureBox7).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.panelViewData.ResumeLayout(false);
      this.panelViewData.PerformLayout();
      this.panel8.ResumeLayout(false);
      this.panel8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)this.view).EndInit();
      this.imageRepeat1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.pictureBox5).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
      this.ResumeLayout(false);
    }
  }
}
