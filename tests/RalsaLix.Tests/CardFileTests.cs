/*
 * Tests drive the card editor form through the Ui helper: each UI test runs inside Ui.Run, builds
 * a fresh card with Ui.NewCard, and fires menu handlers by name. File dialogs are answered through
 * Ui.FileDialog and message boxes through Ui.CloseModals or Ui.Answer. Files go to random names
 * under the temp folder and are deleted at the end. The exit test instead launches the test
 * executable under mono with a template card and checks its standard output.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalsaLix.Tests
{
    public class CardFileTests
    {
        [Fact]
        public void SaveAsThenOpenFromTheMenuBringsTheCardBack()
        {
            Ui.Run(() =>
            {
                string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bzm");
                var form = Ui.NewCard();
                Ui.Click(form, "tsmiText1_Click");
                // 1 << 16 is 65536 characters, so the Save As file is well over the 60000-byte
                // drop that is asserted after the plain Save.
                form.panel2.Controls.OfType<LabelTransparent>().Single().Text = new string('x', 1 << 16);
                Ui.FileDialog(path, () => Ui.Click(form, "saveAsToolStripMenuItem_Click"));
                long longer = new FileInfo(path).Length;
                // Save writes a shorter design over the same file, leaving none of the old bytes behind.
                form.panel2.Controls.OfType<LabelTransparent>().Single().Text = "Saved text";
                // Plain Save gets no path from a dialog, so the shrink can only be measured
                // because it writes back to the Save As path.
                Ui.CloseModals(() => Ui.Click(form, "saveToolStripMenuItem_Click"));
                Assert.True(new FileInfo(path).Length < longer - 60000);
                // The text is changed after saving, so matching "Saved text" proves Open reloaded
                // the file rather than keeping the in-memory design.
                form.panel2.Controls.OfType<LabelTransparent>().Single().Text = "changed";
                Ui.FileDialog(path, () => Ui.Click(form, "openToolStripMenuItem_Click"));
                Assert.Equal("Saved text", form.panel2.Controls.OfType<LabelTransparent>().Single().Text);
                form.Dispose();
                File.Delete(path);
            });
        }

        [Fact]
        public void ExitShowsTheTrialNoticeAndEndsTheProgram()
        {
            string bin = Path.GetDirectoryName(typeof(CardFileTests).Assembly.Location);
            string card = Path.Combine(bin, "Images", "Type2", "Template", "Alltypes", "1.bzm");
            // The test assembly is started as a program with the card path as its only argument,
            // running from the bin folder so relative Images paths resolve.
            var start = new ProcessStartInfo("mono", $"\"{Path.Combine(bin, "RalsaLix.Tests.exe")}\" \"{card}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = bin
            };
            using (var program = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // stdout pipe.
                string output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(60000));
                Assert.Contains("trial notice", output);
                Assert.DoesNotContain("program returned", output);
            }
        }

        [Fact]
        public void ExportToPdfWritesBothFacesAtTheCardsOwnSizeWhateverTheZoom()
        {
            Ui.Run(() =>
            {
                string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
                var form = Ui.NewCard();
                // The size is taken before the zoom changes, so the page checks compare against
                // the card's unzoomed size.
                var card = form.panel2.Size;
                Ui.Click(form, "btnBack_Click");
                form.comboBox1.SelectedIndex = 1; // 200 %
                Ui.FileDialog(path, () => Ui.Click(form, "exportToPdfToolStripMenuItem_Click"));
                var pdf = PdfSharp.Pdf.IO.PdfReader.Open(path, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                Assert.Equal(2, pdf.PageCount);
                foreach (var page in pdf.Pages)
                {
                    // 0.75 turns 96-DPI pixels into points, for example a 400-pixel card gives 300
                    // points, compared to one decimal place.
                    Assert.Equal(card.Width * 0.75, page.Width.Point, 1);
                    Assert.Equal(card.Height * 0.75, page.Height.Point, 1);
                    // Each page must hold exactly one XObject entry.
                    Assert.Single(page.Resources.Elements.GetDictionary("/XObject").Elements);
                }
                form.Dispose();
                File.Delete(path);
            });
        }

        [Fact]
        public void CloseAsksToSaveThenPutsTheCardAway()
        {
            Ui.Run(() =>
            {
                var form = Ui.NewCard();
                Ui.Click(form, "tsmiText1_Click");
                // Saving back to a card whose folder is gone fails: Yes shows the error and the card stays.
                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                Ui.FileDialog(Path.Combine(folder, "card.bzm"), () => Ui.Click(form, "saveAsToolStripMenuItem_Click"));
                // Removing the folder makes the later save back to card.bzm fail.
                Directory.Delete(folder, true);
                int boxes = 0;
                // The predicate accepts every modal form, and each one is counted and closed with
                // its Yes or OK button.
                Ui.Answer(f => true, f => { boxes++; Ui.All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK").PerformClick(); },
                    () => Ui.Call(form, "tsmiClose2", form, System.EventArgs.Empty));
                Assert.Equal(2, boxes);
                Assert.True(form.panel2.Visible);
                // A null path is handed to the file dialog this time, and afterwards the form must
                // show no card: both panels hidden, no text labels left and Save disabled.
                Ui.FileDialog(null, () => Ui.Call(form, "tsmiClose2", form, System.EventArgs.Empty));
                Assert.False(form.panel2.Visible || form.panel3.Visible);
                Assert.Empty(form.panel2.Controls.OfType<LabelTransparent>());
                Assert.False(Ui.Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").Enabled);
                form.Dispose();
            });
        }
    }
}
