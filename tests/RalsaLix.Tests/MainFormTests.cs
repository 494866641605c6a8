using System.Linq;
using System.Windows.Forms;
using RalsaLix.Forms;
using Xunit;

namespace RalsaLix.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsMenusTilesAndTheNewCardWizard()
        {
            Ui.Run(() =>
            {
                Ui.Argument(null);
                var form = new MainForm();
                bool wizard = false;
                Ui.Answer<New_Card_Format>(w => { wizard = true; w.Close(); }, () => form.Show());
                Assert.True(wizard);
                Assert.Same(form, Application.OpenForms["MainForm"]);
                Assert.Same(form, MainForm.mainobj);
                Assert.Equal("panel2", form.panel2.Name);
                Assert.Equal("panel3", form.panel3.Name);
                var tiles = Ui.Field<Control>(form, "flowLayoutPanel1");
                Assert.Equal(15, tiles.Controls.Count);
                Assert.NotNull(((PictureBox)tiles.Controls[14].Controls[1]).Image);
                var menu = Ui.Field<MenuStrip>(form, "menuStrip1");
                Assert.True(menu.Items.Count >= 6);
                form.Dispose();
            });
        }
    }
}
