/*
 * Holds MainForm's shared state and sets up its drawing panels when the form is built. Most of the
 * code is pass-through properties over label texts, label positions, per-field integer settings,
 * column values, the main data table and the default font and colour. No setter checks its value
 * or raises an event, so any redraw or recalculation after a change is left to the caller. Private
 * fields keep bitmap slots, undo and redo stacks, mail settings and print settings with their
 * starting values. The constructor must run InitializeComponent first, because every control it
 * touches is created there.
 */
using RalsaLix.Class_Folder;
using RalsaLix.Properties;
using ShapeControl;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace RalsaLix
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Public and created empty, with no tables, so code that reads it must add or fill a table
		/// first.
		/// </summary>
		public System.Data.DataSet labelprint = new System.Data.DataSet();

		/// <summary>
		/// Created once with the form and kept for its whole life, rather than created anew on each
		/// use.
		/// </summary>
		private PickBox obj = new PickBox();

		/// <summary>
		/// Column1Add through Column13Add are thirteen plain int accessors with the same shape:
		/// each getter returns its field and each setter stores the value as given. Negative or
		/// zero values pass through unchanged.
		/// </summary>
		public int Column1Add
		{
			get
			{
				return this.column1Add;
			}
			set
			{
				this.column1Add = value;
			}
		}

		public int Column2Add
		{
			get
			{
				return this.column2Add;
			}
			set
			{
				this.column2Add = value;
			}
		}

		public int Column3Add
		{
			get
			{
				return this.column3Add;
			}
			set
			{
				this.column3Add = value;
			}
		}

		public int Column4Add
		{
			get
			{
				return this.column4Add;
			}
			set
			{
				this.column4Add = value;
			}
		}

		public int Column5Add
		{
			get
			{
				return this.column5Add;
			}
			set
			{
				this.column5Add = value;
			}
		}

		public int Column6Add
		{
			get
			{
				return this.column6Add;
			}
			set
			{
				this.column6Add = value;
			}
		}

		public int Column7Add
		{
			get
			{
				return this.column7Add;
			}
			set
			{
				this.column7Add = value;
			}
		}

		public int Column8Add
		{
			get
			{
				return this.column8Add;
			}
			set
			{
				this.column8Add = value;
			}
		}

		public int Column9Add
		{
			get
			{
				return this.column9Add;
			}
			set
			{
				this.column9Add = value;
			}
		}

		public int Column10Add
		{
			get
			{
				return this.column10Add;
			}
			set
			{
				this.column10Add = value;
			}
		}

		public int Column11Add
		{
			get
			{
				return this.column11Add;
			}
			set
			{
				this.column11Add = value;
			}
		}

		public int Column12Add
		{
			get
			{
				return this.column12Add;
			}
			set
			{
				this.column12Add = value;
			}
		}

		public int Column13Add
		{
			get
			{
				return this.column13Add;
			}
			set
			{
				this.column13Add = value;
			}
		}

		/// <summary>
		/// Text properties for the first label set, one per field from company through address.
		/// Each stores the string reference as given, so null is accepted and stored like any other
		/// value.
		/// </summary>
		public string lblCompany
		{
			get
			{
				return this._lblCompany;
			}
			set
			{
				this._lblCompany = value;
			}
		}

		public string lblTitle
		{
			get
			{
				return this._lblTitle;
			}
			set
			{
				this._lblTitle = value;
			}
		}

		public string lblName
		{
			get
			{
				return this._lblName;
			}
			set
			{
				this._lblName = value;
			}
		}

		public string lblPhone
		{
			get
			{
				return this._lblPhone;
			}
			set
			{
				this._lblPhone = value;
			}
		}

		public string lblFax
		{
			get
			{
				return this._lblFax;
			}
			set
			{
				this._lblFax = value;
			}
		}

		public string lblEmail
		{
			get
			{
				return this._lblEmail;
			}
			set
			{
				this._lblEmail = value;
			}
		}

		public string lblSalagon
		{
			get
			{
				return this._lblSalagon;
			}
			set
			{
				this._lblSalagon = value;
			}
		}

		public string lblState
		{
			get
			{
				return this._lblState;
			}
			set
			{
				this._lblState = value;
			}
		}

		public string lblCountry
		{
			get
			{
				return this._lblCountry;
			}
			set
			{
				this._lblCountry = value;
			}
		}

		public string lblWebsite
		{
			get
			{
				return this._lblWebsite;
			}
			set
			{
				this._lblWebsite = value;
			}
		}

		public string lblImage
		{
			get
			{
				return this._lblImage;
			}
			set
			{
				this._lblImage = value;
			}
		}

		public string lblZip
		{
			get
			{
				return this._lblZip;
			}
			set
			{
				this._lblZip = value;
			}
		}

		public string lblAddress
		{
			get
			{
				return this._lblAddress;
			}
			set
			{
				this._lblAddress = value;
			}
		}

		/// <summary>
		/// Positions for the first label set. Point is a value type, so the getter hands back a
		/// copy. A statement such as lblCompanyLocation.X = 5 does not compile, and the caller must
		/// assign a whole new Point instead.
		/// </summary>
		public System.Drawing.Point lblCompanyLocation
		{
			get
			{
				return this._lblCompanyLocation;
			}
			set
			{
				this._lblCompanyLocation = value;
			}
		}

		public System.Drawing.Point lblTitleLocation
		{
			get
			{
				return this._lblTitleLocation;
			}
			set
			{
				this._lblTitleLocation = value;
			}
		}

		public System.Drawing.Point lblNameLocation
		{
			get
			{
				return this._lblNameLocation;
			}
			set
			{
				this._lblNameLocation = value;
			}
		}

		public System.Drawing.Point lblPhoneLocation
		{
			get
			{
				return this._lblPhoneLocation;
			}
			set
			{
				this._lblPhoneLocation = value;
			}
		}

		public System.Drawing.Point lblFaxLocation
		{
			get
			{
				return this._lblFaxLocation;
			}
			set
			{
				this._lblFaxLocation = value;
			}
		}

		public System.Drawing.Point lblEmailLocation
		{
			get
			{
				return this._lblEmailLocation;
			}
			set
			{
				this._lblEmailLocation = value;
			}
		}

		public System.Drawing.Point lblSalagonLocation
		{
			get
			{
				return this._lblSalagonLocation;
			}
			set
			{
				this._lblSalagonLocation = value;
			}
		}

		public System.Drawing.Point lblStateLocation
		{
			get
			{
				return this._lblStateLocation;
			}
			set
			{
				this._lblStateLocation = value;
			}
		}

		public System.Drawing.Point lblCountryLocation
		{
			get
			{
				return this._lblCountryLocation;
			}
			set
			{
				this._lblCountryLocation = value;
			}
		}

		public System.Drawing.Point lblWebsiteLocation
		{
			get
			{
				return this._lblWebsiteLocation;
			}
			set
			{
				this._lblWebsiteLocation = value;
			}
		}

		public System.Drawing.Point lblImageLocation
		{
			get
			{
				return this._lblImageLocation;
			}
			set
			{
				this._lblImageLocation = value;
			}
		}

		public System.Drawing.Point lblZipLocation
		{
			get
			{
				return this._lblZipLocation;
			}
			set
			{
				this._lblZipLocation = value;
			}
		}

		public System.Drawing.Point lblAddressLocation
		{
			get
			{
				return this._lblAddressLocation;
			}
			set
			{
				this._lblAddressLocation = value;
			}
		}

		/// <summary>
		/// A second label-text set with a B suffix that matches the first set field for field.
		/// Writing to one set never changes the other, because each property has its own field.
		/// </summary>
		public string lblCompanyB
		{
			get
			{
				return this._lblCompanyB;
			}
			set
			{
				this._lblCompanyB = value;
			}
		}

		public string lblTitleB
		{
			get
			{
				return this._lblTitleB;
			}
			set
			{
				this._lblTitleB = value;
			}
		}

		public string lblNameB
		{
			get
			{
				return this._lblNameB;
			}
			set
			{
				this._lblNameB = value;
			}
		}

		public string lblPhoneB
		{
			get
			{
				return this._lblPhoneB;
			}
			set
			{
				this._lblPhoneB = value;
			}
		}

		public string lblFaxB
		{
			get
			{
				return this._lblFaxB;
			}
			set
			{
				this._lblFaxB = value;
			}
		}

		public string lblEmailB
		{
			get
			{
				return this._lblEmailB;
			}
			set
			{
				this._lblEmailB = value;
			}
		}

		public string lblSalagonB
		{
			get
			{
				return this._lblSalagonB;
			}
			set
			{
				this._lblSalagonB = value;
			}
		}

		public string lblStateB
		{
			get
			{
				return this._lblStateB;
			}
			set
			{
				this._lblStateB = value;
			}
		}

		public string lblCountryB
		{
			get
			{
				return this._lblCountryB;
			}
			set
			{
				this._lblCountryB = value;
			}
		}

		public string lblWebsiteB
		{
			get
			{
				return this._lblWebsiteB;
			}
			set
			{
				this._lblWebsiteB = value;
			}
		}

		public string lblImageB
		{
			get
			{
				return this._lblImageB;
			}
			set
			{
				this._lblImageB = value;
			}
		}

		public string lblZipB
		{
			get
			{
				return this._lblZipB;
			}
			set
			{
				this._lblZipB = value;
			}
		}

		public string lblAddressB
		{
			get
			{
				return this._lblAddressB;
			}
			set
			{
				this._lblAddressB = value;
			}
		}

		/// <summary>
		/// Positions for the B label set. As with the first set, these are Point copies, so only
		/// whole-Point assignment changes the stored location.
		/// </summary>
		public System.Drawing.Point lblCompanyLocationB
		{
			get
			{
				return this._lblCompanyLocationB;
			}
			set
			{
				this._lblCompanyLocationB = value;
			}
		}

		public System.Drawing.Point lblTitleLocationB
		{
			get
			{
				return this._lblTitleLocationB;
			}
			set
			{
				this._lblTitleLocationB = value;
			}
		}

		public System.Drawing.Point lblNameLocationB
		{
			get
			{
				return this._lblNameLocationB;
			}
			set
			{
				this._lblNameLocationB = value;
			}
		}

		public System.Drawing.Point lblPhoneLocationB
		{
			get
			{
				return this._lblPhoneLocationB;
			}
			set
			{
				this._lblPhoneLocationB = value;
			}
		}

		public System.Drawing.Point lblFaxLocationB
		{
			get
			{
				return this._lblFaxLocationB;
			}
			set
			{
				this._lblFaxLocationB = value;
			}
		}

		public System.Drawing.Point lblEmailLocationB
		{
			get
			{
				return this._lblEmailLocationB;
			}
			set
			{
				this._lblEmailLocationB = value;
			}
		}

		public System.Drawing.Point lblSalagonLocationB
		{
			get
			{
				return this._lblSalagonLocationB;
			}
			set
			{
				this._lblSalagonLocationB = value;
			}
		}

		public System.Drawing.Point lblStateLocationB
		{
			get
			{
				return this._lblStateLocationB;
			}
			set
			{
				this._lblStateLocationB = value;
			}
		}

		public System.Drawing.Point lblCountryLocationB
		{
			get
			{
				return this._lblCountryLocationB;
			}
			set
			{
				this._lblCountryLocationB = value;
			}
		}

		public System.Drawing.Point lblWebsiteLocationB
		{
			get
			{
				return this._lblWebsiteLocationB;
			}
			set
			{
				this._lblWebsiteLocationB = value;
			}
		}

		public System.Drawing.Point lblImageLocationB
		{
			get
			{
				return this._lblImageLocationB;
			}
			set
			{
				this._lblImageLocationB = value;
			}
		}

		public System.Drawing.Point lblZipLocationB
		{
			get
			{
				return this._lblZipLocationB;
			}
			set
			{
				this._lblZipLocationB = value;
			}
		}

		public System.Drawing.Point lblAddressLocationB
		{
			get
			{
				return this._lblAddressLocationB;
			}
			set
			{
				this._lblAddressLocationB = value;
			}
		}

		/// <summary>
		/// The U-prefixed int properties come in three groups of thirteen: no suffix, suffix 1 and
		/// suffix 2. Each group has the same field list, and each property reads or writes only its
		/// own field with no range check.
		/// </summary>
		public int UName
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public int Utitle
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		public int Ucompany
		{
			get
			{
				return this.company;
			}
			set
			{
				this.company = value;
			}
		}

		public int Usalagon
		{
			get
			{
				return this.salagon;
			}
			set
			{
				this.salagon = value;
			}
		}

		public int Uaddress
		{
			get
			{
				return this.address;
			}
			set
			{
				this.address = value;
			}
		}

		public int Ustate
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}

		public int Ucountry
		{
			get
			{
				return this.country;
			}
			set
			{
				this.country = value;
			}
		}

		public int Uzip
		{
			get
			{
				return this.zip;
			}
			set
			{
				this.zip = value;
			}
		}

		public int Uemail
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}

		public int Uwebsite
		{
			get
			{
				return this.website;
			}
			set
			{
				this.website = value;
			}
		}

		public int UFax
		{
			get
			{
				return this.fax;
			}
			set
			{
				this.fax = value;
			}
		}

		public int Uphone
		{
			get
			{
				return this.phone;
			}
			set
			{
				this.phone = value;
			}
		}

		public int Uimage
		{
			get
			{
				return this.image;
			}
			set
			{
				this.image = value;
			}
		}

		/// <summary>
		/// The suffix-1 group; it has the same thirteen names and the same plain get and set
		/// behaviour as the group above, but its own fields.
		/// </summary>
		public int UName1
		{
			get
			{
				return this.name1;
			}
			set
			{
				this.name1 = value;
			}
		}

		public int Utitle1
		{
			get
			{
				return this.title1;
			}
			set
			{
				this.title1 = value;
			}
		}

		public int Ucompany1
		{
			get
			{
				return this.company1;
			}
			set
			{
				this.company1 = value;
			}
		}

		public int Usalagon1
		{
			get
			{
				return this.salagon1;
			}
			set
			{
				this.salagon1 = value;
			}
		}

		public int Uaddress1
		{
			get
			{
				return this.address1;
			}
			set
			{
				this.address1 = value;
			}
		}

		public int Ustate1
		{
			get
			{
				return this.state1;
			}
			set
			{
				this.state1 = value;
			}
		}

		public int Ucountry1
		{
			get
			{
				return this.country1;
			}
			set
			{
				this.country1 = value;
			}
		}

		public int Uzip1
		{
			get
			{
				return this.zip1;
			}
			set
			{
				this.zip1 = value;
			}
		}

		public int Uemail1
		{
			get
			{
				return this.email1;
			}
			set
			{
				this.email1 = value;
			}
		}

		public int Uwebsite1
		{
			get
			{
				return this.website1;
			}
			set
			{
				this.website1 = value;
			}
		}

		public int UFax1
		{
			get
			{
				return this.fax1;
			}
			set
			{
				this.fax1 = value;
			}
		}

		public int Uphone1
		{
			get
			{
				return this.phone1;
			}
			set
			{
				this.phone1 = value;
			}
		}

		public int Uimage1
		{
			get
			{
				return this.image1;
			}
			set
			{
				this.image1 = value;
			}
		}

		/// <summary>
		/// The suffix-2 group, which follows the same pattern again with its own thirteen fields.
		/// </summary>
		public int UName2
		{
			get
			{
				return this.name2;
			}
			set
			{
				this.name2 = value;
			}
		}

		public int Utitle2
		{
			get
			{
				return this.title2;
			}
			set
			{
				this.title2 = value;
			}
		}

		public int Ucompany2
		{
			get
			{
				return this.company2;
			}
			set
			{
				this.company2 = value;
			}
		}

		public int Usalagon2
		{
			get
			{
				return this.salagon2;
			}
			set
			{
				this.salagon2 = value;
			}
		}

		public int Uaddress2
		{
			get
			{
				return this.address2;
			}
			set
			{
				this.address2 = value;
			}
		}

		public int Ustate2
		{
			get
			{
				return this.state2;
			}
			set
			{
				this.state2 = value;
			}
		}

		public int Ucountry2
		{
			get
			{
				return this.country2;
			}
			set
			{
				this.country2 = value;
			}
		}

		public int Uzip2
		{
			get
			{
				return this.zip2;
			}
			set
			{
				this.zip2 = value;
			}
		}

		public int Uemail2
		{
			get
			{
				return this.email2;
			}
			set
			{
				this.email2 = value;
			}
		}

		public int Uwebsite2
		{
			get
			{
				return this.website2;
			}
			set
			{
				this.website2 = value;
			}
		}

		public int UFax2
		{
			get
			{
				return this.fax2;
			}
			set
			{
				this.fax2 = value;
			}
		}

		public int Uphone2
		{
			get
			{
				return this.phone2;
			}
			set
			{
				this.phone2 = value;
			}
		}

		public int Uimage2
		{
			get
			{
				return this.image2;
			}
			set
			{
				this.image2 = value;
			}
		}

		/// <summary>
		/// The setter swaps in a new table reference instead of copying rows. Code that still holds
		/// the old DataTable keeps seeing the old data, and a null assigned here is stored as is.
		/// </summary>
		public DataTable MainTable
		{
			get
			{
				return this._finalTable;
			}
			set
			{
				this._finalTable = value;
			}
		}

		/// <summary>
		/// Returns the stored Font object itself, not a copy. Replacing it through the setter
		/// leaves other references to the earlier Font unchanged.
		/// </summary>
		public System.Drawing.Font GlobalFont
		{
			get
			{
				return this._globalFont;
			}
			set
			{
				this._globalFont = value;
			}
		}

		/// <summary>
		/// Color is a value type, so reading and writing this property copies the colour value.
		/// </summary>
		public System.Drawing.Color GlobalColor
		{
			get
			{
				return this._globalColor;
			}
			set
			{
				this._globalColor = value;
			}
		}

		/// <summary>
		/// An unchecked int. Any value is stored, and its meaning is decided by whichever code
		/// reads it.
		/// </summary>
		public int CardType
		{
			get
			{
				return this._cardType;
			}
			set
			{
				this._cardType = value;
			}
		}

		/// <summary>
		/// The font used before any other is set: Microsoft Sans Serif at 8 points, regular style.
		/// </summary>
		private System.Drawing.Font _globalFont = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular);

		/// <summary>
		/// Black is the colour used before anything assigns GlobalColor.
		/// </summary>
		private System.Drawing.Color _globalColor = System.Drawing.Color.Black;

		/// <summary>
		/// Starts as a DataTable with no columns and no rows, so readers of MainTable never get
		/// null unless someone sets it to null.
		/// </summary>
		private DataTable _finalTable = new DataTable();

		/// <summary>
		/// Fifteen slots, all null at first. Indexes 0 to 14 are valid, and reading a slot before a
		/// bitmap is stored yields null.
		/// </summary>
		private System.Drawing.Bitmap[] ListBitmapFront = new System.Drawing.Bitmap[15];

		/// <summary>
		/// The same fifteen-slot layout as the front array, and also null in every slot to begin
		/// with.
		/// </summary>
		private System.Drawing.Bitmap[] ListBitmapBack = new System.Drawing.Bitmap[15];

		/// <summary>
		/// A further fifteen-slot bitmap array kept apart from ListBitmapFront, so storing into one
		/// does not touch the other.
		/// </summary>
		private System.Drawing.Bitmap[] imageListFront = new System.Drawing.Bitmap[15];

		/// <summary>
		/// The fifteen-slot counterpart of imageListFront, empty at first.
		/// </summary>
		private System.Drawing.Bitmap[] imageListBack = new System.Drawing.Bitmap[15];

		/// <summary>
		/// One dialog instance is reused for the form's lifetime. Its options are set once in the
		/// constructor instead of before each use.
		/// </summary>
		private ColorDialog cd = new ColorDialog();

		private bool customShapes = true;

		/// <summary>
		/// Kept as display text, percent sign included, not as a number. Code that needs the zoom
		/// factor has to parse it.
		/// </summary>
		public string oldZoomIndex = "100%";

		/// <summary>
		/// Created here but not placed in any control collection, so it shows nowhere until some
		/// code adds it to a parent.
		/// </summary>
		private ShapeControl.ShapeControl resizePanel3 = new ShapeControl.ShapeControl();

		public string pathofimage = "Default";

		/// <summary>
		/// Undo history as a stack of control lists, so the most recent list pushed is the first
		/// one popped. It is paired with redoctrl below.
		/// </summary>
		private Stack<List<Class2>> undoctrl = new Stack<List<Class2>>();

		/// <summary>
		/// The redo stack that goes with undoctrl. Both are separate from the second pair, so
		/// history kept in one pair never mixes with the other.
		/// </summary>
		private Stack<List<Class2>> redoctrl = new Stack<List<Class2>>();

		/// <summary>
		/// A second, independent undo stack that is paired with redoctrl2.
		/// </summary>
		private Stack<List<Class2>> undoctrl2 = new Stack<List<Class2>>();

		private Stack<List<Class2>> redoctrl2 = new Stack<List<Class2>>();

		/// <summary>
		/// Mail settings start as empty strings, not null, so string calls such as Length work on
		/// them before any value is loaded.
		/// </summary>
		private string _userName = "";

		private string _emailId = "";

		private string _password = "";

		private string _smptServer = "";

		private string _portno = "";

		/// <summary>
		/// Starts at -1, which differs from every non-negative value that might be stored later.
		/// </summary>
		private int _typeOfEncrpted = -1;

		private bool panel2Visible = true;

		private string profilePrinter = "";

		/// <summary>
		/// Built with the default constructor, so it begins from the default printer's page
		/// settings until something replaces it.
		/// </summary>
		private System.Drawing.Printing.PageSettings currentSetting = new System.Drawing.Printing.PageSettings();

		private PageSetupDialog PageDlg = new PageSetupDialog();

		/// <summary>
		/// InitializeComponent must come first. The colour dialog settings do not depend on it, but
		/// the numericUpDown, propertyGrid and panel lines below would throw on null controls
		/// without it.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
			// AllowFullOpen enables the custom-colour section, FullOpen shows it already expanded,
			// and AnyColor shows all available basic colours.
			this.cd.AllowFullOpen = true;
			this.cd.FullOpen = true;
			this.cd.AnyColor = true;
			this.numericUpDown2.Visible = false;
			this.numericUpDown3.Visible = false;
			// Groups properties by category and sorts them alphabetically within each category.
			this.propertyGrid1.PropertySort = PropertySort.CategorizedAlphabetical;
			// SetStyle is protected on Control, so reflection is the way to call it on a panel
			// from outside. UserPaint plus AllPaintingInWmPaint routes all drawing through the
			// paint message and skips the separate background erase. DoubleBuffer then draws into
			// an off-screen buffer first, which cuts flicker while the panel repaints.
			this.panel2.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.panel2, new object[]
			{
				System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer,
				true
			});
			// The same style flags applied to panel3, so it repaints through a buffer just like
			// panel2.
			this.panel3.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.panel3, new object[]
			{
				System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer,
				true
			});
			// panel5 receives the same three flags. Any other panel that needs flicker-free
			// drawing must be added here in the same way.
			this.panel5.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.panel5, new object[]
			{
				System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer,
				true
			});
		}
	}
}
