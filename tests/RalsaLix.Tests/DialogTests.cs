/*
 * Drives MainForm's element and card dialogs end to end on the UI thread. Most tests build a
 * default card through OnCard, then place or select an element by calling MainForm's private
 * handlers through Ui.Call and Ui.Click. Ui.Answer then runs a trigger action and works the dialog
 * it opens with a second action that fills in controls and calls the OK handler. Once the dialog
 * has closed, the assertions read back the element's or face's properties or painted pixels, so
 * they check what the dialog wrote rather than what it displayed. The helpers share no state, and
 * each test disposes its own MainForm.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OrientAbleTextControls;
using RalsaLix.CustomControls;
using RalsaLix.Forms;
using Xunit;

namespace RalsaLix.Tests
{
    /// <summary>The element and card dialogs, each opened from MainForm's handler on an element or face.</summary>
    public class DialogTests
    {
        /// <summary>Selects an element as a mouse press on it does.</summary>
        static void Select(MainForm f, Control c) =>
            Ui.Call(f, "control_MouseDown", c, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));

        /// <summary>The element added last to the front face (it is brought to the front, index 0).</summary>
        static T Newest<T>(MainForm f) where T : Control => f.panel2.Controls.OfType<T>().First();

        /// <summary>Runs body on a new default card, disposed afterwards even when body fails.</summary>
        static void OnCard(Action<MainForm> body) => Ui.Run(() =>
        {
            // NewCard builds a fresh MainForm, and the finally disposes it so that a failed
            // assertion doesn't leave the form open for later tests.
            var f = Ui.NewCard();
            try { body(f); } finally { f.Dispose(); }
        });

        /// <summary>
        /// Looks up the dialog's private control named field through Ui.Field and applies set to
        /// it, so a test can type or tick as a user would without the control being public.
        /// </summary>
        static void Set<T>(Form d, string field, Action<T> set) => set(Ui.Field<T>(d, field));

        /// <summary>Draws one stroke across a signature pad, as a mouse drag does.</summary>
        static void Stroke(Form d)
        {
            // The press at (10,20), the drag to (60,20) and the release make a horizontal stroke
            // along y = 20, whose midpoint x = (10 + 60) / 2 = 35 is the pixel the signature test
            // checks for ink.
            var pad = Ui.Field<Panel>(d, "panelPad");
            Ui.Call(d, "panelPad_MouseDown", pad, new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
            Ui.Call(d, "panelPad_MouseMove", pad, new MouseEventArgs(MouseButtons.Left, 0, 60, 20, 0));
            Ui.Call(d, "panelPad_MouseUp", pad, new MouseEventArgs(MouseButtons.Left, 0, 60, 20, 0));
        }

        /// <summary>Places a drawn picture on the front face through the picture tool.</summary>
        static ShapeControl2.ShapeControl2 InsertPicture(MainForm f)
        {
            // The pad dialog opened by the picture tool gets one stroke and OK, and the drawing
            // itself is placed, which the signature test shows through PathImage "Default".
            Ui.Answer<SignatureBrowse>(d => { Stroke(d); Ui.Click(d, "buttonOK_Click"); }, () => Ui.Click(f, "tsmiPicture1_Click"));
            return Newest<ShapeControl2.ShapeControl2>(f);
        }

        /// <summary>A pixel of the control as it paints itself.</summary>
        static Color Pixel(Control c, int x, int y)
        {
            using (var b = new Bitmap(c.Width, c.Height))
            {
                // DrawToBitmap renders the control as it paints, so the colour read reflects both
                // fill mode and fill colour, not just one property value.
                c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
                return b.GetPixel(x, y);
            }
        }

        /// <summary>Closes the message boxes (not the program's own forms) that open while body runs.</summary>
        static void CloseMessages(Action body)
        {
            // A Forms Timer ticks on the UI thread, and a modal form runs its own message loop, so
            // the ticks still arrive every 50 ms while body is blocked inside that form.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only modal forms whose type comes from an assembly other than MainForm's are
                // closed, so the program's own modal dialogs stay open; ToList takes a snapshot
                // before Close changes OpenForms.
                foreach (var m in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.GetType().Assembly != typeof(MainForm).Assembly).ToList())
                    m.Close();
            };
            timer.Start();
            // Disposing the timer in finally stops the ticks even when body throws.
            try { body(); } finally { timer.Dispose(); }
        }

        [Fact]
        public void TextDialogRewritesTheDoubleClickedLabel()
        {
            OnCard(f =>
            {
                f.comboBox1.SelectedIndex = 1; // 200%: the label's 100% font (Font3) is half its font
                Ui.Click(f, "tsmiText1_Click");
                var label = Newest<LabelTransparent>(f);
                Select(f, label);
                // The second action double-clicks the label, and the first fills in the
                // Text_Properties dialog that opens; the assertions run after OK.
                Ui.Answer<Text_Properties>(d =>
                {
                    Set<TextBox>(d, "textBoxText", t => t.Text = "Hello");
                    Set<RadioButton>(d, "radioSolid", r => r.Checked = true);
                    d.Font2 = new Font(FontFamily.GenericSansSerif, 20f); // as the font button sets it
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Call(f, "ctrl_DoubleClicktext", label, EventArgs.Empty));
                Assert.Equal("Hello", label.Text);
                Assert.True(label.SolidColor);
                Assert.Equal(20f, label.Font.Size);
                // A font of 20 and a 100% font of 10 follow from the 200% zoom: 20 / 2 = 10.
                Assert.Equal(10f, label.Font3.Size);
            });
        }

        [Fact]
        public void ShapeTextDialogRewritesTheDoubleClickedShapeText()
        {
            OnCard(f =>
            {
                Ui.Click(f, "tsShapes3_Click");
                // The first button of the custom-shape panel that tsShapes3 shows is passed to
                // btn2_Click as if it were clicked, which places an OrientedTextLabel on the face.
                var button = Ui.Field<Control>(f, "flowLayoutCustomShape").Controls[0];
                Ui.Call(f, "btn2_Click", button, EventArgs.Empty);
                var shape = Newest<OrientedTextLabel>(f);
                Select(f, shape);
                Ui.Answer<Shape_Properties>(d =>
                {
                    Set<TextBox>(d, "textBoxText", t => t.Text = "Z");
                    Set<CheckBox>(d, "checkShadow", c => c.Checked = true);
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Call(f, "ctrl_DoubleClicktext", shape, EventArgs.Empty));
                Assert.Equal("Z", shape.Text);
                Assert.True(shape.UseShadow);
            });
        }

        [Fact]
        public void ShapeDialogFromTheContextMenuRefillsTheSelectedShape()
        {
            OnCard(f =>
            {
                Ui.Click(f, "tsmiRectangle_Click");
                var shape = Newest<CustomControl>(f);
                Select(f, shape);
                // propertiesToolStripMenuItem_Click acts on the element that Select chose, with no
                // double-click involved.
                Ui.Answer<Shape2_Properties>(d =>
                {
                    Set<RadioButton>(d, "radioSolid", r => r.Checked = true);
                    Set<Button>(d, "buttonFillColor", b => b.BackColor = Color.Red);
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Click(f, "propertiesToolStripMenuItem_Click"));
                // The centre pixel is red only if both the solid mode and the fill colour set on
                // the dialog's controls reached the shape.
                Assert.Equal(Color.Red.ToArgb(), Pixel(shape, shape.Width / 2, shape.Height / 2).ToArgb());
            });
        }

        [Fact]
        public void PictureToolPlacesABrowsedPictureThatThePictureDialogAdjusts()
        {
            OnCard(f =>
            {
                // InsertBrowsedPicture returns the path of the file it placed, which PathImage
                // must hold; the file is deleted at the end.
                string png = Ui.InsertBrowsedPicture(f);
                var picture = Newest<ShapeControl2.ShapeControl2>(f);
                Assert.Equal(png, picture.PathImage);
                var image = picture.Image;
                Select(f, picture);
                Ui.Answer<Image_Properties>(d =>
                {
                    Set<CheckBox>(d, "checkGrayScale", c => c.Checked = true);
                    Set<NumericUpDown>(d, "numericBrightness", n => n.Value = 20);
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Call(f, "ctrl_DoubleClick", picture, EventArgs.Empty));
                Assert.True(picture.GrayScale);
                Assert.Equal(20, picture.Brightness);
                // The same instance shows that grayscale and brightness are kept as settings while
                // the image object stays the one that was placed.
                Assert.Same(image, picture.Image);
                File.Delete(png);
            });
        }

        [Fact]
        public void PictureToolMakesTheDrawnSignatureASignatureThatItsDialogRedraws()
        {
            OnCard(f =>
            {
                var sign = InsertPicture(f);
                // A drawn picture carries the PathImage "Default" rather than a file path.
                Assert.Equal("Default", sign.PathImage);
                var drawn = (Bitmap)sign.Image;
                // (5,5) lies above the stroke at y = 20, so alpha 0 there shows that the pad's
                // background is transparent, while (35,20) lies on the stroke and is black.
                Assert.Equal(0, drawn.GetPixel(5, 5).A);
                Assert.Equal(Color.Black.ToArgb(), drawn.GetPixel(35, 20).ToArgb());
                Select(f, sign);
                // Answer<Form> takes whatever form the double-click opens, and IsType then states
                // which one it must be.
                Ui.Answer<Form>(d =>
                {
                    Assert.IsType<Signature_Properties>(d);
                    Set<Button>(d, "buttonDrawColor", b => b.BackColor = Color.Blue);
                    // Clearing before the new stroke means the blue at (35,20) can only come from
                    // the redrawn signature.
                    Ui.Click(d, "buttonClear_Click");
                    Stroke(d);
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Call(f, "ctrl_DoubleClick", sign, EventArgs.Empty));
                var image = (Bitmap)sign.Image;
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(35, 20).ToArgb());
                Assert.Equal(Color.Blue, sign.DrawColor);
            });
        }

        [Fact]
        public void BarcodeDialogEncodesTheDataIntoTheBarcode()
        {
            OnCard(f =>
            {
                Ui.Click(f, "tsmiBarcode_Click");
                // Single with the name BARCODE picks the barcode among the pictures on the face,
                // and it fails if there is none or more than one.
                var bar = f.panel2.Controls.OfType<ShapeControl2.ShapeControl2>().Single(c => c.Name == "BARCODE");
                Select(f, bar);
                Ui.Answer<BarcodeGenerator>(d =>
                {
                    Set<TextBox>(d, "textBoxData", t => t.Text = "12345");
                    Set<ComboBox>(d, "comboEncoding", c => c.SelectedItem = "Code 128");
                    Set<ComboBox>(d, "comboAlign", c => c.SelectedItem = "Left");
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Call(f, "ctrl_DoubleClick", bar, EventArgs.Empty));
                Assert.Equal("12345", bar.ValueofEncoded);
                // The image width is Width2 times the factor, rounded by Convert.ToInt32 (ties go
                // to the even integer), so the rendered barcode matches the element's Width2.
                Assert.Equal(Convert.ToInt32(bar.Width2 * 3.779527559), bar.Image.Width);
                // The settings are stored as indexes that printing reads back through its own lists.
                using (var print = new Print())
                {
                    // Because Encoding and Aligment hold indexes, they read back as the chosen
                    // names only if Print's lists keep the same order as the dialog's lists.
                    Assert.Equal("Code 128", Ui.Field<ComboBox>(print, "cbEncodeType").Items[bar.Encoding]);
                    Assert.Equal("Left", Ui.Field<ComboBox>(print, "cbBarcodeAlign").Items[bar.Aligment]);
                }
            });
        }

        [Fact]
        public void CardDialogFillsTheFaceOnScreen()
        {
            OnCard(f =>
            {
                // On a new card the dialog acts on the front face (panel2), as the asserts on both
                // faces show.
                Ui.Answer<ShapeBackgroungChange.Image_Properties2>(d =>
                {
                    Set<RadioButton>(d, "radioSolid", r => r.Checked = true);
                    Set<Button>(d, "buttonBackColor", b => b.BackColor = Color.Red);
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Click(f, "tsmicardProperty_Click"));
                // A solid fill leaves no background image, so the red centre comes from the fill
                // itself, and the back face's centre must differ.
                Assert.Null(f.panel2.Image);
                Assert.Equal(Color.Red.ToArgb(), Pixel(f.panel2, f.panel2.Width / 2, f.panel2.Height / 2).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), Pixel(f.panel3, f.panel3.Width / 2, f.panel3.Height / 2).ToArgb());
            });
        }

        [Fact]
        public void GridDialogSetsTheGridOfTheFaceOnScreen()
        {
            OnCard(f =>
            {
                Ui.Answer<Grid_Properties>(d =>
                {
                    Set<NumericUpDown>(d, "numericGridSize", n => n.Value = 23);
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Click(f, "tsmigridColorSize_Click"));
                // Only the front face's grid changes, and panel3's different value shows that the
                // dialog left the hidden face alone.
                Assert.Equal(23, f.panel2.GridSize);
                Assert.NotEqual(23, f.panel3.GridSize);
            });
        }

        [Fact]
        public void WatermarkDialogSetsTheWatermarkScaledToTheZoom()
        {
            OnCard(f =>
            {
                f.comboBox1.SelectedIndex = 1; // 200%
                float handed = 0;
                Ui.Answer<Forms.Watermark>(d =>
                {
                    // The dialog receives 12 and the face ends at 24, so at 200% the dialog works
                    // in unscaled sizes and the face stores them times two.
                    handed = d.WatermarkFont.Size;
                    Set<CheckBox>(d, "checkUseWatermark", c => c.Checked = true);
                    Set<TextBox>(d, "textBoxText", t => t.Text = "SAMPLE");
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Click(f, "tsmiwaterMark_Click"));
                Assert.Equal(12f, handed);
                Assert.True(f.panel2.UseWatermark);
                Assert.Equal("SAMPLE", f.panel2.WatermarkText);
                Assert.Equal(24f, f.panel2.WatermarkFont.Size);
            });
        }

        [Fact]
        public void ExportWritesTheFrontFaceAsAnImageFileWhileTheBackIsShown()
        {
            OnCard(f =>
            {
                Ui.Click(f, "tsmiRectangle_Click");
                var shape = Newest<CustomControl>(f);
                shape.SolidColor = true;
                shape.FillColor = Color.Blue;
                // Showing the back face first checks that the export still takes panel2, not the
                // face on screen.
                Ui.Click(f, "btnBack_Click");
                // A unique temporary path keeps runs from reading each other's files.
                var path = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid() + ".bmp");
                Ui.Answer<Export_Image>(d =>
                {
                    // Index 2 of cmbFormat is the entry that the RawFormat check below requires to
                    // produce a BMP file.
                    Set<ComboBox>(d, "cmbFormat", c => c.SelectedIndex = 2);
                    Set<TextBox>(d, "txtPath", t => t.Text = path);
                    // CloseMessages keeps a message box shown during btnExport_Click from blocking
                    // the test.
                    CloseMessages(() => Ui.Click(d, "btnExport_Click"));
                }, () => Ui.Click(f, "exporttoImage_Click"));
                using (var saved = new Bitmap(path))
                using (var face = new Bitmap(f.panel2.Width, f.panel2.Height))
                {
                    Assert.Equal(ImageFormat.Bmp, saved.RawFormat);
                    // Equal sizes mean face coordinates map one to one onto the file, so the
                    // shape's centre can be read at the same point in both.
                    Assert.Equal(f.panel2.Size, saved.Size);
                    f.panel2.DrawToBitmap(face, new Rectangle(Point.Empty, face.Size));
                    // A corner pixel compared with a fresh render of the face checks the
                    // background, and the blue centre checks that the element was drawn too.
                    Assert.Equal(face.GetPixel(3, 3).ToArgb(), saved.GetPixel(3, 3).ToArgb());
                    var middle = new Point(shape.Left + shape.Width / 2, shape.Top + shape.Height / 2);
                    Assert.Equal(Color.Blue.ToArgb(), saved.GetPixel(middle.X, middle.Y).ToArgb());
                }
                File.Delete(path);
            });
        }

        [Fact]
        public void LibraryPicturesReplaceThePictureAndTheCardBackground()
        {
            OnCard(f =>
            {
                var picture = InsertPicture(f);
                var drawn = picture.Image;
                Select(f, picture);
                // OK with nothing picked still replaces the picture's image with a library image.
                Ui.Answer<ImageFromLibrary>(d => Ui.Click(d, "btnOK_Click"), () => Ui.Click(f, "btnImgLibraryImage_Click"));
                Assert.NotSame(drawn, picture.Image);
                Assert.Equal("Image from Library", picture.PathImage);
                // Clicking the face itself selects the card background, which the library button
                // then fills.
                Ui.Call(f, "panel2_Click", f.panel2, EventArgs.Empty);
                Ui.Answer<Background_Image_Library>(d => Ui.Click(d, "btnOK_Click"), () => Ui.Click(f, "btnPanel2LibreryImage_Click"));
                Assert.True(f.panel2.SelectImage);
                Assert.NotNull(f.panel2.Image);
                Assert.Equal("Image from Library", f.panel2.PathImage);
            });
        }

        [Fact]
        public void WizardTakesTheLabelFontAndTheLibraryBackgroundFromItsDialogs()
        {
            Ui.Run(() =>
            {
                Ui.Argument(null);
                // MainForm is built directly instead of through OnCard, so that Show opens the
                // New_Card_Format wizard that is answered below.
                var f = new MainForm();
                var font = new Font(FontFamily.GenericSerif, 15f, FontStyle.Italic);
                Font[] fonts = null;
                string source = null;
                Image background = null;
                try
                {
                    Ui.Answer<New_Card_Format>(w =>
                    {
                        Ui.Answer<Font_and_Color_Setting>(d =>
                        {
                            // The font dialog's WatermarkFont is the value the wizard copies onto
                            // its labels, as the Assert.Same below requires.
                            d.WatermarkFont = font;
                            Ui.Click(d, "buttonOK_Click");
                        }, () => Ui.Click(w, "button13_Click"));
                        // Fonts are collected from each child of the wizard's preview shape while
                        // the wizard is still open.
                        fonts = Ui.Field<Control>(w, "shapeControl2").Controls.Cast<Control>().Select(c => c.Font).ToArray();
                        Ui.Answer<Background_Image_Library>(d => Ui.Click(d, "btnOK_Click"), () => Ui.Click(w, "btnLibraryImageraryImage_Click"));
                        source = w.textBox4.Text;
                        background = Ui.Field<ShapeControl.ShapeControl>(w, "shapeControl2").BackgroundImage;
                        // Closing the wizard ends the handler, and every value is read before f is
                        // disposed.
                        w.Close();
                    }, () => f.Show());
                }
                finally { f.Dispose(); }
                // NotEmpty comes first, since Assert.All passes on an empty array.
                Assert.NotEmpty(fonts);
                Assert.All(fonts, x => Assert.Same(font, x));
                Assert.Equal("Image from Library", source);
                Assert.NotNull(background);
            });
        }

        [Fact]
        public void ProfileDialogPutsTheTypedFieldsOnTheTemplateFaces()
        {
            OnCard(f =>
            {
                string[] front = null, back = null;
                Ui.Answer<Templates>(t =>
                {
                    Ui.Answer<User_Profile>(d =>
                    {
                        // Entries 0 and 10 are filled in, and the assertions show that side index
                        // 1 puts a field on the front only while index 3 puts it on both faces.
                        Ui.Field<TextBox[]>(d, "txtField")[0].Text = "Ann Lee";
                        Ui.Field<ComboBox[]>(d, "cmbSide")[0].SelectedIndex = 1;
                        Ui.Field<TextBox[]>(d, "txtField")[10].Text = "ann@example.org";
                        Ui.Field<ComboBox[]>(d, "cmbSide")[10].SelectedIndex = 3;
                        Ui.Click(d, "btnOK_Click");
                    }, () => Ui.Field<ListBox>(t, "cmbTemplateType").SelectedIndex = 10);
                    front = t.panel2.Controls.OfType<LabelTransparent>().Select(l => l.Text).ToArray();
                    back = t.panel3.Controls.OfType<LabelTransparent>().Select(l => l.Text).ToArray();
                    t.Close();
                }, () => Ui.Click(f, "btnTemplates_Click"));
                // The texts are sorted because the order of labels on a face follows stacking, not
                // field order.
                Assert.Equal(new[] { "Ann Lee", "ann@example.org" }, front.OrderBy(x => x));
                Assert.Equal(new[] { "ann@example.org" }, back);
            });
        }
    }
}
