/*
 * Drives the new-card wizard that MainForm shows through its private fields and click handlers,
 * reached by reflection, and checks the size, shape, background and bound fields of the card it
 * makes. Each test runs inside Ui.Run. Each one wraps the action that opens a form in Ui.Answer,
 * whose handler then answers that form. Colour, file and page setup dialogs are reached through
 * the CommonDialog that Owner finds behind the Mono form, and Press runs their own OK handlers.
 * Temporary pictures and workbooks go to the temp folder and are deleted when the test ends.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalsaLix.Forms;
using Xunit;

namespace RalsaLix.Tests
{
    /// <summary>The new-card wizard as MainForm opens it, and the card it makes.</summary>
    public class NewCardFormatTests
    {
        /// <summary>
        /// Reads a named field of o, mostly a private control of the wizard or of a dialog, through
        /// Ui.Field.
        /// </summary>
        static T F<T>(object o, string name) => Ui.Field<T>(o, name);

        /// <summary>
        /// Converts millimetres to pixels at 96 per inch (96 / 25.4 = 3.779527559) and rounds to
        /// the nearest whole number: 52 mm gives 196.5 and becomes 197, and 74 mm gives 279.7 and
        /// becomes 280.
        /// </summary>
        static int Px(decimal mm) => Convert.ToInt32((double)mm * 3.779527559);

        /// <summary>
        /// Answers the first visible modal form that match accepts (Ui.Answer would pick the
        /// wizard itself, which is also modal, before a dialog it opens).
        /// </summary>
        /// <summary>Mono shows a common dialog in a form of its own; this is the dialog behind it.</summary>
        static CommonDialog Owner(Form f)
        {
            // Walks from the form's runtime type up through each base type and returns the first
            // instance field, public or not, that holds a non-null CommonDialog.
            for (var t = f.GetType(); t != null; t = t.BaseType)
                foreach (var fi in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    if (typeof(CommonDialog).IsAssignableFrom(fi.FieldType) && fi.GetValue(f) != null)
                        return (CommonDialog)fi.GetValue(f);
            // A null result makes the Owner(f) is ... tests in PickFile, PickColor and
            // PaperFromPrinter false, so those answers skip forms without a dialog.
            return null;
        }

        /// <summary>Runs the dialog's own handler of a button click.</summary>
        static void Press<T>(T dialog, string handler) where T : CommonDialog =>
            typeof(T).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });

        /// <summary>Chooses path in each file dialog that opens while body runs, as a user types it and clicks Open.</summary>
        static void PickFile(string path, Action body) => Ui.Answer(f => Owner(f) is FileDialog, f => Ui.ChooseFile(f, path), body);

        /// <summary>Chooses colour c in each colour dialog that opens while body runs.</summary>
        static void PickColor(Color c, Action body) => Ui.Answer(f => Owner(f) is ColorDialog, f =>
        {
            // Color is set on the dialog object before its OK handler runs, as a user picks a
            // colour before pressing OK.
            var d = (ColorDialog)Owner(f);
            d.Color = c;
            Press(d, "OnClickOkButton");
        }, body);

        /// <summary>
        /// Writes a 40 x 30 picture of one colour to a unique temp .png and returns its path. The
        /// caller deletes the file, and the image-background test checks that 40 x 30 size on each
        /// face.
        /// </summary>
        static string Png(Color c)
        {
            string path = Path.Combine(Path.GetTempPath(), "ncf_" + Guid.NewGuid().ToString("N") + ".png");
            using (var b = new Bitmap(40, 30)) { using (var g = Graphics.FromImage(b)) g.Clear(c); b.Save(path); }
            return path;
        }

        /// <summary>
        /// Returns the texts of the face's transparent labels in control order; the tests sort them
        /// before comparing.
        /// </summary>
        static string[] Texts(Control face) => face.Controls.OfType<LabelTransparent>().Select(l => l.Text).ToArray();

        [Fact]
        public void WizardMakesPortraitCardWithSolidFillAndProfileOnChosenFaces()
        {
            Ui.Run(() =>
            {
                string photo = Png(Color.Blue);
                Ui.Argument(null);
                var f = new MainForm();
                // Ui.Answer runs f.Show(), which opens the wizard, and hands the wizard to this
                // handler, which clicks through it page by page.
                Ui.Answer<New_Card_Format>(w =>
                {
                    Ui.Click(w, "btnFrontOk_Click");                                  // "Create by wizard" is the default
                    F<ComboBox>(w, "comboBox1").SelectedIndex = 1;                    // Portrait
                    F<ComboBox>(w, "comboBoxStanderdSize").SelectedIndex = 1;         // 74 x 52 mm
                    F<RadioButton>(w, "radioButton4").Checked = true;                 // rounded rectangle
                    Ui.Click(w, "btnFinish_Click");
                    // The colour dialog opens only inside the button's handler, so PickColor wraps
                    // the click that shows it.
                    PickColor(Color.Red, () => Ui.Click(w, "btnSelectColor_Click"));
                    Ui.Click(w, "btnOk_Click");
                    F<ComboBox>(w, "cmbName").SelectedIndex = 1;                      // front
                    F<TextBox>(w, "txtname").Text = "Ann Lee";
                    F<ComboBox>(w, "cmbTitle").SelectedIndex = 2;                     // back
                    F<TextBox>(w, "txttitle").Text = "Manager";
                    F<TextBox>(w, "txtEmail").Text = "ann@example.org";               // both (the default)
                    F<ComboBox>(w, "cmbImage").SelectedIndex = 2;                     // photo on the back
                    // button12 opens the file dialog for the photo, and PickFile types the temp
                    // path into it and opens it.
                    PickFile(photo, () => Ui.Click(w, "button12_Click"));
                    Ui.Click(w, "btnFinal_Click");
                }, () => f.Show());

                // Portrait swaps the standard size, so the face is Px(52) = 197 wide by Px(74) =
                // 280 high, and the back face must match it.
                Assert.Equal(new Size(Px(52), Px(74)), f.panel2.Size);
                Assert.Equal(f.panel2.Size, f.panel3.Size);
                Assert.Equal(ShapeControl.ShapeType.RoundedRectangle, f.panel2.Shape);
                Assert.True(f.panel2.SolidColor && f.panel3.SolidColor);
                Assert.Equal(Color.Red.ToArgb(), f.panel2.SelectColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), f.panel3.SelectColor.ToArgb());
                Assert.Equal(new[] { "Ann Lee", "ann@example.org" }, Texts(f.panel2).OrderBy(t => t, StringComparer.Ordinal));
                Assert.Equal(new[] { "Manager", "ann@example.org" }, Texts(f.panel3).OrderBy(t => t, StringComparer.Ordinal));
                // Index 2 of cmbImage puts the photo only on the back, so the front has no
                // ShapeControl2 and the back has exactly one, with an image loaded.
                Assert.Empty(f.panel2.Controls.OfType<ShapeControl2.ShapeControl2>());
                Assert.NotNull(f.panel3.Controls.OfType<ShapeControl2.ShapeControl2>().Single().Image);
                f.Dispose();
                File.Delete(photo);
            });
        }

        /// <summary>File > New, answering No to the save prompt, then the wizard's size and background pages.</summary>
        static void NewCardFromMenu(MainForm f, Action<New_Card_Format> background)
        {
            // The outer Answer finds the MessageBoxForm by its type name and answers No. The inner
            // one drives the wizard that the menu item opens after that prompt, and background
            // runs while the wizard is between btnFinish and btnOk.
            Ui.Answer(x => x.GetType().Name == "MessageBoxForm", x => x.DialogResult = DialogResult.No, () =>
                Ui.Answer<New_Card_Format>(w =>
                {
                    Ui.Click(w, "btnFrontOk_Click");
                    Ui.Click(w, "btnFinish_Click");                                   // 85.6 x 53.98 mm landscape
                    background(w);
                    Ui.Click(w, "btnOk_Click");
                    Ui.Click(w, "btnFinal_Click");
                }, () => Ui.Click(f, "newToolStripMenuItem_Click")));
        }

        [Fact]
        public void FileNewWizardPutsGradientImageAndHatchBackgroundsOnBothFaces()
        {
            // The three backgrounds go onto the same form in turn, each through a fresh File >
            // New, so each round also checks that the kind chosen before is switched off.
            Ui.Run(() =>
            {
                string picture = Png(Color.Green);
                var f = Ui.NewCard();

                NewCardFromMenu(f, w =>
                {
                    F<RadioButton>(w, "radioButtonGradient").Checked = true;
                    PickColor(Color.Yellow, () => Ui.Click(w, "btnStartColor_Click"));
                    PickColor(Color.Navy, () => Ui.Click(w, "btnEndColor_Click"));
                });
                foreach (var face in new[] { f.panel2, f.panel3 })
                {
                    Assert.True(face.UseGradient && !face.SolidColor);
                    Assert.Equal(Color.Yellow.ToArgb(), face.CenterColor.ToArgb());
                    Assert.Equal(Color.Navy.ToArgb(), face.SurroundColor.ToArgb());
                }

                NewCardFromMenu(f, w =>
                {
                    F<RadioButton>(w, "radioButtonImage").Checked = true;
                    PickFile(picture, () => Ui.Click(w, "btnSelectPath_Click"));
                    F<ComboBox>(w, "cmbPanel2ImageFillas").SelectedIndex = 0;         // Tile
                });
                foreach (var face in new[] { f.panel2, f.panel3 })
                {
                    // The image is the 40 x 30 file that Png wrote, and the face keeps it both as
                    // BackgroundImage and as Image, one object.
                    Assert.True(face.SelectImage && !face.SolidColor);
                    Assert.Equal(new Size(40, 30), face.BackgroundImage.Size);
                    Assert.Same(face.BackgroundImage, face.Image);
                    Assert.Equal(ImageLayout.Tile, face.BackgroundImageLayout);
                    Assert.Equal(picture, face.PathImage);
                }

                NewCardFromMenu(f, w =>
                {
                    F<RadioButton>(w, "radioButtonStyle").Checked = true;
                    F<ComboBox>(w, "comboBox2").SelectedIndex = 5;
                    PickColor(Color.Maroon, () => Ui.Click(w, "btnPenColor_Click"));
                });
                foreach (var face in new[] { f.panel2, f.panel3 })
                {
                    Assert.True(face.Style && !face.SolidColor && !face.SelectImage);
                    // No background image is left from the previous round once a hatch style is
                    // chosen.
                    Assert.Null(face.BackgroundImage);
                    Assert.Equal(5, face.FillCount);
                    // Index 5 of comboBox2 must give FillCount 5 and the name of HatchStyle value
                    // 5, so the test relies on the list following the enum's order up to that
                    // index.
                    Assert.Equal(((System.Drawing.Drawing2D.HatchStyle)5).ToString(), face.FillStyleName);
                    Assert.Equal(Color.Maroon.ToArgb(), face.PenColor.ToArgb());
                }
                f.Dispose();
                File.Delete(picture);
            });
        }

        /// <summary>Gets the size from the default printer's paper: the printer dialog's OK, then paper in the page setup.</summary>
        static void PaperFromPrinter(New_Card_Format w, string paper, bool landscape) =>
            Ui.Answer<AddPageSetting>(a => Ui.Click(a, "btnOK_Click"), () =>
                Ui.Answer(x => Owner(x) is PageSetupDialog, x =>
                {
                    // The page setup dialog is reached through Owner. The paper is chosen by its
                    // item text and the orientation by the landscape radio, and then the dialog's
                    // own OK handler runs.
                    var d = (PageSetupDialog)Owner(x);
                    F<ComboBox>(d, "combobox_size").SelectedItem = paper;
                    F<RadioButton>(d, "radio_landscape").Checked = landscape;
                    Press(d, "OnClickOkButton");
                }, () => Ui.Click(w, "btnGetSizeFromPrinter_Click")));

        [Fact]
        public void WizardTakesTheSizeFromThePrintersPaper()
        {
            Ui.Run(() =>
            {
                // The size is read inside the wizard handler, while the fields still hold what the
                // paper gave, and is checked after the wizard has closed.
                decimal width = 0, height = 0;
                Ui.Argument(null);
                var f = new MainForm();
                Ui.Answer<New_Card_Format>(w =>
                {
                    Ui.Click(w, "btnFrontOk_Click");
                    F<ComboBox>(w, "comboBox1").SelectedIndex = 2;                    // Custom
                    PaperFromPrinter(w, "A5", true);
                    width = F<NumericUpDown>(w, "numericUpDown1").Value;
                    height = F<NumericUpDown>(w, "numericUpDown2").Value;
                    Ui.Click(w, "btnFinish_Click");
                    Ui.Click(w, "btnOk_Click");
                    Ui.Click(w, "btnFinal_Click");
                }, () => f.Show());
                Assert.InRange(width, 209.5m, 210.5m);                                // A5 landscape, 210 x 148 mm
                Assert.InRange(height, 147.5m, 148.5m);
                // The face is sized from the values the fields held, converted with Px, so this
                // check holds whatever the exact millimetres are.
                Assert.Equal(new Size(Px(width), Px(height)), f.panel2.Size);
                f.Dispose();
            });
        }

        [Fact]
        public void WizardBindsProfileFieldsToWorkbookColumns()
        {
            Ui.Run(() =>
            {
                // Builds a unique temp workbook with one sheet holding two rows from A1 and no
                // header row: name, title, phone.
                string book = Path.Combine(Path.GetTempPath(), "ncf_" + Guid.NewGuid().ToString("N") + ".xlsx");
                using (var package = new OfficeOpenXml.ExcelPackage())
                {
                    var sheet = package.Workbook.Worksheets.Add("People");
                    sheet.Cells["A1"].LoadFromArrays(new[] { new object[] { "Ann Lee", "Manager", "555-0101" }, new object[] { "Bob Roy", "Clerk", "555-0102" } });
                    package.SaveAs(new FileInfo(book));
                }
                TextBox preview = null;
                Ui.Argument(null);
                var f = new MainForm();
                Ui.Answer<New_Card_Format>(w =>
                {
                    Ui.Click(w, "btnFrontOk_Click");
                    Ui.Click(w, "btnFinish_Click");
                    Ui.Click(w, "btnOk_Click");
                    F<CheckBox>(w, "chkExcel").Checked = true;
                    // From the inside out: PickFile answers the file dialog that btnBrowseExcel
                    // opens, the MessageBoxForm that appears is closed, and ListSelectionFromExcel
                    // is answered with its OK.
                    Ui.Answer<ListSelectionFromExcel>(l => Ui.Click(l, "btnOK_Click"), () =>
                        Ui.Answer(x => x.GetType().Name == "MessageBoxForm", x => x.Close(), () => PickFile(book, () => Ui.Click(w, "btnBrowseExcel_Click"))));
                    F<ComboBox>(w, "cmbNameE").SelectedIndex = 1;                     // column 1
                    F<ComboBox>(w, "cmbPhoneE").SelectedIndex = 3;                    // column 3
                    // The name box is kept so it can be checked after the wizard closes: it shows
                    // the first row's name and becomes read-only once bound.
                    preview = F<TextBox>(w, "txtname");
                    Ui.Click(w, "btnFinal_Click");
                }, () => f.Show());

                Assert.Equal("Ann Lee", preview.Text);                                  // the first row fills the field
                Assert.True(preview.ReadOnly);
                // MainTable holds both rows, and Rows[1][2] is the second row's third column, the
                // phone 555-0102.
                Assert.Equal(2, f.MainTable.Rows.Count);
                Assert.Equal("555-0102", f.MainTable.Rows[1][2]);
                foreach (var face in new[] { f.panel2, f.panel3 })
                {
                    var labels = face.Controls.OfType<LabelTransparent>().ToList();
                    Assert.Equal("Ann Lee", labels.Single(l => l.Name == "nameExcel").Text);
                    // XOffset on the phone label holds 3, the column number that cmbPhoneE's index
                    // gave it.
                    Assert.Equal(3, labels.Single(l => l.Name == "phoneExcel").XOffset);
                }
                f.Dispose();
                File.Delete(book);
            });
        }

        [Fact]
        public void WithoutWizardMakesAPlainCardOfTheChosenStandardSize()
        {
            Ui.Run(() =>
            {
                Ui.Argument(null);
                var f = new MainForm();
                // The wizard is kept so its visibility can be checked after it has done its work.
                New_Card_Format wizard = null;
                Ui.Answer<New_Card_Format>(w =>
                {
                    wizard = w;
                    F<RadioButton>(w, "radioWithoutWizard").Checked = true;
                    Ui.Click(w, "btnFrontOk_Click");
                    F<ComboBox>(w, "comboBox3").SelectedIndex = 1;                    // Portrait
                    F<ComboBox>(w, "comboBoxStanderdSize2").SelectedIndex = 16;       // 91 x 55 mm
                    Ui.Click(w, "button1_Click");
                }, () => f.Show());
                Assert.False(wizard.Visible);
                // Portrait turns 91 x 55 mm into a face Px(55) = 208 wide by Px(91) = 344 high
                // (207.9 and 343.9 before rounding).
                Assert.Equal(new Size(Px(55), Px(91)), f.panel2.Size);
                Assert.Equal(f.panel2.Size, f.panel3.Size);
                Assert.Equal(ShapeControl.ShapeType.Rectangle, f.panel2.Shape);
                Assert.True(f.panel2.Visible && !f.panel3.Visible);
                Assert.True(f.panel2.SolidColor);
                Assert.Equal(Color.White.ToArgb(), f.panel2.SelectColor.ToArgb());
                f.Dispose();
            });
        }

        [Fact]
        public void StartWithTemplateOpensTheTemplatesOverTheMainForm()
        {
            Ui.Run(() =>
            {
                Ui.Argument(null);
                var f = new MainForm();
                Form owner = null;
                New_Card_Format wizard = null;
                Ui.Answer<New_Card_Format>(w =>
                {
                    wizard = w;
                    F<RadioButton>(w, "radioStartwithTemplate").Checked = true;
                    // The Templates form is answered inside the wizard's handler because
                    // btnFrontOk opens it, and its Owner is recorded before it is closed.
                    Ui.Answer<Templates>(t => { owner = t.Owner; t.Close(); }, () => Ui.Click(w, "btnFrontOk_Click"));
                }, () => f.Show());
                Assert.Same(f, owner);
                // The wizard is disposed, not only hidden, once the templates have opened.
                Assert.True(wizard.IsDisposed);
                f.Dispose();
            });
        }

        /// <summary>Types text into a size box's edit field as a user does (the box checks it only on leaving).</summary>
        static void Type(NumericUpDown box, string text) => box.Controls.OfType<TextBox>().Single().Text = text;

        /// <summary>
        /// Invokes a protected On... method, such as OnKeyPress or OnMouseEnter, as real input
        /// would raise it. The lookup is on Control, so it finds only methods that Control
        /// declares.
        /// </summary>
        static void Raise(Control c, string on, EventArgs e) =>
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });

        [Fact]
        public void WizardKeepsTheSizeWithinItsMaximum()
        {
            Ui.Run(() =>
            {
                // Counts only the message boxes raised while the A2 paper is taken from the
                // printer; the test expects exactly one.
                int messages = 0;
                decimal paperWidth = 0, paperHeight = 0, typedWidth = 0, typedHeight = 0;
                Ui.Argument(null);
                var f = new MainForm();
                Ui.Answer<New_Card_Format>(w =>
                {
                    Ui.Click(w, "btnFrontOk_Click");
                    F<ComboBox>(w, "comboBox1").SelectedIndex = 2;                    // Custom
                    NumericUpDown width = F<NumericUpDown>(w, "numericUpDown1"), height = F<NumericUpDown>(w, "numericUpDown2");
                    Ui.Answer(x => x.GetType().Name == "MessageBoxForm", x => { messages++; x.Close(); }, () =>
                        PaperFromPrinter(w, "A2", false));                            // 420 x 594 mm: refused
                    // Read right after the refusal, so the fields still hold the wizard's default
                    // 85.6 x 53.98 mm.
                    paperWidth = width.Value;
                    paperHeight = height.Value;
                    Type(width, "987654321");
                    // A key press on the width box makes it check the typed text, and the test
                    // expects 987654321 to be cut back to 320.
                    Raise(width, "OnKeyPress", new KeyPressEventArgs('0'));
                    typedWidth = width.Value;
                    // The height box gets no key press; moving the pointer onto Next is what makes
                    // it check its text, which the test expects to end at 425.
                    Type(height, "987654321");
                    Raise(F<Button>(w, "btnFinish"), "OnMouseEnter", EventArgs.Empty);        // the pointer reaches Next
                    typedHeight = height.Value;
                    Ui.Click(w, "btnFinish_Click");
                    Ui.Click(w, "btnOk_Click");
                    Ui.Click(w, "btnFinal_Click");
                }, () => f.Show());
                Assert.Equal(1, messages);
                Assert.Equal(85.6m, paperWidth);
                Assert.Equal(53.98m, paperHeight);
                Assert.Equal(320, typedWidth);
                Assert.Equal(425, typedHeight);
                // Px(320) = 1209.4 rounds to 1209 and Px(425) = 1606.3 rounds to 1606, so the face
                // takes the cut-back size.
                Assert.Equal(new Size(Px(320), Px(425)), f.panel2.Size);
                f.Dispose();
            });
        }
    }
}
