/*
 * Keeps the state of a Windows Forms window in many plain fields. There are three parallel sets of
 * thirteen integer slots and thirteen column integers. There are also thirteen label strings and
 * thirteen Point slots for the front, and the same again for the back. Every public property only
 * returns or stores its backing field, with no checks, events or copying, so callers see whatever
 * was last written, negatives and null included. Bitmap and image arrays, printing objects, a
 * colour dialog and flags take their starting values from field initializers, and the constructor
 * adds only InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
namespace RalsaLix.Forms
{
    public partial class Templates : Form
    {
        /// <summary>
        /// Static, so one reference is shared by every Templates instance and by any code that
        /// names the class; it is null until some code assigns it.
        /// </summary>
        public static Templates tempObj;
        /// <summary>
        /// First of three parallel sets of thirteen integer slots (no suffix, suffix 1, suffix 2)
        /// with the same stems; each starts at 0 and is reached through the matching U-prefixed
        /// property, for example Uzip reads and writes zip, Uzip1 zip1 and Uzip2 zip2.
        /// </summary>
        int name;
        int title;
        int company;
        int salagon;
        int address;
        int state;
        int country;
        int zip;
        int phone;
        int email;
        int website;
        int image;
        int fax;
        /// <summary>
        /// Public field rather than property, so callers set it directly; it starts false.
        /// </summary>
        public Boolean allowfield = false;
        int name1;
        int title1;
        int company1;
        int salagon1;
        int address1;
        int state1;
        int country1;
        int zip1;
        int phone1;
        int email1;
        int website1;
        int image1;
        int fax1;

        int name2;
        int title2;
        int company2;
        int salagon2;
        int address2;
        int state2;
        int country2;
        int zip2;
        int phone2;
        int email2;
        int website2;
        int image2;
        int fax2;

        /// <summary>
        /// Backing field for EnableUserProfile; the property adds no logic, so reading it before
        /// any write gives false.
        /// </summary>
        private bool _enableUserPProfile;
        public bool EnableUserProfile
        {
            get { return _enableUserPProfile; }
            set { _enableUserPProfile = value; }
        }

        /// <summary>
        /// Holds a reference, not a copy: dtORG returns and stores the same DataTable object, so
        /// rows changed through one caller are seen by all, and it is null until first set.
        /// </summary>
        private DataTable _dtOrg;
        public DataTable dtORG
        {
            get { return _dtOrg; }
            set { _dtOrg = value; }

        }

        /// <summary>
        /// The suffix-1 properties list email, website, fax and phone in a different order from the
        /// fields, but each still maps to the field with the same stem and suffix, so their order
        /// has no effect.
        /// </summary>
        public int UName1
        {
            get { return name1; }
            set { name1 = value; }
        }
        public int Utitle1
        {
            get { return title1; }
            set { title1 = value; }
        }
        public int Ucompany1
        {
            get { return company1; }
            set { company1 = value; }
        }
        public int Usalagon1
        {
            get { return salagon1; }
            set { salagon1 = value; }
        }
        public int Uaddress1
        {
            get { return address1; }
            set { address1 = value; }
        }
        public int Ustate1
        {
            get { return state1; }
            set { state1 = value; }
        }
        public int Ucountry1
        {
            get { return country1; }
            set { country1 = value; }
        }
        public int Uzip1
        {
            get { return zip1; }
            set { zip1 = value; }
        }
        public int Uemail1
        {
            get { return email1; }
            set { email1 = value; }
        }
        public int Uwebsite1
        {
            get { return website1; }
            set { website1 = value; }
        }
        public int UFax1
        {
            get { return fax1; }
            set { fax1 = value; }
        }
        public int Uphone1
        {
            get { return phone1; }
            set { phone1 = value; }
        }
        public int Uimage1
        {
            get { return image1; }
            set { image1 = value; }
        }

        /// <summary>
        /// Suffix-2 accessors; writing UName2 never touches name or name1, because the three sets
        /// share no storage.
        /// </summary>
        public int UName2
        {
            get { return name2; }
            set { name2 = value; }
        }
        public int Utitle2
        {
            get { return title2; }
            set { title2 = value; }
        }
        public int Ucompany2
        {
            get { return company2; }
            set { company2 = value; }
        }
        public int Usalagon2
        {
            get { return salagon2; }
            set { salagon2 = value; }
        }
        public int Uaddress2
        {
            get { return address2; }
            set { address2 = value; }
        }
        public int Ustate2
        {
            get { return state2; }
            set { state2 = value; }
        }
        public int Ucountry2
        {
            get { return country2; }
            set { country2 = value; }
        }
        public int Uzip2
        {
            get { return zip2; }
            set { zip2 = value; }
        }
        public int Uemail2
        {
            get { return email2; }
            set { email2 = value; }
        }
        public int Uwebsite2
        {
            get { return website2; }
            set { website2 = value; }
        }
        public int UFax2
        {
            get { return fax2; }
            set { fax2 = value; }
        }
        public int Uphone2
        {
            get { return phone2; }
            set { phone2 = value; }
        }
        public int Uimage2
        {
            get { return image2; }
            set { image2 = value; }
        }

        /// <summary>
        /// Unsuffixed accessors for the first set; like the other two sets they store any int
        /// exactly as given, negatives included.
        /// </summary>
        public int UName
        {
            get { return name; }
            set { name = value; }
        }
        public int Utitle
        {
            get { return title; }
            set { title = value; }
        }
        public int Ucompany
        {
            get { return company; }
            set { company = value; }
        }
        public int Usalagon
        {
            get { return salagon; }
            set { salagon = value; }
        }
        public int Uaddress
        {
            get { return address; }
            set { address = value; }
        }
        public int Ustate
        {
            get { return state; }
            set { state = value; }
        }
        public int Ucountry
        {
            get { return country; }
            set { country = value; }
        }
        public int Uzip
        {
            get { return zip; }
            set { zip = value; }
        }
        public int Uemail
        {
            get { return email; }
            set { email = value; }
        }
        public int Uwebsite
        {
            get { return website; }
            set { website = value; }
        }
        public int UFax
        {
            get { return fax; }
            set { fax = value; }
        }
        public int Uphone
        {
            get { return phone; }
            set { phone = value; }
        }
        public int Uimage
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Thirteen numbered column integers, Column1Add to Column13Add, each with its own private
        /// field starting at 0; they are separate fields, not an array, so they cannot be reached
        /// by an index in a loop.
        /// </summary>
        private int column1Add;
        public int Column1Add
        {
            get { return column1Add; }
            set { column1Add = value; }
        }
        private int column2Add;
        public int Column2Add
        {
            get { return column2Add; }
            set { column2Add = value; }
        }
        private int column3Add;
        public int Column3Add
        {
            get { return column3Add; }
            set { column3Add = value; }
        }
        private int column4Add;
        public int Column4Add
        {
            get { return column4Add; }
            set { column4Add = value; }
        }

        private int column5Add;
        public int Column5Add
        {
            get { return column5Add; }
            set { column5Add = value; }
        }

        private int column6Add;
        public int Column6Add
        {
            get { return column6Add; }
            set { column6Add = value; }
        }
        private int column7Add;
        public int Column7Add
        {
            get { return column7Add; }
            set { column7Add = value; }
        }

        private int column8Add;
        public int Column8Add
        {
            get { return column8Add; }
            set { column8Add = value; }
        }

        private int column9Add;
        public int Column9Add
        {
            get { return column9Add; }
            set { column9Add = value; }
        }

        private int column10Add;
        public int Column10Add
        {
            get { return column10Add; }
            set { column10Add = value; }
        }

        private int column11Add;
        public int Column11Add
        {
            get { return column11Add; }
            set { column11Add = value; }
        }
        private int column12Add;
        public int Column12Add
        {
            get { return column12Add; }
            set { column12Add = value; }
        }
        private int column13Add;
        public int Column13Add
        {
            get { return column13Add; }
            set { column13Add = value; }
        }

        /// <summary>
        /// Front-side label text slots, one per stem; each starts null, so reading one before it is
        /// set gives null.
        /// </summary>
        private string _lblCompany;
        public string lblCompany
        {
            get { return _lblCompany; }
            set { _lblCompany = value; }
        }
        private string _lblTitle;
        public string lblTitle
        {
            get { return _lblTitle; }
            set { _lblTitle = value; }
        }
        private string _lblName;
        public string lblName
        {
            get { return _lblName; }
            set { _lblName = value; }
        }
        private string _lblPhone;
        public string lblPhone
        {
            get { return _lblPhone; }
            set { _lblPhone = value; }
        }
        private string _lblFax;
        public string lblFax
        {
            get { return _lblFax; }
            set { _lblFax = value; }
        }
        private string _lblEmail;
        public string lblEmail
        {
            get { return _lblEmail; }
            set { _lblEmail = value; }
        }
        private string _lblSalagon;
        public string lblSalagon
        {
            get { return _lblSalagon; }
            set { _lblSalagon = value; }
        }
        private string _lblState;
        public string lblState
        {
            get { return _lblState; }
            set { _lblState = value; }
        }
        private string _lblCountry;
        public string lblCountry
        {
            get { return _lblCountry; }
            set { _lblCountry = value; }
        }
        private string _lblWebsite;
        public string lblWebsite
        {
            get { return _lblWebsite; }
            set { _lblWebsite = value; }
        }
        private string _lblImage;
        public string lblImage
        {
            get { return _lblImage; }
            set { _lblImage = value; }
        }
        private string _lblZip;
        public string lblZip
        {
            get { return _lblZip; }
            set { _lblZip = value; }
        }
        private string _lblAddress;
        public string lblAddress
        {
            get { return _lblAddress; }
            set { _lblAddress = value; }
        }

        /// <summary>
        /// Front-side position slots matching the label strings; Point is a value type, so each
        /// starts at (0, 0) and assigning one copies the coordinates instead of sharing them.
        /// </summary>
        private Point _lblCompanyLocation;

        private Point _lblTitleLocation;

        private Point _lblNameLocation;

        private Point _lblPhoneLocation;

        private Point _lblFaxLocation;

        private Point _lblEmailLocation;

        private Point _lblSalagonLocation;

        private Point _lblStateLocation;

        private Point _lblCountryLocation;

        private Point _lblWebsiteLocation;

        private Point _lblImageLocation;

        private Point _lblZipLocation;

        private Point _lblAddressLocation;

        //backside

        private string _lblCompanyB;
        /// <summary>
        /// Back-side counterparts of the front label strings, the same thirteen stems with a B
        /// suffix; front and back are stored separately, so setting lblName leaves lblNameB
        /// unchanged.
        /// </summary>
        public string lblCompanyB
        {
            get { return _lblCompanyB; }
            set { _lblCompanyB = value; }
        }
        private string _lblTitleB;
        public string lblTitleB
        {
            get { return _lblTitleB; }
            set { _lblTitleB = value; }
        }
        private string _lblNameB;
        public string lblNameB
        {
            get { return _lblNameB; }
            set { _lblNameB = value; }
        }
        private string _lblPhoneB;
        public string lblPhoneB
        {
            get { return _lblPhoneB; }
            set { _lblPhoneB = value; }
        }
        private string _lblFaxB;
        public string lblFaxB
        {
            get { return _lblFaxB; }
            set { _lblFaxB = value; }
        }
        private string _lblEmailB;
        public string lblEmailB
        {
            get { return _lblEmailB; }
            set { _lblEmailB = value; }
        }
        private string _lblSalagonB;
        public string lblSalagonB
        {
            get { return _lblSalagonB; }
            set { _lblSalagonB = value; }
        }
        private string _lblStateB;
        public string lblStateB
        {
            get { return _lblStateB; }
            set { _lblStateB = value; }
        }
        private string _lblCountryB;
        public string lblCountryB
        {
            get { return _lblCountryB; }
            set { _lblCountryB = value; }
        }
        private string _lblWebsiteB;
        public string lblWebsiteB
        {
            get { return _lblWebsiteB; }
            set { _lblWebsiteB = value; }
        }
        private string _lblImageB;
        public string lblImageB
        {
            get { return _lblImageB; }
            set { _lblImageB = value; }
        }
        private string _lblZipB;
        public string lblZipB
        {
            get { return _lblZipB; }
            set { _lblZipB = value; }
        }
        private string _lblAddressB;
        public string lblAddressB
        {
            get { return _lblAddressB; }
            set { _lblAddressB = value; }
        }

        /// <summary>
        /// Back-side Point slots, also starting at (0, 0) and independent of the front-side ones.
        /// </summary>
        private Point _lblCompanyLocationB;

        private Point _lblTitleLocationB;

        private Point _lblNameLocationB;

        private Point _lblPhoneLocationB;

        private Point _lblFaxLocationB;

        private Point _lblEmailLocationB;

        private Point _lblSalagonLocationB;

        private Point _lblStateLocationB;

        private Point _lblCountryLocationB;

        private Point _lblWebsiteLocationB;

        private Point _lblImageLocationB;

        private Point _lblZipLocationB;

        private Point _lblAddressLocationB;

        /// <summary>
        /// Created once per form as a 10.25-point regular font; Font wraps an unmanaged GDI
        /// resource and implements IDisposable.
        /// </summary>
        Font _globalFont = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Regular);
        /// <summary>
        /// Starts black; Color is a value type, so copies taken from it do not follow later changes
        /// to this field.
        /// </summary>
        Color _globalColor = Color.Black;

        /// <summary>
        /// Twelve slots, indices 0 to 11, all null until filled; index 12 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        Bitmap[] templateimage = new Bitmap[12];

        /// <summary>
        /// Four parallel arrays of 33 bitmap slots each, indices 0 to 32, kept apart for front and
        /// back; every element is null until assigned, so any reader has to allow for null before
        /// drawing.
        /// </summary>
        Bitmap[] ListBitmapFront = new Bitmap[33];
        Bitmap[] ListBitmapBack = new Bitmap[33];
        Bitmap[] imageListFront = new Bitmap[33];
        Bitmap[] imageListBack = new Bitmap[33];
        /// <summary>
        /// Both flags start true and are independent of each other.
        /// </summary>
        Boolean loadtemp = true;
        Boolean loadtemp2 = true;

        /// <summary>
        /// Tracks visibility in a plain field starting true, separate from the control's own
        /// Visible property, so the two only agree if both are updated.
        /// </summary>
        bool flowLayoutPanel1Visible = true;

        private Image imgback;
        private Image imgfront;

        /// <summary>
        /// Two counters declared together, both starting at 0.
        /// </summary>
        private int countIndex = 0, countIndex2 = 0;

        /// <summary>
        /// A PickBox is created with each form, before the constructor body runs, because field
        /// initializers execute first.
        /// </summary>
        private PickBox obj = new PickBox();
        /// <summary>
        /// Eighty image slots, indices 0 to 79, null until filled.
        /// </summary>
        private Image[] ImageFromFile = new Image[80];
        private bool allow = false;
        private bool resizePanel = false;
        /// <summary>
        /// No initializer, so both default to 0.
        /// </summary>
        private int tabinex, tabinex2;
        private Form1 alert;
        private bool panelClear = false;
        /// <summary>
        /// Null until some control is assigned to it, so code that reads it has to handle null.
        /// </summary>
        private Control SelectedControl;
        private bool panel2BackColorChange = true;
        /// <summary>
        /// One ColorDialog instance lives as long as the form, so the colour last picked stays in
        /// its Color property for the next showing.
        /// </summary>
        private ColorDialog fd = new ColorDialog();
        private int cmbTemplateTypeSelectedIndex;
        string profilePrinter = "";
        /// <summary>
        /// Page settings and the setup dialog are both created with the form and are separate
        /// objects until some code links them.
        /// </summary>
        PageSettings currentSetting = new PageSettings();
        PageSetupDialog PageDlg = new PageSetupDialog();
        /// <summary>
        /// x and copyenable start at 0 and paste starts false.
        /// </summary>
        int x = 0;
        int copyenable = 0;
        bool paste = false;
        /// <summary>
        /// Starts at (10, 10); as a Point it is copied on assignment, so changing a copy leaves
        /// this field as it was.
        /// </summary>
        Point location = new Point(10, 10);

        /// <summary>
        /// Control and component fields from here down have no initializer and stay null until
        /// assigned.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox2;
        private Button btnCencel;
        private Button btnOK;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private Panel panel22;
        /// <summary>
        /// The text boxes are public fields, so other classes can read and change their Text
        /// directly; the address box is a RichTextBox while the rest are TextBox.
        /// </summary>
        public RichTextBox txtAddress1;
        public TextBox txtWebsite;
        public TextBox txtEmail;
        public TextBox txtFax;
        public TextBox txtPhone;
        public TextBox txtZip;
        public TextBox txtCountry;
        public TextBox txtState;
        public TextBox txtcompanySlagon;
        public TextBox txtcompanyname;
        public TextBox txttitle;
        public TextBox txtname;
        public TextBox txtImage;
        private Panel panel4;
        private Button button3;
        private NumericUpDown numericUpDown1;
        private ListBox comboBoxStanderdSize;
        private Label lblStanderdSize;
        private Label label16;
        private ComboBox comboBox4;
        private Label label5;
        private Label lblMMH;
        private Label label7;
        private Label label8;
        private Label lblMMW;
        private NumericUpDown numericUpDown2;
        private ImageRepeat imageRepeat1;
        private PictureBox pictureBox3;
        private TabControl tabControlTemplateBg;
        private TabPage tpImage;
        private TabPage tpSolidColor;
        private FlowLayoutPanel flowLayoutSoidColor;
        private BackgroundWorker backgroundWorker1;
        private FlowLayoutPanel flowLayoutpicbox;
        private TabPage sample;
        private Label label1;
        /// <summary>
        /// panel3 and panel2 are public and typed as ShapeControl from the ShapeControl namespace,
        /// so outside code can reach them directly.
        /// </summary>
        public ShapeControl.ShapeControl panel3;
        public ShapeControl.ShapeControl panel2;
        private ListBox cmbTemplateType;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel3;
        private Panel panel1;
        private Button btnCustomColor;
        private Button btnCustomColorApply;
        private PictureBox pictureBox5;
        private Button btnGetSizeFromPrinter;
        private TextBox txtWidth1;
        private TextBox txtHelght1;
        private Button btnApply;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Copy_menustrip;
        private ToolStripMenuItem Paste_menustrip;
        private ToolStripMenuItem Cut_menustrip;
        private ToolStripMenuItem Delete_menustrip;
        private ToolStripMenuItem sendToToolStripMenuItem;
        private ToolStripMenuItem bringToFrontToolStripMenuItem;
        /// <summary>
        /// Public, like the other text boxes, so callers can set its Text directly.
        /// </summary>
        public TextBox txtExcelPath;

        /// <summary>
        /// Does nothing beyond InitializeComponent, so every field not set there keeps its
        /// initializer value or type default.
        /// </summary>
        public Templates()
        {
            // Field initializers such as the arrays, font and dialogs have already run at this
            // point, so they exist before InitializeComponent starts.
            InitializeComponent();
        }
    }
}
