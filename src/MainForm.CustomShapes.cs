/*
 * Adds items to whichever design surface is visible: panel2 (front) or panel3 (back). It also
 * steps the size selector and reloads the current scheme's template images. The size index in
 * comboBox1 picks a fixed square size for each new text label or custom shape. That item is
 * centred on the panel, given a tab index from TabInexCountBringFront and wired to that panel's
 * own mouse and move handlers. Changes to panel2 are wrapped in un() calls and use
 * undoctrl/redoctrl, while panel3 uses un2() and undoctrl2/redoctrl2. Every handler swallows
 * exceptions in an empty catch.
 */
namespace RalsaLix {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Moves the size selector one step toward smaller sizes, since higher indices map to
        /// smaller squares in the creation methods. The index is only advanced when an item is
        /// selected and a design panel is visible. At the last item, assigning an index past the
        /// end throws ArgumentOutOfRangeException, which the empty catch absorbs, so the click has
        /// no effect.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e) {
            try {
                if (panel2.Visible) {
                    if (comboBox1.SelectedIndex > -1) {
                        comboBox1.SelectedIndex += 1;
                    }
                } else if (panel3.Visible && comboBox1.SelectedIndex > -1) {
                    comboBox1.SelectedIndex += 1;
                }
            } catch { }
        }
        /// <summary>
        /// Moves the size selector one step toward larger sizes and repaints the visible panel. The
        /// index must be above 0 before it is decremented, so it never goes below the first item.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e) {
            try {
                if (panel2.Visible && comboBox1.SelectedIndex > 0) {
                    comboBox1.SelectedIndex -= 1;
                    panel2.Invalidate();
                }
                if (panel3.Visible && comboBox1.SelectedIndex > 0) {
                    comboBox1.SelectedIndex -= 1;
                    panel3.Invalidate();
                }
            } catch { }
        }
        /// <summary>
        /// Creates a text label whose text and font family are copied from the clicked control, so
        /// sender must be a Control. If it is not, the null dereference is caught and nothing is
        /// added after the first un() call.
        /// </summary>
        private void btn2_Click(object sender, System.EventArgs e) {
            try {
                if (panel2.Visible) {
                    System.Windows.Forms.Control control = sender as System.Windows.Forms.Control;
                    // Redo history for the front panel is dropped only when the undo stack is
                    // empty at the moment of creation.
                    if (undoctrl.Count == 0) {
                        redoctrl.Clear();
                    }
                    // un() is called both before and after the label is built and added,
                    // bracketing the change for the front panel's undo history.
                    un();
                    SelectedControl = null;
                    OrientAbleTextControls.OrientedTextLabel orientedTextLabel = new OrientAbleTextControls.OrientedTextLabel();
                    obj.WireControl(orientedTextLabel);
                    orientedTextLabel.Text = control.Text;
                    orientedTextLabel.ForeColor = System.Drawing.Color.SteelBlue;
                    orientedTextLabel.Transparent = false;
                    // Size map from selector index: 0→400, 1→200, 2→150, 3→100, 4→50, 5→25 pixels
                    // square. Any other index leaves the label at its default size.
                    if (comboBox1.SelectedIndex == 5) {
                        orientedTextLabel.Size = new System.Drawing.Size(25, 25);
                    } else if (comboBox1.SelectedIndex == 4) {
                        orientedTextLabel.Size = new System.Drawing.Size(50, 50);
                    } else if (comboBox1.SelectedIndex == 3) {
                        orientedTextLabel.Size = new System.Drawing.Size(100, 100);
                    } else if (comboBox1.SelectedIndex == 2) {
                        orientedTextLabel.Size = new System.Drawing.Size(150, 150);
                    } else if (comboBox1.SelectedIndex == 1) {
                        orientedTextLabel.Size = new System.Drawing.Size(200, 200);
                    } else if (comboBox1.SelectedIndex == 0) {
                        orientedTextLabel.Size = new System.Drawing.Size(400, 400);
                    }
                    // The tab index comes from the panel's existing children, so newly added items
                    // stack above earlier ones.
                    int num = TabInexCountBringFront(panel2);
                    orientedTextLabel.TabIndex = num;
                    // The font size is half the smaller side. For example, index 3 gives 100×100,
                    // so the font is 50 units.
                    orientedTextLabel.Font = new System.Drawing.Font(control.Font.FontFamily, System.Math.Min(orientedTextLabel.Width / 2, orientedTextLabel.Height / 2), System.Drawing.FontStyle.Regular);
                    orientedTextLabel.BackColor = System.Drawing.Color.Transparent;
                    orientedTextLabel.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    orientedTextLabel.Resize += new System.EventHandler(ctrl_Resize);
                    // These front-panel handlers differ from the ones attached to panel3 items,
                    // which use the "3" variants.
                    orientedTextLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(control_MouseDown);
                    orientedTextLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(control_MouseUp);
                    orientedTextLabel.Move += new System.EventHandler(ctrl_Move);
                    orientedTextLabel.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);
                    // Centres the label by halving the leftover space. A 600-pixel-wide panel and
                    // a 100-pixel label give Left = 250. If the panel is smaller than the label,
                    // the offset is negative.
                    orientedTextLabel.Left = (panel2.Width - orientedTextLabel.Width) / 2;
                    orientedTextLabel.Top = (panel2.Height - orientedTextLabel.Height) / 2;
                    panel2.Controls.Add(orientedTextLabel);
                    orientedTextLabel.BringToFront();
                    un();
                }
                // The same steps repeat for the back panel with its own undo and redo lists. This
                // check is separate from the panel2 branch, so it runs even when that one has
                // already added a label.
                if (panel3.Visible) {
                    System.Windows.Forms.Control control2 = sender as System.Windows.Forms.Control;
                    if (undoctrl2.Count == 0) {
                        redoctrl2.Clear();
                    }
                    un2();
                    OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = new OrientAbleTextControls.OrientedTextLabel();
                    obj.WireControl(orientedTextLabel2);
                    orientedTextLabel2.Text = control2.Text;
                    orientedTextLabel2.ForeColor = System.Drawing.Color.SteelBlue;
                    // BringToFront here runs before the label has a parent. The call after
                    // Controls.Add is the one that orders it on panel3.
                    orientedTextLabel2.BringToFront();
                    if (comboBox1.SelectedIndex == 5) {
                        orientedTextLabel2.Size = new System.Drawing.Size(25, 25);
                    } else if (comboBox1.SelectedIndex == 4) {
                        orientedTextLabel2.Size = new System.Drawing.Size(50, 50);
                    } else if (comboBox1.SelectedIndex == 3) {
                        orientedTextLabel2.Size = new System.Drawing.Size(100, 100);
                    } else if (comboBox1.SelectedIndex == 2) {
                        orientedTextLabel2.Size = new System.Drawing.Size(150, 150);
                    } else if (comboBox1.SelectedIndex == 1) {
                        orientedTextLabel2.Size = new System.Drawing.Size(200, 200);
                    } else if (comboBox1.SelectedIndex == 0) {
                        orientedTextLabel2.Size = new System.Drawing.Size(400, 400);
                    }
                    int num2 = TabInexCountBringFront(panel3);
                    orientedTextLabel2.TabIndex = num2;
                    orientedTextLabel2.Font = new System.Drawing.Font(control2.Font.FontFamily, System.Math.Min(orientedTextLabel2.Width / 2, orientedTextLabel2.Height / 2), System.Drawing.FontStyle.Regular);
                    orientedTextLabel2.BackColor = System.Drawing.Color.Transparent;
                    orientedTextLabel2.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    orientedTextLabel2.Resize += new System.EventHandler(ctrl_Resize);
                    orientedTextLabel2.MouseDown += new System.Windows.Forms.MouseEventHandler(control_MouseDown3);
                    orientedTextLabel2.MouseUp += new System.Windows.Forms.MouseEventHandler(control_MouseUp3);
                    orientedTextLabel2.Move += new System.EventHandler(ctrl_Move3);
                    orientedTextLabel2.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);
                    orientedTextLabel2.Left = (panel3.Width - orientedTextLabel2.Width) / 2;
                    orientedTextLabel2.Top = (panel3.Height - orientedTextLabel2.Height) / 2;
                    panel3.Controls.Add(orientedTextLabel2);
                    orientedTextLabel2.BringToFront();
                    un2();
                }
            } catch { }
        }
        /// <summary>
        /// Builds a CustomControl drawn as the given shapetype on each visible panel. It uses the
        /// same size map, centring, tab index and undo bracketing as the text labels.
        /// </summary>
        private void CreateShapes(RalsaLix.CustomControls.ShapeType2 shapetype) {
            try {
                if (panel2.Visible) {
                    if (undoctrl.Count == 0) {
                        redoctrl.Clear();
                    }
                    un();
                    SelectedControl = null;
                    RalsaLix.CustomControls.CustomControl customControl = new RalsaLix.CustomControls.CustomControl();
                    obj.WireControl(customControl);
                    // Same index-to-size table as for labels: 0→400 down to 5→25. An unlisted
                    // index keeps the control's default size.
                    if (comboBox1.SelectedIndex == 5) {
                        customControl.Size = new System.Drawing.Size(25, 25);
                    } else if (comboBox1.SelectedIndex == 4) {
                        customControl.Size = new System.Drawing.Size(50, 50);
                    } else if (comboBox1.SelectedIndex == 3) {
                        customControl.Size = new System.Drawing.Size(100, 100);
                    } else if (comboBox1.SelectedIndex == 2) {
                        customControl.Size = new System.Drawing.Size(150, 150);
                    } else if (comboBox1.SelectedIndex == 1) {
                        customControl.Size = new System.Drawing.Size(200, 200);
                    } else if (comboBox1.SelectedIndex == 0) {
                        customControl.Size = new System.Drawing.Size(400, 400);
                    }
                    int num = TabInexCountBringFront(panel2);
                    customControl.TabIndex = num;
                    customControl.BackColor = System.Drawing.Color.Transparent;
                    customControl.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    customControl.BorderColor = System.Drawing.Color.Black;
                    customControl.Shape = shapetype;
                    // Stretch makes any background image assigned later fill the shape's full
                    // bounds.
                    customControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    // Unlike the text labels, no Resize handler is attached to shapes. Only the
                    // mouse, move and double-click handlers are wired.
                    customControl.MouseDown += new System.Windows.Forms.MouseEventHandler(control_MouseDown);
                    customControl.MouseUp += new System.Windows.Forms.MouseEventHandler(control_MouseUp);
                    customControl.Move += new System.EventHandler(ctrl_Move);
                    customControl.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);
                    // Centred the same way as labels. A 400-pixel shape on an 800-pixel panel gets
                    // Left = 200.
                    customControl.Left = (panel2.Width - customControl.Width) / 2;
                    customControl.Top = (panel2.Height - customControl.Height) / 2;
                    panel2.Controls.Add(customControl);
                    customControl.BringToFront();
                    un();
                }
                if (panel3.Visible) {
                    if (undoctrl2.Count == 0) {
                        redoctrl2.Clear();
                    }
                    un2();
                    RalsaLix.CustomControls.CustomControl customControl2 = new RalsaLix.CustomControls.CustomControl();
                    obj.WireControl(customControl2);
                    if (comboBox1.SelectedIndex == 5) {
                        customControl2.Size = new System.Drawing.Size(25, 25);
                    } else if (comboBox1.SelectedIndex == 4) {
                        customControl2.Size = new System.Drawing.Size(50, 50);
                    } else if (comboBox1.SelectedIndex == 3) {
                        customControl2.Size = new System.Drawing.Size(100, 100);
                    } else if (comboBox1.SelectedIndex == 2) {
                        customControl2.Size = new System.Drawing.Size(150, 150);
                    } else if (comboBox1.SelectedIndex == 1) {
                        customControl2.Size = new System.Drawing.Size(200, 200);
                    } else if (comboBox1.SelectedIndex == 0) {
                        customControl2.Size = new System.Drawing.Size(400, 400);
                    }
                    int num2 = TabInexCountBringFront(panel3);
                    customControl2.TabIndex = num2;
                    customControl2.BackColor = System.Drawing.Color.Transparent;
                    customControl2.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    customControl2.BorderColor = System.Drawing.Color.Black;
                    customControl2.Shape = shapetype;
                    customControl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    // Shapes placed on the back panel use the "3" handler set so that their drag
                    // and move events reach the panel3 logic.
                    customControl2.MouseDown += new System.Windows.Forms.MouseEventHandler(control_MouseDown3);
                    customControl2.Move += new System.EventHandler(ctrl_Move3);
                    customControl2.MouseUp += new System.Windows.Forms.MouseEventHandler(control_MouseUp3);
                    customControl2.DoubleClick += new System.EventHandler(ctrl_DoubleClicktext);
                    customControl2.Left = (panel3.Width - customControl2.Width) / 2;
                    customControl2.Top = (panel3.Height - customControl2.Height) / 2;
                    panel3.Controls.Add(customControl2);
                    customControl2.BringToFront();
                    un2();
                }
            } catch { }
        }
        /// <summary>
        /// Reloads the template images for the current scheme index iScheme on both panels. It then
        /// runs the follow-up reset, save and renew steps in a fixed order.
        /// </summary>
        private void toolStripLabel1_Click(object sender, System.EventArgs e) {
            try {
                // resetTemplateImage runs before the new bitmaps are built, so they are assigned
                // after whatever it changes.
                resetTemplateImage();
                // A new Bitmap is built from the stored image so that ListBitmapFront, panel2 and
                // imgfront all refer to one instance. That instance is separate from the entry in
                // imageListFront.
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap((System.Drawing.Image)imageListFront[iScheme]);
                ListBitmapFront[iScheme] = bitmap;
                panel2.Image = bitmap;
                panel2.Image = bitmap;
                imgfront = bitmap;
                // The back side mirrors the front, taking from imageListBack at the same scheme
                // index so both sides stay on one scheme.
                System.Drawing.Bitmap bitmap2 = new System.Drawing.Bitmap((System.Drawing.Image)imageListBack[iScheme]);
                ListBitmapBack[iScheme] = bitmap2;
                panel3.Image = bitmap2;
                panel3.Image = bitmap2;
                imgback = bitmap2;
                // panelImageReset, SavePropertyofPanel and RenewTemplarte run only after both
                // panels hold their new bitmaps. If either list lacks an entry at iScheme, the
                // exception skips all three.
                panelImageReset();
                SavePropertyofPanel();
                RenewTemplarte();
            } catch { }
        }
    }
}
