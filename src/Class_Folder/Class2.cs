/*
 * Stores a serializable snapshot of one control's appearance and layout, or of a print profile, so
 * it can be saved and rebuilt later. Each constructor fills only the properties for one kind of
 * element, and every other property keeps its type default, so you need to know which constructor
 * made an instance before trusting a property. Which shape-type property is set (Shapetype,
 * Shapetype2 or Shapetype3) shows which constructor built it. Print profiles keep their
 * PageSettings in a non-serialized field. KeepPage copies orientation, margins and paper into
 * plain fields just before serialization, and RebuildPage builds a new PageSettings from them
 * after deserialization.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ShapeControl;
using OrientAbleTextControls;
using ShapeControl2;
using System.Data;
using System.Windows;
using RalsaLix.CustomControls;

namespace RalsaLix.Class_Folder
{
    /// <summary>
    /// Marks the type for formatter serialization, so every instance field is written unless marked
    /// NonSerialized, including the hidden backing fields of the auto-properties below. Each
    /// field's type must also be serializable, or serialization throws.
    /// </summary>
    [Serializable]
    class Class2
    {
        /// <summary>
        /// Left out of the stream, so after deserialization it is null until RebuildPage replaces
        /// it. It is the object that PageSetup hands out and accepts.
        /// </summary>
        [NonSerialized]
        private PageSettings currentSetting;
        /// <summary>
        /// Mono cannot serialize PageSettings (its PrinterSettings holds unserializable
        /// collections), so a print profile stores the page's orientation, margins and paper and
        /// rebuilds the PageSettings from them when read.
        /// </summary>
        private bool landscape;
        /// <summary>
        /// Filled only by KeepPage, so outside a save this can lag behind currentSetting. Read page
        /// data through PageSetup, not from these fields.
        /// </summary>
        private Margins margins;
        /// <summary>
        /// Also serves as the flag RebuildPage checks: it is non-null only if a PageSettings
        /// existed when the object was last serialized.
        /// </summary>
        private PaperSize paperSize;
        /// <summary>
        /// Runs just before the formatter reads the fields, so the snapshot reflects the
        /// PageSettings as it is at save time. That includes edits made to that object after it was
        /// assigned through PageSetup.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        private void KeepPage(System.Runtime.Serialization.StreamingContext context)
        {
            // With no PageSettings, the three fields keep whatever they already held, for example
            // values restored by an earlier load.
            if (currentSetting != null)
            {
                // Only these three page values survive a save. Anything else on the PageSettings,
                // such as its printer settings, is not captured.
                landscape = currentSetting.Landscape;
                margins = currentSetting.Margins;
                paperSize = currentSetting.PaperSize;
            }
        }
        /// <summary>
        /// Runs after every serialized field has been restored, so paperSize and margins are
        /// already available here. Constructors and field initializers do not run during this kind
        /// of deserialization.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        private void RebuildPage(System.Runtime.Serialization.StreamingContext context)
        {
            // A null paperSize means no page was captured. In that case currentSetting stays null,
            // and PageSetup returns null for profiles saved without page settings.
            if (paperSize != null)
            {
                // Creates a new PageSettings instead of restoring the old object. Only
                // orientation, margins and paper size carry over, and every other page value takes
                // the new object's default.
                currentSetting = new PageSettings { Landscape = landscape, Margins = margins, PaperSize = paperSize };
            }
        }
        /// <summary>
        /// Both names start empty, so ProfileName and PrinterNameSave return a string rather than
        /// null for instances built by constructors that never set them.
        /// </summary>
        private string profilename = "";
        private string printerName = "";
        /// <summary>
        /// Creates an instance with every property at its type default, for callers that set
        /// properties one at a time.
        /// </summary>
        public Class2()
        {
        }
        /// <summary>
        /// These auto-properties are plain storage with no validation. Their compiler-named backing
        /// fields are what gets serialized, so renaming a property changes the stored field name.
        /// </summary>
        public bool Visible { get; set; }
        public Image Image { get; set; }
        public string Text { get; set; }
        public Image BackgroundImage { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// Set together with BackgroundImage by the constructors that take an imglayout parameter.
        /// </summary>
        public ImageLayout BackgroundImageLauyout { get; set; }
        public Point location { get; set; }
        /// <summary>
        /// The three shape-type properties use different enums: Shapetype from ShapeControl,
        /// Shapetype2 from RalsaLix.CustomControls and Shapetype3 from ShapeControl2. Each comes
        /// from a different constructor.
        /// </summary>
        public ShapeControl.ShapeType Shapetype { get; set; }
        public int BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BackColor { get; set; }
        public string controlName { get; set; }
        public bool UseGradient { get; set; }
        public bool Fill { get; set; }
        public Color FillColor { get; set; }
        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }
        public DashStyle BorderStyle { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public bool UseTransparent { get; set; }
        /// <summary>
        /// There are three separate rotation values. RotationAngle (double) comes from the outline
        /// and word-wrap constructors, RotateAngle (int) from the image-adjustment parameters, and
        /// RotateAngle2 (float) from the ShapeType2 constructor. Nothing keeps them in step.
        /// </summary>
        public double RotationAngle { get; set; }
        public OrientAbleTextControls.Orientation TextOrientation { get; set; }
        public Direction TextDirection { get; set; }
        public Color ShapeColor { get; set; }
        public RalsaLix.CustomControls.ShapeType2 Shapetype2 { get; set; }
        public ShapeControl2.ShapeType Shapetype3 { get; set; }
        public Border3DStyle BorderStyleLabel { get; set; }
        /// <summary>
        /// ShapeDirection and ShapeOrientation are filled by the outline/shadow constructor, while
        /// TextDirection and TextOrientation come from the word-wrap constructor. The same enums
        /// are stored in two different pairs.
        /// </summary>
        public OrientAbleTextControls.Direction ShapeDirection { get; set; }
        public OrientAbleTextControls.Orientation ShapeOrientation { get; set; }
        public bool AutoSize { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Only the parent's name is kept, not a reference to the parent itself.
        /// </summary>
        public string parentname { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public float XOffset { get; set; }
        public float YOffset { get; set; }
        public Color ShadowColor { get; set; }
        /// <summary>
        /// DataSetName2 holds a string, while DataSetName and Datasource below hold integers. The
        /// ShapeControl2 and word-wrap constructors set all three.
        /// </summary>
        public string DataSetName2 { get; set; }
        public int Datasource { get; set; }
        public int DataSetName { get; set; }
        public bool SolidColor { get; set; }
        public bool Transparent { get; set; }
        public bool UseBorder { get; set; }
        public int RotateAngle { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int Hue { get; set; }
        /// <summary>
        /// A separate property from BorderWidth, differing only by case. The constructors fill
        /// BorderWidth.
        /// </summary>
        public int Borderwidth { get; set; }
        public string PathImage { get; set; }
        public bool GrayScale { get; set; }
        public bool InvertColor { get; set; }
        public bool FlipImageHorizontal { get; set; }
        public bool FlipImageVertical { get; set; }
        public bool GernerateLabel { get; set; }
        /// <summary>
        /// ValueofEncode and ValueofEncoded are distinct, filled from the valueofencode and
        /// valueofincoded parameters respectively.
        /// </summary>
        public string ValueofEncode { get; set; }
        public int Encoding { get; set; }
        public int Width2 { get; set; }
        public int Height2 { get; set; }
        public int Rotate { get; set; }
        public int Aligment { get; set; }
        public int LabelLocation { get; set; }
        public string ValueofEncoded { get; set; }
        public Color Foreground { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public Color SelectColor { get; set; }
        public Color PenColor { get; set; }
        /// <summary>
        /// Separate from BackColor: the ShapeType2 constructor takes backcolors and backcolor as
        /// two parameters and stores them in BackColors and BackColor.
        /// </summary>
        public Color BackColors { get; set; }
        public int FillCount { get; set; }
        public bool Style { get; set; }
        public bool SelectImage { get; set; }
        public Color TextColor { get; set; }
        public int Count { get; set; }
        public bool ShowGrid { get; set; }
        public string CardName { get; set; }
        public string FillStyleName { get; set; }
        public float RotateAngle2 { get; set; }
        public int GridSize { get; set; }
        public Color GridColor { get; set; }
        public decimal CardWidth { get; set; }
        public decimal CardHeight { get; set; }
        public bool SetbgTransparent { get; set; }
        public bool LockControl { get; set; }
        public bool UnLockControl { get; set; }
        public float ZoomfactroX { get; set; }
        public float ZoomfactroY { get; set; }
        /// <summary>
        /// Holds an Image value, set only by the large card-level constructor.
        /// </summary>
        public Image DrawToBitmap { get; set; }
        /// <summary>
        /// A decimal set by the line, outline, word-wrap and ShapeType2 constructors from their
        /// Transparecy parameter.
        /// </summary>
        public decimal TranspancyOpacity { get; set; }
        public bool UseOutLine { get; set; }
        public bool UseShadow { get; set; }
        public float OutLineSize { get; set; }
        public Color OutLineColor { get; set; }
        public Color BackcolorStyle { get; set; }
        public string HashStyle { get; set; }
        /// <summary>
        /// Holds a DataTable reference, and the whole table, schema and rows, is written into the
        /// stream with the object.
        /// </summary>
        public DataTable DataSetforExcel { get; set; }
        public bool Wordsrink { get; set; }
        public StringAlignment LineAligment { get; set; }
        public StringAlignment Aligment2 { get; set; }
        public bool Wordwrap { get; set; }
        public int IndexCount { get; set; }
        public bool UseOutLineShadow { get; set; }
        public int TabIndexControl { get; set; }
        public string KhodaiBaghtinkuchaprabihar { get; set; }
        public int DrawErase { get; set; }
        public int DrawWidth { get; set; }
        public int EraseWidth { get; set; }
        public Color DrawColor { get; set; }
        public Shapes StoreShapes { get; set; }
        public bool UseWatermark { get; set; }
        public decimal WatermarkOpacity { get; set; }
        public string WatermarkAligment { get; set; }
        public Font WatermarkFont { get; set; }
        public Color WatermarkColor { get; set; }
        public string WatermarkText { get; set; }
        public float LineWidth { get; set; }
        public LineCap StatrCap { get; set; }
        public LineCap EndCap { get; set; }
        public Color LineColor { get; set; }
        public DashStyle lineStyle { get; set; }
        public LineDirection lineDirection { get; set; }
        /// <summary>
        /// Captures a line element: tab and index order, lock flags, opacity, the line's width,
        /// caps, color, dash style and direction, plus parent name, location and size. No fill,
        /// text or shape-type property is set.
        /// </summary>
        public Class2(int tabIndex, int IndexCount, decimal Transparecy, bool LockControl, bool UnLockControl, float LineWidth,
            LineCap StatrCap, LineCap EndCap, Color LineColor, DashStyle lineStyle, LineDirection lineDirection, string parent,
            string name, Point location, int height, int width)
        {
            this.TabIndexControl = tabIndex;
            this.IndexCount = IndexCount;
            this.TranspancyOpacity = Transparecy;
            this.LockControl = LockControl;
            this.UnLockControl = UnLockControl;
            this.LineWidth = LineWidth;
            this.StatrCap = StatrCap;
            this.EndCap = EndCap;
            this.LineColor = LineColor;
            this.lineStyle = lineStyle;
            this.lineDirection = lineDirection;
            this.parentname = parent;
            this.controlName = name;
            this.location = location;
            this.Height = height;
            this.Width = width;

        }
        /// <summary>
        /// Captures the largest set of values: fill style, watermark, zoom factors, card size and
        /// grid, label and encoding values, image adjustments, drawing settings, a DataTable and a
        /// ShapeControl shape type. It leaves TabIndexControl, IndexCount and the lock flags at
        /// their defaults.
        /// </summary>
        public Class2(string fillstyleName, bool SoloidColor, bool Style, bool SelectImage, Color PenColor, Color BackStyleColor, int FillCount, Color SelectColor,
            string PathImage, DataTable DataSetforExcel, int DrawErase, int DrawWidth, int EraseWidth, Color DrawColor, Shapes StoreShape,
            bool Usewatermark, decimal watermarkOpecity, string watermarkAligment, Font watermarkFont, Color watermarkColor, string watermarkText,
            Image DrawToBitmap, float zoomfactorx, float zoomfactory, decimal cardWidth, decimal cardHeight, int gridSize, Color gridColor,
            string CardName, bool showgrid, int count, Image image, bool visible, string name, bool generatelabel, Color foreground, Color backcolors,
            string valueofencode, string valueofincoded, int width2, int height2, int rotate, int aligment, int labellocation, int encoding,
            string imgpath, int datasetname, int datasource, int rotateangle, int brightness, int contrast, int hue, bool grayscale, bool invertcolor,
            bool flipimagehorizontal, bool flipimagevertical, string parent, string text, Image img, int width, int height,
            ImageLayout imglayout, Point location, ShapeControl.ShapeType shapetype, int borderwidth, Color bordercolor, Color backcolor,
            string controlname, bool usegradient, bool fill, Color fillcolor, Color centercolor, Color surroundcolor, DashStyle borderstyle,
            Font font, Color forecolor)
        {

            // Assignment order matters only where a property is written twice, and then the later
            // line wins.
            this.FillStyleName = fillstyleName;
            this.SolidColor = SoloidColor;
            this.Style = Style;
            this.SelectImage = SelectImage;
            this.PenColor = PenColor;
            this.BackcolorStyle = BackStyleColor;
            this.FillCount = FillCount;
            this.SelectColor = SelectColor;
            this.PathImage = PathImage;
            this.UseWatermark = Usewatermark;
            this.WatermarkOpacity = watermarkOpecity;
            this.WatermarkAligment = watermarkAligment;
            this.WatermarkFont = watermarkFont;
            this.WatermarkColor = watermarkColor;
            this.WatermarkText = watermarkText;
            this.DrawToBitmap = DrawToBitmap;
            this.ZoomfactroX = zoomfactorx;
            this.ZoomfactroY = zoomfactory;
            this.CardHeight = cardHeight;
            this.CardWidth = cardWidth;
            this.GridSize = gridSize;
            this.GridColor = gridColor;
            this.CardName = CardName;
            this.ShowGrid = showgrid;
            this.Count = count;
            // The image parameter fills Image, while img further down fills BackgroundImage, so
            // the two images are stored separately.
            this.Image = image;
            this.Visible = visible;
            this.Name = name;
            this.GernerateLabel = generatelabel;
            this.Foreground = foreground;
            this.BackColors = backcolors;
            this.ValueofEncode = valueofencode;
            this.ValueofEncoded = valueofincoded;
            this.Width2 = width2;
            this.Height2 = height2;
            this.Rotate = rotate;
            this.Aligment = aligment;
            this.LabelLocation = labellocation;
            this.Encoding = encoding;
            // This runs after the assignment from the PathImage parameter, so imgpath is the value
            // PathImage ends up holding.
            this.PathImage = imgpath;
            this.DataSetName = datasetname;
            this.Datasource = datasource;
            this.RotateAngle = rotateangle;
            this.Brightness = brightness;
            this.Contrast = contrast;
            this.Hue = hue;
            this.GrayScale = grayscale;
            this.InvertColor = invertcolor;
            this.FlipImageHorizontal = flipimagehorizontal;
            this.FlipImageVertical = flipimagevertical;
            this.parentname = parent;
            // The controlname parameter fills controlName, while name fills the separate Name
            // property.
            this.controlName = controlname;
            this.Text = text;
            this.BackgroundImage = img;
            this.Width = width;
            this.Height = height;
            this.BackgroundImageLauyout = imglayout;
            this.location = location;
            this.Shapetype = shapetype;
            this.BorderWidth = borderwidth;
            this.BorderColor = bordercolor;
            this.BackColor = backcolor;
            this.controlName = controlName;
            this.UseGradient = usegradient;
            this.Fill = fill;
            this.FillColor = fillcolor;
            this.CenterColor = centercolor;
            this.SurroundColor = surroundcolor;
            this.BorderStyle = borderstyle;
            this.Font = font;
            this.ForeColor = forecolor;
            this.DrawErase = DrawErase;
            this.DrawWidth = DrawWidth;
            this.EraseWidth = EraseWidth;
            this.DrawColor = DrawColor;
            this.StoreShapes = StoreShape;
            this.DataSetforExcel = DataSetforExcel;
        }
        /// <summary>
        /// Same pattern as the large constructor but for a ShapeControl2 shape stored in
        /// Shapetype3. It adds tab order, the string DataSetName2, background transparency and lock
        /// flags, and omits fill style, watermark, zoom, card size, grid size and color, and
        /// DataSetforExcel.
        /// </summary>
        public Class2(int TabIndex, string datasetname2, int IndexCount, int DrawErase, int DrawWidth, int EraseWidth, Color DrawColor, Shapes StoreShape,
            bool Setbgtransparent, bool LockControl, bool UnLockControl, string CardName, bool showgrid, int count, Image image,
            bool visible, string name, bool generatelabel, Color foreground, Color backcolors, string valueofencode, string valueofincoded,
            int width2, int height2, int rotate, int aligment, int labellocation, int encoding, string imgpath, int datasetname,
            int datasource, int rotateangle, int brightness, int contrast, int hue, bool grayscale, bool invertcolor, bool flipimagehorizontal,
            bool flipimagevertical, string parent, string text, Image img, int width, int height, ImageLayout imglayout, Point location,
            ShapeControl2.ShapeType shapetype, int borderwidth, Color bordercolor, Color backcolor, string controlname, bool usegradient, bool fill,
            Color fillcolor, Color centercolor, Color surroundcolor, DashStyle borderstyle, Font font, Color forecolor)
        {
            // TabIndexControl and IndexCount are set here and in the line, outline, word-wrap and
            // ShapeType2 constructors, but not in the large card-level one.
            this.TabIndexControl = TabIndex;
            this.DataSetName2 = datasetname2;
            this.IndexCount = IndexCount;
            this.SetbgTransparent = Setbgtransparent;
            this.LockControl = LockControl;
            this.UnLockControl = UnLockControl;
            this.CardName = CardName;
            this.ShowGrid = showgrid;
            this.Count = count;
            this.Image = image;
            this.Visible = visible;
            this.Name = name;
            this.GernerateLabel = generatelabel;
            this.Foreground = foreground;
            this.BackColors = backcolors;
            this.ValueofEncode = valueofencode;
            this.ValueofEncoded = valueofincoded;
            this.Width2 = width2;
            this.Height2 = height2;
            this.Rotate = rotate;
            this.Aligment = aligment;
            this.LabelLocation = labellocation;
            this.Encoding = encoding;
            this.PathImage = imgpath;
            this.DataSetName = datasetname;
            this.Datasource = datasource;
            this.RotateAngle = rotateangle;
            this.Brightness = brightness;
            this.Contrast = contrast;
            this.Hue = hue;
            this.GrayScale = grayscale;
            this.InvertColor = invertcolor;
            this.FlipImageHorizontal = flipimagehorizontal;
            this.FlipImageVertical = flipimagevertical;
            this.parentname = parent;
            this.controlName = controlname;
            this.Text = text;
            this.BackgroundImage = img;
            this.Width = width;
            this.Height = height;
            this.BackgroundImageLauyout = imglayout;
            this.location = location;
            this.Shapetype3 = shapetype;
            this.BorderWidth = borderwidth;
            this.BorderColor = bordercolor;
            this.BackColor = backcolor;
            this.controlName = controlName;
            this.UseGradient = usegradient;
            this.Fill = fill;
            this.FillColor = fillcolor;
            this.CenterColor = centercolor;
            this.SurroundColor = surroundcolor;
            this.BorderStyle = borderstyle;
            this.Font = font;
            this.ForeColor = forecolor;
            this.DrawErase = DrawErase;
            this.DrawWidth = DrawWidth;
            this.EraseWidth = EraseWidth;
            this.DrawColor = DrawColor;
            this.StoreShapes = StoreShape;

        }

        /// <summary>
        /// Captures an element with outline and shadow: hash style, pen and background-style
        /// colors, shadow offsets and color, gradient and border settings, rotation,
        /// ShapeOrientation, ShapeDirection and ShapeColor. It sets no ForeColor, which therefore
        /// stays at its default.
        /// </summary>
        public Class2(int tabIndex, bool UseOutLineShadow, int IndexCount,
           Color Pencolor, Color BackColorStyle, string Hashstyle, int Count,
           bool UseOutLine, bool UseShadow, float OutLineSize, Color OutLineColor,
           decimal Transparecy, bool LockControl, bool UnLockControl, bool SolidColor,
           bool Transparent, bool UseBorder, float xoffset, float yoffset,
           Color shadowcolor, int borderwidth, Color bordercolor, DashStyle borderstyle,
           LinearGradientMode gradientmode, bool usegrident, Color centercolor, Color surroundcolor,
           Color backcolor, Font font, string parent, System.Drawing.Point location,
           string controlname, string text, int width, int height, bool usetransparent,
           double rotationangle, OrientAbleTextControls.Orientation shapeorientation,
           OrientAbleTextControls.Direction shapedirection, Color shapecolor,
           Border3DStyle BorderStyleLabel, bool autosize)
        {
            // Count is also filled by the two large constructors and the ShapeType2 one, so its
            // meaning depends on which constructor ran.
            this.TabIndexControl = tabIndex;
            this.UseOutLineShadow = UseOutLineShadow;
            this.IndexCount = IndexCount;
            this.PenColor = Pencolor;
            this.BackcolorStyle = BackColorStyle;
            this.HashStyle = Hashstyle;
            this.Count = Count;
            this.TranspancyOpacity = Transparecy;
            this.LockControl = LockControl;
            this.UnLockControl = UnLockControl;
            this.SolidColor = SolidColor;
            this.Transparent = Transparent;
            this.UseBorder = UseBorder;
            this.XOffset = xoffset;
            this.YOffset = yoffset;
            this.ShadowColor = shadowcolor;
            this.BorderWidth = borderwidth;
            this.BorderColor = bordercolor;
            this.BorderStyle = borderstyle;
            this.GradientMode = gradientmode;
            this.CenterColor = centercolor;
            this.SurroundColor = surroundcolor;
            this.UseGradient = usegrident;
            this.BackColor = backcolor;
            this.Font = font;
            this.parentname = parent;
            this.location = location;
            this.controlName = controlname;
            this.Text = text;
            this.Width = width;
            this.Height = height;
            this.UseTransparent = usetransparent;
            this.RotationAngle = rotationangle;
            this.ShapeDirection = shapedirection;
            this.ShapeOrientation = shapeorientation;
            this.ShapeColor = shapecolor;
            this.BorderStyleLabel = BorderStyleLabel;
            this.AutoSize = autosize;
            this.UseOutLine = UseOutLine;
            this.UseShadow = UseShadow;
            this.OutLineSize = OutLineSize;
            this.OutLineColor = OutLineColor;

        }

        /// <summary>
        /// Captures a text element: shrink and wrap flags, two StringAlignment values, integer data
        /// source and data set fields plus DataSetName2, shadow offsets, border and gradient
        /// settings, rotation, TextOrientation, TextDirection and ForeColor.
        /// </summary>
        public Class2(int tabIndex, string datasetname2, int IndexCount, bool Wordsrink, bool Wordwrap, StringAlignment LineAligment,
            StringAlignment Aligment, decimal Transparecy, bool LockControl, bool UnLockControl, string Name,
            int Datasource, int DataSetName, bool SolidColor, bool Transparent, bool UseBorder, float xoffset, float yoffset,
            Color shadowcolor, int borderwidth, Color bordercolor, DashStyle borderstyle, LinearGradientMode gradientmode,
            bool usegrident, Color centercolor, Color surroundcolor, Color backcolor, Font font, string parent, System.Drawing.Point location, string controlname,
            string text, int width, int height, bool usetransparent, double rotationangle,
            OrientAbleTextControls.Orientation textorientation, Direction textdirection, Color forecolor, Border3DStyle BorderStyleLabel, bool autosize)
        {
            this.TabIndexControl = tabIndex;
            this.DataSetName2 = datasetname2;
            this.IndexCount = IndexCount;
            // The parameter named Aligment goes to Aligment2, the StringAlignment property. The
            // int Aligment property is not touched here.
            this.Aligment2 = Aligment;
            this.Wordsrink = Wordsrink;
            this.Wordwrap = Wordwrap;
            this.LineAligment = LineAligment;
            this.TranspancyOpacity = Transparecy;
            this.LockControl = LockControl;
            this.UnLockControl = UnLockControl;
            this.Name = Name;
            this.Datasource = Datasource;
            this.DataSetName = DataSetName;
            this.SolidColor = SolidColor;
            this.Transparent = Transparent;
            this.UseBorder = UseBorder;
            this.XOffset = xoffset;
            this.YOffset = yoffset;
            this.ShadowColor = shadowcolor;
            this.BorderWidth = borderwidth;
            this.BorderColor = bordercolor;
            this.BorderStyle = borderstyle;
            this.GradientMode = gradientmode;
            this.CenterColor = centercolor;
            this.SurroundColor = surroundcolor;
            this.UseGradient = usegrident;
            this.BackColor = backcolor;
            this.Font = font;
            this.parentname = parent;
            this.location = location;
            this.controlName = controlname;
            this.Text = text;
            this.Width = width;
            this.Height = height;
            this.UseTransparent = usetransparent;
            this.RotationAngle = rotationangle;
            this.TextOrientation = textorientation;
            this.TextDirection = textdirection;
            this.ForeColor = forecolor;
            this.BorderStyleLabel = BorderStyleLabel;
            this.AutoSize = autosize;


        }

        /// <summary>
        /// Captures a CustomControls ShapeType2 element with fill style name, image selection, pen
        /// and background colors, transparency and border flags, plus the usual size, location,
        /// gradient and font values.
        /// </summary>
        public Class2(int tabIndex, int IndexCount, decimal Transparecy, bool LockControl, bool UnLockControl, string FillStyleName, float RotateAngle, bool SelectImage,
            string PathImage, bool style, Color pencolor, Color backcolors, int count, bool SolidColor, bool Transparent, bool UseBorder, string parent,
            string controlname, string text, Image img, int width, int height, ImageLayout imglayout, Point location, CustomControls.ShapeType2 shapetype2,
            int borderwidth, Color bordercolor, Color backcolor, bool usegradient, bool fill, Color fillcolor, Color centercolor, Color surroundcolor,
            DashStyle borderstyle, Font font, Color forecolor)
        {
            this.TabIndexControl = tabIndex;
            this.IndexCount = IndexCount;
            this.TranspancyOpacity = Transparecy;
            this.LockControl = LockControl;
            this.UnLockControl = UnLockControl;
            this.FillStyleName = FillStyleName;
            // The float RotateAngle parameter lands in RotateAngle2 because the RotateAngle
            // property is an int.
            this.RotateAngle2 = RotateAngle;
            this.SelectImage = SelectImage;
            this.PathImage = PathImage;
            this.UseBorder = UseBorder;
            this.PenColor = pencolor;
            this.BackColors = backcolors;
            this.Count = count;
            this.Transparent = Transparent;
            this.SolidColor = SolidColor;
            this.Style = style;
            this.parentname = parent;
            this.controlName = controlname;
            this.Text = text;
            this.BackgroundImage = img;
            this.Width = width;
            this.Height = height;
            this.BackgroundImageLauyout = imglayout;
            this.location = location;
            this.Shapetype2 = shapetype2;
            this.BorderWidth = borderwidth;
            this.BorderColor = bordercolor;
            this.BackColor = backcolor;
            this.controlName = controlName;
            this.UseGradient = usegradient;
            this.Fill = fill;
            this.FillColor = fillcolor;
            this.CenterColor = centercolor;
            this.SurroundColor = surroundcolor;
            this.BorderStyle = borderstyle;
            this.Font = font;
            this.ForeColor = forecolor;
        }
        /// <summary>
        /// Records an image together with its parent name. The image goes into Image, and every
        /// other property keeps its default.
        /// </summary>
        public Class2(Image img, string parent, string name)
        {
            Image = img;
            parentname = parent;
            Name = name;
        }
        /// <summary>
        /// Unlike the three-argument form, this stores the image as BackgroundImage and records no
        /// parent name.
        /// </summary>
        public Class2(Image img, string name)
        {
            BackgroundImage = img;
            Name = name;
        }
        /// <summary>
        /// Reads and writes the serialized profilename field, so the name survives a save and load.
        /// </summary>
        public String ProfileName
        {
            get
            {
                return profilename;
            }
            set
            {
                profilename = value;
            }
        }
        /// <summary>
        /// Backed by the serialized printerName field, so the printer name is saved directly,
        /// unlike the page settings.
        /// </summary>
        public String PrinterNameSave
        {
            get
            {
                return printerName;
            }
            set
            {
                printerName = value;
            }
        }
        /// <summary>
        /// Returns and stores the same PageSettings reference. KeepPage reads it only at
        /// serialization time, so whatever state the object has then is what gets saved.
        /// </summary>
        public PageSettings PageSetup
        {
            get
            {
                return currentSetting;
            }
            set
            {
                currentSetting = value;
            }
        }
        /// <summary>
        /// Builds a print profile. No control properties are set, and the page setting reaches the
        /// stream only through KeepPage.
        /// </summary>
        public Class2(PageSettings currenpagesetting, String profilename, String printerName)
        {
            // A null setting is accepted. Nothing page-related is then captured on save, and
            // PageSetup returns null after a load.
            currentSetting = currenpagesetting;
            this.profilename = profilename;
            this.printerName = printerName;
        }
    }
}
