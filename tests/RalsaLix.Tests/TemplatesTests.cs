/*
 * Drives the template gallery form from outside, reading its private controls and counters and
 * calling its event handlers by reflection through Ui.Field and Ui.Call. Each test runs on the
 * shared STA thread through Ui.Run and makes a main card first. It then opens the gallery through
 * Gallery, which uses Ui.Answer to poll for the modal form while the opening click is still inside
 * its modal loop. Gallery holds the body back until loading ends, runs it once, and closes the
 * gallery if it is still showing. Which template was loaded is told by sampling a thumbnail pixel
 * and comparing it with the preview face's SelectColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using RalsaLix.CustomControls;
using RalsaLix.Forms;
using Xunit;

namespace RalsaLix.Tests
{
    /// <summary>The template gallery as MainForm and the wizard open it, and the card it makes.</summary>
    public class TemplatesTests
    {
        /// <summary>
        /// Reads an instance field of any visibility by name and casts it to T. A misspelt name
        /// makes GetField return null, which ends in a NullReferenceException. A wrong T throws
        /// InvalidCastException.
        /// </summary>
        static T F<T>(object o, string name) => Ui.Field<T>(o, name);

        /// <summary>
        /// panel2 is the front preview face and panel3 the back one. MainForm's public card faces
        /// carry the same two names, and later checks read those directly.
        /// </summary>
        static ShapeControl.ShapeControl Front(Templates t) => F<ShapeControl.ShapeControl>(t, "panel2");
        static ShapeControl.ShapeControl Back(Templates t) => F<ShapeControl.ShapeControl>(t, "panel3");
        /// <summary>
        /// Only direct children are counted. Texts are sorted ordinally so checks do not depend on
        /// control order. Ordinal order puts digits before letters, so "555 0100" comes before
        /// "Acme Ltd", and "Acme Ltd" comes before "Ann Lee" because 'c' sorts before 'n'.
        /// </summary>
        static string[] Texts(Control face) => face.Controls.OfType<LabelTransparent>().Select(l => l.Text).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        /// <summary>
        /// Multiplies by the factor, narrows to float, then rounds to the nearest integer. For
        /// example, 85.6 gives about 323.53, so 324. 53.98 gives about 204.02, so 204. 100 gives
        /// 378, and 60 gives 227.
        /// </summary>
        static int Px(double mm) => Convert.ToInt32((float)(mm * 3.779527559));
        /// <summary>
        /// Single throws if no label or more than one label has the text. A label must therefore be
        /// looked up before a copy with the same text is pasted onto that face.
        /// </summary>
        static LabelTransparent Label(Control face, string text) => face.Controls.OfType<LabelTransparent>().Single(l => l.Text == text);

        /// <summary>
        /// While open runs (it shows the gallery modally), waits until the templates are loaded, runs
        /// body on the gallery once and closes it if body left it open. closingWhileLoading gets
        /// whether a close asked for while the templates were still loading left the gallery open.
        /// </summary>
        static void Gallery(Action open, Action<Templates> body, Action<bool> closingWhileLoading = null)
        {
            // done keeps the body to a single run even though the answer timer keeps ticking.
            // triedClose limits the close probe to one attempt.
            bool done = false, triedClose = false;
            // An exception from body is captured here and rethrown after open returns, keeping its
            // type and stack. Otherwise Ui.Answer would catch it, close the form and wrap it in a
            // plain Exception.
            ExceptionDispatchInfo error = null;
            // Ui.Answer polls every 50 ms for a visible modal Templates form. It hands the form to
            // this callback while open is still blocked, so the callback can run many times before
            // the gallery is ready.
            Ui.Answer<Templates>(t =>
            {
                // Once body has run, later ticks that still find a Templates form leave it alone.
                if (done) return;
                // The gallery counts as loading while backgroundWorker1 is busy or groupBox2 is
                // still disabled. The worker can finish before the group box is enabled, so both
                // are checked.
                if (F<BackgroundWorker>(t, "backgroundWorker1").IsBusy || !F<GroupBox>(t, "groupBox2").Enabled)
                {
                    // The close probe is made only while the worker is busy, and only once.
                    // closingWhileLoading receives Visible after Close, so true means the close
                    // was refused.
                    if (closingWhileLoading != null && !triedClose && F<BackgroundWorker>(t, "backgroundWorker1").IsBusy)
                    {
                        triedClose = true;
                        t.Close();
                        closingWhileLoading(t.Visible);
                    }
                    return;
                }
                // done is set before body runs so that any tick after body returns skips the form,
                // even if the gallery is still open.
                done = true;
                try { body(t); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                finally { if (!t.IsDisposed && t.Visible && t.DialogResult == DialogResult.None) t.Close(); }
            }, open);
            // Rethrown outside the modal loop, after open has returned, so the failure is body's
            // own exception.
            error?.Throw();
            // If the gallery closed before it was ready, or never opened, body never ran and the
            // failure shows here.
            Assert.True(done, "the gallery did not finish loading");
        }

        /// <summary>The gallery tile (a panel holding the front and back thumbnails) named index.</summary>
        static Panel Tile(Templates t, string gallery, int index) =>
            F<FlowLayoutPanel>(t, gallery).Controls.OfType<Panel>().Single(p => p.Name == index.ToString());

        /// <summary>
        /// Samples pixel (3, 3) of the tile's first or second PictureBox image, the front or back
        /// thumbnail, as that template's face colour. The image must be a Bitmap at least 4 pixels
        /// square.
        /// </summary>
        static Color Thumb(Panel tile, int which = 0) => ((Bitmap)tile.Controls.OfType<PictureBox>().ElementAt(which).Image).GetPixel(3, 3);

        /// <summary>
        /// Selects element as a mouse press would. The MouseEnter of its face first makes that face
        /// the active one, then control_MouseDown with a left click at (2, 2) selects the element.
        /// Paste, Delete and the colour swatches act on the face and element left active here.
        /// </summary>
        static void Select(Templates t, Control element)
        {
            // Any element whose parent is not the front face takes the panel3 branch.
            Ui.Call(t, element.Parent == Front(t) ? "panel2_MouseEnter" : "panel3_MouseEnter", element.Parent, EventArgs.Empty);
            Ui.Call(t, "control_MouseDown", element, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
        }

        [Fact]
        public void ToolbarOpensTheGalleryWithTheTilesOfEveryCategory()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                // Stays null if the gallery finished loading before the answer timer first found
                // it busy. In that case the Assert.True on the nullable fails.
                bool? refused = null;
                Gallery(() => Ui.Click(f, "btnTemplates_Click"), t =>
                {
                    Assert.Equal(30, F<FlowLayoutPanel>(t, "flowLayoutPanel1").Controls.Count);
                    foreach (var g in new[] { "flowLayoutPanel2", "flowLayoutPanel3", "flowLayoutPanel4" })
                        Assert.Equal(9, F<FlowLayoutPanel>(t, g).Controls.Count);
                    // Each template has its own face colour, so all 57 front thumbnails differ.
                    var colours = Enumerable.Range(0, 30).Select(i => Thumb(Tile(t, "flowLayoutPanel1", i)))
                        .Concat(Enumerable.Range(0, 27).Select(i => Thumb(Tile(t, i < 9 ? "flowLayoutPanel2" : i < 18 ? "flowLayoutPanel3" : "flowLayoutPanel4", i))))
                        .Select(c => c.ToArgb()).Distinct().Count();
                    // 30 + 27 gives 57 distinct ARGB values. A single repeated colour would make
                    // the count 56.
                    Assert.Equal(57, colours);
                    // Thumbnail 1 is the back face, which differs from the front of the same
                    // template.
                    Assert.NotEqual(Thumb(Tile(t, "flowLayoutPanel1", 0), 0), Thumb(Tile(t, "flowLayoutPanel1", 0), 1));

                    var cmb = F<ListBox>(t, "cmbTemplateType");
                    // Each tuple holds a list index, the gallery it should reveal and the tile
                    // expected to be loaded. Categories 7, 8 and 9 start at tiles 0, 9 and 18 and
                    // count in countIndex2; the others use countIndex. Category 3 comes last to
                    // switch back to the first gallery.
                    foreach (var (category, gallery, index) in new[] { (7, "flowLayoutPanel2", 0), (8, "flowLayoutPanel3", 9), (9, "flowLayoutPanel4", 18), (3, "flowLayoutPanel1", 0) })
                    {
                        cmb.SelectedIndex = category;
                        Assert.True(F<FlowLayoutPanel>(t, gallery).Visible, "gallery of category " + category);
                        Assert.Equal(index, F<int>(t, category < 7 ? "countIndex" : "countIndex2"));
                        Assert.True(Front(t).Visible && Back(t).Visible);
                        // Choosing a category previews that gallery's first tile at once, so its
                        // thumbnail colour equals the front face colour.
                        Assert.Equal(Thumb(Tile(t, gallery, index)).ToArgb(), Front(t).SelectColor.ToArgb());
                        Assert.Equal(new[] { "Address Line 1", "Phone", "Website" }, Texts(Back(t)));
                    }
                }, closed => refused = closed);
                Assert.True(refused, "closing while the templates load is refused");
                f.Dispose();
            });
        }

        [Fact]
        public void ClickedTileIsPreviewedWithTheTextsOfItsCategory()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Gallery(() => Ui.Click(f, "tsmiTempales_Click"), t =>
                {
                    // The PictureBox is the sender the hover and click handlers receive. They act
                    // on the tile that holds it.
                    var tile = Tile(t, "flowLayoutPanel1", 4);
                    var thumb = tile.Controls.OfType<PictureBox>().First();
                    Ui.Call(t, "btn_MouseEnter", thumb, EventArgs.Empty);
                    Assert.Equal(Color.CornflowerBlue, tile.BackColor);
                    Ui.Call(t, "btn_MouseLeave", thumb, EventArgs.Empty);
                    Assert.NotEqual(Color.CornflowerBlue, tile.BackColor);

                    // Loads template 4. The front takes the tile's colour, a 329 x 164 preview,
                    // three texts and one shape, and the business label is named "company".
                    Ui.Call(t, "btn_Click", thumb, EventArgs.Empty);
                    Assert.Equal(4, F<int>(t, "countIndex"));
                    Assert.Equal(Thumb(tile).ToArgb(), Front(t).SelectColor.ToArgb());
                    Assert.Equal(new[] { "Business Name", "Designation", "Your Name" }, Texts(Front(t)));
                    Assert.Equal(new Size(329, 164), Front(t).Size);
                    Assert.Single(Front(t).Controls.OfType<CustomControl>());
                    Assert.Equal("company", Label(Front(t), "Business Name").Name);

                    // Accounting (category 0) renames the business of template 1; Business (1) keeps it.
                    Ui.Call(t, "btn_Click", Tile(t, "flowLayoutPanel1", 0), EventArgs.Empty);
                    Assert.Contains("YOUR ACCURATE ACCOUNTENT", Texts(Front(t)));
                    // Changing the category reloads the current template with that category's
                    // texts.
                    F<ListBox>(t, "cmbTemplateType").SelectedIndex = 1;
                    Assert.Contains("Business Name", Texts(Front(t)));

                    // Miscellaneous 2 holds tiles 9-17: a tile there is kept, one of another group is not.
                    F<ListBox>(t, "cmbTemplateType").SelectedIndex = 8;
                    Ui.Call(t, "btn_Click", Tile(t, "flowLayoutPanel3", 12), EventArgs.Empty);
                    Assert.Equal(Thumb(Tile(t, "flowLayoutPanel3", 12)).ToArgb(), Front(t).SelectColor.ToArgb());
                    F<ListBox>(t, "cmbTemplateType").SelectedIndex = 9;
                    // 18 because tile 12 lies outside 18 to 26. Going back to category 8 gives 9,
                    // not 12, because 18 lies outside 9 to 17.
                    Assert.Equal(18, F<int>(t, "countIndex2"));
                    F<ListBox>(t, "cmbTemplateType").SelectedIndex = 8;
                    Assert.Equal(9, F<int>(t, "countIndex2"));
                });
                f.Dispose();
            });
        }

        [Fact]
        public void OrientationStandardAndCustomSizesReshapeTheCard()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Gallery(() => Ui.Click(f, "btnTemplates_Click"), t =>
                {
                    // As used below, the orientation list has index 0 landscape, 1 portrait and 2
                    // custom. The two numeric boxes show width and height in millimetres.
                    var orientation = F<ComboBox>(t, "comboBox4");
                    var standard = F<ListBox>(t, "comboBoxStanderdSize");
                    var w = F<NumericUpDown>(t, "numericUpDown1");
                    var h = F<NumericUpDown>(t, "numericUpDown2");
                    var name = Label(Front(t), "Your Name");
                    // The starting location is kept to check that elements move with the face and
                    // come back within 3 pixels after Apply.
                    var at = name.Location;

                    orientation.SelectedIndex = 1;                                   // portrait
                    // Portrait swaps the default 85.6 x 53.98 mm card, so both faces become 190 x
                    // 273 and the numeric boxes show 53.98 and 85.6.
                    Assert.Equal(new Size(190, 273), Front(t).Size);
                    Assert.Equal(Front(t).Size, Back(t).Size);
                    Assert.Equal((53.98m, 85.6m), (w.Value, h.Value));
                    Assert.True(name.Left < at.X && name.Top > at.Y, "the elements follow the face");
                    standard.SelectedIndex = 4;                                      // China, 90 x 54 mm
                    // In portrait the 90 x 54 standard size is entered with the short side as
                    // width.
                    Assert.Equal((54m, 90m), (w.Value, h.Value));
                    orientation.SelectedIndex = 0;                                   // landscape keeps the standard size
                    // Landscape 90 x 54 previews at 329 x 164, the same as the default card, so
                    // the preview size does not follow the millimetre size.
                    Assert.Equal(new Size(329, 164), Front(t).Size);
                    Assert.Equal((90m, 54m), (w.Value, h.Value));

                    // Custom is reached from portrait. Apply must still give a landscape preview,
                    // because the entered 100 mm width exceeds the 60 mm height.
                    orientation.SelectedIndex = 1;
                    orientation.SelectedIndex = 2;                                   // custom
                    Assert.True(w.Enabled && h.Enabled && F<Button>(t, "btnApply").Visible && !standard.Visible);
                    w.Value = 100m;
                    h.Value = 60m;
                    Ui.Click(t, "button1_Click");                                    // Apply: a landscape size
                    Assert.Equal(new Size(329, 164), Front(t).Size);
                    Assert.True(Front(t).Visible && Back(t).Visible);
                    Assert.InRange(name.Left, at.X - 3, at.X + 3);
                    Assert.InRange(name.Top, at.Y - 3, at.Y + 3);
                    Ui.Click(t, "btnOK_Click");
                });
                // OK passes the custom millimetres to the main card, which is drawn at full pixel
                // scale: 378 x 227.
                Assert.Equal((100m, 60m), (f.panel2.CardWidth, f.panel2.CardHeight));
                Assert.Equal(new Size(Px(100), Px(60)), f.panel2.Size);
                f.Dispose();
            });
        }

        [Fact]
        public void OkPutsThePreviewedTemplateOnTheMainCard()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Color face = Color.Empty, back = Color.Empty;
                Gallery(() => Ui.Click(f, "btnTemplates_Click"), t =>
                {
                    // Template 5's colours are kept so they can be compared after the gallery has
                    // closed.
                    Ui.Call(t, "btn_Click", Tile(t, "flowLayoutPanel1", 5), EventArgs.Empty);
                    face = Front(t).SelectColor;
                    back = Back(t).SelectColor;
                    Ui.Click(t, "btnOK_Click");
                    // OK sets DialogResult, so Gallery's finally block does not close the form
                    // again.
                    Assert.Equal(DialogResult.OK, t.DialogResult);
                });
                // The main card shows its front with the back hidden, the template's texts and one
                // shape, and the default 324 x 204 pixel size.
                Assert.True(f.panel2.Visible);
                Assert.False(f.panel3.Visible);
                Assert.Equal(face.ToArgb(), f.panel2.SelectColor.ToArgb());
                Assert.Equal(back.ToArgb(), f.panel3.SelectColor.ToArgb());
                Assert.Equal(new[] { "Business Name", "Designation", "Your Name" }, Texts(f.panel2));
                Assert.Single(f.panel2.Controls.OfType<CustomControl>());
                Assert.Equal(new[] { "Address Line 1", "Phone", "Website" }, Texts(f.panel3));
                Assert.Equal((85.6m, 53.98m), (f.panel2.CardWidth, f.panel2.CardHeight));
                Assert.Equal(new Size(Px(85.6), Px(53.98)), f.panel2.Size);
                Assert.True(F<SplitContainer>(f, "splitContainer2Left").Panel2Collapsed);
                f.Dispose();
            });
        }

        [Fact]
        public void LibraryPicturesAndSwatchesColourTheChosenFaceOrElement()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Gallery(() => Ui.Click(f, "btnTemplates_Click"), t =>
                {
                    // As the checks below show, thumbnail 0 restores the template's own background
                    // and thumbnail 1 applies a picture.
                    var thumbs = F<FlowLayoutPanel>(t, "flowLayoutpicbox").Controls.OfType<ShapeControl.ShapeControl>().ToArray();
                    Assert.True(thumbs.Length > 1, "the library pictures are offered");
                    var back = Back(t).SelectColor;
                    // Clicking the back face makes it the target, so the picture goes to panel3
                    // while panel2 keeps its solid colour.
                    Ui.Click(t, "panel3_Click");
                    Ui.Call(t, "picboxBg_Click", thumbs[1], EventArgs.Empty);
                    Assert.True(Back(t).SelectImage && !Back(t).SolidColor && Back(t).Image != null);
                    Assert.True(Front(t).SolidColor && !Front(t).SelectImage, "the other face is left alone");
                    Ui.Call(t, "picboxBg_Click", thumbs[0], EventArgs.Empty);        // the template's own background
                    Assert.True(Back(t).SolidColor && !Back(t).SelectImage);
                    Assert.Equal(back.ToArgb(), Back(t).SelectColor.ToArgb());
                    // The chosen thumbnail gets a 2 pixel border, and the one chosen before drops
                    // back to 0.
                    Assert.Equal((0, 2), (thumbs[1].BorderWidth, thumbs[0].BorderWidth));

                    var swatches = F<FlowLayoutPanel>(t, "flowLayoutSoidColor").Controls.OfType<Button>().ToArray();
                    // With the front face clicked and nothing selected, a swatch recolours the
                    // face. After Select, the same handler colours a label's text or a shape's
                    // fill instead, and the face colour stays swatch 10's.
                    Ui.Click(t, "panel2_Click");
                    Ui.Call(t, "btnSolidColor_Click", swatches[10], EventArgs.Empty);
                    Assert.Equal(swatches[10].BackColor.ToArgb(), Front(t).SelectColor.ToArgb());
                    var name = Label(Front(t), "Your Name");
                    Select(t, name);
                    Ui.Call(t, "btnSolidColor_Click", swatches[20], EventArgs.Empty);
                    Assert.Equal(swatches[20].BackColor, name.ForeColor);
                    var shape = Front(t).Controls.OfType<CustomControl>().Single();
                    Select(t, shape);
                    Ui.Call(t, "btnSolidColor_Click", swatches[30], EventArgs.Empty);
                    Assert.Equal(swatches[30].BackColor, shape.FillColor);
                    Assert.Equal(swatches[10].BackColor.ToArgb(), Front(t).SelectColor.ToArgb());
                });
                f.Dispose();
            });
        }

        [Fact]
        public void PreviewElementsAreCopiedCutPastedRestackedAndDeleted()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Gallery(() => Ui.Click(f, "btnTemplates_Click"), t =>
                {
                    var front = Front(t);
                    // The Opening handler is called directly because the menu is never actually
                    // shown. It enables Copy only when an element is selected.
                    var menu = F<ContextMenuStrip>(t, "contextMenuStrip1");
                    Ui.Call(t, "contextMenuStrip1_Opening", menu, new CancelEventArgs());
                    Assert.False(F<ToolStripMenuItem>(t, "Copy_menustrip").Enabled, "nothing selected");
                    var name = Label(front, "Your Name");
                    Select(t, name);
                    Ui.Call(t, "contextMenuStrip1_Opening", menu, new CancelEventArgs());
                    Assert.True(F<ToolStripMenuItem>(t, "Copy_menustrip").Enabled && F<ToolStripMenuItem>(t, "Delete_menustrip").Enabled);

                    // A mouse move over the front records (200, 120), which is where Paste places
                    // the copy.
                    Ui.Call(t, "panel2_MouseMove", front, new MouseEventArgs(MouseButtons.None, 0, 200, 120, 0));
                    Ui.Click(t, "Copy_menustrip_Click");
                    Ui.Click(t, "Paste_menustrip_Click");
                    // The copy is told apart from the original by reference, since both carry the
                    // text "Your Name".
                    var copy = front.Controls.OfType<LabelTransparent>().Single(l => l.Text == "Your Name" && l != name);
                    Assert.Equal(new Point(200, 120), copy.Location);
                    Assert.Equal("", copy.Name);
                    // In Windows Forms, child index 0 is the top of the z-order. Paste puts the
                    // copy there, send to back moves it to the last index, and bring to front
                    // returns it to 0.
                    Assert.Equal(0, front.Controls.GetChildIndex(copy));
                    Select(t, copy);
                    Ui.Click(t, "sendToToolStripMenuItem_Click");
                    Assert.Equal(front.Controls.Count - 1, front.Controls.GetChildIndex(copy));
                    Ui.Click(t, "bringToFrontToolStripMenuItem_Click");
                    Assert.Equal(0, front.Controls.GetChildIndex(copy));

                    // Cut disposes the selected copy but keeps it for pasting. The back face's
                    // MouseEnter then makes the back the paste target.
                    Ui.Click(t, "Cut_menustrip_Click");
                    Assert.True(copy.IsDisposed);
                    Ui.Call(t, "panel3_MouseEnter", Back(t), EventArgs.Empty);
                    Ui.Click(t, "Paste_menustrip_Click");                            // onto the back face
                    Assert.Equal(new[] { "Address Line 1", "Phone", "Website", "Your Name" }, Texts(Back(t)));

                    // The original label is deleted through the menu, then "Designation" through
                    // OnKeyDown with Delete. Only the first template's business line is left.
                    Select(t, name);
                    Ui.Click(t, "Delete_menustrip_Click");
                    Assert.Equal(new[] { "Designation", "YOUR ACCURATE ACCOUNTENT" }, Texts(front));
                    Select(t, Label(front, "Designation"));
                    Ui.Call(t, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    Assert.Equal(new[] { "YOUR ACCURATE ACCOUNTENT" }, Texts(front));
                });
                f.Dispose();
            });
        }

        [Fact]
        public void ProfileFieldsReplaceTheTemplateTextsOnTheChosenFaces()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Gallery(() => Ui.Click(f, "btnTemplates_Click"), t =>
                {
                    // txtField and cmbSide are parallel arrays: entry i's text goes to the face
                    // chosen by entry i's side. The dialog opens when list index 10 is selected
                    // and is answered while that selection runs.
                    Ui.Answer<User_Profile>(p =>
                    {
                        var text = F<TextBox[]>(p, "txtField");
                        var side = F<ComboBox[]>(p, "cmbSide");
                        text[0].Text = "Ann Lee";
                        side[0].SelectedIndex = 1;                                   // name on the front
                        text[2].Text = "Acme Ltd";
                        side[2].SelectedIndex = 3;                                   // company on both
                        text[8].Text = "555 0100";
                        side[8].SelectedIndex = 2;                                   // phone on the back
                        Ui.Click(p, "btnOK_Click");
                    }, () => F<ListBox>(t, "cmbTemplateType").SelectedIndex = 10);
                    // With profile mode on, the front holds the front and both-face texts, and the
                    // back holds the back and both-face texts. The template's own texts are gone,
                    // but its shape stays.
                    Assert.True(t.EnableUserProfile);
                    Assert.Equal(new[] { "Acme Ltd", "Ann Lee" }, Texts(Front(t)));
                    // The profile name label gets the Name "name", the way the template business
                    // label is named "company".
                    Assert.Equal("name", Label(Front(t), "Ann Lee").Name);
                    Assert.Equal(new[] { "555 0100", "Acme Ltd" }, Texts(Back(t)));
                    Assert.Single(Front(t).Controls.OfType<CustomControl>());

                    // Another template keeps the profile texts and brings its own face.
                    F<ListBox>(t, "cmbTemplateType").SelectedIndex = 0;
                    // Loading another template in profile mode changes the face colour but keeps
                    // the profile texts.
                    Ui.Call(t, "btn_Click", Tile(t, "flowLayoutPanel1", 6), EventArgs.Empty);
                    Assert.Equal(Thumb(Tile(t, "flowLayoutPanel1", 6)).ToArgb(), Front(t).SelectColor.ToArgb());
                    Assert.Equal(new[] { "Acme Ltd", "Ann Lee" }, Texts(Front(t)));
                    Ui.Click(t, "btnOK_Click");
                });
                Assert.Equal(new[] { "Acme Ltd", "Ann Lee" }, Texts(f.panel2));
                Assert.Equal(new[] { "555 0100", "Acme Ltd" }, Texts(f.panel3));
                f.Dispose();
            });
        }

        [Fact]
        public void WizardStartsWithATemplateAndBlankCardGoesBackToTheWizard()
        {
            Ui.Run(() =>
            {
                // Clearing Program.argument makes MainForm start as if no card file were given, so
                // it shows the New_Card_Format wizard.
                Ui.Argument(null);
                var f = new MainForm();
                Templates gallery = null;
                // Inside the gallery, button3 opens a second New_Card_Format. Its blank card
                // button answers it and disposes the gallery. Ui.Answer stops its timer while its
                // own answer runs, so only the inner answer sees the second wizard.
                Ui.Answer<New_Card_Format>(w =>
                {
                    F<RadioButton>(w, "radioStartwithTemplate").Checked = true;
                    Gallery(() => Ui.Click(w, "btnFrontOk_Click"), t =>
                    {
                        gallery = t;
                        Ui.Answer<New_Card_Format>(blank => Ui.Click(blank, "button1_Click"), () => Ui.Click(t, "button3_Click"));
                    });
                }, () => f.Show());
                // The gallery ends disposed, not just hidden, and the blank card takes the default
                // 324 x 204 size.
                Assert.True(gallery.IsDisposed);
                Assert.True(f.panel2.Visible);
                Assert.Equal(new Size(Px(85.6), Px(53.98)), f.panel2.Size);
                f.Dispose();
            });
        }

        [Fact]
        public void ProfileOfTheMainCardIsPutOnEveryTemplateOfTheToolbarGallery()
        {
            Ui.Run(() =>
            {
                Ui.Argument(null);
                var f = new MainForm();
                Ui.Answer<New_Card_Format>(w =>
                {
                    // The wizard pages are walked in order through their button handlers. cmbName
                    // index 1 puts the name on the front.
                    Ui.Click(w, "btnFrontOk_Click");                                  // "Create by wizard"
                    Ui.Click(w, "btnFinish_Click");
                    Ui.Click(w, "btnOk_Click");
                    F<ComboBox>(w, "cmbName").SelectedIndex = 1;                      // front
                    F<TextBox>(w, "txtname").Text = "Ann Lee";
                    Ui.Click(w, "btnFinal_Click");
                }, () => f.Show());
                // The gallery opened from the toolbar takes on the card's profile: only "Ann Lee"
                // on the front and nothing on the back. This holds before and after another
                // template is loaded, and OK carries it back to the main card.
                Gallery(() => Ui.Click(f, "btnTemplates_Click"), t =>
                {
                    Assert.Equal(new[] { "Ann Lee" }, Texts(Front(t)));
                    Assert.Empty(Texts(Back(t)));
                    Ui.Call(t, "btn_Click", Tile(t, "flowLayoutPanel1", 3), EventArgs.Empty);
                    Assert.Equal(Thumb(Tile(t, "flowLayoutPanel1", 3)).ToArgb(), Front(t).SelectColor.ToArgb());
                    Assert.Equal(new[] { "Ann Lee" }, Texts(Front(t)));
                    Ui.Click(t, "btnOK_Click");
                });
                Assert.Equal(new[] { "Ann Lee" }, Texts(f.panel2));
                f.Dispose();
            });
        }
    }
}
