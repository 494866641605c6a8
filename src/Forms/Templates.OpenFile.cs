/*
 * Rebuilds a saved card design on two design surfaces, panel2 and panel3, from a file read as a
 * list of Class2 records. The method first empties the surfaces and then deserializes the records
 * through DesignFileBinder. A first pass recreates the panels' own settings and the shape, custom,
 * oriented-text and line controls, each sent to the panel its parentname names. After the stream
 * is closed, one Invoke takes bitmap snapshots when loadtemp or loadtemp2 asks for them, adds the
 * transparent text labels in a second pass and rescales everything when resizePanel is set. The
 * field cmbTemplateTypeSelectedIndex, set at the start, and the argument i together choose the
 * template-specific text, glyph and position changes applied on the way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using RalsaLix.Class_Folder;
using RalsaLix.Forms;
namespace RalsaLix.Forms
{
	public partial class Templates : Form
	{
		/// <summary>
		/// Loads the design file at img1 and rebuilds it on panel2 and panel3. The argument i is
		/// the template's position: it picks the per-template changes and is also the slot written
		/// in imageListFront/imageListBack or ListBitmapFront/ListBitmapBack. Every change to a
		/// panel or to a panel's Controls collection goes through Invoke, which runs the delegate
		/// on the thread that owns the form and waits for it. Controls are created and configured
		/// on the calling thread, and only the Controls.Add calls are marshalled. A refused type in
		/// the file makes Deserialize throw SerializationException, and this method does not catch
		/// it.
		/// </summary>
		private void OpenFile(string img1, int i)
		{
			// First step, on the form's thread: remember the template type and empty the panels
			// before any record is read, so controls from an earlier design are not mixed with the
			// new ones. Invoke returns only after this delegate has run, so the panels are already
			// trimmed when deserialization starts.
			Invoke(new MethodInvoker(delegate
			{
				// Index 10 is never stored. While the combo box shows 10,
				// cmbTemplateTypeSelectedIndex keeps the value it held before, and every later
				// test on it uses that older value. Example: load a design with index 2 selected,
				// then select 10 and load again; the index-2 glyph and text changes are applied a
				// second time.
				if (cmbTemplateType.SelectedIndex != 10)
				{
					cmbTemplateTypeSelectedIndex = cmbTemplateType.SelectedIndex;
				}
				// With no user profile, both panels are emptied completely. With a profile,
				// transparent labels, ShapeControl2 controls and plain Labels already on the
				// panels stay. This matches the second pass, which skips LabelTransparent records
				// when a profile is on, and the resize step, which moves and scales none of the
				// kept labels and shapes. ShapeControl2 records from the file are still added in
				// the first pass, next to the kept ones.
				if (!EnableUserProfile)
				{
					// Clear takes the controls out of the collections but does not dispose them
					// here. The profile branch below disposes each control it removes.
					panel2.Controls.Clear();
					panel3.Controls.Clear();
				}
				else
				{
					// Removal is done in five passes. A pass removes the controls its enumeration
					// reaches while the collection shrinks under it. A removable control left over
					// by one pass can be caught by a later pass, and nothing is tried after the
					// fifth.
					for (int j = 0; j < 5; j++)
					{
						foreach (Control control in panel2.Controls)
						{
							// The type test is exact. A subclass of LabelTransparent or of
							// ShapeControl2 is removed, not kept, and so is every other kind of
							// control, including the oriented text labels and line controls built
							// by earlier loads.
							if (control.GetType() != typeof(LabelTransparent) && control.GetType() != typeof(ShapeControl2.ShapeControl2) && control.GetType() != typeof(System.Windows.Forms.Label))
							{
								// Each control is disposed right after it leaves the collection,
								// so nothing removed from the panel stays alive through it.
								panel2.Controls.Remove(control);
								control.Dispose();
							}
						}
						// panel3 goes through the same filter in the same pass, so the front and
						// back panels are trimmed together, five times each.
						foreach (Control control2 in panel3.Controls)
						{
							if (control2.GetType() != typeof(LabelTransparent) && control2.GetType() != typeof(ShapeControl2.ShapeControl2) && control2.GetType() != typeof(System.Windows.Forms.Label))
							{
								panel3.Controls.Remove(control2);
								control2.Dispose();
							}
						}
					}
				}
				// Both panels stay hidden while they are rebuilt and snapshotted. Nothing in this
				// method sets Visible back to true.
				panel2.Visible = false;
				panel3.Visible = false;
			}));
			// These hold the front panel's width and height as the file set them. They stay 0
			// until a panel2 record is reached, and the resize step uses them as the old size for
			// both panels.
			int tempCardWidth = 0;
			int tempCardHeight = 0;
			// The file is opened for reading only. Deserialize reads it in one call, and the
			// handle is released after the first pass over the records.
			FileStream serializationStream = new FileStream(img1, FileMode.Open, FileAccess.Read);
			// The binder limits Deserialize to the types a saved design uses. Any other type named
			// in the file raises SerializationException before an object of that type is built,
			// and the exception leaves this method. The cast expects the root object to be a
			// List<Class2>.
			List<Class2> list = (List<Class2>)new BinaryFormatter { Binder = new DesignFileBinder() }.Deserialize(serializationStream);
			// First pass over the records. The two panel records are matched by Name and child
			// controls by controlName and parentname. A record that fits no branch, including
			// every LabelTransparent record, is left for the second pass or ignored. The
			// comparisons are exact and case-sensitive, so a parentname other than "panel2" or
			// "panel3" puts the record nowhere.
			foreach (Class2 item in list)
			{
				// The panel2 record holds the settings of the surface whose snapshot later goes to
				// imageListFront or ListBitmapFront. Its values go on the panel itself, not on a
				// child control.
				if (item.Name == "panel2")
				{
					// All panel2 assignments run in one Invoke on the form's thread. Invoke waits
					// for them, so the captured size is in place before the next record is
					// handled. An exception from any setter here comes back out of Invoke and
					// leaves OpenFile.
					Invoke(new MethodInvoker(delegate
					{
						// The grid is restored first: colour, spacing and whether it is shown.
						panel2.GridColor = item.GridColor;
						panel2.GridSize = item.GridSize;
						panel2.Text = item.Text;
						panel2.ShowGrid = item.ShowGrid;
						// Image is assigned more than once in this block: from BackgroundImage,
						// then from Image, then from Image again further down. The value the panel
						// keeps is item.Image, the last one set.
						panel2.Image = item.BackgroundImage;
						panel2.Image = item.Image;
						// The panel's Width and Height are set from the record here. The zoom
						// factors, Width2/Height2 and the card dimensions that follow are separate
						// saved values and are copied as stored.
						panel2.Width = item.Width;
						panel2.Height = item.Height;
						panel2.ZoomfactroX = item.ZoomfactroX;
						panel2.ZoomfactroY = item.ZoomfactroY;
						panel2.Width2 = item.Width2;
						panel2.Height2 = item.Height2;
						panel2.CardHeight = item.CardHeight;
						panel2.CardWidth = item.CardWidth;
						// ImageLayout takes the record's BackgroundImageLauyout field. The same
						// field feeds BackgroundImageLayout on the shape, custom and text
						// controls; line controls have no layout.
						panel2.ImageLayout = item.BackgroundImageLauyout;
						// The panel's shape comes from Shapetype. ShapeControl2 reads Shapetype3
						// and CustomControl reads Shapetype2, so each kind of element has its own
						// shape field in Class2.
						panel2.Shape = item.Shapetype;
						panel2.SelectColor = item.SelectColor;
						panel2.BorderColor = item.BorderColor;
						panel2.BorderWidth = item.BorderWidth;
						panel2.BorderStyle = item.BorderStyle;
						// CenterColor and SurroundColor, together with Fill, FillColor and
						// UseGradient, make up the panel's fill. The oriented and transparent text
						// labels later reuse CenterColor and SurroundColor as their two gradient
						// colours.
						panel2.CenterColor = item.CenterColor;
						panel2.Fill = item.Fill;
						panel2.FillColor = item.FillColor;
						panel2.SurroundColor = item.SurroundColor;
						panel2.Text = item.Text;
						panel2.UseGradient = item.UseGradient;
						panel2.ForeColor = item.ForeColor;
						panel2.Font = item.Font;
						panel2.Image = item.Image;
						// The image adjustment values (brightness, contrast, hue, greyscale,
						// inversion and both flips) are copied as stored numbers and flags.
						// PathImage is one of them and is set twice in this block with the same
						// value.
						panel2.Brightness = item.Brightness;
						panel2.Contrast = item.Contrast;
						panel2.Hue = item.Hue;
						panel2.PathImage = item.PathImage;
						panel2.GrayScale = item.GrayScale;
						panel2.InvertColor = item.InvertColor;
						panel2.FlipImageHorizontal = item.FlipImageHorizontal;
						panel2.FlipImageVertical = item.FlipImageVertical;
						panel2.UseBorder = item.UseBorder;
						panel2.UseWatermark = item.UseWatermark;
						panel2.WatermarkOpacity = item.WatermarkOpacity;
						panel2.WatermarkAligment = item.WatermarkAligment;
						panel2.WatermarkFont = item.WatermarkFont;
						panel2.WatermarkColor = item.WatermarkColor;
						panel2.WatermarkText = item.WatermarkText;
						// CardName is set only on panel2; the panel3 branch has no counterpart.
						panel2.CardName = item.CardName;
						panel2.StoreShapes = item.StoreShapes;
						// The pen and eraser settings and StoreShapes are copied here without the
						// try block that guards the same assignments on ShapeControl2. An
						// exception from one of these setters therefore ends the Invoke and leaves
						// OpenFile instead of being ignored.
						panel2.DrawColor = item.DrawColor;
						panel2.DrawErase = item.DrawErase;
						panel2.EraseWidth = item.EraseWidth;
						panel2.DrawWidth = item.DrawWidth;
						panel2.BackColors = item.BackColors;
						panel2.SolidColor = item.SolidColor;
						panel2.SelectImage = item.SelectImage;
						panel2.Style = item.Style;
						panel2.PenColor = item.PenColor;
						panel2.PathImage = item.PathImage;
						panel2.FillCount = item.FillCount;
						panel2.SelectColor = item.SelectColor;
						panel2.FillStyleName = item.FillStyleName;
						// The size is read back from the panel after all its setters have run and
						// is stored in the method's locals through the delegate's closure.
						// Example: a panel2 record of 400 x 200 leaves tempCardWidth 400 and
						// tempCardHeight 200, the old size later used for both panels.
						tempCardWidth = panel2.Width;
						tempCardHeight = panel2.Height;
					}));
				}
				else if (item.Name == "panel3")
				{
					// The panel3 record takes the same values as panel2 except the zoom factors,
					// Width2/Height2, card dimensions and CardName, and its size is not captured.
					// If the resize step runs, it scales panel3's children with the ratios worked
					// out from panel2's old size.
					Invoke(new MethodInvoker(delegate
					{
						panel3.Text = item.Text;
						panel3.GridColor = item.GridColor;
						panel3.GridSize = item.GridSize;
						panel3.ShowGrid = item.ShowGrid;
						panel3.Image = item.BackgroundImage;
						panel3.Image = item.Image;
						panel3.Width = item.Width;
						panel3.Height = item.Height;
						panel3.ImageLayout = item.BackgroundImageLauyout;
						panel3.Shape = item.Shapetype;
						panel3.SelectColor = item.SelectColor;
						panel3.BorderColor = item.BorderColor;
						panel3.BorderWidth = item.BorderWidth;
						panel3.BorderStyle = item.BorderStyle;
						panel3.CenterColor = item.CenterColor;
						panel3.Fill = item.Fill;
						panel3.FillColor = item.FillColor;
						panel3.SurroundColor = item.SurroundColor;
						panel3.Text = item.Text;
						panel3.UseGradient = item.UseGradient;
						panel3.ForeColor = item.ForeColor;
						panel3.Font = item.Font;
						panel3.Image = item.Image;
						panel3.Brightness = item.Brightness;
						panel3.Contrast = item.Contrast;
						panel3.Hue = item.Hue;
						panel3.PathImage = item.PathImage;
						panel3.GrayScale = item.GrayScale;
						panel3.InvertColor = item.InvertColor;
						panel3.FlipImageHorizontal = item.FlipImageHorizontal;
						panel3.FlipImageVertical = item.FlipImageVertical;
						panel3.UseBorder = item.UseBorder;
						panel3.UseWatermark = item.UseWatermark;
						panel3.WatermarkOpacity = item.WatermarkOpacity;
						panel3.WatermarkAligment = item.WatermarkAligment;
						panel3.WatermarkFont = item.WatermarkFont;
						panel3.WatermarkColor = item.WatermarkColor;
						panel3.WatermarkText = item.WatermarkText;
						panel3.StoreShapes = item.StoreShapes;
						panel3.DrawColor = item.DrawColor;
						panel3.DrawErase = item.DrawErase;
						panel3.EraseWidth = item.EraseWidth;
						panel3.DrawWidth = item.DrawWidth;
						panel3.BackColors = item.BackColors;
						panel3.SolidColor = item.SolidColor;
						panel3.SelectImage = item.SelectImage;
						panel3.Style = item.Style;
						panel3.PenColor = item.PenColor;
						panel3.PathImage = item.PathImage;
						panel3.FillCount = item.FillCount;
						panel3.SelectColor = item.SelectColor;
						panel3.FillStyleName = item.FillStyleName;
					}));
				}
				else if (item.controlName == "ShapeControl2" && item.parentname == "panel2")
				{
					// ShapeControl2 records for panel2. The control is created and given every
					// saved property on the calling thread. Only Controls.Add is marshalled
					// through Invoke, so the control gets its parent only after all its properties
					// are set.
					ShapeControl2.ShapeControl2 ctrl = new ShapeControl2.ShapeControl2();
					// obj.WireControl receives the new control before any property is set. Every
					// control built by this method, in both passes, goes through this call first.
					obj.WireControl(ctrl);
					// The saved tab order is used as it is. The transparent labels of the second
					// pass get a computed tab index instead.
					ctrl.TabIndex = item.TabIndexControl;
					ctrl.UnLockControl = item.UnLockControl;
					ctrl.LockControl = item.LockControl;
					ctrl.SetbgTransparent = item.SetbgTransparent;
					ctrl.Text = item.Text;
					// The saved Name is kept because the resize step tests it: a control named
					// BARCODE keeps its pixel size there while its position still scales.
					ctrl.Name = item.Name;
					ctrl.BackgroundImage = item.BackgroundImage;
					ctrl.Width = item.Width;
					ctrl.Height = item.Height;
					ctrl.BackgroundImageLayout = item.BackgroundImageLauyout;
					ctrl.Location = item.location;
					// The shape is read from Shapetype3, the field that belongs to ShapeControl2
					// records.
					ctrl.Shape = item.Shapetype3;
					ctrl.BackColor = item.BackColor;
					ctrl.BorderColor = item.BorderColor;
					ctrl.BorderWidth = item.BorderWidth;
					ctrl.BorderStyle = item.BorderStyle;
					ctrl.CenterColor = item.CenterColor;
					ctrl.Fill = item.Fill;
					ctrl.FillColor = item.FillColor;
					ctrl.SurroundColor = item.SurroundColor;
					ctrl.Text = item.Text;
					ctrl.UseGradient = item.UseGradient;
					ctrl.ForeColor = item.ForeColor;
					ctrl.Font = item.Font;
					ctrl.Image = item.Image;
					// The data-binding names and Datasource are restored, along with DataSetName2
					// further down, so data-bound fields reconnect by the saved names.
					ctrl.DataSetName = item.DataSetName;
					ctrl.Datasource = item.Datasource;
					ctrl.RotateAngle = item.RotateAngle;
					// The image adjustment values repeat the panel's set, so a ShapeControl2 that
					// holds a picture keeps its saved brightness, contrast, hue, greyscale,
					// inversion and flips.
					ctrl.Brightness = item.Brightness;
					ctrl.Contrast = item.Contrast;
					ctrl.Hue = item.Hue;
					ctrl.PathImage = item.PathImage;
					ctrl.GrayScale = item.GrayScale;
					ctrl.InvertColor = item.InvertColor;
					ctrl.FlipImageHorizontal = item.FlipImageHorizontal;
					ctrl.FlipImageVertical = item.FlipImageVertical;
					ctrl.UseBorder = item.UseBorder;
					// GernerateLabel, Foreground, the ValueofEncode/ValueofEncoded pair, Rotate,
					// Aligment, LabelLocation and Encoding are copied as stored, with no check
					// here on how they relate to each other.
					ctrl.GernerateLabel = item.GernerateLabel;
					ctrl.Foreground = item.Foreground;
					ctrl.BackColors = item.BackColors;
					ctrl.ValueofEncode = item.ValueofEncode;
					ctrl.ValueofEncoded = item.ValueofEncoded;
					ctrl.Width2 = item.Width2;
					ctrl.Height2 = item.Height2;
					ctrl.Rotate = item.Rotate;
					ctrl.Aligment = item.Aligment;
					ctrl.LabelLocation = item.LabelLocation;
					ctrl.Encoding = item.Encoding;
					ctrl.DataSetName2 = item.DataSetName2;
					// The pen, eraser and StoreShapes settings are set inside a try with an empty
					// catch. If one assignment throws, the ones after it in the block are skipped
					// and keep their defaults, but the control is still given its handlers and
					// added with everything set before.
					try
					{
						ctrl.DrawColor = item.DrawColor;
						ctrl.DrawErase = item.DrawErase;
						ctrl.DrawWidth = item.DrawWidth;
						ctrl.EraseWidth = item.EraseWidth;
						ctrl.StoreShapes = item.StoreShapes;
					}
					catch
					{
					}
					// Children of panel2 get ctrl_Move and children of panel3 get ctrl_Move3, for
					// every control kind in both passes. control_MouseDown is shared by all of
					// them. Handlers are attached after the properties, so the Location set above
					// does not raise ctrl_Move.
					ctrl.Move += ctrl_Move;
					ctrl.MouseDown += control_MouseDown;
					// Invoke blocks until the add has run on the form's thread, so the control is
					// already a child of panel2 when the next record is handled.
					Invoke(new MethodInvoker(delegate
					{
						panel2.Controls.Add(ctrl);
					}));
				}
				else if (item.controlName == "ShapeControl2" && item.parentname == "panel3")
				{
					// The panel3 copy of the ShapeControl2 branch. Apart from the target panel, it
					// differs only in its Move handler, ctrl_Move3.
					ShapeControl2.ShapeControl2 ctrl2 = new ShapeControl2.ShapeControl2();
					obj.WireControl(ctrl2);
					ctrl2.TabIndex = item.TabIndexControl;
					ctrl2.UnLockControl = item.UnLockControl;
					ctrl2.LockControl = item.LockControl;
					ctrl2.SetbgTransparent = item.SetbgTransparent;
					ctrl2.Text = item.Text;
					ctrl2.Name = item.Name;
					ctrl2.BackgroundImage = item.BackgroundImage;
					ctrl2.Width = item.Width;
					ctrl2.Height = item.Height;
					ctrl2.BackgroundImageLayout = item.BackgroundImageLauyout;
					ctrl2.Location = item.location;
					ctrl2.Shape = item.Shapetype3;
					ctrl2.BackColor = item.BackColor;
					ctrl2.BorderColor = item.BorderColor;
					ctrl2.BorderWidth = item.BorderWidth;
					ctrl2.BorderStyle = item.BorderStyle;
					ctrl2.CenterColor = item.CenterColor;
					ctrl2.Fill = item.Fill;
					ctrl2.FillColor = item.FillColor;
					ctrl2.SurroundColor = item.SurroundColor;
					ctrl2.Text = item.Text;
					ctrl2.UseGradient = item.UseGradient;
					ctrl2.ForeColor = item.ForeColor;
					ctrl2.Font = item.Font;
					ctrl2.Image = item.Image;
					ctrl2.DataSetName = item.DataSetName;
					ctrl2.Datasource = item.Datasource;
					ctrl2.RotateAngle = item.RotateAngle;
					ctrl2.Brightness = item.Brightness;
					ctrl2.Contrast = item.Contrast;
					ctrl2.Hue = item.Hue;
					ctrl2.PathImage = item.PathImage;
					ctrl2.GrayScale = item.GrayScale;
					ctrl2.InvertColor = item.InvertColor;
					ctrl2.FlipImageHorizontal = item.FlipImageHorizontal;
					ctrl2.FlipImageVertical = item.FlipImageVertical;
					ctrl2.UseBorder = item.UseBorder;
					ctrl2.GernerateLabel = item.GernerateLabel;
					ctrl2.Foreground = item.Foreground;
					ctrl2.BackColors = item.BackColors;
					ctrl2.ValueofEncode = item.ValueofEncode;
					ctrl2.ValueofEncoded = item.ValueofEncoded;
					ctrl2.Width2 = item.Width2;
					ctrl2.Height2 = item.Height2;
					ctrl2.Rotate = item.Rotate;
					ctrl2.Aligment = item.Aligment;
					ctrl2.LabelLocation = item.LabelLocation;
					ctrl2.Encoding = item.Encoding;
					ctrl2.DataSetName2 = item.DataSetName2;
					try
					{
						ctrl2.DrawColor = item.DrawColor;
						ctrl2.DrawErase = item.DrawErase;
						ctrl2.DrawWidth = item.DrawWidth;
						ctrl2.EraseWidth = item.EraseWidth;
						ctrl2.StoreShapes = item.StoreShapes;
					}
					catch
					{
					}
					// ctrl_Move3 is attached for back-panel controls, as with every panel3 child.
					ctrl2.Move += ctrl_Move3;
					ctrl2.MouseDown += control_MouseDown;
					Invoke(new MethodInvoker(delegate
					{
						panel3.Controls.Add(ctrl2);
					}));
				}
				else if (item.controlName == "customControl" && item.parentname == "panel2")
				{
					// CustomControl records for panel2. Unlike ShapeControl2, they take their
					// angle from RotateAngle2 and their shape from Shapetype2. They carry fill
					// style, pen colour, transparency and a count instead of image adjustments,
					// data binding and drawing strokes.
					RalsaLix.CustomControls.CustomControl ctrl3 = new RalsaLix.CustomControls.CustomControl();
					obj.WireControl(ctrl3);
					ctrl3.TabIndex = item.TabIndexControl;
					ctrl3.LockControl = item.LockControl;
					ctrl3.UnLockControl = item.UnLockControl;
					ctrl3.Text = item.Text;
					// RotateAngle2 is the custom control's own angle field. ShapeControl2 reads
					// RotateAngle, and the text labels use RotationAngle.
					ctrl3.RotateAngle = item.RotateAngle2;
					ctrl3.FillStyleName = item.FillStyleName;
					ctrl3.BackgroundImage = item.BackgroundImage;
					ctrl3.Width = item.Width;
					ctrl3.Height = item.Height;
					ctrl3.BackgroundImageLayout = item.BackgroundImageLauyout;
					ctrl3.Location = item.location;
					// The shape comes from Shapetype2, the field used only by CustomControl
					// records.
					ctrl3.Shape = item.Shapetype2;
					ctrl3.BackColor = item.BackColor;
					ctrl3.BorderColor = item.BorderColor;
					ctrl3.BorderWidth = item.BorderWidth;
					ctrl3.BorderStyle = item.BorderStyle;
					ctrl3.CenterColor = item.CenterColor;
					ctrl3.Fill = item.Fill;
					ctrl3.FillColor = item.FillColor;
					ctrl3.SurroundColor = item.SurroundColor;
					ctrl3.Text = item.Text;
					ctrl3.UseGradient = item.UseGradient;
					ctrl3.ForeColor = item.ForeColor;
					ctrl3.Font = item.Font;
					// Style, SolidColor, Transparent, UseBorder, PenColor, BackColors and Count
					// are the fill and outline settings specific to the custom control.
					ctrl3.Style = item.Style;
					ctrl3.SolidColor = item.SolidColor;
					ctrl3.Transparent = item.Transparent;
					ctrl3.UseBorder = item.UseBorder;
					ctrl3.PenColor = item.PenColor;
					ctrl3.BackColors = item.BackColors;
					ctrl3.Count = item.Count;
					ctrl3.PathImage = item.PathImage;
					ctrl3.SelectImage = item.SelectImage;
					// TranspancyOpacity is also restored on lines and text labels, so every
					// element with its own transparency keeps the saved level.
					ctrl3.TranspancyOpacity = item.TranspancyOpacity;
					ctrl3.Move += ctrl_Move;
					ctrl3.MouseDown += control_MouseDown;
					Invoke(new MethodInvoker(delegate
					{
						panel2.Controls.Add(ctrl3);
					}));
				}
				else if (item.controlName == "customControl" && item.parentname == "panel3")
				{
					// The panel3 copy of the CustomControl branch. It sets UnLockControl before
					// LockControl, the reverse of the panel2 branch. Besides the panel, ctrl_Move3
					// is the only other difference.
					RalsaLix.CustomControls.CustomControl ctrl4 = new RalsaLix.CustomControls.CustomControl();
					obj.WireControl(ctrl4);
					ctrl4.TabIndex = item.TabIndexControl;
					ctrl4.UnLockControl = item.UnLockControl;
					ctrl4.LockControl = item.LockControl;
					ctrl4.Text = item.Text;
					ctrl4.RotateAngle = item.RotateAngle2;
					ctrl4.FillStyleName = item.FillStyleName;
					ctrl4.BackgroundImage = item.BackgroundImage;
					ctrl4.Width = item.Width;
					ctrl4.Height = item.Height;
					ctrl4.BackgroundImageLayout = item.BackgroundImageLauyout;
					ctrl4.Location = item.location;
					ctrl4.Shape = item.Shapetype2;
					ctrl4.BackColor = item.BackColor;
					ctrl4.BorderColor = item.BorderColor;
					ctrl4.BorderWidth = item.BorderWidth;
					ctrl4.BorderStyle = item.BorderStyle;
					ctrl4.CenterColor = item.CenterColor;
					ctrl4.Fill = item.Fill;
					ctrl4.FillColor = item.FillColor;
					ctrl4.SurroundColor = item.SurroundColor;
					ctrl4.Text = item.Text;
					ctrl4.UseGradient = item.UseGradient;
					ctrl4.ForeColor = item.ForeColor;
					ctrl4.Font = item.Font;
					ctrl4.Style = item.Style;
					ctrl4.SolidColor = item.SolidColor;
					ctrl4.Transparent = item.Transparent;
					ctrl4.UseBorder = item.UseBorder;
					ctrl4.PenColor = item.PenColor;
					ctrl4.BackColors = item.BackColors;
					ctrl4.Count = item.Count;
					ctrl4.PathImage = item.PathImage;
					ctrl4.SelectImage = item.SelectImage;
					ctrl4.TranspancyOpacity = item.TranspancyOpacity;
					// Back-panel custom controls report moves through ctrl_Move3.
					ctrl4.Move += ctrl_Move3;
					ctrl4.MouseDown += control_MouseDown;
					Invoke(new MethodInvoker(delegate
					{
						panel3.Controls.Add(ctrl4);
					}));
				}
				else if (item.controlName == "OrientedtextLabel" && item.parentname == "panel2")
				{
					// Oriented text labels for panel2. After the saved properties are copied, the
					// font is refitted to the control's size and the background made transparent.
					// Then, depending on cmbTemplateTypeSelectedIndex and i, the text may be
					// replaced by a fixed character in a font chosen by family name, and the label
					// moved or enlarged by fixed pixel amounts.
					OrientAbleTextControls.OrientedTextLabel orientedTextLabel = new OrientAbleTextControls.OrientedTextLabel();
					// These labels go through obj.WireControl too before their properties are set.
					obj.WireControl(orientedTextLabel);
					orientedTextLabel.TabIndex = item.TabIndexControl;
					orientedTextLabel.LockControl = item.LockControl;
					orientedTextLabel.UnLockControl = item.UnLockControl;
					orientedTextLabel.XOffset = item.XOffset;
					orientedTextLabel.YOffset = item.YOffset;
					orientedTextLabel.ShadowColor = item.ShadowColor;
					orientedTextLabel.BorderColor = item.BorderColor;
					orientedTextLabel.BorderWidth = item.BorderWidth;
					// Two separate saved values feed two separate properties: BorderStyles takes
					// the record's BorderStyle, and BorderStyle takes BorderStyleLabel.
					orientedTextLabel.BorderStyles = item.BorderStyle;
					orientedTextLabel.Height = item.Height;
					orientedTextLabel.Width = item.Width;
					orientedTextLabel.Location = item.location;
					orientedTextLabel.BackgroundImage = item.BackgroundImage;
					orientedTextLabel.BackgroundImageLayout = item.BackgroundImageLauyout;
					// controlName is copied onto the label itself, so the control carries the same
					// kind string the record used.
					orientedTextLabel.controlName = item.controlName;
					orientedTextLabel.BackColor = item.BackColor;
					orientedTextLabel.Text = item.Text;
					orientedTextLabel.Font = item.Font;
					orientedTextLabel.ShapeColor = item.ShapeColor;
					orientedTextLabel.ShapeDirection = item.ShapeDirection;
					orientedTextLabel.ShapeOrientation = item.ShapeOrientation;
					// BorderStyleLabel is the label-specific border field. The shadow, outline and
					// offset values copied around it fully define the label's outline-shadow look.
					orientedTextLabel.BorderStyle = item.BorderStyleLabel;
					orientedTextLabel.UseTransparent = item.UseTransparent;
					orientedTextLabel.RotationAngle = item.RotationAngle;
					orientedTextLabel.GradientMode = item.GradientMode;
					orientedTextLabel.UseGradient = item.UseGradient;
					// The two gradient colours come from CenterColor and SurroundColor, the same
					// record fields that give the panels and shape controls their gradient.
					orientedTextLabel.GradientColorOne = item.CenterColor;
					orientedTextLabel.GradientColorTwo = item.SurroundColor;
					orientedTextLabel.SolidColor = item.SolidColor;
					orientedTextLabel.Transparent = item.Transparent;
					orientedTextLabel.UseOutLineShadow = item.UseOutLineShadow;
					orientedTextLabel.UseBorder = item.UseBorder;
					orientedTextLabel.TranspancyOpacity = item.TranspancyOpacity;
					orientedTextLabel.UseShadow = item.UseShadow;
					orientedTextLabel.UseOutLine = item.UseOutLine;
					orientedTextLabel.OutLineColor = item.OutLineColor;
					orientedTextLabel.OutLineSize = item.OutLineSize;
					orientedTextLabel.PenColor = item.PenColor;
					orientedTextLabel.BackcolorStyle = item.BackcolorStyle;
					orientedTextLabel.HashStyle = item.HashStyle;
					orientedTextLabel.Count = item.Count;
					// The saved font is replaced by a regular-style font of the same family, sized
					// at half of the smaller side with integer division. Example: a 61 x 40 label
					// gives 61/2 = 30 and 40/2 = 20, so a 20-point font. Bold or italic from the
					// file is dropped here, and a side under 2 pixels gives a size of 0, which the
					// Font constructor does not accept.
					orientedTextLabel.Font = new System.Drawing.Font(orientedTextLabel.Font.FontFamily, (float)Math.Min(orientedTextLabel.Width / 2, orientedTextLabel.Height / 2), FontStyle.Regular);
					// The background is forced to transparent, overriding the BackColor copied
					// from the record above.
					orientedTextLabel.BackColor = Color.Transparent;
					// Type 0 changes apply only when neither loadtemp nor loadtemp2 is set; types
					// 1 to 6 have no such condition. Every family swap below keeps the size of the
					// refitted font, so the character is drawn at the size that fits the control.
					// Positions that are not listed keep the text and font as loaded and refitted.
					if (cmbTemplateTypeSelectedIndex == 0 && !loadtemp && !loadtemp2)
					{
						// Position 3 also moves the label 10 pixels down. Other entries use fixed
						// offsets of 10, 30, 50 or 17 pixels, or grow the label by 50 in each
						// direction.
						if (i == 3)
						{
							// A new Font is built from the family name, the current size and
							// Regular style. Only the family changes, because the size is read
							// from the font set just above.
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "M";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 6)
						{
							// Position 6 changes only the text and keeps the family that came from
							// the file.
							orientedTextLabel.Text = "%";
						}
						else if (i == 8)
						{
							// Position 8 uses a different named family from its neighbours; each
							// entry names its own family and does not inherit one from the entry
							// before.
							orientedTextLabel.Font = new System.Drawing.Font("Wingdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "!";
						}
						else if (i == 10)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "K";
						}
						else if (i == 11)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "H";
							// Position 11 moves the label 50 pixels right without resizing it.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 50, orientedTextLabel.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel.Text == "8")
							{
								orientedTextLabel.Text = "";
							}
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "J";
						}
						else if (i == 14)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "S";
						}
						else if (i == 19)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							// Growing Size by 50 in each direction does not refit the font again,
							// so the character keeps the size fitted to the old box. Example: 60 x
							// 40 with a 20-point font becomes 110 x 90, still at 20 points.
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "U";
						}
						else if (i == 20)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "J";
						}
						else if (i == 22)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "K";
						}
						else if (i == 23)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "S";
						}
						else if (i == 24)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "R";
						}
						else if (i == 25)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "N";
						}
						else if (i == 26)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "J";
						}
						else if (i == 27)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "M";
						}
						else if (i == 28)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "O";
						}
						else if (i == 29)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Moolah", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "S";
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 1)
					{
						// Type 1 table. Positions 6 and 8 are listed with empty bodies, so those
						// labels keep their loaded text and family, like any position not listed.
						if (i == 3)
						{
							// Position 3 is the only type 1 entry that moves the label without
							// resizing it, 10 pixels down as in type 0.
							orientedTextLabel.Font = new System.Drawing.Font("Wingdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "Y";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 2)
						{
							// Position 2 is listed here but not under type 0. The tables for each
							// type are separate and choose their own positions.
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "G";
						}
						else if (i == 6 || i == 8)
						{
						}
						else if (i == 10)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "K";
						}
						else if (i == 11)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "L";
							// Position 11 shifts 50 pixels right, the same offset as type 0's
							// position 11.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 50, orientedTextLabel.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel.Text == "8")
							{
								orientedTextLabel.Text = "";
							}
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "J";
						}
						else if (i == 14)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "W";
						}
						else if (i == 19)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "U";
						}
						else if (i == 22)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "K";
						}
						else if (i == 23)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "S";
						}
						else if (i == 24)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "R";
						}
						else if (i == 25)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "N";
						}
						else if (i == 26)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "J";
						}
						else if (i == 27)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "M";
						}
						else if (i == 28)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "O";
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							// Position 28 grows the label by 50 and moves it up by 50, so its
							// bottom edge stays where it was while the box reaches upward and to
							// the right. Example: Y 100 and height 60 become Y 50 and height 110,
							// with the bottom still at 160.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y - 50);
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 2)
					{
						// Type 2 switches between two named families from one position to the
						// next. Positions 10, 11, 13 and 14 share one empty body and keep their
						// loaded text.
						if (i == 3)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "¿";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 2)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Wingdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ":";
						}
						else if (i == 4)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "¿";
							// Position 4 moves the label 30 pixels down, three times the shift
							// used for position 3.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 30);
						}
						else if (i == 6)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							// Entries that only set font and text leave the label at its saved
							// place and size.
							orientedTextLabel.Text = "À";
						}
						else if (i == 8)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "Â";
						}
						else if (i == 10 || i == 11 || i == 13 || i == 14)
						{
						}
						else if (i == 19)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "¿";
						}
						else if (i == 20)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Wingdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ":";
						}
						else if (i == 22)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "¿";
						}
						else if (i == 23)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "Â";
						}
						else if (i == 24)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Wingdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ":";
						}
						else if (i == 25)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "¿";
						}
						else if (i == 26)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Wingdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ":";
						}
						else if (i == 27)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "Â";
						}
						else if (i == 28)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Wingdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ":";
						}
						else if (i == 29)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Webdings", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "Â";
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 3)
					{
						// Type 3 table. The outer test leaves position 3 as loaded, and every
						// other listed position gets a single lower-case letter in the same named
						// family.
						if (i != 3)
						{
							if (i == 2)
							{
								// Positions 2 and 4 move down 30 pixels. Positions 11, 14 and 19
								// below shift sideways by +30, -30 and +10.
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "a";
								orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 30);
							}
							else if (i == 4)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "b";
								orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 30);
							}
							else if (i == 6)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "c";
							}
							else if (i == 8)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "d";
							}
							else if (i == 10)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "e";
							}
							else if (i == 11)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "f";
								orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 30, orientedTextLabel.Location.Y);
							}
							else if (i == 13)
							{
								if (orientedTextLabel.Text == "8")
								{
									orientedTextLabel.Text = "";
								}
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "g";
							}
							else if (i == 14)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "h";
								// The leftward shift here mirrors the +30 of position 11, so the
								// two labels move toward each other.
								orientedTextLabel.Location = new Point(orientedTextLabel.Location.X - 30, orientedTextLabel.Location.Y);
							}
							else if (i == 19)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "i";
								orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 10, orientedTextLabel.Location.Y);
							}
							else if (i == 20)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "k";
							}
							else if (i == 22)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "j";
							}
							else if (i == 23)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "k";
							}
							else if (i == 24)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "l";
							}
							else if (i == 25)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "m";
							}
							else if (i == 26)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "n";
							}
							else if (i == 27)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "o";
							}
							else if (i == 28)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "q";
							}
							else if (i == 29)
							{
								orientedTextLabel.Font = new System.Drawing.Font("Books", orientedTextLabel.Font.Size, FontStyle.Regular);
								orientedTextLabel.Text = "n";
							}
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 4)
					{
						// Type 4 table. Almost every position from 2 to 29 gets a character in one
						// named family, and several are shifted by 10, 17 or 30 pixels.
						if (i == 3)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							// As in other tables, position 3 moves 10 pixels down.
							orientedTextLabel.Text = "/";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 2)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ".";
							// Positions 2 and 4 move 30 pixels down, as they do in type 3.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 30);
						}
						else if (i == 4)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ";";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 30);
						}
						else if (i == 5)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ".";
						}
						else if (i == 6)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "$";
						}
						else if (i == 8)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "%";
						}
						else if (i == 9)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "5";
						}
						else if (i == 10)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ".";
						}
						else if (i == 11)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "/";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 30, orientedTextLabel.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel.Text == "8")
							{
								orientedTextLabel.Text = "";
							}
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "-";
						}
						else if (i == 14)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "1";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X - 30, orientedTextLabel.Location.Y);
						}
						else if (i == 19)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "#";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 10, orientedTextLabel.Location.Y);
						}
						else if (i == 20)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "/";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X - 10, orientedTextLabel.Location.Y);
						}
						else if (i == 22)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ".";
						}
						else if (i == 23)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "0";
						}
						else if (i == 24)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "%";
						}
						else if (i == 25)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ";";
						}
						else if (i == 26)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "DD";
							// Position 26 sets a two-character text and moves the label 17 right
							// and 10 down, the only diagonal shift in this table.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 17, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 27)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = ".";
						}
						else if (i == 28)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "%";
						}
						else if (i == 29)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Medicine", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "/";
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 5)
					{
						// Type 5 table. Position 6 is listed with an empty body and keeps its
						// loaded text; positions 19 and 24 also grow the label by 50.
						if (i == 3)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "5";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 4)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "L";
						}
						else if (i == 2)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							// Plain punctuation and digits become glyphs only through the family
							// named in the line before.
							orientedTextLabel.Text = ":";
						}
						else if (i == 6)
						{
						}
						else if (i == 9)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "W";
						}
						else if (i == 10)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "/";
						}
						else if (i == 11)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "=";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 50, orientedTextLabel.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel.Text == "8")
							{
								orientedTextLabel.Text = "";
							}
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "3";
						}
						else if (i == 14)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "L";
						}
						else if (i == 19)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "2";
						}
						else if (i == 20)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "=";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 50, orientedTextLabel.Location.Y);
						}
						else if (i == 22)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "4";
						}
						else if (i == 23)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "K";
						}
						else if (i == 24)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "O";
						}
						else if (i == 29)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "/";
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 6)
					{
						// Type 6 table. Any other stored value, 7 or above for example, matches no
						// table, and the label keeps its loaded and refitted text.
						if (i == 3)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "M";
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 4)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							// Position 4 moves 50 left and 50 down and also grows by 50. Unlike
							// type 1's position 28, the whole label shifts rather than only
							// growing from a fixed edge.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X - 50, orientedTextLabel.Location.Y + 50);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "B";
						}
						else if (i == 2)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "P";
						}
						else if (i == 5)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "U";
						}
						else if (i == 6)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "E";
						}
						else if (i == 8)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "F";
						}
						else if (i == 9)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "G";
						}
						else if (i == 10)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "H";
						}
						else if (i == 11)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "I";
							// Position 11 shifts 50 pixels right, the same offset its counterparts
							// in types 0, 1 and 5 use.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 50, orientedTextLabel.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel.Text == "8")
							{
								orientedTextLabel.Text = "";
							}
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "J";
						}
						else if (i == 14)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "K";
						}
						else if (i == 19)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "L";
						}
						else if (i == 20)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "M";
						}
						else if (i == 22)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "N";
						}
						else if (i == 23)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "O";
						}
						else if (i == 24)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Size = new Size(orientedTextLabel.Width + 50, orientedTextLabel.Height + 50);
							orientedTextLabel.Text = "P";
						}
						else if (i == 25)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "Q";
						}
						else if (i == 26)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "R";
							// Position 26 uses the same 17-right, 10-down offset as in type 4.
							orientedTextLabel.Location = new Point(orientedTextLabel.Location.X + 17, orientedTextLabel.Location.Y + 10);
						}
						else if (i == 27)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "M";
						}
						else if (i == 28)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "T";
						}
						else if (i == 29)
						{
							orientedTextLabel.Font = new System.Drawing.Font("Vehicular", orientedTextLabel.Font.Size, FontStyle.Regular);
							orientedTextLabel.Text = "W";
						}
					}
					// Handlers are attached only after every text, size and location change above,
					// so those changes do not reach ctrl_Move or ctrl_Resize. Oriented text labels
					// are the only controls here that also get ctrl_Resize.
					orientedTextLabel.Move += ctrl_Move;
					orientedTextLabel.Resize += ctrl_Resize;
					orientedTextLabel.MouseDown += control_MouseDown;
					// The label is added to panel2 on the form's thread. From here on, a move of
					// the label runs ctrl_Move and a resize runs ctrl_Resize.
					Invoke(new MethodInvoker(delegate
					{
						panel2.Controls.Add(orientedTextLabel);
					}));
				}
				else if (item.controlName == "OrientedtextLabel" && item.parentname == "panel3")
				{
					// Oriented text labels for panel3. The copy of saved properties and the font
					// refit are the same as on panel2, but the template tables below differ. Some
					// positions have no entry, for example no 13, 22 or 24 under type 0. Some add
					// position 0, and fewer entries move the label.
					OrientAbleTextControls.OrientedTextLabel orientedTextLabel2 = new OrientAbleTextControls.OrientedTextLabel();
					obj.WireControl(orientedTextLabel2);
					orientedTextLabel2.TabIndex = item.TabIndexControl;
					orientedTextLabel2.LockControl = item.LockControl;
					orientedTextLabel2.UnLockControl = item.UnLockControl;
					orientedTextLabel2.XOffset = item.XOffset;
					orientedTextLabel2.YOffset = item.YOffset;
					orientedTextLabel2.ShadowColor = item.ShadowColor;
					orientedTextLabel2.BorderColor = item.BorderColor;
					orientedTextLabel2.BorderWidth = item.BorderWidth;
					orientedTextLabel2.BorderStyles = item.BorderStyle;
					orientedTextLabel2.Height = item.Height;
					orientedTextLabel2.Width = item.Width;
					orientedTextLabel2.Location = item.location;
					orientedTextLabel2.BackgroundImage = item.BackgroundImage;
					orientedTextLabel2.BackgroundImageLayout = item.BackgroundImageLauyout;
					orientedTextLabel2.controlName = item.controlName;
					orientedTextLabel2.BackColor = item.BackColor;
					orientedTextLabel2.Text = item.Text;
					orientedTextLabel2.Font = item.Font;
					orientedTextLabel2.ShapeColor = item.ShapeColor;
					orientedTextLabel2.ShapeDirection = item.ShapeDirection;
					orientedTextLabel2.ShapeOrientation = item.ShapeOrientation;
					orientedTextLabel2.BorderStyle = item.BorderStyleLabel;
					orientedTextLabel2.UseTransparent = item.UseTransparent;
					orientedTextLabel2.RotationAngle = item.RotationAngle;
					orientedTextLabel2.GradientMode = item.GradientMode;
					orientedTextLabel2.UseGradient = item.UseGradient;
					orientedTextLabel2.GradientColorOne = item.CenterColor;
					orientedTextLabel2.GradientColorTwo = item.SurroundColor;
					orientedTextLabel2.SolidColor = item.SolidColor;
					orientedTextLabel2.Transparent = item.Transparent;
					orientedTextLabel2.UseOutLineShadow = item.UseOutLineShadow;
					orientedTextLabel2.UseBorder = item.UseBorder;
					orientedTextLabel2.TranspancyOpacity = item.TranspancyOpacity;
					orientedTextLabel2.UseShadow = item.UseShadow;
					orientedTextLabel2.UseOutLine = item.UseOutLine;
					orientedTextLabel2.OutLineColor = item.OutLineColor;
					orientedTextLabel2.OutLineSize = item.OutLineSize;
					orientedTextLabel2.PenColor = item.PenColor;
					orientedTextLabel2.BackcolorStyle = item.BackcolorStyle;
					orientedTextLabel2.HashStyle = item.HashStyle;
					orientedTextLabel2.Count = item.Count;
					// Same refit as on the front: half of the smaller side, integer division,
					// regular style.
					orientedTextLabel2.Font = new System.Drawing.Font(orientedTextLabel2.Font.FontFamily, (float)Math.Min(orientedTextLabel2.Width / 2, orientedTextLabel2.Height / 2), FontStyle.Regular);
					orientedTextLabel2.BackColor = Color.Transparent;
					// In this branch types 0, 1 and 2 are separate if statements and types 3 to 6
					// form one joined chain. cmbTemplateTypeSelectedIndex holds a single value, so
					// at most one table applies to a label.
					if (cmbTemplateTypeSelectedIndex == 0 && !loadtemp && !loadtemp2)
					{
						if (i == 3)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "M";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X, orientedTextLabel2.Location.Y + 10);
						}
						else if (i == 6)
						{
							orientedTextLabel2.Text = "%";
						}
						else if (i == 8)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Wingdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "!";
						}
						else if (i == 10)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "K";
						}
						else if (i == 11)
						{
							// This entry keeps the current style instead of naming Regular. The
							// refit above always leaves Regular, so the result is the same as in
							// the other entries.
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, orientedTextLabel2.Font.Style);
							orientedTextLabel2.Text = "H";
						}
						else if (i == 14)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "S";
						}
						else if (i == 19)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "U";
						}
						else if (i == 20)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "J";
						}
						else if (i == 23)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "S";
						}
						else if (i == 25)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "N";
						}
						else if (i == 26)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "J";
						}
						else if (i == 27)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "M";
						}
						else if (i == 28)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "O";
						}
						else if (i == 29)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Moolah", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "S";
						}
					}
					// Type 1 for back labels. Position 0 has an entry here that the front table
					// does not have, and only position 28 changes size.
					if (cmbTemplateTypeSelectedIndex == 1)
					{
						if (i == 3)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Wingdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "Y";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X, orientedTextLabel2.Location.Y + 10);
						}
						else if (i == 0)
						{
							// Position 0 appears only in the back-panel tables, so the first
							// template's back face gets a character while its front label keeps
							// its loaded text.
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "C";
						}
						else if (i == 2)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "G";
						}
						else if (i == 6 || i == 8)
						{
						}
						else if (i == 10)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "K";
						}
						else if (i == 11)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "L";
						}
						else if (i == 14)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "W";
						}
						else if (i == 19)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "U";
						}
						else if (i == 23)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "S";
						}
						else if (i == 25)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "N";
						}
						else if (i == 26)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "J";
						}
						else if (i == 27)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "M";
						}
						else if (i == 28)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "O";
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X, orientedTextLabel2.Location.Y - 50);
						}
					}
					// Type 2 for back labels. Position 0 is added, and positions 10, 11 and 14
					// keep their loaded text.
					if (cmbTemplateTypeSelectedIndex == 2)
					{
						if (i == 3)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "¿";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X, orientedTextLabel2.Location.Y + 10);
						}
						else if (i == 4)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "¿";
						}
						else if (i == 0)
						{
							// A position-0 entry again, with a character chosen for the back face
							// only.
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "¾";
						}
						else if (i == 2)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Wingdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ":";
						}
						else if (i == 6)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "À";
						}
						else if (i == 8)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "Â";
						}
						else if (i == 10 || i == 11 || i == 14)
						{
						}
						else if (i == 19)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "¿";
						}
						else if (i == 20)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Wingdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ":";
						}
						else if (i == 23)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "Â";
						}
						else if (i == 25)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "¿";
						}
						else if (i == 26)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Wingdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ":";
						}
						else if (i == 27)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "Â";
						}
						else if (i == 28)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Wingdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ":";
						}
						else if (i == 29)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Webdings", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "Â";
						}
					}
					// Type 3 for back labels. Position 3 is again excluded by the outer test, and
					// position 0 is listed with an empty body. None of these entries move the
					// label.
					if (cmbTemplateTypeSelectedIndex == 3)
					{
						// Every entry inside this test is reached only for positions other than 3.
						if (i != 3)
						{
							if (i == 4)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "b";
							}
							else if (i == 0)
							{
							}
							else if (i == 2)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "a";
							}
							else if (i == 6)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "c";
							}
							else if (i == 8)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "d";
							}
							else if (i == 10)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "e";
							}
							else if (i == 11)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "f";
							}
							else if (i == 14)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "h";
							}
							else if (i == 19)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "i";
							}
							else if (i == 20)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "k";
							}
							else if (i == 23)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "k";
							}
							else if (i == 25)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "m";
							}
							else if (i == 26)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "n";
							}
							else if (i == 27)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "o";
							}
							else if (i == 28)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "q";
							}
							else if (i == 29)
							{
								orientedTextLabel2.Font = new System.Drawing.Font("Books", orientedTextLabel2.Font.Size, FontStyle.Regular);
								orientedTextLabel2.Text = "n";
							}
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 4)
					{
						// Type 4 for back labels. The same characters as the front table, plus
						// position 0, with the same shifts except at position 26, which here
						// changes only the text.
						if (i == 3)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X, orientedTextLabel2.Location.Y + 10);
						}
						else if (i == 0)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
						}
						else if (i == 2)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ".";
						}
						else if (i == 4)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ";";
						}
						else if (i == 5)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ".";
						}
						else if (i == 6)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "$";
						}
						else if (i == 8)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "%";
						}
						else if (i == 9)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "5";
						}
						else if (i == 10)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ".";
						}
						else if (i == 11)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X + 30, orientedTextLabel2.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel2.Text == "8")
							{
								orientedTextLabel2.Text = "";
							}
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "-";
						}
						else if (i == 14)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "1";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X - 30, orientedTextLabel2.Location.Y);
						}
						else if (i == 19)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "#";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X + 10, orientedTextLabel2.Location.Y);
						}
						else if (i == 20)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X - 10, orientedTextLabel2.Location.Y);
						}
						else if (i == 22)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ".";
						}
						else if (i == 23)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "0";
						}
						else if (i == 24)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "%";
						}
						else if (i == 25)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ";";
						}
						else if (i == 26)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "DD";
						}
						else if (i == 27)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ".";
						}
						else if (i == 28)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "%";
						}
						else if (i == 29)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Medicine", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 5)
					{
						// Type 5 for back labels. It adds position 0, keeps position 6 as loaded
						// and otherwise matches the front table.
						if (i == 3)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "5";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X, orientedTextLabel2.Location.Y + 10);
						}
						else if (i == 4)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "L";
						}
						else if (i == 0)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
						}
						else if (i == 2)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = ":";
						}
						else if (i == 6)
						{
						}
						else if (i == 9)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "W";
						}
						else if (i == 10)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
						}
						else if (i == 11)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "=";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X + 50, orientedTextLabel2.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel2.Text == "8")
							{
								orientedTextLabel2.Text = "";
							}
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "3";
						}
						else if (i == 14)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "L";
						}
						else if (i == 19)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "2";
						}
						else if (i == 20)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "=";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X + 50, orientedTextLabel2.Location.Y);
						}
						else if (i == 22)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "4";
						}
						else if (i == 23)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "K";
						}
						else if (i == 24)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "O";
						}
						else if (i == 29)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Little City 2000", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "/";
						}
					}
					else if (cmbTemplateTypeSelectedIndex == 6)
					{
						// Type 6 for back labels. It adds position 0 and leaves position 4 unmoved
						// and unresized, unlike the front table.
						if (i == 3)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "M";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X, orientedTextLabel2.Location.Y + 10);
						}
						else if (i == 4)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "B";
						}
						else if (i == 0)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "M";
						}
						else if (i == 2)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "P";
						}
						else if (i == 5)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "U";
						}
						else if (i == 6)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "E";
						}
						else if (i == 8)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "F";
						}
						else if (i == 9)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "G";
						}
						else if (i == 10)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "H";
						}
						else if (i == 11)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "I";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X + 50, orientedTextLabel2.Location.Y);
						}
						else if (i == 13)
						{
							if (orientedTextLabel2.Text == "8")
							{
								orientedTextLabel2.Text = "";
							}
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "J";
						}
						else if (i == 14)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "K";
						}
						else if (i == 19)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "L";
						}
						else if (i == 20)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "M";
						}
						else if (i == 22)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "N";
						}
						else if (i == 23)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "O";
						}
						else if (i == 24)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Size = new Size(orientedTextLabel2.Width + 50, orientedTextLabel2.Height + 50);
							orientedTextLabel2.Text = "P";
						}
						else if (i == 25)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "Q";
						}
						else if (i == 26)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "R";
							orientedTextLabel2.Location = new Point(orientedTextLabel2.Location.X + 17, orientedTextLabel2.Location.Y + 10);
						}
						else if (i == 27)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "M";
						}
						else if (i == 28)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "T";
						}
						else if (i == 29)
						{
							orientedTextLabel2.Font = new System.Drawing.Font("Vehicular", orientedTextLabel2.Font.Size, FontStyle.Regular);
							orientedTextLabel2.Text = "W";
						}
					}
					// Back labels report moves through ctrl_Move3, and resizes through the same
					// ctrl_Resize the front labels use.
					orientedTextLabel2.Move += ctrl_Move3;
					orientedTextLabel2.Resize += ctrl_Resize;
					orientedTextLabel2.MouseDown += control_MouseDown;
					// Added to panel3 on the form's thread, after all template changes.
					Invoke(new MethodInvoker(delegate
					{
						panel3.Controls.Add(orientedTextLabel2);
					}));
				}
				else if (item.controlName == "LineControl" && item.parentname == "panel2")
				{
					// Line controls carry only geometry and pen settings: size, start and end
					// caps, direction, dash style, width, colour, position and opacity. No text,
					// font or template change applies to them.
					LineControl lineControl = new LineControl();
					obj.WireControl(lineControl);
					lineControl.TabIndex = item.TabIndexControl;
					lineControl.LockControl = item.LockControl;
					lineControl.UnLockControl = item.UnLockControl;
					lineControl.Width = item.Width;
					lineControl.Height = item.Height;
					// The caps, direction and style are copied as stored, right after the size and
					// before the pen width and colour.
					lineControl.StatrCap = item.StatrCap;
					lineControl.EndCap = item.EndCap;
					lineControl.lineDirection = item.lineDirection;
					lineControl.lineStyle = item.lineStyle;
					lineControl.LineWidth = item.LineWidth;
					lineControl.LineColor = item.LineColor;
					lineControl.Location = item.location;
					lineControl.TranspancyOpacity = item.TranspancyOpacity;
					lineControl.Move += ctrl_Move;
					lineControl.MouseDown += control_MouseDown;
					Invoke(new MethodInvoker(delegate
					{
						panel2.Controls.Add(lineControl);
					}));
				}
				else if (item.controlName == "LineControl" && item.parentname == "panel3")
				{
					// The panel3 copy of the line branch; only the target panel and ctrl_Move3
					// differ.
					LineControl lineControl2 = new LineControl();
					obj.WireControl(lineControl2);
					lineControl2.TabIndex = item.TabIndexControl;
					lineControl2.LockControl = item.LockControl;
					lineControl2.UnLockControl = item.UnLockControl;
					lineControl2.Width = item.Width;
					lineControl2.Height = item.Height;
					lineControl2.StatrCap = item.StatrCap;
					lineControl2.EndCap = item.EndCap;
					lineControl2.lineDirection = item.lineDirection;
					lineControl2.lineStyle = item.lineStyle;
					lineControl2.LineWidth = item.LineWidth;
					lineControl2.LineColor = item.LineColor;
					lineControl2.Location = item.location;
					lineControl2.TranspancyOpacity = item.TranspancyOpacity;
					lineControl2.Move += ctrl_Move3;
					lineControl2.MouseDown += control_MouseDown;
					Invoke(new MethodInvoker(delegate
					{
						panel3.Controls.Add(lineControl2);
					}));
				}
			}
			// Deserialize has already read the whole file. The handle is released only now, after
			// every record of the first pass has become a control. Close and Dispose both release
			// the same handle.
			serializationStream.Close();
			serializationStream.Dispose();
			// A full garbage collection is forced after the stream is released and before the
			// snapshot and second-pass work.
			GC.Collect();
			// Everything from here to the end of this delegate runs on the form's thread in one
			// Invoke: snapshots, the second pass for transparent labels and the optional resize. A
			// return inside it leaves only the delegate, so OpenFile still reaches its final
			// Invalidate calls.
			Invoke(new MethodInvoker(delegate
			{
				// Invalidate only queues a repaint. The DrawToBitmap calls below render the panels
				// into their bitmaps directly, whether or not that repaint has happened.
				panel2.Invalidate();
				panel3.Invalidate();
				// Snapshots are taken before the second pass adds the file's transparent labels
				// and before any resize. The stored images therefore show the panels at their
				// loaded size without those labels, though labels kept through a user profile are
				// still on the panels and appear. With loadtemp and a type below 7 the front image
				// goes to imageListFront[i]; otherwise loadtemp2 sends it to ListBitmapFront[i].
				// Example: type 8 with loadtemp true and loadtemp2 false stores nothing.
				if (cmbTemplateTypeSelectedIndex < 7 && loadtemp)
				{
					// The bitmap has the panel's current size and covers the whole panel from its
					// top-left corner.
					Bitmap bitmap = new Bitmap(panel2.Width, panel2.Height);
					panel2.DrawToBitmap(bitmap, new Rectangle(0, 0, panel2.Width, panel2.Height));
					// i must be a valid slot in imageListFront; the bitmap stored here replaces
					// whatever that slot held.
					imageListFront[i] = bitmap;
				}
				else if (loadtemp2)
				{
					Bitmap bitmap2 = new Bitmap(panel2.Width, panel2.Height);
					panel2.DrawToBitmap(bitmap2, new Rectangle(0, 0, panel2.Width, panel2.Height));
					ListBitmapFront[i] = bitmap2;
				}
				// The back panel uses the same test, sending its image to imageListBack or
				// ListBitmapBack. Both tests read the same flags, so the front and back images
				// always go to lists of the same kind, and to the same slot i.
				if (cmbTemplateTypeSelectedIndex < 7 && loadtemp)
				{
					Bitmap bitmap3 = new Bitmap(panel3.Width, panel3.Height);
					panel3.DrawToBitmap(bitmap3, new Rectangle(0, 0, panel3.Width, panel3.Height));
					imageListBack[i] = bitmap3;
				}
				else if (loadtemp2)
				{
					Bitmap bitmap4 = new Bitmap(panel3.Width, panel3.Height);
					panel3.DrawToBitmap(bitmap4, new Rectangle(0, 0, panel3.Width, panel3.Height));
					ListBitmapBack[i] = bitmap4;
				}
				// Second pass over the same records. Only LabelTransparent records are used:
				// panel2 ones in the branch below, panel3 ones in the else branch. With
				// EnableUserProfile set, both kinds are skipped, and the labels kept during the
				// clearing step stay instead.
				foreach (Class2 item2 in list)
				{
					// Records are matched by exact, case-sensitive strings for both the kind and
					// the parent panel.
					if (item2.controlName == "LabelTransparent" && item2.parentname == "panel2")
					{
						// With a profile on, a panel2 label record is passed over here without
						// building anything.
						if (!EnableUserProfile)
						{
							// Built directly on the form's thread, because this whole pass runs
							// inside the enclosing Invoke.
							LabelTransparent labelTransparent = new LabelTransparent();
							obj.WireControl(labelTransparent);
							// The tab index is not the saved TabIndexControl.
							// TabInexCountBringFront(panel2) supplies it, and the value is also
							// kept in the field tabinex, which therefore holds the result for the
							// last label built.
							tabinex = TabInexCountBringFront(panel2);
							labelTransparent.TabIndex = tabinex;
							labelTransparent.LockControl = item2.LockControl;
							labelTransparent.UnLockControl = item2.UnLockControl;
							// The saved Name is set first. The category tests below may replace it
							// with one of a fixed set of names.
							labelTransparent.Name = item2.Name;
							labelTransparent.XOffset = item2.XOffset;
							labelTransparent.YOffset = item2.YOffset;
							labelTransparent.ShadowColor = item2.ShadowColor;
							labelTransparent.BorderColor = item2.BorderColor;
							labelTransparent.BorderWidth = item2.BorderWidth;
							labelTransparent.BorderStyles = item2.BorderStyle;
							labelTransparent.BackgroundImage = item2.BackgroundImage;
							labelTransparent.BackgroundImageLayout = item2.BackgroundImageLauyout;
							labelTransparent.controlName = item2.controlName;
							labelTransparent.BackColor = item2.BackColor;
							labelTransparent.Text = item2.Text;
							labelTransparent.Font = item2.Font;
							// Font3 receives the same saved font as Font; the resize step keeps
							// the two equal again after scaling.
							labelTransparent.Font3 = item2.Font;
							labelTransparent.ForeColor = item2.ForeColor;
							labelTransparent.TextDirection = item2.TextDirection;
							labelTransparent.TextOrientation = item2.TextOrientation;
							labelTransparent.BorderStyle = item2.BorderStyleLabel;
							labelTransparent.UseTransparent = item2.UseTransparent;
							labelTransparent.RotationAngle = item2.RotationAngle;
							// AutoSize is restored from the record before Height and Width are set
							// further down.
							labelTransparent.AutoSize = item2.AutoSize;
							labelTransparent.GradientMode = item2.GradientMode;
							labelTransparent.UseGradient = item2.UseGradient;
							labelTransparent.GradientColorOne = item2.CenterColor;
							labelTransparent.GradientColorTwo = item2.SurroundColor;
							labelTransparent.DataSetName = item2.DataSetName;
							labelTransparent.Datasource = item2.Datasource;
							labelTransparent.SolidColor = item2.SolidColor;
							labelTransparent.Transparent = item2.Transparent;
							labelTransparent.UseBorder = item2.UseBorder;
							labelTransparent.TranspancyOpacity = item2.TranspancyOpacity;
							// Aligment reads Aligment2 from the record, while ShapeControl2 reads
							// Aligment. Each control kind has its own alignment field.
							labelTransparent.Aligment = item2.Aligment2;
							labelTransparent.LineAligment = item2.LineAligment;
							labelTransparent.Wordwrap = item2.Wordwrap;
							labelTransparent.Wordsrink = item2.Wordsrink;
							labelTransparent.Height = item2.Height;
							labelTransparent.Width = item2.Width;
							labelTransparent.DataSetName2 = item2.DataSetName2;
							labelTransparent.Location = item2.location;
							// The label gets a category name when its saved text is one of the
							// fixed placeholder strings. Each category is a separate if, but no
							// text appears in two of the front lists, so at most one category
							// applies. Matching is exact and case-sensitive, line breaks and
							// trailing spaces included: "Computer Technician" makes a title, while
							// "COMPUTER TECHNICIAN" makes a company.
							if (item2.Text == "Company Name" || item2.Text == "Business Name" || item2.Text == "Your Business Name" || item2.Text == "MAC REAL ESTATE" || item2.Text == "Sun Health Family Health Center" || item2.Text == "YOUR HOSPITAL NAME" || item2.Text == "Future Secure \r\n" || item2.Text == "Computer Sales & Services" || item2.Text == "COMPUTER TECHNICIAN" || item2.Text == "MEDICAL\r\n           SOLUTIONS" || item2.Text == "UC San Diego" || item2.Text == "COMPANY NAME" || item2.Text == "YOUR INSTITUTE NAME")
							{
								labelTransparent.Name = "company";
							}
							// The "name" category. A label whose text matches none of these lists
							// keeps the Name it was saved with.
							if (item2.Text == "Your Name Here" || item2.Text == "Employee Name" || item2.Text == "Your Name" || item2.Text == "Ray Dunmore" || item2.Text == "The Designers Magazine" || item2.Text == "YOUR NAME" || item2.Text == "Text Services  you offer" || item2.Text == "First M. Lastname")
							{
								labelTransparent.Name = "name";
							}
							// The "website" category, tested against several spellings including
							// variants that end with a colon or a semicolon.
							if (item2.Text == "Website ;" || item2.Text == "Website" || item2.Text == "www.yourwebsitehere.com" || item2.Text == "www.yourweb.com" || item2.Text == "Website :")
							{
								labelTransparent.Name = "website";
							}
							// The "email" category. The back-panel list also accepts a text ending
							// in a line break, which this front list does not.
							if (item2.Text == "Email :" || item2.Text == "Email" || item2.Text == "name@yourwebsitehere.com" || item2.Text == "emailjon@email.com" || item2.Text == "yourname@yourweb.com")
							{
								labelTransparent.Name = "email";
							}
							// The "address" category: a generic address line and one longer
							// address placeholder.
							if (item2.Text == "Address Line 1" || item2.Text == "444 Your Address, Your City, State,Zip")
							{
								labelTransparent.Name = "address";
							}
							// The "phone" category: the word itself or one number placeholder.
							if (item2.Text == "Phone" || item2.Text == "(456) 222 4321")
							{
								labelTransparent.Name = "phone";
							}
							// The "salagon" category. Several very different placeholder texts end
							// up in this one category.
							if (item2.Text == "Slogan" || item2.Text == "Plans for tomorrow" || item2.Text == "company slogan" || item2.Text == "\" For ALL Your Real Estate Needs \"" || item2.Text == "COMPANY SLOGAN" || item2.Text == "Daniel Wexford, M.D.")
							{
								labelTransparent.Name = "salagon";
							}
							// The "title" category. On the front panel it includes one placeholder
							// that the back panel puts in "salagon" instead.
							if (item2.Text == "Designation" || item2.Text == "Computer Technician" || item2.Text == "making life to easy" || item2.Text == "your designation" || item2.Text == "Professor,Name of Department")
							{
								labelTransparent.Name = "title";
							}
							// Type 0 text changes for front labels. The category was decided from
							// the saved text above, so a label keeps the category of its
							// placeholder even when its text is replaced here; a few entries set
							// Name again explicitly. Each entry tests both position i and the
							// current text, and the first match in the chain wins.
							if (cmbTemplateTypeSelectedIndex == 0)
							{
								// Position 0 shifts the label 30 pixels left without changing its
								// width, so a longer replacement text starts further left.
								if (i == 0 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
									labelTransparent.Text = "YOUR ACCURATE ACCOUNTENT";
								}
								else if (i == 2 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
									labelTransparent.Text = "ACCURATE ACCOUNTENT";
								}
								else if (i == 3 && labelTransparent.Text == "Future Secure \r\n")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y);
									// Sizes here are reduced by fixed steps, so the saved size
									// must be larger than the step, since the Font constructor
									// refuses a size of zero or less. Example: a 20-point label
									// becomes 12 points, and a family given by Name keeps the
									// label's typeface.
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 8f, FontStyle.Regular);
									labelTransparent.Text = "ACCURATE ACCOUNTENT";
								}
								else if (i == 3 && labelTransparent.Text == "Plans for tomorrow")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "Certified General Accountant";
								}
								else if (i == 7 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Text = "The Accounting Works";
								}
								else if (i == 8 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
									labelTransparent.Text = "ACCURATE ACCOUNTENT";
								}
								else if (i == 10 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "Accountent";
								}
								else if (i == 11 && labelTransparent.Text == "T")
								{
									// Position 11 splits one word over two labels: a single
									// initial letter and the rest. Each part is replaced
									// separately. Here "T" becomes "A" and "OTAL COMPUTING"
									// becomes "ccurate", so together they read as one word.
									labelTransparent.Text = "A";
								}
								else if (i == 11 && labelTransparent.Text == "OTAL COMPUTING")
								{
									labelTransparent.Text = "ccurate";
								}
								else if (i == 11 && labelTransparent.Text == "ECHNOLOGY")
								{
									labelTransparent.Text = "CCOUNTENT";
								}
								else if (i == 12 && labelTransparent.Text == "Computer Technician")
								{
									labelTransparent.Text = "Accounting";
								}
								else if (i == 12 && labelTransparent.Text == "Networking Solutions")
								{
									labelTransparent.Text = "ABC Financial Services";
								}
								else if (i == 13 && labelTransparent.Text == "Computer Sales & Services")
								{
									labelTransparent.Text = "The Accounting Works";
								}
								else if (i == 14 && labelTransparent.Text == "COMPUTER TECHNICIAN")
								{
									labelTransparent.Text = "The Accounting Works";
								}
								else if (i == 15 && labelTransparent.Text == "EDUCATION COMPANY")
								{
									labelTransparent.Text = "Accounting Services";
								}
								else if (i == 16 && labelTransparent.Text == "YOUR INSTITUTES NAME")
								{
									labelTransparent.Text = "Your Accounting Service Name";
								}
								else if (i == 17 && labelTransparent.Text == "Your University Name")
								{
									labelTransparent.Text = "Your Accurate Accountant";
								}
								else if (i == 18 && labelTransparent.Text == "Your Business Name")
								{
									labelTransparent.Text = "Your Accounting Service Name";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "The Designers Magazine")
								{
									labelTransparent.Text = "Your Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "making life to easy")
								{
									labelTransparent.Text = "Designation";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y + 5);
								}
								else if (i == 19 && labelTransparent.Text == "Institute Name")
								{
									labelTransparent.Text = "Accounting Services";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
								}
								else if (i == 20 && labelTransparent.Text == "MEDICAL\r\n           SOLUTIONS")
								{
									// The replacement uses a bare line feed while the matched text
									// uses a carriage return and line feed, so the two strings
									// differ in more than the words.
									labelTransparent.Text = "Accounting\n           Services";
								}
								else if (i == 21 && labelTransparent.Text == "UC San Diego")
								{
									labelTransparent.Text = "Your Accounting Service Name";
								}
								else if (i == 21 && labelTransparent.Text == "Sam Roe ,PhD")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 21 && labelTransparent.Text == "Professor,Name of Department")
								{
									labelTransparent.Text = "Certified General Accountant";
								}
								else if (i == 21 && labelTransparent.Text == "Director,Name of Department or Lab")
								{
									// An empty text keeps the label on the panel at its place and
									// size with nothing to show.
									labelTransparent.Text = "";
								}
								else if (i == 21 && labelTransparent.Text == "University of Califomia,San Diego\r\n9500 Gillman Drive #0000\r\nLa Jolla , CA 92093-0000")
								{
									labelTransparent.Text = "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\nyourname@yourcompanyname.com\r\n";
								}
								else if (i == 21 && labelTransparent.Text == "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\n               sroe@university.example\r\n   departmenturl.ucsd.edu\r\n")
								{
									labelTransparent.Text = "";
								}
								else if (i == 22 && labelTransparent.Text == "Natural Health Care")
								{
									labelTransparent.Text = "Your Accounting Service Name";
								}
								else if (i == 22 && labelTransparent.Text == "Daniel Wexford, M.D.")
								{
									labelTransparent.Text = "Certified General Accountant";
								}
								else if (i == 22 && labelTransparent.Text == "Text Services  you offer")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 23 && labelTransparent.Text == "MEDICAL")
								{
									labelTransparent.Text = "Your Name";
									// "MEDICAL" is in no category list, so this entry sets the
									// category itself, after the text has been replaced.
									labelTransparent.Name = "name";
								}
								else if (i == 23 && labelTransparent.Text == "INSURANCE")
								{
									labelTransparent.Name = "title";
									labelTransparent.Text = "Accurate Accountent";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 24 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Accurate Accountent";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
								}
								else if (i == 25 && labelTransparent.Text == "CLAIMS MANAGER")
								{
									labelTransparent.Text = "Accurate Accountent";
								}
								else if (i == 25 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Text = "Accurate Accountent";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
								}
								else if (i == 26 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Name = "title";
									labelTransparent.Text = "Accurate Accountent";
								}
								else if (i == 27 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Your Accounting Service Name";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
							}
							// Type 1 text changes for front labels. Many entries have empty
							// bodies, which leave those labels with their loaded text, font and
							// position.
							if (cmbTemplateTypeSelectedIndex == 1)
							{
								// An empty body still counts as the match for this label, but the
								// entries test different positions or texts, so that does not stop
								// any other entry from applying.
								if (i == 0 && labelTransparent.Text == "Business Name")
								{
								}
								else if (i == 1 && labelTransparent.Text == "Your Accurate Accountant")
								{
									// Position 1 matches a text that is already a replacement in
									// other tables. It only applies when the saved file itself
									// holds that text.
									labelTransparent.Text = "YOUR COMPANY NAME";
								}
								else if (i == 2 && labelTransparent.Text == "Business Name")
								{
								}
								else if (i == 3 && labelTransparent.Text == "Future Secure \r\n")
								{
									// Position 3 moves 10 left and drops the font by 8 points, so
									// the saved size must be over 8 points.
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 8f, FontStyle.Regular);
									labelTransparent.Text = "Company Name Here";
								}
								else if (i == 3 && labelTransparent.Text == "Plans for tomorrow")
								{
								}
								else if (i == 8 && labelTransparent.Text == "COMPANY NAME")
								{
								}
								else if (i == 10 && labelTransparent.Text == "Business Name")
								{
								}
								else if (i == 11 && labelTransparent.Text == "T")
								{
								}
								else if (i == 11 && labelTransparent.Text == "OTAL COMPUTING")
								{
								}
								else if (i == 11 && labelTransparent.Text == "ECHNOLOGY")
								{
								}
								else if (i == 12 && labelTransparent.Text == "Computer Technician")
								{
									labelTransparent.Text = "Designation";
								}
								else if (i == 12 && labelTransparent.Text == "Networking Solutions")
								{
									labelTransparent.Text = "Your Company Name";
								}
								else if (i == 13 && labelTransparent.Text == "Computer Sales & Services")
								{
									labelTransparent.Text = "Business Name Here";
								}
								else if (i == 14 && labelTransparent.Text == "COMPUTER TECHNICIAN")
								{
									labelTransparent.Text = "Business World";
								}
								else if (i == 15 && labelTransparent.Text == "EDUCATION COMPANY")
								{
									labelTransparent.Text = "Business Name Here";
								}
								else if (i == 16 && labelTransparent.Text == "YOUR INSTITUTES NAME")
								{
									labelTransparent.Text = "Your Company Name";
								}
								else if (i == 17 && labelTransparent.Text == "Your University Name")
								{
									labelTransparent.Text = "Your  Business Name";
								}
								else if (i == 18 && labelTransparent.Text == "Your Business Name")
								{
								}
								else if (i == 18 && labelTransparent.Text == "The Designers Magazine")
								{
									labelTransparent.Text = "Your Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "making life to easy")
								{
									labelTransparent.Text = "Designation";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y + 5);
								}
								else if (i == 19 && labelTransparent.Text == "Institute Name")
								{
									labelTransparent.Text = "Company Name Here";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y + 5);
								}
								else if (i == 20 && labelTransparent.Text == "MEDICAL\r\n           SOLUTIONS")
								{
									// Keeps the CR LF break and the run of spaces of the matched
									// text, so the second word lines up as in the original
									// placeholder.
									labelTransparent.Text = "BUSINESS\r\n           SOLUTIONS";
								}
								else if (i == 21 && labelTransparent.Text == "UC San Diego")
								{
									labelTransparent.Text = "Your Company Name";
								}
								else if (i == 21 && labelTransparent.Text == "Sam Roe ,PhD")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 21 && labelTransparent.Text == "Professor,Name of Department")
								{
									labelTransparent.Text = "Designation";
								}
								else if (i == 21 && labelTransparent.Text == "Director,Name of Department or Lab")
								{
									labelTransparent.Text = "";
								}
								else if (i == 21 && labelTransparent.Text == "University of Califomia,San Diego\r\n9500 Gillman Drive #0000\r\nLa Jolla , CA 92093-0000")
								{
									labelTransparent.Text = "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\nyourname@yourcompanyname.com\r\n";
								}
								else if (i == 21 && labelTransparent.Text == "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\n               sroe@university.example\r\n   departmenturl.ucsd.edu\r\n")
								{
									labelTransparent.Text = "";
								}
								else if (i == 22 && labelTransparent.Text == "Natural Health Care")
								{
									labelTransparent.Text = "Your Company Name";
								}
								else if (i == 22 && labelTransparent.Text == "Daniel Wexford, M.D.")
								{
									labelTransparent.Text = "company slogan";
								}
								else if (i == 22 && labelTransparent.Text == "Text Services  you offer")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 23 && labelTransparent.Text == "MEDICAL")
								{
									labelTransparent.Name = "name";
									labelTransparent.Text = "Your Name";
								}
								else if (i == 23 && labelTransparent.Text == "INSURANCE")
								{
									labelTransparent.Name = "title";
									labelTransparent.Text = "Designation";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 24 && labelTransparent.Text == "Company Name")
								{
								}
								else if (i == 25 && labelTransparent.Text == "CLAIMS MANAGER")
								{
								}
								else if (i == 25 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Text = "COMPANY NAME";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y + 5);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
								}
								else if (i == 26 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Name = "title";
									labelTransparent.Text = "Your Designation";
								}
								else if (i == 27 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
							}
							// Type 2 text changes for front labels. Here a font is enlarged as
							// well as reduced (+4 points at position 2).
							if (cmbTemplateTypeSelectedIndex == 2)
							{
								if (i == 0 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
									labelTransparent.Text = "YOUR NAME COMPUTER SERVICES";
								}
								else if (i == 1 && labelTransparent.Text == "Your Accurate Accountant")
								{
									labelTransparent.Text = "COMPUTER CLEANERS";
								}
								else if (i == 2 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y);
									// Enlarging has no lower limit to respect; the label's box
									// stays the same size, so the longer text may need the
									// 60-pixel left shift applied with it.
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size + 4f, FontStyle.Regular);
									labelTransparent.Text = "Computer Repair";
								}
								else if (i == 2 && labelTransparent.Text == " Slogan")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 150, labelTransparent.Location.Y + 10);
									// The matched text starts with a space, which is part of the
									// comparison. A label saved as "Slogan" without it is not
									// caught by this entry.
									labelTransparent.Text = "Friendly, Experienced & Affortable";
								}
								else if (i == 3 && labelTransparent.Text == "Future Secure \r\n")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y );
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 8f, FontStyle.Regular);
									labelTransparent.Text = "Computer Problems?";
								}
								else if (i == 3 && labelTransparent.Text == "Plans for tomorrow")
								{
									labelTransparent.Text = "Computer Care Worlds";
								}
								else if (i == 4 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
									labelTransparent.Text = "Computer Care Worlds";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "Computer Sales & Services";
								}
								else if (i == 7 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "Computer Services";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
								}
								else if (i == 8 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Text = "Networking Solutions";
								}
								else if (i == 10 && labelTransparent.Text == "Business Name")
								{
								}
								else if (i == 11 && labelTransparent.Text == "T")
								{
								}
								else if (i == 11 && labelTransparent.Text == "OTAL COMPUTING")
								{
								}
								else if (i == 11 && labelTransparent.Text == "ECHNOLOGY")
								{
								}
								else if (i == 12 && labelTransparent.Text == "Computer Technician")
								{
								}
								else if (i == 12 && labelTransparent.Text == "Networking Solutions")
								{
								}
								else if (i == 13 && labelTransparent.Text == "Computer Sales & Services")
								{
								}
								else if (i == 14 && labelTransparent.Text == "COMPUTER TECHNICIAN")
								{
								}
								else if (i == 15 && labelTransparent.Text == "EDUCATION COMPANY")
								{
									labelTransparent.Text = "Computer Services";
								}
								else if (i == 16 && labelTransparent.Text == "YOUR INSTITUTES NAME")
								{
									labelTransparent.Text = "Your Name Computer Services";
								}
								else if (i == 17 && labelTransparent.Text == "Your University Name")
								{
									labelTransparent.Text = "Computer Solutions Levin";
								}
								else if (i == 18 && labelTransparent.Text == "Your Business Name")
								{
									// The new text spans two lines through a bare line feed and is
									// moved 50 pixels left.
									labelTransparent.Text = "Your Name Computer Repair\nService & Training";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "The Designers Magazine")
								{
									labelTransparent.Text = "Your Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "making life to easy")
								{
									labelTransparent.Text = "Designation";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y + 5);
								}
								else if (i == 19 && labelTransparent.Text == "Institute Name")
								{
									labelTransparent.Text = "Company Services";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y + 5);
								}
								else if (i == 20 && labelTransparent.Text == "MEDICAL\r\n           SOLUTIONS")
								{
									// Same two-line layout as the matched placeholder, with its CR
									// LF and spacing kept.
									labelTransparent.Text = "COMPUTER\r\n           SOLUTIONS";
								}
								else if (i == 21 && labelTransparent.Text == "UC San Diego")
								{
									labelTransparent.Text = "Your Company Name";
								}
								else if (i == 21 && labelTransparent.Text == "Sam Roe ,PhD")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 21 && labelTransparent.Text == "Professor,Name of Department")
								{
									labelTransparent.Text = "Designation";
								}
								else if (i == 21 && labelTransparent.Text == "Director,Name of Department or Lab")
								{
									labelTransparent.Text = "";
								}
								else if (i == 21 && labelTransparent.Text == "University of Califomia,San Diego\r\n9500 Gillman Drive #0000\r\nLa Jolla , CA 92093-0000")
								{
									labelTransparent.Text = "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\nyourname@yourcompanyname.com\r\n";
								}
								else if (i == 21 && labelTransparent.Text == "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\n               sroe@university.example\r\n   departmenturl.ucsd.edu\r\n")
								{
									labelTransparent.Text = "";
								}
								else if (i == 22 && labelTransparent.Text == "Natural Health Care")
								{
									labelTransparent.Text = "Computer Sale & Service Center";
								}
								else if (i == 22 && labelTransparent.Text == "Daniel Wexford, M.D.")
								{
									labelTransparent.Text = "company slogan";
								}
								else if (i == 22 && labelTransparent.Text == "Text Services  you offer")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 23 && labelTransparent.Text == "MEDICAL")
								{
									labelTransparent.Name = "company";
									labelTransparent.Text = "Computer Services";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 23 && labelTransparent.Text == "INSURANCE")
								{
									labelTransparent.Name = "name";
									labelTransparent.Text = "your name here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 24 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Computer Sale & Services";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, FontStyle.Regular);
								}
								else if (i == 25 && labelTransparent.Text == "                    renters > homeowners > auto > life > health              ")
								{
									// The new text is padded with spaces at both ends like the
									// text it replaces, so it stays placed inside the label the
									// same way.
									labelTransparent.Text = "                    Sale > Service > Repairing > Networking > Solutions              ";
								}
								else if (i == 25 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Text = "Computer Worlds";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
								}
								else if (i == 26 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Name = "company";
									labelTransparent.Text = "COMPUTER SERVICES";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, labelTransparent.Font.Style);
								}
								else if (i == 27 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Your Name Computer Service";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
							}
							// Type 3 text changes for front labels. Several positions are listed
							// with empty bodies and keep their loaded text.
							if (cmbTemplateTypeSelectedIndex == 3)
							{
								// Position 0 replaces only the text; the position and font stay as
								// saved.
								if (i == 0 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "Your School Name";
								}
								else if (i == 1 && labelTransparent.Text == "Your Accurate Accountant")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 2f, FontStyle.Regular);
									labelTransparent.Text = "Your educational institution's name";
								}
								else if (i == 2 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y - 3);
									labelTransparent.Text = "Your educational institution's name";
								}
								else if (i == 2 && labelTransparent.Text == " Slogan")
								{
									// Position 2's slogan label is only moved, 20 pixels right;
									// its text stays.
									labelTransparent.Location = new Point(labelTransparent.Location.X + 20, labelTransparent.Location.Y);
								}
								else if (i == 3 && labelTransparent.Text == "Future Secure \r\n")
								{
								}
								else if (i == 3 && labelTransparent.Text == "Plans for tomorrow")
								{
								}
								else if (i == 4 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
									labelTransparent.Text = "Your educational institution's name";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 8f, FontStyle.Regular);
									labelTransparent.Text = "EDUCATION COMPANY NAME HERE";
								}
								else if (i == 7 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "EDUCATION COMPANY NAME HERE";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 150, labelTransparent.Location.Y);
								}
								else if (i == 8 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Text = "School Name Here";
								}
								else if (i == 10 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "INSTITUTE NAME";
								}
								else if (i == 11 && labelTransparent.Text == "T")
								{
								}
								else if (i == 11 && labelTransparent.Text == "OTAL COMPUTING")
								{
								}
								else if (i == 11 && labelTransparent.Text == "ECHNOLOGY")
								{
								}
								else if (i == 12 && labelTransparent.Text == "Computer Technician")
								{
									labelTransparent.Text = "Designation";
								}
								else if (i == 12 && labelTransparent.Text == "Networking Solutions")
								{
									labelTransparent.Text = "Your School Name";
								}
								else if (i == 13 && labelTransparent.Text == "Computer Sales & Services")
								{
									labelTransparent.Text = "University Name Here";
								}
								else if (i == 14 && labelTransparent.Text == "COMPUTER TECHNICIAN")
								{
									labelTransparent.Text = "SCHOOL NAME HERE";
								}
								else if (i == 15 && labelTransparent.Text == "EDUCATION COMPANY")
								{
								}
								else if (i == 16 && labelTransparent.Text == "YOUR INSTITUTES NAME")
								{
								}
								else if (i == 17 && labelTransparent.Text == "Your University Name")
								{
								}
								else if (i == 18 && labelTransparent.Text == "Your Business Name")
								{
									labelTransparent.Text = "Your College Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "The Designers Magazine")
								{
									labelTransparent.Text = "Your Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "making life to easy")
								{
									labelTransparent.Text = "Designation";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y + 5);
								}
								else if (i == 19 && labelTransparent.Text == "Institute Name")
								{
								}
								else if (i == 20 && labelTransparent.Text == "MEDICAL\r\n           SOLUTIONS")
								{
									// The two-line replacement uses one space less of indent than
									// the matched text.
									labelTransparent.Text = "PUBLIC\r\n          SCHOOL";
								}
								else if (i == 21 && labelTransparent.Text == "UC San Diego")
								{
									labelTransparent.Text = "Your University Name";
								}
								else if (i == 21 && labelTransparent.Text == "Sam Roe ,PhD")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 21 && labelTransparent.Text == "Professor,Name of Department")
								{
									labelTransparent.Text = "Designation";
								}
								else if (i == 21 && labelTransparent.Text == "Director,Name of Department or Lab")
								{
									labelTransparent.Text = "";
								}
								else if (i == 21 && labelTransparent.Text == "University of Califomia,San Diego\r\n9500 Gillman Drive #0000\r\nLa Jolla , CA 92093-0000")
								{
									labelTransparent.Text = "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\nyourname@yourcompanyname.com\r\n";
								}
								else if (i == 21 && labelTransparent.Text == "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\n               sroe@university.example\r\n   departmenturl.ucsd.edu\r\n")
								{
									labelTransparent.Text = "";
								}
								else if (i == 22 && labelTransparent.Text == "Natural Health Care")
								{
									labelTransparent.Text = "YOUR INSTITUTES NAME";
								}
								else if (i == 22 && labelTransparent.Text == "Daniel Wexford, M.D.")
								{
									labelTransparent.Text = "slogan";
								}
								else if (i == 22 && labelTransparent.Text == "Text Services  you offer")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 23 && labelTransparent.Text == "MEDICAL")
								{
									labelTransparent.Name = "company";
									labelTransparent.Text = "Computer";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 23 && labelTransparent.Text == "INSURANCE")
								{
									labelTransparent.Name = "salagon";
									labelTransparent.Text = "Education";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 24 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "School Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, FontStyle.Regular);
								}
								else if (i == 25 && labelTransparent.Text == "                    renters > homeowners > auto > life > health              ")
								{
									// The long padded placeholder is emptied for this template
									// instead of being replaced.
									labelTransparent.Text = "";
								}
								else if (i == 25 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Text = "School Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 26 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Name = "company";
									labelTransparent.Text = "University Name Here";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, labelTransparent.Font.Style);
								}
								else if (i == 27 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Your College Name";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
							}
							// Type 4 text changes for front labels. This table has entries for
							// positions 5, 6, 7 and 9 that the earlier tables lack, some of them
							// matching slogan placeholders.
							if (cmbTemplateTypeSelectedIndex == 4)
							{
								// Position 0 replaces only the text and keeps the saved font and
								// position.
								if (i == 0 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "Your Hospital Name Here";
								}
								else if (i == 1 && labelTransparent.Text == "Your Accurate Accountant")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 2f, FontStyle.Regular);
									labelTransparent.Text = "MEDICAL HEALTH INSTITUTE";
								}
								else if (i == 2 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y - 3);
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 2 && labelTransparent.Text == " Slogan")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 20, labelTransparent.Location.Y);
									labelTransparent.Text = "M.D";
								}
								else if (i == 3 && labelTransparent.Text == "Future Secure \r\n")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "Pharmacutial Solutions";
								}
								else if (i == 3 && labelTransparent.Text == "Plans for tomorrow")
								{
									labelTransparent.Text = "Health is Wealth";
								}
								else if (i == 4 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
									labelTransparent.Text = "Your medical institution's name";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "MEDICAL COLLEGE NAME HERE";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Text = "SLOGAN HERE";
								}
								else if (i == 6 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "Alternative Medicine Center";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 120, labelTransparent.Location.Y);
								}
								else if (i == 6 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Text = "Your Name and Title";
								}
								else if (i == 7 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "CLINIC NAME HERE";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 150, labelTransparent.Location.Y);
								}
								else if (i == 7 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Text = "Your Name and Title";
								}
								else if (i == 8 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Text = "Veterinarian Clinic";
								}
								else if (i == 9 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size + 2f, FontStyle.Regular);
									labelTransparent.Text = "Medical Clinic";
								}
								else if (i == 10 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "MEDICAL NAME";
								}
								else if (i == 11 && labelTransparent.Text == "T")
								{
									// The split-word labels at position 11 become "M", "EDICAL
									// CENTER" and "EDICINE", and the two longer parts move about
									// 20 pixels right to close up behind the initial.
									labelTransparent.Text = "M";
								}
								else if (i == 11 && labelTransparent.Text == "OTAL COMPUTING")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 20, labelTransparent.Location.Y);
									// The 20-pixel right shift (18 for the other part below)
									// repositions each part relative to the single-letter label,
									// which does not move.
									labelTransparent.Text = "EDICAL CENTER";
								}
								else if (i == 11 && labelTransparent.Text == "ECHNOLOGY")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 18, labelTransparent.Location.Y);
									labelTransparent.Text = "EDICINE";
								}
								else if (i == 12 && labelTransparent.Text == "Computer Technician")
								{
									labelTransparent.Text = "Your Title or Organization";
								}
								else if (i == 12 && labelTransparent.Text == "Networking Solutions")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size + 3f, FontStyle.Regular);
									labelTransparent.Text = "Medical Center";
								}
								else if (i == 13 && labelTransparent.Text == "Computer Sales & Services")
								{
									labelTransparent.Text = "YOUR CLINIC NAME HERE";
								}
								else if (i == 14 && labelTransparent.Text == "COMPUTER TECHNICIAN")
								{
									labelTransparent.Text = "CLINIC NAME HERE";
								}
								else if (i == 15 && labelTransparent.Text == "EDUCATION COMPANY")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Text = "MEDICAL COLLEGE NAME";
								}
								else if (i == 16 && labelTransparent.Text == "YOUR INSTITUTES NAME")
								{
									labelTransparent.Text = "YOUR MEDICAL BUSINESS";
								}
								else if (i == 17 && labelTransparent.Text == "Your University Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
									labelTransparent.Text = "YOUR HOSPITAL NAME HERE";
								}
								else if (i == 18 && labelTransparent.Text == "Your Business Name")
								{
									labelTransparent.Text = "Your Clinic Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "The Designers Magazine")
								{
									labelTransparent.Text = "Your Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "making life to easy")
								{
									labelTransparent.Text = "Designation";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y + 5);
								}
								else if (i == 19 && labelTransparent.Text == "Institute Name")
								{
									labelTransparent.Text = "MEDICAL CLINIC";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y + 5);
								}
								else if (i == 20 && labelTransparent.Text == "MEDICAL\r\n           SOLUTIONS")
								{
								}
								else if (i == 21 && labelTransparent.Text == "UC San Diego")
								{
								}
								else if (i == 21 && labelTransparent.Text == "Sam Roe ,PhD")
								{
								}
								else if (i == 21 && labelTransparent.Text == "Professor,Name of Department")
								{
								}
								else if (i == 21 && labelTransparent.Text == "Director,Name of Department or Lab")
								{
								}
								else if (i == 21 && labelTransparent.Text == "University of Califomia,San Diego\r\n9500 Gillman Drive #0000\r\nLa Jolla , CA 92093-0000")
								{
									labelTransparent.Text = "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\nyourname@yourcompanyname.com\r\n";
								}
								else if (i == 21 && labelTransparent.Text == "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\n               sroe@university.example\r\n   departmenturl.ucsd.edu\r\n")
								{
									labelTransparent.Text = "";
								}
								else if (i == 22 && labelTransparent.Text == "Natural Health Care")
								{
								}
								else if (i == 22 && labelTransparent.Text == "Daniel Wexford, M.D.")
								{
								}
								else if (i == 22 && labelTransparent.Text == "Text Services  you offer")
								{
								}
								else if (i == 23 && labelTransparent.Text == "MEDICAL")
								{
									labelTransparent.Name = "company";
								}
								else if (i == 23 && labelTransparent.Text == "INSURANCE")
								{
									labelTransparent.Name = "salagon";
									labelTransparent.Text = "CLINIC";
								}
								else if (i == 24 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Hospital Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, FontStyle.Regular);
								}
								else if (i == 25 && labelTransparent.Text == "                    renters > homeowners > auto > life > health              ")
								{
									// Padded with spaces at both ends like the matched text.
									labelTransparent.Text = "                    medicine > blood test > x-ray>              ";
								}
								else if (i == 25 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Text = "Clinic Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
								else if (i == 26 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Name = "company";
									labelTransparent.Text = "Hospital Name Here";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, labelTransparent.Font.Style);
								}
								else if (i == 27 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Your Medical College Name";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
							}
							// Type 5 text changes for front labels. Midway the chain is restarted
							// with plain if statements; every entry also tests i, so the restart
							// does not change which entry applies.
							if (cmbTemplateTypeSelectedIndex == 5)
							{
								// Position 0 moves 35 pixels left before taking the longer
								// replacement.
								if (i == 0 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 35, labelTransparent.Location.Y);
									labelTransparent.Text = "Your Name Real Estate Group";
								}
								else if (i == 1 && labelTransparent.Text == "Your Accurate Accountant")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 2f, FontStyle.Regular);
									// The replacement holds two lines, the second in literal
									// double quotes, joined by a bare line feed.
									labelTransparent.Text = "     Your Name Real Estate  \n\"For All Your Real Estate Needs\"";
								}
								else if (i == 2 && labelTransparent.Text == "   Business Name")
								{
									// This entry matches a text with three leading spaces. A label
									// saved as plain "Business Name" at this position is not
									// caught by it.
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 2 && labelTransparent.Text == " Slogan")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y);
									labelTransparent.Text = "Corporate Flight Attendant";
								}
								else if (i == 3 && labelTransparent.Text == "Future Secure \r\n")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 10, labelTransparent.Location.Y );
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "REAL ESTATE\nGROUP NAME";
								}
								else if (i == 3 && labelTransparent.Text == "Plans for tomorrow")
								{
								}
								else if (i == 4 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 20, labelTransparent.Location.Y);
									labelTransparent.Text = "  Your Name  ";
								}
								else if (i == 4 && labelTransparent.Text == "Slogan")
								{
									labelTransparent.Text = "Agents";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "REAL ESTATE GROUP NAME";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 60, labelTransparent.Location.Y);
								}
								// A new if starts here instead of continuing the chain. Since the
								// entries test i, a label at position 5 is checked by the chain
								// above and by this one, but only one of them can match it.
								if (i == 6 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "Real Estate Agent Name";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 120, labelTransparent.Location.Y);
								}
								else if (i == 6 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Text = "Real Estate Title";
								}
								else if (i == 7 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "YOUR NAME HERE";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 2f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
								}
								else if (i == 7 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Text = "Real Estate Agent";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
								}
								// Another restart of the chain, with the same effect as the one
								// above.
								if (i == 8 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "Real Estate Group Name Here";
								}
								else if (i == 9 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size + 2f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y - 10);
									labelTransparent.Text = "Real Estate Agent";
								}
								else if (i == 10 && labelTransparent.Text == "Business Name")
								{
								}
								else if (i == 11 && labelTransparent.Text == "T")
								{
									// The split-word labels at position 11 become "R" + "EAL
									// ESTATE GROUP NAME" and, with a 4-point smaller font, "R" +
									// "EAL ESTATE AGENT NAME".
									labelTransparent.Text = "R";
								}
								else if (i == 11 && labelTransparent.Text == "OTAL COMPUTING")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 20, labelTransparent.Location.Y);
									labelTransparent.Text = "EAL ESTATE GROUP NAME";
								}
								else if (i == 11 && labelTransparent.Text == "ECHNOLOGY")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 4f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X + 20, labelTransparent.Location.Y);
									labelTransparent.Text = "EAL ESTATE AGENT NAME";
								}
								else if (i == 12 && labelTransparent.Text == "Computer Technician")
								{
									labelTransparent.Text = "Real Estate Agent";
								}
								else if (i == 12 && labelTransparent.Text == "Networking Solutions")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
									labelTransparent.Text = "REAL ESTATE GROUP NAME";
								}
								else if (i == 13 && labelTransparent.Text == "Computer Sales & Services")
								{
									labelTransparent.Text = "REAL ESTATE NAME HERE";
								}
								else if (i == 14 && labelTransparent.Text == "COMPUTER TECHNICIAN")
								{
									labelTransparent.Text = "REAL ESTATE GROUP NAME HERE";
								}
								else if (i == 15 && labelTransparent.Text == "EDUCATION COMPANY")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Text = "REAL ESTATE AGENCY";
								}
								else if (i == 16 && labelTransparent.Text == "YOUR INSTITUTES NAME")
								{
									labelTransparent.Text = "REAL ESTATE AGENCY NAME";
								}
								else if (i == 17 && labelTransparent.Text == "Your University Name")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
									labelTransparent.Text = "REAL ESTATE GROUP NAME HERE";
								}
								else if (i == 18 && labelTransparent.Text == "Your Business Name")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Text = "REAL ESTATE GROUP NAME HERE";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "The Designers Magazine")
								{
									labelTransparent.Text = "Your Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "making life to easy")
								{
									labelTransparent.Text = "Agent";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y + 5);
								}
								else if (i == 19 && labelTransparent.Text == "Institute Name")
								{
									// The spaces inside and around the replacement are part of the
									// text as drawn.
									labelTransparent.Text = " REAL   ESTATE ";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y + 5);
								}
								else if (i == 20 && labelTransparent.Text == "MEDICAL\r\n           SOLUTIONS")
								{
									labelTransparent.Text = "REAL ESTATE\r\n          GROUP NAME";
								}
								else if (i == 21 && labelTransparent.Text == "UC San Diego")
								{
									labelTransparent.Text = "REAL ESTATE AGENCY";
								}
								else if (i == 21 && labelTransparent.Text == "Sam Roe ,PhD")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 21 && labelTransparent.Text == "Professor,Name of Department")
								{
									labelTransparent.Text = "Real Estate Agent";
								}
								else if (i == 21 && labelTransparent.Text == "Director,Name of Department or Lab")
								{
									labelTransparent.Text = "";
								}
								else if (i == 21 && labelTransparent.Text == "University of Califomia,San Diego\r\n9500 Gillman Drive #0000\r\nLa Jolla , CA 92093-0000")
								{
									labelTransparent.Text = "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\nyourname@yourcompanyname.com\r\n";
								}
								else if (i == 21 && labelTransparent.Text == "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\n               sroe@university.example\r\n   departmenturl.ucsd.edu\r\n")
								{
									labelTransparent.Text = "";
								}
								else if (i == 22 && labelTransparent.Text == "Natural Health Care")
								{
									labelTransparent.Text = "REAL ESTATE GROUP NAME";
								}
								else if (i == 22 && labelTransparent.Text == "Daniel Wexford, M.D.")
								{
									labelTransparent.Text = "slogan";
								}
								else if (i == 22 && labelTransparent.Text == "Text Services  you offer")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 23 && labelTransparent.Text == "MEDICAL")
								{
									labelTransparent.Name = "company";
								}
								else if (i == 23 && labelTransparent.Text == "INSURANCE")
								{
									labelTransparent.Name = "salagon";
								}
								else if (i == 24 && labelTransparent.Text == "Company Name")
								{
								}
								else if (i == 25 && labelTransparent.Text == "                    renters > homeowners > auto > life > health              ")
								{
								}
								else if (i == 25 && labelTransparent.Text == "InsuranceAGENT")
								{
								}
								else if (i == 26 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Name = "title";
								}
							}
							// Type 6 text changes for front labels. The chain is restarted at
							// positions 6 and 8 as in type 5, with the same effect.
							if (cmbTemplateTypeSelectedIndex == 6)
							{
								// Position 0 moves 35 pixels left, as in type 5.
								if (i == 0 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 35, labelTransparent.Location.Y);
									labelTransparent.Text = "Your Name Travel & Tours";
								}
								else if (i == 1 && labelTransparent.Text == "Your Accurate Accountant")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 2f, FontStyle.Regular);
									labelTransparent.Text = "     Your Name Travel Agency  \n\"For All Tours and Travels\"";
								}
								else if (i == 2 && labelTransparent.Text == "   Business Name")
								{
									labelTransparent.Text = "TRAVEL THE WORLD";
								}
								else if (i == 2 && labelTransparent.Text == " Slogan")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y);
									labelTransparent.Text = "Agent Name Here";
								}
								else if (i == 3 && labelTransparent.Text == "Future Secure \r\n")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 10, labelTransparent.Location.Y );
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "TOUR & TRAVEL";
								}
								else if (i == 3 && labelTransparent.Text == "Plans for tomorrow")
								{
									labelTransparent.Text = "Best World Travel";
								}
								else if (i == 4 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 20, labelTransparent.Location.Y);
									labelTransparent.Text = "  Your Name Bus Tours  ";
								}
								else if (i == 4 && labelTransparent.Text == "Slogan")
								{
									labelTransparent.Text = "Agents Name Here";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "TRAVEL COMPANY";
								}
								else if (i == 5 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 60, labelTransparent.Location.Y);
								}
								// Restarted chain, matching only positions 6 and 7.
								if (i == 6 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "Travel Agent Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 120, labelTransparent.Location.Y);
								}
								else if (i == 6 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Text = "Slogan";
								}
								else if (i == 7 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "YOUR NAME HERE";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 2f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
								}
								else if (i == 7 && labelTransparent.Text == "COMPANY SLOGAN")
								{
									labelTransparent.Text = "Travel Agent";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
								}
								if (i == 8 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, FontStyle.Regular);
									labelTransparent.Text = "ABC Tours and Travel";
								}
								else if (i == 9 && labelTransparent.Text == "COMPANY NAME")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size + 2f, FontStyle.Regular);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 10, labelTransparent.Location.Y - 10);
									labelTransparent.Text = "Travel Business";
								}
								else if (i == 10 && labelTransparent.Text == "Business Name")
								{
									labelTransparent.Text = "ABC Bus Tours";
								}
								else if (i == 11 && labelTransparent.Text == "T")
								{
								}
								else if (i == 11 && labelTransparent.Text == "OTAL COMPUTING")
								{
									// At position 11 the single-letter label is left as "T", and
									// only the rest is replaced. "T" + "OURS & TRAVEL" and "T" +
									// "RAVEL AGENT NAME HERE" read as whole words.
									labelTransparent.Text = "OURS & TRAVEL";
								}
								else if (i == 11 && labelTransparent.Text == "ECHNOLOGY")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 4f, labelTransparent.Font.Style);
									labelTransparent.Text = "RAVEL AGENT NAME HERE";
								}
								else if (i == 12 && labelTransparent.Text == "Computer Technician")
								{
									labelTransparent.Text = "ABC TRAVEL AGENCY";
								}
								else if (i == 12 && labelTransparent.Text == "Networking Solutions")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
									labelTransparent.Text = "SAFARI TOURS & TRAVEL";
								}
								else if (i == 13 && labelTransparent.Text == "Computer Sales & Services")
								{
									labelTransparent.Text = "TRAVEL AGENCY NAME HERE";
								}
								else if (i == 14 && labelTransparent.Text == "COMPUTER TECHNICIAN")
								{
									labelTransparent.Text = "TRAVEL COMPANY NAME HERE";
								}
								else if (i == 15 && labelTransparent.Text == "EDUCATION COMPANY")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Text = "TRAVEL AGENCY NAME";
								}
								else if (i == 16 && labelTransparent.Text == "YOUR INSTITUTES NAME")
								{
									labelTransparent.Text = "TOUR & TRAVEL AGENCY NAME";
								}
								else if (i == 17 && labelTransparent.Text == "Your University Name")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 30, labelTransparent.Location.Y);
									labelTransparent.Text = "TRAVEL COMPANY NAME";
								}
								else if (i == 18 && labelTransparent.Text == "Your Business Name")
								{
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, labelTransparent.Font.Style);
									labelTransparent.Text = "ABC TRAVEL AGENCY";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 50, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "The Designers Magazine")
								{
									labelTransparent.Text = "Your Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X, labelTransparent.Location.Y);
								}
								else if (i == 18 && labelTransparent.Text == "making life to easy")
								{
									labelTransparent.Text = "Travel Agent";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 100, labelTransparent.Location.Y + 5);
								}
								else if (i == 19 && labelTransparent.Text == "Institute Name")
								{
									labelTransparent.Text = " TOUR  & TRAVEL ";
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 5f, labelTransparent.Font.Style);
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y+5);
								}
								else if (i == 20 && labelTransparent.Text == "MEDICAL\r\n           SOLUTIONS")
								{
									labelTransparent.Location = new Point(labelTransparent.Location.X + 35, labelTransparent.Location.Y);
									labelTransparent.Text = "PUBLIC\r\n          TRAVEL";
								}
								else if (i == 21 && labelTransparent.Text == "UC San Diego")
								{
									labelTransparent.Text = "Travel Agency Name Here";
								}
								else if (i == 21 && labelTransparent.Text == "Sam Roe ,PhD")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 21 && labelTransparent.Text == "Professor,Name of Department")
								{
									labelTransparent.Text = "Travel Agent";
								}
								else if (i == 21 && labelTransparent.Text == "Director,Name of Department or Lab")
								{
									labelTransparent.Text = "";
								}
								else if (i == 21 && labelTransparent.Text == "University of Califomia,San Diego\r\n9500 Gillman Drive #0000\r\nLa Jolla , CA 92093-0000")
								{
									labelTransparent.Text = "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\nyourname@yourcompanyname.com\r\n";
								}
								else if (i == 21 && labelTransparent.Text == "       Tel: (858) 0000-0000\r\n       Fax: (858) 0000-0000\r\n               sroe@university.example\r\n   departmenturl.ucsd.edu\r\n")
								{
									labelTransparent.Text = "";
								}
								else if (i == 22 && labelTransparent.Text == "Natural Health Care")
								{
									labelTransparent.Text = "TRAVEL AGENCY NAME HERE";
								}
								else if (i == 22 && labelTransparent.Text == "Daniel Wexford, M.D.")
								{
									labelTransparent.Text = "slogan";
								}
								else if (i == 22 && labelTransparent.Text == "Text Services  you offer")
								{
									labelTransparent.Text = "Your Name Here";
								}
								else if (i == 23 && labelTransparent.Text == "MEDICAL")
								{
									labelTransparent.Text = "TRAVEL";
									labelTransparent.Name = "company";
								}
								else if (i == 23 && labelTransparent.Text == "INSURANCE")
								{
									labelTransparent.Name = "salagon";
									labelTransparent.Text = "AGENCY";
								}
								else if (i == 24 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Tavel Company Name Here";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 60, labelTransparent.Location.Y);
									labelTransparent.Font = new System.Drawing.Font(labelTransparent.Font.Name, labelTransparent.Font.Size - 3f, FontStyle.Regular);
								}
								else if (i == 25 && labelTransparent.Text == "                    renters > homeowners > auto > life > health              ")
								{
									labelTransparent.Text = "                    tour & tavel > hotal > auto>              ";
								}
								else if (i == 25 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Text = "TravelAGENT";
								}
								else if (i == 26 && labelTransparent.Text == "InsuranceAGENT")
								{
									labelTransparent.Name = "title";
									labelTransparent.Text = "TRAVEL AGENT";
								}
								else if (i == 27 && labelTransparent.Text == "Company Name")
								{
									labelTransparent.Text = "Your Travel Company Name";
									labelTransparent.Location = new Point(labelTransparent.Location.X - 20, labelTransparent.Location.Y);
								}
							}
							// Front labels report moves through ctrl_Move, like every panel2
							// child, but get no Resize handler.
							labelTransparent.Move += ctrl_Move;
							labelTransparent.MouseDown += control_MouseDown;
							// This Invoke is called from the form's own thread, inside the
							// enclosing delegate, so the add runs at once.
							Invoke(new MethodInvoker(delegate
							{
								panel2.Controls.Add(labelTransparent);
							}));
							// BringToFront puts the label above every control added in the first
							// pass, so transparent labels are drawn over shapes, lines and
							// oriented text.
							labelTransparent.BringToFront();
						}
					}
					else
					{
						// This else gets every record that is not a panel2 LabelTransparent. A
						// record that is not a panel3 LabelTransparent, or any record while
						// EnableUserProfile is set, goes straight to the next record.
						if (!(item2.controlName == "LabelTransparent") || !(item2.parentname == "panel3") || EnableUserProfile)
						{
							// continue moves on to the next record of the foreach; it does not
							// leave the delegate.
							continue;
						}
						// Back labels are built with the same sequence of settings as the front
						// ones.
						LabelTransparent labelTransparent2 = new LabelTransparent();
						obj.WireControl(labelTransparent2);
						// The tab index comes from TabInexCountBringFront(panel3), and tabinex is
						// overwritten with it.
						tabinex = TabInexCountBringFront(panel3);
						labelTransparent2.TabIndex = tabinex;
						labelTransparent2.LockControl = item2.LockControl;
						labelTransparent2.UnLockControl = item2.UnLockControl;
						labelTransparent2.Name = item2.Name;
						labelTransparent2.XOffset = item2.XOffset;
						labelTransparent2.YOffset = item2.YOffset;
						labelTransparent2.ShadowColor = item2.ShadowColor;
						labelTransparent2.BorderColor = item2.BorderColor;
						labelTransparent2.BorderWidth = item2.BorderWidth;
						labelTransparent2.BorderStyles = item2.BorderStyle;
						// Location is set here, before the text properties, rather than after
						// Width as on the front.
						labelTransparent2.Location = item2.location;
						labelTransparent2.BackgroundImage = item2.BackgroundImage;
						labelTransparent2.BackgroundImageLayout = item2.BackgroundImageLauyout;
						labelTransparent2.controlName = item2.controlName;
						labelTransparent2.BackColor = item2.BackColor;
						labelTransparent2.Text = item2.Text;
						labelTransparent2.Font = item2.Font;
						labelTransparent2.Font3 = item2.Font;
						labelTransparent2.ForeColor = item2.ForeColor;
						labelTransparent2.TextDirection = item2.TextDirection;
						labelTransparent2.TextOrientation = item2.TextOrientation;
						labelTransparent2.BorderStyle = item2.BorderStyleLabel;
						labelTransparent2.UseTransparent = item2.UseTransparent;
						labelTransparent2.RotationAngle = item2.RotationAngle;
						labelTransparent2.AutoSize = item2.AutoSize;
						labelTransparent2.GradientMode = item2.GradientMode;
						labelTransparent2.UseGradient = item2.UseGradient;
						labelTransparent2.GradientColorOne = item2.CenterColor;
						labelTransparent2.GradientColorTwo = item2.SurroundColor;
						labelTransparent2.DataSetName = item2.DataSetName;
						labelTransparent2.Datasource = item2.Datasource;
						labelTransparent2.SolidColor = item2.SolidColor;
						labelTransparent2.Transparent = item2.Transparent;
						labelTransparent2.UseBorder = item2.UseBorder;
						labelTransparent2.TranspancyOpacity = item2.TranspancyOpacity;
						labelTransparent2.Aligment = item2.Aligment2;
						labelTransparent2.LineAligment = item2.LineAligment;
						labelTransparent2.Wordwrap = item2.Wordwrap;
						labelTransparent2.Wordsrink = item2.Wordsrink;
						labelTransparent2.Height = item2.Height;
						labelTransparent2.Width = item2.Width;
						labelTransparent2.DataSetName2 = item2.DataSetName2;
						// The back category lists differ from the front ones. One placeholder that
						// is "name" on the front is "company" here. "making life to easy" is
						// "title" on the front but "salagon" here. "Email :" followed by a line
						// break is accepted only on this side. As on the front, no text is in two
						// lists, so at most one category applies.
						if (item2.Text == "Company Name" || item2.Text == "Business Name" || item2.Text == "Your Business Name" || item2.Text == "MAC REAL ESTATE" || item2.Text == "Sun Health Family Health Center" || item2.Text == "YOUR HOSPITAL NAME" || item2.Text == "Future Secure \r\n" || item2.Text == "Computer Sales & Services" || item2.Text == "COMPUTER TECHNICIAN" || item2.Text == "The Designers Magazine" || item2.Text == "MEDICAL\r\n           SOLUTIONS" || item2.Text == "UC San Diego" || item2.Text == "COMPANY NAME" || item2.Text == "YOUR INSTITUTE NAME")
						{
							labelTransparent2.Name = "company";
						}
						// The back "name" list is shorter than the front one, so some texts that
						// are "name" on the front keep their saved Name here.
						if (item2.Text == "Your Name Here" || item2.Text == "Employee Name" || item2.Text == "Your Name" || item2.Text == "Ray Dunmore")
						{
							labelTransparent2.Name = "name";
						}
						if (item2.Text == "Website ;" || item2.Text == "Website" || item2.Text == "www.yourwebsitehere.com" || item2.Text == "www.yourweb.com" || item2.Text == "Website :")
						{
							labelTransparent2.Name = "website";
						}
						// The "email" list ends with a variant that carries a trailing line break,
						// matched exactly.
						if (item2.Text == "Email :" || item2.Text == "Email" || item2.Text == "name@yourwebsitehere.com" || item2.Text == "emailjon@email.com" || item2.Text == "yourname@yourweb.com" || item2.Text == "Email :\r\n")
						{
							labelTransparent2.Name = "email";
						}
						if (item2.Text == "Address Line 1" || item2.Text == "444 Your Address, Your City, State,Zip")
						{
							labelTransparent2.Name = "address";
						}
						if (item2.Text == "Phone" || item2.Text == "(456) 222 4321")
						{
							labelTransparent2.Name = "phone";
						}
						// "salagon" here includes a text that the front list puts under "title".
						if (item2.Text == "Slogan" || item2.Text == "Plans for tomorrow" || item2.Text == "company slogan" || item2.Text == "\" For ALL Your Real Estate Needs \"" || item2.Text == "COMPANY SLOGAN" || item2.Text == "making life to easy")
						{
							labelTransparent2.Name = "salagon";
						}
						// The "title" list here has only two texts.
						if (item2.Text == "Designation" || item2.Text == "Computer Technician")
						{
							labelTransparent2.Name = "title";
						}
						// Type 0 text changes for back labels. Some texts matched here differ from
						// the front tables: "Future Secure" has no trailing line break, and
						// position 10 matches "BUSINESS NAME" in capitals.
						if (cmbTemplateTypeSelectedIndex == 0)
						{
							// Position 0 shifts 30 left and uses a different replacement from the
							// front label at the same position.
							if (i == 0 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 30, labelTransparent2.Location.Y);
								labelTransparent2.Text = "Your Accounting Service Name";
							}
							else if (i == 2 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y);
								labelTransparent2.Text = "ACCURATE ACCOUNTENT";
							}
							else if (i == 3 && labelTransparent2.Text == "Future Secure")
							{
								// This entry drops 5 points and moves 40 left, compared with 8
								// points and 10 pixels on the front. The saved size must be over 5
								// points.
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 40, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, FontStyle.Regular);
								labelTransparent2.Text = "ACCURATE ACCOUNTENT";
							}
							else if (i == 8 && labelTransparent2.Text == "COMPANY NAME")
							{
								labelTransparent2.Text = "ACCURATE ACCOUNTENT";
							}
							else if (i == 10 && labelTransparent2.Text == "BUSINESS NAME")
							{
								// Position 10 matches the upper-case text, so a label saved in
								// mixed case at this position keeps its text.
								labelTransparent2.Text = "Accounting Servicees";
							}
							else if (i == 12 && labelTransparent2.Text == "Networking Solutions")
							{
								labelTransparent2.Text = "ABC Financial Services";
							}
							else if (i == 14 && labelTransparent2.Text == "COMPUTER TECHNICIAN")
							{
								labelTransparent2.Text = "The Accounting Works";
							}
							else if (i == 18 && labelTransparent2.Text == "The Designers Magazine")
							{
								labelTransparent2.Text = "Your Accounting Service Name";
							}
							else if (i == 18 && labelTransparent2.Text == "making life to easy")
							{
								labelTransparent2.Text = "Slogan";
							}
							else if (i == 20 && labelTransparent2.Text == "MEDICAL\r\n           SOLUTIONS")
							{
								labelTransparent2.Text = "Accounting\n           Services";
							}
							else if (i == 21 && labelTransparent2.Text == "UC San Diego")
							{
								labelTransparent2.Text = "Your Accounting Service Name";
								// An 8-point reduction: the saved size must be over 8 points.
								// Example: 26 points become 18, and the label moves 50 left and 10
								// down.
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 8f, FontStyle.Regular);
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 21 && labelTransparent2.Text == "Name of Department")
							{
								labelTransparent2.Text = "Accurate Accountent";
							}
							else if (i == 22 && labelTransparent2.Text == "Natural Health Care")
							{
								labelTransparent2.Text = "Your Accounting Service Name";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 23 && labelTransparent2.Text == "MEDICAL")
							{
								labelTransparent2.Text = "Your Name";
								labelTransparent2.Name = "name";
							}
							else if (i == 23 && labelTransparent2.Text == "INSURANCE")
							{
								labelTransparent2.Name = "title";
								labelTransparent2.Text = "Accurate Accountent";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y);
							}
							else if (i == 25 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Text = "Accurate Accountent";
							}
							else if (i == 26 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Name = "title";
								labelTransparent2.Text = "Accurate Accountent";
							}
							else if (i == 27 && labelTransparent2.Text == "Company Name")
							{
								labelTransparent2.Text = "Your Accounting Service Name";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y);
							}
						}
						// Type 1 text changes for back labels. Several entries only move the label
						// 20 pixels down, without changing its text.
						if (cmbTemplateTypeSelectedIndex == 1)
						{
							if (i == 0 && labelTransparent2.Text == "Business Name")
							{
							}
							else if (i == 1 && labelTransparent2.Text == "Your Accurate Accountant")
							{
								labelTransparent2.Text = "YOUR COMPANY NAME";
							}
							else if (i == 2 && labelTransparent2.Text == "Business Name")
							{
							}
							else if (i == 3 && labelTransparent2.Text == "Future Secure")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, FontStyle.Regular);
								labelTransparent2.Text = "Company Name Here";
							}
							else if (i == 8 && labelTransparent2.Text == "COMPANY NAME")
							{
							}
							else if (i == 10 && labelTransparent2.Text == "BUSINESS NAME")
							{
								// Moves down 20 pixels only; the text stays as saved.
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 12 && labelTransparent2.Text == "Networking Solutions")
							{
								labelTransparent2.Text = "Your Company Name";
							}
							else if (i == 14 && labelTransparent2.Text == "COMPUTER TECHNICIAN")
							{
								labelTransparent2.Text = "YOUR COMPANY NAME";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 18 && labelTransparent2.Text == "The Designers Magazine")
							{
								labelTransparent2.Text = "Your Company Name Here";
							}
							else if (i == 18 && labelTransparent2.Text == "making life to easy")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 20 && labelTransparent2.Text == "MEDICAL\r\n           SOLUTIONS")
							{
								labelTransparent2.Text = "BUSINESS\r\n           SOLUTIONS";
							}
							else if (i == 21 && labelTransparent2.Text == "UC San Diego")
							{
								labelTransparent2.Text = "Your Company Name";
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 8f, FontStyle.Regular);
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 21 && labelTransparent2.Text == "Name of Department")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 22 && labelTransparent2.Text == "Natural Health Care")
							{
								labelTransparent2.Text = "Business Name Here";
							}
							else if (i == 23 && labelTransparent2.Text == "MEDICAL")
							{
								labelTransparent2.Name = "name";
								labelTransparent2.Text = "Your Name";
							}
							else if (i == 23 && labelTransparent2.Text == "INSURANCE")
							{
								labelTransparent2.Name = "title";
								labelTransparent2.Text = "Designation";
							}
							else if (i == 25 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Text = "BUSINESS NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 30, labelTransparent2.Location.Y + 10);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 4f, labelTransparent2.Font.Style);
							}
							else if (i == 26 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Name = "company";
								labelTransparent2.Text = "COMPANY NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 35, labelTransparent2.Location.Y);
							}
						}
						// Type 2 text changes for back labels. Positions 8, 12 and 14 have empty
						// bodies and keep their loaded text.
						if (cmbTemplateTypeSelectedIndex == 2)
						{
							if (i == 0 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "COMPUTER SERVICES";
							}
							else if (i == 1 && labelTransparent2.Text == "Your Accurate Accountant")
							{
								labelTransparent2.Text = "YOUR COMPANY NAME";
							}
							else if (i == 2 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "COMPUTER SOLUTION";
							}
							else if (i == 3 && labelTransparent2.Text == "Future Secure")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, FontStyle.Regular);
								labelTransparent2.Text = "Computer Care World";
							}
							else if (i == 8 && labelTransparent2.Text == "COMPANY NAME")
							{
							}
							else if (i == 10 && labelTransparent2.Text == "BUSINESS NAME")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 12 && labelTransparent2.Text == "Networking Solutions")
							{
							}
							else if (i == 14 && labelTransparent2.Text == "COMPUTER TECHNICIAN")
							{
							}
							else if (i == 18 && labelTransparent2.Text == "The Designers Magazine")
							{
								labelTransparent2.Text = "Your Company Name Here";
							}
							else if (i == 18 && labelTransparent2.Text == "making life to easy")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 20 && labelTransparent2.Text == "MEDICAL\r\n           SOLUTIONS")
							{
								labelTransparent2.Text = "COMPUTER\r\n           SOLUTIONS";
							}
							else if (i == 21 && labelTransparent2.Text == "UC San Diego")
							{
								labelTransparent2.Text = "Your Company Name";
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 8f, FontStyle.Regular);
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 21 && labelTransparent2.Text == "Name of Department")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 22 && labelTransparent2.Text == "Natural Health Care")
							{
								labelTransparent2.Text = "COMPUTER SALE & SERVICES";
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 4f, labelTransparent2.Font.Style);
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 35, labelTransparent2.Location.Y + 10);
							}
							else if (i == 23 && labelTransparent2.Text == "MEDICAL")
							{
								labelTransparent2.Name = "company";
								labelTransparent2.Text = "Computer Services";
							}
							else if (i == 23 && labelTransparent2.Text == "INSURANCE")
							{
								labelTransparent2.Name = "name";
								labelTransparent2.Text = "your name here";
							}
							else if (i == 25 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Text = "COMPUTER SALE & SERVICES";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 40, labelTransparent2.Location.Y + 10);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 4f, labelTransparent2.Font.Style);
							}
							else if (i == 26 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Name = "company";
								labelTransparent2.Text = "COMPANY NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 35, labelTransparent2.Location.Y);
							}
							else if (i == 27 && labelTransparent2.Text == "Company Name")
							{
								labelTransparent2.Text = "Your Name Computer Service";
							}
						}
						// Type 3 text changes for back labels. Position 11 here matches "Business
						// Name", a text the front tables never test at that position.
						if (cmbTemplateTypeSelectedIndex == 3)
						{
							if (i == 0 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "Your School Name";
							}
							else if (i == 1 && labelTransparent2.Text == "Your Accurate Accountant")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 10, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 2f, FontStyle.Regular);
								labelTransparent2.Text = "Your educational institution's name";
							}
							else if (i == 2 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 60, labelTransparent2.Location.Y - 3);
								labelTransparent2.Text = "Your educational institution's name";
							}
							else if (i == 3 && labelTransparent2.Text == "Future Secure")
							{
								// Position 3 changes only position and size (10 right, 3 up, 1
								// point smaller); the text stays.
								labelTransparent2.Location = new Point(labelTransparent2.Location.X + 10, labelTransparent2.Location.Y - 3);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 1f, FontStyle.Regular);
							}
							else if (i == 8 && labelTransparent2.Text == "COMPANY NAME")
							{
							}
							else if (i == 10 && labelTransparent2.Text == "BUSINESS NAME")
							{
								labelTransparent2.Text = "INSTITUTE NAME";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 11 && labelTransparent2.Text == "Business Name")
							{
								// Position 11 uses the same replacement and shift as position 10
								// above; it only differs in the text it matches.
								labelTransparent2.Text = "INSTITUTE NAME";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 12 && labelTransparent2.Text == "Networking Solutions")
							{
								labelTransparent2.Text = "Your School Name";
							}
							else if (i == 14 && labelTransparent2.Text == "COMPUTER TECHNICIAN")
							{
								labelTransparent2.Text = "University Name Here";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 18 && labelTransparent2.Text == "The Designers Magazine")
							{
								labelTransparent2.Text = "Your College Name Here";
							}
							else if (i == 18 && labelTransparent2.Text == "making life to easy")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 20 && labelTransparent2.Text == "MEDICAL\r\n           SOLUTIONS")
							{
								labelTransparent2.Text = "PUBLIC\r\n          SCHOOL";
							}
							else if (i == 21 && labelTransparent2.Text == "UC San Diego")
							{
								labelTransparent2.Text = "Your University Name";
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 8f, FontStyle.Regular);
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 21 && labelTransparent2.Text == "Name of Department")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 22 && labelTransparent2.Text == "Natural Health Care")
							{
								labelTransparent2.Text = "YOUR INSTITUTES NAME";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 23 && labelTransparent2.Text == "MEDICAL")
							{
								labelTransparent2.Name = "company";
								labelTransparent2.Text = "Computer";
							}
							else if (i == 23 && labelTransparent2.Text == "INSURANCE")
							{
								labelTransparent2.Name = "salagon";
								labelTransparent2.Text = "Education";
							}
							else if (i == 25 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Text = "School Name Here";
							}
							else if (i == 26 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Name = "company";
								labelTransparent2.Text = "University Name Here";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 35, labelTransparent2.Location.Y);
							}
							else if (i == 27 && labelTransparent2.Text == "Company Name")
							{
								labelTransparent2.Text = "Your College Name";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y);
							}
						}
						// Type 4 text changes for back labels. Several positions also move the
						// label 10 or 20 pixels down, and four entries have empty bodies.
						if (cmbTemplateTypeSelectedIndex == 4)
						{
							if (i == 0 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "Your Hospital Name Here";
							}
							else if (i == 1 && labelTransparent2.Text == "Your Accurate Accountant")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 10, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 2f, FontStyle.Regular);
								labelTransparent2.Text = "MEDICAL HEALTH INSTITUTE";
							}
							else if (i == 2 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 60, labelTransparent2.Location.Y - 3);
								labelTransparent2.Text = "MEDICAL HEALTH INSTITUTE";
							}
							else if (i == 3 && labelTransparent2.Text == "Future Secure")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, FontStyle.Regular);
								labelTransparent2.Text = "Pharmacutial Solutions";
							}
							else if (i == 8 && labelTransparent2.Text == "COMPANY NAME")
							{
								labelTransparent2.Text = "Veterinarian Clinic";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 10);
							}
							else if (i == 10 && labelTransparent2.Text == "BUSINESS NAME")
							{
								labelTransparent2.Text = "MEDICAL NAME";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 11 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "YOUR CLINIC NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y + 20);
							}
							else if (i == 12 && labelTransparent2.Text == "Networking Solutions")
							{
								labelTransparent2.Text = "Medical Center";
							}
							else if (i == 14 && labelTransparent2.Text == "COMPUTER TECHNICIAN")
							{
								labelTransparent2.Text = "CLINIC NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X, labelTransparent2.Location.Y + 20);
							}
							else if (i == 18 && labelTransparent2.Text == "The Designers Magazine")
							{
								labelTransparent2.Text = "Your Medical College Name Here";
							}
							else if (i == 18 && labelTransparent2.Text == "making life to easy")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 20 && labelTransparent2.Text == "MEDICAL\r\n           SOLUTIONS")
							{
							}
							else if (i == 21 && labelTransparent2.Text == "UC San Diego")
							{
							}
							else if (i == 21 && labelTransparent2.Text == "Name of Department")
							{
							}
							else if (i == 22 && labelTransparent2.Text == "Natural Health Care")
							{
							}
							else if (i == 23 && labelTransparent2.Text == "MEDICAL")
							{
								labelTransparent2.Name = "company";
							}
							else if (i == 23 && labelTransparent2.Text == "INSURANCE")
							{
								labelTransparent2.Name = "salagon";
								labelTransparent2.Text = "CLINIC";
							}
							else if (i == 25 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Text = "Clinic Name Here";
							}
							else if (i == 26 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Name = "company";
								labelTransparent2.Text = "Hospital Name Here";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 35, labelTransparent2.Location.Y);
							}
							else if (i == 27 && labelTransparent2.Text == "Company Name")
							{
								labelTransparent2.Text = "Your Medical College Name";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 20, labelTransparent2.Location.Y);
							}
						}
						// Type 5 text changes for back labels. Some entries only set a category
						// and keep the text.
						if (cmbTemplateTypeSelectedIndex == 5)
						{
							if (i == 0 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 30, labelTransparent2.Location.Y);
								labelTransparent2.Text = "Your Name Real Estate Group";
							}
							else if (i == 1 && labelTransparent2.Text == "Your Accurate Accountant")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 10, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 2f, FontStyle.Regular);
								labelTransparent2.Text = "     Your Name Real Estate  \n\"For All Your Real Estate Needs\"";
							}
							else if (i == 2 && labelTransparent2.Text == "Business Name")
							{
							}
							else if (i == 3 && labelTransparent2.Text == "Future Secure")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, FontStyle.Regular);
								labelTransparent2.Text = "REAL ESTATE GROUP NAME";
							}
							else if (i == 10 && labelTransparent2.Text == "BUSINESS NAME")
							{
							}
							else if (i == 11 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "REAL ESTATE GROUP NAME";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 20);
							}
							else if (i == 12 && labelTransparent2.Text == "Networking Solutions")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 25, labelTransparent2.Location.Y - 20);
								labelTransparent2.Text = "Real Estate Group Name";
							}
							else if (i == 14 && labelTransparent2.Text == "COMPUTER TECHNICIAN")
							{
								labelTransparent2.Text = "REAL ESTATE GROUP NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 35, labelTransparent2.Location.Y + 20);
							}
							else if (i == 18 && labelTransparent2.Text == "The Designers Magazine")
							{
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, labelTransparent2.Font.Style);
								labelTransparent2.Text = "REAL ESTATE GROUP NAME HERE";
							}
							else if (i == 18 && labelTransparent2.Text == "making life to easy")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 20 && labelTransparent2.Text == "MEDICAL\r\n           SOLUTIONS")
							{
								labelTransparent2.Text = "REAL ESTATE\r\n   GROUP NAME";
							}
							else if (i == 21 && labelTransparent2.Text == "UC San Diego")
							{
								labelTransparent2.Text = "REAL ESTATE AGENCY";
								// A 12-point reduction, the largest in these tables, so the saved
								// size must be over 12 points. Example: 30 points become 18, and
								// the label moves 65 left and 10 down.
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 12f, labelTransparent2.Font.Style);
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 65, labelTransparent2.Location.Y + 10);
							}
							else if (i == 21 && labelTransparent2.Text == "Name of Department")
							{
							}
							else if (i == 22 && labelTransparent2.Text == "Natural Health Care")
							{
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, labelTransparent2.Font.Style);
								labelTransparent2.Text = "REAL ESTATE GROUP NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 23 && labelTransparent2.Text == "MEDICAL")
							{
								labelTransparent2.Name = "company";
							}
							else if (i == 23 && labelTransparent2.Text == "INSURANCE")
							{
								labelTransparent2.Name = "salagon";
							}
							else if (i == 25 && labelTransparent2.Text == "InsuranceAGENT")
							{
							}
							else if (i == 26 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Name = "title";
							}
						}
						// Type 6 text changes for back labels; any other stored type changes
						// nothing.
						if (cmbTemplateTypeSelectedIndex == 6)
						{
							if (i == 0 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 30, labelTransparent2.Location.Y);
								labelTransparent2.Text = "Your Name Travel & Tours";
							}
							else if (i == 1 && labelTransparent2.Text == "Your Accurate Accountant")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 10, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 2f, FontStyle.Regular);
								labelTransparent2.Text = "     Your Name Travel Agency  \n\"For All Tours and Travels\"";
							}
							else if (i == 2 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "TRAVEL THE WORLD";
							}
							else if (i == 3 && labelTransparent2.Text == "Future Secure")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y);
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, FontStyle.Regular);
								labelTransparent2.Text = "Best World Travel";
							}
							else if (i == 10 && labelTransparent2.Text == "BUSINESS NAME")
							{
								labelTransparent2.Text = "ABC Bus Tours";
							}
							else if (i == 11 && labelTransparent2.Text == "Business Name")
							{
								labelTransparent2.Text = "TRAVEL AGENCY NAME";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 20);
							}
							else if (i == 12 && labelTransparent2.Text == "Networking Solutions")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 25, labelTransparent2.Location.Y - 20);
								labelTransparent2.Text = "ABC TRAVEL AGENCY";
							}
							else if (i == 14 && labelTransparent2.Text == "COMPUTER TECHNICIAN")
							{
								labelTransparent2.Text = "TRAVEL COMPANY NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 35, labelTransparent2.Location.Y + 20);
							}
							else if (i == 18 && labelTransparent2.Text == "The Designers Magazine")
							{
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, labelTransparent2.Font.Style);
								labelTransparent2.Text = "Travel Agency Name";
							}
							else if (i == 18 && labelTransparent2.Text == "making life to easy")
							{
								labelTransparent2.Text = "slogan";
							}
							else if (i == 20 && labelTransparent2.Text == "MEDICAL\r\n           SOLUTIONS")
							{
								labelTransparent2.Location = new Point(labelTransparent2.Location.X + 22, labelTransparent2.Location.Y);
								labelTransparent2.Text = "PUBLIC\r\n          TRAVEL";
							}
							else if (i == 21 && labelTransparent2.Text == "UC San Diego")
							{
								labelTransparent2.Text = "Travel Agency Name Here";
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 12f, labelTransparent2.Font.Style);
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 65, labelTransparent2.Location.Y + 10);
							}
							else if (i == 21 && labelTransparent2.Text == "Name of Department")
							{
								// The matched text is emptied for this template, and the label
								// stays at its place.
								labelTransparent2.Text = "";
							}
							else if (i == 22 && labelTransparent2.Text == "Natural Health Care")
							{
								labelTransparent2.Font = new System.Drawing.Font(labelTransparent2.Font.Name, labelTransparent2.Font.Size - 5f, labelTransparent2.Font.Style);
								labelTransparent2.Text = "TRAVEL AGENCY NAME HERE";
								labelTransparent2.Location = new Point(labelTransparent2.Location.X - 50, labelTransparent2.Location.Y + 10);
							}
							else if (i == 23 && labelTransparent2.Text == "MEDICAL")
							{
								labelTransparent2.Text = "TRAVEL";
								labelTransparent2.Name = "company";
							}
							else if (i == 23 && labelTransparent2.Text == "INSURANCE")
							{
								labelTransparent2.Name = "salagon";
								labelTransparent2.Text = "AGENCY";
							}
							else if (i == 25 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Text = "TravelAGENT";
							}
							else if (i == 26 && labelTransparent2.Text == "InsuranceAGENT")
							{
								labelTransparent2.Name = "title";
								labelTransparent2.Text = "TravelAGENT";
							}
							else if (i == 27 && labelTransparent2.Text == "Company Name")
							{
								labelTransparent2.Text = "Your Travel Company Name";
							}
						}
						// Back labels report moves through ctrl_Move3, like every panel3 child.
						labelTransparent2.Move += ctrl_Move3;
						labelTransparent2.MouseDown += control_MouseDown;
						// The add runs at once, since this Invoke is made from the form's thread.
						Invoke(new MethodInvoker(delegate
						{
							panel3.Controls.Add(labelTransparent2);
						}));
						// Brought to the top of panel3 after being added, like the front labels.
						labelTransparent2.BringToFront();
					}
				}
				// Resizing is optional. Without resizePanel the delegate ends here, and the panels
				// and their children keep the sizes from the file.
				if (!resizePanel)
				{
					// This return leaves only the Invoke delegate; OpenFile goes on to its last
					// Invalidate calls.
					return;
				}
				// Starting target size, replaced by one of the two fixed sizes chosen below.
				float targetWidth = 414f;
				float targetHeight = 157f;
				// The layout is chosen from the two numeric inputs. numericUpDown1 at least
				// numericUpDown2 gives 329 x 164 panels stacked at the same X (Y 17 and 203).
				// Otherwise both panels are 190 x 273, side by side (X 15 and 219, Y 51).
				if (numericUpDown1.Value >= numericUpDown2.Value)
				{
					targetWidth = 329f;
					targetHeight = 164f;
					// In this branch the panel sizes are set here and then again, to the same
					// values, a few statements below.
					panel2.Size = new Size(329, 164);
					panel2.Location = new Point(47, 17);
					panel3.Location = new Point(47, 203);
					panel3.Size = new Size(329, 164);
				}
				else
				{
					// The upright layout sets only positions here; the size follows below with the
					// other branch.
					targetWidth = 190f;
					targetHeight = 273f;
					panel2.Location = new Point(15, 51);
					panel3.Location = new Point(219, 51);
				}
				// The old size is the front panel's size from the file and is used for both
				// panels. The back panel's children are scaled by the same ratios even if panel3
				// was saved at another size.
				float oldWidth = tempCardWidth;
				float oldHeight = tempCardHeight;
				// Percent change from the old size to the target, negative when shrinking.
				// Example: 400 x 200 to 329 x 164 gives widthPercent (329 - 400) * 100 / 400 =
				// -17.75 and heightPercent (164 - 200) * 100 / 200 = -18. The division needs a
				// nonzero old size, which a panel2 record in the file provides.
				float widthPercent = (targetWidth - oldWidth) * 100f / oldWidth;
				float heightPercent = (targetHeight - oldHeight) * 100f / oldHeight;
				// Both panels take the target size. Convert.ToInt32 rounds, but the targets are
				// whole numbers already.
				panel2.Height = Convert.ToInt32(targetHeight);
				panel2.Width = Convert.ToInt32(targetWidth);
				panel3.Height = Convert.ToInt32(targetHeight);
				panel3.Width = Convert.ToInt32(targetWidth);
				// Every child of panel2 except plain Labels is moved and scaled by the
				// percentages. With a profile on, kept LabelTransparent and ShapeControl2 controls
				// only get a new tab index and are brought to the front, keeping their position
				// and size.
				foreach (Control control in panel2.Controls)
				{
					// An exception from any one control is swallowed, so the other children are
					// still processed; the failing control keeps whatever changes were made before
					// the exception.
					try
					{
						// Plain Labels are left untouched: not moved, resized or reordered.
						if (control.GetType() != typeof(System.Windows.Forms.Label))
						{
							// The tests use the exact type, so a subclass of LabelTransparent or
							// ShapeControl2 is moved and scaled even with a profile on.
							if (EnableUserProfile && control.GetType() == typeof(LabelTransparent) || EnableUserProfile && control.GetType() == typeof(ShapeControl2.ShapeControl2))
							{
								// Each kept control asks TabInexCountBringFront for a fresh index,
								// in the order the enumeration visits them.
								int tabIndex = TabInexCountBringFront(panel2);
								control.TabIndex = tabIndex;
								control.BringToFront();
							}
							else
							{
								// Each coordinate grows by itself times the percent, truncated
								// toward zero. Example with -17.75 and -18: X 100 becomes 100 +
								// (int)(-17.75) = 83, and Y 50 becomes 50 + (int)(-9) = 41.
								// Positions scale from the panel's top-left corner.
								control.Location = new Point(control.Location.X + (int)((float)control.Location.X * widthPercent / 100f), control.Location.Y + (int)((float)control.Location.Y * heightPercent / 100f));
							}
							// Size scales the same way unless the control is named BARCODE, or it
							// is a kept profile label or shape; those keep their pixel size.
							if (control.Name != "BARCODE" && (!EnableUserProfile || control.GetType() != typeof(LabelTransparent)) && (!EnableUserProfile || control.GetType() != typeof(ShapeControl2.ShapeControl2)))
							{
								// Example with -17.75 and -18: 120 x 40 becomes 120 + (int)(-21.3)
								// = 99 by 40 + (int)(-7.2) = 33.
								control.Size = new Size(control.Width + (int)((float)control.Width * widthPercent / 100f), control.Height + (int)((float)control.Height * heightPercent / 100f));
							}
							// Oriented text labels get their font refitted to the new size, half
							// of the smaller side, as when they were created.
							if (control is OrientAbleTextControls.OrientedTextLabel)
							{
								// Integer division again: a label scaled to 99 x 33 gets 33/2 = 16
								// points.
								control.Font = new System.Drawing.Font(control.Font.FontFamily, (float)Math.Min(control.Width / 2, control.Height / 2), FontStyle.Regular);
							}
							// Transparent labels built from this file scale their font with
							// widthPercent only. A label whose exact type is LabelTransparent
							// keeps its font when a profile is on.
							if (control is LabelTransparent && (!EnableUserProfile || control.GetType() != typeof(LabelTransparent)))
							{
								LabelTransparent resizedLabel = (LabelTransparent)control;
								// The change is truncated to whole points. Example at -17.75: 14
								// points give 14 + (int)(-2.485) = 12; 7 points give 7 +
								// (int)(-1.24) = 6.
								resizedLabel.Font = new System.Drawing.Font(resizedLabel.Font.Name, resizedLabel.Font.Size + (int)((float)resizedLabel.Font.Size * widthPercent / 100f), resizedLabel.Font.Style);
								// The font is kept at 8 points or more: the 6 points from the
								// example above are raised to 8.
								if (resizedLabel.Font.Size < 8f)
								{
									resizedLabel.Font = new System.Drawing.Font(resizedLabel.Font.Name, 8f, resizedLabel.Font.Style);
								}
								// Font3 is set equal to the new Font again, as when the label was
								// built.
								resizedLabel.Font3 = resizedLabel.Font;
								// Text is assigned its current value again after the font changes.
								resizedLabel.Text = control.Text;
							}
						}
					}
					catch
					{
					}
				}
				// Same rules for panel3's children, using the percentages worked out from panel2's
				// old size.
				foreach (Control control2 in panel3.Controls)
				{
					try
					{
						if (control2.GetType() != typeof(System.Windows.Forms.Label))
						{
							// Kept profile labels and shapes on panel3 get their tab index from
							// TabInexCountBringFront(panel3).
							if (EnableUserProfile && control2.GetType() == typeof(LabelTransparent) || EnableUserProfile && control2.GetType() == typeof(ShapeControl2.ShapeControl2))
							{
								int tabIndex2 = TabInexCountBringFront(panel3);
								control2.TabIndex = tabIndex2;
								control2.BringToFront();
							}
							else
							{
								control2.Location = new Point(control2.Location.X + (int)((float)control2.Location.X * widthPercent / 100f), control2.Location.Y + (int)((float)control2.Location.Y * heightPercent / 100f));
							}
							// BARCODE and kept profile controls keep their size on the back panel
							// too.
							if (control2.Name != "BARCODE" && (!EnableUserProfile || control2.GetType() != typeof(LabelTransparent)) && (!EnableUserProfile || control2.GetType() != typeof(ShapeControl2.ShapeControl2)))
							{
								control2.Size = new Size(control2.Width + (int)((float)control2.Width * widthPercent / 100f), control2.Height + (int)((float)control2.Height * heightPercent / 100f));
							}
							if (control2 is OrientAbleTextControls.OrientedTextLabel)
							{
								control2.Font = new System.Drawing.Font(control2.Font.FontFamily, (float)Math.Min(control2.Width / 2, control2.Height / 2), FontStyle.Regular);
							}
							// Back transparent labels follow the same font scaling, truncation and
							// 8-point floor as the front ones.
							if (control2 is LabelTransparent && (!EnableUserProfile || control2.GetType() != typeof(LabelTransparent)))
							{
								LabelTransparent resizedBackLabel = (LabelTransparent)control2;
								// Example: 10 points at -17.75 become 10 + (int)(-1.775) = 9.
								resizedBackLabel.Font = new System.Drawing.Font(resizedBackLabel.Font.Name, resizedBackLabel.Font.Size + (int)((float)resizedBackLabel.Font.Size * widthPercent / 100f), resizedBackLabel.Font.Style);
								if (resizedBackLabel.Font.Size < 8f)
								{
									resizedBackLabel.Font = new System.Drawing.Font(resizedBackLabel.Font.Name, 8f, resizedBackLabel.Font.Style);
								}
								resizedBackLabel.Font3 = resizedBackLabel.Font;
								resizedBackLabel.Text = control2.Text;
							}
						}
					}
					catch
					{
					}
				}
				// Both panels are repainted on the form's thread once the resize is done.
				panel2.Invalidate();
				panel3.Invalidate();
			}));
			// These run after the Invoke delegate has finished, also when it returned early
			// because resizePanel was not set.
			panel2.Invalidate();
			panel3.Invalidate();
		}
	}
}
