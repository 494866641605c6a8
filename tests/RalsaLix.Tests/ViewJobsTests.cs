/*
 * Exercises MainForm's view and format features, the card pane, templates, profile fields and menu
 * windows by invoking private handlers, then checks sizes, positions, flags and rendered pixels.
 * Small helpers do the plumbing: F and Raise reach members by name, and Pixel renders a control so
 * Near can compare colours with a tolerance. Owner and Press drive the common dialogs that Mono
 * wraps in forms. Shows and RulersOn restate the layout rules that each zoom step must keep. Each
 * test builds its card with Ui.NewCard inside Ui.Run and disposes the form at the end; the
 * web-links test also changes PATH and restores it in a finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lyquidity.UtilityLibrary.Controls;
using RalsaLix.CustomControls;
using RalsaLix.Forms;
using Xunit;

namespace RalsaLix.Tests
{
    /// <summary>Zoom and rulers; grid, watermark, card background and size; colour schemes,
    /// built-in templates and profile fields; About, Help, Buy now, Share, Mail and the web links.</summary>
    public class ViewJobsTests
    {
        /// <summary>
        /// Public and non-public instance members, for the private fields and handlers of MainForm
        /// and of the dialogs.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T F<T>(object o, string name) => Ui.Field<T>(o, name);

        /// <summary>
        /// Millimetres to pixels: the product with 3.779527559 is narrowed to float, then
        /// Convert.ToInt32 rounds it to the nearest integer. For example, 85.6 mm gives 323.53, so
        /// 324 px; 53.98 mm gives 204.02, so 204 px; 50 mm gives 188.98, so 189 px.
        /// </summary>
        static int Px(decimal mm) => Convert.ToInt32((float)((double)mm * 3.779527559));

        /// <summary>Raises a control's event as the mouse does (On + name).</summary>
        static void Raise(Control c, string evt) => c.GetType().GetMethod("On" + evt, Any).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// DrawToBitmap renders the control with its background and children as painted, so the
        /// pixel reflects what the card shows; a control of zero width or height fails in the
        /// Bitmap constructor.
        /// </summary>
        static Color Pixel(Control c, int x, int y)
        {
            using (var b = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
                return b.GetPixel(x, y);
            }
        }

        /// <summary>
        /// Each of R, G and B may differ by tol and alpha is ignored; with the default of 12, red
        /// (255, 0, 0) accepts (245, 10, 3).
        /// </summary>
        static void Near(Color want, Color got, int tol = 12) =>
            Assert.True(Math.Abs(want.R - got.R) <= tol && Math.Abs(want.G - got.G) <= tol && Math.Abs(want.B - got.B) <= tol, $"expected ~{want}, got {got}");

        static string Message(Form box) => (string)box.GetType().GetField("msgbox_text", Any).GetValue(box);

        /// <summary>Mono shows a common dialog in a form of its own; this is the dialog behind it.</summary>
        static CommonDialog Owner(Form f)
        {
            // Walks up the base types, because GetFields on a type does not return the private
            // fields declared by its bases; the first non-null field of a CommonDialog type wins.
            for (var t = f.GetType(); t != null; t = t.BaseType)
                foreach (var fi in t.GetFields(Any))
                    if (typeof(CommonDialog).IsAssignableFrom(fi.FieldType) && fi.GetValue(f) != null)
                        return (CommonDialog)fi.GetValue(f);
            // Null for a form that wraps no common dialog.
            return null;
        }

        static void Press(CommonDialog d, string handler) =>
            d.GetType().GetMethod(handler, Any).Invoke(d, new object[] { null, EventArgs.Empty });

        static void PickColor(Color c, Action body) => Ui.Answer<Form>(f =>
        {
            // Any form other than a colour dialog's fails here, on the cast or on the null access
            // below.
            var d = (ColorDialog)Owner(f);
            d.Color = c;
            Press(d, "OnClickOkButton");
        }, body);

        /// <summary>The card pane's "size from the printer": OK on the printer dialog, then paper in the page setup.</summary>
        static void PaperFromPrinter(MainForm f, string paper) =>
            Ui.Answer<AddPageSetting>(a => Ui.Click(a, "btnOK_Click"), () =>
                Ui.Answer(x => Owner(x) is PageSetupDialog, x =>
                {
                    var d = (PageSetupDialog)Owner(x);
                    // The paper is picked by its display name in the page setup's private size
                    // list.
                    F<ComboBox>(d, "combobox_size").SelectedItem = paper;
                    Press(d, "OnClickOkButton");
                }, () => Ui.Click(f, "btnGetSizeFromPrinter_Click")));

        /// <summary>The faces, the element and both rulers at pct % of the 100 % card.</summary>
        static void Shows(MainForm f, int pct, Size card, Rectangle item, Control element)
        {
            // Within 1 px of the 100 % value scaled by pct; for example, a 340 px wide face at 150
            // % must measure 509 to 511.
            Func<int, int, bool> scaled = (got, at100) => Math.Abs(got - at100 * pct / 100.0) <= 1;
            Assert.Equal(pct + "%", f.comboBox1.SelectedItem);
            Assert.True(scaled(f.panel2.Width, card.Width) && scaled(f.panel2.Height, card.Height), $"{pct}%: face {f.panel2.Size}");
            // The back face always has the same bounds as the front.
            Assert.Equal(f.panel2.Bounds, f.panel3.Bounds);
            Assert.True(scaled(element.Left, item.Left) && scaled(element.Top, item.Top) && scaled(element.Width, item.Width), $"{pct}%: element {element.Bounds}");
            var area = F<Panel>(f, "panel5");
            // Centred where it fits the visible area, 20 px in where it does not.
            Assert.Equal(f.panel2.Width <= area.Width ? (area.Width - f.panel2.Width) / 2 : 20, f.panel2.Left);
            Assert.Equal(f.panel2.Height <= area.Height ? (area.Height - f.panel2.Height) / 2 : 20, f.panel2.Top);
            // The rulers follow whichever face is visible; the front is used only when the back is
            // hidden.
            RulersOn(f.panel3.Visible ? f.panel3 : f.panel2, f, pct);
        }

        static void RulersOn(Control face, MainForm f, int pct)
        {
            RulerControl across = F<RulerControl>(f, "rulerControl1"), down = F<RulerControl>(f, "rulerControl2");
            // The horizontal ruler starts 20 px to the right of the face's left and spans its
            // width; the vertical one starts at the face's top and spans its height.
            Assert.Equal(new[] { face.Left + 20, face.Width, face.Top, face.Height }, new[] { across.Left, across.Width, down.Top, down.Height });
            // Both rulers carry the zoom as a factor, for example 1.5 at 150 %.
            Assert.Equal(new[] { pct / 100.0, pct / 100.0 }, new[] { across.ZoomFactor, down.ZoomFactor });
        }

        [Fact]
        public void ZoomFromMenuButtonsAndFitScalesFacesElementsAndRulers()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                // Adds a rectangle so there is an element whose bounds must scale with the zoom.
                Ui.Click(f, "tsmiRectangle_Click");
                var shape = f.panel2.Controls.OfType<CustomControl>().Single();
                // Card and element measured at 100 %, the reference that Shows scales.
                Size card = f.panel2.Size;
                Rectangle item = shape.Bounds;
                // The View > Zoom items' names do not match their percentages (meant): each sets the zoom its text shows.
                var menu = new[] { ("tsmiZoom25", 25), ("tsmiZoom50", 50), ("tsmiZoom75", 150), ("tsmiZoom100", 200), ("tsmiZoom200", 400), ("tsmi75", 100) };
                foreach (var (name, pct) in menu)
                {
                    Ui.Click(f, name + "_Click");
                    var entry = F<ToolStripMenuItem>(f, name);
                    Assert.True(entry.Checked && entry.Text == pct + "%", name);
                    // The loop ends on tsmi75, so the zoom is back at 100 % afterwards.
                    Shows(f, pct, card, item, shape);
                }
                // Zoom in / out on the toolbar; past the smallest preset the zoom stays; the back face follows the same way.
                F<ToolStripButton>(f, "toolStripButton15").PerformClick();
                Shows(f, 150, card, item, shape);
                Ui.Click(f, "btnBack_Click");
                // Four zoom-outs from 150 % must end at 25 %, and now on the back face, which
                // btnBack made the one shown.
                for (int i = 0; i < 4; i++) F<ToolStripButton>(f, "toolStripButton14").PerformClick();
                Shows(f, 25, card, item, shape);
                // Fit to window: the largest preset at which the card fits the visible area.
                Ui.Click(f, "tsmiFittowindow_Click");
                // The combo item reads like "75%", so trimming the % leaves the number.
                int fit = int.Parse(((string)f.comboBox1.SelectedItem).TrimEnd('%'));
                Shows(f, fit, card, item, shape);
                var area = F<Panel>(f, "panel5");
                // The item before the selected one is taken as the next larger preset; at that
                // zoom the card must overflow the area in width or height.
                int above = int.Parse(((string)f.comboBox1.Items[f.comboBox1.SelectedIndex - 1]).TrimEnd('%'));
                Assert.True(card.Width * above / 100 > area.Width || card.Height * above / 100 > area.Height);
                // Scrolling a card larger than the area moves the rulers with it.
                Ui.Click(f, "tsmiZoom200_Click");
                // Setting a positive AutoScrollPosition scrolls the panel, which moves its
                // children to negative coordinates.
                area.AutoScrollPosition = new Point(150, 100);
                Assert.True(f.panel3.Left < 0 && f.panel3.Top < 0);
                // At 400 % the rulers must still line up with the scrolled back face.
                RulersOn(f.panel3, f, 400);
                // A 9 point text is 9 points again after zooming to 25 % and back.
                Ui.Click(f, "tsmi75_Click");
                Ui.Click(f, "tsmiText1_Click");
                var text = f.panel3.Controls.OfType<LabelTransparent>().Single();
                // 9 pt is set directly so the round trip starts from a known size; after zooming
                // to 25 % and back it must be exactly 9 again, with no drift from scaled sizes.
                text.Font = new Font(text.Font.Name, 9f);
                Ui.Click(f, "tsmiZoom25_Click");
                Ui.Click(f, "tsmi75_Click");
                Assert.Equal(9f, text.Font.Size);
                f.Dispose();
            });
        }

        [Fact]
        public void GridAndWatermarkActOnTheFaceShown()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                var grid = F<ToolStripButton>(f, "tsmiGridshow");
                // The toolbar button acts on the front face only.
                grid.PerformClick();
                Assert.True(f.panel2.ShowGrid);
                Assert.False(f.panel3.ShowGrid);
                // Showing the grid is an undo step; after the undo the button shows it again at once.
                Ui.Click(f, "tsmiUndo_Click");
                Assert.False(f.panel2.ShowGrid);
                grid.PerformClick();
                Assert.True(f.panel2.ShowGrid, "the first click after the undo shows the grid");
                grid.PerformClick();
                Assert.False(f.panel2.ShowGrid);
                Ui.Click(f, "btnBack_Click");
                // With the back face shown, the menu item acts on panel3 only.
                F<ToolStripMenuItem>(f, "tsmiGridShow1").PerformClick();                 // View > Show Grid
                Assert.True(f.panel3.ShowGrid);
                Assert.False(f.panel2.ShowGrid);
                // Grid colour and size and the watermark take and set the back face, the one shown.
                int handed = 0;
                Ui.Answer<Grid_Properties>(d =>
                {
                    // The dialog starts from the shown face's size of 20; the new 12 reaches the
                    // back face only.
                    handed = d.GridSize;
                    F<NumericUpDown>(d, "numericGridSize").Value = 12;
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Click(f, "tsmigridColorSize_Click"));
                Assert.Equal(20, handed);
                Assert.Equal(new[] { 20, 12 }, new[] { f.panel2.GridSize, f.panel3.GridSize });
                // The watermark dialog also writes only to the back face, the one shown.
                Ui.Answer<Forms.Watermark>(d =>
                {
                    F<CheckBox>(d, "checkUseWatermark").Checked = true;
                    F<TextBox>(d, "textBoxText").Text = "BACK";
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Click(f, "tsmiwaterMark_Click"));
                Assert.True(f.panel3.UseWatermark);
                Assert.Equal("BACK", f.panel3.WatermarkText);
                Assert.False(f.panel2.UseWatermark);
                f.Dispose();
            });
        }

        [Fact]
        public void CardPanePaintsColourGradientHatchBorderAndShape()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                var face = f.panel2;
                int w = face.Width, h = face.Height;
                Ui.Click(f, "tsmiBackground_Click");                              // Format > Background: the card pane
                Assert.True(F<TabControl>(f, "tabControlPanel2").Visible);
                F<RadioButton>(f, "rbtnPanel2SolodColor").Checked = true;
                PickColor(Color.Red, () => Ui.Click(f, "btnPanel2BackColor_Click"));
                Near(Color.Red, Pixel(face, w / 2, h / 2));
                // The back face's centre stays white: the colour went to the front only.
                Near(Color.White, Pixel(f.panel3, w / 2, h / 2));                 // only the face clicked
                F<RadioButton>(f, "rbtnPanel2Gradient").Checked = true;
                PickColor(Color.Yellow, () => Ui.Click(f, "btnPanel2StartColor_Click"));
                PickColor(Color.Blue, () => Ui.Click(f, "btnPanel2EndColor_Click"));
                // The gradient runs from the start colour at the top left to the end colour at the
                // bottom right; the wider tolerance of 20 allows for the blend at the corners.
                Near(Color.Yellow, Pixel(face, 1, 1), 20);
                Near(Color.Blue, Pixel(face, w - 2, h - 2), 20);
                F<RadioButton>(f, "rbtnPanel2Style").Checked = true;
                PickColor(Color.Black, () => Ui.Click(f, "btnPanel2PenColor_Click"));
                PickColor(Color.White, () => Ui.Click(f, "btnPanel2Stylebgc_Click"));
                F<ComboBox>(f, "cmbPanel2FillStyle").SelectedItem = "LargeGrid";
                Assert.Equal("LargeGrid", face.FillStyleName);
                // The first 40 pixels of the middle row must cross both a black pattern line and a
                // white gap of the LargeGrid hatch.
                var row = Enumerable.Range(2, 40).Select(x => Pixel(face, x, h / 2)).ToList();
                Assert.Contains(row, c => c.R < 60 && c.G < 60 && c.B < 60);
                Assert.Contains(row, c => c.R > 200 && c.G > 200 && c.B > 200);
                F<CheckBox>(f, "chkPanel2Border").Checked = true;                 // on: 1 px solid
                // Turning the border on starts it at a width of 1.
                Assert.Equal(1, face.BorderWidth);
                F<NumericUpDown>(f, "numericPanel2BorderWidth").Value = 4;
                F<ComboBox>(f, "cmbPanel2BorderStyle").SelectedIndex = 1;
                PickColor(Color.Green, () => Ui.Click(f, "btnPanel2BorderColor_Click"));
                Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dash, face.BorderStyle);
                // The corner pixel (1, 1) lies under the 4 px border, so it shows the border
                // colour.
                Near(Color.Green, Pixel(face, 1, 1));
                F<RadioButton>(f, "rbtnPanel2Ellipse").Checked = true;            // the shape is both faces'
                Assert.Equal(ShapeControl.ShapeType.Ellipse, face.Shape);
                Assert.Equal(ShapeControl.ShapeType.Ellipse, f.panel3.Shape);
                // With the ellipse, the corner lies outside the shape and stays fully transparent.
                Assert.Equal(0, Pixel(face, 1, 1).A);
                f.Dispose();
            });
        }

        [Fact]
        public void CardPaneLoadsAPictureAndAppliesItsAdjustments()
        {
            // A GUID in the name keeps parallel or repeated runs from sharing the file.
            string png = Path.Combine(Path.GetTempPath(), "vj_" + Guid.NewGuid().ToString("N") + ".png");
            using (var b = new Bitmap(40, 30)) { using (var g = Graphics.FromImage(b)) g.Clear(Color.Red); b.Save(png); }
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                var face = f.panel2;
                Func<Color> centre = () => Pixel(face, face.Width / 2, face.Height / 2);
                Ui.Click(f, "tsmiBackground_Click");
                F<RadioButton>(f, "rbtnPanel2Image").Checked = true;
                // Ui.FileDialog answers the browse dialog with the PNG's path.
                Ui.FileDialog(png, () => Ui.Click(f, "btnPanel2BrowseImg_Click"));
                Assert.Equal(png, face.PathImage);
                Near(Color.Red, centre());
                // The presets 1-4 are hues 50, 100, -50, -100: a click takes one into the preview and the hue bar.
                Ui.Click(f, "picPanel2Img4_Click");
                // Each preset click moves the hue bar at once; the last one, preset 2, leaves it
                // at 100.
                Assert.Equal(-100, F<TrackBar>(f, "trackBarPanel2Hue").Value);
                Ui.Click(f, "picPanel2Img2_Click");
                Assert.Equal(100, F<TrackBar>(f, "trackBarPanel2Hue").Value);
                F<TrackBar>(f, "trackBarPanel2Bright").Value = 30;
                Ui.Click(f, "trackBarPanel2Bright_Scroll");
                F<TrackBar>(f, "trackBarPanel2Contract").Value = 20;
                Ui.Click(f, "trackBarPanel2Contract_Scroll");
                F<CheckBox>(f, "chkPanel2GrayScale").Checked = true;
                F<CheckBox>(f, "chkPanel2FlipHoriImg").Checked = true;
                F<CheckBox>(f, "chkPanel2FlipVerImg").Checked = true;
                Near(Color.Red, centre());                                         // the card waits for Apply
                Ui.Click(f, "btnPanel2Apply_Click");
                // Apply copies the bars into the face: brightness 30, contrast 20 and the hue of
                // 100 from preset 2.
                Assert.Equal(new[] { 30, 20, 100 }, new[] { face.Brightness, face.Contrast, face.Hue });
                Assert.True(face.GrayScale && face.FlipImageHorizontal && face.FlipImageVertical && !face.InvertColor);
                var grey = centre();
                // Grayscale gives equal R, G and B; below 250 rules out plain white.
                Assert.True(grey.R == grey.G && grey.G == grey.B && grey.R < 250, grey.ToString());
                Ui.Click(f, "btnPanel2Reset_Click");
                F<CheckBox>(f, "chkPanel2Invert").Checked = true;
                Ui.Click(f, "btnPanel2Apply_Click");
                // Reset brings every bar back to 0. Only invert is then applied, and red (255, 0,
                // 0) becomes (0, 255, 255), cyan.
                Assert.Equal(new[] { 0, 0, 0 }, new[] { face.Brightness, face.Contrast, face.Hue });
                Near(Color.Cyan, centre());
                f.Dispose();
            });
            // Deleted after Ui.Run has returned.
            File.Delete(png);
        }

        [Fact]
        public void CardPaneSetsTypeStandardCustomAndPrinterPaperSizes()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Ui.Click(f, "tsmiRectangle_Click");
                var shape = f.panel2.Controls.OfType<CustomControl>().Single();
                Rectangle item = shape.Bounds;
                Size card = f.panel2.Size;
                Ui.Click(f, "tsmiBackground_Click");
                NumericUpDown width = F<NumericUpDown>(f, "numericPanel2Width"), height = F<NumericUpDown>(f, "numericPanel2Height");
                Action<decimal, decimal> sized = (w, h) =>
                {
                    // Both faces must take the pixel size of the millimetre values through Px, and
                    // the card must keep the millimetre values.
                    Assert.Equal(new Size(Px(w), Px(h)), f.panel2.Size);
                    Assert.Equal(f.panel2.Size, f.panel3.Size);
                    Assert.Equal(new[] { w, h }, new[] { f.panel2.CardWidth, f.panel2.CardHeight });
                };
                F<ComboBox>(f, "cmbPanel2CardType").SelectedIndex = 1;          // Portrait: the standard size turned
                // Portrait fills the fields with the standard size turned: 53.98 wide, 85.6 high.
                Assert.Equal(new[] { 53.98m, 85.6m }, new[] { width.Value, height.Value });
                var said = new List<string>();
                // Any form opened by Apply is taken as a message box; its text is collected before
                // it is closed.
                Ui.Answer<Form>(m => { said.Add(Message(m)); m.Close(); }, () => Ui.Click(f, "btnPanel2SizeApply_Click"));
                Assert.Equal(new[] { "Card Name can't leave blank." }, said);    // refused: nothing changes
                Assert.Equal(card, f.panel2.Size);
                F<TextBox>(f, "txtCardname").Text = "Mine";
                Ui.Click(f, "btnPanel2SizeApply_Click");
                sized(53.98m, 85.6m);
                Assert.Equal("Mine", f.panel2.CardName);
                // The element keeps its place relative to the card within 1 px; for example, a
                // left of 100 on a card 324 px wide becomes 100 * 204 / 324 = 62 on one 204 px
                // wide.
                Assert.InRange(shape.Left, item.Left * f.panel2.Width / card.Width - 1, item.Left * f.panel2.Width / card.Width + 1);
                Assert.InRange(shape.Height, item.Height * f.panel2.Height / card.Height - 1, item.Height * f.panel2.Height / card.Height + 1);
                F<ComboBox>(f, "cmbPanel2CardType").SelectedIndex = 0;          // Landscape, Japan 91 x 55 mm
                // Entry 16 in the standard-size list, 91 x 55 mm per the note above.
                F<ListBox>(f, "cmbPanel2StanderdSize").SelectedIndex = 16;
                Ui.Click(f, "btnPanel2SizeApply_Click");
                sized(91m, 55m);
                F<ComboBox>(f, "cmbPanel2CardType").SelectedIndex = 2;          // Custom: the fields start at the card's size
                Assert.True(width.Enabled && height.Enabled);
                // Switching to Custom enables the fields and fills them with the current card's 91
                // x 55.
                Assert.Equal(new[] { 91m, 55m }, new[] { width.Value, height.Value });
                width.Value = 100;
                height.Value = 60;
                Ui.Click(f, "btnPanel2SizeApply_Click");
                sized(100m, 60m);
                PaperFromPrinter(f, "A5");                                        // 148 x 210 mm
                decimal a5w = width.Value, a5h = height.Value;
                // A5 is accepted within half a millimetre of 148 x 210; Apply then uses the values
                // exactly as read, so sized compares the same decimals.
                Assert.InRange(a5w, 147.5m, 148.5m);
                Assert.InRange(a5h, 209.5m, 210.5m);
                Ui.Click(f, "btnPanel2SizeApply_Click");
                sized(a5w, a5h);
                said.Clear();                                                      // a paper over 320 x 425 mm is refused
                // The predicate answers only the message box; the page setup and AddPageSetting
                // forms still go to PaperFromPrinter's own answers.
                Ui.Answer(m => m.GetType().Name == "MessageBoxForm", m => { said.Add(Message(m)); m.Close(); }, () => PaperFromPrinter(f, "A2"));
                Assert.Single(said);
                Assert.StartsWith("Selected paper size is not supported.", said[0]);
                // The refused paper leaves the fields on A5.
                Assert.Equal(new[] { a5w, a5h }, new[] { width.Value, height.Value });
                f.Dispose();
            });
        }

        [Fact]
        public void SchemeTilePreviewsOnHoverRestoresOnLeaveAndAppliesOnClick()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                var tiles = F<FlowLayoutPanel>(f, "flowLayoutPanel1");
                Bitmap[] fronts = F<Bitmap[]>(f, "ListBitmapFront"), backs = F<Bitmap[]>(f, "ListBitmapBack");
                // Tile C's pictures are index 2 of the front and back arrays, and tile D's are
                // index 3.
                Control c = tiles.Controls["C"], d = tiles.Controls["D"];
                Assert.Null(f.panel2.Image);
                Raise(c, "MouseEnter");
                Assert.Same(fronts[2], f.panel2.Image);
                Assert.Same(backs[2], f.panel3.Image);
                // The face must also paint the previewed picture, not just hold it.
                Near(fronts[2].GetPixel(fronts[2].Width / 2, fronts[2].Height / 2), Pixel(f.panel2, f.panel2.Width / 2, f.panel2.Height / 2));
                Raise(c, "MouseLeave");
                Assert.Null(f.panel2.Image);
                Assert.Null(f.panel3.Image);
                // Leaving restores the face to its solid colour with no picture.
                Assert.True(f.panel2.SolidColor);
                Raise(c.Controls[1], "MouseEnter");                                // the back picture of tile C
                Raise(c.Controls[1], "Click");
                Raise(c.Controls[1], "MouseLeave");
                // The click applied tile C, so leaving after it keeps C's pictures.
                Assert.Same(fronts[2], f.panel2.Image);
                Assert.Same(backs[2], f.panel3.Image);
                Assert.True(f.panel2.SelectImage && !f.panel2.SolidColor && f.panel3.SelectImage);
                Raise(d, "MouseEnter");
                Assert.Same(fronts[3], f.panel2.Image);
                Raise(d, "MouseLeave");
                // Leaving tile D returns to the applied tile C, not to the plain face.
                Assert.Same(fronts[2], f.panel2.Image);
                Assert.Same(backs[2], f.panel3.Image);
                f.Dispose();
            });
        }

        [Fact]
        public void UserDetailsTemplateBuildsTheCardFromTheProfileFields()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                f.txtname.Text = "Ann Lee";
                f.txtWebsite.Text = "ann.example";
                // cardtype, NewWidth and NewHeight must be set before the template is chosen.
                f.cardtype = "Horizontal";                                          // as the caller that picks a template sets them
                f.NewWidth = 90;
                f.NewHeight = 50;
                f.comboBoxTempaltes.SelectedIndex = 16;                             // "User Details"
                // 90 x 50 mm gives 340 x 189 px through Px.
                Assert.Equal(new Size(Px(90), Px(50)), f.panel2.Size);
                Assert.Equal(f.panel2.Size, f.panel3.Size);
                Assert.True(f.panel2.Visible, "front shown");
                Assert.False(f.panel3.Visible, "back hidden");
                var name = f.panel2.Controls.OfType<LabelTransparent>().Single();
                var site = f.panel3.Controls.OfType<LabelTransparent>().Single();
                // Exactly one label on each face: the name on the front, the web site on the back.
                Assert.Equal(new[] { "Ann Lee", "ann.example" }, new[] { name.Text, site.Text });
                f.Dispose();
            });
        }

        [Fact]
        public void ProfileFieldsArePlacedOnTheChosenFacesScaledFromTheLayout()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Size card = f.panel2.Size;
                // These fields are read when the entry is chosen, so they must be set before
                // SelectedIndex.
                f.CardType = 1;                                                     // landscape layout, 414 x 157
                f.Column1Add = 3;                                                   // the name on both faces
                f.lblName = "Front Ann";
                f.lblNameB = "Back Ann";
                f.lblNameLocation = new Point(100, 40);
                f.lblNameLocationB = new Point(200, 80);
                f.cmbUserDetails.SelectedIndex = 0;
                // Placing the fields leaves the card's size unchanged on both faces.
                Assert.Equal(card, f.panel2.Size);
                Assert.Equal(card, f.panel3.Size);
                var front = f.panel2.Controls.OfType<LabelTransparent>().Single();
                var back = f.panel3.Controls.OfType<LabelTransparent>().Single();
                Assert.Equal(new[] { "Front Ann", "Back Ann" }, new[] { front.Text, back.Text });
                // Placed on the layout's 414 x 157 face, then moved with the face back to the card's size.
                Action<Control, int, int> at = (label, x, y) => Assert.True(
                    Math.Abs(label.Left - x * card.Width / 414.0) <= 1 && Math.Abs(label.Top - y * card.Height / 157.0) <= 1, label.Text + " at " + label.Location);
                at(front, 100, 40);
                at(back, 200, 80);
                // Choosing the entry again adds the fields once more and leaves those already placed where they are.
                Point placed = front.Location;
                // Setting the same index again raises no SelectedIndexChanged, so the selection is
                // cleared first.
                f.cmbUserDetails.SelectedIndex = -1;
                f.cmbUserDetails.SelectedIndex = 0;
                Assert.Equal(placed, front.Location);
                f.Dispose();
            });
        }

        [Fact]
        public void AboutHelpBuyNowShareAndMailShowTheirWindows()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                var shown = new List<string>();
                // Each handler's first window is recorded as its type name, followed by the
                // message-box text or the texts of the controls that Ui.All returns.
                foreach (string handler in new[] { "aboutToolStripMenuItem_Click", "helpToolStripMenuItem1_Click", "tsmiBuyNow_Click", "toolStripButton5_Click", "tsmiMail_Click" })
                    Ui.Answer<Form>(m =>
                    {
                        shown.Add(m.GetType().Name + ": " + (m.GetType().Name == "MessageBoxForm" ? Message(m) : string.Join(" ", Ui.All(m).Select(c => c.Text))));
                        m.Close();
                    }, () => Ui.Click(f, handler));
                // The five windows, in the order of the handlers.
                Assert.Equal(new[] { "AboutUs", "HelpForm", "Order_Online", "Shareuson", "MessageBoxForm" }, shown.Select(s => s.Split(':')[0]));
                Assert.Contains("(Demo)", shown[0]);
                Assert.Contains("Version " + typeof(MainForm).Assembly.GetName().Version, shown[0]);
                // Mail shows only a message box with the demo notice.
                Assert.Equal("MessageBoxForm: This feature is not available in Demo Version.", shown[4]);
                f.Dispose();
            });
        }

        [Fact]
        public void WebLinksOpenTheirAddressWithTheSystemBrowser()
        {
            // A stand-in browser first on PATH records the address it is given.
            string dir = Path.Combine(Path.GetTempPath(), "vj_browser_" + Guid.NewGuid().ToString("N"));
            // A private folder holding a shell script named xdg-open, which appends its first
            // argument as a line of the log.
            Directory.CreateDirectory(dir);
            string log = Path.Combine(dir, "opened.txt"), path = Environment.GetEnvironmentVariable("PATH");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            // The script must be executable before anything on PATH can run it.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            // Placed first on PATH, so a launch of xdg-open by name finds this script before any
            // other.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                var errors = new List<string>();
                Ui.Run(() =>
                {
                    var f = Ui.NewCard();
                    // Any message box during the clicks is recorded as an error.
                    Ui.Answer<Form>(m => { errors.Add(Message(m)); m.Close(); }, () =>
                    {
                        foreach (string handler in new[] { "btnfacebook_Click", "btnfacebooklike_Click", "btngoogle_Click", "btntwitter_Click", "btnwearegood_Click_1" })
                            Ui.Click(f, handler);
                    });
                    f.Dispose();
                });
                Assert.Empty(errors);
                // The launched processes write the log on their own, so this waits up to 50 times
                // 100 ms for five lines.
                for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 5); i++) System.Threading.Thread.Sleep(100);
                var opened = File.ReadAllLines(log);
                Assert.Equal(5, opened.Length);
                // Each expected page must be opened exactly once, by a line starting with http.
                foreach (string page in new[] { "facebook.com/share.php?u=http", "facebook.com/plugins/like.php?href=http", "plus.google.com/share?url=http", "twitter.com/intent/tweet?source=", "/getitforfree.html" })
                    Assert.Single(opened, u => u.StartsWith("http") && u.Contains(page));
            }
            finally
            {
                // The finally restores PATH and removes the folder even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
