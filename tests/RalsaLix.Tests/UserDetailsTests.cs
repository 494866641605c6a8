/*
 * Drives MainForm's user-details dialog, new-card wizard and line-properties dialog through their
 * private handlers, then checks what lands on the card face, in MainTable or on the line. Each
 * test runs inside Ui.Run and opens a dialog from a body action. Answer hands Ui.Answer a callback
 * for that dialog. While the callback runs, Dialogs polls on a timer for the file, colour,
 * sheet-selection and message-box windows the dialog opens in turn, and answers them through their
 * private fields. Both helpers keep the first error they catch and close the offending form, so a
 * bad answer fails the test after the body returns instead of blocking a modal loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalsaLix.Forms;
using Xunit;

namespace RalsaLix.Tests
{
    /// <summary>User details, the spreadsheet import and the line properties dialog, as MainForm opens them.</summary>
    public class UserDetailsTests
    {
        /// <summary>
        /// Public and non-public instance members, so private fields and handlers of the forms and
        /// of FileDialog and ColorDialog can be read and invoked.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Workbook fixtures are found under Data beside the application base directory rather than
        /// the working directory, so the path is the same whichever folder the runner starts in.
        /// </summary>
        static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);

        /// <summary>
        /// Ui.Answer that answers the form once: a failure in answer, or the form staying open after it, closes
        /// the form (so ShowDialog returns instead of hanging) and fails the test after body.
        /// </summary>
        static void Answer<T>(Action<T> answer, Action body) where T : Form
        {
            Exception error = null;
            bool answered = false;
            // A second call of the callback is taken to mean the form is still open after answer
            // ran; throwing there sends control into the catch, which closes the form.
            Ui.Answer<T>(f =>
            {
                try { if (answered) throw new Exception(typeof(T).Name + " stayed open"); answered = true; answer(f); }
                catch (Exception e) { error = error ?? e; f.Close(); }
            }, body);
            // Rethrown only after body has returned, with the caught exception kept as the inner
            // one.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// While body runs, answers the dialogs a user meets: a file dialog gets <paramref name="file"/> and Open,
        /// a colour dialog gets <paramref name="color"/> and OK, the sheet selection gets OK, and a message box is
        /// closed; the texts of the message boxes are returned.
        /// </summary>
        static List<string> Dialogs(string file, Action body, Color color = default(Color))
        {
            // Texts of the message boxes, in the order they were closed.
            var messages = new List<string>();
            // Each dialog is answered once; meeting one again means the answer did not close it.
            var answered = new HashSet<Form>();
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread inside the modal loop that body's
            // ShowDialog runs, so Tick can touch the dialog directly every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the innermost dialog.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                // A common dialog is shown as a form that holds the CommonDialog in a private
                // field named owner; other forms have no such field and the lookup yields null.
                object owner = f?.GetType().GetField("owner", Any)?.GetValue(f);
                // Forms outside this list, such as the dialog under test itself, are left to
                // Answer; the timer keeps running for the next tick.
                if (f == null || !(owner is CommonDialog || f is ListSelectionFromExcel || f.GetType().Name == "MessageBoxForm")) return;
                // A workbook that cannot be read closes the sheet dialog from its Load: it is not answered.
                if (f is ListSelectionFromExcel && f.DialogResult != DialogResult.None) return;
                // Mono lists the folder on a worker thread that posts to the dialog: closing it before then kills the run.
                if (Ui.Listing(f)) return;
                // Stopped while answering, because the answer itself can run nested message loops
                // in which another tick would re-enter this handler.
                timer.Stop();
                try
                {
                    if (!answered.Add(f)) throw new Exception(f.Text + " stayed open");
                    // The path is typed into the file-name box and Open is invoked, as a user
                    // would do it; tests that expect no file dialog pass null.
                    if (owner is FileDialog)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = file;
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(owner, new object[] { null, EventArgs.Empty });
                    }
                    else if (owner is ColorDialog)
                    {
                        ((ColorDialog)owner).Color = color;
                        ((Button)typeof(ColorDialog).GetField("okButton", Any).GetValue(owner)).PerformClick();
                    }
                    else if (f is ListSelectionFromExcel)
                        Ui.Click(f, "btnOK_Click");
                    else
                    {
                        // Read before Close, while the message box still holds its text.
                        messages.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                        f.Close();
                    }
                }
                catch (Exception x) { error = error ?? x; f.Close(); }
                // Restarted so the next dialog in the chain is answered too, such as the sheet
                // selection that follows the workbook's file dialog.
                timer.Start();
            };
            timer.Start();
            // The finally stops and disposes the timer even when body throws, so no tick reaches a
            // later test.
            try { body(); } finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw new Exception(error.Message, error);
            return messages;
        }

        [Fact]
        public void UserDetailsPutsUnboundAndBoundFieldsAndAPhotoOnTheCard()
        {
            Ui.Run(() =>
            {
                File.Delete(Path.Combine(Path.GetTempPath(), "tinkutemp.bzm"));
                var form = Ui.NewCard();
                string photo = Path.Combine(Path.GetTempPath(), "ud_photo.png");
                // A 30 x 20 PNG for the image browse; disposing the bitmap completes the save
                // before the dialog opens it.
                using (var bmp = new Bitmap(30, 20)) bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
                Answer<User_Details>(ud =>
                {
                    Ui.Field<TextBox>(ud, "txtname").Text = "Jo Park";
                    // No message box at all means the photo was accepted.
                    Assert.Empty(Dialogs(photo, () => Ui.Click(ud, "btnBrowseImage_Click")));
                    Ui.Field<CheckBox>(ud, "chkExcel").Checked = true;
                    // One call answers both the file dialog and the sheet selection that follows
                    // it.
                    Assert.Empty(Dialogs(Data("people.xlsx"), () => Ui.Click(ud, "btnBrowseExcel_Click")));
                    // The test expects index 2 here to come back on the card as the titleExcel
                    // label's XOffset of 2.
                    Ui.Field<ComboBox>(ud, "cmbtitleE").SelectedIndex = 2;
                    Ui.Click(ud, "btnFinal_Click");
                }, () => Ui.Click(form, "btnUserProfile_Click"));
                // Read after the dialog has closed, so only what btnFinal_Click put on the front
                // face counts.
                var card = form.panel2.Controls.Cast<Control>().ToList();
                Assert.Equal("Jo Park", card.OfType<LabelTransparent>().Single(c => c.Name == "name").Text);
                var title = card.OfType<LabelTransparent>().Single(c => c.Name == "titleExcel");
                Assert.Equal("Title", title.Text);
                Assert.Equal(2, (int)title.XOffset);
                var image = card.OfType<ShapeControl2.ShapeControl2>().Single(c => c.Name == "image");
                Assert.NotNull(image.Image);
                // The workbook's rows land in MainTable: three rows, with the name of the second
                // person in column 0 of row 1.
                Assert.Equal(3, form.MainTable.Rows.Count);
                Assert.Equal("Ann Lee", form.MainTable.Rows[1][0]);
                form.Dispose();
            });
        }

        [Fact]
        public void WizardImportsAnXlsSheetIntoItsGridAndTheMainTable()
        {
            Ui.Run(() =>
            {
                Ui.Argument(null);
                var form = new MainForm();
                int gridRows = -1, gridColumns = -1;
                // The wizard is shown from form.Show; the four clicks walk its pages in order
                // before the workbook is chosen.
                Answer<New_Card_Format>(w =>
                {
                    Ui.Field<RadioButton>(w, "radoCreatebyWizard").Checked = true;
                    Ui.Click(w, "btnFrontOk_Click");
                    Ui.Click(w, "btnFinish_Click");
                    Ui.Click(w, "btnOk_Click");
                    Ui.Field<CheckBox>(w, "chkExcel").Checked = true;
                    Assert.Empty(Dialogs(Data("people.xls"), () => Ui.Click(w, "btnBrowseExcel_Click")));
                    var grid = Ui.Field<DataGridView>(w, "view");
                    // Read while the wizard is open; they are asserted after it has closed.
                    gridRows = grid.Rows.Count;
                    gridColumns = grid.Columns.Count;
                    Ui.Click(w, "btnFinal_Click");
                }, () => form.Show());
                Assert.Equal(3, gridRows);
                Assert.Equal(3, gridColumns);
                Assert.Equal(3, form.MainTable.Rows.Count);
                Assert.Equal("555-0102", form.MainTable.Rows[2][2]);
                form.Dispose();
            });
        }

        [Fact]
        public void UnreadableWorkbookIsDiscardedAndLeavesTheGridUnbound()
        {
            Ui.Run(() =>
            {
                var form = Ui.NewCard();
                string bad = Path.Combine(Path.GetTempPath(), "ud_bad.xlsx");
                // Plain text with an .xlsx name, so the workbook reader fails on it.
                File.WriteAllText(bad, "not a workbook");
                Answer<User_Details>(ud =>
                {
                    Ui.Field<CheckBox>(ud, "chkExcel").Checked = true;
                    // The only window answered is the discard message; the sheet dialog closes
                    // itself from Load and is skipped by Dialogs' DialogResult check.
                    Assert.Equal(new[] { "File Reading Process Discarded." }, Dialogs(bad, () => Ui.Click(ud, "btnBrowseExcel_Click")));
                    // The failed read leaves no data source on the grid and clears the file-name
                    // box.
                    Assert.Null(Ui.Field<DataGridView>(ud, "view").DataSource);
                    Assert.Equal("", Ui.Field<TextBox>(ud, "txtExcelFileName").Text);
                    Ui.Click(ud, "button14_Click");
                }, () => Ui.Click(form, "btnUserProfile_Click"));
                form.Dispose();
            });
        }

        [Fact]
        public void ResetDisposesTheFieldsAddedAndReturnsToTheEditorsFace()
        {
            Ui.Run(() =>
            {
                var form = Ui.NewCard();
                Answer<User_Details>(ud =>
                {
                    // The dialog's own preview face, to which typing a name adds a label named
                    // name at once.
                    var face = Ui.Field<Control>(ud, "panel2");
                    Ui.Field<TextBox>(ud, "txtname").Text = "Jo Park";
                    var added = face.Controls.Cast<Control>().Single(c => c.Name == "name");
                    Ui.Click(ud, "button17_Click");
                    Assert.True(added.IsDisposed);
                    // After the reset, the preview holds as many controls as the main card's front
                    // face, so the reset removed only what the dialog had added.
                    Assert.Equal(form.panel2.Controls.Count, face.Controls.Count);
                    Assert.Equal("", Ui.Field<TextBox>(ud, "txtname").Text);
                    Ui.Click(ud, "button14_Click");
                }, () => Ui.Click(form, "btnUserProfile_Click"));
                form.Dispose();
            });
        }

        [Fact]
        public void LinePropertiesOkAppliesEverySettingToTheDoubleClickedLine()
        {
            Ui.Run(() =>
            {
                var form = Ui.NewCard();
                // A line as the card loaders put one on the face.
                var line = new LineControl { Width = 200, Height = 10, LineWidth = 2, LineColor = Color.Red };
                // The handlers are private, so they are bound by name through CreateDelegate, as
                // the card loaders do.
                line.DoubleClick += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "ctrl_DoubleClicktext");
                line.MouseDown += (MouseEventHandler)Delegate.CreateDelegate(typeof(MouseEventHandler), form, "control_MouseDown");
                form.panel2.Controls.Add(line);
                // A left mouse down at (5, 5) goes through control_MouseDown before the double
                // click, in the order a user's clicks would take.
                Ui.Call(line, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Answer<Line_Control_Properties>(d =>
                {
                    Ui.Field<ComboBox>(d, "comboBoxLineDirection").SelectedIndex = 1;
                    Ui.Field<ComboBox>(d, "comboBoxLineStyle").SelectedIndex = 1;
                    Ui.Field<ComboBox>(d, "comboBoxLineStartCap").SelectedIndex = 0;
                    Ui.Field<ComboBox>(d, "comboBoxLineEndCap").SelectedIndex = 3;
                    Ui.Field<NumericUpDown>(d, "numericUpDown1").Value = 4;
                    Ui.Field<NumericUpDown>(d, "numericTranspancy").Value = 60;
                    // button1 opens the colour dialog, which Dialogs answers with blue; no file
                    // dialog is expected, hence the null path.
                    Dialogs(null, () => Ui.Click(d, "button1_Click"), Color.Blue);
                    Ui.Click(d, "button2_Click");
                }, () => Ui.Call(line, "OnDoubleClick", EventArgs.Empty));
                Assert.Equal(LineDirection.Verical, line.lineDirection);
                // The vertical direction swaps the size: 200 x 10 becomes 10 x 200.
                Assert.Equal(new Size(10, 200), line.Size);
                Assert.Equal(DashStyle.Dash, line.lineStyle);
                Assert.Equal(LineCap.ArrowAnchor, line.StatrCap);
                Assert.Equal(LineCap.Round, line.EndCap);
                // Compared through ToArgb, because Color equality also compares the known-colour
                // name and would fail on a plain ARGB blue.
                Assert.Equal(Color.Blue.ToArgb(), line.LineColor.ToArgb());
                Assert.Equal(4f, line.LineWidth);
                Assert.Equal(60m, line.TranspancyOpacity);
                // A width of 20, which the line pane allows, goes through the dialog with the opacity kept.
                line.LineWidth = 20;
                // A second pass with only OK must leave the width of 20 and the opacity of 60 as
                // they were.
                Answer<Line_Control_Properties>(d => Ui.Click(d, "button2_Click"), () => Ui.Call(line, "OnDoubleClick", EventArgs.Empty));
                Assert.Equal(new[] { 20m, 60m }, new[] { (decimal)line.LineWidth, line.TranspancyOpacity });
                form.Dispose();
            });
        }
    }
}
