/*
 * Tests the card editor's elements (text label, symbol, shape, picture, line and card face) in
 * three ways. Most tests paint an element into a bitmap and check chosen pixels within a colour
 * tolerance, or count pixels that match a colour test. One test drives the protected mouse
 * handlers through reflection to move, resize and lock an element. One saves a card to a temporary
 * file and reopens it in a new MainForm, then compares every property. The static helpers at the
 * top are shared by all tests, which share no other state and each run their body through Ui.Run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OrientAbleTextControls;
using RalsaLix.Class_Folder;
using RalsaLix.CustomControls;
using RalsaLix.Forms;
using Xunit;
using Face = ShapeControl.ShapeControl;
using Picture = ShapeControl2.ShapeControl2;

namespace RalsaLix.Tests
{
    public class ElementTests
    {
        /// <summary>
        /// Writes a private instance field by name. GetField returns null when no such non-public
        /// field exists, so a renamed field fails here with a NullReferenceException.
        /// </summary>
        static void SetField(object o, string name, object value) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);

        /// <summary>
        /// Invokes the control's protected On&lt;evt&gt; method, such as OnMouseDown for
        /// "MouseDown", with x and y relative to that control, so its handlers run without real
        /// input. The click count is 1 for moves and releases too.
        /// </summary>
        static void Mouse(Control c, string evt, int x, int y, MouseButtons b = MouseButtons.Left) =>
            c.GetType().GetMethod("On" + evt, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(b, 1, x, y, 0) });

        /// <summary>
        /// The bitmap is cleared to white first, so any pixel the control leaves unpainted reads as
        /// white in the checks.
        /// </summary>
        static Bitmap Paint(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            using (var g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        /// <summary>
        /// Compares red, green and blue only, each within tol, and ignores alpha. With the default
        /// 12, an expected (255,128,128) accepts (250,135,120).
        /// </summary>
        static void Near(Color want, Color got, int tol = 12) =>
            Assert.True(Math.Abs(want.R - got.R) <= tol && Math.Abs(want.G - got.G) <= tol && Math.Abs(want.B - got.B) <= tol,
                $"expected ~{want}, got {got}");

        /// <summary>
        /// Calls GetPixel once per pixel and counts those that satisfy p; a 60 x 40 bitmap costs
        /// 2400 calls.
        /// </summary>
        static int Count(Bitmap b, Func<Color, bool> p)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x++) for (int y = 0; y < b.Height; y++) if (p(b.GetPixel(x, y))) n++;
            return n;
        }

        /// <summary>
        /// Adds one entry per point, all with colour c and the same 3 and 1 arguments. The tests
        /// read NumberOfShapes as the number of points, so a two-point stroke gives 2, and
        /// GetShape(i) as the i-th point added.
        /// </summary>
        static Shapes Stroke(Color c, params Point[] pts)
        {
            var s = new Shapes();
            foreach (var p in pts) s.NewShape(p, 3, c, 1);
            return s;
        }

        /// <summary>
        /// Gives one element of each kind non-default values, saves through the File &gt; Save
        /// handler and reopens through the program argument. It then asserts each value again on
        /// the reopened card. The finally deletes the folder even when an assertion fails.
        /// </summary>
        [Fact]
        public void CardWithEveryElementKindSurvivesSaveAndOpen()
        {
            // A fresh GUID folder keeps separate runs from sharing or deleting each other's file.
            string dir = Path.Combine(Path.GetTempPath(), "rl_card_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "card.bzm");
            try
            {
                Ui.Run(() =>
                {
                    var f = Ui.NewCard();
                    Assert.Equal(3, f.comboBox1.SelectedIndex);
                    var p2 = f.panel2;
                    p2.SolidColor = true;
                    p2.SelectColor = Color.Khaki;
                    p2.ShowGrid = true;
                    p2.StoreShapes = Stroke(Color.Red, new Point(1, 1), new Point(9, 9));

                    // Single() fails if the handler added no label or more than one, so this also
                    // checks that the insert landed on panel2, the face shown.
                    Ui.Click(f, "tsmiText1_Click");
                    var text = p2.Controls.OfType<LabelTransparent>().Single();
                    text.Text = "Round trip";
                    text.Font = new Font(FontFamily.GenericSansSerif, 14F, FontStyle.Bold);
                    text.ForeColor = Color.FromArgb(10, 20, 30);
                    text.Aligment = StringAlignment.Center;
                    text.LineAligment = StringAlignment.Far;
                    text.Wordwrap = true;
                    text.RotationAngle = 15;
                    text.TranspancyOpacity = 60;
                    text.BorderWidth = 2;
                    text.BorderColor = Color.Olive;
                    text.Bounds = new Rectangle(5, 6, 120, 40);

                    // The handler is given a new Button as sender; the reopened symbol's text is
                    // later expected to equal this button's "Q".
                    Ui.Call(f, "btn2_Click", new Button { Text = "Q", Font = new Font(FontFamily.GenericSerif, 10F) }, EventArgs.Empty);
                    var sym = p2.Controls.OfType<OrientedTextLabel>().Single();
                    sym.ShapeColor = Color.Crimson;
                    sym.UseOutLine = true;
                    sym.OutLineColor = Color.Navy;
                    sym.OutLineSize = 3;
                    sym.UseShadow = true;
                    sym.ShadowColor = Color.Silver;
                    sym.XOffset = 7;
                    sym.YOffset = 8;
                    sym.RotationAngle = 30;
                    sym.ShapeOrientation = OrientAbleTextControls.Orientation.Circle;
                    sym.ShapeDirection = Direction.AntiClockwise;
                    sym.Bounds = new Rectangle(130, 10, 80, 60);

                    Ui.Click(f, "tsmiDimond_Click");
                    var shape = p2.Controls.OfType<CustomControl>().Single();
                    Assert.Equal(ShapeType2.Diamond, shape.Shape);
                    shape.SolidColor = true;
                    shape.FillColor = Color.Gold;
                    shape.Style = true;
                    shape.FillStyleName = "Cross";
                    shape.BorderWidth = 3;
                    shape.BorderColor = Color.Maroon;
                    shape.RotateAngle = 45;
                    shape.TranspancyOpacity = 70;
                    shape.Bounds = new Rectangle(220, 10, 70, 50);

                    // The picture tool opens the picture/signature dialog; a signature is drawn on its pad.
                    Ui.Answer<SignatureBrowse>(d =>
                    {
                        // One stroke is drawn on the pad, down at (10,10), moved to (60,40) and
                        // released there, and OK then closes the dialog. The reopened picture is
                        // later expected to be named "sign" with PathImage "Default".
                        var pad = Ui.Field<Panel>(d, "panelPad");
                        Ui.Call(d, "panelPad_MouseDown", pad, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                        Ui.Call(d, "panelPad_MouseMove", pad, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
                        Ui.Call(d, "panelPad_MouseUp", pad, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
                        Ui.Click(d, "buttonOK_Click");
                    }, () => Ui.Click(f, "tsmiPicture1_Click"));
                    var pic = p2.Controls.OfType<Picture>().Single();
                    Assert.NotNull(pic.Image);
                    pic.Brightness = 10;
                    pic.GrayScale = true;
                    pic.RotateAngle = 90;
                    pic.BorderWidth = 2;
                    pic.BorderColor = Color.Indigo;
                    pic.StoreShapes = Stroke(Color.Blue, new Point(2, 2), new Point(20, 2), new Point(20, 20));
                    pic.Bounds = new Rectangle(10, 90, 60, 50);

                    // No menu item inserts a line; it is made as the loaders make one.
                    var line = new LineControl();
                    // The line is hooked to the form's private PickBox and then added to panel2
                    // after all the other elements.
                    Ui.Field<PickBox>(f, "obj").WireControl(line);
                    line.LineWidth = 4;
                    line.LineColor = Color.Teal;
                    line.lineStyle = DashStyle.Dash;
                    line.StatrCap = LineCap.Round;
                    line.EndCap = LineCap.ArrowAnchor;
                    line.lineDirection = LineDirection.Verical;
                    line.TranspancyOpacity = 50;
                    line.Bounds = new Rectangle(200, 100, 10, 80);
                    p2.Controls.Add(line);

                    // The save state is set directly so the save handler writes to path, the file
                    // that is opened again below.
                    SetField(f, "intSave", 1);
                    SetField(f, "pathSave", path);
                    var captions = new List<string>();
                    // Every form shown during the save has its caption recorded and is closed, and
                    // none may be captioned "Message".
                    Ui.Answer<Form>(m => { captions.Add(m.Text); m.Close(); }, () => Ui.Click(f, "saveToolStripMenuItem_Click"));
                    Assert.DoesNotContain("Message", captions);
                    // Disposing the first form before reopening leaves the new MainForm as the
                    // only card in play.
                    f.Dispose();

                    // The saved path becomes the program argument only while the new form starts.
                    // Dialogs opened by Show are closed, and the argument is reset to null so
                    // later tests start without a file.
                    Ui.Argument(path);
                    var g = new MainForm();
                    Ui.CloseModals(() => g.Show());
                    Ui.Argument(null);
                    var q2 = g.panel2;
                    Assert.True(q2.SolidColor);
                    Assert.Equal(Color.Khaki.ToArgb(), q2.SelectColor.ToArgb());
                    Assert.True(q2.ShowGrid);
                    // Both points of the card's stroke came back.
                    Assert.Equal(2, q2.StoreShapes.NumberOfShapes());

                    var t = q2.Controls.OfType<LabelTransparent>().Single();
                    Assert.Equal("Round trip", t.Text);
                    Assert.Equal(new Rectangle(5, 6, 120, 40), t.Bounds);
                    Assert.Equal(14F, t.Font.Size);
                    Assert.True(t.Font.Bold);
                    Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), t.ForeColor.ToArgb());
                    Assert.Equal(StringAlignment.Center, t.Aligment);
                    Assert.Equal(StringAlignment.Far, t.LineAligment);
                    Assert.True(t.Wordwrap);
                    Assert.Equal(15, t.RotationAngle);
                    Assert.Equal(60, t.TranspancyOpacity);
                    Assert.Equal(2, t.BorderWidth);
                    Assert.Equal(Color.Olive.ToArgb(), t.BorderColor.ToArgb());

                    var s = q2.Controls.OfType<OrientedTextLabel>().Single();
                    Assert.Equal("Q", s.Text);
                    Assert.Equal(new Rectangle(130, 10, 80, 60), s.Bounds);
                    Assert.Equal(Color.Crimson.ToArgb(), s.ShapeColor.ToArgb());
                    Assert.True(s.UseOutLine && s.UseShadow);
                    Assert.Equal(Color.Navy.ToArgb(), s.OutLineColor.ToArgb());
                    Assert.Equal(3F, s.OutLineSize);
                    Assert.Equal(Color.Silver.ToArgb(), s.ShadowColor.ToArgb());
                    Assert.Equal(7F, s.XOffset);
                    Assert.Equal(8F, s.YOffset);
                    Assert.Equal(30, s.RotationAngle);
                    Assert.Equal(OrientAbleTextControls.Orientation.Circle, s.ShapeOrientation);
                    Assert.Equal(Direction.AntiClockwise, s.ShapeDirection);

                    var c = q2.Controls.OfType<CustomControl>().Single();
                    Assert.Equal(ShapeType2.Diamond, c.Shape);
                    Assert.Equal(new Rectangle(220, 10, 70, 50), c.Bounds);
                    Assert.True(c.SolidColor && c.Style);
                    Assert.Equal(Color.Gold.ToArgb(), c.FillColor.ToArgb());
                    Assert.Equal("Cross", c.FillStyleName);
                    Assert.Equal(3, c.BorderWidth);
                    Assert.Equal(Color.Maroon.ToArgb(), c.BorderColor.ToArgb());
                    Assert.Equal(45F, c.RotateAngle);
                    Assert.Equal(70, c.TranspancyOpacity);

                    var p = q2.Controls.OfType<Picture>().Single();
                    Assert.Equal(new Rectangle(10, 90, 60, 50), p.Bounds);
                    Assert.NotNull(p.Image);
                    // Only the image size is compared, not its pixels.
                    Assert.Equal(pic.Image.Size, p.Image.Size);
                    Assert.Equal("Default", p.PathImage);
                    Assert.Equal("sign", p.Name);
                    Assert.Equal(10, p.Brightness);
                    Assert.True(p.GrayScale);
                    Assert.Equal(90, p.RotateAngle);
                    Assert.Equal(2, p.BorderWidth);
                    Assert.Equal(Color.Indigo.ToArgb(), p.BorderColor.ToArgb());
                    Assert.Equal(3, p.StoreShapes.NumberOfShapes());
                    // Index 2 is the third point added, (20,20), so the stroke's point order
                    // survived.
                    Assert.Equal(new Point(20, 20), p.StoreShapes.GetShape(2).Location);

                    var l = q2.Controls.OfType<LineControl>().Single();
                    Assert.Equal(new Rectangle(200, 100, 10, 80), l.Bounds);
                    Assert.Equal(4F, l.LineWidth);
                    Assert.Equal(Color.Teal.ToArgb(), l.LineColor.ToArgb());
                    Assert.Equal(DashStyle.Dash, l.lineStyle);
                    Assert.Equal(LineCap.Round, l.StatrCap);
                    Assert.Equal(LineCap.ArrowAnchor, l.EndCap);
                    Assert.Equal(LineDirection.Verical, l.lineDirection);
                    Assert.Equal(50, l.TranspancyOpacity);
                    g.Dispose();
                });
            }
            finally { Directory.Delete(dir, true); }
        }
    

        /// <summary>
        /// Builds a 20 x 10 bitmap whose columns 0 to 9 are left and 10 to 19 are right. Stretched
        /// over 60 pixels the split falls at x 30, so x 10 samples the left half and x 50 the
        /// right.
        /// </summary>
        static Bitmap Halves(Color left, Color right)
        {
            var b = new Bitmap(20, 10);
            using (var g = Graphics.FromImage(b))
            {
                g.Clear(right);
                using (var br = new SolidBrush(left)) g.FillRectangle(br, 0, 0, 10, 10);
            }
            return b;
        }

        /// <summary>
        /// Here DrawToBitmap is a Face property whose image is cast to Bitmap; it is not
        /// Control.DrawToBitmap, and it keeps alpha. Each stage switches off the previous fill
        /// before setting up the next one.
        /// </summary>
        [Fact]
        public void FacePaintsSolidGradientHatchPictureGridBorderAndOutline()
        {
            Ui.Run(() =>
            {
                using (var face = new Face { Size = new Size(60, 40) })
                {
                    face.SolidColor = true;
                    face.SelectColor = Color.Red;
                    Near(Color.Red, ((Bitmap)face.DrawToBitmap).GetPixel(30, 20));
                    face.SolidColor = false;
                    face.UseGradient = true;
                    face.CenterColor = Color.Blue;
                    face.SurroundColor = Color.Lime;
                    var b = (Bitmap)face.DrawToBitmap;
                    // With this gradient, CenterColor shows at the top left corner and
                    // SurroundColor at the bottom right, each within 40 per channel.
                    Near(Color.Blue, b.GetPixel(1, 1), 40);
                    Near(Color.Lime, b.GetPixel(58, 38), 40);
                    face.UseGradient = false;
                    face.Style = true;
                    face.FillStyleName = "Vertical";
                    face.PenColor = Color.Black;
                    face.BackColors = Color.Yellow;
                    b = (Bitmap)face.DrawToBitmap;
                    // Of the 60 x 40 = 2400 pixels, between 200 and 1400 must be dark (PenColor)
                    // and between 1000 and 2200 yellow (BackColors), so both hatch colours take a
                    // real share.
                    Assert.InRange(Count(b, c => c.R < 60 && c.G < 60), 200, 1400);
                    Assert.InRange(Count(b, c => c.R > 200 && c.G > 200 && c.B < 60), 1000, 2200);

                    // A picture takes the place of the fills; its adjustments apply.
                    face.Image = Halves(Color.Red, Color.Blue);
                    face.ImageLayout = ImageLayout.Stretch;
                    b = (Bitmap)face.DrawToBitmap;
                    Near(Color.Red, b.GetPixel(10, 20));
                    Near(Color.Blue, b.GetPixel(50, 20));
                    // Inverting turns red (255,0,0) into cyan and blue (0,0,255) into yellow. The
                    // horizontal flip puts the blue half on the left, so x 10 reads yellow and x
                    // 50 reads cyan.
                    face.InvertColor = true;
                    face.FlipImageHorizontal = true;
                    b = (Bitmap)face.DrawToBitmap;
                    Near(Color.Yellow, b.GetPixel(10, 20));
                    Near(Color.Cyan, b.GetPixel(50, 20));

                    face.Image = null;
                    face.Style = false;
                    face.ShowGrid = true;
                    face.GridSize = 10;
                    face.GridColor = Color.Black;
                    face.BorderWidth = 4;
                    face.BorderColor = Color.Green;
                    b = (Bitmap)face.DrawToBitmap;
                    // With GridSize 10, (20,15) lies on a black grid line and (15,15) lies between
                    // lines. (1,20) is inside the 4 pixel green border.
                    Near(Color.Black, b.GetPixel(20, 15));
                    Near(Color.White, b.GetPixel(15, 15));
                    Near(Color.Green, b.GetPixel(1, 20), 40);
                    // For the ellipse, the corner pixel (1,1) is outside the outline and fully
                    // transparent, while the centre stays opaque.
                    face.Shape = ShapeControl.ShapeType.Ellipse;
                    b = (Bitmap)face.DrawToBitmap;
                    Assert.Equal(0, b.GetPixel(1, 1).A);
                    Assert.Equal(255, b.GetPixel(30, 20).A);
                }
            });
        }

        /// <summary>
        /// Renders through Control.DrawToBitmap onto white.
        /// </summary>
        [Fact]
        public void PicturePaintsItsImageTurnedAndFadedWithItsStrokesInOrder()
        {
            Ui.Run(() =>
            {
                using (var pic = new Picture { Size = new Size(60, 40), BackColor = Color.White, Image = Halves(Color.Red, Color.Blue) })
                {
                    var b = Paint(pic);
                    Near(Color.Red, b.GetPixel(10, 20));
                    Near(Color.Blue, b.GetPixel(50, 20));
                    // Turning by 180 swaps the halves. With Count at 50, each half comes out about
                    // halfway toward white, so blue becomes about (128,128,255) on the left and
                    // red about (255,128,128) on the right.
                    pic.RotateAngle = 180;
                    pic.Count = 50;
                    b = Paint(pic);
                    Near(Color.FromArgb(128, 128, 255), b.GetPixel(10, 20), 20);
                    Near(Color.FromArgb(255, 128, 128), b.GetPixel(50, 20), 20);

                    // Points of one stroke are joined in the order they were added: a-b, then b-c.
                    pic.Image = null;
                    // Segment (5,5)-(55,5) covers (30,5), and segment (55,5)-(55,35) covers
                    // (55,20). A closing segment (55,35)-(5,5) would pass through (30,20), since y
                    // = 5 + 0.6 x 25 = 20, so white there shows the stroke is left open.
                    pic.StoreShapes = Stroke(Color.Black, new Point(5, 5), new Point(55, 5), new Point(55, 35));
                    b = Paint(pic);
                    Near(Color.Black, b.GetPixel(30, 5), 60);
                    Near(Color.Black, b.GetPixel(55, 20), 60);
                    Near(Color.White, b.GetPixel(30, 20));
                }
            });
        }

        [Fact]
        public void ShapeFillsItsOutlineSolidFadedGradientAndFramed()
        {
            Ui.Run(() =>
            {
                // Starts with the default Shape, which is expected to fill the corner (2,2) as
                // well as the centre.
                using (var shape = new CustomControl { Size = new Size(60, 40), BorderWidth = 0, SolidColor = true, FillColor = Color.Red })
                {
                    var b = Paint(shape);
                    Near(Color.Red, b.GetPixel(30, 20));
                    Near(Color.Red, b.GetPixel(2, 2));
                    // As a diamond at 50% opacity, the red centre is halfway to white, about
                    // (255,128,128), and the corner (2,2) falls outside the outline and stays
                    // white.
                    shape.Shape = ShapeType2.Diamond;
                    shape.TranspancyOpacity = 50;
                    b = Paint(shape);
                    Near(Color.FromArgb(255, 128, 128), b.GetPixel(30, 20), 20);
                    Near(Color.White, b.GetPixel(2, 2));
                    shape.TranspancyOpacity = 100;
                    shape.UseGradient = true;
                    shape.CenterColor = Color.Blue;
                    shape.SurroundColor = Color.Lime;
                    b = Paint(shape);
                    // The centre pixel must be mostly blue, and the pixel 4 below the top edge
                    // must be greener than blue.
                    Color mid = b.GetPixel(30, 20), edge = b.GetPixel(30, 4);
                    Assert.True(mid.B > 150 && mid.G < 100 && edge.G > edge.B, $"gradient {mid} to {edge}");
                    shape.Shape = ShapeType2.Rectangle;
                    shape.UseGradient = false;
                    shape.BorderWidth = 4;
                    shape.BorderColor = Color.Black;
                    b = Paint(shape);
                    // With BorderWidth 4, x 3 is still inside the black frame, and the centre
                    // keeps the red fill.
                    Near(Color.Black, b.GetPixel(3, 20), 40);
                    Near(Color.Red, b.GetPixel(30, 20));
                }
            });
        }

        [Fact]
        public void SymbolPaintsTextInItsColourShadowAndGradient()
        {
            Ui.Run(() =>
            {
                // Only the 40 point "W" in pure red and, later, its blue shadow or gradient match
                // these colour tests. White background and blended edges match neither.
                using (var sym = new OrientedTextLabel { Size = new Size(80, 80), Text = "W", Font = new Font(FontFamily.GenericSansSerif, 40F), ShapeColor = Color.Red })
                {
                    Func<Color, bool> red = c => c.R > 200 && c.G < 60 && c.B < 60, blue = c => c.B > 200 && c.R < 60 && c.G < 60;
                    var b = Paint(sym);
                    int redText = Count(b, red);
                    Assert.True(redText > 200, "text painted in ShapeColor: " + redText);
                    Assert.Equal(0, Count(b, blue));
                    sym.UseShadow = true;
                    sym.ShadowColor = Color.Blue;
                    sym.XOffset = sym.YOffset = 10;
                    // Offsetting the shadow by 10 in both directions leaves more than 50 blue
                    // pixels that the red text does not cover.
                    int shadow = Count(Paint(sym), blue);
                    Assert.True(shadow > 50, "shadow " + shadow);
                    sym.UseShadow = false;
                    sym.UseGradient = true;
                    sym.GradientColorOne = Color.Red;
                    sym.GradientColorTwo = Color.Blue;
                    sym.GradientMode = LinearGradientMode.Horizontal;
                    b = Paint(sym);
                    // The text runs from GradientColorOne on its left to GradientColorTwo on its right.
                    int redLeft = 0, blueRight = 0;
                    for (int x = 0; x < 80; x++)
                        for (int y = 0; y < 80; y++)
                        {
                            Color c = b.GetPixel(x, y);
                            // Pixels with green above 100 are the white background or blended
                            // edges, and are skipped.
                            if (c.G > 100) continue;
                            if (x < 30 && c.R > c.B + 60) redLeft++;
                            if (x >= 50 && c.B > c.R + 60) blueRight++;
                        }
                    Assert.True(redLeft > 20 && blueRight > 20, $"gradient {redLeft} {blueRight}");
                }
            });
        }

        /// <summary>
        /// "Hi" at 12 points is far narrower than the 200 pixel label, so near alignment leaves
        /// every red pixel in columns 0 to 99 and Far alignment moves them all to 100 to 199.
        /// Turning Wordsrink on must more than triple the red pixel count, so the text grows to
        /// fill the label.
        /// </summary>
        [Fact]
        public void TextLabelPaintsAlignedAndShrinksOrGrowsToFit()
        {
            Ui.Run(() =>
            {
                using (var text = new LabelTransparent { Size = new Size(200, 60), Text = "Hi", Font = new Font(FontFamily.GenericSansSerif, 12F), ForeColor = Color.Red })
                {
                    Func<Color, bool> red = c => c.R > 150 && c.G < 100 && c.B < 100;
                    // Counts red pixels in columns x0 to x1 - 1 over the full height.
                    Func<Bitmap, int, int, int> redIn = (bmp, x0, x1) =>
                    {
                        int n = 0;
                        for (int x = x0; x < x1; x++) for (int y = 0; y < bmp.Height; y++) if (red(bmp.GetPixel(x, y))) n++;
                        return n;
                    };
                    var b = Paint(text);
                    int small = Count(b, red);
                    Assert.True(redIn(b, 0, 100) > 0 && redIn(b, 100, 200) == 0);
                    text.Aligment = StringAlignment.Far;
                    b = Paint(text);
                    Assert.True(redIn(b, 0, 100) == 0 && redIn(b, 100, 200) > 0);
                    text.Wordsrink = true;
                    Assert.True(Count(Paint(text), red) > 3 * small);
                }
            });
        }

        [Fact]
        public void LinePaintsAlongItsDirectionInItsColourAndOpacity()
        {
            Ui.Run(() =>
            {
                // With the default direction and width 3, (5,20) is on the line and (20,5) is off
                // it. Verical reverses that pair.
                using (var line = new LineControl { Size = new Size(40, 40), LineWidth = 3, LineColor = Color.Blue })
                {
                    var b = Paint(line);
                    Near(Color.Blue, b.GetPixel(5, 20));
                    Near(Color.White, b.GetPixel(20, 5));
                    line.lineDirection = LineDirection.Verical;
                    b = Paint(line);
                    Near(Color.Blue, b.GetPixel(20, 5));
                    Near(Color.White, b.GetPixel(5, 20));
                    // Horizonat2 must paint over (10,10), allowing 60 per channel.
                    line.lineDirection = LineDirection.Horizonat2;
                    Near(Color.Blue, Paint(line).GetPixel(10, 10), 60);
                    line.lineDirection = LineDirection.Vertical2;
                    // With Vertical2 at 50% opacity, (30,10) is blue halfway toward white, about
                    // (128,128,255), and (10,10) stays white.
                    line.TranspancyOpacity = 50;
                    b = Paint(line);
                    Near(Color.FromArgb(128, 128, 255), b.GetPixel(30, 10), 40);
                    Near(Color.White, b.GetPixel(10, 10));
                }
            });
        }
    

        /// <summary>
        /// Drives the element's and its handles' protected mouse handlers directly, then checks
        /// bounds, selection and locking.
        /// </summary>
        [Fact]
        public void MouseSelectsMovesAndResizesAnElementButNotALockedOne()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Ui.Click(f, "tsmiRectangle_Click");
                var card = f.panel2;
                var shape = card.Controls.OfType<CustomControl>().Single();
                Rectangle r = shape.Bounds;
                // Pressing at (10,10) and moving to (30,25) must offset the element by (20,15) and
                // make it the form's selected control.
                Mouse(shape, "MouseDown", 10, 10);
                Mouse(shape, "MouseMove", 30, 25);
                Mouse(shape, "MouseUp", 30, 25);
                r.Offset(20, 15);
                Assert.Equal(r, shape.Bounds);
                Assert.Same(shape, f.SelectedControl);
                // The exact type test counts plain Label handles only, not subclasses. Tag 0 is
                // the top left handle and Tag 4 the bottom right, whose location is 4 pixels up
                // and left of the element's bottom right corner.
                var handles = card.Controls.Cast<Control>().Where(c => c.GetType() == typeof(Label) && c.Visible).ToList();
                Assert.Equal(8, handles.Count);
                Label nw = (Label)handles.Single(h => (int)h.Tag == 0), se = (Label)handles.Single(h => (int)h.Tag == 4);
                Assert.Equal(new Point(r.Right - 4, r.Bottom - 4), se.Location);

                // The top left handle moves that corner only; the bottom right one cannot make it smaller than 4 x 4.
                Mouse(nw, "MouseDown", 4, 4);
                Mouse(nw, "MouseMove", -6, -1);
                Mouse(nw, "MouseUp", -6, -1);
                Assert.Equal(Rectangle.FromLTRB(r.Left - 10, r.Top - 5, r.Right, r.Bottom), shape.Bounds);
                // A change of -304 in each direction would give a negative size, so the result is
                // held at 4 x 4.
                Mouse(se, "MouseDown", 4, 4);
                Mouse(se, "MouseMove", -300, -300);
                Mouse(se, "MouseUp", -300, -300);
                Assert.Equal(new Size(4, 4), shape.Size);

                // Dragged past the edge, it stops at the edge of the card.
                Mouse(shape, "MouseDown", 1, 1);
                Mouse(shape, "MouseMove", 1000, 1000);
                Mouse(shape, "MouseUp", 1000, 1000);
                Assert.Equal(new Point(card.ClientSize.Width - 4, card.ClientSize.Height - 4), shape.Location);

                // Once locked, neither a drag on the element nor on a handle may change its
                // bounds.
                Ui.Click(f, "tsmiLock_Click");
                Assert.True(shape.LockControl);
                r = shape.Bounds;
                Mouse(shape, "MouseDown", 1, 1);
                Mouse(shape, "MouseMove", -50, -50);
                Mouse(shape, "MouseUp", -50, -50);
                Mouse(nw, "MouseDown", 4, 4);
                Mouse(nw, "MouseMove", -20, -20);
                Mouse(nw, "MouseUp", -20, -20);
                Assert.Equal(r, shape.Bounds);
                f.Dispose();
            });
        }

        /// <summary>
        /// The returned font must fit the box and one point larger must not. A box too small for
        /// any size gives the minimum 6, and a box too large for any size gives the maximum 20.
        /// </summary>
        [Fact]
        public void AppropriateFontIsTheLargestThatFitsWithinItsLimits()
        {
            Ui.Run(() =>
            {
                using (var bmp = new Bitmap(10, 10))
                using (var g = Graphics.FromImage(bmp))
                using (var f0 = new Font(FontFamily.GenericSansSerif, 10F))
                {
                    // fit receives the measured size of the text in the returned font.
                    using (var font = Face.AppropriateFont(g, 6, 72, new SizeF(120, 40), "Hello", f0, out SizeF fit))
                    using (var bigger = new Font(f0.FontFamily, font.Size + 1, f0.Style))
                    {
                        Assert.True(fit.Width <= 120 && fit.Height <= 40, "fits: " + fit);
                        SizeF over = g.MeasureString("Hello", bigger);
                        Assert.True(over.Width > 120 || over.Height > 40, $"{font.Size} is not the largest: {over}");
                    }
                    using (var font = Face.AppropriateFont(g, 6, 72, new SizeF(3, 3), "Hello", f0, out _))
                        Assert.Equal(6F, font.Size);
                    using (var font = Face.AppropriateFont(g, 6, 20, new SizeF(2000, 2000), "Hello", f0, out _))
                        Assert.Equal(20F, font.Size);
                }
            });
        }
    }
}
