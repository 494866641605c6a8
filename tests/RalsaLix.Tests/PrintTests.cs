using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using RalsaLix.Forms;
using Xunit;
using Picture = ShapeControl2.ShapeControl2;

namespace RalsaLix.Tests
{
    /// <summary>
    /// File > Print as MainForm opens it - print profiles, preview, printing to the PDF
    /// queue (CUPS), batch data and the fit modes. Pages are checked in inches: the default
    /// 85.6 x 53.98 mm card is 324 x 204 px at 96 dpi, 3.375 x 2.125 in on paper.
    /// </summary>
    public class PrintTests
    {
        const float W = 324 / 96f, H = 204 / 96f;

        static T F<T>(object o, string name) => Ui.Field<T>(o, name);

        static T Named<T>(Control c, string name) where T : Control => Ui.All(c).OfType<T>().First(x => x.Name == name);

        static bool Blue(Color c) => c.B > 200 && c.R < 80 && c.G < 80;
        static bool Ink(Color c) => c.B < 128;                     // text (red to black) on a blue or white card
        static bool Paper(Color c) => c.R > 230 && c.G > 230 && c.B > 230;

        /// <summary>
        /// Pixels of page (dpi dots an inch) that match, in part (fractions of a card) of the card
        /// whose top left corner is at (x, y) inches.
        /// </summary>
        static int Count(Bitmap page, float dpi, float x, float y, RectangleF part, Func<Color, bool> match, float w = W, float h = H)
        {
            int n = 0;
            for (int i = (int)((x + part.Left * w) * dpi); i < (int)((x + part.Right * w) * dpi); i++)
                for (int j = (int)((y + part.Top * h) * dpi); j < (int)((y + part.Bottom * h) * dpi); j++)
                    if (match(page.GetPixel(i, j))) n++;
            return n;
        }

        static readonly RectangleF Corner = new RectangleF(0.8f, 0.8f, 0.15f, 0.15f), Band = new RectangleF(0.05f, 0.4f, 0.9f, 0.2f),
            TopLeft = new RectangleF(0.02f, 0.02f, 0.3f, 0.2f), Whole = new RectangleF(0.05f, 0.05f, 0.9f, 0.9f);

        /// <summary>
        /// Opens Print from MainForm's File > Print and runs body on it once it has loaded; an
        /// assertion that fails inside is thrown here (the menu handler would swallow it).
        /// </summary>
        static void OnPrint(MainForm f, Action<Print> body)
        {
            ExceptionDispatchInfo error = null;
            bool ran = false;
            Ui.Answer<Print>(p =>
            {
                if (ran) return;
                ran = true;
                try { body(p); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                finally { p.Close(); }
            }, () => Ui.Click(f, "printToolStripMenuItem_Click"));
            error?.Throw();
            Assert.True(ran, "Print did not open");
        }

        /// <summary>While body runs, hands each modal form that opens over Print to answer.</summary>
        static void Over(Print p, Action<Form> answer, Action body)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                if (f != null && f != p) { timer.Stop(); try { answer(f); } finally { timer.Start(); } }
            };
            timer.Start();
            try { body(); } finally { timer.Stop(); timer.Dispose(); }
        }

        static string Message(Form m) => (string)m.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(m);

        /// <summary>Presses Print Preview and returns the pages the preview controller drew (1/100 in a pixel).</summary>
        static Bitmap[] Preview(Print p)
        {
            Bitmap[] pages = null;
            Over(p, d =>
            {
                if (!(d is PrintPreviewDialog preview)) { d.Close(); return; }
                Application.DoEvents();
                var infos = F<PreviewPageInfo[]>(preview.PrintPreviewControl, "page_infos");
                if (infos == null) return;
                pages = infos.Select(x => new Bitmap(x.Image)).ToArray();
                d.Close();
            }, () => F<Button>(p, "button1").PerformClick());
            Assert.NotNull(pages);
            return pages;
        }

