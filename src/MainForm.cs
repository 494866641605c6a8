/*
 * Holds the state of the main Windows Forms window. It keeps references to its menus, toolbars,
 * panels, tab pages and editing controls, plus plain state fields for mouse position, counters,
 * label text, label locations, images, sizes and flags. The class is partial, and this block
 * declares fields only, with no methods or event wiring. Every control reference starts as null
 * and stays null until something assigns it. The value-type state starts at zero, false or an
 * explicit initializer. The using directives bring in the custom control namespaces whose types
 * appear in the field list.
 */
using RalsaLix.CustomControls;
using Lyquidity.UtilityLibrary.Controls;
using OrientAbleTextControls;
using ShapeControl;
using ShapeControl2;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace RalsaLix
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Typed as the IContainer interface, not a concrete class, so any container implementation
		/// can be assigned; like every reference field here it starts as null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The control fields begin here and run up to the Class Variables region. Each one is only
		/// a reference: reading a member through it before assignment throws
		/// NullReferenceException. Reassigning the field does not remove or replace the control
		/// already placed on the form.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		/// <summary>
		/// The Edit menu's undo and redo entries; matching ToolStripButton fields named undo1,
		/// undo2, redo1 and redo2 are declared separately, so each action has three distinct
		/// objects.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem tsmiUndo;
		private System.Windows.Forms.ToolStripMenuItem tsmiRedo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.SplitContainer splitContainer2Left;
		/// <summary>
		/// A single ContextMenuStrip instance whose item fields follow; the items are separate
		/// objects from the same-named entries in the main Edit menu.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem Copy_menustrip;
		private System.Windows.Forms.ToolStripMenuItem Paste_menustrip;
		private System.Windows.Forms.ToolStripMenuItem Cut_menustrip;
		private System.Windows.Forms.ToolStripMenuItem Delete_menustrip;
		private System.Windows.Forms.ToolStripMenuItem Background_menustrip;
		private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendToToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
		/// <summary>
		/// One ColorDialog field; several color buttons declared below (text, shape, panel and line
		/// colors) are candidates to share it, since no second ColorDialog is declared.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolbars;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem propertyWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem zoomToolBox;
		/// <summary>
		/// Five zoom menu items declared as a group; tsmi75 further down is a separate
		/// ToolStripMenuItem field, distinct from tsmiZoom75.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem tsmiZoom25;
		private System.Windows.Forms.ToolStripMenuItem tsmiZoom50;
		private System.Windows.Forms.ToolStripMenuItem tsmiZoom75;
		private System.Windows.Forms.ToolStripMenuItem tsmiZoom100;
		private System.Windows.Forms.ToolStripMenuItem tsmiZoom200;
		private System.Windows.Forms.ToolStripMenuItem drawingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmiPicture;
		private System.Windows.Forms.ToolStripMenuItem tsmiText;
		private System.Windows.Forms.ToolStripMenuItem backgroundToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem templatesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Public field, so code outside MainForm can read the reference and call members on the
		/// ComboBox directly. The same holds for the other public control fields here.
		/// </summary>
		public System.Windows.Forms.ComboBox comboBoxTempaltes;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// Public while pictureBox2 above is private, so outside code can reach this PictureBox but
		/// not that one.
		/// </summary>
		public System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.RadioButton radioButton5;
		public System.Windows.Forms.RadioButton radioButton4;
		public System.Windows.Forms.RadioButton radioButton3;
		public System.Windows.Forms.NumericUpDown numericUpDown3;
		public System.Windows.Forms.NumericUpDown numericUpDown2;
		/// <summary>
		/// Qualified as ShapeControl.ShapeControl because the class shares its name with its
		/// namespace. With the ShapeControl namespace at global scope, the bare identifier would
		/// bind to the namespace, not the imported type. Despite the name, this field holds a
		/// ShapeControl, not a Panel.
		/// </summary>
		public ShapeControl.ShapeControl panel2;
		public ShapeControl.ShapeControl panel3;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
		/// <summary>
		/// Fully qualified because only RalsaLix.CustomControls is imported, not
		/// RalsaLix.User_Controls, and the field lives in the RalsaLix namespace.
		/// </summary>
		private RalsaLix.User_Controls.CustomFlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.ToolStripMenuItem tsmi75;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
		public System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.PropertyGrid propertyGrid1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
		/// <summary>
		/// These tsmi-prefixed fields are ToolStripButton, not ToolStripMenuItem. Code that treats
		/// them as menu items, for example through DropDownItems, must check the declared type
		/// first.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tsmiNew;
		private System.Windows.Forms.ToolStripButton tsmiOpen;
		private System.Windows.Forms.ToolStripButton tsmiClose;
		private System.Windows.Forms.ToolStripButton save;
		private System.Windows.Forms.ToolStripButton saveas;
		private System.Windows.Forms.ToolStripButton properties;
		private System.Windows.Forms.ToolStripButton print;
		/// <summary>
		/// Second undo and redo buttons, separate objects from undo1 and redo1 declared a few
		/// fields further down; enabling or disabling one leaves the others unchanged.
		/// </summary>
		private System.Windows.Forms.ToolStripButton undo2;
		private System.Windows.Forms.ToolStripButton redo2;
		private System.Windows.Forms.ToolStripButton copy;
		private System.Windows.Forms.ToolStripButton cut;
		private System.Windows.Forms.ToolStripButton paste;
		private System.Windows.Forms.ToolStripButton delete;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripButton tsmiPicture1;
		private System.Windows.Forms.ToolStripButton tsmiText1;
		private System.Windows.Forms.ToolStripButton tsmiBarcode;
		private System.Windows.Forms.ToolStripButton tsmiBackground;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator54;
		private System.Windows.Forms.ToolStripButton undo1;
		private System.Windows.Forms.ToolStripButton redo1;
		/// <summary>
		/// A ToolStripContainer, which supplies panels on each edge for docking tool strips;
		/// toolStripBottom, declared next, is a ToolStrip field of its own.
		/// </summary>
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStripBottom;
		private System.Windows.Forms.ToolStripButton button1;
		private System.Windows.Forms.ToolStripButton btnBack;
		private System.Windows.Forms.ToolStripMenuItem standerdToolBoxToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem drawingToolBoxToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton dataset;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
		private System.Windows.Forms.ToolStripMenuItem barcodeToolStripMenuItem;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ToolStripMenuItem align;
		private System.Windows.Forms.ToolStripMenuItem tsmiLeft;
		private System.Windows.Forms.ToolStripMenuItem tsmiCenter;
		private System.Windows.Forms.ToolStripMenuItem tsmiRight;
		private System.Windows.Forms.ToolStripMenuItem tsmiTop;
		private System.Windows.Forms.ToolStripMenuItem tsmiBottom;
		private System.Windows.Forms.ToolStripMenuItem sendFront;
		private System.Windows.Forms.ToolStripMenuItem sendBack2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// This group of thirteen TextBox fields is public, from txtAddress1 through txtname. Any
		/// class holding a MainForm reference can read or write their Text, so their contents can
		/// change without this class's own code running.
		/// </summary>
		public System.Windows.Forms.TextBox txtAddress1;
		public System.Windows.Forms.TextBox txtImage;
		public System.Windows.Forms.TextBox txtWebsite;
		public System.Windows.Forms.TextBox txtEmail;
		public System.Windows.Forms.TextBox txtFax;
		public System.Windows.Forms.TextBox txtPhone;
		public System.Windows.Forms.TextBox txtZip;
		public System.Windows.Forms.TextBox txtCountry;
		public System.Windows.Forms.TextBox txtState;
		public System.Windows.Forms.TextBox txtcompanySlagon;
		public System.Windows.Forms.TextBox txtcompanyname;
		public System.Windows.Forms.TextBox txttitle;
		public System.Windows.Forms.TextBox txtname;
		private System.Windows.Forms.ToolStripButton tsmiLibrary;
		private System.Windows.Forms.ToolStripMenuItem tsmiLibray2;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dataSetToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem createManageDataSetToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator62;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator72;
		private System.Windows.Forms.ToolStripMenuItem tsmiRular;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator75;
		private System.Windows.Forms.ToolStripMenuItem tsmigridColorSize;
		private System.Windows.Forms.ToolStripMenuItem tsmiGridShow1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator83;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator84;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator85;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator86;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator87;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator88;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator77;
		private System.Windows.Forms.ToolStripMenuItem tsmiwaterMark;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator93;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator95;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator97;
		private System.Windows.Forms.ToolStripMenuItem tsmicardProperty;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton exporttoImage;
		public System.Windows.Forms.TextBox textBox1;
		public System.Windows.Forms.TextBox noOfRows;
		private System.Windows.Forms.ToolStripButton tsShapes;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
		private System.Windows.Forms.ToolStripButton tsShapes3;
		private System.Windows.Forms.ToolStripMenuItem tsmiShapes1;
		private System.Windows.Forms.ToolStripMenuItem tsmiShapes2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
		private System.Windows.Forms.ToolStrip toolStripStandred;
		private System.Windows.Forms.ToolStrip toolStripDrawing;
		/// <summary>
		/// Public ComboBox, alongside the public text boxes above, so its selection can be changed
		/// from outside MainForm.
		/// </summary>
		public System.Windows.Forms.ComboBox cmbUserDetails;
		private System.Windows.Forms.Label lblTitleProperties;
		/// <summary>
		/// TabControl for text editing; its three TabPage fields follow. The controls declared
		/// after it, up to the font-shape tab control, are the widgets that sit on those pages.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlText;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.TabPage tabPageColor;
		private System.Windows.Forms.TabPage tabPageOther;
		private System.Windows.Forms.Panel panelTextAlignment;
		private System.Windows.Forms.ComboBox comboAligment;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox comboLineAligment;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// Paired CheckBoxes whose Checked values are independent; nothing in these declarations
		/// makes one exclude the other.
		/// </summary>
		private System.Windows.Forms.CheckBox chkTextShrinktext;
		private System.Windows.Forms.CheckBox chkTextWraptext;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtTextWrite;
		private System.Windows.Forms.Label lblTextDataSet;
		private System.Windows.Forms.Button btnTextFont;
		private System.Windows.Forms.Button btnTextDataView;
		private System.Windows.Forms.ComboBox cmbTextDataSet;
		private System.Windows.Forms.ComboBox cmbTextdatasource;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtTextFontName;
		private System.Windows.Forms.ComboBox cmbTextGradientMode;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btnTextEndColor;
		private System.Windows.Forms.TextBox txtTextEndColor;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnTextStartColor;
		private System.Windows.Forms.TextBox txtTextStartColor;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnTextSolidColor;
		private System.Windows.Forms.TextBox txtTextSoloidColor;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Three RadioButtons, transparent, solid and gradient. RadioButtons that share a parent
		/// container are mutually exclusive in Windows Forms, so at most one of them is checked at
		/// a time if they share one.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnTextGradient;
		private System.Windows.Forms.RadioButton rbtnTextSolid;
		private System.Windows.Forms.RadioButton rbtnTextTransparent;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtTextForeColor;
		/// <summary>
		/// A NumericUpDown's Value is a decimal clamped between its Minimum and Maximum, so reading
		/// it needs a cast before use as an int or float.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericTextTranspancy;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnTextForeColor;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.NumericUpDown numericTextBorderWidth;
		private System.Windows.Forms.CheckBox chkTextFrame;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnTextBorderColor;
		private System.Windows.Forms.ComboBox cmbTextBorderStyle;
		private System.Windows.Forms.TextBox txtTextBorderColor;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numericTextRotate;
		private System.Windows.Forms.TabControl tabControlFontShape;
		private System.Windows.Forms.TabPage ColorSettings;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TabPage FrameSettings;
		private System.Windows.Forms.TabPage OtherSettings;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.CheckBox chkFshapeShowshadow;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.NumericUpDown numericFshapeRotate;
		/// <summary>
		/// Fully qualified as HatchStyleComboBox.HSComboBox because that namespace is not among the
		/// using directives; the other HSComboBox fields are written the same way.
		/// </summary>
		private HatchStyleComboBox.HSComboBox cmbFshapeFillStyle;
		private System.Windows.Forms.NumericUpDown numericFshapeTranspancy;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtFshapeStyleBg;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Button btnFshapePencolor;
		private System.Windows.Forms.TextBox txtFshapePencolor;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		/// <summary>
		/// RadioButtons for style, solid color and gradient on the font-shape page. As with the
		/// text tab, their exclusivity in Windows Forms depends on sharing a parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnFShapeStyle;
		private System.Windows.Forms.Button btnFshapeStylebg;
		private System.Windows.Forms.Button btnFShapeEndColor;
		private System.Windows.Forms.TextBox txtFshapeEndColor;
		private System.Windows.Forms.RadioButton rbtnFShapeSolidColor;
		private System.Windows.Forms.Button btnFshapeStartColor;
		private System.Windows.Forms.TextBox txtFshapeStartColor;
		private System.Windows.Forms.Button btnFshapeSoloidcolor;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtFshapeSolidcolor;
		private System.Windows.Forms.RadioButton rbtnFShapeGradient;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.CheckBox chkFshapeOutLineShadow;
		private System.Windows.Forms.NumericUpDown numerFshapeOutlineWidth;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panelFshapeShadow;
		private System.Windows.Forms.NumericUpDown numericFshapeXoffset;
		private System.Windows.Forms.NumericUpDown numericFshapeYoffset;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.NumericUpDown numericFshapeBorderwidth;
		private System.Windows.Forms.CheckBox chkFshapeShowFrame;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btnFshapeBordercolor;
		private System.Windows.Forms.ComboBox cmbFshapeBorderstyle;
		private System.Windows.Forms.TextBox txtFshapeBordercolor;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.CheckBox chkFshapeOutline;
		private System.Windows.Forms.Panel panelFshapeOutline;
		private System.Windows.Forms.Button btnFshapeoutlinecolor;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtFshapeoutlinecolor;
		private System.Windows.Forms.Button btnFshapeShadowcolor;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtFshapeShadowcolor;
		/// <summary>
		/// TabControl for picture settings; the fields that follow, down to the Panel2 tab control,
		/// are the controls for image processing, frame and data-source options.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlPictureBox;
		private System.Windows.Forms.TabPage GeneralSettings;
		private System.Windows.Forms.GroupBox groupBoxImgProcessing;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.Button button23;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.NumericUpDown numericUpDown11;
		private System.Windows.Forms.NumericUpDown numericUpDown6;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button btnImgLibraryImage;
		private System.Windows.Forms.Button btnImgSelectPath;
		/// <summary>
		/// Public TextBox, so an image path written here from outside MainForm is visible to any
		/// code that reads it later.
		/// </summary>
		public System.Windows.Forms.TextBox txtImgPath;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.CheckBox checkBoxImgFlipImageHorizontal;
		/// <summary>
		/// NumericUpDown for a rotation angle; the accepted range comes from its Minimum and
		/// Maximum properties, which are not set in these declarations.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericImgRotateAngle;
		private System.Windows.Forms.CheckBox checkBoxImgFlipImageVertical;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.CheckBox checkBoxImgInvertColor;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.CheckBox checkBoxImgGrayScale;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.NumericUpDown numericImgHue;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.NumericUpDown numericImgContrast;
		private System.Windows.Forms.NumericUpDown numericImgBrightness;
		private System.Windows.Forms.Label lblImgErrorMsg;
		private System.Windows.Forms.ComboBox cmbImgDataSource;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.ComboBox cmbImgDataSet;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Button btnImgView;
		/// <summary>
		/// TabControl for the panel2 settings, with image processing, fill background, general
		/// settings and other pages. The controls after it, up to the shape tab control, are the
		/// editors for those pages.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlPanel2;
		private System.Windows.Forms.TabPage Image_Processing;
		private System.Windows.Forms.GroupBox groupBoxPanel2ImgProc;
		private System.Windows.Forms.CheckBox chkPanel2FlipHoriImg;
		private System.Windows.Forms.CheckBox chkPanel2FlipVerImg;
		private System.Windows.Forms.CheckBox chkPanel2Invert;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.CheckBox chkPanel2GrayScale;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.TabPage Fill_Background;
		private System.Windows.Forms.TabPage General_Settings;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.Button btnPanel2Stylebgc;
		private HatchStyleComboBox.HSComboBox cmbPanel2FillStyle;
		private System.Windows.Forms.Button btnPanel2EndColor;
		private System.Windows.Forms.TextBox txtPanel2Stylebgc;
		private System.Windows.Forms.TextBox txtPanel2EndColor;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.RadioButton rbtnPanel2SolodColor;
		private System.Windows.Forms.Button btnPanel2PenColor;
		private System.Windows.Forms.TextBox txtPanel2PenColor;
		private System.Windows.Forms.Button btnPanel2StartColor;
		private System.Windows.Forms.TextBox txtPanel2StartColor;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Button btnPanel2BackColor;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.TextBox txtPanel2BackColor;
		private System.Windows.Forms.RadioButton rbtnPanel2Style;
		private System.Windows.Forms.RadioButton rbtnPanel2Gradient;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Button btnPanel2BrowseImg;
		private System.Windows.Forms.Button btnPanel2LibreryImage;
		private System.Windows.Forms.Label label60;
		public System.Windows.Forms.TextBox txtPanel2ImgPath;
		/// <summary>
		/// TrackBars hold an int Value between Minimum and Maximum, unlike the decimal-valued
		/// NumericUpDown fields used for similar settings elsewhere.
		/// </summary>
		private System.Windows.Forms.TrackBar trackBarPanel2Contract;
		private System.Windows.Forms.TrackBar trackBarPanel2Bright;
		private System.Windows.Forms.TrackBar trackBarPanel2Hue;
		private System.Windows.Forms.GroupBox groupBox25;
		/// <summary>
		/// Ellipse, rounded-rectangle and rectangle RadioButtons; if they share a parent container,
		/// Windows Forms lets only one be checked at a time.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnPanel2Ellipse;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.RadioButton rbtnPanel2RoundedRectangle;
		private System.Windows.Forms.RadioButton rbtnPanel2Rectangle;
		private System.Windows.Forms.GroupBox groupBox26;
		private System.Windows.Forms.NumericUpDown numericPanel2BorderWidth;
		private System.Windows.Forms.CheckBox chkPanel2Border;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Button btnPanel2BorderColor;
		private System.Windows.Forms.ComboBox cmbPanel2BorderStyle;
		private System.Windows.Forms.TextBox txtPanel2BorderColor;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label75;
		/// <summary>
		/// Extra tab pages with generically numbered fields, from tabPage1 through tabPage4 and the
		/// controls after them. Their names give no link to the named panels, so check them by
		/// object identity.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.NumericUpDown numericUpDown17;
		private System.Windows.Forms.CheckBox checkBox13;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Button button37;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.TextBox textBox32;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.GroupBox groupBox27;
		private System.Windows.Forms.RadioButton radioButton14;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.RadioButton radioButton18;
		private System.Windows.Forms.RadioButton radioButton19;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox28;
		private System.Windows.Forms.Button button38;
		private System.Windows.Forms.Button button39;
		private System.Windows.Forms.Label label76;
		public System.Windows.Forms.TextBox textBox34;
		private System.Windows.Forms.GroupBox groupBox29;
		private System.Windows.Forms.Button button40;
		private HatchStyleComboBox.HSComboBox hsComboBox4;
		private System.Windows.Forms.Button button41;
		private System.Windows.Forms.TextBox textBox35;
		private System.Windows.Forms.TextBox textBox36;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.RadioButton radioButton20;
		private System.Windows.Forms.Button button42;
		private System.Windows.Forms.TextBox textBox37;
		private System.Windows.Forms.Button button43;
		private System.Windows.Forms.TextBox textBox38;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Button button44;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TextBox textBox39;
		private System.Windows.Forms.RadioButton radioButton21;
		private System.Windows.Forms.RadioButton radioButton22;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button button45;
		private System.Windows.Forms.GroupBox groupBox30;
		private System.Windows.Forms.TrackBar trackBar4;
		private System.Windows.Forms.TrackBar trackBar5;
		private System.Windows.Forms.TrackBar trackBar6;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.CheckBox checkBox14;
		private System.Windows.Forms.CheckBox checkBox15;
		private System.Windows.Forms.CheckBox checkBox16;
		private System.Windows.Forms.CheckBox checkBox17;
		private System.Windows.Forms.Panel panelTextBorder;
		private System.Windows.Forms.Panel panelTextGradient;
		private System.Windows.Forms.Panel panelTextSolodColor;
		private System.Windows.Forms.Panel panelFshapeGradient;
		private System.Windows.Forms.Panel panelFshapeSolidcolor;
		private System.Windows.Forms.Panel panelFshapeStyle;
		private System.Windows.Forms.Panel panelFshapeFrame;
		private System.Windows.Forms.ComboBox cmbFshapeGradientMode;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// TabControl for shape fill and frame settings; the controls after it, up to the image
		/// frame group, mirror the font-shape tab's solid, gradient and style options.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlShape;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.GroupBox groupBox36;
		/// <summary>
		/// Four fill RadioButtons: transparent, solid, style and gradient. Exclusivity holds only
		/// among buttons that share a parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnShapeTransparent;
		private System.Windows.Forms.Panel panelShapeStyle;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.Button btnShapeStylebgc;
		private System.Windows.Forms.TextBox txtShapePenColor;
		private HatchStyleComboBox.HSComboBox cmbShapeStyle;
		private System.Windows.Forms.Button btnShapePenColor;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.TextBox txtShapeStylebgc;
		private System.Windows.Forms.Panel panelShapeGradient;
		private System.Windows.Forms.ComboBox cmbShapeGradientmode;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.TextBox txtShapeStartColor;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Button btnShapeStartColor;
		private System.Windows.Forms.Button btnShapeEndColor;
		private System.Windows.Forms.TextBox txtShapeEndColor;
		private System.Windows.Forms.Panel panelShapeSoloid;
		private System.Windows.Forms.TextBox txtShapeSoidColor;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.Button btnShapeSoloidColor;
		private System.Windows.Forms.RadioButton rbtnShapeSoloid;
		private System.Windows.Forms.RadioButton rbtnShapeStyle;
		private System.Windows.Forms.RadioButton rbtnShapeGradient;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.GroupBox groupBox42;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.NumericUpDown numericShapeRotate;
		private System.Windows.Forms.GroupBox groupBox37;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.NumericUpDown numericShapeTranspancy;
		private System.Windows.Forms.GroupBox groupBox38;
		private System.Windows.Forms.Panel panelShapeFrame;
		private System.Windows.Forms.NumericUpDown numericShapeBorderWidth;
		private System.Windows.Forms.ComboBox cmbShapeBorderStyle;
		private System.Windows.Forms.Label label106;
		private System.Windows.Forms.Label label107;
		private System.Windows.Forms.Label label108;
		private System.Windows.Forms.Button btnShapeBorderColor;
		private System.Windows.Forms.TextBox txtShapeBorderColor;
		private System.Windows.Forms.CheckBox chkShapeShowframe;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.CheckBox chkImgHideFrame;
		private System.Windows.Forms.Panel panelImgBorder;
		private System.Windows.Forms.NumericUpDown numericImgFrameWidth;
		private System.Windows.Forms.ComboBox cmbImgFrameStyle;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtImgFrameColor;
		private System.Windows.Forms.Button btnImgFrameColor;
		private System.Windows.Forms.Panel panelImgDataSet;
		private System.Windows.Forms.Panel panelImgSelectImage;
		private System.Windows.Forms.Panel panelPanel2Border;
		private System.Windows.Forms.Panel panelPanel2Style;
		private System.Windows.Forms.Panel panelPanel2Gradient;
		private System.Windows.Forms.Panel panelPanel2SoloidColor;
		private System.Windows.Forms.Panel panelPanel2Image;
		private System.Windows.Forms.RadioButton rbtnPanel2Image;
		/// <summary>
		/// Five ShapeControl instances numbered 0 through 4, each a separate object; they are
		/// declared out of numeric order but are independent fields, not an array.
		/// </summary>
		private ShapeControl.ShapeControl picPanel2Img1;
		private ShapeControl.ShapeControl picPanel2Img2;
		private ShapeControl.ShapeControl picPanel2Img0;
		private ShapeControl.ShapeControl picPanel2Img4;
		private ShapeControl.ShapeControl picPanel2Img3;
		private System.Windows.Forms.Button btnPanel2Apply;
		private System.Windows.Forms.Button btnPanel2Reset;
		/// <summary>
		/// TabControl for line settings; the line color, width, transparency, direction, cap and
		/// style controls that follow belong to its general page.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlLine;
		private System.Windows.Forms.TabPage General_settings_Line;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox txtLineColor;
		private System.Windows.Forms.Button btnLineColor;
		private System.Windows.Forms.NumericUpDown numericLineWidth;
		private System.Windows.Forms.NumericUpDown numericLineTranspancy;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox cmbLineDirection;
		private System.Windows.Forms.ComboBox cmbLineEndCap;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox cmbLineStartCap;
		private System.Windows.Forms.ComboBox cmbLineStyle;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label lblBarcodeDisplay;
		private System.Windows.Forms.ToolStripButton btnTemplates;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
		private System.Windows.Forms.ToolStripButton btnUserProfile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		public System.Windows.Forms.TextBox txtExcelPath;
		/// <summary>
		/// Declared as a ListBox even though its name starts with cmb, so it has no drop-down and
		/// no editable text portion.
		/// </summary>
		private System.Windows.Forms.ListBox cmbPanel2StanderdSize;
		/// <summary>
		/// Width and height NumericUpDowns for panel2; their decimal Value must be converted before
		/// assignment to an int Size.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericPanel2Width;
		private System.Windows.Forms.Label lblStanderdSize;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox cmbPanel2CardType;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label lblMMH;
		private System.Windows.Forms.Label lblMMW;
		private System.Windows.Forms.NumericUpDown numericPanel2Height;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Button btnPanel2SizeApply;
		/// <summary>
		/// A separate ToolStrip holding the close-properties button, distinct from the standard,
		/// drawing, bottom and custom-shapes tool strips.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnCloseProperties;
		private System.Windows.Forms.ComboBox cmbPanel2ImageFillas;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripButton btnfacebooklike;
		private System.Windows.Forms.ToolStripButton btngoogle;
		private System.Windows.Forms.ToolStripButton btnfacebook;
		private System.Windows.Forms.ToolStripButton btntwitter;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ComboBox comboBox4;
		/// <summary>
		/// TabControl for custom shapes; the combo box, panel and flow layout that follow are its
		/// editing controls.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlCustomShapes;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.ComboBox cmbCustomShapes;
		private System.Windows.Forms.Panel panelCustomShape;
		/// <summary>
		/// ToolStrip for shape buttons from rectangle through polygon and custom shapes; the Shapes
		/// menu declares matching ToolStripMenuItem fields as separate objects.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStripCustomShapes;
		private System.Windows.Forms.ToolStripButton tsmiRectangle;
		private System.Windows.Forms.ToolStripButton tsmiCircle;
		private System.Windows.Forms.ToolStripButton tsmiTringle;
		private System.Windows.Forms.ToolStripButton tsmiRoundedrectangle;
		private System.Windows.Forms.ToolStripButton tsmiStar;
		private System.Windows.Forms.ToolStripButton tsmiPolygon2;
		private System.Windows.Forms.ToolStripButton tsmiDimond;
		private System.Windows.Forms.ToolStripButton tsmiPie;
		private System.Windows.Forms.ToolStripButton tsmiPolygon3;
		private System.Windows.Forms.ToolStripButton tsmiPolygon1;
		private System.Windows.Forms.ToolStripButton tsmiCustomShapes;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
		private System.Windows.Forms.ToolStripButton toolStripButton14;
		/// <summary>
		/// Public ToolStripComboBox. Unlike a ComboBox it is a ToolStripItem, so it lives in a tool
		/// strip's Items collection rather than in a Controls collection.
		/// </summary>
		public System.Windows.Forms.ToolStripComboBox comboBox1;
		private System.Windows.Forms.ToolStripButton toolStripButton15;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
		private System.Windows.Forms.ToolStripButton tsmiActualSize;
		private System.Windows.Forms.ToolStripButton tsmiFittowindow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
		private System.Windows.Forms.ToolStripButton tsmiGridshow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton tsmiMail;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton tsmiDatafromexcel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator51;
		private System.Windows.Forms.ToolStripButton tsmiBringtofront;
		private System.Windows.Forms.ToolStripButton tsmiSendtoback;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
		private System.Windows.Forms.ToolStripButton tsmiLock;
		private System.Windows.Forms.ToolStripButton tsmiUnlock;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator94;
		/// <summary>
		/// ToolStripDropDownButton whose alignment sub-items follow; these are separate objects
		/// from tsmiLeft, tsmiCenter, tsmiRight, tsmiTop and tsmiBottom in the Format menu.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton tsmiSubFormat;
		private System.Windows.Forms.ToolStripMenuItem tsmiSubLeft;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator57;
		private System.Windows.Forms.ToolStripMenuItem tsmiSubCenter;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator58;
		private System.Windows.Forms.ToolStripMenuItem tsmiSubRight;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator56;
		private System.Windows.Forms.ToolStripMenuItem tsmiSubTop;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator59;
		private System.Windows.Forms.ToolStripMenuItem tsmiSubBottom;
		private System.Windows.Forms.ToolStripButton tsmiTempales;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		/// <summary>
		/// Drop-down button whose items run from defaultToolStripMenuItem through
		/// colorScheme10ToolStripMenuItem. Separate menu fields colorScheme1ToolStripMenuItem
		/// through colorScheme10ToolStripMenuItem1 follow later; the trailing 1 is all that keeps
		/// their names apart from these.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton tsmiComboBox1;
		private System.Windows.Forms.ToolStripMenuItem defaultToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator73;
		private System.Windows.Forms.ToolStripMenuItem tsmiColorschem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator63;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator64;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator65;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator66;
		private System.Windows.Forms.ToolStripMenuItem colorScheme5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator67;
		private System.Windows.Forms.ToolStripMenuItem colorScheme6ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator68;
		private System.Windows.Forms.ToolStripMenuItem colorScheme7ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator69;
		private System.Windows.Forms.ToolStripMenuItem colorScheme8ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator70;
		private System.Windows.Forms.ToolStripMenuItem colorScheme9ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator71;
		private System.Windows.Forms.ToolStripMenuItem colorScheme10ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem shapesToolBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
		private System.Windows.Forms.ToolStripMenuItem circleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem triangleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem diamondToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pieToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem starToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem polygon1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem polygon2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem polygon3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmiBackgImage;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutCustomShape;
		private System.Windows.Forms.TextBox txtCardname;
		private System.Windows.Forms.Label label59;
		/// <summary>
		/// Button next to the two plain TextBoxes txtWidth1 and txtHelght1; those hold free text,
		/// so any numeric use of their Text needs parsing that can fail on empty or non-numeric
		/// input.
		/// </summary>
		private System.Windows.Forms.Button btnGetSizeFromPrinter;
		private System.Windows.Forms.TextBox txtWidth1;
		private System.Windows.Forms.TextBox txtHelght1;
		private System.Windows.Forms.NumericUpDown numericImgTrans;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem;
		/// <summary>
		/// Color scheme menu items numbered 1 to 10; from 5 to 10 the names end in 1 so they do not
		/// collide with the same-numbered drop-down items declared earlier.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem colorSchemeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorScheme1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorScheme2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorScheme3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorScheme4ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorScheme5ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem colorScheme6ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem colorScheme7ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem colorScheme8ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem colorScheme9ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem colorScheme10ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem tsmiLock1;
		private System.Windows.Forms.ToolStripMenuItem tsmiunlock1;
		private System.Windows.Forms.ToolStripMenuItem tsmiMail1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		/// <summary>
		/// Menu items with an underscore suffix, separate from the ToolStripButton fields
		/// tsmiActualSize and tsmiFittowindow declared earlier.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem tsmiActualSize_1;
		private System.Windows.Forms.ToolStripMenuItem tsmiFittowindow_1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator61;
		private System.Windows.Forms.ToolStripMenuItem buyNowToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tsmiBuyNow;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton btnwearegood;
		#region Class Variables
		/// <summary>
		/// Static field, so one slot is shared by every MainForm instance in the application
		/// domain. Creating a second form does not change it unless code assigns it, and it keeps
		/// its reference after a form closes unless set back to null.
		/// </summary>
		public static MainForm mainobj;
		/// <summary>
		/// Fields without an access modifier are private in C#. These two ints start at zero, so
		/// reading them before any assignment gives 0, not an unknown position.
		/// </summary>
		int mousepositionX;
		int mousepositionY;
		/// <summary>
		/// These three counters start at 1, not 0. Code that reads them as a count before any
		/// increment sees 1.
		/// </summary>
		int intSave = 1;
		int countSave1 = 1;
		int countSave2 = 1;
		/// <summary>
		/// Written with the String alias, the same type as string. The explicit null matches the
		/// default, so a read before assignment gives null, and calling a member on it throws.
		/// </summary>
		String pathSave = null;
		/// <summary>
		/// An int, not a bool, so it can hold values other than 0 and 1. It is distinct from the
		/// inherited Visible property because C# identifiers are case-sensitive.
		/// </summary>
		int visible = 0;
		bool g = true;
		bool g3 = true;
		bool gg = true;
		bool ggg = true;
		bool g4 = true;
		bool g6 = true;
		/// <summary>
		/// Both start at zero. Any ratio built from them before assignment divides by zero, which
		/// throws DivideByZeroException for int division.
		/// </summary>
		int imgWidth = 0;
		int imgHeight = 0;
		/// <summary>
		/// Thirteen independent int counters, column1Add through column13Add, each starting at
		/// zero; they are separate fields, not an array, so no loop can index them.
		/// </summary>
		int column1Add = 0;
		int column2Add = 0;
		int column3Add = 0;
		int column4Add = 0;
		int column5Add = 0;
		int column6Add = 0;
		int column7Add = 0;
		int column8Add = 0;
		int column9Add = 0;
		int column10Add = 0;
		int column11Add = 0;
		int column12Add = 0;
		int column13Add = 0;
		/// <summary>
		/// Thirteen strings named for card fields, from company through address; each starts as
		/// null. Each has a Point of matching name in the next group and a B-suffixed string and
		/// Point in the two groups after.
		/// </summary>
		string _lblCompany;
		string _lblTitle;
		string _lblName;
		string _lblPhone;
		string _lblFax;
		string _lblEmail;
		string _lblSalagon;
		string _lblState;
		string _lblCountry;
		string _lblWebsite;
		string _lblImage;
		string _lblZip;
		string _lblAddress;

		/// <summary>
		/// Point is a value type, so each of these thirteen fields starts as Point.Empty (0,0) and
		/// can never be null. A stored location of (0,0) cannot be told apart from one never set.
		/// </summary>
		Point _lblCompanyLocation;
		Point _lblTitleLocation;
		Point _lblNameLocation;
		Point _lblPhoneLocation;
		Point _lblFaxLocation;
		Point _lblEmailLocation;
		Point _lblSalagonLocation;
		Point _lblStateLocation;
		Point _lblCountryLocation;
		Point _lblWebsiteLocation;
		Point _lblImageLocation;
		Point _lblZipLocation;
		Point _lblAddressLocation;

		/// <summary>
		/// A second set of thirteen strings mirroring the first, marked with a B suffix. They start
		/// as null and are independent of the unsuffixed set.
		/// </summary>
		string _lblCompanyB;
		string _lblTitleB;
		string _lblNameB;
		string _lblPhoneB;
		string _lblFaxB;
		string _lblEmailB;
		string _lblSalagonB;
		string _lblStateB;
		string _lblCountryB;
		string _lblWebsiteB;
		string _lblImageB;
		string _lblZipB;
		string _lblAddressB;

		/// <summary>
		/// B-suffixed Points paired with the strings above; like the first set they default to
		/// (0,0), not null.
		/// </summary>
		Point _lblCompanyLocationB;
		Point _lblTitleLocationB;
		Point _lblNameLocationB;
		Point _lblPhoneLocationB;
		Point _lblFaxLocationB;
		Point _lblEmailLocationB;
		Point _lblSalagonLocationB;
		Point _lblStateLocationB;
		Point _lblCountryLocationB;
		Point _lblWebsiteLocationB;
		Point _lblImageLocationB;
		Point _lblZipLocationB;
		Point _lblAddressLocationB;

		/// <summary>
		/// Thirteen int fields named for the same card fields, all starting at 0. The lowercase
		/// name differs from the inherited Name property only by case, which C# treats as a
		/// different identifier.
		/// </summary>
		int name = 0;
		int title = 0;
		int company = 0;
		int salagon = 0;
		int address = 0;
		int state = 0;
		int country = 0;
		int zip = 0;
		int phone = 0;
		int email = 0;
		int website = 0;
		int image = 0;
		int fax = 0;

		/// <summary>
		/// A second set of the same thirteen names with suffix 1, each independent of the
		/// unsuffixed ints and starting at 0.
		/// </summary>
		int name1 = 0;
		int title1 = 0;
		int company1 = 0;
		int salagon1 = 0;
		int address1 = 0;
		int state1 = 0;
		int country1 = 0;
		int zip1 = 0;
		int phone1 = 0;
		int email1 = 0;
		int website1 = 0;
		int image1 = 0;
		int fax1 = 0;

		/// <summary>
		/// A third set with suffix 2, also starting at 0. Three parallel sets exist, so every
		/// change to one card field may need the matching change in all three.
		/// </summary>
		int name2 = 0;
		int title2 = 0;
		int company2 = 0;
		int salagon2 = 0;
		int address2 = 0;
		int state2 = 0;
		int country2 = 0;
		int zip2 = 0;
		int phone2 = 0;
		int email2 = 0;
		int website2 = 0;
		int image2 = 0;
		int fax2 = 0;

		/// <summary>
		/// No initializer, so the int starts at 0. It is unrelated to the public string cardtype
		/// further down, which differs by type as well as case.
		/// </summary>
		int _cardType;
		int imgWidth2 = 0;
		int imgHeight2 = 0;
		/// <summary>
		/// RulerControl references, both null until assigned. rulerControl2 is declared before
		/// rulerControl1, but declaration order has no effect on use.
		/// </summary>
		RulerControl rulerControl2;
		RulerControl rulerControl1;
		/// <summary>
		/// Image implements IDisposable. Whatever Image these fields hold keeps its resources until
		/// Dispose is called on it or it is collected.
		/// </summary>
		Image imgback;
		Image imgfront;
		/// <summary>
		/// The literal 01 is the decimal integer 1. C# has no octal literals, so a leading zero
		/// does not change the value.
		/// </summary>
		int iScheme = 01;
		/// <summary>
		/// Both start at zero and are ints, so any scaled size stored here is truncated toward zero
		/// when computed from fractional values, for example 150 * 0.75 = 112.5 cast to int gives
		/// 112.
		/// </summary>
		int resizedW = 0;
		int resizedH = 0;
		/// <summary>
		/// Starts at zero; as an int it wraps past int.MaxValue in unchecked context rather than
		/// throwing.
		/// </summary>
		int indexCount = 0;
		/// <summary>
		/// ShapeControl reference, null until assigned; qualified for the same namespace-name
		/// reason as panel2.
		/// </summary>
		ShapeControl.ShapeControl resizePanel2;
		/// <summary>
		/// Public int starting at 0; any int value fits, so it is not limited to a true/false flag.
		/// </summary>
		public int copyenable;
		/// <summary>
		/// Public Image reachable from outside MainForm. Replacing the reference does not dispose
		/// the Image it held before.
		/// </summary>
		public Image imgFromLibrary;
		/// <summary>
		/// The explicit null matches the default for a reference field.
		/// </summary>
		ShapeControl.ShapeControl ctrlPanel = null;
		public int tn = 0;

		/// <summary>
		/// Public string starting as null. It is separate from the private int _cardType, so
		/// assigning one does not update the other.
		/// </summary>
		public string cardtype;
		/// <summary>
		/// Public floats starting at 0f. Assigning them to or from the decimal width and height
		/// fields further down needs an explicit cast in both directions.
		/// </summary>
		public float NewWidth;
		public float NewHeight;

		/// <summary>
		/// Private ints starting at 0; being separate fields, they do not track each other.
		/// </summary>
		private int tabinex;
		private int tabinex2;

		/// <summary>
		/// new DialogResult() produces the enum's default value, 0, which is DialogResult.None, the
		/// same as leaving the field uninitialized.
		/// </summary>
		private DialogResult dialogResult2 = new DialogResult();
		/// <summary>
		/// Second public Image field, independent of imgFromLibrary; each reference must be
		/// assigned and disposed on its own.
		/// </summary>
		public Image imgFromLibrary2;
		/// <summary>
		/// Two ShapeControl references, both explicitly null; reading a member through either
		/// before assignment throws NullReferenceException.
		/// </summary>
		ShapeControl.ShapeControl panel2PropetySave = null;
		ShapeControl.ShapeControl panel3PropetySave = null;
		bool g5 = true;
		/// <summary>
		/// Explicit false, the default for bool.
		/// </summary>
		private bool _enableSSl = false;
		#endregion

		#region Properties
		private DataSet ds;
		/// <summary>
		/// The declarations under this region are plain fields with no get or set accessors; this
		/// bool defaults to false.
		/// </summary>
		bool datasetrepeat;
		/// <summary>
		/// Explicit false, matching the bool default.
		/// </summary>
		private bool _enableUserPProfile = false;
		/// <summary>
		/// Decimal fields starting at 0m. They differ only by case from the inherited Height and
		/// Width properties, and C# treats them as separate members, so setting them does not
		/// resize the form.
		/// </summary>
		private decimal height;
		private decimal width;
		private int x;
		#endregion
	}
}
