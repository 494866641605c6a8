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
                Assert.Equal(15, Ui.Field<Control>(form, "flowLayoutPanel1").Controls.Count);
                var menu = Ui.Field<MenuStrip>(form, "menuStrip1");
                Assert.True(menu.Items.Count >= 6);
                form.Dispose();
            });
        }
    }
}
