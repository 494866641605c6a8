/*
 * A Windows Forms dialog for laying out and printing card designs. The constructor binds one
 * PrintDocument to both the print dialog and the page setup dialog, and routes that document's
 * page and end-of-print events to this form. When a print job ends, the form looks for a top-level
 * window whose caption is exactly "Printing" and sends it WM_CLOSE, so that window goes away once
 * the job is done. The many fields hold layout measurements, barcode settings and designer
 * controls that are shared across the partial class. A public static field of type Print is also
 * exposed for other code.
 */
namespace RalsaLix.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Print : Form
    {
        /// <summary>
        /// Win32 message identifier that asks a window to close; endprinting sends it to the window
        /// it finds by caption.
        /// </summary>
        private const uint WM_CLOSE = 0x0010;
        private int FileCounter;
        private DataTable _finalTable;
        private ShapeControl.ShapeControl _panel2;
        private ShapeControl.ShapeControl _panel3;
        private int count;
        private int i;
        private bool pageCountAllow;
        private double verticalmargin;
        private double horizontalmargin;
        private float x;
        private float y;
        private int y2;
        private int x2;
        private int paaperWidthForLoop;
        private float MainPanelwidth;
        private float MainPanelheight;
        private int MainPanelHalf;
        private int W3;
        private int H3;
        private int W2;
        private int H2;
        private float textHeight;
        private DataSet ds;
        private string LogPath2;
        private Bitmap myBitmap;
        private float width;
        private float height;
        private decimal opec2;
        private int opec;
        private GraphicsPath pth;
        private int flip180Image;
        public static Print printObj;
        private DataSet ds2;
        private int paperHeightValidate;
        private int paperWidthValidate;
        private double t;
        private double l;
        private double r;
        private double b2;
        private double paperheight;
        private double paperwidth;
        private double heightPanel;
        private double widthPanel;
        private double paperheight4;
        private double paperwidth4;
        private int bottomMinus;
        private int rightMinus;
        private bool FitToFrame;
        private float S_X;
        private float S_Y;
        private bool CutCard;
        private double top;
        private double left;
        private double right;
        private double bottom;
        private bool allow;
        private int Required_number_of_sides;
        private int MaximumCellValue2;
        private double CellMargin;
        private IContainer components;
        private GroupBox groupBox2;
        private Label label4;
        private Button button3;
        private Button button4;
        private CheckBox checkBox1;
        private ComboBox comboBox2;
        private Button button1;
        private Button button2;
        private Button btnOK;
        private Label label10;
        private ShapeControl.ShapeControl barcode;
        private ComboBox cbRotateFlip;
        private Label lblLabelLocation;
        private ErrorProvider errorProvider1;
        private SplitContainer splitContainer1;
        private GroupBox groupBox3;
        private Label label8;
        private Button btnEncode;
        private TextBox txtHeight;
        private ComboBox cbLabelLocation;
        private Label label1;
        private Label label6;
        private TextBox txtEncoded;
        private TextBox txtWidth;
        private Label label7;
        private Label label5;
        private Button btnBackColor;
        private ComboBox cbBarcodeAlign;
        private Button btnForeColor;
        private Label label2;
        private Label lblEncodingTime;
        private CheckBox chkGenerateLabel;
        private Label label3;
        private ComboBox cbEncodeType;
        private TextBox txtData;
        private Label label9;
        private Label label14;
        private Label label12;
        private GroupBox groupBox1;
        private GroupBox groupBox4;
        private TextBox txtWidth1;
        private TextBox txtHelght1;
        private TextBox txtOrientation;
        private TextBox txtPaper;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label13;
        private Button button8;
        private GroupBox grBoxMargin;
        private NumericUpDown numericVertical;
        private NumericUpDown numericHorizontal;
        private Label label24;
        private Label label25;
        private GroupBox groupBox5;
        private TextBox txtLeft;
        private TextBox txtRight;
        private TextBox txtBottom;
        private TextBox txtTop;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private CheckBox checkBackSide;
        private CheckBox checkFrontSide;
        private GroupBox groupBox7;
        private Label label23;
        private Label label22;
        private ComboBox comboxCardSize;
        private Label label26;
        private TextBox txtCardWidth;
        private TextBox txtCardHeight;
        private NumericUpDown numeriHorizontal;
        private Label label29;
        private Label label30;
        private NumericUpDown numericCopyNumber;
        private Label label28;
        private Label label27;
        private Button btnEdit;
        private Button btnDelete;
        private ListBox listBoxPrintProfile;
        private Button btnAdd;
        private GroupBox groupBox8;
        private Label label11;
        private CheckBox chkFittoframe;
        private NumericUpDown numericMaximumCell;
        private Label label31;
        private ComboBox cmbFittoFrame;
        private PictureBox pictureBox7;
        private TextBox txtSource;
        private Label label32;
        private PictureBox pictureBox1;
        public ComboBox cmbPrinter;
        private CheckBox chkDivideCard;
        private NumericUpDown textBox2;
        private Label lblCellMesure;
        private Label lblCellMargin;
        private NumericUpDown numericCellMargin;
        private Panel panelCellMargin;

        /// <summary>
        /// Win32 SendMessage is synchronous, so the call returns only after the target window has
        /// handled the message.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// FindWindow with the class-name argument passed as IntPtr.Zero, so only the caption is
        /// matched. It returns IntPtr.Zero when no top-level window has that exact title.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        private static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        /// <summary>
        /// Changes the current user's default printer to the named printer. The bool result reports
        /// whether the change succeeded.
        /// </summary>
        [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
        private static extern bool SetDefaultPrinter(string printerName);

        /// <summary>
        /// Plain get/set over _finalTable with no validation. Since DataTable is a reference type,
        /// callers and this form share the same table instance.
        /// </summary>
        public DataTable MainTable
        {
            get => _finalTable;
            set => _finalTable = value;
        }

        /// <summary>
        /// Plain wrapper over _panel2; setting it replaces the stored reference and nothing else.
        /// </summary>
        public ShapeControl.ShapeControl panel2
        {
            get => _panel2;
            set => _panel2 = value;
        }

        /// <summary>
        /// Same plain wrapper pattern as panel2, over _panel3.
        /// </summary>
        public ShapeControl.ShapeControl panel3
        {
            get => _panel3;
            set => _panel3 = value;
        }

        /// <summary>
        /// A single PrintDocument is shared by PDlg and PageDlg, so printer and page choices made
        /// in either dialog land on the document that is actually printed.
        /// </summary>
        private PrintDocument PD = new PrintDocument();
        private PrintDialog PDlg = new PrintDialog();
        private PageSetupDialog PageDlg = new PageSetupDialog();
        private BarcodeLib.Barcode b = new BarcodeLib.Barcode();
        private PointF p1 = new PointF(0f, 0f);
        private PointF p2 = new PointF(5f, 5f);
        private List<Control> mylist = new List<Control>();
        private GraphicsPath _outline = new GraphicsPath();

        private StringFormat strformatDemo = new StringFormat();
        /// <summary>
        /// The gradient is defined over a 100 by 100 rectangle. Anything painted beyond that area
        /// repeats the gradient according to the brush's default wrap mode.
        /// </summary>
        private LinearGradientBrush myBrushDemo = new LinearGradientBrush(new Rectangle(0, 0, 100, 100), Color.Red, Color.Black, LinearGradientMode.BackwardDiagonal);
        private Font fontDemo = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular);
        /// <summary>
        /// Two-line demo caption. The second line is padded with leading spaces so it sits indented
        /// under the first.
        /// </summary>
        private string textDemo = "Designed using ELTETIX Business Card Maker(Demo)" + Environment.NewLine + "            www.cardsoftware.example";
        private int fileCounterDataSet = 1;
        private string allowPrint = "YES";
        private PageSettings currentSetting = new PageSettings();
        private bool go = true;
        private bool changevale = true;
        private string printerName = "";
        private bool loadPage = true;
        private string profilename = "";
        private string profilePrinter = "";

        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the dialogs and
        /// handlers are wired. Each handler is attached once per instance, so every page raises
        /// PD_PrintPage a single time.
        /// </summary>
        public Print()
        {
            this.InitializeComponent();
            // Requests the newer Windows-style print dialog instead of the legacy one when PDlg is
            // shown.
            this.PDlg.UseEXDialog = true;
            this.PDlg.Document = this.PD;
            this.PageDlg.Document = this.PD;
            // PrintPage is raised once per page during PD.Print. EndPrint follows after the last
            // page or after the job is cancelled.
            this.PD.PrintPage += new PrintPageEventHandler(this.PD_PrintPage);
            this.PD.EndPrint += new PrintEventHandler(this.PD_EndPrint);
        }

        /// <summary>
        /// Any exception from endprinting is swallowed here, so a failure to close the window never
        /// escapes into the printing pipeline.
        /// </summary>
        private void PD_EndPrint(object sender, PrintEventArgs e)
        {
            try
            {
                this.endprinting();
            }
            catch
            {
            }
        }

        private void endprinting()
        {
            try
            {
                // Only the first top-level window whose title is exactly "Printing" is found. If
                // several windows share that caption, only one is closed; if none exists, nothing
                // happens.
                IntPtr window = FindWindowByCaption(IntPtr.Zero, "Printing");
                if (window != IntPtr.Zero)
                {
                    // WM_CLOSE lets the target window run its normal close handling rather than
                    // being destroyed outright.
                    SendMessage(window, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                    window = IntPtr.Zero;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a new iWidth by iHeight bitmap with img stretched to fill it, ignoring aspect
        /// ratio. For example, a 200 by 100 source resized to 50 by 50 is shrunk 4 times
        /// horizontally and 2 times vertically. The source bitmap is left unchanged and the caller
        /// owns the result. A zero or negative size makes the Bitmap constructor throw
        /// ArgumentException.
        /// </summary>
        private Bitmap Resizes(Bitmap img, int iWidth, int iHeight)
        {
            Bitmap bitmap = new Bitmap(iWidth, iHeight);
            // DrawImage scales the whole source into the destination rectangle, so the source's
            // own size does not need to match.
            Graphics.FromImage(bitmap).DrawImage(img, new Rectangle(0, 0, iWidth, iHeight));
            return bitmap;
        }
    }
}
