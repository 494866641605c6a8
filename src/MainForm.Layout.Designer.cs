// Designer part of MainForm: creates the window's menus, toolbars, left pane (scheme tiles and the
// element property tabs), the card area with the two faces and the ruler hosts, and wires the handlers.
namespace RalsaLix
{
	public partial class MainForm
	{
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToPdfToolStripMenuItem;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;

		/// <summary>
		/// Disposes the components container together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiRedo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.splitContainer2Left = new System.Windows.Forms.SplitContainer();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Copy_menustrip = new System.Windows.Forms.ToolStripMenuItem();
			this.Paste_menustrip = new System.Windows.Forms.ToolStripMenuItem();
			this.Cut_menustrip = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete_menustrip = new System.Windows.Forms.ToolStripMenuItem();
			this.Background_menustrip = new System.Windows.Forms.ToolStripMenuItem();
			this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbars = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.propertyWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomToolBox = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiZoom25 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiZoom50 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiZoom75 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiZoom100 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiZoom200 = new System.Windows.Forms.ToolStripMenuItem();
			this.drawingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiPicture = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiText = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.templatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBoxTempaltes = new System.Windows.Forms.ComboBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.panel2 = new global::ShapeControl.ShapeControl();
			this.panel3 = new global::ShapeControl.ShapeControl();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
			this.flowLayoutPanel1 = new RalsaLix.User_Controls.CustomFlowLayoutPanel();
			this.tsmi75 = new System.Windows.Forms.ToolStripMenuItem();
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel5 = new System.Windows.Forms.Panel();
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiNew = new System.Windows.Forms.ToolStripButton();
			this.tsmiOpen = new System.Windows.Forms.ToolStripButton();
			this.tsmiClose = new System.Windows.Forms.ToolStripButton();
			this.save = new System.Windows.Forms.ToolStripButton();
			this.saveas = new System.Windows.Forms.ToolStripButton();
			this.properties = new System.Windows.Forms.ToolStripButton();
			this.print = new System.Windows.Forms.ToolStripButton();
			this.undo2 = new System.Windows.Forms.ToolStripButton();
			this.redo2 = new System.Windows.Forms.ToolStripButton();
			this.copy = new System.Windows.Forms.ToolStripButton();
			this.cut = new System.Windows.Forms.ToolStripButton();
			this.paste = new System.Windows.Forms.ToolStripButton();
			this.delete = new System.Windows.Forms.ToolStripButton();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiPicture1 = new System.Windows.Forms.ToolStripButton();
			this.tsmiText1 = new System.Windows.Forms.ToolStripButton();
			this.tsmiBarcode = new System.Windows.Forms.ToolStripButton();
			this.tsmiBackground = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
			this.undo1 = new System.Windows.Forms.ToolStripButton();
			this.redo1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.toolStripBottom = new System.Windows.Forms.ToolStrip();
			this.button1 = new System.Windows.Forms.ToolStripButton();
			this.btnBack = new System.Windows.Forms.ToolStripButton();
			this.standerdToolBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.drawingToolBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
			this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.align = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiRight = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiTop = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiBottom = new System.Windows.Forms.ToolStripMenuItem();
			this.sendFront = new System.Windows.Forms.ToolStripMenuItem();
			this.sendBack2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.panel4 = new System.Windows.Forms.Panel();
			this.txtAddress1 = new System.Windows.Forms.TextBox();
			this.txtImage = new System.Windows.Forms.TextBox();
			this.txtWebsite = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtFax = new System.Windows.Forms.TextBox();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.txtZip = new System.Windows.Forms.TextBox();
			this.txtCountry = new System.Windows.Forms.TextBox();
			this.txtState = new System.Windows.Forms.TextBox();
			this.txtcompanySlagon = new System.Windows.Forms.TextBox();
			this.txtcompanyname = new System.Windows.Forms.TextBox();
			this.txttitle = new System.Windows.Forms.TextBox();
			this.txtname = new System.Windows.Forms.TextBox();
			this.tsmiLibrary = new System.Windows.Forms.ToolStripButton();
			this.tsmiLibray2 = new System.Windows.Forms.ToolStripMenuItem();
			this.panel9 = new System.Windows.Forms.Panel();
			this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createManageDataSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator62 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator72 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiRular = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator75 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmigridColorSize = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiGridShow1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator83 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator84 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator85 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator86 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator87 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator88 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator77 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiwaterMark = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator93 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator95 = new System.Windows.Forms.ToolStripSeparator();
			this.panel11 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.toolStripSeparator97 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmicardProperty = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.exporttoImage = new System.Windows.Forms.ToolStripButton();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.noOfRows = new System.Windows.Forms.TextBox();
			this.tsShapes = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.tsShapes3 = new System.Windows.Forms.ToolStripButton();
			this.tsmiShapes1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiShapes2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripStandred = new System.Windows.Forms.ToolStrip();
			this.toolStripDrawing = new System.Windows.Forms.ToolStrip();
			this.cmbUserDetails = new System.Windows.Forms.ComboBox();
			this.lblTitleProperties = new System.Windows.Forms.Label();
			this.tabControlText = new System.Windows.Forms.TabControl();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.tabPageColor = new System.Windows.Forms.TabPage();
			this.tabPageOther = new System.Windows.Forms.TabPage();
			this.panelTextAlignment = new System.Windows.Forms.Panel();
			this.comboAligment = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.comboLineAligment = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.chkTextShrinktext = new System.Windows.Forms.CheckBox();
			this.chkTextWraptext = new System.Windows.Forms.CheckBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtTextWrite = new System.Windows.Forms.TextBox();
			this.lblTextDataSet = new System.Windows.Forms.Label();
			this.btnTextFont = new System.Windows.Forms.Button();
			this.btnTextDataView = new System.Windows.Forms.Button();
			this.cmbTextDataSet = new System.Windows.Forms.ComboBox();
			this.cmbTextdatasource = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtTextFontName = new System.Windows.Forms.TextBox();
			this.cmbTextGradientMode = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.btnTextEndColor = new System.Windows.Forms.Button();
			this.txtTextEndColor = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btnTextStartColor = new System.Windows.Forms.Button();
			this.txtTextStartColor = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.btnTextSolidColor = new System.Windows.Forms.Button();
			this.txtTextSoloidColor = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.rbtnTextGradient = new System.Windows.Forms.RadioButton();
			this.rbtnTextSolid = new System.Windows.Forms.RadioButton();
			this.rbtnTextTransparent = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtTextForeColor = new System.Windows.Forms.TextBox();
			this.numericTextTranspancy = new System.Windows.Forms.NumericUpDown();
			this.label24 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.btnTextForeColor = new System.Windows.Forms.Button();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.numericTextBorderWidth = new System.Windows.Forms.NumericUpDown();
			this.chkTextFrame = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.btnTextBorderColor = new System.Windows.Forms.Button();
			this.cmbTextBorderStyle = new System.Windows.Forms.ComboBox();
			this.txtTextBorderColor = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.numericTextRotate = new System.Windows.Forms.NumericUpDown();
			this.tabControlFontShape = new System.Windows.Forms.TabControl();
			this.ColorSettings = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.FrameSettings = new System.Windows.Forms.TabPage();
			this.OtherSettings = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.chkFshapeShowshadow = new System.Windows.Forms.CheckBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label33 = new System.Windows.Forms.Label();
			this.numericFshapeRotate = new System.Windows.Forms.NumericUpDown();
			this.cmbFshapeFillStyle = new global::HatchStyleComboBox.HSComboBox();
			this.numericFshapeTranspancy = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.txtFshapeStyleBg = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.btnFshapePencolor = new System.Windows.Forms.Button();
			this.txtFshapePencolor = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.rbtnFShapeStyle = new System.Windows.Forms.RadioButton();
			this.btnFshapeStylebg = new System.Windows.Forms.Button();
			this.btnFShapeEndColor = new System.Windows.Forms.Button();
			this.txtFshapeEndColor = new System.Windows.Forms.TextBox();
			this.rbtnFShapeSolidColor = new System.Windows.Forms.RadioButton();
			this.btnFshapeStartColor = new System.Windows.Forms.Button();
			this.txtFshapeStartColor = new System.Windows.Forms.TextBox();
			this.btnFshapeSoloidcolor = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.txtFshapeSolidcolor = new System.Windows.Forms.TextBox();
			this.rbtnFShapeGradient = new System.Windows.Forms.RadioButton();
			this.label27 = new System.Windows.Forms.Label();
			this.chkFshapeOutLineShadow = new System.Windows.Forms.CheckBox();
			this.numerFshapeOutlineWidth = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.panelFshapeShadow = new System.Windows.Forms.Panel();
			this.numericFshapeXoffset = new System.Windows.Forms.NumericUpDown();
			this.numericFshapeYoffset = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.numericFshapeBorderwidth = new System.Windows.Forms.NumericUpDown();
			this.chkFshapeShowFrame = new System.Windows.Forms.CheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.btnFshapeBordercolor = new System.Windows.Forms.Button();
			this.cmbFshapeBorderstyle = new System.Windows.Forms.ComboBox();
			this.txtFshapeBordercolor = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.chkFshapeOutline = new System.Windows.Forms.CheckBox();
			this.panelFshapeOutline = new System.Windows.Forms.Panel();
			this.btnFshapeoutlinecolor = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.txtFshapeoutlinecolor = new System.Windows.Forms.TextBox();
			this.btnFshapeShadowcolor = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.txtFshapeShadowcolor = new System.Windows.Forms.TextBox();
			this.tabControlPictureBox = new System.Windows.Forms.TabControl();
			this.GeneralSettings = new System.Windows.Forms.TabPage();
			this.groupBoxImgProcessing = new System.Windows.Forms.GroupBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.label43 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.textBox22 = new System.Windows.Forms.TextBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.button23 = new System.Windows.Forms.Button();
			this.label41 = new System.Windows.Forms.Label();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
			this.label40 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnImgLibraryImage = new System.Windows.Forms.Button();
			this.btnImgSelectPath = new System.Windows.Forms.Button();
			this.txtImgPath = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.checkBoxImgFlipImageHorizontal = new System.Windows.Forms.CheckBox();
			this.numericImgRotateAngle = new System.Windows.Forms.NumericUpDown();
			this.checkBoxImgFlipImageVertical = new System.Windows.Forms.CheckBox();
			this.label54 = new System.Windows.Forms.Label();
			this.checkBoxImgInvertColor = new System.Windows.Forms.CheckBox();
			this.label53 = new System.Windows.Forms.Label();
			this.checkBoxImgGrayScale = new System.Windows.Forms.CheckBox();
			this.label52 = new System.Windows.Forms.Label();
			this.numericImgHue = new System.Windows.Forms.NumericUpDown();
			this.label51 = new System.Windows.Forms.Label();
			this.numericImgContrast = new System.Windows.Forms.NumericUpDown();
			this.numericImgBrightness = new System.Windows.Forms.NumericUpDown();
			this.lblImgErrorMsg = new System.Windows.Forms.Label();
			this.cmbImgDataSource = new System.Windows.Forms.ComboBox();
			this.label55 = new System.Windows.Forms.Label();
			this.cmbImgDataSet = new System.Windows.Forms.ComboBox();
			this.label56 = new System.Windows.Forms.Label();
			this.btnImgView = new System.Windows.Forms.Button();
			this.tabControlPanel2 = new System.Windows.Forms.TabControl();
			this.Image_Processing = new System.Windows.Forms.TabPage();
			this.groupBoxPanel2ImgProc = new System.Windows.Forms.GroupBox();
			this.chkPanel2FlipHoriImg = new System.Windows.Forms.CheckBox();
			this.chkPanel2FlipVerImg = new System.Windows.Forms.CheckBox();
			this.chkPanel2Invert = new System.Windows.Forms.CheckBox();
			this.label62 = new System.Windows.Forms.Label();
			this.chkPanel2GrayScale = new System.Windows.Forms.CheckBox();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.Fill_Background = new System.Windows.Forms.TabPage();
			this.General_Settings = new System.Windows.Forms.TabPage();
			this.groupBox23 = new System.Windows.Forms.GroupBox();
			this.btnPanel2Stylebgc = new System.Windows.Forms.Button();
			this.cmbPanel2FillStyle = new global::HatchStyleComboBox.HSComboBox();
			this.btnPanel2EndColor = new System.Windows.Forms.Button();
			this.txtPanel2Stylebgc = new System.Windows.Forms.TextBox();
			this.txtPanel2EndColor = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.rbtnPanel2SolodColor = new System.Windows.Forms.RadioButton();
			this.btnPanel2PenColor = new System.Windows.Forms.Button();
			this.txtPanel2PenColor = new System.Windows.Forms.TextBox();
			this.btnPanel2StartColor = new System.Windows.Forms.Button();
			this.txtPanel2StartColor = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.btnPanel2BackColor = new System.Windows.Forms.Button();
			this.label67 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.txtPanel2BackColor = new System.Windows.Forms.TextBox();
			this.rbtnPanel2Style = new System.Windows.Forms.RadioButton();
			this.rbtnPanel2Gradient = new System.Windows.Forms.RadioButton();
			this.label70 = new System.Windows.Forms.Label();
			this.btnPanel2BrowseImg = new System.Windows.Forms.Button();
			this.btnPanel2LibreryImage = new System.Windows.Forms.Button();
			this.label60 = new System.Windows.Forms.Label();
			this.txtPanel2ImgPath = new System.Windows.Forms.TextBox();
			this.trackBarPanel2Contract = new System.Windows.Forms.TrackBar();
			this.trackBarPanel2Bright = new System.Windows.Forms.TrackBar();
			this.trackBarPanel2Hue = new System.Windows.Forms.TrackBar();
			this.groupBox25 = new System.Windows.Forms.GroupBox();
			this.rbtnPanel2Ellipse = new System.Windows.Forms.RadioButton();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.rbtnPanel2RoundedRectangle = new System.Windows.Forms.RadioButton();
			this.rbtnPanel2Rectangle = new System.Windows.Forms.RadioButton();
			this.groupBox26 = new System.Windows.Forms.GroupBox();
			this.numericPanel2BorderWidth = new System.Windows.Forms.NumericUpDown();
			this.chkPanel2Border = new System.Windows.Forms.CheckBox();
			this.label73 = new System.Windows.Forms.Label();
			this.btnPanel2BorderColor = new System.Windows.Forms.Button();
			this.cmbPanel2BorderStyle = new System.Windows.Forms.ComboBox();
			this.txtPanel2BorderColor = new System.Windows.Forms.TextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
			this.checkBox13 = new System.Windows.Forms.CheckBox();
			this.label61 = new System.Windows.Forms.Label();
			this.button37 = new System.Windows.Forms.Button();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.textBox32 = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.groupBox27 = new System.Windows.Forms.GroupBox();
			this.radioButton14 = new System.Windows.Forms.RadioButton();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.radioButton18 = new System.Windows.Forms.RadioButton();
			this.radioButton19 = new System.Windows.Forms.RadioButton();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox28 = new System.Windows.Forms.GroupBox();
			this.button38 = new System.Windows.Forms.Button();
			this.button39 = new System.Windows.Forms.Button();
			this.label76 = new System.Windows.Forms.Label();
			this.textBox34 = new System.Windows.Forms.TextBox();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.button40 = new System.Windows.Forms.Button();
			this.hsComboBox4 = new global::HatchStyleComboBox.HSComboBox();
			this.button41 = new System.Windows.Forms.Button();
			this.textBox35 = new System.Windows.Forms.TextBox();
			this.textBox36 = new System.Windows.Forms.TextBox();
			this.label77 = new System.Windows.Forms.Label();
			this.radioButton20 = new System.Windows.Forms.RadioButton();
			this.button42 = new System.Windows.Forms.Button();
			this.textBox37 = new System.Windows.Forms.TextBox();
			this.button43 = new System.Windows.Forms.Button();
			this.textBox38 = new System.Windows.Forms.TextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.button44 = new System.Windows.Forms.Button();
			this.label79 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.textBox39 = new System.Windows.Forms.TextBox();
			this.radioButton21 = new System.Windows.Forms.RadioButton();
			this.radioButton22 = new System.Windows.Forms.RadioButton();
			this.label82 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.button45 = new System.Windows.Forms.Button();
			this.groupBox30 = new System.Windows.Forms.GroupBox();
			this.trackBar4 = new System.Windows.Forms.TrackBar();
			this.trackBar5 = new System.Windows.Forms.TrackBar();
			this.trackBar6 = new System.Windows.Forms.TrackBar();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.label83 = new System.Windows.Forms.Label();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.label84 = new System.Windows.Forms.Label();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.label85 = new System.Windows.Forms.Label();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.checkBox14 = new System.Windows.Forms.CheckBox();
			this.checkBox15 = new System.Windows.Forms.CheckBox();
			this.checkBox16 = new System.Windows.Forms.CheckBox();
			this.checkBox17 = new System.Windows.Forms.CheckBox();
			this.panelTextBorder = new System.Windows.Forms.Panel();
			this.panelTextGradient = new System.Windows.Forms.Panel();
			this.panelTextSolodColor = new System.Windows.Forms.Panel();
			this.panelFshapeGradient = new System.Windows.Forms.Panel();
			this.panelFshapeSolidcolor = new System.Windows.Forms.Panel();
			this.panelFshapeStyle = new System.Windows.Forms.Panel();
			this.panelFshapeFrame = new System.Windows.Forms.Panel();
			this.cmbFshapeGradientMode = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControlShape = new System.Windows.Forms.TabControl();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.groupBox36 = new System.Windows.Forms.GroupBox();
			this.rbtnShapeTransparent = new System.Windows.Forms.RadioButton();
			this.panelShapeStyle = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label99 = new System.Windows.Forms.Label();
			this.btnShapeStylebgc = new System.Windows.Forms.Button();
			this.txtShapePenColor = new System.Windows.Forms.TextBox();
			this.cmbShapeStyle = new global::HatchStyleComboBox.HSComboBox();
			this.btnShapePenColor = new System.Windows.Forms.Button();
			this.label100 = new System.Windows.Forms.Label();
			this.txtShapeStylebgc = new System.Windows.Forms.TextBox();
			this.panelShapeGradient = new System.Windows.Forms.Panel();
			this.cmbShapeGradientmode = new System.Windows.Forms.ComboBox();
			this.label101 = new System.Windows.Forms.Label();
			this.txtShapeStartColor = new System.Windows.Forms.TextBox();
			this.label102 = new System.Windows.Forms.Label();
			this.label103 = new System.Windows.Forms.Label();
			this.btnShapeStartColor = new System.Windows.Forms.Button();
			this.btnShapeEndColor = new System.Windows.Forms.Button();
			this.txtShapeEndColor = new System.Windows.Forms.TextBox();
			this.panelShapeSoloid = new System.Windows.Forms.Panel();
			this.txtShapeSoidColor = new System.Windows.Forms.TextBox();
			this.label104 = new System.Windows.Forms.Label();
			this.btnShapeSoloidColor = new System.Windows.Forms.Button();
			this.rbtnShapeSoloid = new System.Windows.Forms.RadioButton();
			this.rbtnShapeStyle = new System.Windows.Forms.RadioButton();
			this.rbtnShapeGradient = new System.Windows.Forms.RadioButton();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.groupBox42 = new System.Windows.Forms.GroupBox();
			this.label115 = new System.Windows.Forms.Label();
			this.numericShapeRotate = new System.Windows.Forms.NumericUpDown();
			this.groupBox37 = new System.Windows.Forms.GroupBox();
			this.label105 = new System.Windows.Forms.Label();
			this.numericShapeTranspancy = new System.Windows.Forms.NumericUpDown();
			this.groupBox38 = new System.Windows.Forms.GroupBox();
			this.panelShapeFrame = new System.Windows.Forms.Panel();
			this.numericShapeBorderWidth = new System.Windows.Forms.NumericUpDown();
			this.cmbShapeBorderStyle = new System.Windows.Forms.ComboBox();
			this.label106 = new System.Windows.Forms.Label();
			this.label107 = new System.Windows.Forms.Label();
			this.label108 = new System.Windows.Forms.Label();
			this.btnShapeBorderColor = new System.Windows.Forms.Button();
			this.txtShapeBorderColor = new System.Windows.Forms.TextBox();
			this.chkShapeShowframe = new System.Windows.Forms.CheckBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.chkImgHideFrame = new System.Windows.Forms.CheckBox();
			this.panelImgBorder = new System.Windows.Forms.Panel();
			this.numericImgFrameWidth = new System.Windows.Forms.NumericUpDown();
			this.cmbImgFrameStyle = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.txtImgFrameColor = new System.Windows.Forms.TextBox();
			this.btnImgFrameColor = new System.Windows.Forms.Button();
			this.panelImgDataSet = new System.Windows.Forms.Panel();
			this.panelImgSelectImage = new System.Windows.Forms.Panel();
			this.panelPanel2Border = new System.Windows.Forms.Panel();
			this.panelPanel2Style = new System.Windows.Forms.Panel();
			this.panelPanel2Gradient = new System.Windows.Forms.Panel();
			this.panelPanel2SoloidColor = new System.Windows.Forms.Panel();
			this.panelPanel2Image = new System.Windows.Forms.Panel();
			this.rbtnPanel2Image = new System.Windows.Forms.RadioButton();
			this.picPanel2Img1 = new global::ShapeControl.ShapeControl();
			this.picPanel2Img2 = new global::ShapeControl.ShapeControl();
			this.picPanel2Img0 = new global::ShapeControl.ShapeControl();
			this.picPanel2Img4 = new global::ShapeControl.ShapeControl();
			this.picPanel2Img3 = new global::ShapeControl.ShapeControl();
			this.btnPanel2Apply = new System.Windows.Forms.Button();
			this.btnPanel2Reset = new System.Windows.Forms.Button();
			this.tabControlLine = new System.Windows.Forms.TabControl();
			this.General_settings_Line = new System.Windows.Forms.TabPage();
			this.label46 = new System.Windows.Forms.Label();
			this.txtLineColor = new System.Windows.Forms.TextBox();
			this.btnLineColor = new System.Windows.Forms.Button();
			this.numericLineWidth = new System.Windows.Forms.NumericUpDown();
			this.numericLineTranspancy = new System.Windows.Forms.NumericUpDown();
			this.label38 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.cmbLineDirection = new System.Windows.Forms.ComboBox();
			this.cmbLineEndCap = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.cmbLineStartCap = new System.Windows.Forms.ComboBox();
			this.cmbLineStyle = new System.Windows.Forms.ComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.lblBarcodeDisplay = new System.Windows.Forms.Label();
			this.btnTemplates = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.btnUserProfile = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.txtExcelPath = new System.Windows.Forms.TextBox();
			this.cmbPanel2StanderdSize = new System.Windows.Forms.ListBox();
			this.numericPanel2Width = new System.Windows.Forms.NumericUpDown();
			this.lblStanderdSize = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.cmbPanel2CardType = new System.Windows.Forms.ComboBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.lblMMH = new System.Windows.Forms.Label();
			this.lblMMW = new System.Windows.Forms.Label();
			this.numericPanel2Height = new System.Windows.Forms.NumericUpDown();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.btnPanel2SizeApply = new System.Windows.Forms.Button();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnCloseProperties = new System.Windows.Forms.ToolStripButton();
			this.cmbPanel2ImageFillas = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.btnfacebooklike = new System.Windows.Forms.ToolStripButton();
			this.btngoogle = new System.Windows.Forms.ToolStripButton();
			this.btnfacebook = new System.Windows.Forms.ToolStripButton();
			this.btntwitter = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.tabControlCustomShapes = new System.Windows.Forms.TabControl();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.cmbCustomShapes = new System.Windows.Forms.ComboBox();
			this.panelCustomShape = new System.Windows.Forms.Panel();
			this.toolStripCustomShapes = new System.Windows.Forms.ToolStrip();
			this.tsmiRectangle = new System.Windows.Forms.ToolStripButton();
			this.tsmiCircle = new System.Windows.Forms.ToolStripButton();
			this.tsmiTringle = new System.Windows.Forms.ToolStripButton();
			this.tsmiRoundedrectangle = new System.Windows.Forms.ToolStripButton();
			this.tsmiStar = new System.Windows.Forms.ToolStripButton();
			this.tsmiPolygon2 = new System.Windows.Forms.ToolStripButton();
			this.tsmiDimond = new System.Windows.Forms.ToolStripButton();
			this.tsmiPie = new System.Windows.Forms.ToolStripButton();
			this.tsmiPolygon3 = new System.Windows.Forms.ToolStripButton();
			this.tsmiPolygon1 = new System.Windows.Forms.ToolStripButton();
			this.tsmiCustomShapes = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
			this.comboBox1 = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiActualSize = new System.Windows.Forms.ToolStripButton();
			this.tsmiFittowindow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiGridshow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiMail = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiDatafromexcel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiBringtofront = new System.Windows.Forms.ToolStripButton();
			this.tsmiSendtoback = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiLock = new System.Windows.Forms.ToolStripButton();
			this.tsmiUnlock = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator94 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSubFormat = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsmiSubLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator57 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSubCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSubRight = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator56 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSubTop = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSubBottom = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiTempales = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiComboBox1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator73 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiColorschem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator63 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator64 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator65 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
			this.colorScheme5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator67 = new System.Windows.Forms.ToolStripSeparator();
			this.colorScheme6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator68 = new System.Windows.Forms.ToolStripSeparator();
			this.colorScheme7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator69 = new System.Windows.Forms.ToolStripSeparator();
			this.colorScheme8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator70 = new System.Windows.Forms.ToolStripSeparator();
			this.colorScheme9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator71 = new System.Windows.Forms.ToolStripSeparator();
			this.colorScheme10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shapesToolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
			this.circleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.triangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.roundedRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.diamondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.starToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.polygon1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.polygon2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.polygon3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiBackgImage = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.flowLayoutCustomShape = new System.Windows.Forms.FlowLayoutPanel();
			this.txtCardname = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.btnGetSizeFromPrinter = new System.Windows.Forms.Button();
			this.txtWidth1 = new System.Windows.Forms.TextBox();
			this.txtHelght1 = new System.Windows.Forms.TextBox();
			this.numericImgTrans = new System.Windows.Forms.NumericUpDown();
			this.label86 = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.mailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme5ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme6ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme7ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme8ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme9ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.colorScheme10ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiLock1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiunlock1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiMail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiActualSize_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiFittowindow_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
			this.buyNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiBuyNow = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.btnwearegood = new System.Windows.Forms.ToolStripButton();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.menuStrip1.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.splitContainer2Left.Panel1.SuspendLayout();
			this.splitContainer2Left.Panel2.SuspendLayout();
			this.splitContainer2Left.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.toolStripBottom.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel10.SuspendLayout();
			this.toolStripStandred.SuspendLayout();
			this.toolStripDrawing.SuspendLayout();
			this.tabControlText.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.tabPageColor.SuspendLayout();
			this.tabPageOther.SuspendLayout();
			this.panelTextAlignment.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabControlFontShape.SuspendLayout();
			this.ColorSettings.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.FrameSettings.SuspendLayout();
			this.OtherSettings.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.panelFshapeShadow.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.panelFshapeOutline.SuspendLayout();
			this.tabControlPictureBox.SuspendLayout();
			this.GeneralSettings.SuspendLayout();
			this.groupBoxImgProcessing.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox21.SuspendLayout();
			this.tabControlPanel2.SuspendLayout();
			this.Image_Processing.SuspendLayout();
			this.groupBoxPanel2ImgProc.SuspendLayout();
			this.Fill_Background.SuspendLayout();
			this.General_Settings.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox28.SuspendLayout();
			this.groupBox29.SuspendLayout();
			this.groupBox30.SuspendLayout();
			this.panelTextBorder.SuspendLayout();
			this.panelTextGradient.SuspendLayout();
			this.panelTextSolodColor.SuspendLayout();
			this.panelFshapeGradient.SuspendLayout();
			this.panelFshapeSolidcolor.SuspendLayout();
			this.panelFshapeStyle.SuspendLayout();
			this.panelFshapeFrame.SuspendLayout();
			this.tabControlShape.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.groupBox36.SuspendLayout();
			this.panelShapeStyle.SuspendLayout();
			this.panelShapeGradient.SuspendLayout();
			this.panelShapeSoloid.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.groupBox42.SuspendLayout();
			this.groupBox37.SuspendLayout();
			this.groupBox38.SuspendLayout();
			this.panelShapeFrame.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.panelImgBorder.SuspendLayout();
			this.panelImgDataSet.SuspendLayout();
			this.panelImgSelectImage.SuspendLayout();
			this.panelPanel2Border.SuspendLayout();
			this.panelPanel2Style.SuspendLayout();
			this.panelPanel2Gradient.SuspendLayout();
			this.panelPanel2SoloidColor.SuspendLayout();
			this.panelPanel2Image.SuspendLayout();
			this.tabControlLine.SuspendLayout();
			this.General_settings_Line.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tabControlCustomShapes.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.panelCustomShape.SuspendLayout();
			this.toolStripCustomShapes.SuspendLayout();
			this.flowLayoutCustomShape.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();

			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.editToolStripMenuItem,
				this.toolStripMenuItem1,
				this.drawingToolStripMenuItem,
				this.formatToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";

			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newToolStripMenuItem,
				this.openToolStripMenuItem,
				this.toolStripSeparator,
				this.saveToolStripMenuItem,
				this.saveAsToolStripMenuItem,
				this.toolStripSeparator1,
				this.exportToImageToolStripMenuItem,
				this.exportToPdfToolStripMenuItem,
				this.printToolStripMenuItem,
				this.tsmiMail1,
				this.toolStripSeparator2,
				this.closeToolStripMenuItem1,
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "&File";

			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newToolStripMenuItem.Text = "&New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);

			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Text = "&Open...";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);

