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
    /// Issue 10: File > Print as MainForm opens it - print profiles, preview, printing to the PDF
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
        static int Count(Bitmap page, float dpi, float x, float y, RectangleF part, Func<Color, bool> match)
        {
            int n = 0;
            for (int i = (int)((x + part.Left * W) * dpi); i < (int)((x + part.Right * W) * dpi); i++)
                for (int j = (int)((y + part.Top * H) * dpi); j < (int)((y + part.Bottom * H) * dpi); j++)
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
                    F<NumericUpDown>(p, "textBox2").Value = 12;
                    AssertSheets(Preview(p), 100, 12);
                    // Printing after a preview goes to the printer, not to the preview again.
                    AssertSheets(Printed(p), 50, 12);
                });
                f.Dispose();
            });
        }

        /// <summary>The colour at (fx, fy) (fractions of a card) of the card whose top left corner is at (x, y) inches.</summary>
        static Color At(Bitmap page, float dpi, float x, float y, float fx, float fy) => page.GetPixel((int)((x + fx * W) * dpi), (int)((y + fy * H) * dpi));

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
                    F<NumericUpDown>(p, "textBox2").Value = 2;
                    var pages = Preview(p);
                    Console.WriteLine("DBG max " + F<NumericUpDown>(p, "numericMaximumCell").Value + " txt " + F<TextBox>(p, "txtWidth1").Text + " " + F<TextBox>(p, "txtHelght1").Text + " pages " + pages.Length);
                    for (int q = 0; q < pages.Length; q++) pages[q].Save("/tmp/pp/t2_" + q + ".png");
                    Assert.Equal(2, pages.Length);
                    Assert.Equal(new Size(584, 826), pages[0].Size);
                    foreach (var page in pages)
                    {
                        Assert.Equal(Color.Red.ToArgb(), At(page, 100, 0, 0, 0.9f, 0.9f).ToArgb());
                        Assert.True(Dark(At(page, 100, 0, H, 0.05f, 0.1f)) && Lime(At(page, 100, 0, H, 0.95f, 0.9f)), "the back is not turned");
                    }

                    // Back only: the backs go down the sheet the right way up.
                    F<CheckBox>(p, "checkFrontSide").Checked = false;
                    pages = Preview(p);
                    Console.WriteLine("DBG max " + F<NumericUpDown>(p, "numericMaximumCell").Value + " pages " + pages.Length);
                    for (int q = 0; q < pages.Length; q++) pages[q].Save("/tmp/pp/t3_" + q + ".png");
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
    }
}
