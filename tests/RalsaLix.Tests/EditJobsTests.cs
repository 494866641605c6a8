/*
 * Exercises MainForm's editing on a fresh card. Elements are placed through the same handlers the
 * tools call, selected by raising real mouse events through Press, and changed through the
 * property pane's controls or through toolbar items clicked by Tool. The checks then read the
 * elements and faces. They show that pane edits apply at once, and that copy, cut, paste, lock,
 * align and stacking act on the selected element of the face shown. They also show that undo and
 * redo keep one history per face, with undo1/redo1 for the front and undo2/redo2 for the back.
 * Each test runs inside Ui.Run and disposes its own MainForm.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OrientAbleTextControls;
using RalsaLix.CustomControls;
using RalsaLix.Forms;
using Xunit;
using Picture = ShapeControl2.ShapeControl2;

namespace RalsaLix.Tests
{
    /// <summary>The property pane and the Edit commands of MainForm, run through its own handlers on a new card.</summary>
    public class EditJobsTests
    {
        /// <summary>Presses and releases the mouse on an element, so PickBox and MainForm's control_MouseDown/Up run.</summary>
        static void Press(Control c)
        {
            // OnMouseDown and OnMouseUp are protected, so reflection calls them, and raising them
            // this way runs every handler attached to those events rather than one chosen handler.
            foreach (string evt in new[] { "OnMouseDown", "OnMouseUp" })
                c.GetType().GetMethod(evt, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>The element added last to a face (it is brought to the front, index 0).</summary>
        static T Newest<T>(Control face) where T : Control => face.Controls.OfType<T>().First();

        static T Pane<T>(MainForm f, string name) => Ui.Field<T>(f, name);

        /// <summary>Clicks a toolbar button as a user does: it must be enabled.</summary>
        static void Tool(MainForm f, string name)
        {
            var item = Ui.Field<ToolStripItem>(f, name);
            // PerformClick on a disabled item does nothing, so this assertion turns a silent no-op
            // into a failure that names the item.
            Assert.True(item.Enabled, name + " is disabled");
            item.PerformClick();
        }

        [Fact]
        public void PropertyPaneOfEachKindChangesTheSelectedElementLive()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Ui.Click(f, "tsmiText1_Click");
                var text = Newest<LabelTransparent>(f.panel2);
                // Selecting the label shows the text pane, and writing into the pane's controls
                // must update the label with no OK step.
                Press(text);
                Assert.True(Pane<Control>(f, "tabControlText").Visible);
                Pane<TextBox>(f, "txtTextWrite").Text = "Live text";
                Pane<NumericUpDown>(f, "numericTextRotate").Value = 30;
                Assert.Equal("Live text", text.Text);
                Assert.Equal(30D, text.RotationAngle);

                // btn2_Click places an OrientedTextLabel from the button it receives as sender,
                // here a button made on the spot with text "Q" and a serif font.
                Ui.Call(f, "btn2_Click", new Button { Text = "Q", Font = new Font(FontFamily.GenericSerif, 10F) }, System.EventArgs.Empty);
                var symbol = Newest<OrientedTextLabel>(f.panel2);
                Press(symbol);
                Assert.True(Pane<Control>(f, "tabControlFontShape").Visible);
                Pane<NumericUpDown>(f, "numericFshapeRotate").Value = 45;
                Pane<NumericUpDown>(f, "numericFshapeBorderwidth").Value = 2;
                Assert.Equal(45D, symbol.RotationAngle);
                Assert.Equal(2, symbol.BorderWidth);

                Ui.Click(f, "tsmiRectangle_Click");
                var shape = Newest<CustomControl>(f.panel2);
                Press(shape);
                Assert.True(Pane<Control>(f, "tabControlShape").Visible);
                Pane<NumericUpDown>(f, "numericShapeRotate").Value = 20;
                Pane<NumericUpDown>(f, "numericShapeBorderWidth").Value = 3;
                Assert.Equal(20F, shape.RotateAngle);
                Assert.Equal(3, shape.BorderWidth);

                // A browsed picture: a drawing on the pad is a signature, whose pane only points to its dialog.
                System.IO.File.Delete(Ui.InsertBrowsedPicture(f));
                var picture = Newest<Picture>(f.panel2);
                Press(picture);
                Assert.True(Pane<Control>(f, "tabControlPictureBox").Visible);
                Pane<NumericUpDown>(f, "numericImgBrightness").Value = 40;
                Assert.Equal(40, picture.Brightness);

                Ui.Click(f, "lineToolStripMenuItem_Click");
                var line = Newest<LineControl>(f.panel2);
                Press(line);
                Assert.True(Pane<Control>(f, "tabControlLine").Visible);
                Pane<NumericUpDown>(f, "numericLineWidth").Value = 5;
                // Index 1 of the style list maps to DashStyle.Dash.
                Pane<ComboBox>(f, "cmbLineStyle").SelectedIndex = 1;
                Assert.Equal(5F, line.LineWidth);
                Assert.Equal(DashStyle.Dash, line.lineStyle);
                // The next line selected shows its own values, and the pane's refill leaves both lines as they are.
                Ui.Click(f, "lineToolStripMenuItem_Click");
                var other = Newest<LineControl>(f.panel2);
                Press(other);
                // The pane shows the new line's width 1 rather than the 5 left from the first
                // line, and refilling the pane must not push 5 onto either line.
                Assert.Equal(1M, Pane<NumericUpDown>(f, "numericLineWidth").Value);
                Assert.Equal(new Size(100, 20), other.Size);
                Assert.Equal(DashStyle.Solid, other.lineStyle);
                Assert.Equal(5F, line.LineWidth);

                // A locked element shows the notice instead of its pane.
                Press(line);
                // Lock acts on the element selected by the previous Press, and the Press that
                // follows then finds that element locked.
                Tool(f, "tsmiLock");
                Press(line);
                Assert.False(Pane<Control>(f, "tabControlLine").Visible);
                // The notice is shown in the label named lblBarcodeDisplay.
                Assert.True(Pane<Control>(f, "lblBarcodeDisplay").Visible);
                f.Dispose();
            });
        }

        [Fact]
        public void CopyCutAndPasteOnEachFace()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                foreach (var face in new[] { f.panel2, f.panel3 })
                {
                    // button1 shows the front face and btnBack shows the back, so each pass works
                    // on the face shown.
                    Ui.Click(f, face == f.panel2 ? "button1_Click" : "btnBack_Click");
                    Ui.Click(f, "tsmiRectangle_Click");
                    var shape = Newest<CustomControl>(face);
                    shape.FillColor = Color.Teal;
                    Press(shape);
                    Tool(f, "copy");
                    Tool(f, "paste");
                    var copy = Newest<CustomControl>(face);
                    Assert.NotSame(shape, copy);
                    Assert.Equal(Color.Teal, copy.FillColor);
                    // Paste places the copy 25 pixels right and down from the original, so (10,10)
                    // becomes (35,35).
                    Assert.Equal(shape.Location + new Size(25, 25), copy.Location);

                    Press(copy);
                    Tool(f, "cut");
                    // Cut disposes the element, so one rectangle remains until paste brings a copy
                    // back.
                    Assert.True(copy.IsDisposed);
                    Assert.Single(face.Controls.OfType<CustomControl>());
                    Tool(f, "paste");
                    Assert.Equal(2, face.Controls.OfType<CustomControl>().Count());
                    Press(Newest<CustomControl>(face));
                    Assert.Same(Newest<CustomControl>(face), f.SelectedControl);
                }
                // Two rectangles still on the front after the back face's pass show that the back
                // pass left the front untouched.
                Assert.Equal(2, f.panel2.Controls.OfType<CustomControl>().Count());
                f.Dispose();
            });
        }

        [Fact]
        public void ContextMenuOpensWithTheItemsOfAnElementOrOfTheEmptyCard()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                var menu = Ui.Field<ContextMenuStrip>(f, "contextMenuStrip1");
                ToolStripItem Item(string name) => Ui.Field<ToolStripItem>(f, name);
                Ui.Click(f, "tsmiText1_Click");
                var text = Newest<LabelTransparent>(f.panel2);
                Press(text);
                // With an element selected, the menu shows element items such as Cut and hides the
                // card's Background item.
                menu.Show(f.panel2, new Point(5, 5));
                Assert.True(menu.Visible);
                Assert.True(Item("Cut_menustrip").Visible);
                Assert.False(Item("Background_menustrip").Visible);
                Item("Cut_menustrip").PerformClick();
                Assert.True(text.IsDisposed);

                // After the cut nothing is selected, so the same menu switches to card items, and
                // its Paste brings back the label that was cut.
                menu.Show(f.panel2, new Point(5, 5));
                Assert.True(Item("Background_menustrip").Visible);
                Assert.False(Item("Cut_menustrip").Visible);
                Item("Paste_menustrip").PerformClick();
                Assert.Single(f.panel2.Controls.OfType<LabelTransparent>());
                menu.Close();
                f.Dispose();
            });
        }

        [Fact]
        public void LockRefusesAlignDeleteAndCutUntilUnlocked()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                foreach (var face in new[] { f.panel2, f.panel3 })
                {
                    Ui.Click(f, face == f.panel2 ? "button1_Click" : "btnBack_Click");
                    Ui.Click(f, "tsmiText1_Click");
                    var text = Newest<LabelTransparent>(face);
                    Press(text);
                    Tool(f, "tsmiLock");
                    Assert.True(text.LockControl);
                    Point at = text.Location;
                    int shown = 0;
                    // Answer<Form> counts and closes every form opened by the three refused
                    // commands, so a count of 3 means each refusal showed one form.
                    Ui.Answer<Form>(m => { shown++; m.Close(); }, () =>
                    {
                        Ui.Click(f, "tsmiLeft_Click");
                        Tool(f, "delete");
                        Tool(f, "cut");
                    });
                    Assert.Equal(3, shown);
                    Assert.False(text.IsDisposed);
                    Assert.Same(face, text.Parent);
                    // An undisposed label with an unchanged parent and location shows that align,
                    // delete and cut all did nothing.
                    Assert.Equal(at, text.Location);

                    Press(text);
                    Tool(f, "tsmiUnlock");
                    Assert.False(text.LockControl);
                    // Ui.CloseModals wraps the delete so that a form it opens cannot stall the
                    // test.
                    Ui.CloseModals(() => Tool(f, "delete"));
                    Assert.True(text.IsDisposed);
                    Assert.Empty(face.Controls.OfType<LabelTransparent>());
                }
                f.Dispose();
            });
        }

        [Fact]
        public void UndoAndRedoOnEachFaceKeepTheirOwnHistory()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Ui.Click(f, "tsmiRectangle_Click");
                var shape = Newest<CustomControl>(f.panel2);
                shape.FillColor = Color.Teal;
                Point at = shape.Location;
                Press(shape);
                Tool(f, "delete");
                Assert.Empty(f.panel2.Controls.OfType<CustomControl>());

                Ui.Click(f, "btnBack_Click");
                Ui.Click(f, "tsmiCircle_Click");
                Ui.Click(f, "lineToolStripMenuItem_Click");
                // undo2 removes only the back face's last step, the line, and leaves the ellipse;
                // redo2 then puts the line back.
                Tool(f, "undo2");
                Assert.Empty(f.panel3.Controls.OfType<LineControl>());
                Assert.Equal(ShapeType2.Ellipse, f.panel3.Controls.OfType<CustomControl>().Single().Shape);
                Tool(f, "redo2");
                Assert.Single(f.panel3.Controls.OfType<LineControl>());
                Assert.Single(f.panel3.Controls.OfType<CustomControl>());
                // The front stays empty, so undo and redo on the back didn't reach the front
                // face's deletion.
                Assert.Empty(f.panel2.Controls.OfType<CustomControl>());

                // The front face's own history brings the deleted shape back, as it was.
                Ui.Click(f, "button1_Click");
                // undo1 restores the deleted rectangle with its fill colour and location, and the
                // back face's line stays.
                Tool(f, "undo1");
                var back = f.panel2.Controls.OfType<CustomControl>().Single();
                Assert.Equal(Color.Teal, back.FillColor);
                Assert.Equal(at, back.Location);
                Assert.Single(f.panel3.Controls.OfType<LineControl>());
                Tool(f, "redo1");
                Assert.Empty(f.panel2.Controls.OfType<CustomControl>());
                f.Dispose();
            });
        }

        [Fact]
        public void AlignPutsTheElementOnEachEdgeAndTheCentreOfTheFace()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Ui.Click(f, "btnBack_Click");
                Ui.Click(f, "tsmiRectangle_Click");
                var shape = Newest<CustomControl>(f.panel3);
                Press(shape);
                Size face = f.panel3.Size;
                // Starting at (7,9) makes each step visible: left keeps y = 9, and top then sets y
                // to 0.
                shape.Location = new Point(7, 9);
                Ui.Click(f, "tsmiLeft_Click");
                Assert.Equal(new Point(0, 9), shape.Location);
                Ui.Click(f, "tsmiTop_Click");
                Assert.Equal(new Point(0, 0), shape.Location);
                Ui.Click(f, "tsmiRight_Click");
                Assert.Equal(new Point(face.Width - shape.Width, 0), shape.Location);
                Ui.Click(f, "tsmiBottom_Click");
                Assert.Equal(new Point(face.Width - shape.Width, face.Height - shape.Height), shape.Location);
                Ui.Click(f, "tsmiCenter_Click");
                // Centring uses integer division, so a 300 x 200 face and a 100 x 50 shape give
                // ((300 - 100) / 2, (200 - 50) / 2) = (100, 75).
                Assert.Equal(new Point((face.Width - shape.Width) / 2, (face.Height - shape.Height) / 2), shape.Location);
                f.Dispose();
            });
        }

        [Fact]
        public void BringToFrontAndSendToBackRestackTheElements()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Ui.Click(f, "tsmiRectangle_Click");
                var first = Newest<CustomControl>(f.panel2);
                Ui.Click(f, "tsmiCircle_Click");
                var second = Newest<CustomControl>(f.panel2);
                // The query is lazy and is evaluated again at each use, so shapes.First() sees the
                // order after the restack, where index 0 is the topmost control.
                var shapes = f.panel2.Controls.OfType<CustomControl>();
                Press(first);
                Tool(f, "tsmiBringtofront");
                Assert.Same(first, shapes.First());
                // Bringing an element to front also gives it a TabIndex above the other's, and
                // sending it to back gives it one below.
                Assert.True(first.TabIndex > second.TabIndex);
                Press(first);
                Tool(f, "tsmiSendtoback");
                // The last control in the collection is the bottom of the stack.
                Assert.Same(first, f.panel2.Controls.Cast<Control>().Last());
                Assert.True(first.TabIndex < second.TabIndex);
                f.Dispose();
            });
        }

        [Fact]
        public void PasteAndUndoRescaleToTheZoomShown()
        {
            Ui.Run(() =>
            {
                var f = Ui.NewCard();
                Ui.Click(f, "tsmiRectangle_Click");
                var shape = Newest<CustomControl>(f.panel2);
                Rectangle r = shape.Bounds;
                Press(shape);
                Tool(f, "copy");
                Tool(f, "delete");
                f.comboBox1.SelectedIndex = 1; // 200 %
                Tool(f, "paste");
                // Paste offsets by 25 in unscaled units and then scales by the zoom, so an
                // original at (10,10) sized 100 x 50 is pasted at (70,70) sized 200 x 100.
                Assert.Equal(new Rectangle((r.X + 25) * 2, (r.Y + 25) * 2, r.Width * 2, r.Height * 2), Newest<CustomControl>(f.panel2).Bounds);
                // The first undo removes the paste, and the second restores the deleted original
                // at twice its bounds, so (10,10) 100 x 50 comes back as (20,20) 200 x 100.
                Tool(f, "undo1");
                Assert.Empty(f.panel2.Controls.OfType<CustomControl>());
                Tool(f, "undo1");
                Assert.Equal(new Rectangle(r.X * 2, r.Y * 2, r.Width * 2, r.Height * 2), f.panel2.Controls.OfType<CustomControl>().Single().Bounds);
                f.Dispose();
            });
        }
    }
}
