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
                form.panel2.Controls.OfType<LabelTransparent>().Single().Text = "Saved text";
                Ui.FileDialog(path, () => Ui.Click(form, "saveAsToolStripMenuItem_Click"));
                Assert.True(File.Exists(path));
                form.panel2.Controls.OfType<LabelTransparent>().Single().Text = "changed";
                Ui.FileDialog(path, () => Ui.Click(form, "openToolStripMenuItem_Click"));
                Assert.Equal("Saved text", form.panel2.Controls.OfType<LabelTransparent>().Single().Text);
                form.Dispose();
                File.Delete(path);
            });
        }
    }
}