        /// <summary>
        /// Presses Print with ~/PDF emptied, waits for the PDF the queue writes there and returns
        /// its pages rendered at 50 dpi.
        /// </summary>
        static Bitmap[] Printed(Print p)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(dir);
            foreach (string old in Directory.GetFiles(dir)) File.Delete(old);
            string error = null;
            Over(p, m => { error = Message(m) ?? m.Text; m.Close(); }, () => F<Button>(p, "btnOK").PerformClick());
            Assert.Null(error);
            string pdf = null;
            long size = -1;
            for (int t = 0; t < 600; t++, Thread.Sleep(200))
            {
                pdf = pdf ?? Directory.GetFiles(dir, "*.pdf").FirstOrDefault();
                if (pdf == null) continue;
                long now = new FileInfo(pdf).Length;
                if (now > 0 && now == size) break;
                size = now;
            }
            Assert.True(pdf != null, "no PDF landed in " + dir);
            string prefix = Path.Combine(Path.GetTempPath(), "print_" + Guid.NewGuid().ToString("N"));
            using (var render = Process.Start(new ProcessStartInfo("pdftoppm", "-r 50 -png \"" + pdf + "\" \"" + prefix + "\"") { UseShellExecute = false }))
                render.WaitForExit();
            var files = Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(prefix) + "-*.png").OrderBy(x => x.Length).ThenBy(x => x).ToArray();
            var pages = files.Select(x => { using (var b = new Bitmap(x)) return new Bitmap(b); }).ToArray();
            foreach (string x in files) File.Delete(x);
            return pages;
        }

        /// <summary>
        /// A4 sheets of blue cards, ten a sheet (two across, five down, from the corner): every card
        /// is blue, carries the demo text across its middle and its label at its top left; the
        /// place after the last card is bare paper.
        /// </summary>
        static void AssertSheets(Bitmap[] pages, float dpi, int cards)
        {
            Assert.Equal((cards + 9) / 10, pages.Length);
            for (int k = 0; k <= cards && k / 10 < pages.Length; k++)
            {
                Bitmap page = pages[k / 10];
                float x = k % 2 * W, y = k % 10 / 2 * H;
                if (k == cards)
                {
                    Assert.Equal(0, Count(page, dpi, x, y, Whole, c => !Paper(c)));
                    break;
                }
                Assert.True(Count(page, dpi, x, y, Corner, c => !Blue(c)) == 0, "card " + k + " is not there");
                Assert.True(Count(page, dpi, x, y, Band, Ink) > 40 * dpi / 50, "no demo text on card " + k);
                Assert.True(Count(page, dpi, x, y, TopLeft, Ink) > 10 * dpi / 50, "no label text on card " + k);
            }
        }

        /// <summary>A new blue card with a text label at its top left.</summary>
        static MainForm BlueCard()
        {
            var f = Ui.NewCard();
            f.panel2.SolidColor = true;
            f.panel2.SelectColor = Color.Blue;
            Ui.Click(f, "tsmiText1_Click");
            f.panel2.Controls.OfType<LabelTransparent>().Single().Location = new Point(4, 4);
            return f;
        }

        [Fact]
        public void PreviewAndPrintLayTheCardsOnSheetsWithTheDemoTextOnEveryCard()
        {
            Ui.Run(() =>
            {
                var f = BlueCard();
                OnPrint(f, p =>
                {
                    // The Default profile is written on first opening and selected.
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Formats", "Default Print Profile.drp")));
                    Assert.Equal("Default Print Profile", F<ListBox>(p, "listBoxPrintProfile").SelectedItem);
                    Assert.Equal("PDF", F<ComboBox>(p, "cmbPrinter").SelectedItem);
                    Assert.Equal(10, F<NumericUpDown>(p, "numericMaximumCell").Value);
                    // Printers lists the installed printers, the default one chosen.
                    object chosen = null;
                    Over(p, d => { chosen = F<ListBox>(d, "listPrinters").SelectedItem; d.Close(); }, () => F<Button>(p, "button5").PerformClick());
                    Assert.Equal("PDF", chosen);
                    F<NumericUpDown>(p, "textBox2").Value = 12;
                    AssertSheets(Preview(p), 100, 12);
                    // Printing after a preview goes to the printer, not to the preview again.
                    AssertSheets(Printed(p), 50, 12);
                    // Both faces with a 50 mm gap stack each back under its front (one card across A4):
                    // every row counted, two card heights and the gap, fits down the sheet.
                    F<CheckBox>(p, "checkBackSide").Checked = true;
                    F<NumericUpDown>(p, "numericCellMargin").Value = 50;
                    Assert.InRange((int)F<NumericUpDown>(p, "numericMaximumCell").Value, 1, (int)(297 / 25.4f / (2 * H + 50 / 25.4f)));
                });
                f.Dispose();
            });
        }

        /// <summary>The colour at (fx, fy) (fractions of a card) of the card whose top left corner is at (x, y) inches.</summary>
        static Color At(Bitmap page, float dpi, float x, float y, float fx, float fy) => page.GetPixel((int)((x + fx * W) * dpi), (int)((y + fy * H) * dpi));

        static void Near(Color expected, Color actual) =>
            Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 40, expected + " but " + actual);

        static bool Lime(Color c) => c.G > 170 && c.R < 90 && c.B < 90;
        static bool Dark(Color c) => c.R < 70 && c.G < 70 && c.B < 70;

        [Fact]
        public void ProfileFromPageSetupPrintsBothSidesWithTheBackTurnedUnderItsFrontAndIsEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                f.panel2.SelectColor = Color.Red;
                // The back shades from lime at its top left to black at its bottom right.
                f.panel3.UseGradient = true;
                f.panel3.CenterColor = Color.Lime;
                f.panel3.SurroundColor = Color.Black;
                string file = Path.Combine(Application.StartupPath, "Formats", "A5 cards.drp");
                OnPrint(f, p =>
                {
                    var list = F<ListBox>(p, "listBoxPrintProfile");
                    var messages = new List<string>();
                    bool landscape = false;
                    Action<Form> answer = d =>
                    {
                        if (d is AddPageSetting a)
                        {
                            a.textBox1.Text = "A5 cards";
                            Ui.Click(a, "btnOK_Click");
                        }
                        else if (d.Text == "Page Setup")
                        {
                            var size = Named<ComboBox>(d, "combobox_size");
                            size.SelectedIndex = size.FindStringExact("A5");
                            Named<RadioButton>(d, landscape ? "radio_landscape" : "radio_portrait").Checked = true;
                            Named<Button>(d, "button_ok").PerformClick();
                        }
                        else
                        {
                            messages.Add(Message(d));
                            d.DialogResult = DialogResult.Yes;
                        }
                    };
                    Over(p, answer, () => F<Button>(p, "btnAdd").PerformClick());
                    Assert.Equal(new[] { "Print Profile has saved successfully." }, messages);
                    Assert.True(File.Exists(file));
                    Assert.Equal("A5 cards", list.SelectedItem);
                    Assert.Equal("A5", F<TextBox>(p, "txtPaper").Text);

                    // Both sides: the back does not fit beside its front on A5, so it goes under it
                    // turned round; one card a sheet.
                    F<CheckBox>(p, "checkBackSide").Checked = true;
                    Assert.Equal(1, F<NumericUpDown>(p, "numericMaximumCell").Value);
                    F<NumericUpDown>(p, "textBox2").Value = 2;
                    var pages = Preview(p);
                    Assert.Equal(2, pages.Length);
                    Assert.Equal(new Size(584, 826), pages[0].Size);
                    foreach (var page in pages)
                    {
                        Assert.Equal(Color.Red.ToArgb(), At(page, 100, 0, 0, 0.9f, 0.9f).ToArgb());
                        Assert.True(Dark(At(page, 100, 0, H, 0.05f, 0.1f)) && Lime(At(page, 100, 0, H, 0.95f, 0.9f)), "the back is not turned");
                    }

                    // Back only: the backs go down the sheet the right way up, three a sheet.
                    F<CheckBox>(p, "checkFrontSide").Checked = false;
                    Assert.Equal(3, F<NumericUpDown>(p, "numericMaximumCell").Value);
                    F<NumericUpDown>(p, "textBox2").Value = 2;
                    pages = Preview(p);
                    Assert.Single(pages);
                    for (int k = 0; k < 2; k++)
                        Assert.True(Lime(At(pages[0], 100, 0, k * H, 0.05f, 0.1f)) && Dark(At(pages[0], 100, 0, k * H, 0.95f, 0.9f)), "back " + k);
                    Assert.True(Paper(At(pages[0], 100, 0, 2 * H, 0.5f, 0.5f)));

                    // Edit: landscape is written to the profile's file, read back on selecting it.
                    landscape = true;
                    messages.Clear();
                    Over(p, answer, () => F<Button>(p, "btnEdit").PerformClick());
                    list.SelectedIndex = 0;
                    Assert.Equal("Portrait", F<TextBox>(p, "txtOrientation").Text);
                    list.SelectedIndex = 1;
                    Assert.Equal("Landscape", F<TextBox>(p, "txtOrientation").Text);
                    Assert.Equal("A5", F<TextBox>(p, "txtPaper").Text);

                    Over(p, answer, () => F<Button>(p, "btnDelete").PerformClick());
                    Assert.Equal(new[] { "Are you sure want to delete selected print profile?" }, messages);
                    Assert.False(File.Exists(file));
                    Assert.Equal(new object[] { "Default Print Profile" }, list.Items.Cast<object>());
                });
                f.Dispose();
            });
        }

        /// <summary>A picture file: its left half black, its right half c.</summary>
        static string Halves(Color c)
        {
            string path = Path.Combine(Path.GetTempPath(), "print_" + Guid.NewGuid().ToString("N") + ".png");
            using (var b = new Bitmap(40, 20))
            {
                using (var g = Graphics.FromImage(b)) { g.Clear(Color.Black); g.FillRectangle(new SolidBrush(c), 20, 0, 20, 20); }
                b.Save(path);
            }
            return path;
        }

        [Fact]
        public void BatchPrintGivesEachCardItsMergeRowAndDataLinesWithItsOwnBarcode()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                var table = new DataTable();
                table.Columns.Add("Name");
                foreach (string name in new[] { "I", "MMMMMMMMMM", "I" }) table.Rows.Add(name);
                f.MainTable = table;
                // A label bound to the merge table's first column, as the wizard binds one.
                Ui.Click(f, "tsmiText1_Click");
                var label = f.panel2.Controls.OfType<LabelTransparent>().Single();
                label.Name = "nameExcel";
                label.XOffset = 1;
                label.Location = new Point(4, 4);
                // A picture (shown flipped) and a barcode bound to data lists.
                Ui.Answer<SignatureBrowse>(d =>
                {
                    var pad = F<Panel>(d, "panelPad");
                    Ui.Call(d, "panelPad_MouseDown", pad, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Ui.Call(d, "panelPad_MouseUp", pad, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
                    Ui.Click(d, "buttonOK_Click");
                }, () => Ui.Click(f, "tsmiPicture1_Click"));
                var pic = f.panel2.Controls.OfType<Picture>().Single();
                pic.Bounds = new Rectangle(200, 130, 100, 60);
                pic.Datasource = 1;
                pic.DataSetName2 = "pics.txt";
                pic.FlipImageHorizontal = true;
                Ui.Click(f, "tsmiBarcode_Click");
                var bar = f.panel2.Controls.OfType<Picture>().Single(c => c.Name == "BARCODE");
                bar.Bounds = new Rectangle(4, 26, 200, 54);
                bar.Encoding = 19;                                                     // Code 128
                bar.Width2 = 100;
                bar.Height2 = 10;
                bar.Foreground = Color.Black;
                bar.BackColors = Color.White;
                bar.Datasource = 1;
                bar.DataSetName2 = "codes.txt";
                string dataSet = Path.Combine(Application.StartupPath, "DataSet");
                Directory.CreateDirectory(dataSet);
                var colours = new[] { Color.Red, Color.Lime, Color.Blue };
                var pictures = colours.Select(Halves).ToArray();
                File.WriteAllText(Path.Combine(dataSet, "pics.txt"), string.Join("\n", pictures));
                File.WriteAllText(Path.Combine(dataSet, "codes.txt"), "1001\r\n2002\r\n3003\r\n");
                try
                {
                    OnPrint(f, p =>
                    {
                        Assert.True(F<CheckBox>(p, "checkBox1").Checked);          // spreadsheet mode, as the table has rows
                        Assert.Equal(3, F<NumericUpDown>(p, "textBox2").Value);      // one card a row or line
                        var page = Preview(p).Single();
                        var ink = new int[3];
                        for (int k = 0; k < 3; k++)
                        {
                            float x = k % 2 * W, y = k / 2 * H;
                            ink[k] = Count(page, 100, x, y, new RectangleF(0, 0, 0.9f, 0.1f), Ink);
                            Near(colours[k], At(page, 100, x, y, 212 / 324f, 160 / 204f));
                            Near(Color.Black, At(page, 100, x, y, 288 / 324f, 160 / 204f));
                            using (var code = page.Clone(new Rectangle((int)(x * 100), (int)((y + 24 / 96f) * 100), 220, 62), page.PixelFormat))
                                Assert.Equal((k + 1) * 1001 + "", new ZXing.BarcodeReader().Decode(code)?.Text);
                        }
                        Assert.True(ink[1] > 3 * ink[0] && ink[1] > 3 * ink[2], string.Join(" ", ink));
                    });
                }
                finally
                {
                    Directory.Delete(dataSet, true);
                    foreach (string x in pictures) File.Delete(x);
                    f.Dispose();
                }
            });
        }

        [Fact]
        public void FitToFrameFillsThePageAndDivideCardHalvesEachCard()
        {
            Ui.Run(() =>
            {
                var f = BlueCard();
                OnPrint(f, p =>
                {
                    // Full Page: each card is stretched over the A4 sheet (8.27 x 11.69 in), one a sheet.
                    F<CheckBox>(p, "chkFittoframe").Checked = true;
                    Assert.Equal("Full Page", F<ComboBox>(p, "cmbFittoFrame").SelectedItem);
                    Assert.Equal(1, F<NumericUpDown>(p, "numericMaximumCell").Value);
                    F<NumericUpDown>(p, "textBox2").Value = 2;
                    var pages = Preview(p);
                    Assert.Equal(2, pages.Length);
                    foreach (var page in pages)
                    {
                        foreach (var corner in new[] { new RectangleF(0.95f, 0, 0.05f, 0.05f), new RectangleF(0, 0.95f, 0.05f, 0.05f) })
                            Assert.Equal(0, Count(page, 100, 0, 0, corner, c => !Blue(c), 8.2f, 11.6f));
                        Assert.True(Count(page, 100, 0, 0, Band, Ink, 8.27f, 11.69f) > 4000, "no demo text on the full-page card");
                    }

                    // Divide card: each card is squashed to half its height, 22 a sheet.
                    F<CheckBox>(p, "chkFittoframe").Checked = false;
                    F<CheckBox>(p, "chkDivideCard").Checked = true;
                    Assert.Equal(22, F<NumericUpDown>(p, "numericMaximumCell").Value);
                    F<NumericUpDown>(p, "textBox2").Value = 4;
                    pages = Preview(p);
                    Assert.Single(pages);
                    for (int k = 0; k < 4; k++)
                    {
                        float x = k % 2 * W, y = k / 2 * H / 2;
                        Assert.Equal(0, Count(pages[0], 100, x, y, Corner, c => !Blue(c), W, H / 2));
                        Assert.True(Count(pages[0], 100, x, y, Band, Ink, W, H / 2) > 40, "no demo text on half card " + k);
                    }
                    Assert.Equal(0, Count(pages[0], 100, 0, H, Whole, c => !Paper(c)));
                });
                f.Dispose();
            });
        }
    }
}
