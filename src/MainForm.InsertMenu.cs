/*
 * Adds text labels and barcode image controls to whichever of panel2 or panel3 is visible, sizes
 * them by the index chosen in comboBox1, and centers them in that panel. Each insertion calls un()
 * or un2() once before and once after the new control is added, and wires the control's mouse,
 * move and double-click events to that panel's handlers. Double-clicking a placed control goes
 * through ctrl_DoubleClicktext, which opens a property dialog chosen by the control's type and
 * then repaints both panels. Clicking a panel clears the selection and shows only the card
 * properties tabs. Other toolstrip items toggle the grid, jump to the background tab, or open the
 * templates dialog.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using BarcodeLib;
using RalsaLix.Class_Folder;
using RalsaLix.Forms;
using RalsaLix.User_Controls;
using OrientAbleTextControls;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using Label = System.Windows.Forms.Label;
using PictureBox = System.Windows.Forms.PictureBox;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using TextBox = System.Windows.Forms.TextBox;

#endregion

namespace RalsaLix
{
    public partial class MainForm : Form
    {
        #region **************  Toolstrip Control Events  **************

        /// <summary>
        /// Inserts a "Text here" LabelTransparent into the visible panel. panel2 is checked first,
        /// so panel3 is used only when panel2 is hidden. Any exception ends the handler with no
        /// message, and steps after the failing line are skipped.
        /// </summary>
        private void tsmiText1_Click(object sender, EventArgs e)
        {
            try
            {
                // Declared outside both branches because each branch builds and places its own
                // label.
                Label label1;
                if (panel2.Visible)
                {
                    // The redo list is cleared only when the undo list is empty at insert time.
                    // When undoctrl already holds entries, redoctrl is left as it is.
                    if (undoctrl.Count == 0)
                    {
                        redoctrl.Clear();
                    }

                    // Called once before and once more after the label is added, so the insertion
                    // is bracketed by these two calls.
                    un();

                    // Clears the current selection before inserting, so no earlier control stays
                    // selected while the new one is added. The panel3 branch does not do this.
                    SelectedControl = null;
                    label1 = new LabelTransparent();
                    // Registers the new label with obj before its text, font and size are set.
                    obj.WireControl(label1);

                    ((LabelTransparent)label1).Font3 = ((LabelTransparent)label1).Font;
                    // Font3 was set just above from the default font, before any scaling below.
                    // This keeps an unscaled copy of the font next to the scaled Font.
                    label1.Text = "Text here";
                    // comboBox1's index picks a scale factor. Index 0 is ×4, 1 is ×2, 2 is ×1.5, 3
                    // is ×1 (font unchanged), 4 is ×0.5 and 5 is ×0.25. The font size is
                    // multiplied by that factor. Any other index, including -1 with nothing
                    // selected, leaves the default size and font.
                    if (comboBox1.SelectedIndex == 5)
                    {
                        label1.Size = new Size(25, 25);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 0.25f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 4)
                    {
                        label1.Size = new Size(50, 50);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 0.5f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 3)
                    {
                        // Index 3 is the unscaled case, so Font is kept as it is and Font3 is
                        // simply set to it again.
                        label1.Size = new Size(100, 100);
                        ((LabelTransparent)label1).Font3 = ((LabelTransparent)label1).Font;
                    }
                    else if (comboBox1.SelectedIndex == 2)
                    {
                        label1.Size = new Size(150, 150);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 1.5f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 1)
                    {
                        label1.Size = new Size(200, 200);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 2f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 0)
                    {
                        label1.Size = new Size(400, 400);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 4f, FontStyle.Regular);
                    }

                    // The sizes set above are replaced here by the measured size of the text.
                    // MeasureString wraps at 1000 pixels, and 5 pixels of padding are added before
                    // rounding up. For example, a measured 62.3×13.8 becomes Width ceil(67.3)=68
                    // and Height ceil(18.8)=19.
                    using (var graph = CreateGraphics())
                    {
                        SizeF stringSize = graph.MeasureString(label1.Text, label1.Font, 1000);

                        label1.Height = (int) Math.Ceiling(stringSize.Height + 5);
                        label1.Width = (int) Math.Ceiling(stringSize.Width + 5);
                        label1.Text = label1.Text;
                        graph.Dispose();
                    }

                    {
                        // The TabIndex comes from TabInexCountBringFront on the target panel, so
                        // the z-order bookkeeping for that panel includes the new label.
                        int count = TabInexCountBringFront(panel2);
                        label1.TabIndex = count;
                        label1.MouseDown += control_MouseDown;
                        label1.MouseUp += control_MouseUp;
                        // Only labels placed on panel2 get the Resize handler. Labels placed on
                        // panel3 are wired to the *3 mouse and move handlers and have no resize
                        // hook.
                        label1.Resize += ctrl_Resize;
                        label1.Move += ctrl_Move;
                        // The text-specific double-click handler opens the property dialog that
                        // matches this label's type.
                        label1.DoubleClick += ctrl_DoubleClicktext;
                        // Centers the label with integer division. A 400-wide panel and a 68-wide
                        // label give Left=(400-68)/2=166. A label wider than the panel gets a
                        // negative Left.
                        label1.Left = (panel2.Width - label1.Width) / 2;
                        label1.Top = (panel2.Height - label1.Height) / 2;
                        // The label is added only after its size and position are final, so it
                        // first appears already centered and measured.
                        panel2.Controls.Add(label1);
                        label1.BringToFront();

                        // The second un() call runs after the label is in panel2.Controls, so the
                        // state it sees includes the new label.
                        un();
                    }
                }
                else if (panel3.Visible)
                {
                    // Same redo rule as the panel2 branch, applied to the second pair of lists:
                    // redoctrl2 is cleared only when undoctrl2 is empty.
                    if (undoctrl2.Count == 0)
                    {
                        redoctrl2.Clear();
                    }

                    // un2() brackets the panel3 insertion in the same way that un() brackets the
                    // panel2 one.
                    un2();

                    label1 = new LabelTransparent();
                    obj.WireControl(label1);

                    // In this branch the text is set before Font3 is taken. Font3 still gets the
                    // default, unscaled font because the scaling comes after.
                    label1.Text = "Text here";
                    ((LabelTransparent)label1).Font3 = ((LabelTransparent)label1).Font;
                    // Same index-to-factor table as the panel2 branch: 0→×4, 1→×2, 2→×1.5, 3→×1,
                    // 4→×0.5, 5→×0.25.
                    if (comboBox1.SelectedIndex == 5)
                    {
                        label1.Size = new Size(25, 25);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 0.25f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 4)
                    {
                        label1.Size = new Size(50, 50);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 0.5f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 3)
                    {
                        label1.Size = new Size(100, 100);
                        ((LabelTransparent)label1).Font3 = ((LabelTransparent)label1).Font;
                    }
                    else if (comboBox1.SelectedIndex == 2)
                    {
                        label1.Size = new Size(150, 150);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 1.5f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 1)
                    {
                        label1.Size = new Size(200, 200);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 2f, FontStyle.Regular);
                    }
                    else if (comboBox1.SelectedIndex == 0)
                    {
                        label1.Size = new Size(400, 400);
                        label1.Font = new Font(label1.Font.Name, label1.Font.Size * 4f, FontStyle.Regular);
                    }

                    // As above, the measured text plus 5 pixels, rounded up, sets the final size.
                    using (var graph = CreateGraphics())
                    {
                        SizeF stringSize = graph.MeasureString(label1.Text, label1.Font, 1000);

                        label1.Height = (int) Math.Ceiling(stringSize.Height + 5);
                        label1.Width = (int) Math.Ceiling(stringSize.Width + 5);
                        label1.Text = label1.Text;
                        graph.Dispose();
                    }

                    {
                        // The tab order is counted on panel3 here, not panel2.
                        int count = TabInexCountBringFront(panel3);
                        label1.TabIndex = count;
                        // Transparent background and the SizeAll cursor are set explicitly only in
                        // this branch.
                        label1.BackColor = Color.Transparent;
                        label1.Cursor = Cursors.SizeAll;
                        label1.MouseDown += control_MouseDown3;
                        label1.MouseUp += control_MouseUp3;
                        label1.Move += ctrl_Move3;
                        label1.DoubleClick += ctrl_DoubleClicktext;
                        // Centered within panel3's own width and height, with integer division.
                        label1.Left = (panel3.Width - label1.Width) / 2;
                        label1.Top = (panel3.Height - label1.Height) / 2;
                        panel3.Controls.Add(label1);
                        label1.BringToFront();
                        // The second un2() call runs after the label has been added to panel3.
                        un2();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens a modal property dialog for the double-clicked control. Which dialog opens depends
        /// on the control's type: LabelTransparent, OrientedTextLabel, CustomControl or
        /// LineControl. After any branch, and also when the type matches none of them or the
        /// control is locked, it calls ctrl_Click and repaints both panels.
        /// </summary>
        public void ctrl_DoubleClicktext(object sender, EventArgs e)
        {
            try
            {
                // The cast to Control throws when sender is not a Control. The catch below then
                // ends the handler before ctrl_Click runs.
                var c = (Control) sender;
                if (c is LabelTransparent)
                {
                    var ctrl = (LabelTransparent) sender;
                    // A locked control gets an information message instead of the dialog.
                    if (!ctrl.LockControl)
                    {
                        // The dialog is seeded with the label's current settings. Both the scaled
                        // Font (as Font2) and the unscaled Font3 are passed, along with text,
                        // colors, border, gradient, shadow, rotation, data binding and wrapping
                        // settings.
                        var Text_Properties = new Text_Properties
                                              {
                                                  Font3 = ctrl.Font3,
                                                  Font2 = ctrl.Font,
                                                  UseGradient = ctrl.UseGradient,
                                                  Text2 = ctrl.Text,
                                                  TextColor = ctrl.TextColor,
                                                  TextDirection = ctrl.TextDirection,
                                                  TextOrientation = ctrl.TextOrientation,
                                                  BackColorText = ctrl.BackColor, //* Background fill color *//
                                                  BorderColor = ctrl.BorderColor,
                                                  BorderStyles = ctrl.BorderStyles,
                                                  BorderWidth = ctrl.BorderWidth, //* Border Style *//
                                                  controlName = ctrl.controlName,
                                                  GradientColorOne = ctrl.GradientColorOne,
                                                  GradientColorTwo = ctrl.GradientColorTwo,
                                                  GradientMode = ctrl.GradientMode,
                                                  RotationAngle = ctrl.RotationAngle,
                                                  ShadowColor = ctrl.ShadowColor,
                                                  XOffset = ctrl.XOffset, //* Fill Effect *//
                                                  YOffset = ctrl.YOffset,
                                                  SolidColor = ctrl.SolidColor,
                                                  Transparent = ctrl.Transparent,
                                                  UseBorder = ctrl.UseBorder,
                                                  DataSetName = ctrl.DataSetName2,
                                                  Datasource = ctrl.Datasource,
                                                  NameofControl = ctrl.Name,
                                                  Wordsrink = ctrl.Wordsrink,
                                                  Wordwrap = ctrl.Wordwrap,
                                                  Aligment = ctrl.Aligment,
                                                  LineAligment = ctrl.LineAligment,
                                                  TranspancyOpacity = ctrl.TranspancyOpacity
                                              };

                        // ShowDialog blocks until the dialog closes. The dialog is then disposed,
                        // and both panels are invalidated so they repaint with whatever the
                        // control now holds.
                        Text_Properties.ShowDialog();
                        Text_Properties.Dispose();
                        {
                            panel2.Invalidate();
                            panel3.Invalidate();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (c is OrientedTextLabel)
                {
                    var ctrl = (OrientedTextLabel) sender;
                    if (!ctrl.LockControl)
                    {
                        // For OrientedTextLabel the shape dialog is used. ShapeColor is passed as
                        // TextColor, together with outline, shadow, hatch and count settings that
                        // the text dialog does not take.
                        var Shape_Properties = new Shape_Properties
                                               {
                                                   Font2 = ctrl.Font,
                                                   UseGradient = ctrl.UseGradient,
                                                   Text2 = ctrl.Text,
                                                   TextColor = ctrl.ShapeColor,
                                                   BackColorText = ctrl.BackColor, //* Background fill color *//

                                                   BorderColor = ctrl.BorderColor,
                                                   BorderStyles = ctrl.BorderStyles,
                                                   BorderWidth = ctrl.BorderWidth, //* Border Style *//
                                                   controlName = ctrl.controlName,
                                                   GradientColorOne = ctrl.GradientColorOne,
                                                   GradientColorTwo = ctrl.GradientColorTwo,
                                                   GradientMode = ctrl.GradientMode,
                                                   RotationAngle = ctrl.RotationAngle,
                                                   ShadowColor = ctrl.ShadowColor,
                                                   XOffset = ctrl.XOffset, //* Fill Effect *//
                                                   YOffset = ctrl.YOffset,
                                                   SolidColor = ctrl.SolidColor,
                                                   Transparent = ctrl.Transparent,
                                                   UseBorder = ctrl.UseBorder,
                                                   TranspancyOpacity = ctrl.TranspancyOpacity,
                                                   UseOutLine = ctrl.UseOutLine,
                                                   UseShadow = ctrl.UseShadow,
                                                   OutLineColor = ctrl.OutLineColor,
                                                   OutLineSize = ctrl.OutLineSize,
                                                   PenColor = ctrl.PenColor,
                                                   BackcolorStyle = ctrl.BackcolorStyle,
                                                   HashStyle = ctrl.HashStyle,
                                                   Count = ctrl.Count,
                                                   UseOutLineShadow = ctrl.UseOutLineShadow
                                               };

                        Shape_Properties.ShowDialog();
                        Shape_Properties.Dispose();
                        {
                            panel2.Invalidate();
                            panel3.Invalidate();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (c is RalsaLix.CustomControls.CustomControl)
                {
                    var ctrl = (RalsaLix.CustomControls.CustomControl) sender;
                    if (!ctrl.LockControl)
                    {
                        // CustomControl gets Shape2_Properties, filled by individual assignments
                        // instead of an object initializer.
                        var Shape2_Properties = new Shape2_Properties();

                        // Transparent is turned off on the control itself whenever it is set
                        // together with SolidColor, SelectImage or Style. The dialog therefore
                        // never opens with Transparent combined with any of those three.
                        if ((ctrl.Transparent && ctrl.SolidColor) || (ctrl.Transparent && ctrl.SelectImage) ||
                            (ctrl.Transparent && ctrl.Style))
                        {
                            ctrl.Transparent = false;
                        }

                        Shape2_Properties.UseGradient = ctrl.UseGradient;
                        Shape2_Properties.BackColorText = ctrl.BackColor; //* Background fill color *//
                        Shape2_Properties.BorderColor = ctrl.BorderColor;
                        Shape2_Properties.BorderStyles = ctrl.BorderStyle;
                        Shape2_Properties.BorderWidth = ctrl.BorderWidth; //* Border Style *//
                        Shape2_Properties.BackColorText = ctrl.BackColor; //* Backcolor of control *//
                        // The gradient pair is mapped from the control's SurroundColor (first
                        // color) and CenterColor (second color).
                        Shape2_Properties.GradientColorOne = ctrl.SurroundColor;
                        Shape2_Properties.GradientColorTwo = ctrl.CenterColor;
                        Shape2_Properties.shapetype = ctrl.Shape;
                        Shape2_Properties.BackColorText = ctrl.BackColor; //* Background fill color *//
                        Shape2_Properties.UseGradient = ctrl.UseGradient;
                        Shape2_Properties.Style = ctrl.Style;
                        Shape2_Properties.SolidColor = ctrl.SolidColor;
                        Shape2_Properties.Transparent = ctrl.Transparent;
                        Shape2_Properties.UseBorder = ctrl.UseBorder;
                        // The control's BackgroundImage is passed as the dialog's Image, and
                        // SelectImage and PathImage are passed alongside it.
                        Shape2_Properties.Image = ctrl.BackgroundImage;

                        Shape2_Properties.PenColor = ctrl.PenColor;
                        Shape2_Properties.BackColors = ctrl.BackColors;
                        Shape2_Properties.Count = ctrl.Count;
                        Shape2_Properties.FillColor = ctrl.FillColor;
                        Shape2_Properties.SelectImage = ctrl.SelectImage;
                        Shape2_Properties.PathImage = ctrl.PathImage;
                        Shape2_Properties.RotateAngle = ctrl.RotateAngle;
                        Shape2_Properties.FillStyleName = ctrl.FillStyleName;
                        Shape2_Properties.TranspancyOpacity = ctrl.TranspancyOpacity;

                        Shape2_Properties.ShowDialog();
                        Shape2_Properties.Dispose();
                        {
                            panel2.Invalidate();
                            panel3.Invalidate();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (c is LineControl)
                {
                    var ctrl = (LineControl) sender;
                    if (!ctrl.LockControl)
                    {
                        // LineControl gets the line dialog with direction, color, style, width,
                        // both caps and opacity.
                        var Line_Control_Properties = new Line_Control_Properties
                                                      {
                                                          lineDirection = ctrl.lineDirection,
                                                          LineColor = ctrl.LineColor,
                                                          lineStyle = ctrl.lineStyle,
                                                          LineWidth = ctrl.LineWidth,
                                                          StatrCap = ctrl.StatrCap,
                                                          EndCap = ctrl.EndCap,
                                                          TranspancyOpacity = ctrl.TranspancyOpacity
                                                      };
                        // obj.Remove() is called once right after the dialog closes and once more
                        // after it is disposed.
                        Line_Control_Properties.ShowDialog();
                        obj.Remove();
                        Line_Control_Properties.Dispose();
                        obj.Remove();
                        {
                            panel2.Invalidate();
                            panel3.Invalidate();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please unlock control to work on it's property.", "Message",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Runs for every sender that reached this point, whatever its type or lock state,
                // so a double-click also applies the normal click handling to the control.
                ctrl_Click(c, e);
                {
                    panel2.Invalidate();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resizes the font of SelectedControl, not of sender, and only when SelectedControl is an
        /// OrientedTextLabel.
        /// </summary>
        private void ctrl_Resize(object sender, EventArgs e)
        {
            if (SelectedControl is OrientedTextLabel)
            {
                // The new size is the smaller of half the width and half the height, using integer
                // division. A 90×40 control gets min(45, 20) = 20.
                SelectedControl.Font = new Font(SelectedControl.Font.Name,
                                                Math.Min(SelectedControl.Width/2, SelectedControl.Height/2),
                                                FontStyle.Regular);
            }
        }

        /// <summary>
        /// Inserts the image currently in pictureBox1 as a rectangular ShapeControl2 named
        /// "BARCODE". Nothing happens when pictureBox1 has no image.
        /// </summary>
        private void tsmiBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole insertion depends on an image already being present. An empty
                // pictureBox1 makes this menu item do nothing.
                if (pictureBox1.Image != null)
                {
                    // The panel2 and panel3 checks are separate ifs, not else-if. If both panels
                    // are visible, a control is added to each.
                    if (panel2.Visible)
                    {
                        if (undoctrl.Count == 0)
                        {
                            redoctrl.Clear();
                        }

                        un();

                        // Clears the selection before the new control is created.
                        SelectedControl = null;
                        var shapeControl2 = new ShapeControl2.ShapeControl2();
                        obj.WireControl(shapeControl2);
                        {
                            shapeControl2.Shape = ShapeControl2.ShapeType.Rectangle;
                            // 197×118 is the base size that the comboBox1 factors below are
                            // applied to.
                            shapeControl2.Size = new Size(197, 118);

                            // Convert.ToInt32 rounds halves to even. Index 5 (×0.25) gives
                            // 49.25→49 and 29.5→30, so 49×30. Index 4 (×0.5) gives 98.5→98 and 59,
                            // so 98×59. Index 2 (×1.5) gives 295.5→296 and 177. Index 1 gives
                            // 394×236, and index 0 gives 788×472.
                            if (comboBox1.SelectedIndex == 5)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(0.25f*shapeControl2.Width),
                                                              Convert.ToInt32(0.25f*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 4)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(0.5f*shapeControl2.Width),
                                                              Convert.ToInt32(0.5f*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 3)
                            {
                                // Index 3 keeps the base size unchanged.
                                shapeControl2.Size = new Size(197, 118);
                            }
                            else if (comboBox1.SelectedIndex == 2)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(1.5f*shapeControl2.Width),
                                                              Convert.ToInt32(1.5f*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 1)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(2*shapeControl2.Width),
                                                              Convert.ToInt32(2*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 0)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(4*shapeControl2.Width),
                                                              Convert.ToInt32(4*shapeControl2.Height));
                            }

                            // TabIndex comes from the panel's own count, just as for inserted
                            // labels.
                            int count = TabInexCountBringFront(panel2);
                            shapeControl2.TabIndex = count;
                            // The control starts unrotated and with no border, so only the image
                            // shows.
                            shapeControl2.Rotate = 0;
                            shapeControl2.BorderWidth = 0;
                            // The same Image reference from pictureBox1 is assigned to both
                            // BackgroundImage and Image. The Stretch layout then scales the
                            // background to whatever size was chosen above.
                            shapeControl2.BackgroundImage = pictureBox1.Image;
                            shapeControl2.Image = pictureBox1.Image;
                            // Name and Barcode are both set to the literal "BARCODE", so every
                            // inserted barcode control carries the same name.
                            shapeControl2.Name = "BARCODE";
                            shapeControl2.Barcode = "BARCODE";
                            shapeControl2.BackgroundImageLayout = ImageLayout.Stretch;
                            shapeControl2.BackColor = Color.Transparent;
                            shapeControl2.Cursor = Cursors.SizeAll;
                            shapeControl2.MouseDown += control_MouseDown;
                            shapeControl2.MouseUp += control_MouseUp;
                            shapeControl2.Move += ctrl_Move;
                            // Barcode controls use the general ctrl_DoubleClick handler, not the
                            // text handler used by labels.
                            shapeControl2.DoubleClick += ctrl_DoubleClick;
                            // Centered in panel2 with integer division. At index 3 in a 600×400
                            // panel, Left=(600-197)/2=201 and Top=(400-118)/2=141.
                            shapeControl2.Left = (panel2.Width - shapeControl2.Width)/2;
                            shapeControl2.Top = (panel2.Height - shapeControl2.Height)/2;
                            panel2.Controls.Add(shapeControl2);
                            shapeControl2.BringToFront();
                            // The second un() call follows the Add, matching the pattern used for
                            // text insertion.
                            un();
                        }
                    }

                    if (panel3.Visible)
                    {
                        // Unlike the panel2 branch, this branch does not check the undo list or
                        // clear the redo list before calling un2().
                        un2();

                        var shapeControl2 = new ShapeControl2.ShapeControl2();
                        obj.WireControl(shapeControl2);
                        {
                            shapeControl2.Shape = ShapeControl2.ShapeType.Rectangle;
                            // Same 197×118 base size and the same index-to-factor table as the
                            // panel2 branch.
                            shapeControl2.Size = new Size(197, 118);

                            if (comboBox1.SelectedIndex == 5)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(0.25f*shapeControl2.Width),
                                                              Convert.ToInt32(0.25f*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 4)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(0.5f*shapeControl2.Width),
                                                              Convert.ToInt32(0.5f*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 3)
                            {
                                shapeControl2.Size = new Size(197, 118);
                            }
                            else if (comboBox1.SelectedIndex == 2)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(1.5f*shapeControl2.Width),
                                                              Convert.ToInt32(1.5f*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 1)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(2*shapeControl2.Width),
                                                              Convert.ToInt32(2*shapeControl2.Height));
                            }
                            else if (comboBox1.SelectedIndex == 0)
                            {
                                shapeControl2.Size = new Size(Convert.ToInt32(4*shapeControl2.Width),
                                                              Convert.ToInt32(4*shapeControl2.Height));
                            }

                            // Tab order, handlers and centering all refer to panel3 in this
                            // branch.
                            int count = TabInexCountBringFront(panel3);
                            shapeControl2.TabIndex = count;
                            shapeControl2.Rotate = 0;
                            shapeControl2.BorderWidth = 0;
                            shapeControl2.BackgroundImage = pictureBox1.Image;
                            shapeControl2.Image = pictureBox1.Image;
                            shapeControl2.Name = "BARCODE";
                            shapeControl2.Barcode = "BARCODE";
                            shapeControl2.BackgroundImageLayout = ImageLayout.Stretch;
                            shapeControl2.BackColor = Color.Transparent;
                            shapeControl2.Cursor = Cursors.SizeAll;
                            shapeControl2.BackgroundImageLayout = ImageLayout.Stretch;
                            // Wired to the *3 mouse and move handlers that go with panel3.
                            shapeControl2.MouseDown += control_MouseDown3;
                            shapeControl2.MouseUp += control_MouseUp3;
                            shapeControl2.Move += ctrl_Move3;
                            shapeControl2.DoubleClick += ctrl_DoubleClick;
                            shapeControl2.Left = (panel3.Width - shapeControl2.Width)/2;
                            shapeControl2.Top = (panel3.Height - shapeControl2.Height)/2;
                            panel3.Controls.Add(shapeControl2);
                            shapeControl2.BringToFront();
                            un2();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the editor to show the card's own properties. It drops any selected control,
        /// hides the property grid, shows flowLayoutPanel1, and refreshes the undo/redo state.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            try
            {
                // Focus goes to the panel before anything else is reset.
                panel2.Focus();
                obj.Remove();
                SelectedControl = null;
                propertyGrid1.SelectedObject = null;
                propertyGrid1.Visible = false;
                flowLayoutPanel1.Visible = true;
                undoredoEnabel();
                if (panel2.Visible)
                {
                    lblBarcodeDisplay.Visible = false;

                    // sender must be a ShapeControl.ShapeControl. A sender of any other type
                    // throws here, and the catch then skips everything below, including the two
                    // combo-box assignments at the end.
                    ctrlPanel = (ShapeControl.ShapeControl) sender;
                    // Collapses the top of the left split and fixes its width at 284 pixels.
                    splitContainer2Left.Panel1Collapsed = true;
                    splitContainer2Left.Width = 284;
                    lblTitleProperties.Text = "Card Properties";
                    // Every type-specific tab control is hidden so that only tabControlPanel2
                    // shows. It is then placed at (9,46) with size 269×512.
                    tabControlShape.Visible = false;
                    tabControlFontShape.Visible = false;
                    tabControlCustomShapes.Visible = false;
                    tabControlLine.Visible = false;
                    tabControlPictureBox.Visible = false;
                    tabControlShape.Visible = false;
                    tabControlText.Visible = false;
                    tabControlPanel2.Size = new Size(269, 512);
                    tabControlPanel2.Location = new Point(9, 46);
                    tabControlPanel2.Visible = true;
                    // Panel2Properties is handed the clicked panel, so the card tabs show that
                    // panel's settings.
                    Panel2Properties(ctrlPanel);
                }
                // Runs whether or not panel2 is visible. The selected indices of the standard-size
                // and card-type combos are written into panel2's RotateAngle and Rotate.
                panel2.RotateAngle = cmbPanel2StanderdSize.SelectedIndex;
                panel2.Rotate = cmbPanel2CardType.SelectedIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors panel2_Click for panel3, and also records the mouse position first.
        /// </summary>
        private void panel3_Click(object sender, EventArgs e)
        {
            try
            {
                panel3.Focus();
                // MousePosition is in screen coordinates. The stored values are shifted 30 pixels
                // left and 15 pixels up.
                mousepositionX = MousePosition.X - 30;
                mousepositionY = MousePosition.Y - 15;

                obj.Remove();
                SelectedControl = null;
                propertyGrid1.SelectedObject = null;
                propertyGrid1.Visible = false;
                flowLayoutPanel1.Visible = true;

                undoredoEnabel();
                if (panel3.Visible)
                {
                    lblBarcodeDisplay.Visible = false;

                    // Same cast rule as panel2_Click: a sender that is not a
                    // ShapeControl.ShapeControl ends the handler here.
                    ctrlPanel = (ShapeControl.ShapeControl) sender;
                    splitContainer2Left.Panel1Collapsed = true;
                    splitContainer2Left.Width = 284;
                    lblTitleProperties.Text = "Card Properties";
                    tabControlShape.Visible = false;
                    tabControlFontShape.Visible = false;
                    tabControlCustomShapes.Visible = false;
                    tabControlLine.Visible = false;
                    tabControlPictureBox.Visible = false;
                    tabControlShape.Visible = false;
                    tabControlText.Visible = false;
                    tabControlPanel2.Size = new Size(269, 512);
                    tabControlPanel2.Location = new Point(9, 46);
                    tabControlPanel2.Visible = true;

                    // The clicked panel3 is passed to the same Panel2Properties used for panel2.
                    Panel2Properties(ctrlPanel);
                }
                // These assignments target panel2, exactly as in panel2_Click.
                panel2.RotateAngle = cmbPanel2StanderdSize.SelectedIndex;
                panel2.Rotate = cmbPanel2CardType.SelectedIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Flips ShowGrid on the visible panel. panel2 takes precedence when both are visible.
        /// </summary>
        private void tsmiGridshow_Click(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible)
                {
                    un();
                    // g holds the new grid state, which is the opposite of the current one. The
                    // if/else then writes it back, so showing becomes hidden and hidden becomes
                    // showing.
                    g = !panel2.ShowGrid;
                    if (g)
                    {
                        panel2.ShowGrid = true;
                    }
                    else if (!g)
                    {
                        panel2.ShowGrid = false;
                    }
                    // The second un() call comes after the toggle, so the change is bracketed by
                    // the two calls.
                    un();
                    // Invalidate forces a repaint so the grid appears or disappears at once.
                    panel2.Invalidate();
                }
                else if (panel3.Visible)
                {
                    un2();
                    // g3 plays the same role for panel3 that g plays for panel2.
                    g3 = !panel3.ShowGrid;
                    if (g3)
                    {
                        panel3.ShowGrid = true;
                    }
                    else if (!g3)
                    {
                        panel3.ShowGrid = false;
                    }
                    un2();
                    panel3.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the card properties with the second tab (index 1) selected, for each visible
        /// panel.
        /// </summary>
        private void tsmiBackground_Click(object sender, EventArgs e)
        {
            try
            {
                if (panel2.Visible)
                {
                    SelectedControl = null;
                    // panel2_Click is called with panel2 as sender, which satisfies its cast. The
                    // tab is chosen after that call has made tabControlPanel2 visible.
                    panel2_Click(panel2, e);
                    tabControlPanel2.SelectedIndex = 1;
                }
                if (panel3.Visible)
                {
                    SelectedControl = null;
                    // For panel3 the tab index is set before panel3_Click runs, the reverse of the
                    // panel2 order.
                    tabControlPanel2.SelectedIndex = 1;
                    panel3_Click(panel3, e);
                }
                panel2.Invalidate();
                panel3.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the Templates dialog modally, owned by this form.
        /// </summary>
        private void tsmiTempales_Click(object sender, EventArgs e)
        {
            try
            {
                var templates = new Templates();
                templates.ShowDialog(this);
                // Only an OK result changes the layout: the lower pane of splitContainer2Left is
                // collapsed and its width is set to 284.
                if (templates.DialogResult == DialogResult.OK)
                {
                    splitContainer2Left.Panel2Collapsed = true;
                    splitContainer2Left.Width = 284;
                }
                // Disposed after the result has been read. An exception before this line skips the
                // dispose.
                templates.Dispose();
            }
            catch
            {
            }
        }

        #endregion
    }
}
