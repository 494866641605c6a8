/*
 * Starts MainForm and checks what the editor offers. With no file argument, showing it opens the
 * new-card wizard and sets up the menus and 15 tool tiles. The card the wizard makes has two faces
 * of equal size, with only the front visible. Insert handlers place barcode, line and shapes on
 * whichever face is shown.
 */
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
                // The wizard is flagged and closed as soon as Show opens it.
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

        [Fact]
        public void WizardMakesBothFacesFromTheSizeInMillimetres()
        {
            Ui.Run(() =>
            {
                var form = Ui.NewCard();
                Assert.True(form.panel2.Visible);
                Assert.False(form.panel3.Visible);
                // Allows a few pixels' slack in the size derived from the card's millimetre
                // dimensions.
                Assert.InRange(form.panel2.Width, 322, 325);
                Assert.InRange(form.panel2.Height, 202, 205);
                Assert.Equal(form.panel2.Size, form.panel3.Size);
                form.Dispose();
            });
        }

        [Fact]
        public void InsertPutsBarcodeShapesAndLineOnTheFaceShown()
        {
            Ui.Run(() =>
            {
                var form = Ui.NewCard();
                // Switching to the back face makes panel3 visible, so every insert below must land
                // there.
                Ui.Click(form, "btnBack_Click");
                Assert.True(form.panel3.Visible);
                Ui.Click(form, "tsmiBarcode_Click");
                Ui.Click(form, "lineToolStripMenuItem_Click");
                string[] shapes = { "tsmiRectangle_Click", "tsmiCircle_Click", "tsmiTringle_Click", "tsmiRoundedrectangle_Click", "tsmiDimond_Click",
                    "tsmiPie_Click", "tsmiStar_Click", "tsmiPolygon1_Click", "tsmiPolygon2_Click", "tsmiPolygon3_Click" };
                foreach (string handler in shapes) Ui.Click(form, handler);
                // The front face may keep only plain Labels, such as selection handles, and no
                // elements.
                Assert.Empty(form.panel2.Controls.OfType<Control>().Where(c => !(c is Label) || c is LabelTransparent));
                Assert.NotNull(form.panel3.Controls.OfType<ShapeControl2.ShapeControl2>().Single(c => c.Name == "BARCODE").Image);
                Assert.Single(form.panel3.Controls.OfType<LineControl>());
                var kinds = form.panel3.Controls.OfType<RalsaLix.CustomControls.CustomControl>().Select(c => c.Shape).Distinct();
                // The ten shape handlers must give ten different Shape values.
                Assert.Equal(10, kinds.Count());
                form.Dispose();
            });
        }
    }
}