			this.toolStripSeparator.Name = "toolStripSeparator";

			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Text = "&Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);

			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Text = "Save &As...";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);

			this.toolStripSeparator1.Name = "toolStripSeparator1";

			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.printToolStripMenuItem.Text = "&Print...";
			this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);

			this.toolStripSeparator2.Name = "toolStripSeparator2";

			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);

			this.exportToImageToolStripMenuItem.Name = "exportToImageToolStripMenuItem";
			this.exportToImageToolStripMenuItem.Text = "&Export to Image...";
			this.exportToImageToolStripMenuItem.Click += new System.EventHandler(this.exporttoImage_Click);

			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiUndo,
				this.tsmiRedo,
				this.toolStripSeparator3,
				this.cutToolStripMenuItem,
				this.copyToolStripMenuItem,
				this.pasteToolStripMenuItem,
				this.deleteToolStripMenuItem,
				this.selectAllToolStripMenuItem,
				this.toolStripSeparator17,
				this.tsmicardProperty});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Text = "&Edit";
			this.editToolStripMenuItem.MouseEnter += new System.EventHandler(this.editToolStripMenuItem_MouseEnter);

			this.tsmiUndo.Name = "tsmiUndo";
			this.tsmiUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.tsmiUndo.Text = "&Undo";
			this.tsmiUndo.Click += new System.EventHandler(this.tsmiUndo_Click);

			this.tsmiRedo.Name = "tsmiRedo";
			this.tsmiRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.tsmiRedo.Text = "&Redo";
			this.tsmiRedo.Click += new System.EventHandler(this.tsmiRedo_Click);

			this.toolStripSeparator3.Name = "toolStripSeparator3";

			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.cutToolStripMenuItem.Text = "Cu&t";
			this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);

			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.copyToolStripMenuItem.Text = "&Copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);

			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.pasteToolStripMenuItem.Text = "&Paste";
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);

			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.helpToolStripMenuItem1,
				this.toolStripMenuItem2,
				this.toolStripMenuItem4,
				this.toolStripSeparator36,
				this.buyNowToolStripMenuItem,
				this.toolStripSeparator26,
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Text = "&Help";

			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);

			this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(20, 600);

			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(900, 20);

			this.splitContainer2Left.Panel1.Controls.Add(this.flowLayoutPanel1);
			this.splitContainer2Left.Panel1.Controls.Add(this.propertyGrid1);
			this.splitContainer2Left.Panel2.Controls.Add(this.toolStrip1);
			this.splitContainer2Left.Panel2.Controls.Add(this.lblTitleProperties);
			this.splitContainer2Left.Panel2.Controls.Add(this.lblBarcodeDisplay);
			this.splitContainer2Left.Panel2.Controls.Add(this.tabControlText);
			this.splitContainer2Left.Panel2.Controls.Add(this.tabControlFontShape);
			this.splitContainer2Left.Panel2.Controls.Add(this.tabControlShape);
			this.splitContainer2Left.Panel2.Controls.Add(this.tabControlPictureBox);
			this.splitContainer2Left.Panel2.Controls.Add(this.tabControlLine);
			this.splitContainer2Left.Panel2.Controls.Add(this.tabControlPanel2);
			this.splitContainer2Left.Panel2.Controls.Add(this.tabControlCustomShapes);
			this.splitContainer2Left.Panel2.AutoScroll = true;
			this.splitContainer2Left.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2Left_Panel2_Paint);
			// Collapsing one panel shows the other, as on .NET; Mono leaves the other collapsed.
			this.splitContainer2Left.Panel1.VisibleChanged += (s, e) => { if (this.splitContainer2Left.Panel1Collapsed) this.splitContainer2Left.Panel2Collapsed = false; };
			this.splitContainer2Left.Panel2.VisibleChanged += (s, e) => { if (this.splitContainer2Left.Panel2Collapsed) this.splitContainer2Left.Panel1Collapsed = false; };
			this.splitContainer2Left.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitContainer2Left.Name = "splitContainer2Left";
			this.splitContainer2Left.Panel2Collapsed = true;
			this.splitContainer2Left.Size = new System.Drawing.Size(284, 600);

			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Cut_menustrip,
				this.Copy_menustrip,
				this.Paste_menustrip,
				this.Delete_menustrip,
				this.toolStripSeparator30,
				this.bringToFrontToolStripMenuItem,
				this.sendToToolStripMenuItem,
				this.toolStripSeparator33,
				this.Background_menustrip,
				this.showToolStripMenuItem,
				this.exportToolStripMenuItem,
				this.mailToolStripMenuItem,
				this.toolStripSeparator37,
				this.propertiesToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);

			this.Copy_menustrip.Name = "Copy_menustrip";
			this.Copy_menustrip.Text = "&Copy";
			this.Copy_menustrip.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);

			this.Paste_menustrip.Name = "Paste_menustrip";
			this.Paste_menustrip.Text = "&Paste";
			this.Paste_menustrip.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);

			this.Cut_menustrip.Name = "Cut_menustrip";
			this.Cut_menustrip.Text = "Cu&t";
			this.Cut_menustrip.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);

			this.Delete_menustrip.Name = "Delete_menustrip";
			this.Delete_menustrip.Text = "&Delete";
			this.Delete_menustrip.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);

			this.Background_menustrip.Name = "Background_menustrip";
			this.Background_menustrip.Text = "Back&ground...";
			this.Background_menustrip.Click += new System.EventHandler(this.tsmiBackground_Click);

			this.showToolStripMenuItem.Name = "showToolStripMenuItem";
			this.showToolStripMenuItem.Text = "Show &Grid";
			this.showToolStripMenuItem.Click += new System.EventHandler(this.tsmiGridshow_Click);

			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Text = "&Export to Image...";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.exporttoImage_Click);

			this.sendToToolStripMenuItem.Name = "sendToToolStripMenuItem";
			this.sendToToolStripMenuItem.Text = "Send to &Back";
			this.sendToToolStripMenuItem.Click += new System.EventHandler(this.tsmiSendtoback_Click);

			this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
			this.bringToFrontToolStripMenuItem.Text = "Bring to &Front";
			this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.tsmiBringtofront_Click);


			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolbars,
				this.toolStripSeparator6,
				this.propertyWindowToolStripMenuItem,
				this.zoomToolBox,
				this.tsmiActualSize_1,
				this.tsmiFittowindow_1,
				this.toolStripSeparator19,
				this.tsmiRular,
				this.tsmiGridShow1,
				this.tsmigridColorSize});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Text = "&View";
			this.toolStripMenuItem1.MouseEnter += new System.EventHandler(this.toolStripMenuItem1_MouseEnter);

			this.toolbars.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.standerdToolBoxToolStripMenuItem,
				this.drawingToolBoxToolStripMenuItem,
				this.shapesToolBarToolStripMenuItem});
			this.toolbars.Name = "toolbars";
			this.toolbars.Text = "&Toolbars";

			this.toolStripSeparator6.Name = "toolStripSeparator6";

			this.propertyWindowToolStripMenuItem.Name = "propertyWindowToolStripMenuItem";
			this.propertyWindowToolStripMenuItem.Text = "Property Window";
			this.propertyWindowToolStripMenuItem.Visible = false;

			this.zoomToolBox.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiZoom200,
				this.tsmiZoom100,
				this.tsmiZoom75,
				this.tsmi75,
				this.tsmiZoom50,
				this.tsmiZoom25});
			this.zoomToolBox.Name = "zoomToolBox";
			this.zoomToolBox.Text = "&Zoom";

			this.tsmiZoom25.Name = "tsmiZoom25";
			this.tsmiZoom25.Text = "25%";
			this.tsmiZoom25.Click += new System.EventHandler(this.tsmiZoom25_Click);

			this.tsmiZoom50.Name = "tsmiZoom50";
			this.tsmiZoom50.Text = "50%";
			this.tsmiZoom50.Click += new System.EventHandler(this.tsmiZoom50_Click);

			this.tsmiZoom75.Name = "tsmiZoom75";
			this.tsmiZoom75.Text = "150%";
			this.tsmiZoom75.Click += new System.EventHandler(this.tsmiZoom75_Click);

			this.tsmiZoom100.Name = "tsmiZoom100";
			this.tsmiZoom100.Text = "200%";
			this.tsmiZoom100.Click += new System.EventHandler(this.tsmiZoom100_Click);

			this.tsmiZoom200.Name = "tsmiZoom200";
			this.tsmiZoom200.Text = "400%";
			this.tsmiZoom200.Click += new System.EventHandler(this.tsmiZoom200_Click);

			this.drawingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiText,
				this.tsmiPicture,
				this.barcodeToolStripMenuItem,
				this.lineToolStripMenuItem,
				this.tsmiShapes1,
				this.tsmiShapes2,
				this.toolStripSeparator21,
				this.tsmiLibray2,
				this.backgroundToolStripMenuItem,
				this.tsmiBackgImage,
				this.tsmiwaterMark,
				this.toolStripSeparator23,
				this.templatesToolStripMenuItem,
				this.dataSetToolStripMenuItem});
			this.drawingToolStripMenuItem.Name = "drawingToolStripMenuItem";
			this.drawingToolStripMenuItem.Text = "&Insert";

			this.tsmiPicture.Name = "tsmiPicture";
			this.tsmiPicture.Text = "&Picture...";
			this.tsmiPicture.Click += new System.EventHandler(this.tsmiPicture1_Click);

			this.tsmiText.Name = "tsmiText";
			this.tsmiText.Text = "&Text";
			this.tsmiText.Click += new System.EventHandler(this.tsmiText1_Click);

			this.backgroundToolStripMenuItem.Name = "backgroundToolStripMenuItem";
			this.backgroundToolStripMenuItem.Text = "Back&ground...";
			this.backgroundToolStripMenuItem.Click += new System.EventHandler(this.tsmiBackground_Click);

			this.templatesToolStripMenuItem.Name = "templatesToolStripMenuItem";
			this.templatesToolStripMenuItem.Text = "T&emplates...";
			this.templatesToolStripMenuItem.Click += new System.EventHandler(this.tsmiTempales_Click);

			this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.align,
				this.toolStripSeparator28,
				this.sendFront,
				this.sendBack2,
				this.toolStripSeparator15,
				this.tsmiLock1,
				this.tsmiunlock1,
				this.toolStripSeparator54,
				this.colorSchemeToolStripMenuItem});
			this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
			this.formatToolStripMenuItem.Text = "F&ormat";
			this.formatToolStripMenuItem.MouseEnter += new System.EventHandler(this.formatToolStripMenuItem_MouseEnter);

			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.noOfRows);
			this.panel1.Controls.Add(this.txtWidth1);
			this.panel1.Controls.Add(this.txtHelght1);
			this.panel1.Controls.Add(this.txtExcelPath);
			this.panel1.Controls.Add(this.comboBoxTempaltes);
			this.panel1.Controls.Add(this.cmbUserDetails);
			this.panel1.Controls.Add(this.radioButton3);
			this.panel1.Controls.Add(this.radioButton4);
			this.panel1.Controls.Add(this.radioButton5);
			this.panel1.Controls.Add(this.numericUpDown2);
			this.panel1.Controls.Add(this.numericUpDown3);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.comboBox4);
			this.panel1.Controls.Add(this.comboBox2);
			this.panel1.Controls.Add(this.button5);
			this.panel1.Controls.Add(this.button6);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.panel9);
			this.panel1.Controls.Add(this.panel10);
			this.panel1.Controls.Add(this.panel11);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(260, 600);
			this.panel1.Visible = false;

			this.comboBoxTempaltes.Items.AddRange(new object[] {
				"Template 1",
				"Template 2",
				"Template 3",
				"Template 4",
				"Template 5",
				"Template 6",
				"Template 7",
				"Template 8",
				"Template 9",
				"Template 10",
				"Template 11",
				"Template 12",
				"Template 13",
				"Template 14",
				"Template 15",
				"Template 16",
				"User Details"});
			this.comboBoxTempaltes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTempaltes.Location = new System.Drawing.Point(3, 81);
			this.comboBoxTempaltes.Name = "comboBoxTempaltes";
			this.comboBoxTempaltes.Size = new System.Drawing.Size(250, 21);
			this.comboBoxTempaltes.SelectedIndexChanged += new System.EventHandler(this.comboBoxTempaltes_SelectedIndexChanged);

			this.pictureBox2.Location = new System.Drawing.Point(23, 239);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);

			this.pictureBox1.Location = new System.Drawing.Point(3, 239);
			this.pictureBox1.Image = ((System.Drawing.Image)(new System.ComponentModel.ComponentResourceManager(typeof(MainForm)).GetObject("pictureBox1.Image")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);

			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(3, 187);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Text = "Ellipse";

			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(3, 161);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Text = "Rounded rectangle";

			this.radioButton3.AutoSize = true;
			this.radioButton3.Checked = true;
			this.radioButton3.Location = new System.Drawing.Point(3, 135);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Text = "Rectangle";

			this.numericUpDown3.DecimalPlaces = 2;
			this.numericUpDown3.Location = new System.Drawing.Point(77, 213);
			this.numericUpDown3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown3.Value = new decimal(new int[] { 5398, 0, 0, 131072 });

			this.numericUpDown2.DecimalPlaces = 2;
			this.numericUpDown2.Location = new System.Drawing.Point(3, 213);
			this.numericUpDown2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown2.Value = new decimal(new int[] { 8560, 0, 0, 131072 });

			this.panel2.Location = new System.Drawing.Point(20, 20);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(321, 204);
			this.panel2.Visible = false;
			this.panel2.Click += new System.EventHandler(this.panel2_Click);
			this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
			this.panel2.Move += new System.EventHandler(this.panel2_Move);

			this.panel3.Location = new System.Drawing.Point(20, 20);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(321, 204);
			this.panel3.Visible = false;
			this.panel3.Click += new System.EventHandler(this.panel3_Click);
			this.panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseDown);
			this.panel3.Move += new System.EventHandler(this.panel3_Move);

			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Text = "&Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);

			this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
			this.closeToolStripMenuItem1.Text = "&Close";
			this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem1_Click);

			this.toolStripSeparator17.Name = "toolStripSeparator17";

			this.toolStripSeparator19.Name = "toolStripSeparator19";

			this.toolStripSeparator21.Name = "toolStripSeparator21";

			this.toolStripSeparator23.Name = "toolStripSeparator23";

			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";

			this.tsmi75.Name = "tsmi75";
			this.tsmi75.Text = "100%";
			this.tsmi75.Click += new System.EventHandler(this.tsmi75_Click);

			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Text = "P&roperties...";
			this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);

			this.panel5.Controls.Add(this.panel2);
			this.panel5.Controls.Add(this.panel3);
			this.panel5.AutoScroll = true;
			this.panel5.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Name = "panel5";

			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Visible = false;

			this.toolStripSeparator28.Name = "toolStripSeparator28";

			this.tsmiNew.Name = "tsmiNew";
			this.tsmiNew.Text = "New";
			this.tsmiNew.Click += new System.EventHandler(this.newToolStripMenuItem_Click);

			this.tsmiOpen.Name = "tsmiOpen";
			this.tsmiOpen.Text = "Open";
			this.tsmiOpen.Click += new System.EventHandler(this.openToolStripMenuItem_Click);

			this.tsmiClose.Name = "tsmiClose";
			this.tsmiClose.Text = "Close";
			this.tsmiClose.Click += new System.EventHandler(this.tsmiClose2);

			this.save.Name = "save";
			this.save.Text = "Save";
			this.save.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);

			this.saveas.Name = "saveas";
			this.saveas.Text = "Save As";
			this.saveas.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);

			this.properties.Name = "properties";
			this.properties.Text = "Properties";
			this.properties.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);

			this.print.Name = "print";
			this.print.Text = "Print";
			this.print.Click += new System.EventHandler(this.printToolStripMenuItem_Click);

			this.undo2.Name = "undo2";
			this.undo2.Text = "Undo";
			this.undo2.Click += new System.EventHandler(this.tsmiUndo_Click);

			this.redo2.Name = "redo2";
			this.redo2.Text = "Redo";
			this.redo2.Click += new System.EventHandler(this.tsmiRedo_Click);

			this.copy.Name = "copy";
			this.copy.Text = "Copy";
			this.copy.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);

			this.cut.Name = "cut";
			this.cut.Text = "Cut";
			this.cut.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);

			this.paste.Name = "paste";
			this.paste.Text = "Paste";
			this.paste.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);

			this.delete.Name = "delete";
			this.delete.Text = "Delete";
			this.delete.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);

			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Text = "&Help";
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);

			this.tsmiPicture1.Name = "tsmiPicture1";
			this.tsmiPicture1.Text = "Picture";
			this.tsmiPicture1.Click += new System.EventHandler(this.tsmiPicture1_Click);

			this.tsmiText1.Name = "tsmiText1";
			this.tsmiText1.Text = "Text";
			this.tsmiText1.Click += new System.EventHandler(this.tsmiText1_Click);

			this.tsmiBarcode.Name = "tsmiBarcode";
			this.tsmiBarcode.Text = "Barcode";
			this.tsmiBarcode.Click += new System.EventHandler(this.tsmiBarcode_Click);

			this.tsmiBackground.Name = "tsmiBackground";
			this.tsmiBackground.Text = "Background";
			this.tsmiBackground.Click += new System.EventHandler(this.tsmiBackground_Click);

			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Visible = false;

			this.toolStripSeparator15.Name = "toolStripSeparator15";

			this.toolStripSeparator54.Name = "toolStripSeparator54";

			this.undo1.Name = "undo1";
			this.undo1.Text = "Undo";
			this.undo1.Click += new System.EventHandler(this.tsmiUndo_Click);

			this.redo1.Name = "redo1";
			this.redo1.Text = "Redo";
			this.redo1.Click += new System.EventHandler(this.tsmiRedo_Click);

			this.toolStripBottom.Location = new System.Drawing.Point(3, 0);
			this.toolStripBottom.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.toolStripBottom);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitter1);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer2Left);
			this.toolStripCustomShapes.Location = new System.Drawing.Point(0, 3);
			this.toolStripCustomShapes.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripContainer1.LeftToolStripPanel.Controls.Add(this.toolStripCustomShapes);
			this.toolStripStandred.Location = new System.Drawing.Point(3, 0);
			this.toolStripStandred.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripStandred);
			this.toolStripDrawing.Location = new System.Drawing.Point(3, 25);
			this.toolStripDrawing.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripDrawing);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Name = "toolStripContainer1";

			this.toolStripBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.button1,
				this.btnBack,
				this.toolStripSeparator75,
				this.toolStripButton14,
				this.comboBox1,
				this.toolStripButton15,
				this.toolStripSeparator47,
				this.tsmiActualSize,
				this.tsmiFittowindow,
				this.toolStripSeparator49,
				this.tsmiBuyNow,
				this.toolStripButton5,
				this.btnwearegood,
				this.toolStripSeparator22,
				this.toolStripLabel2,
				this.btnfacebook,
				this.btnfacebooklike,
				this.btngoogle,
				this.btntwitter,
				this.toolStripLabel3,
				this.toolStripSeparator4,
				this.toolStripSeparator83,
				this.toolStripSeparator84,
				this.toolStripSeparator85,
				this.toolStripSeparator86,
				this.toolStripSeparator87,
				this.toolStripSeparator88,
				this.toolStripSeparator77,
				this.toolStripSeparator93,
				this.toolStripSeparator95,
				this.toolStripSeparator97,
				this.toolStripSeparator18,
				this.toolStripSeparator52,
				this.toolStripSeparator20,
				this.toolStripSeparator25,
				this.toolStripSeparator31,
				this.toolStripSeparator14,
				this.toolStripSeparator12,
				this.toolStripSeparator32,
				this.toolStripSeparator16,
				this.toolStripSeparator61});
			this.toolStripBottom.Name = "toolStripBottom";

			this.button1.Name = "button1";
			this.button1.Text = "Front";

			this.btnBack.Name = "btnBack";
			this.btnBack.Text = "Back";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);

			this.standerdToolBoxToolStripMenuItem.Name = "standerdToolBoxToolStripMenuItem";
			this.standerdToolBoxToolStripMenuItem.Text = "Standard";
			this.standerdToolBoxToolStripMenuItem.Visible = false;

			this.drawingToolBoxToolStripMenuItem.Name = "drawingToolBoxToolStripMenuItem";
			this.drawingToolBoxToolStripMenuItem.Text = "Drawing";
			this.drawingToolBoxToolStripMenuItem.Visible = false;

			this.dataset.Name = "dataset";
			this.dataset.Text = "Data Set";
			this.dataset.Visible = false;

			this.toolStripSeparator36.Name = "toolStripSeparator36";

			this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
			this.barcodeToolStripMenuItem.Text = "&Barcode";
			this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.tsmiBarcode_Click);

			this.splitter1.Location = new System.Drawing.Point(284, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 600);

			this.align.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiLeft,
				this.tsmiCenter,
				this.tsmiRight,
				this.tsmiTop,
				this.tsmiBottom});
			this.align.Name = "align";
			this.align.Text = "&Align";

			this.tsmiLeft.Name = "tsmiLeft";
			this.tsmiLeft.Text = "Left";
			this.tsmiLeft.Click += new System.EventHandler(this.tsmiLeft_Click);

			this.tsmiCenter.Name = "tsmiCenter";
			this.tsmiCenter.Text = "Center";
			this.tsmiCenter.Click += new System.EventHandler(this.tsmiCenter_Click);

			this.tsmiRight.Name = "tsmiRight";
			this.tsmiRight.Text = "Right";
			this.tsmiRight.Click += new System.EventHandler(this.tsmiRight_Click);

			this.tsmiTop.Name = "tsmiTop";
			this.tsmiTop.Text = "Top";
			this.tsmiTop.Click += new System.EventHandler(this.tsmiTop_Click);

			this.tsmiBottom.Name = "tsmiBottom";
			this.tsmiBottom.Text = "Bottom";
			this.tsmiBottom.Click += new System.EventHandler(this.tsmiBottom_Click);

			this.sendFront.Name = "sendFront";
			this.sendFront.Text = "Bring to &Front";
			this.sendFront.Click += new System.EventHandler(this.tsmiBringtofront_Click);

			this.sendBack2.Name = "sendBack2";
			this.sendBack2.Text = "Send to &Back";
			this.sendBack2.Click += new System.EventHandler(this.tsmiSendtoback_Click);

			this.toolStripSeparator26.Name = "toolStripSeparator26";

			this.toolStripSeparator30.Name = "toolStripSeparator30";

			this.toolStripSeparator33.Name = "toolStripSeparator33";

			this.toolStripSeparator37.Name = "toolStripSeparator37";

			this.toolStripSeparator13.Name = "toolStripSeparator13";

			this.toolStripSeparator24.Name = "toolStripSeparator24";

			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Text = "Schemes";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_1);

			this.panel4.Controls.Add(this.txtname);
			this.panel4.Controls.Add(this.txttitle);
			this.panel4.Controls.Add(this.txtcompanyname);
			this.panel4.Controls.Add(this.txtcompanySlagon);
			this.panel4.Controls.Add(this.txtAddress1);
			this.panel4.Controls.Add(this.txtState);
			this.panel4.Controls.Add(this.txtCountry);
			this.panel4.Controls.Add(this.txtZip);
			this.panel4.Controls.Add(this.txtPhone);
			this.panel4.Controls.Add(this.txtFax);
			this.panel4.Controls.Add(this.txtEmail);
			this.panel4.Controls.Add(this.txtWebsite);
			this.panel4.Controls.Add(this.txtImage);
			this.panel4.Location = new System.Drawing.Point(15, 344);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(238, 182);

			this.txtAddress1.Location = new System.Drawing.Point(0, 52);
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.Size = new System.Drawing.Size(134, 20);

			this.txtImage.Location = new System.Drawing.Point(0, 156);
			this.txtImage.Name = "txtImage";
			this.txtImage.Size = new System.Drawing.Size(238, 20);

			this.txtWebsite.Location = new System.Drawing.Point(138, 130);
			this.txtWebsite.Name = "txtWebsite";
			this.txtWebsite.Size = new System.Drawing.Size(100, 20);

			this.txtEmail.Location = new System.Drawing.Point(0, 130);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(134, 20);

			this.txtFax.Location = new System.Drawing.Point(138, 104);
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(100, 20);

			this.txtPhone.Location = new System.Drawing.Point(0, 104);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(134, 20);

			this.txtZip.Location = new System.Drawing.Point(138, 78);
			this.txtZip.Name = "txtZip";
			this.txtZip.Size = new System.Drawing.Size(100, 20);

			this.txtCountry.Location = new System.Drawing.Point(0, 78);
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Size = new System.Drawing.Size(134, 20);

			this.txtState.Location = new System.Drawing.Point(138, 52);
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(100, 20);

			this.txtcompanySlagon.Location = new System.Drawing.Point(138, 26);
			this.txtcompanySlagon.Name = "txtcompanySlagon";
			this.txtcompanySlagon.Size = new System.Drawing.Size(100, 20);

			this.txtcompanyname.Location = new System.Drawing.Point(0, 26);
			this.txtcompanyname.Name = "txtcompanyname";
			this.txtcompanyname.Size = new System.Drawing.Size(134, 20);

			this.txttitle.Location = new System.Drawing.Point(138, 0);
			this.txttitle.Name = "txttitle";
			this.txttitle.Size = new System.Drawing.Size(100, 20);

			this.txtname.Location = new System.Drawing.Point(0, 0);
			this.txtname.Name = "txtname";
			this.txtname.Size = new System.Drawing.Size(134, 20);

			this.tsmiLibrary.Name = "tsmiLibrary";
			this.tsmiLibrary.Text = "Library";
			this.tsmiLibrary.Visible = false;

			this.tsmiLibray2.Name = "tsmiLibray2";
			this.tsmiLibray2.Text = "Library";
			this.tsmiLibray2.Visible = false;

			this.panel9.Location = new System.Drawing.Point(15, 530);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(238, 0);

			this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
			this.lineToolStripMenuItem.Text = "&Line";
			this.lineToolStripMenuItem.Click += new System.EventHandler(this.lineToolStripMenuItem_Click);

			this.dataSetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.createManageDataSetToolStripMenuItem});
			this.dataSetToolStripMenuItem.Name = "dataSetToolStripMenuItem";
			this.dataSetToolStripMenuItem.Text = "&Data Set";
			this.dataSetToolStripMenuItem.Visible = false;

			this.createManageDataSetToolStripMenuItem.Name = "createManageDataSetToolStripMenuItem";
			this.createManageDataSetToolStripMenuItem.Text = "Create / Manage Data Set";
			this.createManageDataSetToolStripMenuItem.Visible = false;

			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Text = "toolStripButton4";
			this.toolStripButton4.Visible = false;

			this.toolStripSeparator62.Name = "toolStripSeparator62";

			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Text = "toolStripMenuItem4";
			this.toolStripMenuItem4.Visible = false;

			this.toolStripSeparator72.Name = "toolStripSeparator72";

			this.tsmiRular.Name = "tsmiRular";
			this.tsmiRular.Text = "&Ruler";
			this.tsmiRular.Visible = false;

			this.toolStripSeparator75.Name = "toolStripSeparator75";

			this.tsmigridColorSize.Name = "tsmigridColorSize";
			this.tsmigridColorSize.Text = "Grid Color and Size...";
			this.tsmigridColorSize.Click += new System.EventHandler(this.tsmigridColorSize_Click);

			this.tsmiGridShow1.Name = "tsmiGridShow1";
			this.tsmiGridShow1.Text = "Show &Grid";
			this.tsmiGridShow1.Click += new System.EventHandler(this.tsmiGridshow_Click);

			this.toolStripSeparator22.Name = "toolStripSeparator22";

			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Visible = false;

			this.toolStripSeparator83.Name = "toolStripSeparator83";
			this.toolStripSeparator83.Visible = false;

			this.toolStripSeparator84.Name = "toolStripSeparator84";
			this.toolStripSeparator84.Visible = false;

			this.toolStripSeparator85.Name = "toolStripSeparator85";
			this.toolStripSeparator85.Visible = false;

			this.toolStripSeparator86.Name = "toolStripSeparator86";
			this.toolStripSeparator86.Visible = false;

			this.toolStripSeparator87.Name = "toolStripSeparator87";
			this.toolStripSeparator87.Visible = false;

			this.toolStripSeparator88.Name = "toolStripSeparator88";
			this.toolStripSeparator88.Visible = false;

			this.toolStripSeparator77.Name = "toolStripSeparator77";
			this.toolStripSeparator77.Visible = false;

			this.tsmiwaterMark.Name = "tsmiwaterMark";
			this.tsmiwaterMark.Text = "&Watermark...";
			this.tsmiwaterMark.Click += new System.EventHandler(this.tsmiwaterMark_Click);

			this.toolStripSeparator93.Name = "toolStripSeparator93";
			this.toolStripSeparator93.Visible = false;

			this.toolStripSeparator95.Name = "toolStripSeparator95";
			this.toolStripSeparator95.Visible = false;

			this.panel11.Location = new System.Drawing.Point(15, 538);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(238, 0);

			this.panel10.Location = new System.Drawing.Point(15, 534);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(238, 0);

			this.toolStripSeparator97.Name = "toolStripSeparator97";
			this.toolStripSeparator97.Visible = false;

			this.tsmicardProperty.Name = "tsmicardProperty";
			this.tsmicardProperty.Text = "Card &Properties...";
			this.tsmicardProperty.Click += new System.EventHandler(this.tsmicardProperty_Click);

			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Visible = false;

			this.exporttoImage.Name = "exporttoImage";
			this.exporttoImage.Text = "Export";
			this.exporttoImage.Click += new System.EventHandler(this.exporttoImage_Click);

			this.textBox1.Location = new System.Drawing.Point(3, 3);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(146, 20);

			this.noOfRows.Location = new System.Drawing.Point(153, 3);
			this.noOfRows.Name = "noOfRows";
			this.noOfRows.Size = new System.Drawing.Size(100, 20);

			this.tsShapes.Name = "tsShapes";
			this.tsShapes.Text = "Shapes";
			this.tsShapes.Click += new System.EventHandler(this.shapesToolBarToolStripMenuItem_Click);

			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Visible = false;

			this.tsShapes3.Name = "tsShapes3";
			this.tsShapes3.Text = "Symbols";
			this.tsShapes3.Click += new System.EventHandler(this.tsShapes3_Click);

			this.tsmiShapes1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.rectangleToolStripMenuItem,
				this.circleToolStripMenuItem,
				this.triangleToolStripMenuItem,
				this.roundedRectangleToolStripMenuItem,
				this.diamondToolStripMenuItem,
				this.pieToolStripMenuItem,
				this.starToolStripMenuItem,
				this.polygon1ToolStripMenuItem,
				this.polygon2ToolStripMenuItem,
				this.polygon3ToolStripMenuItem});
			this.tsmiShapes1.Name = "tsmiShapes1";
			this.tsmiShapes1.Text = "&Shapes";

			this.tsmiShapes2.Name = "tsmiShapes2";
			this.tsmiShapes2.Text = "&Custom Shapes";
			this.tsmiShapes2.Click += new System.EventHandler(this.tsShapes3_Click);

			this.toolStripSeparator52.Name = "toolStripSeparator52";
			this.toolStripSeparator52.Visible = false;

			this.toolStripStandred.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiNew,
				this.tsmiOpen,
				this.tsmiClose,
				this.toolStripSeparator13,
				this.save,
				this.saveas,
				this.exporttoImage,
				this.print,
				this.properties,
				this.toolStripSeparator24,
				this.undo1,
				this.redo1,
				this.undo2,
				this.redo2,
				this.toolStripSeparator62,
				this.cut,
				this.copy,
				this.paste,
				this.delete,
				this.toolStripSeparator72,
				this.btnTemplates,
				this.btnUserProfile,
				this.dataset,
				this.tsmiLibrary,
				this.toolStripButton1,
				this.toolStripButton2,
				this.toolStripButton4});
			this.toolStripStandred.Name = "toolStripStandred";
			this.toolStripStandred.LayoutStyleChanged += new System.EventHandler(this.toolStripStandred_LayoutStyleChanged);

			this.toolStripDrawing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiText1,
				this.tsmiPicture1,
				this.tsmiBarcode,
				this.tsmiBackground,
				this.tsShapes,
				this.tsShapes3,
				this.toolStripSeparator51,
				this.tsmiBringtofront,
				this.tsmiSendtoback,
				this.toolStripSeparator43,
				this.tsmiLock,
				this.tsmiUnlock,
				this.toolStripSeparator94,
				this.tsmiSubFormat,
				this.toolStripSeparator7,
				this.tsmiGridshow,
				this.tsmiMail,
				this.toolStripSeparator9,
				this.tsmiDatafromexcel,
				this.toolStripSeparator11,
				this.tsmiTempales,
				this.toolStripButton3,
				this.tsmiComboBox1,
				this.toolStripLabel1});
			this.toolStripDrawing.Name = "toolStripDrawing";
			this.toolStripDrawing.LayoutStyleChanged += new System.EventHandler(this.toolStripDrawing_LayoutStyleChanged);

			this.cmbUserDetails.Items.AddRange(new object[] {
				"User Details"});
			this.cmbUserDetails.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUserDetails.Location = new System.Drawing.Point(3, 108);
			this.cmbUserDetails.Name = "cmbUserDetails";
			this.cmbUserDetails.Size = new System.Drawing.Size(250, 21);
			this.cmbUserDetails.SelectedIndexChanged += new System.EventHandler(this.cmbUserDetails_SelectedIndexChanged);

			this.lblTitleProperties.AutoSize = true;
			this.lblTitleProperties.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
			this.lblTitleProperties.Location = new System.Drawing.Point(9, 28);
			this.lblTitleProperties.Name = "lblTitleProperties";
			this.lblTitleProperties.Text = "Properties";

			this.tabControlText.Controls.Add(this.tabPageGeneral);
			this.tabControlText.Controls.Add(this.tabPageColor);
			this.tabControlText.Controls.Add(this.tabPageOther);
			this.tabControlText.Location = new System.Drawing.Point(9, 46);
			this.tabControlText.Name = "tabControlText";
			this.tabControlText.Size = new System.Drawing.Size(269, 512);
			this.tabControlText.Visible = false;

			this.tabPageGeneral.Controls.Add(this.label20);
			this.tabPageGeneral.Controls.Add(this.txtTextWrite);
			this.tabPageGeneral.Controls.Add(this.label3);
			this.tabPageGeneral.Controls.Add(this.btnTextFont);
			this.tabPageGeneral.Controls.Add(this.txtTextFontName);
			this.tabPageGeneral.Controls.Add(this.label2);
			this.tabPageGeneral.Controls.Add(this.cmbTextdatasource);
			this.tabPageGeneral.Controls.Add(this.pictureBox4);
			this.tabPageGeneral.Controls.Add(this.lblTextDataSet);
			this.tabPageGeneral.Controls.Add(this.cmbTextDataSet);
			this.tabPageGeneral.Controls.Add(this.btnTextDataView);
			this.tabPageGeneral.Controls.Add(this.groupBox3);
			this.tabPageGeneral.AutoScroll = true;
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Text = "General";

			this.tabPageColor.Controls.Add(this.groupBox5);
			this.tabPageColor.Controls.Add(this.groupBox2);
			this.tabPageColor.Controls.Add(this.groupBox6);
			this.tabPageColor.AutoScroll = true;
			this.tabPageColor.Name = "tabPageColor";
			this.tabPageColor.Text = "Color";

			this.tabPageOther.Controls.Add(this.groupBox8);
			this.tabPageOther.Controls.Add(this.groupBox7);
			this.tabPageOther.AutoScroll = true;
			this.tabPageOther.Name = "tabPageOther";
			this.tabPageOther.Text = "Other";

			this.panelTextAlignment.Controls.Add(this.label22);
			this.panelTextAlignment.Controls.Add(this.comboAligment);
			this.panelTextAlignment.Controls.Add(this.label21);
			this.panelTextAlignment.Controls.Add(this.comboLineAligment);
			this.panelTextAlignment.Location = new System.Drawing.Point(18, 44);
			this.panelTextAlignment.Name = "panelTextAlignment";
			this.panelTextAlignment.Size = new System.Drawing.Size(214, 54);

			this.comboAligment.Items.AddRange(new object[] {
				"Right",
				"Center",
				"Left"});
			this.comboAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAligment.Location = new System.Drawing.Point(84, 0);
			this.comboAligment.Name = "comboAligment";
			this.comboAligment.Size = new System.Drawing.Size(130, 21);
			this.comboAligment.SelectedIndexChanged += new System.EventHandler(this.comboAligment_SelectedIndexChanged);

			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(0, 3);
			this.label22.Name = "label22";
			this.label22.Text = "Alignment:";

			this.comboLineAligment.Items.AddRange(new object[] {
				"Middle",
				"Bottom",
				"Top"});
			this.comboLineAligment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLineAligment.Location = new System.Drawing.Point(84, 27);
			this.comboLineAligment.Name = "comboLineAligment";
			this.comboLineAligment.Size = new System.Drawing.Size(130, 21);
			this.comboLineAligment.SelectedIndexChanged += new System.EventHandler(this.comboLineAligment_SelectedIndexChanged);

			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(0, 30);
			this.label21.Name = "label21";
			this.label21.Text = "Line align:";

			this.chkTextShrinktext.AutoSize = true;
			this.chkTextShrinktext.Location = new System.Drawing.Point(119, 18);
			this.chkTextShrinktext.Name = "chkTextShrinktext";
			this.chkTextShrinktext.Text = "Shrink text";
			this.chkTextShrinktext.CheckedChanged += new System.EventHandler(this.chkTextShrinktext_CheckedChanged);
			this.chkTextShrinktext.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkTextShrinktext_MouseClick);
			this.chkTextShrinktext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkTextShrinktext_MouseDown);
			this.chkTextShrinktext.MouseEnter += new System.EventHandler(this.chkTextShrinktext_MouseEnter);
			this.chkTextShrinktext.MouseHover += new System.EventHandler(this.chkTextShrinktext_MouseHover);
			this.chkTextShrinktext.MouseLeave += new System.EventHandler(this.chkTextShrinktext_MouseLeave);
			this.chkTextShrinktext.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkTextShrinktext_MouseMove);
			this.chkTextShrinktext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkTextShrinktext_MouseUp);

			this.chkTextWraptext.AutoSize = true;
			this.chkTextWraptext.Location = new System.Drawing.Point(6, 18);
			this.chkTextWraptext.Name = "chkTextWraptext";
			this.chkTextWraptext.Text = "Wrap text";
			this.chkTextWraptext.CheckedChanged += new System.EventHandler(this.chkTextWraptext_CheckedChanged);

			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(3, 9);
			this.label20.Name = "label20";
			this.label20.Text = "Text:";

			this.txtTextWrite.Location = new System.Drawing.Point(3, 27);
			this.txtTextWrite.Multiline = true;
			this.txtTextWrite.Name = "txtTextWrite";
			this.txtTextWrite.Size = new System.Drawing.Size(238, 50);
			this.txtTextWrite.Enter += new System.EventHandler(this.txtTextWrite_Enter);
			this.txtTextWrite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTextWrite_KeyDown);
			this.txtTextWrite.Leave += new System.EventHandler(this.txtTextWrite_Leave);
			this.txtTextWrite.TextChanged += new System.EventHandler(this.txtTextWrite_TextChanged);

			this.lblTextDataSet.AutoSize = true;
			this.lblTextDataSet.Location = new System.Drawing.Point(3, 168);
			this.lblTextDataSet.Name = "lblTextDataSet";
			this.lblTextDataSet.Text = "Data set:";

			this.btnTextFont.Location = new System.Drawing.Point(87, 83);
			this.btnTextFont.Name = "btnTextFont";
			this.btnTextFont.Size = new System.Drawing.Size(75, 23);
			this.btnTextFont.Text = "Font...";
			this.btnTextFont.Click += new System.EventHandler(this.btnTextFont_Click);

			this.btnTextDataView.Location = new System.Drawing.Point(3, 192);
			this.btnTextDataView.Name = "btnTextDataView";
			this.btnTextDataView.Size = new System.Drawing.Size(79, 23);
			this.btnTextDataView.Text = "View Data";
			this.btnTextDataView.Click += new System.EventHandler(this.btnTextDataView_Click);

			this.cmbTextDataSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTextDataSet.Location = new System.Drawing.Point(87, 165);
			this.cmbTextDataSet.Name = "cmbTextDataSet";
			this.cmbTextDataSet.Size = new System.Drawing.Size(140, 21);
			this.cmbTextDataSet.SelectedIndexChanged += new System.EventHandler(this.cmbTextDataSet_SelectedIndexChanged);

			this.cmbTextdatasource.Items.AddRange(new object[] {
				"Manual",
				"Batch series"});
			this.cmbTextdatasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTextdatasource.Location = new System.Drawing.Point(87, 138);
			this.cmbTextdatasource.Name = "cmbTextdatasource";
			this.cmbTextdatasource.Size = new System.Drawing.Size(134, 21);
			this.cmbTextdatasource.SelectedIndexChanged += new System.EventHandler(this.cmbTextdatasource_SelectedIndexChanged);

			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 86);
			this.label3.Name = "label3";
			this.label3.Text = "Font:";

			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 141);
			this.label2.Name = "label2";
			this.label2.Text = "Data source:";

			this.groupBox3.Controls.Add(this.chkTextWraptext);
			this.groupBox3.Controls.Add(this.chkTextShrinktext);
			this.groupBox3.Controls.Add(this.panelTextAlignment);
			this.groupBox3.Location = new System.Drawing.Point(3, 221);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(238, 114);
			this.groupBox3.Text = "Text fit";

			this.groupBox2.Controls.Add(this.rbtnTextTransparent);
			this.groupBox2.Controls.Add(this.rbtnTextSolid);
			this.groupBox2.Controls.Add(this.panelTextSolodColor);
			this.groupBox2.Controls.Add(this.rbtnTextGradient);
			this.groupBox2.Controls.Add(this.panelTextGradient);
			this.groupBox2.Location = new System.Drawing.Point(3, 69);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(238, 230);
			this.groupBox2.Text = "Background";

			this.txtTextFontName.Location = new System.Drawing.Point(3, 112);
			this.txtTextFontName.Name = "txtTextFontName";
			this.txtTextFontName.Size = new System.Drawing.Size(238, 20);

			this.cmbTextGradientMode.Items.AddRange(new object[] {
				"Horizontal",
				"Vertical",
				"Forward diagonal",
				"Backward diagonal"});
			this.cmbTextGradientMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTextGradientMode.Location = new System.Drawing.Point(84, 58);
			this.cmbTextGradientMode.Name = "cmbTextGradientMode";
			this.cmbTextGradientMode.Size = new System.Drawing.Size(130, 21);
			this.cmbTextGradientMode.SelectedIndexChanged += new System.EventHandler(this.cmbTextGradientMode_SelectedIndexChanged);

			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(0, 61);
			this.label10.Name = "label10";
			this.label10.Text = "Mode:";

			this.btnTextEndColor.Location = new System.Drawing.Point(184, 29);
			this.btnTextEndColor.Name = "btnTextEndColor";
			this.btnTextEndColor.Size = new System.Drawing.Size(30, 23);
			this.btnTextEndColor.Text = "...";
			this.btnTextEndColor.Click += new System.EventHandler(this.btnTextEndColor_Click);

			this.txtTextEndColor.Location = new System.Drawing.Point(84, 29);
			this.txtTextEndColor.Name = "txtTextEndColor";
			this.txtTextEndColor.Size = new System.Drawing.Size(96, 20);

			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(0, 32);
			this.label9.Name = "label9";
			this.label9.Text = "End color:";

			this.btnTextStartColor.Location = new System.Drawing.Point(184, 0);
			this.btnTextStartColor.Name = "btnTextStartColor";
			this.btnTextStartColor.Size = new System.Drawing.Size(30, 23);
			this.btnTextStartColor.Text = "...";
			this.btnTextStartColor.Click += new System.EventHandler(this.btnTextStartColor_Click);

			this.txtTextStartColor.Location = new System.Drawing.Point(84, 0);
			this.txtTextStartColor.Name = "txtTextStartColor";
			this.txtTextStartColor.Size = new System.Drawing.Size(96, 20);

			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(0, 3);
			this.label8.Name = "label8";
			this.label8.Text = "Start color:";

			this.btnTextSolidColor.Location = new System.Drawing.Point(184, 0);
			this.btnTextSolidColor.Name = "btnTextSolidColor";
			this.btnTextSolidColor.Size = new System.Drawing.Size(30, 23);
			this.btnTextSolidColor.Text = "...";
			this.btnTextSolidColor.Click += new System.EventHandler(this.btnTextSolidColor_Click);

			this.txtTextSoloidColor.Location = new System.Drawing.Point(84, 0);
			this.txtTextSoloidColor.Name = "txtTextSoloidColor";
			this.txtTextSoloidColor.Size = new System.Drawing.Size(96, 20);

			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(0, 3);
			this.label7.Name = "label7";
			this.label7.Text = "Color:";

			this.rbtnTextGradient.AutoSize = true;
			this.rbtnTextGradient.Location = new System.Drawing.Point(6, 103);
			this.rbtnTextGradient.Name = "rbtnTextGradient";
			this.rbtnTextGradient.Text = "Gradient";
			this.rbtnTextGradient.CheckedChanged += new System.EventHandler(this.rbtnTextGradient_CheckedChanged);

			this.rbtnTextSolid.AutoSize = true;
			this.rbtnTextSolid.Location = new System.Drawing.Point(6, 44);
			this.rbtnTextSolid.Name = "rbtnTextSolid";
			this.rbtnTextSolid.Text = "Solid color";
			this.rbtnTextSolid.CheckedChanged += new System.EventHandler(this.rbtnTextSolid_CheckedChanged);

			this.rbtnTextTransparent.AutoSize = true;
			this.rbtnTextTransparent.Location = new System.Drawing.Point(6, 18);
			this.rbtnTextTransparent.Name = "rbtnTextTransparent";
			this.rbtnTextTransparent.Text = "Transparent";
			this.rbtnTextTransparent.CheckedChanged += new System.EventHandler(this.rbtnTextTransparent_CheckedChanged);

			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.numericTextTranspancy);
			this.groupBox6.Location = new System.Drawing.Point(3, 303);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(238, 56);
			this.groupBox6.Text = "Transparency";

			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.txtTextForeColor);
			this.groupBox5.Controls.Add(this.btnTextForeColor);
			this.groupBox5.Location = new System.Drawing.Point(3, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(238, 59);
			this.groupBox5.Text = "Text color";

			this.txtTextForeColor.Location = new System.Drawing.Point(90, 18);
			this.txtTextForeColor.Name = "txtTextForeColor";
			this.txtTextForeColor.Size = new System.Drawing.Size(108, 20);

			this.numericTextTranspancy.Location = new System.Drawing.Point(90, 18);
			this.numericTextTranspancy.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericTextTranspancy.Name = "numericTextTranspancy";
			this.numericTextTranspancy.Size = new System.Drawing.Size(70, 20);
			this.numericTextTranspancy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericTextTranspancy_KeyUp);
			this.numericTextTranspancy.ValueChanged += new System.EventHandler(this.numericTextTranspancy_ValueChanged);

			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(6, 21);
			this.label24.Name = "label24";
			this.label24.Text = "Transparency:";

			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 21);
			this.label6.Name = "label6";
			this.label6.Text = "Fore color:";

			this.btnTextForeColor.Location = new System.Drawing.Point(202, 18);
			this.btnTextForeColor.Name = "btnTextForeColor";
			this.btnTextForeColor.Size = new System.Drawing.Size(30, 23);
			this.btnTextForeColor.Text = "...";
			this.btnTextForeColor.Click += new System.EventHandler(this.btnTextForeColor_Click);

			this.groupBox8.Controls.Add(this.chkTextFrame);
			this.groupBox8.Controls.Add(this.panelTextBorder);
			this.groupBox8.Location = new System.Drawing.Point(3, 6);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(238, 142);
			this.groupBox8.Text = "Frame";

			this.numericTextBorderWidth.Location = new System.Drawing.Point(84, 56);
			this.numericTextBorderWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericTextBorderWidth.Name = "numericTextBorderWidth";
			this.numericTextBorderWidth.Size = new System.Drawing.Size(70, 20);
			this.numericTextBorderWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericTextBorderWidth_KeyUp);
			this.numericTextBorderWidth.ValueChanged += new System.EventHandler(this.numericTextBorderWidth_ValueChanged);

			this.chkTextFrame.AutoSize = true;
			this.chkTextFrame.Location = new System.Drawing.Point(6, 18);
			this.chkTextFrame.Name = "chkTextFrame";
			this.chkTextFrame.Text = "Show frame";
			this.chkTextFrame.CheckedChanged += new System.EventHandler(this.chkTextFrame_CheckedChanged);

			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(0, 59);
			this.label13.Name = "label13";
			this.label13.Text = "Width:";

			this.btnTextBorderColor.Location = new System.Drawing.Point(184, 27);
			this.btnTextBorderColor.Name = "btnTextBorderColor";
			this.btnTextBorderColor.Size = new System.Drawing.Size(30, 23);
			this.btnTextBorderColor.Text = "...";
			this.btnTextBorderColor.Click += new System.EventHandler(this.btnTextBorderColor_Click);

			this.cmbTextBorderStyle.Items.AddRange(new object[] {
				"Solid",
				"Dash",
				"Dot",
				"Dash dot",
				"Dash dot dot",
				"Custom"});
			this.cmbTextBorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTextBorderStyle.Location = new System.Drawing.Point(84, 0);
			this.cmbTextBorderStyle.Name = "cmbTextBorderStyle";
			this.cmbTextBorderStyle.Size = new System.Drawing.Size(130, 21);
			this.cmbTextBorderStyle.SelectedIndexChanged += new System.EventHandler(this.cmbTextBorderStyle_SelectedIndexChanged);

			this.txtTextBorderColor.Location = new System.Drawing.Point(84, 27);
			this.txtTextBorderColor.Name = "txtTextBorderColor";
			this.txtTextBorderColor.Size = new System.Drawing.Size(96, 20);

			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(0, 3);
			this.label11.Name = "label11";
			this.label11.Text = "Style:";

			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(0, 30);
			this.label12.Name = "label12";
			this.label12.Text = "Color:";

			this.groupBox7.Controls.Add(this.label14);
			this.groupBox7.Controls.Add(this.numericTextRotate);
			this.groupBox7.Location = new System.Drawing.Point(3, 152);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(238, 56);
			this.groupBox7.Text = "Rotation";

			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 21);
			this.label14.Name = "label14";
			this.label14.Text = "Angle:";

			this.numericTextRotate.Location = new System.Drawing.Point(90, 18);
			this.numericTextRotate.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.numericTextRotate.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.numericTextRotate.Name = "numericTextRotate";
			this.numericTextRotate.Size = new System.Drawing.Size(70, 20);
			this.numericTextRotate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericTextRotate_KeyUp);
			this.numericTextRotate.ValueChanged += new System.EventHandler(this.numericTextRotate_ValueChanged);

			this.tabControlFontShape.Controls.Add(this.ColorSettings);
			this.tabControlFontShape.Controls.Add(this.FrameSettings);
			this.tabControlFontShape.Controls.Add(this.OtherSettings);
			this.tabControlFontShape.Location = new System.Drawing.Point(9, 46);
			this.tabControlFontShape.Name = "tabControlFontShape";
			this.tabControlFontShape.Size = new System.Drawing.Size(269, 512);
			this.tabControlFontShape.Visible = false;

			this.ColorSettings.Controls.Add(this.groupBox4);
			this.ColorSettings.Controls.Add(this.groupBox12);
			this.ColorSettings.AutoScroll = true;
			this.ColorSettings.Name = "ColorSettings";
			this.ColorSettings.Text = "Color";

			this.groupBox4.Controls.Add(this.rbtnFShapeSolidColor);
			this.groupBox4.Controls.Add(this.panelFshapeSolidcolor);
			this.groupBox4.Controls.Add(this.rbtnFShapeGradient);
			this.groupBox4.Controls.Add(this.panelFshapeGradient);
			this.groupBox4.Controls.Add(this.rbtnFShapeStyle);
			this.groupBox4.Controls.Add(this.panelFshapeStyle);
			this.groupBox4.Location = new System.Drawing.Point(3, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(238, 319);
			this.groupBox4.Text = "Fill";

			this.FrameSettings.Controls.Add(this.groupBox9);
			this.FrameSettings.Controls.Add(this.groupBox14);
			this.FrameSettings.AutoScroll = true;
			this.FrameSettings.Name = "FrameSettings";
			this.FrameSettings.Text = "Frame";

			this.OtherSettings.Controls.Add(this.groupBox10);
			this.OtherSettings.Controls.Add(this.groupBox11);
			this.OtherSettings.AutoScroll = true;
			this.OtherSettings.Name = "OtherSettings";
			this.OtherSettings.Text = "Other";

			this.groupBox11.Controls.Add(this.label33);
			this.groupBox11.Controls.Add(this.numericFshapeRotate);
			this.groupBox11.Location = new System.Drawing.Point(3, 151);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(238, 56);
			this.groupBox11.Text = "Rotation";

			this.chkFshapeShowshadow.AutoSize = true;
			this.chkFshapeShowshadow.Location = new System.Drawing.Point(6, 18);
			this.chkFshapeShowshadow.Name = "chkFshapeShowshadow";
			this.chkFshapeShowshadow.Text = "Show shadow";
			this.chkFshapeShowshadow.CheckedChanged += new System.EventHandler(this.chkFshapeShowshadow_CheckedChanged);

			this.groupBox12.Controls.Add(this.label37);
			this.groupBox12.Controls.Add(this.numericFshapeTranspancy);
			this.groupBox12.Location = new System.Drawing.Point(3, 329);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(238, 56);
			this.groupBox12.Text = "Transparency";

			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(6, 21);
			this.label33.Name = "label33";
			this.label33.Text = "Angle:";

			this.numericFshapeRotate.Location = new System.Drawing.Point(90, 18);
			this.numericFshapeRotate.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.numericFshapeRotate.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.numericFshapeRotate.Name = "numericFshapeRotate";
			this.numericFshapeRotate.Size = new System.Drawing.Size(70, 20);
			this.numericFshapeRotate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericFshapeRotate_KeyUp);
			this.numericFshapeRotate.ValueChanged += new System.EventHandler(this.numericFshapeRotate_ValueChanged);

			this.cmbFshapeFillStyle.Location = new System.Drawing.Point(84, 0);
			this.cmbFshapeFillStyle.Name = "cmbFshapeFillStyle";
			this.cmbFshapeFillStyle.Size = new System.Drawing.Size(130, 21);
			this.cmbFshapeFillStyle.SelectedIndexChanged += new System.EventHandler(this.cmbFshapeFillStyle_SelectedIndexChanged);

			this.numericFshapeTranspancy.Location = new System.Drawing.Point(90, 18);
			this.numericFshapeTranspancy.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericFshapeTranspancy.Name = "numericFshapeTranspancy";
			this.numericFshapeTranspancy.Size = new System.Drawing.Size(70, 20);
			this.numericFshapeTranspancy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericFshapeTranspancy_KeyUp);
			this.numericFshapeTranspancy.ValueChanged += new System.EventHandler(this.numericFshapeTranspancy_ValueChanged);

			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(0, 3);
			this.label34.Name = "label34";
			this.label34.Text = "Style:";

			this.txtFshapeStyleBg.Location = new System.Drawing.Point(84, 56);
			this.txtFshapeStyleBg.Name = "txtFshapeStyleBg";
			this.txtFshapeStyleBg.Size = new System.Drawing.Size(96, 20);

			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(0, 30);
			this.label35.Name = "label35";
			this.label35.Text = "Pen color:";

			this.btnFshapePencolor.Location = new System.Drawing.Point(184, 27);
			this.btnFshapePencolor.Name = "btnFshapePencolor";
			this.btnFshapePencolor.Size = new System.Drawing.Size(30, 23);
			this.btnFshapePencolor.Text = "...";
			this.btnFshapePencolor.Click += new System.EventHandler(this.btnFshapePencolor_Click);

			this.txtFshapePencolor.Location = new System.Drawing.Point(84, 27);
			this.txtFshapePencolor.Name = "txtFshapePencolor";
			this.txtFshapePencolor.Size = new System.Drawing.Size(96, 20);

			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(0, 59);
			this.label36.Name = "label36";
			this.label36.Text = "Back color:";

			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(6, 21);
			this.label37.Name = "label37";
			this.label37.Text = "Transparency:";

			this.rbtnFShapeStyle.AutoSize = true;
			this.rbtnFShapeStyle.Location = new System.Drawing.Point(6, 192);
			this.rbtnFShapeStyle.Name = "rbtnFShapeStyle";
			this.rbtnFShapeStyle.Text = "Hatch style";
			this.rbtnFShapeStyle.CheckedChanged += new System.EventHandler(this.rbtnFShapeStyle_CheckedChanged);

			this.btnFshapeStylebg.Location = new System.Drawing.Point(184, 56);
			this.btnFshapeStylebg.Name = "btnFshapeStylebg";
			this.btnFshapeStylebg.Size = new System.Drawing.Size(30, 23);
			this.btnFshapeStylebg.Text = "...";
			this.btnFshapeStylebg.Click += new System.EventHandler(this.btnFshapeStylebg_Click);

			this.btnFShapeEndColor.Location = new System.Drawing.Point(184, 29);
			this.btnFShapeEndColor.Name = "btnFShapeEndColor";
			this.btnFShapeEndColor.Size = new System.Drawing.Size(30, 23);
			this.btnFShapeEndColor.Text = "...";
			this.btnFShapeEndColor.Click += new System.EventHandler(this.btnFShapeEndColor_Click);

			this.txtFshapeEndColor.Location = new System.Drawing.Point(84, 29);
			this.txtFshapeEndColor.Name = "txtFshapeEndColor";
			this.txtFshapeEndColor.Size = new System.Drawing.Size(96, 20);

			this.rbtnFShapeSolidColor.AutoSize = true;
			this.rbtnFShapeSolidColor.Location = new System.Drawing.Point(6, 18);
			this.rbtnFShapeSolidColor.Name = "rbtnFShapeSolidColor";
			this.rbtnFShapeSolidColor.Text = "Solid color";
			this.rbtnFShapeSolidColor.CheckedChanged += new System.EventHandler(this.rbtnFShapeSolidColor_CheckedChanged);

			this.btnFshapeStartColor.Location = new System.Drawing.Point(184, 0);
			this.btnFshapeStartColor.Name = "btnFshapeStartColor";
			this.btnFshapeStartColor.Size = new System.Drawing.Size(30, 23);
			this.btnFshapeStartColor.Text = "...";
			this.btnFshapeStartColor.Click += new System.EventHandler(this.btnFshapeStartColor_Click);

			this.txtFshapeStartColor.Location = new System.Drawing.Point(84, 0);
			this.txtFshapeStartColor.Name = "txtFshapeStartColor";
			this.txtFshapeStartColor.Size = new System.Drawing.Size(96, 20);

			this.btnFshapeSoloidcolor.Location = new System.Drawing.Point(184, 0);
			this.btnFshapeSoloidcolor.Name = "btnFshapeSoloidcolor";
			this.btnFshapeSoloidcolor.Size = new System.Drawing.Size(30, 23);
			this.btnFshapeSoloidcolor.Text = "...";
			this.btnFshapeSoloidcolor.Click += new System.EventHandler(this.btnFshapeSoloidcolor_Click);

			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(0, 3);
			this.label25.Name = "label25";
			this.label25.Text = "Color:";

			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(0, 3);
			this.label26.Name = "label26";
			this.label26.Text = "Start color:";

			this.txtFshapeSolidcolor.Location = new System.Drawing.Point(84, 0);
			this.txtFshapeSolidcolor.Name = "txtFshapeSolidcolor";
			this.txtFshapeSolidcolor.Size = new System.Drawing.Size(96, 20);

			this.rbtnFShapeGradient.AutoSize = true;
			this.rbtnFShapeGradient.Location = new System.Drawing.Point(6, 77);
			this.rbtnFShapeGradient.Name = "rbtnFShapeGradient";
			this.rbtnFShapeGradient.Text = "Gradient";
			this.rbtnFShapeGradient.CheckedChanged += new System.EventHandler(this.rbtnFShapeGradient_CheckedChanged);

			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(0, 32);
			this.label27.Name = "label27";
			this.label27.Text = "End color:";

			this.chkFshapeOutLineShadow.AutoSize = true;
			this.chkFshapeOutLineShadow.Location = new System.Drawing.Point(0, 55);
			this.chkFshapeOutLineShadow.Name = "chkFshapeOutLineShadow";
			this.chkFshapeOutLineShadow.Text = "Outline shadow";
			this.chkFshapeOutLineShadow.CheckedChanged += new System.EventHandler(this.chkFshapeOutLineShadow_CheckedChanged);

			this.numerFshapeOutlineWidth.Location = new System.Drawing.Point(84, 29);
			this.numerFshapeOutlineWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numerFshapeOutlineWidth.Name = "numerFshapeOutlineWidth";
			this.numerFshapeOutlineWidth.Size = new System.Drawing.Size(70, 20);
			this.numerFshapeOutlineWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numerFshapeOutlineWidth_KeyUp);
			this.numerFshapeOutlineWidth.ValueChanged += new System.EventHandler(this.numerFshapeOutlineWidth_ValueChanged);

			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(0, 32);
			this.label15.Name = "label15";
			this.label15.Text = "Width:";

			this.panelFshapeShadow.Controls.Add(this.label16);
			this.panelFshapeShadow.Controls.Add(this.txtFshapeShadowcolor);
			this.panelFshapeShadow.Controls.Add(this.btnFshapeShadowcolor);
			this.panelFshapeShadow.Controls.Add(this.label17);
			this.panelFshapeShadow.Controls.Add(this.numericFshapeXoffset);
			this.panelFshapeShadow.Controls.Add(this.label18);
			this.panelFshapeShadow.Controls.Add(this.numericFshapeYoffset);
			this.panelFshapeShadow.Location = new System.Drawing.Point(18, 44);
			this.panelFshapeShadow.Name = "panelFshapeShadow";
			this.panelFshapeShadow.Size = new System.Drawing.Size(214, 81);

			this.numericFshapeXoffset.Location = new System.Drawing.Point(84, 29);
			this.numericFshapeXoffset.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericFshapeXoffset.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numericFshapeXoffset.Name = "numericFshapeXoffset";
			this.numericFshapeXoffset.Size = new System.Drawing.Size(70, 20);
			this.numericFshapeXoffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericFshapeXoffset_KeyUp);
			this.numericFshapeXoffset.ValueChanged += new System.EventHandler(this.numericFshapeXoffset_ValueChanged);

			this.numericFshapeYoffset.Location = new System.Drawing.Point(84, 55);
			this.numericFshapeYoffset.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericFshapeYoffset.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numericFshapeYoffset.Name = "numericFshapeYoffset";
			this.numericFshapeYoffset.Size = new System.Drawing.Size(70, 20);
			this.numericFshapeYoffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericFshapeYoffset_KeyUp);
			this.numericFshapeYoffset.ValueChanged += new System.EventHandler(this.numericFshapeYoffset_ValueChanged);

			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(0, 58);
			this.label18.Name = "label18";
			this.label18.Text = "Y offset:";

			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(0, 32);
			this.label17.Name = "label17";
			this.label17.Text = "X offset:";

			this.groupBox10.Controls.Add(this.chkFshapeShowshadow);
			this.groupBox10.Controls.Add(this.panelFshapeShadow);
			this.groupBox10.Location = new System.Drawing.Point(3, 6);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(238, 141);
			this.groupBox10.Text = "Shadow";

			this.groupBox9.Controls.Add(this.chkFshapeShowFrame);
			this.groupBox9.Controls.Add(this.panelFshapeFrame);
			this.groupBox9.Location = new System.Drawing.Point(3, 6);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(238, 142);
			this.groupBox9.Text = "Frame";

			this.numericFshapeBorderwidth.Location = new System.Drawing.Point(84, 56);
			this.numericFshapeBorderwidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericFshapeBorderwidth.Name = "numericFshapeBorderwidth";
			this.numericFshapeBorderwidth.Size = new System.Drawing.Size(70, 20);
			this.numericFshapeBorderwidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericFshapeBorderwidth_KeyUp);
			this.numericFshapeBorderwidth.Leave += new System.EventHandler(this.numericFshapeBorderwidth_Leave);
			this.numericFshapeBorderwidth.ValueChanged += new System.EventHandler(this.numericFshapeBorderwidth_ValueChanged);

			this.chkFshapeShowFrame.AutoSize = true;
			this.chkFshapeShowFrame.Location = new System.Drawing.Point(6, 18);
			this.chkFshapeShowFrame.Name = "chkFshapeShowFrame";
			this.chkFshapeShowFrame.Text = "Show frame";
			this.chkFshapeShowFrame.CheckedChanged += new System.EventHandler(this.chkFshapeShowFrame_CheckedChanged);

			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(0, 59);
			this.label23.Name = "label23";
			this.label23.Text = "Width:";

			this.btnFshapeBordercolor.Location = new System.Drawing.Point(184, 27);
			this.btnFshapeBordercolor.Name = "btnFshapeBordercolor";
			this.btnFshapeBordercolor.Size = new System.Drawing.Size(30, 23);
			this.btnFshapeBordercolor.Text = "...";
			this.btnFshapeBordercolor.Click += new System.EventHandler(this.btnFshapeBordercolor_Click);

			this.cmbFshapeBorderstyle.Items.AddRange(new object[] {
				"Solid",
				"Dash",
				"Dot",
				"Dash dot",
				"Dash dot dot",
				"Custom"});
			this.cmbFshapeBorderstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFshapeBorderstyle.Location = new System.Drawing.Point(84, 0);
			this.cmbFshapeBorderstyle.Name = "cmbFshapeBorderstyle";
			this.cmbFshapeBorderstyle.Size = new System.Drawing.Size(130, 21);
			this.cmbFshapeBorderstyle.SelectedIndexChanged += new System.EventHandler(this.cmbFshapeBorderstyle_SelectedIndexChanged);

			this.txtFshapeBordercolor.Location = new System.Drawing.Point(84, 27);
			this.txtFshapeBordercolor.Name = "txtFshapeBordercolor";
			this.txtFshapeBordercolor.Size = new System.Drawing.Size(96, 20);

			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(0, 3);
			this.label28.Name = "label28";
			this.label28.Text = "Style:";

			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(0, 30);
			this.label29.Name = "label29";
			this.label29.Text = "Color:";

			this.groupBox14.Controls.Add(this.chkFshapeOutline);
			this.groupBox14.Controls.Add(this.panelFshapeOutline);
			this.groupBox14.Location = new System.Drawing.Point(3, 152);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(238, 141);
			this.groupBox14.Text = "Outline";

			this.chkFshapeOutline.AutoSize = true;
			this.chkFshapeOutline.Location = new System.Drawing.Point(6, 18);
			this.chkFshapeOutline.Name = "chkFshapeOutline";
			this.chkFshapeOutline.Text = "Show outline";
			this.chkFshapeOutline.CheckedChanged += new System.EventHandler(this.chkFshapeOutline_CheckedChanged);

			this.panelFshapeOutline.Controls.Add(this.label19);
			this.panelFshapeOutline.Controls.Add(this.txtFshapeoutlinecolor);
			this.panelFshapeOutline.Controls.Add(this.btnFshapeoutlinecolor);
			this.panelFshapeOutline.Controls.Add(this.label15);
			this.panelFshapeOutline.Controls.Add(this.numerFshapeOutlineWidth);
			this.panelFshapeOutline.Controls.Add(this.chkFshapeOutLineShadow);
			this.panelFshapeOutline.Location = new System.Drawing.Point(18, 44);
			this.panelFshapeOutline.Name = "panelFshapeOutline";
			this.panelFshapeOutline.Size = new System.Drawing.Size(214, 81);

			this.btnFshapeoutlinecolor.Location = new System.Drawing.Point(184, 0);
			this.btnFshapeoutlinecolor.Name = "btnFshapeoutlinecolor";
			this.btnFshapeoutlinecolor.Size = new System.Drawing.Size(30, 23);
			this.btnFshapeoutlinecolor.Text = "...";
			this.btnFshapeoutlinecolor.Click += new System.EventHandler(this.btnFshapeoutlinecolor_Click);

			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(0, 3);
			this.label19.Name = "label19";
			this.label19.Text = "Color:";

			this.txtFshapeoutlinecolor.Location = new System.Drawing.Point(84, 0);
			this.txtFshapeoutlinecolor.Name = "txtFshapeoutlinecolor";
			this.txtFshapeoutlinecolor.Size = new System.Drawing.Size(96, 20);

			this.btnFshapeShadowcolor.Location = new System.Drawing.Point(184, 0);
			this.btnFshapeShadowcolor.Name = "btnFshapeShadowcolor";
			this.btnFshapeShadowcolor.Size = new System.Drawing.Size(30, 23);
			this.btnFshapeShadowcolor.Text = "...";
			this.btnFshapeShadowcolor.Click += new System.EventHandler(this.btnFshapeShadowcolor_Click);

			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(0, 3);
			this.label16.Name = "label16";
			this.label16.Text = "Color:";

			this.txtFshapeShadowcolor.Location = new System.Drawing.Point(84, 0);
			this.txtFshapeShadowcolor.Name = "txtFshapeShadowcolor";
			this.txtFshapeShadowcolor.Size = new System.Drawing.Size(96, 20);

			this.tabControlPictureBox.Controls.Add(this.GeneralSettings);
			this.tabControlPictureBox.Controls.Add(this.tabPage2);
			this.tabControlPictureBox.Location = new System.Drawing.Point(9, 46);
			this.tabControlPictureBox.Name = "tabControlPictureBox";
			this.tabControlPictureBox.Size = new System.Drawing.Size(269, 512);
			this.tabControlPictureBox.Visible = false;

			this.GeneralSettings.Controls.Add(this.groupBox13);
			this.GeneralSettings.Controls.Add(this.label86);
			this.GeneralSettings.Controls.Add(this.numericImgTrans);
			this.GeneralSettings.Controls.Add(this.groupBox15);
			this.GeneralSettings.AutoScroll = true;
			this.GeneralSettings.Name = "GeneralSettings";
			this.GeneralSettings.Text = "General";

			this.groupBoxImgProcessing.Controls.Add(this.groupBox21);
			this.groupBoxImgProcessing.Location = new System.Drawing.Point(3, 173);
			this.groupBoxImgProcessing.Name = "groupBoxImgProcessing";
			this.groupBoxImgProcessing.Size = new System.Drawing.Size(238, 220);
			this.groupBoxImgProcessing.Text = "Image processing";

			this.groupBox15.Controls.Add(this.label40);
			this.groupBox15.Controls.Add(this.textBox22);
			this.groupBox15.Controls.Add(this.button23);
			this.groupBox15.Controls.Add(this.label41);
			this.groupBox15.Controls.Add(this.comboBox8);
			this.groupBox15.Controls.Add(this.label42);
			this.groupBox15.Controls.Add(this.numericUpDown6);
			this.groupBox15.Controls.Add(this.label43);
			this.groupBox15.Controls.Add(this.numericUpDown11);
			this.groupBox15.Controls.Add(this.checkBox5);
			this.groupBox15.Location = new System.Drawing.Point(3, 178);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(238, 164);
			this.groupBox15.Visible = false;

			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(6, 103);
			this.label43.Name = "label43";

			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(6, 77);
			this.label42.Name = "label42";

			this.textBox22.Location = new System.Drawing.Point(90, 18);
			this.textBox22.Name = "textBox22";
			this.textBox22.Size = new System.Drawing.Size(63, 20);

			this.comboBox8.Location = new System.Drawing.Point(90, 47);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(140, 21);

			this.button23.Location = new System.Drawing.Point(157, 18);
			this.button23.Name = "button23";
			this.button23.Size = new System.Drawing.Size(75, 23);

			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(6, 50);
			this.label41.Name = "label41";

			this.checkBox5.AutoSize = true;
			this.checkBox5.Location = new System.Drawing.Point(6, 126);
			this.checkBox5.Name = "checkBox5";

			this.numericUpDown11.Location = new System.Drawing.Point(90, 100);
			this.numericUpDown11.Name = "numericUpDown11";
			this.numericUpDown11.Size = new System.Drawing.Size(70, 20);

			this.numericUpDown6.Location = new System.Drawing.Point(90, 74);
			this.numericUpDown6.Name = "numericUpDown6";
			this.numericUpDown6.Size = new System.Drawing.Size(70, 20);

			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(6, 21);
			this.label40.Name = "label40";

			this.tabPage2.Controls.Add(this.label55);
			this.tabPage2.Controls.Add(this.cmbImgDataSource);
			this.tabPage2.Controls.Add(this.pictureBox3);
			this.tabPage2.Controls.Add(this.panelImgDataSet);
			this.tabPage2.Controls.Add(this.panelImgSelectImage);
			this.tabPage2.Controls.Add(this.groupBoxImgProcessing);
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Image";

			this.btnImgLibraryImage.Location = new System.Drawing.Point(83, 26);
			this.btnImgLibraryImage.Name = "btnImgLibraryImage";
			this.btnImgLibraryImage.Size = new System.Drawing.Size(86, 23);
			this.btnImgLibraryImage.Text = "Library...";
			this.btnImgLibraryImage.Click += new System.EventHandler(this.btnImgLibraryImage_Click);

			this.btnImgSelectPath.Location = new System.Drawing.Point(0, 26);
			this.btnImgSelectPath.Name = "btnImgSelectPath";
			this.btnImgSelectPath.Size = new System.Drawing.Size(79, 23);
			this.btnImgSelectPath.Text = "Browse...";
			this.btnImgSelectPath.Click += new System.EventHandler(this.btnImgSelectPath_Click);

			this.txtImgPath.Location = new System.Drawing.Point(84, 0);
			this.txtImgPath.Name = "txtImgPath";
			this.txtImgPath.Size = new System.Drawing.Size(142, 20);

			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(0, 3);
			this.label50.Name = "label50";
			this.label50.Text = "Image:";

			this.groupBox21.Controls.Add(this.label51);
			this.groupBox21.Controls.Add(this.numericImgBrightness);
			this.groupBox21.Controls.Add(this.label52);
			this.groupBox21.Controls.Add(this.numericImgContrast);
			this.groupBox21.Controls.Add(this.label53);
			this.groupBox21.Controls.Add(this.numericImgHue);
			this.groupBox21.Controls.Add(this.label54);
			this.groupBox21.Controls.Add(this.numericImgRotateAngle);
			this.groupBox21.Controls.Add(this.checkBoxImgGrayScale);
			this.groupBox21.Controls.Add(this.checkBoxImgInvertColor);
			this.groupBox21.Controls.Add(this.checkBoxImgFlipImageHorizontal);
			this.groupBox21.Controls.Add(this.checkBoxImgFlipImageVertical);
			this.groupBox21.Location = new System.Drawing.Point(6, 18);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(226, 186);

			this.checkBoxImgFlipImageHorizontal.AutoSize = true;
			this.checkBoxImgFlipImageHorizontal.Location = new System.Drawing.Point(6, 148);
			this.checkBoxImgFlipImageHorizontal.Name = "checkBoxImgFlipImageHorizontal";
			this.checkBoxImgFlipImageHorizontal.Text = "Flip horizontal";
			this.checkBoxImgFlipImageHorizontal.CheckedChanged += new System.EventHandler(this.checkBoxImgFlipImageHorizontal_CheckedChanged);

			this.numericImgRotateAngle.Location = new System.Drawing.Point(90, 96);
			this.numericImgRotateAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.numericImgRotateAngle.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.numericImgRotateAngle.Name = "numericImgRotateAngle";
			this.numericImgRotateAngle.Size = new System.Drawing.Size(70, 20);
			this.numericImgRotateAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericImgRotateAngle_KeyUp);
			this.numericImgRotateAngle.ValueChanged += new System.EventHandler(this.numericImgRotateAngle_ValueChanged);

			this.checkBoxImgFlipImageVertical.AutoSize = true;
			this.checkBoxImgFlipImageVertical.Location = new System.Drawing.Point(113, 148);
			this.checkBoxImgFlipImageVertical.Name = "checkBoxImgFlipImageVertical";
			this.checkBoxImgFlipImageVertical.Text = "Flip vertical";
			this.checkBoxImgFlipImageVertical.CheckedChanged += new System.EventHandler(this.checkBoxImgFlipImageVertical_CheckedChanged);

			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(6, 99);
			this.label54.Name = "label54";
			this.label54.Text = "Rotate:";

			this.checkBoxImgInvertColor.AutoSize = true;
			this.checkBoxImgInvertColor.Location = new System.Drawing.Point(113, 122);
			this.checkBoxImgInvertColor.Name = "checkBoxImgInvertColor";
			this.checkBoxImgInvertColor.Text = "Invert color";
			this.checkBoxImgInvertColor.CheckedChanged += new System.EventHandler(this.checkBoxImgInvertColor_CheckedChanged);

			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(6, 73);
			this.label53.Name = "label53";
			this.label53.Text = "Hue:";

			this.checkBoxImgGrayScale.AutoSize = true;
			this.checkBoxImgGrayScale.Location = new System.Drawing.Point(6, 122);
			this.checkBoxImgGrayScale.Name = "checkBoxImgGrayScale";
			this.checkBoxImgGrayScale.Text = "Gray scale";
			this.checkBoxImgGrayScale.CheckedChanged += new System.EventHandler(this.checkBoxImgGrayScale_CheckedChanged);

			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(6, 47);
			this.label52.Name = "label52";
			this.label52.Text = "Contrast:";

			this.numericImgHue.Location = new System.Drawing.Point(90, 70);
			this.numericImgHue.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericImgHue.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numericImgHue.Name = "numericImgHue";
			this.numericImgHue.Size = new System.Drawing.Size(70, 20);
			this.numericImgHue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericImgHue_KeyUp);
			this.numericImgHue.ValueChanged += new System.EventHandler(this.numericImgHue_ValueChanged);

			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(6, 21);
			this.label51.Name = "label51";
			this.label51.Text = "Brightness:";

			this.numericImgContrast.Location = new System.Drawing.Point(90, 44);
			this.numericImgContrast.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericImgContrast.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numericImgContrast.Name = "numericImgContrast";
			this.numericImgContrast.Size = new System.Drawing.Size(70, 20);
			this.numericImgContrast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericImgContrast_KeyUp);
			this.numericImgContrast.ValueChanged += new System.EventHandler(this.numericImgContrast_ValueChanged);

			this.numericImgBrightness.Location = new System.Drawing.Point(90, 18);
			this.numericImgBrightness.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericImgBrightness.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numericImgBrightness.Name = "numericImgBrightness";
			this.numericImgBrightness.Size = new System.Drawing.Size(70, 20);
			this.numericImgBrightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericImgBrightness_KeyUp);
			this.numericImgBrightness.ValueChanged += new System.EventHandler(this.numericImgBrightness_ValueChanged);

			this.lblImgErrorMsg.AutoSize = true;
			this.lblImgErrorMsg.ForeColor = System.Drawing.Color.Red;
			this.lblImgErrorMsg.Location = new System.Drawing.Point(0, 59);
			this.lblImgErrorMsg.Name = "lblImgErrorMsg";
			this.lblImgErrorMsg.Text = "Please select a valid data set.";
			this.lblImgErrorMsg.Visible = false;

			this.cmbImgDataSource.Items.AddRange(new object[] {
				"Manual",
				"Batch series"});
			this.cmbImgDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImgDataSource.Location = new System.Drawing.Point(87, 6);
			this.cmbImgDataSource.Name = "cmbImgDataSource";
			this.cmbImgDataSource.Size = new System.Drawing.Size(134, 21);
			this.cmbImgDataSource.SelectedIndexChanged += new System.EventHandler(this.cmbImgDataSource_SelectedIndexChanged);

			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(3, 9);
			this.label55.Name = "label55";
			this.label55.Text = "Data source:";

			this.cmbImgDataSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImgDataSet.Location = new System.Drawing.Point(84, 0);
			this.cmbImgDataSet.Name = "cmbImgDataSet";
			this.cmbImgDataSet.Size = new System.Drawing.Size(122, 21);
			this.cmbImgDataSet.SelectedIndexChanged += new System.EventHandler(this.cmbImgDataSet_SelectedIndexChanged);

			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(0, 3);
			this.label56.Name = "label56";
			this.label56.Text = "Data set:";

			this.btnImgView.Location = new System.Drawing.Point(0, 27);
			this.btnImgView.Name = "btnImgView";
			this.btnImgView.Size = new System.Drawing.Size(79, 23);
			this.btnImgView.Text = "View Data";
			this.btnImgView.Click += new System.EventHandler(this.btnImgView_Click);

			this.tabControlPanel2.Controls.Add(this.General_Settings);
			this.tabControlPanel2.Controls.Add(this.Fill_Background);
			this.tabControlPanel2.Controls.Add(this.Image_Processing);
			this.tabControlPanel2.Location = new System.Drawing.Point(9, 46);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Size = new System.Drawing.Size(269, 512);
			this.tabControlPanel2.Visible = false;

			this.Image_Processing.Controls.Add(this.groupBoxPanel2ImgProc);
			this.Image_Processing.Controls.Add(this.btnPanel2Apply);
			this.Image_Processing.Controls.Add(this.btnPanel2Reset);
			this.Image_Processing.AutoScroll = true;
			this.Image_Processing.Name = "Image_Processing";
			this.Image_Processing.Text = "Image Processing";

			this.groupBoxPanel2ImgProc.Controls.Add(this.label62);
			this.groupBoxPanel2ImgProc.Controls.Add(this.trackBarPanel2Bright);
			this.groupBoxPanel2ImgProc.Controls.Add(this.label63);
			this.groupBoxPanel2ImgProc.Controls.Add(this.trackBarPanel2Contract);
			this.groupBoxPanel2ImgProc.Controls.Add(this.label64);
			this.groupBoxPanel2ImgProc.Controls.Add(this.trackBarPanel2Hue);
			this.groupBoxPanel2ImgProc.Controls.Add(this.chkPanel2GrayScale);
			this.groupBoxPanel2ImgProc.Controls.Add(this.chkPanel2Invert);
			this.groupBoxPanel2ImgProc.Controls.Add(this.chkPanel2FlipHoriImg);
			this.groupBoxPanel2ImgProc.Controls.Add(this.chkPanel2FlipVerImg);
			this.groupBoxPanel2ImgProc.Controls.Add(this.picPanel2Img0);
			this.groupBoxPanel2ImgProc.Controls.Add(this.picPanel2Img1);
			this.groupBoxPanel2ImgProc.Controls.Add(this.picPanel2Img2);
			this.groupBoxPanel2ImgProc.Controls.Add(this.picPanel2Img3);
			this.groupBoxPanel2ImgProc.Controls.Add(this.picPanel2Img4);
			this.groupBoxPanel2ImgProc.Location = new System.Drawing.Point(3, 6);
			this.groupBoxPanel2ImgProc.Name = "groupBoxPanel2ImgProc";
			this.groupBoxPanel2ImgProc.Size = new System.Drawing.Size(238, 289);
			this.groupBoxPanel2ImgProc.Text = "Image processing";

			this.chkPanel2FlipHoriImg.AutoSize = true;
			this.chkPanel2FlipHoriImg.Location = new System.Drawing.Point(6, 215);
			this.chkPanel2FlipHoriImg.Name = "chkPanel2FlipHoriImg";
			this.chkPanel2FlipHoriImg.Text = "Flip horizontal";
			this.chkPanel2FlipHoriImg.CheckedChanged += new System.EventHandler(this.chkPanel2FlipHoriImg_CheckedChanged);

			this.chkPanel2FlipVerImg.AutoSize = true;
			this.chkPanel2FlipVerImg.Location = new System.Drawing.Point(119, 215);
			this.chkPanel2FlipVerImg.Name = "chkPanel2FlipVerImg";
			this.chkPanel2FlipVerImg.Text = "Flip vertical";
			this.chkPanel2FlipVerImg.CheckedChanged += new System.EventHandler(this.chkPanel2FlipVerImg_CheckedChanged);

			this.chkPanel2Invert.AutoSize = true;
			this.chkPanel2Invert.Location = new System.Drawing.Point(119, 189);
			this.chkPanel2Invert.Name = "chkPanel2Invert";
			this.chkPanel2Invert.Text = "Invert color";
			this.chkPanel2Invert.CheckedChanged += new System.EventHandler(this.chkPanel2Invert_CheckedChanged);

			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(6, 21);
			this.label62.Name = "label62";
			this.label62.Text = "Brightness:";

			this.chkPanel2GrayScale.AutoSize = true;
			this.chkPanel2GrayScale.Location = new System.Drawing.Point(6, 189);
			this.chkPanel2GrayScale.Name = "chkPanel2GrayScale";
			this.chkPanel2GrayScale.Text = "Gray scale";
			this.chkPanel2GrayScale.CheckedChanged += new System.EventHandler(this.chkPanel2GrayScale_CheckedChanged);

			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(6, 78);
			this.label63.Name = "label63";
			this.label63.Text = "Contrast:";

			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(6, 135);
			this.label64.Name = "label64";
			this.label64.Text = "Hue:";

			this.Fill_Background.Controls.Add(this.groupBox23);
			this.Fill_Background.AutoScroll = true;
			this.Fill_Background.Name = "Fill_Background";
			this.Fill_Background.Text = "Background";

			this.General_Settings.Controls.Add(this.groupBox16);
			this.General_Settings.Controls.Add(this.groupBox25);
			this.General_Settings.Controls.Add(this.groupBox26);
			this.General_Settings.AutoScroll = true;
			this.General_Settings.Name = "General_Settings";
			this.General_Settings.Text = "General";

			this.groupBox23.Controls.Add(this.rbtnPanel2SolodColor);
			this.groupBox23.Controls.Add(this.panelPanel2SoloidColor);
			this.groupBox23.Controls.Add(this.rbtnPanel2Gradient);
			this.groupBox23.Controls.Add(this.panelPanel2Gradient);
			this.groupBox23.Controls.Add(this.rbtnPanel2Style);
			this.groupBox23.Controls.Add(this.panelPanel2Style);
			this.groupBox23.Controls.Add(this.rbtnPanel2Image);
			this.groupBox23.Controls.Add(this.panelPanel2Image);
			this.groupBox23.Location = new System.Drawing.Point(3, 6);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(238, 404);
			this.groupBox23.Text = "Background";

			this.btnPanel2Stylebgc.Location = new System.Drawing.Point(184, 56);
			this.btnPanel2Stylebgc.Name = "btnPanel2Stylebgc";
			this.btnPanel2Stylebgc.Size = new System.Drawing.Size(30, 23);
			this.btnPanel2Stylebgc.Text = "...";
			this.btnPanel2Stylebgc.Click += new System.EventHandler(this.btnPanel2Stylebgc_Click);

			this.cmbPanel2FillStyle.Location = new System.Drawing.Point(84, 0);
			this.cmbPanel2FillStyle.Name = "cmbPanel2FillStyle";
			this.cmbPanel2FillStyle.Size = new System.Drawing.Size(130, 21);
			this.cmbPanel2FillStyle.SelectedIndexChanged += new System.EventHandler(this.cmbPanel2FillStyle_SelectedIndexChanged);

			this.btnPanel2EndColor.Location = new System.Drawing.Point(184, 29);
			this.btnPanel2EndColor.Name = "btnPanel2EndColor";
			this.btnPanel2EndColor.Size = new System.Drawing.Size(30, 23);
			this.btnPanel2EndColor.Text = "...";
			this.btnPanel2EndColor.Click += new System.EventHandler(this.btnPanel2EndColor_Click);

			this.txtPanel2Stylebgc.Location = new System.Drawing.Point(84, 56);
			this.txtPanel2Stylebgc.Name = "txtPanel2Stylebgc";
			this.txtPanel2Stylebgc.Size = new System.Drawing.Size(96, 20);

			this.txtPanel2EndColor.Location = new System.Drawing.Point(84, 29);
			this.txtPanel2EndColor.Name = "txtPanel2EndColor";
			this.txtPanel2EndColor.Size = new System.Drawing.Size(96, 20);

			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(0, 3);
			this.label65.Name = "label65";
			this.label65.Text = "Color:";

			this.rbtnPanel2SolodColor.AutoSize = true;
			this.rbtnPanel2SolodColor.Location = new System.Drawing.Point(6, 18);
			this.rbtnPanel2SolodColor.Name = "rbtnPanel2SolodColor";
			this.rbtnPanel2SolodColor.Text = "Solid color";
			this.rbtnPanel2SolodColor.CheckedChanged += new System.EventHandler(this.rbtnPanel2SolodColor_CheckedChanged);

			this.btnPanel2PenColor.Location = new System.Drawing.Point(184, 27);
			this.btnPanel2PenColor.Name = "btnPanel2PenColor";
			this.btnPanel2PenColor.Size = new System.Drawing.Size(30, 23);
			this.btnPanel2PenColor.Text = "...";
			this.btnPanel2PenColor.Click += new System.EventHandler(this.btnPanel2PenColor_Click);

			this.txtPanel2PenColor.Location = new System.Drawing.Point(84, 27);
			this.txtPanel2PenColor.Name = "txtPanel2PenColor";
			this.txtPanel2PenColor.Size = new System.Drawing.Size(96, 20);

			this.btnPanel2StartColor.Location = new System.Drawing.Point(184, 0);
			this.btnPanel2StartColor.Name = "btnPanel2StartColor";
			this.btnPanel2StartColor.Size = new System.Drawing.Size(30, 23);
			this.btnPanel2StartColor.Text = "...";
			this.btnPanel2StartColor.Click += new System.EventHandler(this.btnPanel2StartColor_Click);

			this.txtPanel2StartColor.Location = new System.Drawing.Point(84, 0);
			this.txtPanel2StartColor.Name = "txtPanel2StartColor";
			this.txtPanel2StartColor.Size = new System.Drawing.Size(96, 20);

			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(0, 3);
			this.label66.Name = "label66";
			this.label66.Text = "Start color:";

			this.btnPanel2BackColor.Location = new System.Drawing.Point(184, 0);
			this.btnPanel2BackColor.Name = "btnPanel2BackColor";
			this.btnPanel2BackColor.Size = new System.Drawing.Size(30, 23);
			this.btnPanel2BackColor.Text = "...";
			this.btnPanel2BackColor.Click += new System.EventHandler(this.btnPanel2BackColor_Click);

			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(0, 32);
			this.label67.Name = "label67";
			this.label67.Text = "End color:";

			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(0, 3);
			this.label68.Name = "label68";
			this.label68.Text = "Style:";

			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(0, 30);
			this.label69.Name = "label69";
			this.label69.Text = "Pen color:";

			this.txtPanel2BackColor.Location = new System.Drawing.Point(84, 0);
			this.txtPanel2BackColor.Name = "txtPanel2BackColor";
			this.txtPanel2BackColor.Size = new System.Drawing.Size(96, 20);

			this.rbtnPanel2Style.AutoSize = true;
			this.rbtnPanel2Style.Location = new System.Drawing.Point(6, 165);
			this.rbtnPanel2Style.Name = "rbtnPanel2Style";
			this.rbtnPanel2Style.Text = "Hatch style";
			this.rbtnPanel2Style.CheckedChanged += new System.EventHandler(this.rbtnPanel2Style_CheckedChanged);

			this.rbtnPanel2Gradient.AutoSize = true;
			this.rbtnPanel2Gradient.Location = new System.Drawing.Point(6, 77);
			this.rbtnPanel2Gradient.Name = "rbtnPanel2Gradient";
			this.rbtnPanel2Gradient.Text = "Gradient";
			this.rbtnPanel2Gradient.CheckedChanged += new System.EventHandler(this.rbtnPanel2Gradient_CheckedChanged);

			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(0, 59);
			this.label70.Name = "label70";
			this.label70.Text = "Back color:";

			this.btnPanel2BrowseImg.Location = new System.Drawing.Point(0, 26);
			this.btnPanel2BrowseImg.Name = "btnPanel2BrowseImg";
			this.btnPanel2BrowseImg.Size = new System.Drawing.Size(79, 23);
			this.btnPanel2BrowseImg.Text = "Browse...";
			this.btnPanel2BrowseImg.Click += new System.EventHandler(this.btnPanel2BrowseImg_Click);

			this.btnPanel2LibreryImage.Location = new System.Drawing.Point(83, 26);
			this.btnPanel2LibreryImage.Name = "btnPanel2LibreryImage";
			this.btnPanel2LibreryImage.Size = new System.Drawing.Size(86, 23);
			this.btnPanel2LibreryImage.Text = "Library...";
			this.btnPanel2LibreryImage.Click += new System.EventHandler(this.btnPanel2LibreryImage_Click);

			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(0, 3);
			this.label60.Name = "label60";
			this.label60.Text = "Image:";

			this.txtPanel2ImgPath.Location = new System.Drawing.Point(84, 0);
			this.txtPanel2ImgPath.Name = "txtPanel2ImgPath";
			this.txtPanel2ImgPath.Size = new System.Drawing.Size(130, 20);

			this.trackBarPanel2Contract.Location = new System.Drawing.Point(6, 96);
			this.trackBarPanel2Contract.Maximum = 100;
			this.trackBarPanel2Contract.Minimum = -100;
			this.trackBarPanel2Contract.Name = "trackBarPanel2Contract";
			this.trackBarPanel2Contract.Size = new System.Drawing.Size(226, 30);
			this.trackBarPanel2Contract.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarPanel2Contract.Scroll += new System.EventHandler(this.trackBarPanel2Contract_Scroll);

			this.trackBarPanel2Bright.Location = new System.Drawing.Point(6, 39);
			this.trackBarPanel2Bright.Maximum = 100;
			this.trackBarPanel2Bright.Minimum = -100;
			this.trackBarPanel2Bright.Name = "trackBarPanel2Bright";
			this.trackBarPanel2Bright.Size = new System.Drawing.Size(226, 30);
			this.trackBarPanel2Bright.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarPanel2Bright.Scroll += new System.EventHandler(this.trackBarPanel2Bright_Scroll);

			this.trackBarPanel2Hue.Location = new System.Drawing.Point(6, 153);
			this.trackBarPanel2Hue.Maximum = 100;
			this.trackBarPanel2Hue.Minimum = -100;
			this.trackBarPanel2Hue.Name = "trackBarPanel2Hue";
			this.trackBarPanel2Hue.Size = new System.Drawing.Size(226, 30);
			this.trackBarPanel2Hue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarPanel2Hue.Scroll += new System.EventHandler(this.trackBarPanel2Hue_Scroll);

			this.groupBox25.Controls.Add(this.rbtnPanel2Rectangle);
			this.groupBox25.Controls.Add(this.pictureBox8);
			this.groupBox25.Controls.Add(this.rbtnPanel2RoundedRectangle);
			this.groupBox25.Controls.Add(this.rbtnPanel2Ellipse);
			this.groupBox25.Location = new System.Drawing.Point(3, 312);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(238, 108);
			this.groupBox25.Text = "Shape";

			this.rbtnPanel2Ellipse.AutoSize = true;
			this.rbtnPanel2Ellipse.Location = new System.Drawing.Point(6, 70);
			this.rbtnPanel2Ellipse.Name = "rbtnPanel2Ellipse";
			this.rbtnPanel2Ellipse.Text = "Ellipse";
			this.rbtnPanel2Ellipse.CheckedChanged += new System.EventHandler(this.rbtnPanel2Ellipse_CheckedChanged);

			this.pictureBox8.Location = new System.Drawing.Point(210, 18);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(16, 16);
			this.pictureBox8.Visible = false;

			this.rbtnPanel2RoundedRectangle.AutoSize = true;
			this.rbtnPanel2RoundedRectangle.Location = new System.Drawing.Point(6, 44);
			this.rbtnPanel2RoundedRectangle.Name = "rbtnPanel2RoundedRectangle";
			this.rbtnPanel2RoundedRectangle.Text = "Rounded rectangle";
			this.rbtnPanel2RoundedRectangle.CheckedChanged += new System.EventHandler(this.rbtnPanel2RoundedRectangle_CheckedChanged);

			this.rbtnPanel2Rectangle.AutoSize = true;
			this.rbtnPanel2Rectangle.Location = new System.Drawing.Point(6, 18);
			this.rbtnPanel2Rectangle.Name = "rbtnPanel2Rectangle";
			this.rbtnPanel2Rectangle.Text = "Rectangle";
			this.rbtnPanel2Rectangle.CheckedChanged += new System.EventHandler(this.rbtnPanel2Rectangle_CheckedChanged);

			this.groupBox26.Controls.Add(this.chkPanel2Border);
			this.groupBox26.Controls.Add(this.panelPanel2Border);
			this.groupBox26.Location = new System.Drawing.Point(3, 424);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(238, 142);
			this.groupBox26.Text = "Border";

			this.numericPanel2BorderWidth.Location = new System.Drawing.Point(84, 56);
			this.numericPanel2BorderWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericPanel2BorderWidth.Name = "numericPanel2BorderWidth";
			this.numericPanel2BorderWidth.Size = new System.Drawing.Size(70, 20);
			this.numericPanel2BorderWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericPanel2BorderWidth_KeyUp);
			this.numericPanel2BorderWidth.ValueChanged += new System.EventHandler(this.numericPanel2BorderWidth_ValueChanged);

			this.chkPanel2Border.AutoSize = true;
			this.chkPanel2Border.Location = new System.Drawing.Point(6, 18);
			this.chkPanel2Border.Name = "chkPanel2Border";
			this.chkPanel2Border.Text = "Show border";
			this.chkPanel2Border.CheckedChanged += new System.EventHandler(this.chkPanel2Border_CheckedChanged);

			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(0, 3);
			this.label73.Name = "label73";
			this.label73.Text = "Style:";

			this.btnPanel2BorderColor.Location = new System.Drawing.Point(184, 27);
			this.btnPanel2BorderColor.Name = "btnPanel2BorderColor";
			this.btnPanel2BorderColor.Size = new System.Drawing.Size(30, 23);
			this.btnPanel2BorderColor.Text = "...";
			this.btnPanel2BorderColor.Click += new System.EventHandler(this.btnPanel2BorderColor_Click);

			this.cmbPanel2BorderStyle.Items.AddRange(new object[] {
				"Solid",
				"Dash",
				"Dot",
				"Dash dot",
				"Dash dot dot",
				"Custom"});
			this.cmbPanel2BorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPanel2BorderStyle.Location = new System.Drawing.Point(84, 0);
			this.cmbPanel2BorderStyle.Name = "cmbPanel2BorderStyle";
			this.cmbPanel2BorderStyle.Size = new System.Drawing.Size(130, 21);
			this.cmbPanel2BorderStyle.SelectedIndexChanged += new System.EventHandler(this.cmbPanel2BorderStyle_SelectedIndexChanged);

			this.txtPanel2BorderColor.Location = new System.Drawing.Point(84, 27);
			this.txtPanel2BorderColor.Name = "txtPanel2BorderColor";
			this.txtPanel2BorderColor.Size = new System.Drawing.Size(96, 20);

			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(0, 30);
			this.label74.Name = "label74";
			this.label74.Text = "Color:";

			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(0, 59);
			this.label75.Name = "label75";
			this.label75.Text = "Width:";

			this.tabPage1.Controls.Add(this.groupBox24);
			this.tabPage1.Controls.Add(this.groupBox27);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "General";

			this.groupBox24.Controls.Add(this.label61);
			this.groupBox24.Controls.Add(this.comboBox12);
			this.groupBox24.Controls.Add(this.label71);
			this.groupBox24.Controls.Add(this.textBox32);
			this.groupBox24.Controls.Add(this.button37);
			this.groupBox24.Controls.Add(this.label72);
			this.groupBox24.Controls.Add(this.numericUpDown17);
			this.groupBox24.Controls.Add(this.checkBox13);
			this.groupBox24.Location = new System.Drawing.Point(3, 6);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(236, 138);

			this.numericUpDown17.Location = new System.Drawing.Point(90, 74);
			this.numericUpDown17.Name = "numericUpDown17";
			this.numericUpDown17.Size = new System.Drawing.Size(70, 20);

			this.checkBox13.AutoSize = true;
			this.checkBox13.Location = new System.Drawing.Point(6, 100);
			this.checkBox13.Name = "checkBox13";

			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(6, 21);
			this.label61.Name = "label61";

			this.button37.Location = new System.Drawing.Point(155, 45);
			this.button37.Name = "button37";
			this.button37.Size = new System.Drawing.Size(75, 23);

			this.comboBox12.Location = new System.Drawing.Point(90, 18);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(140, 21);

			this.textBox32.Location = new System.Drawing.Point(90, 45);
			this.textBox32.Name = "textBox32";
			this.textBox32.Size = new System.Drawing.Size(61, 20);

			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(6, 48);
			this.label71.Name = "label71";

			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(6, 77);
			this.label72.Name = "label72";

			this.groupBox27.Controls.Add(this.radioButton14);
			this.groupBox27.Controls.Add(this.pictureBox9);
			this.groupBox27.Controls.Add(this.radioButton18);
			this.groupBox27.Controls.Add(this.radioButton19);
			this.groupBox27.Location = new System.Drawing.Point(3, 148);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(236, 108);

			this.radioButton14.AutoSize = true;
			this.radioButton14.Location = new System.Drawing.Point(6, 18);
			this.radioButton14.Name = "radioButton14";

			this.pictureBox9.Location = new System.Drawing.Point(210, 18);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(16, 16);

			this.radioButton18.AutoSize = true;
			this.radioButton18.Location = new System.Drawing.Point(6, 44);
			this.radioButton18.Name = "radioButton18";

			this.radioButton19.AutoSize = true;
			this.radioButton19.Location = new System.Drawing.Point(6, 70);
			this.radioButton19.Name = "radioButton19";

			this.tabPage3.Controls.Add(this.groupBox28);
			this.tabPage3.Controls.Add(this.groupBox29);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Text = "Background";

			this.groupBox28.Controls.Add(this.label76);
			this.groupBox28.Controls.Add(this.textBox34);
			this.groupBox28.Controls.Add(this.button38);
			this.groupBox28.Controls.Add(this.button39);
			this.groupBox28.Location = new System.Drawing.Point(3, 6);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(236, 85);

			this.button38.Location = new System.Drawing.Point(6, 44);
			this.button38.Name = "button38";
			this.button38.Size = new System.Drawing.Size(75, 23);

			this.button39.Location = new System.Drawing.Point(85, 44);
			this.button39.Name = "button39";
			this.button39.Size = new System.Drawing.Size(75, 23);

			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(6, 21);
			this.label76.Name = "label76";

			this.textBox34.Location = new System.Drawing.Point(90, 18);
			this.textBox34.Name = "textBox34";
			this.textBox34.Size = new System.Drawing.Size(140, 20);

			this.groupBox29.Controls.Add(this.radioButton20);
			this.groupBox29.Controls.Add(this.label77);
			this.groupBox29.Controls.Add(this.textBox35);
			this.groupBox29.Controls.Add(this.button40);
			this.groupBox29.Controls.Add(this.radioButton21);
			this.groupBox29.Controls.Add(this.label78);
			this.groupBox29.Controls.Add(this.textBox36);
			this.groupBox29.Controls.Add(this.button41);
			this.groupBox29.Controls.Add(this.label79);
			this.groupBox29.Controls.Add(this.textBox37);
			this.groupBox29.Controls.Add(this.button42);
			this.groupBox29.Controls.Add(this.radioButton22);
			this.groupBox29.Controls.Add(this.label80);
			this.groupBox29.Controls.Add(this.hsComboBox4);
			this.groupBox29.Controls.Add(this.label81);
			this.groupBox29.Controls.Add(this.textBox38);
			this.groupBox29.Controls.Add(this.button43);
			this.groupBox29.Controls.Add(this.label82);
			this.groupBox29.Controls.Add(this.textBox39);
			this.groupBox29.Controls.Add(this.button44);
			this.groupBox29.Location = new System.Drawing.Point(3, 95);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(236, 280);

			this.button40.Location = new System.Drawing.Point(155, 44);
			this.button40.Name = "button40";
			this.button40.Size = new System.Drawing.Size(75, 23);

			this.hsComboBox4.Location = new System.Drawing.Point(90, 183);
			this.hsComboBox4.Name = "hsComboBox4";
			this.hsComboBox4.Size = new System.Drawing.Size(140, 21);

			this.button41.Location = new System.Drawing.Point(155, 99);
			this.button41.Name = "button41";
			this.button41.Size = new System.Drawing.Size(75, 23);

			this.textBox35.Location = new System.Drawing.Point(90, 44);
			this.textBox35.Name = "textBox35";
			this.textBox35.Size = new System.Drawing.Size(61, 20);

			this.textBox36.Location = new System.Drawing.Point(90, 99);
			this.textBox36.Name = "textBox36";
			this.textBox36.Size = new System.Drawing.Size(61, 20);

			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(6, 47);
			this.label77.Name = "label77";

			this.radioButton20.AutoSize = true;
			this.radioButton20.Location = new System.Drawing.Point(6, 18);
			this.radioButton20.Name = "radioButton20";

			this.button42.Location = new System.Drawing.Point(155, 128);
			this.button42.Name = "button42";
			this.button42.Size = new System.Drawing.Size(75, 23);

			this.textBox37.Location = new System.Drawing.Point(90, 128);
			this.textBox37.Name = "textBox37";
			this.textBox37.Size = new System.Drawing.Size(61, 20);

			this.button43.Location = new System.Drawing.Point(155, 210);
			this.button43.Name = "button43";
			this.button43.Size = new System.Drawing.Size(75, 23);

			this.textBox38.Location = new System.Drawing.Point(90, 210);
			this.textBox38.Name = "textBox38";
			this.textBox38.Size = new System.Drawing.Size(61, 20);

			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(6, 102);
			this.label78.Name = "label78";

			this.button44.Location = new System.Drawing.Point(155, 239);
			this.button44.Name = "button44";
			this.button44.Size = new System.Drawing.Size(75, 23);

			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(6, 131);
			this.label79.Name = "label79";

			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(6, 186);
			this.label80.Name = "label80";

			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(6, 213);
			this.label81.Name = "label81";

			this.textBox39.Location = new System.Drawing.Point(90, 239);
			this.textBox39.Name = "textBox39";
			this.textBox39.Size = new System.Drawing.Size(61, 20);

			this.radioButton21.AutoSize = true;
			this.radioButton21.Location = new System.Drawing.Point(6, 73);
			this.radioButton21.Name = "radioButton21";

			this.radioButton22.AutoSize = true;
			this.radioButton22.Location = new System.Drawing.Point(6, 157);
			this.radioButton22.Name = "radioButton22";

			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(6, 242);
			this.label82.Name = "label82";

			this.tabPage4.Controls.Add(this.groupBox30);
			this.tabPage4.Controls.Add(this.button45);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Text = "Image Processing";

			this.button45.Location = new System.Drawing.Point(3, 266);
			this.button45.Name = "button45";
			this.button45.Size = new System.Drawing.Size(75, 23);

			this.groupBox30.Controls.Add(this.trackBar4);
			this.groupBox30.Controls.Add(this.trackBar5);
			this.groupBox30.Controls.Add(this.trackBar6);
			this.groupBox30.Controls.Add(this.label83);
			this.groupBox30.Controls.Add(this.pictureBox10);
			this.groupBox30.Controls.Add(this.pictureBox11);
			this.groupBox30.Controls.Add(this.label84);
			this.groupBox30.Controls.Add(this.pictureBox12);
			this.groupBox30.Controls.Add(this.pictureBox13);
			this.groupBox30.Controls.Add(this.label85);
			this.groupBox30.Controls.Add(this.pictureBox14);
			this.groupBox30.Controls.Add(this.checkBox14);
			this.groupBox30.Controls.Add(this.checkBox15);
			this.groupBox30.Controls.Add(this.checkBox16);
			this.groupBox30.Controls.Add(this.checkBox17);
			this.groupBox30.Location = new System.Drawing.Point(3, 6);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(236, 256);

			this.trackBar4.Location = new System.Drawing.Point(6, 18);
			this.trackBar4.Name = "trackBar4";
			this.trackBar4.Size = new System.Drawing.Size(224, 30);

			this.trackBar5.Location = new System.Drawing.Point(6, 54);
			this.trackBar5.Name = "trackBar5";
			this.trackBar5.Size = new System.Drawing.Size(224, 30);

			this.trackBar6.Location = new System.Drawing.Point(6, 90);
			this.trackBar6.Name = "trackBar6";
			this.trackBar6.Size = new System.Drawing.Size(224, 30);

			this.pictureBox10.Location = new System.Drawing.Point(90, 126);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(16, 16);

			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(6, 129);
			this.label83.Name = "label83";

			this.pictureBox11.Location = new System.Drawing.Point(110, 126);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(16, 16);

			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(6, 151);
			this.label84.Name = "label84";

			this.pictureBox12.Location = new System.Drawing.Point(90, 148);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(16, 16);

			this.pictureBox13.Location = new System.Drawing.Point(110, 148);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(16, 16);

			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(6, 173);
			this.label85.Name = "label85";

			this.pictureBox14.Location = new System.Drawing.Point(90, 170);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(16, 16);

			this.checkBox14.AutoSize = true;
			this.checkBox14.Location = new System.Drawing.Point(6, 192);
			this.checkBox14.Name = "checkBox14";

			this.checkBox15.AutoSize = true;
			this.checkBox15.Location = new System.Drawing.Point(118, 192);
			this.checkBox15.Name = "checkBox15";

			this.checkBox16.AutoSize = true;
			this.checkBox16.Location = new System.Drawing.Point(6, 218);
			this.checkBox16.Name = "checkBox16";

			this.checkBox17.AutoSize = true;
			this.checkBox17.Location = new System.Drawing.Point(118, 218);
			this.checkBox17.Name = "checkBox17";

			this.panelTextBorder.Controls.Add(this.label11);
			this.panelTextBorder.Controls.Add(this.cmbTextBorderStyle);
			this.panelTextBorder.Controls.Add(this.label12);
			this.panelTextBorder.Controls.Add(this.txtTextBorderColor);
			this.panelTextBorder.Controls.Add(this.btnTextBorderColor);
			this.panelTextBorder.Controls.Add(this.label13);
			this.panelTextBorder.Controls.Add(this.numericTextBorderWidth);
			this.panelTextBorder.Location = new System.Drawing.Point(18, 44);
			this.panelTextBorder.Name = "panelTextBorder";
			this.panelTextBorder.Size = new System.Drawing.Size(214, 82);

			this.panelTextGradient.Controls.Add(this.label8);
			this.panelTextGradient.Controls.Add(this.txtTextStartColor);
			this.panelTextGradient.Controls.Add(this.btnTextStartColor);
			this.panelTextGradient.Controls.Add(this.label9);
			this.panelTextGradient.Controls.Add(this.txtTextEndColor);
			this.panelTextGradient.Controls.Add(this.btnTextEndColor);
			this.panelTextGradient.Controls.Add(this.label10);
			this.panelTextGradient.Controls.Add(this.cmbTextGradientMode);
			this.panelTextGradient.Location = new System.Drawing.Point(18, 129);
			this.panelTextGradient.Name = "panelTextGradient";
			this.panelTextGradient.Size = new System.Drawing.Size(214, 85);

			this.panelTextSolodColor.Controls.Add(this.label7);
			this.panelTextSolodColor.Controls.Add(this.txtTextSoloidColor);
			this.panelTextSolodColor.Controls.Add(this.btnTextSolidColor);
			this.panelTextSolodColor.Location = new System.Drawing.Point(18, 70);
			this.panelTextSolodColor.Name = "panelTextSolodColor";
			this.panelTextSolodColor.Size = new System.Drawing.Size(214, 29);

			this.panelFshapeGradient.Controls.Add(this.label26);
			this.panelFshapeGradient.Controls.Add(this.txtFshapeStartColor);
			this.panelFshapeGradient.Controls.Add(this.btnFshapeStartColor);
			this.panelFshapeGradient.Controls.Add(this.label27);
			this.panelFshapeGradient.Controls.Add(this.txtFshapeEndColor);
			this.panelFshapeGradient.Controls.Add(this.btnFShapeEndColor);
			this.panelFshapeGradient.Controls.Add(this.label1);
			this.panelFshapeGradient.Controls.Add(this.cmbFshapeGradientMode);
			this.panelFshapeGradient.Location = new System.Drawing.Point(18, 103);
			this.panelFshapeGradient.Name = "panelFshapeGradient";
			this.panelFshapeGradient.Size = new System.Drawing.Size(214, 85);

			this.panelFshapeSolidcolor.Controls.Add(this.label25);
			this.panelFshapeSolidcolor.Controls.Add(this.txtFshapeSolidcolor);
			this.panelFshapeSolidcolor.Controls.Add(this.btnFshapeSoloidcolor);
			this.panelFshapeSolidcolor.Location = new System.Drawing.Point(18, 44);
			this.panelFshapeSolidcolor.Name = "panelFshapeSolidcolor";
			this.panelFshapeSolidcolor.Size = new System.Drawing.Size(214, 29);

			this.panelFshapeStyle.Controls.Add(this.label34);
			this.panelFshapeStyle.Controls.Add(this.cmbFshapeFillStyle);
			this.panelFshapeStyle.Controls.Add(this.label35);
			this.panelFshapeStyle.Controls.Add(this.txtFshapePencolor);
			this.panelFshapeStyle.Controls.Add(this.btnFshapePencolor);
			this.panelFshapeStyle.Controls.Add(this.label36);
			this.panelFshapeStyle.Controls.Add(this.txtFshapeStyleBg);
			this.panelFshapeStyle.Controls.Add(this.btnFshapeStylebg);
			this.panelFshapeStyle.Location = new System.Drawing.Point(18, 218);
			this.panelFshapeStyle.Name = "panelFshapeStyle";
			this.panelFshapeStyle.Size = new System.Drawing.Size(214, 85);

			this.panelFshapeFrame.Controls.Add(this.label28);
			this.panelFshapeFrame.Controls.Add(this.cmbFshapeBorderstyle);
			this.panelFshapeFrame.Controls.Add(this.label29);
			this.panelFshapeFrame.Controls.Add(this.txtFshapeBordercolor);
			this.panelFshapeFrame.Controls.Add(this.btnFshapeBordercolor);
			this.panelFshapeFrame.Controls.Add(this.label23);
			this.panelFshapeFrame.Controls.Add(this.numericFshapeBorderwidth);
			this.panelFshapeFrame.Location = new System.Drawing.Point(18, 44);
			this.panelFshapeFrame.Name = "panelFshapeFrame";
			this.panelFshapeFrame.Size = new System.Drawing.Size(214, 82);

			this.cmbFshapeGradientMode.Items.AddRange(new object[] {
				"Horizontal",
				"Vertical",
				"Forward diagonal",
				"Backward diagonal"});
			this.cmbFshapeGradientMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFshapeGradientMode.Location = new System.Drawing.Point(84, 58);
			this.cmbFshapeGradientMode.Name = "cmbFshapeGradientMode";
			this.cmbFshapeGradientMode.Size = new System.Drawing.Size(130, 21);
			this.cmbFshapeGradientMode.SelectedIndexChanged += new System.EventHandler(this.cmbFshapeGradientMode_SelectedIndexChanged);

			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 61);
			this.label1.Name = "label1";
			this.label1.Text = "Mode:";

			this.tabControlShape.Controls.Add(this.tabPage8);
			this.tabControlShape.Controls.Add(this.tabPage9);
			this.tabControlShape.Location = new System.Drawing.Point(9, 46);
			this.tabControlShape.Name = "tabControlShape";
			this.tabControlShape.Size = new System.Drawing.Size(269, 512);
			this.tabControlShape.Visible = false;

			this.tabPage8.Controls.Add(this.groupBox36);
			this.tabPage8.AutoScroll = true;
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Text = "Fill";

			this.groupBox36.Controls.Add(this.rbtnShapeTransparent);
			this.groupBox36.Controls.Add(this.rbtnShapeSoloid);
			this.groupBox36.Controls.Add(this.panelShapeSoloid);
			this.groupBox36.Controls.Add(this.rbtnShapeGradient);
			this.groupBox36.Controls.Add(this.panelShapeGradient);
			this.groupBox36.Controls.Add(this.rbtnShapeStyle);
			this.groupBox36.Controls.Add(this.panelShapeStyle);
			this.groupBox36.Location = new System.Drawing.Point(3, 6);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(238, 345);
			this.groupBox36.Text = "Fill";

			this.rbtnShapeTransparent.AutoSize = true;
			this.rbtnShapeTransparent.Location = new System.Drawing.Point(6, 18);
			this.rbtnShapeTransparent.Name = "rbtnShapeTransparent";
			this.rbtnShapeTransparent.Text = "Transparent";
			this.rbtnShapeTransparent.CheckedChanged += new System.EventHandler(this.rbtnShapeTransparent_CheckedChanged);

			this.panelShapeStyle.Controls.Add(this.label5);
			this.panelShapeStyle.Controls.Add(this.cmbShapeStyle);
			this.panelShapeStyle.Controls.Add(this.label99);
			this.panelShapeStyle.Controls.Add(this.txtShapePenColor);
			this.panelShapeStyle.Controls.Add(this.btnShapePenColor);
			this.panelShapeStyle.Controls.Add(this.label100);
			this.panelShapeStyle.Controls.Add(this.txtShapeStylebgc);
			this.panelShapeStyle.Controls.Add(this.btnShapeStylebgc);
			this.panelShapeStyle.Location = new System.Drawing.Point(18, 244);
			this.panelShapeStyle.Name = "panelShapeStyle";
			this.panelShapeStyle.Size = new System.Drawing.Size(214, 85);

			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(0, 3);
			this.label5.Name = "label5";
			this.label5.Text = "Style:";

			this.label99.AutoSize = true;
			this.label99.Location = new System.Drawing.Point(0, 30);
			this.label99.Name = "label99";
			this.label99.Text = "Pen color:";

			this.btnShapeStylebgc.Location = new System.Drawing.Point(184, 56);
			this.btnShapeStylebgc.Name = "btnShapeStylebgc";
			this.btnShapeStylebgc.Size = new System.Drawing.Size(30, 23);
			this.btnShapeStylebgc.Text = "...";
			this.btnShapeStylebgc.Click += new System.EventHandler(this.btnShapeStylebgc_Click);

			this.txtShapePenColor.Location = new System.Drawing.Point(84, 27);
			this.txtShapePenColor.Name = "txtShapePenColor";
			this.txtShapePenColor.Size = new System.Drawing.Size(96, 20);

			this.cmbShapeStyle.Location = new System.Drawing.Point(84, 0);
			this.cmbShapeStyle.Name = "cmbShapeStyle";
			this.cmbShapeStyle.Size = new System.Drawing.Size(130, 21);
			this.cmbShapeStyle.SelectedIndexChanged += new System.EventHandler(this.cmbShapeStyle_SelectedIndexChanged);

			this.btnShapePenColor.Location = new System.Drawing.Point(184, 27);
			this.btnShapePenColor.Name = "btnShapePenColor";
			this.btnShapePenColor.Size = new System.Drawing.Size(30, 23);
			this.btnShapePenColor.Text = "...";
			this.btnShapePenColor.Click += new System.EventHandler(this.btnShapePenColor_Click);

			this.label100.AutoSize = true;
			this.label100.Location = new System.Drawing.Point(0, 59);
			this.label100.Name = "label100";
			this.label100.Text = "Back color:";

			this.txtShapeStylebgc.Location = new System.Drawing.Point(84, 56);
			this.txtShapeStylebgc.Name = "txtShapeStylebgc";
			this.txtShapeStylebgc.Size = new System.Drawing.Size(96, 20);

			this.panelShapeGradient.Controls.Add(this.label101);
			this.panelShapeGradient.Controls.Add(this.txtShapeStartColor);
			this.panelShapeGradient.Controls.Add(this.btnShapeStartColor);
			this.panelShapeGradient.Controls.Add(this.label102);
			this.panelShapeGradient.Controls.Add(this.txtShapeEndColor);
			this.panelShapeGradient.Controls.Add(this.btnShapeEndColor);
			this.panelShapeGradient.Controls.Add(this.label103);
			this.panelShapeGradient.Controls.Add(this.cmbShapeGradientmode);
			this.panelShapeGradient.Location = new System.Drawing.Point(18, 129);
			this.panelShapeGradient.Name = "panelShapeGradient";
			this.panelShapeGradient.Size = new System.Drawing.Size(214, 85);

			this.cmbShapeGradientmode.Items.AddRange(new object[] {
				"Horizontal",
				"Vertical",
				"Forward diagonal",
				"Backward diagonal"});
			this.cmbShapeGradientmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShapeGradientmode.Location = new System.Drawing.Point(84, 58);
			this.cmbShapeGradientmode.Name = "cmbShapeGradientmode";
			this.cmbShapeGradientmode.Size = new System.Drawing.Size(130, 21);

			this.label101.AutoSize = true;
			this.label101.Location = new System.Drawing.Point(0, 3);
			this.label101.Name = "label101";
			this.label101.Text = "Start color:";

			this.txtShapeStartColor.Location = new System.Drawing.Point(84, 0);
			this.txtShapeStartColor.Name = "txtShapeStartColor";
			this.txtShapeStartColor.Size = new System.Drawing.Size(96, 20);

			this.label102.AutoSize = true;
			this.label102.Location = new System.Drawing.Point(0, 32);
			this.label102.Name = "label102";
			this.label102.Text = "End color:";

			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(0, 61);
			this.label103.Name = "label103";
			this.label103.Text = "Mode:";

			this.btnShapeStartColor.Location = new System.Drawing.Point(184, 0);
			this.btnShapeStartColor.Name = "btnShapeStartColor";
			this.btnShapeStartColor.Size = new System.Drawing.Size(30, 23);
			this.btnShapeStartColor.Text = "...";
			this.btnShapeStartColor.Click += new System.EventHandler(this.btnShapeStartColor_Click);

			this.btnShapeEndColor.Location = new System.Drawing.Point(184, 29);
			this.btnShapeEndColor.Name = "btnShapeEndColor";
			this.btnShapeEndColor.Size = new System.Drawing.Size(30, 23);
			this.btnShapeEndColor.Text = "...";
			this.btnShapeEndColor.Click += new System.EventHandler(this.btnShapeEndColor_Click);

			this.txtShapeEndColor.Location = new System.Drawing.Point(84, 29);
			this.txtShapeEndColor.Name = "txtShapeEndColor";
			this.txtShapeEndColor.Size = new System.Drawing.Size(96, 20);

			this.panelShapeSoloid.Controls.Add(this.label104);
			this.panelShapeSoloid.Controls.Add(this.txtShapeSoidColor);
			this.panelShapeSoloid.Controls.Add(this.btnShapeSoloidColor);
			this.panelShapeSoloid.Location = new System.Drawing.Point(18, 70);
			this.panelShapeSoloid.Name = "panelShapeSoloid";
			this.panelShapeSoloid.Size = new System.Drawing.Size(214, 29);

			this.txtShapeSoidColor.Location = new System.Drawing.Point(84, 0);
			this.txtShapeSoidColor.Name = "txtShapeSoidColor";
			this.txtShapeSoidColor.Size = new System.Drawing.Size(96, 20);

			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(0, 3);
			this.label104.Name = "label104";
			this.label104.Text = "Color:";

			this.btnShapeSoloidColor.Location = new System.Drawing.Point(184, 0);
			this.btnShapeSoloidColor.Name = "btnShapeSoloidColor";
			this.btnShapeSoloidColor.Size = new System.Drawing.Size(30, 23);
			this.btnShapeSoloidColor.Text = "...";
			this.btnShapeSoloidColor.Click += new System.EventHandler(this.btnShapeSoloidColor_Click);

			this.rbtnShapeSoloid.AutoSize = true;
			this.rbtnShapeSoloid.Location = new System.Drawing.Point(6, 44);
			this.rbtnShapeSoloid.Name = "rbtnShapeSoloid";
			this.rbtnShapeSoloid.Text = "Solid color";
			this.rbtnShapeSoloid.CheckedChanged += new System.EventHandler(this.rbtnShapeSoloid_CheckedChanged);

			this.rbtnShapeStyle.AutoSize = true;
			this.rbtnShapeStyle.Location = new System.Drawing.Point(6, 218);
			this.rbtnShapeStyle.Name = "rbtnShapeStyle";
			this.rbtnShapeStyle.Text = "Hatch style";
			this.rbtnShapeStyle.CheckedChanged += new System.EventHandler(this.rbtnShapeStyle_CheckedChanged);

			this.rbtnShapeGradient.AutoSize = true;
			this.rbtnShapeGradient.Location = new System.Drawing.Point(6, 103);
			this.rbtnShapeGradient.Name = "rbtnShapeGradient";
			this.rbtnShapeGradient.Text = "Gradient";
			this.rbtnShapeGradient.CheckedChanged += new System.EventHandler(this.rbtnShapeGradient_CheckedChanged);

			this.tabPage9.Controls.Add(this.groupBox38);
			this.tabPage9.Controls.Add(this.groupBox37);
			this.tabPage9.Controls.Add(this.groupBox42);
			this.tabPage9.AutoScroll = true;
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Text = "Other";

			this.groupBox42.Controls.Add(this.label115);
			this.groupBox42.Controls.Add(this.numericShapeRotate);
			this.groupBox42.Location = new System.Drawing.Point(3, 212);
			this.groupBox42.Name = "groupBox42";
			this.groupBox42.Size = new System.Drawing.Size(238, 56);
			this.groupBox42.Text = "Rotation";

			this.label115.AutoSize = true;
			this.label115.Location = new System.Drawing.Point(6, 21);
			this.label115.Name = "label115";
			this.label115.Text = "Angle:";

			this.numericShapeRotate.Location = new System.Drawing.Point(90, 18);
			this.numericShapeRotate.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.numericShapeRotate.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			this.numericShapeRotate.Name = "numericShapeRotate";
			this.numericShapeRotate.Size = new System.Drawing.Size(70, 20);
			this.numericShapeRotate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericShapeRotate_KeyUp);
			this.numericShapeRotate.ValueChanged += new System.EventHandler(this.numericShapeRotate_ValueChanged);

			this.groupBox37.Controls.Add(this.label105);
			this.groupBox37.Controls.Add(this.numericShapeTranspancy);
			this.groupBox37.Location = new System.Drawing.Point(3, 152);
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.Size = new System.Drawing.Size(238, 56);
			this.groupBox37.Text = "Transparency";

			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point(6, 21);
			this.label105.Name = "label105";
			this.label105.Text = "Transparency:";

			this.numericShapeTranspancy.Location = new System.Drawing.Point(90, 18);
			this.numericShapeTranspancy.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericShapeTranspancy.Name = "numericShapeTranspancy";
			this.numericShapeTranspancy.Size = new System.Drawing.Size(70, 20);
			this.numericShapeTranspancy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericShapeTranspancy_KeyUp);
			this.numericShapeTranspancy.ValueChanged += new System.EventHandler(this.numericShapeTranspancy_ValueChanged);

			this.groupBox38.Controls.Add(this.chkShapeShowframe);
			this.groupBox38.Controls.Add(this.panelShapeFrame);
			this.groupBox38.Location = new System.Drawing.Point(3, 6);
			this.groupBox38.Name = "groupBox38";
			this.groupBox38.Size = new System.Drawing.Size(238, 142);
			this.groupBox38.Text = "Frame";

			this.panelShapeFrame.Controls.Add(this.label106);
			this.panelShapeFrame.Controls.Add(this.cmbShapeBorderStyle);
			this.panelShapeFrame.Controls.Add(this.label107);
			this.panelShapeFrame.Controls.Add(this.txtShapeBorderColor);
			this.panelShapeFrame.Controls.Add(this.btnShapeBorderColor);
			this.panelShapeFrame.Controls.Add(this.label108);
			this.panelShapeFrame.Controls.Add(this.numericShapeBorderWidth);
			this.panelShapeFrame.Location = new System.Drawing.Point(18, 44);
			this.panelShapeFrame.Name = "panelShapeFrame";
			this.panelShapeFrame.Size = new System.Drawing.Size(214, 82);

			this.numericShapeBorderWidth.Location = new System.Drawing.Point(84, 56);
			this.numericShapeBorderWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericShapeBorderWidth.Name = "numericShapeBorderWidth";
			this.numericShapeBorderWidth.Size = new System.Drawing.Size(70, 20);
			this.numericShapeBorderWidth.ValueChanged += new System.EventHandler(this.numericShapeBorderColor_ValueChanged);
			this.numericShapeBorderWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericShapeBorderWidth_KeyUp);

			this.cmbShapeBorderStyle.Items.AddRange(new object[] {
				"Solid",
				"Dash",
				"Dot",
				"Dash dot",
				"Dash dot dot",
				"Custom"});
			this.cmbShapeBorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShapeBorderStyle.Location = new System.Drawing.Point(84, 0);
			this.cmbShapeBorderStyle.Name = "cmbShapeBorderStyle";
			this.cmbShapeBorderStyle.Size = new System.Drawing.Size(130, 21);
			this.cmbShapeBorderStyle.SelectedIndexChanged += new System.EventHandler(this.cmbShapeBorderStyle_SelectedIndexChanged);

			this.label106.AutoSize = true;
			this.label106.Location = new System.Drawing.Point(0, 3);
			this.label106.Name = "label106";
			this.label106.Text = "Style:";

			this.label107.AutoSize = true;
			this.label107.Location = new System.Drawing.Point(0, 30);
			this.label107.Name = "label107";
			this.label107.Text = "Color:";

			this.label108.AutoSize = true;
			this.label108.Location = new System.Drawing.Point(0, 59);
			this.label108.Name = "label108";
			this.label108.Text = "Width:";

			this.btnShapeBorderColor.Location = new System.Drawing.Point(184, 27);
			this.btnShapeBorderColor.Name = "btnShapeBorderColor";
			this.btnShapeBorderColor.Size = new System.Drawing.Size(30, 23);
			this.btnShapeBorderColor.Text = "...";
			this.btnShapeBorderColor.Click += new System.EventHandler(this.btnShapeBorderColor_Click);

			this.txtShapeBorderColor.Location = new System.Drawing.Point(84, 27);
			this.txtShapeBorderColor.Name = "txtShapeBorderColor";
			this.txtShapeBorderColor.Size = new System.Drawing.Size(96, 20);

			this.chkShapeShowframe.AutoSize = true;
			this.chkShapeShowframe.Location = new System.Drawing.Point(6, 18);
			this.chkShapeShowframe.Name = "chkShapeShowframe";
			this.chkShapeShowframe.Text = "Show frame";
			this.chkShapeShowframe.CheckedChanged += new System.EventHandler(this.chkShapeShowframe_CheckedChanged);

			this.groupBox13.Controls.Add(this.chkImgHideFrame);
			this.groupBox13.Controls.Add(this.panelImgBorder);
			this.groupBox13.Location = new System.Drawing.Point(3, 6);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(238, 142);
			this.groupBox13.Text = "Frame";

			this.chkImgHideFrame.AutoSize = true;
			this.chkImgHideFrame.Location = new System.Drawing.Point(6, 18);
			this.chkImgHideFrame.Name = "chkImgHideFrame";
			this.chkImgHideFrame.Text = "Show frame";
			this.chkImgHideFrame.CheckedChanged += new System.EventHandler(this.chkImgHideFrame_CheckedChanged);

			this.panelImgBorder.Controls.Add(this.label30);
			this.panelImgBorder.Controls.Add(this.cmbImgFrameStyle);
			this.panelImgBorder.Controls.Add(this.label31);
			this.panelImgBorder.Controls.Add(this.txtImgFrameColor);
			this.panelImgBorder.Controls.Add(this.btnImgFrameColor);
			this.panelImgBorder.Controls.Add(this.label32);
			this.panelImgBorder.Controls.Add(this.numericImgFrameWidth);
			this.panelImgBorder.Location = new System.Drawing.Point(18, 44);
			this.panelImgBorder.Name = "panelImgBorder";
			this.panelImgBorder.Size = new System.Drawing.Size(214, 82);

			this.numericImgFrameWidth.Location = new System.Drawing.Point(84, 56);
			this.numericImgFrameWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericImgFrameWidth.Name = "numericImgFrameWidth";
			this.numericImgFrameWidth.Size = new System.Drawing.Size(70, 20);
			this.numericImgFrameWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericImgFrameWidth_KeyUp);
			this.numericImgFrameWidth.ValueChanged += new System.EventHandler(this.numericImgFrameWidth_ValueChanged);

			this.cmbImgFrameStyle.Items.AddRange(new object[] {
				"Solid",
				"Dash",
				"Dot",
				"Dash dot",
				"Dash dot dot",
				"Custom"});
			this.cmbImgFrameStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImgFrameStyle.Location = new System.Drawing.Point(84, 0);
			this.cmbImgFrameStyle.Name = "cmbImgFrameStyle";
			this.cmbImgFrameStyle.Size = new System.Drawing.Size(130, 21);
			this.cmbImgFrameStyle.SelectedIndexChanged += new System.EventHandler(this.cmbImgFrameStyle_SelectedIndexChanged);

			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(0, 3);
			this.label30.Name = "label30";
			this.label30.Text = "Style:";

			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(0, 30);
			this.label31.Name = "label31";
			this.label31.Text = "Color:";

			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(0, 59);
			this.label32.Name = "label32";
			this.label32.Text = "Width:";

			this.txtImgFrameColor.Location = new System.Drawing.Point(84, 27);
			this.txtImgFrameColor.Name = "txtImgFrameColor";
			this.txtImgFrameColor.Size = new System.Drawing.Size(96, 20);

			this.btnImgFrameColor.Location = new System.Drawing.Point(184, 27);
			this.btnImgFrameColor.Name = "btnImgFrameColor";
			this.btnImgFrameColor.Size = new System.Drawing.Size(30, 23);
			this.btnImgFrameColor.Text = "...";
			this.btnImgFrameColor.Click += new System.EventHandler(this.btnImgFrameColor_Click);

			this.panelImgDataSet.Controls.Add(this.label56);
			this.panelImgDataSet.Controls.Add(this.cmbImgDataSet);
			this.panelImgDataSet.Controls.Add(this.pictureBox5);
			this.panelImgDataSet.Controls.Add(this.btnImgView);
			this.panelImgDataSet.Controls.Add(this.lblImgErrorMsg);
			this.panelImgDataSet.Location = new System.Drawing.Point(15, 33);
			this.panelImgDataSet.Name = "panelImgDataSet";
			this.panelImgDataSet.Size = new System.Drawing.Size(226, 77);

			this.panelImgSelectImage.Controls.Add(this.label50);
			this.panelImgSelectImage.Controls.Add(this.txtImgPath);
			this.panelImgSelectImage.Controls.Add(this.btnImgSelectPath);
			this.panelImgSelectImage.Controls.Add(this.btnImgLibraryImage);
			this.panelImgSelectImage.Controls.Add(this.pictureBox7);
			this.panelImgSelectImage.Location = new System.Drawing.Point(15, 114);
			this.panelImgSelectImage.Name = "panelImgSelectImage";
			this.panelImgSelectImage.Size = new System.Drawing.Size(226, 55);

			this.panelPanel2Border.Controls.Add(this.label73);
			this.panelPanel2Border.Controls.Add(this.cmbPanel2BorderStyle);
			this.panelPanel2Border.Controls.Add(this.label74);
			this.panelPanel2Border.Controls.Add(this.txtPanel2BorderColor);
			this.panelPanel2Border.Controls.Add(this.btnPanel2BorderColor);
			this.panelPanel2Border.Controls.Add(this.label75);
			this.panelPanel2Border.Controls.Add(this.numericPanel2BorderWidth);
			this.panelPanel2Border.Location = new System.Drawing.Point(18, 44);
			this.panelPanel2Border.Name = "panelPanel2Border";
			this.panelPanel2Border.Size = new System.Drawing.Size(214, 82);

			this.panelPanel2Style.Controls.Add(this.label68);
			this.panelPanel2Style.Controls.Add(this.cmbPanel2FillStyle);
			this.panelPanel2Style.Controls.Add(this.label69);
			this.panelPanel2Style.Controls.Add(this.txtPanel2PenColor);
			this.panelPanel2Style.Controls.Add(this.btnPanel2PenColor);
			this.panelPanel2Style.Controls.Add(this.label70);
			this.panelPanel2Style.Controls.Add(this.txtPanel2Stylebgc);
			this.panelPanel2Style.Controls.Add(this.btnPanel2Stylebgc);
			this.panelPanel2Style.Location = new System.Drawing.Point(18, 191);
			this.panelPanel2Style.Name = "panelPanel2Style";
			this.panelPanel2Style.Size = new System.Drawing.Size(214, 85);

			this.panelPanel2Gradient.Controls.Add(this.label66);
			this.panelPanel2Gradient.Controls.Add(this.txtPanel2StartColor);
			this.panelPanel2Gradient.Controls.Add(this.btnPanel2StartColor);
			this.panelPanel2Gradient.Controls.Add(this.label67);
			this.panelPanel2Gradient.Controls.Add(this.txtPanel2EndColor);
			this.panelPanel2Gradient.Controls.Add(this.btnPanel2EndColor);
			this.panelPanel2Gradient.Location = new System.Drawing.Point(18, 103);
			this.panelPanel2Gradient.Name = "panelPanel2Gradient";
			this.panelPanel2Gradient.Size = new System.Drawing.Size(214, 58);

			this.panelPanel2SoloidColor.Controls.Add(this.label65);
			this.panelPanel2SoloidColor.Controls.Add(this.txtPanel2BackColor);
			this.panelPanel2SoloidColor.Controls.Add(this.btnPanel2BackColor);
			this.panelPanel2SoloidColor.Location = new System.Drawing.Point(18, 44);
			this.panelPanel2SoloidColor.Name = "panelPanel2SoloidColor";
			this.panelPanel2SoloidColor.Size = new System.Drawing.Size(214, 29);

			this.panelPanel2Image.Controls.Add(this.label60);
			this.panelPanel2Image.Controls.Add(this.txtPanel2ImgPath);
			this.panelPanel2Image.Controls.Add(this.btnPanel2BrowseImg);
			this.panelPanel2Image.Controls.Add(this.btnPanel2LibreryImage);
			this.panelPanel2Image.Controls.Add(this.label4);
			this.panelPanel2Image.Controls.Add(this.cmbPanel2ImageFillas);
			this.panelPanel2Image.Location = new System.Drawing.Point(18, 306);
			this.panelPanel2Image.Name = "panelPanel2Image";
			this.panelPanel2Image.Size = new System.Drawing.Size(214, 82);

			this.rbtnPanel2Image.AutoSize = true;
			this.rbtnPanel2Image.Location = new System.Drawing.Point(6, 280);
			this.rbtnPanel2Image.Name = "rbtnPanel2Image";
			this.rbtnPanel2Image.Text = "Image";
			this.rbtnPanel2Image.CheckedChanged += new System.EventHandler(this.rbtnPanel2Image_CheckedChanged);

			this.picPanel2Img1.Location = new System.Drawing.Point(54, 241);
			this.picPanel2Img1.Name = "picPanel2Img1";
			this.picPanel2Img1.Size = new System.Drawing.Size(44, 30);
			this.picPanel2Img1.Click += new System.EventHandler(this.picPanel2Img1_Click);

			this.picPanel2Img2.Location = new System.Drawing.Point(102, 241);
			this.picPanel2Img2.Name = "picPanel2Img2";
			this.picPanel2Img2.Size = new System.Drawing.Size(44, 30);
			this.picPanel2Img2.Click += new System.EventHandler(this.picPanel2Img2_Click);

			this.picPanel2Img0.Location = new System.Drawing.Point(6, 241);
			this.picPanel2Img0.Name = "picPanel2Img0";
			this.picPanel2Img0.Size = new System.Drawing.Size(44, 30);
			this.picPanel2Img0.Click += new System.EventHandler(this.picPanel2Img0_Click);

			this.picPanel2Img4.Location = new System.Drawing.Point(198, 241);
			this.picPanel2Img4.Name = "picPanel2Img4";
			this.picPanel2Img4.Size = new System.Drawing.Size(44, 30);
			this.picPanel2Img4.Click += new System.EventHandler(this.picPanel2Img4_Click);

			this.picPanel2Img3.Location = new System.Drawing.Point(150, 241);
			this.picPanel2Img3.Name = "picPanel2Img3";
			this.picPanel2Img3.Size = new System.Drawing.Size(44, 30);
			this.picPanel2Img3.Click += new System.EventHandler(this.picPanel2Img3_Click);

			this.btnPanel2Apply.Location = new System.Drawing.Point(3, 299);
			this.btnPanel2Apply.Name = "btnPanel2Apply";
			this.btnPanel2Apply.Size = new System.Drawing.Size(75, 23);
			this.btnPanel2Apply.Text = "Apply";
			this.btnPanel2Apply.Click += new System.EventHandler(this.btnPanel2Apply_Click);

			this.btnPanel2Reset.Location = new System.Drawing.Point(82, 299);
			this.btnPanel2Reset.Name = "btnPanel2Reset";
			this.btnPanel2Reset.Size = new System.Drawing.Size(75, 23);
			this.btnPanel2Reset.Text = "Reset";
			this.btnPanel2Reset.Click += new System.EventHandler(this.btnPanel2Reset_Click);

			this.tabControlLine.Controls.Add(this.General_settings_Line);
			this.tabControlLine.Location = new System.Drawing.Point(9, 46);
			this.tabControlLine.Name = "tabControlLine";
			this.tabControlLine.Size = new System.Drawing.Size(269, 512);
			this.tabControlLine.Visible = false;

			this.General_settings_Line.Controls.Add(this.label46);
			this.General_settings_Line.Controls.Add(this.txtLineColor);
			this.General_settings_Line.Controls.Add(this.btnLineColor);
			this.General_settings_Line.Controls.Add(this.label38);
			this.General_settings_Line.Controls.Add(this.numericLineWidth);
			this.General_settings_Line.Controls.Add(this.label48);
			this.General_settings_Line.Controls.Add(this.numericLineTranspancy);
			this.General_settings_Line.Controls.Add(this.label39);
			this.General_settings_Line.Controls.Add(this.cmbLineDirection);
			this.General_settings_Line.Controls.Add(this.label44);
			this.General_settings_Line.Controls.Add(this.cmbLineStyle);
			this.General_settings_Line.Controls.Add(this.label45);
			this.General_settings_Line.Controls.Add(this.cmbLineStartCap);
			this.General_settings_Line.Controls.Add(this.label47);
			this.General_settings_Line.Controls.Add(this.cmbLineEndCap);
			this.General_settings_Line.AutoScroll = true;
			this.General_settings_Line.Name = "General_settings_Line";
			this.General_settings_Line.Text = "General";

			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(3, 9);
			this.label46.Name = "label46";
			this.label46.Text = "Color:";

			this.txtLineColor.Location = new System.Drawing.Point(87, 6);
			this.txtLineColor.Name = "txtLineColor";
			this.txtLineColor.Size = new System.Drawing.Size(120, 20);

			this.btnLineColor.Location = new System.Drawing.Point(211, 6);
			this.btnLineColor.Name = "btnLineColor";
			this.btnLineColor.Size = new System.Drawing.Size(30, 23);
			this.btnLineColor.Text = "...";
			this.btnLineColor.Click += new System.EventHandler(this.btnLineColor_Click);

			this.numericLineWidth.Location = new System.Drawing.Point(87, 35);
			this.numericLineWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericLineWidth.Name = "numericLineWidth";
			this.numericLineWidth.Size = new System.Drawing.Size(70, 20);
			this.numericLineWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericLineWidth_KeyUp);
			this.numericLineWidth.ValueChanged += new System.EventHandler(this.numericLineWidth_ValueChanged);

			this.numericLineTranspancy.Location = new System.Drawing.Point(87, 61);
			this.numericLineTranspancy.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericLineTranspancy.Name = "numericLineTranspancy";
			this.numericLineTranspancy.Size = new System.Drawing.Size(70, 20);
			this.numericLineTranspancy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericLineTranspancy_KeyUp);
			this.numericLineTranspancy.ValueChanged += new System.EventHandler(this.numericLineTranspancy_ValueChanged);

			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(3, 38);
			this.label38.Name = "label38";
			this.label38.Text = "Width:";

			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(3, 64);
			this.label48.Name = "label48";
			this.label48.Text = "Transparency:";

			this.cmbLineDirection.Items.AddRange(new object[] {
				"Horizontal",
				"Vertical",
				"Diagonal 1",
				"Diagonal 2"});
			this.cmbLineDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLineDirection.Location = new System.Drawing.Point(87, 87);
			this.cmbLineDirection.Name = "cmbLineDirection";
			this.cmbLineDirection.Size = new System.Drawing.Size(140, 21);
			this.cmbLineDirection.SelectedIndexChanged += new System.EventHandler(this.cmbLineDirection_SelectedIndexChanged);

			this.cmbLineEndCap.Items.AddRange(new object[] {
				"Arrow anchor",
				"Custom",
				"Diamond anchor",
				"Round",
				"Round anchor",
				"Square",
				"Square anchor",
				"Triangle"});
			this.cmbLineEndCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLineEndCap.Location = new System.Drawing.Point(87, 168);
			this.cmbLineEndCap.Name = "cmbLineEndCap";
			this.cmbLineEndCap.Size = new System.Drawing.Size(140, 21);
			this.cmbLineEndCap.SelectedIndexChanged += new System.EventHandler(this.cmbLineEndCap_SelectedIndexChanged);

			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(3, 90);
			this.label39.Name = "label39";
			this.label39.Text = "Direction:";

			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(3, 144);
			this.label45.Name = "label45";
			this.label45.Text = "Start cap:";

			this.cmbLineStartCap.Items.AddRange(new object[] {
				"Arrow anchor",
				"Custom",
				"Diamond anchor",
				"Round",
				"Round anchor",
				"Square",
				"Square anchor",
				"Triangle"});
			this.cmbLineStartCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLineStartCap.Location = new System.Drawing.Point(87, 141);
			this.cmbLineStartCap.Name = "cmbLineStartCap";
			this.cmbLineStartCap.Size = new System.Drawing.Size(140, 21);
			this.cmbLineStartCap.SelectedIndexChanged += new System.EventHandler(this.cmbLineStartCap_SelectedIndexChanged);

			this.cmbLineStyle.Items.AddRange(new object[] {
				"Solid",
				"Dash",
				"Dot",
				"Dash dot",
				"Dash dot dot"});
			this.cmbLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLineStyle.Location = new System.Drawing.Point(87, 114);
			this.cmbLineStyle.Name = "cmbLineStyle";
			this.cmbLineStyle.Size = new System.Drawing.Size(140, 21);
			this.cmbLineStyle.SelectedIndexChanged += new System.EventHandler(this.cmbLineStyle_SelectedIndexChanged);

			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(3, 117);
			this.label44.Name = "label44";
			this.label44.Text = "Style:";

			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(3, 171);
			this.label47.Name = "label47";
			this.label47.Text = "End cap:";

			this.lblBarcodeDisplay.AutoSize = true;
			this.lblBarcodeDisplay.Location = new System.Drawing.Point(9, 46);
			this.lblBarcodeDisplay.Name = "lblBarcodeDisplay";
			this.lblBarcodeDisplay.Visible = false;

			this.btnTemplates.Name = "btnTemplates";
			this.btnTemplates.Text = "Templates";
			this.btnTemplates.Click += new System.EventHandler(this.btnTemplates_Click);

			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Visible = false;

			this.btnUserProfile.Name = "btnUserProfile";
			this.btnUserProfile.Text = "User Details";
			this.btnUserProfile.Click += new System.EventHandler(this.btnUserProfile_Click);

			this.toolStripSeparator25.Name = "toolStripSeparator25";
			this.toolStripSeparator25.Visible = false;

			this.toolStripSeparator31.Name = "toolStripSeparator31";
			this.toolStripSeparator31.Visible = false;

			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Visible = false;

			this.txtExcelPath.Location = new System.Drawing.Point(3, 55);
			this.txtExcelPath.Name = "txtExcelPath";
			this.txtExcelPath.Size = new System.Drawing.Size(250, 20);

			this.cmbPanel2StanderdSize.Items.AddRange(new object[] {
				"ISO 7810 ID-1 (85.6 x 53.98 mm)",
				"ISO 216 A8 (74 x 52 mm)",
				"United States (89 x 51 mm)",
				"Canada (89 x 51 mm)",
				"China (90 x 54 mm)",
				"Hungary (90 x 50 mm)",
				"Western Europe (85 x 55 mm)",
				"Italy (85 x 55 mm)",
				"Russia (90 x 50 mm)",
				"United Kingdom (85 x 55 mm)",
				"France (85 x 55 mm)",
				"Australia (90 x 55 mm)",
				"Argentina (90 x 50 mm)",
				"Germany (85 x 55 mm)",
				"Netherlands (85 x 55 mm)",
				"Spain (85 x 55 mm)",
				"Japan (91 x 55 mm)"});
			this.cmbPanel2StanderdSize.Location = new System.Drawing.Point(6, 92);
			this.cmbPanel2StanderdSize.Name = "cmbPanel2StanderdSize";
			this.cmbPanel2StanderdSize.Size = new System.Drawing.Size(226, 82);
			this.cmbPanel2StanderdSize.SelectedIndexChanged += new System.EventHandler(this.cmbPanel2StanderdSize_SelectedIndexChanged);

			this.numericPanel2Width.DecimalPlaces = 2;
			this.numericPanel2Width.Location = new System.Drawing.Point(90, 180);
			this.numericPanel2Width.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericPanel2Width.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericPanel2Width.Name = "numericPanel2Width";
			this.numericPanel2Width.Size = new System.Drawing.Size(70, 20);
			this.numericPanel2Width.Value = new decimal(new int[] { 8560, 0, 0, 131072 });

			this.lblStanderdSize.AutoSize = true;
			this.lblStanderdSize.Location = new System.Drawing.Point(6, 74);
			this.lblStanderdSize.Name = "lblStanderdSize";
			this.lblStanderdSize.Text = "Standard size:";

			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(6, 47);
			this.label49.Name = "label49";
			this.label49.Text = "Card type:";

			this.cmbPanel2CardType.Items.AddRange(new object[] {
				"Landscape",
				"Portrait",
				"Custom"});
			this.cmbPanel2CardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPanel2CardType.Location = new System.Drawing.Point(90, 44);
			this.cmbPanel2CardType.Name = "cmbPanel2CardType";
			this.cmbPanel2CardType.Size = new System.Drawing.Size(140, 21);
			this.cmbPanel2CardType.SelectedIndexChanged += new System.EventHandler(this.cmbPanel2CardType_SelectedIndexChanged);

			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(6, 183);
			this.label57.Name = "label57";
			this.label57.Text = "Width:";

			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(6, 209);
			this.label58.Name = "label58";
			this.label58.Text = "Height:";

			this.lblMMH.AutoSize = true;
			this.lblMMH.Location = new System.Drawing.Point(164, 209);
			this.lblMMH.Name = "lblMMH";
			this.lblMMH.Text = "mm";

			this.lblMMW.AutoSize = true;
			this.lblMMW.Location = new System.Drawing.Point(164, 183);
			this.lblMMW.Name = "lblMMW";
			this.lblMMW.Text = "mm";

			this.numericPanel2Height.DecimalPlaces = 2;
			this.numericPanel2Height.Location = new System.Drawing.Point(90, 206);
			this.numericPanel2Height.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericPanel2Height.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericPanel2Height.Name = "numericPanel2Height";
			this.numericPanel2Height.Size = new System.Drawing.Size(70, 20);
			this.numericPanel2Height.Value = new decimal(new int[] { 5398, 0, 0, 131072 });

			this.groupBox16.Controls.Add(this.label59);
			this.groupBox16.Controls.Add(this.txtCardname);
			this.groupBox16.Controls.Add(this.label49);
			this.groupBox16.Controls.Add(this.cmbPanel2CardType);
			this.groupBox16.Controls.Add(this.lblStanderdSize);
			this.groupBox16.Controls.Add(this.cmbPanel2StanderdSize);
			this.groupBox16.Controls.Add(this.label57);
			this.groupBox16.Controls.Add(this.numericPanel2Width);
			this.groupBox16.Controls.Add(this.lblMMW);
			this.groupBox16.Controls.Add(this.label58);
			this.groupBox16.Controls.Add(this.numericPanel2Height);
			this.groupBox16.Controls.Add(this.lblMMH);
			this.groupBox16.Controls.Add(this.btnPanel2SizeApply);
			this.groupBox16.Controls.Add(this.btnGetSizeFromPrinter);
			this.groupBox16.Location = new System.Drawing.Point(3, 6);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(238, 302);
			this.groupBox16.Text = "Card";

			this.btnPanel2SizeApply.Location = new System.Drawing.Point(6, 232);
			this.btnPanel2SizeApply.Name = "btnPanel2SizeApply";
			this.btnPanel2SizeApply.Size = new System.Drawing.Size(75, 23);
			this.btnPanel2SizeApply.Text = "Apply";
			this.btnPanel2SizeApply.Click += new System.EventHandler(this.btnPanel2SizeApply_Click);

			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnCloseProperties});
			this.toolStrip1.Name = "toolStrip1";

			this.btnCloseProperties.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnCloseProperties.Name = "btnCloseProperties";
			this.btnCloseProperties.Text = "Close";
			this.btnCloseProperties.Click += new System.EventHandler(this.btnCloseProperties_Click_1);

			this.cmbPanel2ImageFillas.Items.AddRange(new object[] {
				"Tile",
				"Center",
				"None",
				"Zoom",
				"Stretch"});
			this.cmbPanel2ImageFillas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPanel2ImageFillas.Location = new System.Drawing.Point(84, 55);
			this.cmbPanel2ImageFillas.Name = "cmbPanel2ImageFillas";
			this.cmbPanel2ImageFillas.Size = new System.Drawing.Size(130, 21);
			this.cmbPanel2ImageFillas.SelectedIndexChanged += new System.EventHandler(this.cmbPanel2ImageFillas_SelectedIndexChanged);

			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(0, 58);
			this.label4.Name = "label4";
			this.label4.Text = "Fill as:";

			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Text = "Share on:";

			this.btnfacebooklike.Name = "btnfacebooklike";
			this.btnfacebooklike.Text = "Like";
			this.btnfacebooklike.Click += new System.EventHandler(this.btnfacebooklike_Click);

			this.btngoogle.Name = "btngoogle";
			this.btngoogle.Text = "Google+";
			this.btngoogle.Click += new System.EventHandler(this.btngoogle_Click);

			this.btnfacebook.Name = "btnfacebook";
			this.btnfacebook.Text = "Facebook";
			this.btnfacebook.Click += new System.EventHandler(this.btnfacebook_Click);

			this.btntwitter.Name = "btntwitter";
			this.btntwitter.Text = "Twitter";
			this.btntwitter.Click += new System.EventHandler(this.btntwitter_Click);

			this.toolStripLabel3.Name = "toolStripLabel3";

			this.comboBox4.Location = new System.Drawing.Point(3, 261);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(250, 21);

			this.tabControlCustomShapes.Controls.Add(this.tabPage6);
			this.tabControlCustomShapes.Location = new System.Drawing.Point(9, 46);
			this.tabControlCustomShapes.Name = "tabControlCustomShapes";
			this.tabControlCustomShapes.Size = new System.Drawing.Size(269, 512);
			this.tabControlCustomShapes.Visible = false;

			this.tabPage6.Controls.Add(this.cmbCustomShapes);
			this.tabPage6.Controls.Add(this.panelCustomShape);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Text = "Custom Shapes";

			this.cmbCustomShapes.Items.AddRange(new object[] {
				"Moolah",
				"Wingdings 3",
				"Books",
				"Little City 2000",
				"wmgraduate",
				"wmfood2",
				"Medicine",
				"Athlete",
				"Vehicular",
				"Webdings",
				"Wingdings",
				"Wingdings 2"});
			this.cmbCustomShapes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCustomShapes.Location = new System.Drawing.Point(3, 6);
			this.cmbCustomShapes.Name = "cmbCustomShapes";
			this.cmbCustomShapes.Size = new System.Drawing.Size(250, 21);
			this.cmbCustomShapes.SelectedIndexChanged += new System.EventHandler(this.cmbCustomShapes_SelectedIndexChanged);

			this.panelCustomShape.Controls.Add(this.flowLayoutCustomShape);
			this.panelCustomShape.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelCustomShape.Location = new System.Drawing.Point(3, 33);
			this.panelCustomShape.Name = "panelCustomShape";
			this.panelCustomShape.Size = new System.Drawing.Size(255, 448);

			this.toolStripCustomShapes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiRectangle,
				this.toolStripSeparator10,
				this.tsmiCircle,
				this.toolStripSeparator41,
				this.tsmiTringle,
				this.toolStripSeparator40,
				this.tsmiRoundedrectangle,
				this.toolStripSeparator5,
				this.tsmiDimond,
				this.toolStripSeparator34,
				this.tsmiPie,
				this.toolStripSeparator35,
				this.tsmiStar,
				this.toolStripSeparator8,
				this.tsmiPolygon1,
				this.tsmiPolygon2,
				this.tsmiPolygon3,
				this.toolStripSeparator46,
				this.tsmiCustomShapes});
			this.toolStripCustomShapes.Name = "toolStripCustomShapes";

			this.tsmiRectangle.Name = "tsmiRectangle";
			this.tsmiRectangle.Text = "Rectangle";
			this.tsmiRectangle.Click += new System.EventHandler(this.tsmiRectangle_Click);

			this.tsmiCircle.Name = "tsmiCircle";
			this.tsmiCircle.Text = "Circle";
			this.tsmiCircle.Click += new System.EventHandler(this.tsmiCircle_Click);

			this.tsmiTringle.Name = "tsmiTringle";
			this.tsmiTringle.Text = "Triangle";
			this.tsmiTringle.Click += new System.EventHandler(this.tsmiTringle_Click);

			this.tsmiRoundedrectangle.Name = "tsmiRoundedrectangle";
			this.tsmiRoundedrectangle.Text = "Rounded";
			this.tsmiRoundedrectangle.Click += new System.EventHandler(this.tsmiRoundedrectangle_Click);

			this.tsmiStar.Name = "tsmiStar";
			this.tsmiStar.Text = "Star";
			this.tsmiStar.Click += new System.EventHandler(this.tsmiStar_Click);

			this.tsmiPolygon2.Name = "tsmiPolygon2";
			this.tsmiPolygon2.Text = "Polygon 2";
			this.tsmiPolygon2.Click += new System.EventHandler(this.tsmiPolygon2_Click);

			this.tsmiDimond.Name = "tsmiDimond";
			this.tsmiDimond.Text = "Diamond";
			this.tsmiDimond.Click += new System.EventHandler(this.tsmiDimond_Click);

			this.tsmiPie.Name = "tsmiPie";
			this.tsmiPie.Text = "Pie";
			this.tsmiPie.Click += new System.EventHandler(this.tsmiPie_Click);

			this.tsmiPolygon3.Name = "tsmiPolygon3";
			this.tsmiPolygon3.Text = "Polygon 3";
			this.tsmiPolygon3.Click += new System.EventHandler(this.tsmiPolygon3_Click);

			this.tsmiPolygon1.Name = "tsmiPolygon1";
			this.tsmiPolygon1.Text = "Polygon 1";
			this.tsmiPolygon1.Click += new System.EventHandler(this.tsmiPolygon1_Click);

			this.tsmiCustomShapes.Name = "tsmiCustomShapes";
			this.tsmiCustomShapes.Text = "Custom";
			this.tsmiCustomShapes.Click += new System.EventHandler(this.tsmiCustomShapes_Click);

			this.toolStripSeparator10.Name = "toolStripSeparator10";

			this.toolStripSeparator41.Name = "toolStripSeparator41";

			this.toolStripSeparator40.Name = "toolStripSeparator40";

			this.toolStripSeparator5.Name = "toolStripSeparator5";

			this.toolStripSeparator34.Name = "toolStripSeparator34";

			this.toolStripSeparator35.Name = "toolStripSeparator35";

			this.toolStripSeparator8.Name = "toolStripSeparator8";

			this.toolStripSeparator46.Name = "toolStripSeparator46";

			this.toolStripButton14.Name = "toolStripButton14";
			this.toolStripButton14.Text = "Zoom Out";
			this.toolStripButton14.Click += new System.EventHandler(this.button6_Click);

			this.comboBox1.Items.AddRange(new object[] { "400%", "200%", "150%", "100%", "50%", "25%" });
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(75, 23);
			this.comboBox1.Click += new System.EventHandler(this.comboBox1_Click);
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);

			this.toolStripButton15.Name = "toolStripButton15";
			this.toolStripButton15.Text = "Zoom In";
			this.toolStripButton15.Click += new System.EventHandler(this.button5_Click);

			this.toolStripSeparator47.Name = "toolStripSeparator47";

			this.tsmiActualSize.Name = "tsmiActualSize";
			this.tsmiActualSize.Text = "Actual Size";
			this.tsmiActualSize.Click += new System.EventHandler(this.tsmi75_Click);

			this.tsmiFittowindow.Name = "tsmiFittowindow";
			this.tsmiFittowindow.Text = "Fit to Window";
			this.tsmiFittowindow.Click += new System.EventHandler(this.tsmiFittowindow_Click);

			this.toolStripSeparator49.Name = "toolStripSeparator49";

			this.tsmiGridshow.Name = "tsmiGridshow";
			this.tsmiGridshow.Text = "Grid";
			this.tsmiGridshow.Click += new System.EventHandler(this.tsmiGridshow_Click);

			this.toolStripSeparator7.Name = "toolStripSeparator7";

			this.tsmiMail.Name = "tsmiMail";
			this.tsmiMail.Text = "Mail";
			this.tsmiMail.Click += new System.EventHandler(this.tsmiMail_Click);

			this.toolStripSeparator9.Name = "toolStripSeparator9";

			this.tsmiDatafromexcel.Name = "tsmiDatafromexcel";
			this.tsmiDatafromexcel.Text = "Excel";
			this.tsmiDatafromexcel.Click += new System.EventHandler(this.tsmiDatafromexcel_Click);

			this.toolStripSeparator51.Name = "toolStripSeparator51";

			this.tsmiBringtofront.Name = "tsmiBringtofront";
			this.tsmiBringtofront.Text = "To Front";
			this.tsmiBringtofront.Click += new System.EventHandler(this.tsmiBringtofront_Click);

			this.tsmiSendtoback.Name = "tsmiSendtoback";
			this.tsmiSendtoback.Text = "To Back";
			this.tsmiSendtoback.Click += new System.EventHandler(this.tsmiSendtoback_Click);

			this.toolStripSeparator43.Name = "toolStripSeparator43";

			this.tsmiLock.Name = "tsmiLock";
			this.tsmiLock.Text = "Lock";
			this.tsmiLock.Click += new System.EventHandler(this.tsmiLock_Click);

			this.tsmiUnlock.Name = "tsmiUnlock";
			this.tsmiUnlock.Text = "Unlock";
			this.tsmiUnlock.Click += new System.EventHandler(this.tsmiUnlock_Click);

			this.toolStripSeparator94.Name = "toolStripSeparator94";

			this.tsmiSubFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiSubLeft,
				this.toolStripSeparator57,
				this.tsmiSubCenter,
				this.toolStripSeparator58,
				this.tsmiSubRight,
				this.toolStripSeparator56,
				this.tsmiSubTop,
				this.toolStripSeparator59,
				this.tsmiSubBottom});
			this.tsmiSubFormat.Name = "tsmiSubFormat";
			this.tsmiSubFormat.Text = "Align";
			this.tsmiSubFormat.MouseEnter += new System.EventHandler(this.tsmiSubFormat_MouseEnter);

			this.tsmiSubLeft.Name = "tsmiSubLeft";
			this.tsmiSubLeft.Text = "Left";
			this.tsmiSubLeft.Click += new System.EventHandler(this.tsmiLeft_Click);

			this.toolStripSeparator57.Name = "toolStripSeparator57";

			this.tsmiSubCenter.Name = "tsmiSubCenter";
			this.tsmiSubCenter.Text = "Center";
			this.tsmiSubCenter.Click += new System.EventHandler(this.tsmiCenter_Click);

			this.toolStripSeparator58.Name = "toolStripSeparator58";

			this.tsmiSubRight.Name = "tsmiSubRight";
			this.tsmiSubRight.Text = "Right";
			this.tsmiSubRight.Click += new System.EventHandler(this.tsmiRight_Click);

			this.toolStripSeparator56.Name = "toolStripSeparator56";

			this.tsmiSubTop.Name = "tsmiSubTop";
			this.tsmiSubTop.Text = "Top";
			this.tsmiSubTop.Click += new System.EventHandler(this.tsmiTop_Click);

			this.toolStripSeparator59.Name = "toolStripSeparator59";

			this.tsmiSubBottom.Name = "tsmiSubBottom";
			this.tsmiSubBottom.Text = "Bottom";
			this.tsmiSubBottom.Click += new System.EventHandler(this.tsmiBottom_Click);

			this.tsmiTempales.Name = "tsmiTempales";
			this.tsmiTempales.Text = "Gallery";
			this.tsmiTempales.Click += new System.EventHandler(this.tsmiTempales_Click);

			this.toolStripSeparator11.Name = "toolStripSeparator11";

			this.tsmiComboBox1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.defaultToolStripMenuItem,
				this.toolStripSeparator73,
				this.tsmiColorschem1,
				this.toolStripSeparator63,
				this.toolStripMenuItem6,
				this.toolStripSeparator64,
				this.toolStripMenuItem7,
				this.toolStripSeparator65,
				this.toolStripMenuItem8,
				this.toolStripSeparator66,
				this.colorScheme5ToolStripMenuItem,
				this.toolStripSeparator67,
				this.colorScheme6ToolStripMenuItem,
				this.toolStripSeparator68,
				this.colorScheme7ToolStripMenuItem,
				this.toolStripSeparator69,
				this.colorScheme8ToolStripMenuItem,
				this.toolStripSeparator70,
				this.colorScheme9ToolStripMenuItem,
				this.toolStripSeparator71,
				this.colorScheme10ToolStripMenuItem});
			this.tsmiComboBox1.Name = "tsmiComboBox1";
			this.tsmiComboBox1.Text = "Scheme";
			this.tsmiComboBox1.Click += new System.EventHandler(this.tsmiComboBox1_Click);

			this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
			this.defaultToolStripMenuItem.Text = "Default";
			this.defaultToolStripMenuItem.MouseEnter += new System.EventHandler(this.defaultToolStripMenuItem_MouseEnter);

			this.toolStripSeparator73.Name = "toolStripSeparator73";

			this.tsmiColorschem1.Name = "tsmiColorschem1";
			this.tsmiColorschem1.Text = "Color Scheme 1";
			this.tsmiColorschem1.Visible = false;

			this.toolStripSeparator63.Name = "toolStripSeparator63";

			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Text = "Color Scheme 2";
			this.toolStripMenuItem6.Visible = false;

			this.toolStripSeparator64.Name = "toolStripSeparator64";

			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Text = "Color Scheme 3";
			this.toolStripMenuItem7.Visible = false;

			this.toolStripSeparator65.Name = "toolStripSeparator65";

			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Text = "Color Scheme 4";
			this.toolStripMenuItem8.Visible = false;

			this.toolStripSeparator66.Name = "toolStripSeparator66";

			this.colorScheme5ToolStripMenuItem.Name = "colorScheme5ToolStripMenuItem";
			this.colorScheme5ToolStripMenuItem.Text = "Color Scheme 5";
			this.colorScheme5ToolStripMenuItem.Visible = false;

			this.toolStripSeparator67.Name = "toolStripSeparator67";

			this.colorScheme6ToolStripMenuItem.Name = "colorScheme6ToolStripMenuItem";
			this.colorScheme6ToolStripMenuItem.Text = "Color Scheme 6";
			this.colorScheme6ToolStripMenuItem.Visible = false;

			this.toolStripSeparator68.Name = "toolStripSeparator68";

			this.colorScheme7ToolStripMenuItem.Name = "colorScheme7ToolStripMenuItem";
			this.colorScheme7ToolStripMenuItem.Text = "Color Scheme 7";
			this.colorScheme7ToolStripMenuItem.Visible = false;

			this.toolStripSeparator69.Name = "toolStripSeparator69";

			this.colorScheme8ToolStripMenuItem.Name = "colorScheme8ToolStripMenuItem";
			this.colorScheme8ToolStripMenuItem.Text = "Color Scheme 8";
			this.colorScheme8ToolStripMenuItem.Visible = false;

			this.toolStripSeparator70.Name = "toolStripSeparator70";

			this.colorScheme9ToolStripMenuItem.Name = "colorScheme9ToolStripMenuItem";
			this.colorScheme9ToolStripMenuItem.Text = "Color Scheme 9";
			this.colorScheme9ToolStripMenuItem.Visible = false;

			this.toolStripSeparator71.Name = "toolStripSeparator71";

			this.colorScheme10ToolStripMenuItem.Name = "colorScheme10ToolStripMenuItem";
			this.colorScheme10ToolStripMenuItem.Text = "Color Scheme 10";
			this.colorScheme10ToolStripMenuItem.Visible = false;

			this.shapesToolBarToolStripMenuItem.Name = "shapesToolBarToolStripMenuItem";
			this.shapesToolBarToolStripMenuItem.Text = "Shapes";
			this.shapesToolBarToolStripMenuItem.Click += new System.EventHandler(this.shapesToolBarToolStripMenuItem_Click);

			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Visible = false;

			this.toolStripSeparator32.Name = "toolStripSeparator32";
			this.toolStripSeparator32.Visible = false;

			this.circleToolStripMenuItem.Name = "circleToolStripMenuItem";
			this.circleToolStripMenuItem.Text = "Circle";
			this.circleToolStripMenuItem.Click += new System.EventHandler(this.tsmiCircle_Click);

			this.triangleToolStripMenuItem.Name = "triangleToolStripMenuItem";
			this.triangleToolStripMenuItem.Text = "Triangle";
			this.triangleToolStripMenuItem.Click += new System.EventHandler(this.tsmiTringle_Click);

			this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
			this.rectangleToolStripMenuItem.Text = "Rectangle";
			this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.tsmiRectangle_Click);

			this.roundedRectangleToolStripMenuItem.Name = "roundedRectangleToolStripMenuItem";
			this.roundedRectangleToolStripMenuItem.Text = "Rounded Rectangle";
			this.roundedRectangleToolStripMenuItem.Click += new System.EventHandler(this.tsmiRoundedrectangle_Click);

			this.diamondToolStripMenuItem.Name = "diamondToolStripMenuItem";
			this.diamondToolStripMenuItem.Text = "Diamond";
			this.diamondToolStripMenuItem.Click += new System.EventHandler(this.tsmiDimond_Click);

			this.pieToolStripMenuItem.Name = "pieToolStripMenuItem";
			this.pieToolStripMenuItem.Text = "Pie";
			this.pieToolStripMenuItem.Click += new System.EventHandler(this.tsmiPie_Click);

			this.starToolStripMenuItem.Name = "starToolStripMenuItem";
			this.starToolStripMenuItem.Text = "Star";
			this.starToolStripMenuItem.Click += new System.EventHandler(this.tsmiStar_Click);

			this.polygon1ToolStripMenuItem.Name = "polygon1ToolStripMenuItem";
			this.polygon1ToolStripMenuItem.Text = "Polygon 1";
			this.polygon1ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPolygon1_Click);

			this.polygon2ToolStripMenuItem.Name = "polygon2ToolStripMenuItem";
			this.polygon2ToolStripMenuItem.Text = "Polygon 2";
			this.polygon2ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPolygon2_Click);

			this.polygon3ToolStripMenuItem.Name = "polygon3ToolStripMenuItem";
			this.polygon3ToolStripMenuItem.Text = "Polygon 3";
			this.polygon3ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPolygon3_Click);

			this.tsmiBackgImage.Name = "tsmiBackgImage";
			this.tsmiBackgImage.Text = "Background Image";
			this.tsmiBackgImage.Visible = false;

			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Text = "Reset";
			this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);

			this.pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox7.Location = new System.Drawing.Point(173, 26);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(16, 16);
			this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);

			this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox3.Location = new System.Drawing.Point(225, 6);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);

			this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox4.Location = new System.Drawing.Point(225, 138);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);

			this.flowLayoutCustomShape.AutoScroll = true;
			this.flowLayoutCustomShape.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutCustomShape.Name = "flowLayoutCustomShape";

			this.txtCardname.Location = new System.Drawing.Point(90, 18);
			this.txtCardname.Name = "txtCardname";
			this.txtCardname.Size = new System.Drawing.Size(142, 20);

			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(6, 21);
			this.label59.Name = "label59";
			this.label59.Text = "Card name:";

			this.btnGetSizeFromPrinter.Location = new System.Drawing.Point(6, 261);
			this.btnGetSizeFromPrinter.Name = "btnGetSizeFromPrinter";
			this.btnGetSizeFromPrinter.Size = new System.Drawing.Size(163, 23);
			this.btnGetSizeFromPrinter.Text = "Get Size from Printer";
			this.btnGetSizeFromPrinter.Visible = false;
			this.btnGetSizeFromPrinter.Click += new System.EventHandler(this.btnGetSizeFromPrinter_Click);

			this.txtWidth1.Location = new System.Drawing.Point(3, 29);
			this.txtWidth1.Name = "txtWidth1";
			this.txtWidth1.Size = new System.Drawing.Size(146, 20);
			this.txtWidth1.TextChanged += new System.EventHandler(this.txtWidth1_TextChanged);

			this.txtHelght1.Location = new System.Drawing.Point(153, 29);
			this.txtHelght1.Name = "txtHelght1";
			this.txtHelght1.Size = new System.Drawing.Size(100, 20);
			this.txtHelght1.TextChanged += new System.EventHandler(this.txtHelght1_TextChanged);

			this.numericImgTrans.Location = new System.Drawing.Point(87, 152);
			this.numericImgTrans.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericImgTrans.Name = "numericImgTrans";
			this.numericImgTrans.Size = new System.Drawing.Size(70, 20);
			this.numericImgTrans.ValueChanged += new System.EventHandler(this.numericImgTrans_ValueChanged);

			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(3, 155);
			this.label86.Name = "label86";
			this.label86.Text = "Transparency:";

			this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox5.Location = new System.Drawing.Point(210, 0);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);

			this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
			this.mailToolStripMenuItem.Text = "&Mail...";
			this.mailToolStripMenuItem.Click += new System.EventHandler(this.tsmiMail_Click);

			this.colorSchemeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.colorScheme1ToolStripMenuItem,
				this.colorScheme2ToolStripMenuItem,
				this.colorScheme3ToolStripMenuItem,
				this.colorScheme4ToolStripMenuItem,
				this.colorScheme5ToolStripMenuItem1,
				this.colorScheme6ToolStripMenuItem1,
				this.colorScheme7ToolStripMenuItem1,
				this.colorScheme8ToolStripMenuItem1,
				this.colorScheme9ToolStripMenuItem1,
				this.colorScheme10ToolStripMenuItem1});
			this.colorSchemeToolStripMenuItem.Name = "colorSchemeToolStripMenuItem";
			this.colorSchemeToolStripMenuItem.Text = "&Color Scheme";
			this.colorSchemeToolStripMenuItem.Visible = false;

			this.colorScheme1ToolStripMenuItem.Name = "colorScheme1ToolStripMenuItem";
			this.colorScheme1ToolStripMenuItem.Text = "Color Scheme 1";
			this.colorScheme1ToolStripMenuItem.Visible = false;

			this.colorScheme2ToolStripMenuItem.Name = "colorScheme2ToolStripMenuItem";
			this.colorScheme2ToolStripMenuItem.Text = "Color Scheme 2";
			this.colorScheme2ToolStripMenuItem.Visible = false;

			this.colorScheme3ToolStripMenuItem.Name = "colorScheme3ToolStripMenuItem";
			this.colorScheme3ToolStripMenuItem.Text = "Color Scheme 3";
			this.colorScheme3ToolStripMenuItem.Visible = false;

			this.colorScheme4ToolStripMenuItem.Name = "colorScheme4ToolStripMenuItem";
			this.colorScheme4ToolStripMenuItem.Text = "Color Scheme 4";
			this.colorScheme4ToolStripMenuItem.Visible = false;

			this.colorScheme5ToolStripMenuItem1.Name = "colorScheme5ToolStripMenuItem1";
			this.colorScheme5ToolStripMenuItem1.Text = "Color Scheme 5";
			this.colorScheme5ToolStripMenuItem1.Visible = false;

			this.colorScheme6ToolStripMenuItem1.Name = "colorScheme6ToolStripMenuItem1";
			this.colorScheme6ToolStripMenuItem1.Text = "Color Scheme 6";
			this.colorScheme6ToolStripMenuItem1.Visible = false;

			this.colorScheme7ToolStripMenuItem1.Name = "colorScheme7ToolStripMenuItem1";
			this.colorScheme7ToolStripMenuItem1.Text = "Color Scheme 7";
			this.colorScheme7ToolStripMenuItem1.Visible = false;

			this.colorScheme8ToolStripMenuItem1.Name = "colorScheme8ToolStripMenuItem1";
			this.colorScheme8ToolStripMenuItem1.Text = "Color Scheme 8";
			this.colorScheme8ToolStripMenuItem1.Visible = false;

			this.colorScheme9ToolStripMenuItem1.Name = "colorScheme9ToolStripMenuItem1";
			this.colorScheme9ToolStripMenuItem1.Text = "Color Scheme 9";
			this.colorScheme9ToolStripMenuItem1.Visible = false;

			this.colorScheme10ToolStripMenuItem1.Name = "colorScheme10ToolStripMenuItem1";
			this.colorScheme10ToolStripMenuItem1.Text = "Color Scheme 10";
			this.colorScheme10ToolStripMenuItem1.Visible = false;

			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Text = "toolStripMenuItem2";
			this.toolStripMenuItem2.Visible = false;

			this.tsmiLock1.Name = "tsmiLock1";
			this.tsmiLock1.Text = "&Lock";
			this.tsmiLock1.Click += new System.EventHandler(this.tsmiLock_Click);

			this.tsmiunlock1.Name = "tsmiunlock1";
			this.tsmiunlock1.Text = "&Unlock";
			this.tsmiunlock1.Click += new System.EventHandler(this.tsmiUnlock_Click);

			this.tsmiMail1.Name = "tsmiMail1";
			this.tsmiMail1.Text = "&Mail...";
			this.tsmiMail1.Click += new System.EventHandler(this.tsmiMail_Click);

			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Visible = false;

			this.tsmiActualSize_1.Name = "tsmiActualSize_1";
			this.tsmiActualSize_1.Text = "&Actual Size";
			this.tsmiActualSize_1.Click += new System.EventHandler(this.tsmi75_Click);

			this.tsmiFittowindow_1.Name = "tsmiFittowindow_1";
			this.tsmiFittowindow_1.Text = "&Fit to Window";
			this.tsmiFittowindow_1.Click += new System.EventHandler(this.tsmiFittowindow_Click);

			this.toolStripSeparator61.Name = "toolStripSeparator61";
			this.toolStripSeparator61.Visible = false;

			this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
			this.buyNowToolStripMenuItem.Text = "&Buy Now";
			this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.tsmiBuyNow_Click);

			this.tsmiBuyNow.Name = "tsmiBuyNow";
			this.tsmiBuyNow.Text = "Buy Now";
			this.tsmiBuyNow.Click += new System.EventHandler(this.tsmiBuyNow_Click);

			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Text = "Share";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);

			this.btnwearegood.Name = "btnwearegood";
			this.btnwearegood.Text = "We Are Good";
			this.btnwearegood.Click += new System.EventHandler(this.btnwearegood_Click_1);

			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Text = "Select &All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);

			this.exportToPdfToolStripMenuItem.Name = "exportToPdfToolStripMenuItem";
			this.exportToPdfToolStripMenuItem.Text = "Export to PDF...";
			this.exportToPdfToolStripMenuItem.Click += new System.EventHandler(this.exportToPdfToolStripMenuItem_Click);

			this.comboBox2.Location = new System.Drawing.Point(3, 288);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(250, 21);
			this.comboBox2.Visible = false;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);

			this.splitContainer1.Panel1.Controls.Add(this.panel5);
			this.splitContainer1.Panel1.Controls.Add(this.panel7);
			this.splitContainer1.Panel1.Controls.Add(this.panel6);
			this.splitContainer1.Panel1.Controls.Add(this.panel1);
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.Move += new System.EventHandler(this.splitContainer1_Move);
			this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);

			this.button5.Location = new System.Drawing.Point(3, 315);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 23);
			this.button5.Text = "Zoom In";
			this.button5.Visible = false;
			this.button5.Click += new System.EventHandler(this.button5_Click);

			this.button6.Location = new System.Drawing.Point(82, 315);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(75, 23);
			this.button6.Text = "Zoom Out";
			this.button6.Visible = false;
			this.button6.Click += new System.EventHandler(this.button6_Click);

			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1280, 800);
			this.Controls.Add(this.toolStripContainer1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Business Card Designer";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainClose);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.flowLayoutCustomShape.ResumeLayout(false);
			this.toolStripCustomShapes.ResumeLayout(false);
			this.toolStripCustomShapes.PerformLayout();
			this.panelCustomShape.ResumeLayout(false);
			this.panelCustomShape.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabControlCustomShapes.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.General_settings_Line.ResumeLayout(false);
			this.General_settings_Line.PerformLayout();
			this.tabControlLine.ResumeLayout(false);
			this.panelPanel2Image.ResumeLayout(false);
			this.panelPanel2Image.PerformLayout();
			this.panelPanel2SoloidColor.ResumeLayout(false);
			this.panelPanel2SoloidColor.PerformLayout();
			this.panelPanel2Gradient.ResumeLayout(false);
			this.panelPanel2Gradient.PerformLayout();
			this.panelPanel2Style.ResumeLayout(false);
			this.panelPanel2Style.PerformLayout();
			this.panelPanel2Border.ResumeLayout(false);
			this.panelPanel2Border.PerformLayout();
			this.panelImgSelectImage.ResumeLayout(false);
			this.panelImgSelectImage.PerformLayout();
			this.panelImgDataSet.ResumeLayout(false);
			this.panelImgDataSet.PerformLayout();
			this.panelImgBorder.ResumeLayout(false);
			this.panelImgBorder.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.panelShapeFrame.ResumeLayout(false);
			this.panelShapeFrame.PerformLayout();
			this.groupBox38.ResumeLayout(false);
			this.groupBox38.PerformLayout();
			this.groupBox37.ResumeLayout(false);
			this.groupBox37.PerformLayout();
			this.groupBox42.ResumeLayout(false);
			this.groupBox42.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.panelShapeSoloid.ResumeLayout(false);
			this.panelShapeSoloid.PerformLayout();
			this.panelShapeGradient.ResumeLayout(false);
			this.panelShapeGradient.PerformLayout();
			this.panelShapeStyle.ResumeLayout(false);
			this.panelShapeStyle.PerformLayout();
			this.groupBox36.ResumeLayout(false);
			this.groupBox36.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabControlShape.ResumeLayout(false);
			this.panelFshapeFrame.ResumeLayout(false);
			this.panelFshapeFrame.PerformLayout();
			this.panelFshapeStyle.ResumeLayout(false);
			this.panelFshapeStyle.PerformLayout();
			this.panelFshapeSolidcolor.ResumeLayout(false);
			this.panelFshapeSolidcolor.PerformLayout();
			this.panelFshapeGradient.ResumeLayout(false);
			this.panelFshapeGradient.PerformLayout();
			this.panelTextSolodColor.ResumeLayout(false);
			this.panelTextSolodColor.PerformLayout();
			this.panelTextGradient.ResumeLayout(false);
			this.panelTextGradient.PerformLayout();
			this.panelTextBorder.ResumeLayout(false);
			this.panelTextBorder.PerformLayout();
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			this.groupBox28.ResumeLayout(false);
			this.groupBox28.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			this.General_Settings.ResumeLayout(false);
			this.General_Settings.PerformLayout();
			this.Fill_Background.ResumeLayout(false);
			this.Fill_Background.PerformLayout();
			this.groupBoxPanel2ImgProc.ResumeLayout(false);
			this.groupBoxPanel2ImgProc.PerformLayout();
			this.Image_Processing.ResumeLayout(false);
			this.Image_Processing.PerformLayout();
			this.tabControlPanel2.ResumeLayout(false);
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBoxImgProcessing.ResumeLayout(false);
			this.groupBoxImgProcessing.PerformLayout();
			this.GeneralSettings.ResumeLayout(false);
			this.GeneralSettings.PerformLayout();
			this.tabControlPictureBox.ResumeLayout(false);
			this.panelFshapeOutline.ResumeLayout(false);
			this.panelFshapeOutline.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.panelFshapeShadow.ResumeLayout(false);
			this.panelFshapeShadow.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.OtherSettings.ResumeLayout(false);
			this.OtherSettings.PerformLayout();
			this.FrameSettings.ResumeLayout(false);
			this.FrameSettings.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ColorSettings.ResumeLayout(false);
			this.ColorSettings.PerformLayout();
			this.tabControlFontShape.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panelTextAlignment.ResumeLayout(false);
			this.panelTextAlignment.PerformLayout();
			this.tabPageOther.ResumeLayout(false);
			this.tabPageOther.PerformLayout();
			this.tabPageColor.ResumeLayout(false);
			this.tabPageColor.PerformLayout();
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageGeneral.PerformLayout();
			this.tabControlText.ResumeLayout(false);
			this.toolStripDrawing.ResumeLayout(false);
			this.toolStripDrawing.PerformLayout();
			this.toolStripStandred.ResumeLayout(false);
			this.toolStripStandred.PerformLayout();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.toolStripBottom.ResumeLayout(false);
			this.toolStripBottom.PerformLayout();
			this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.LeftToolStripPanel.PerformLayout();
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.splitContainer2Left.Panel1.ResumeLayout(false);
			this.splitContainer2Left.Panel2.ResumeLayout(false);
			this.splitContainer2Left.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
