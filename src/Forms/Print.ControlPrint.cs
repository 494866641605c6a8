using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using OrientAbleTextControls;

namespace RalsaLix.Forms
{
    public partial class Print : System.Windows.Forms.Form
    {
        /// <summary>
        /// Paints the child controls of panel2 onto the print page one by one, working out each
        /// control's page position from its bounds plus the x and y fields, or mirrored inside
        /// panel2 when flip180Image is non-zero. The fields S_X, S_Y, opec, opec2, pth, myBitmap,
        /// p1 and p2 are shared by the branches and overwritten for each control. Each branch
        /// leaves the Graphics reset to the S_X, S_Y page scale when it finishes normally.
        /// </summary>
        private void ControlPrint(ShapeControl.ShapeControl panel2, PrintPageEventArgs e)
        {
            // Any exception that escapes the per-control handlers, such as one thrown while
            // collecting or sorting, ends painting for this page quietly, with no error passed to
            // the caller.
            try
            {
                // mylist is a field reused on every call, so it is emptied first; without this,
                // controls from an earlier call would be painted again and in the wrong order.
                mylist.Clear();
                foreach (System.Windows.Forms.Control c in panel2.Controls)
                {
                    mylist.Add(c);
                }

                // The order set by ComparebyTabIndex is the paint order. Each control is drawn on
                // top of the ones painted before it, so changing the tab order changes which
                // control covers which on paper.
                mylist.Sort(ShapeControl.ShapeControl.ComparebyTabIndex);

                // Each control is matched against the type tests below in turn, and each matching
                // branch ends with continue. A control that matches none of the tests is not
                // printed.
                foreach (System.Windows.Forms.Control d in mylist)
                {
                    // This is an exact type comparison, not an is test, so only controls whose
                    // runtime type is exactly Label are skipped. Label subclasses still reach the
                    // checks below.
                    if (d.GetType() == typeof(System.Windows.Forms.Label))
                    {
                        continue;
                    }

                    if (d is OrientedTextLabel)
                    {
                        // A per-control try whose catch moves on to the next control. A label that
                        // throws partway through can leave some of its layers, such as the shadow,
                        // already painted while the rest is missing.
                        try
                        {
                            OrientedTextLabel txt = (OrientedTextLabel)d;

                            Graphics g = e.Graphics;
                            // The transform is cleared so that the rotation left by the previous
                            // control does not carry over. The page scale is then applied again as
                            // the base for this label.
                            g.ResetTransform();
                            g.ScaleTransform(S_X, S_Y);
                            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                            g.SmoothingMode = SmoothingMode.AntiAlias;

                            // The text is centred both ways in its rectangle and is never trimmed.
                            // This format is shared by the text path and the shadow path, so both
                            // stay aligned.
                            StringFormat format = new StringFormat();
                            format.Alignment = StringAlignment.Center;
                            format.LineAlignment = StringAlignment.Center;
                            format.Trimming = StringTrimming.None;

                            // The width and height come from the control's bounds and are kept.
                            // Only X and Y are replaced below.
                            RectangleF rect = txt.Bounds;

                            // With no flip, the position is the control's own location plus the x,
                            // y offset. Otherwise the control is mirrored inside panel2. For
                            // example, a panel 800 wide with a control 100 wide at X 50 gives 800
                            // - 100 - 50 = 650 before x is added. Together with the flip angle
                            // added to the rotation below, this turns the whole layout around.
                            if (flip180Image == 0)
                            {
                                rect.X = txt.Bounds.X + x;
                                rect.Y = txt.Bounds.Y + y;
                            }
                            else
                            {
                                rect.X = panel2.Width - txt.Width - txt.Location.X + x;
                                rect.Y = panel2.Height - txt.Height - txt.Location.Y + y;
                            }

                            // A fixed value is passed to GetStringPath for every oriented label,
                            // together with the label's own Font.
                            float fontSize = 96f;
                            // opec2 is scaled to the 0–255 alpha range used by Color.FromArgb, and
                            // the int cast truncates, so an opec2 of 0.5 gives 127. The resulting
                            // opec is applied to the shadow, gradient, hatch and fore colours
                            // below, but not to the outline or border colours.
                            opec2 = txt.TranspancyOpacity / 100;
                            opec = (int)(opec2 * 255);

                            // The rotation is made to pivot on the centre of the text rectangle.
                            // The code moves the origin to that centre, rotates by the label's
                            // angle plus flip180Image, and moves it back. Everything drawn until
                            // the next reset, including the shadow, turns with the text.
                            g.TranslateTransform(rect.Location.X + rect.Width / 2f, rect.Location.Y + rect.Height / 2f);
                            g.RotateTransform((float)txt.RotationAngle + flip180Image);
                            g.TranslateTransform(-(rect.Location.X + rect.Width / 2f), -(rect.Location.Y + rect.Height / 2f));

                            // The shadow offset is a percentage of the control's size. A width of
                            // 200 with an XOffset of 5 gives 10 pixels. Convert.ToInt32 rounds
                            // halves to even, so 2.5 becomes 2.
                            int xf = Convert.ToInt32((float)txt.Width * txt.XOffset / 100f);
                            int yf = Convert.ToInt32((float)txt.Height * txt.YOffset / 100f);
                            // The shadow rectangle has the same size as the text rectangle, and
                            // only its position is moved below.
                            RectangleF sh_rect = new RectangleF(txt.Bounds.X, txt.Bounds.Y, txt.Bounds.Width, txt.Bounds.Height);

                            // The shadow position is mirrored the same way as the text, and the
                            // percentage offset is added after mirroring. Because the shadow is
                            // drawn under the same rotation about the text centre, it keeps its
                            // place relative to the text on paper.
                            if (flip180Image == 0)
                            {
                                sh_rect.X = txt.Bounds.X + xf + x;
                                sh_rect.Y = txt.Bounds.Y + yf + y;
                            }
                            else
                            {
                                sh_rect.X = panel2.Width - txt.Width - txt.Location.X + xf + x;
                                sh_rect.Y = panel2.Height - txt.Height - txt.Location.Y + y + yf;
                            }

                            // The gradient case covers the four combinations of outline and
                            // shadow. In each one the shadow is filled first so that the text
                            // drawn afterwards covers it.
                            if (txt.UseGradient)
                            {
                                // In this combined case the shadow path gets an outline only when
                                // UseOutLineShadow is also set. The text's outline is drawn after
                                // its gradient fill.
                                if (txt.UseOutLine && txt.UseShadow)
                                {
                                    GraphicsPath shadowPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, sh_rect, txt.Font, format);
                                    g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ShadowColor)), shadowPath);

                                    if (txt.UseOutLineShadow)
                                    {
                                        g.DrawPath(new Pen(new SolidBrush(txt.OutLineColor), txt.OutLineSize), shadowPath);
                                    }

                                    // The gradient spans the text rectangle, not the shadow
                                    // rectangle, and both of its end colours carry the opec alpha.
                                    LinearGradientBrush brush = new LinearGradientBrush(rect,
                                            Color.FromArgb(opec, txt.GradientColorOne),
                                            Color.FromArgb(opec, txt.GradientColorTwo),
                                            txt.GradientMode);
                                    GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                    g.FillPath(brush, stringPath);

                                    Brush PenBrush = new SolidBrush(txt.OutLineColor);
                                    g.DrawPath(new Pen(PenBrush, txt.OutLineSize), stringPath);
                                    PenBrush.Dispose();

                                    stringPath.Dispose();
                                    brush.Dispose();
                                    shadowPath.Dispose();
                                }
                                else
                                {
                                    // With an outline but no shadow, the outline pen is one unit
                                    // wider than in the case that has a shadow as well.
                                    if (txt.UseOutLine)
                                    {
                                        LinearGradientBrush brush = new LinearGradientBrush(rect,
                                            Color.FromArgb(opec, txt.GradientColorOne),
                                            Color.FromArgb(opec, txt.GradientColorTwo),
                                            txt.GradientMode);
                                        GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                        g.FillPath(brush, stringPath);

                                        Brush PenBrush = new SolidBrush(txt.OutLineColor);
                                        g.DrawPath(new Pen(PenBrush, (txt.OutLineSize + 1)), stringPath);

                                        stringPath.Dispose();
                                        brush.Dispose();
                                        PenBrush.Dispose();
                                    }
                                    else
                                    {
                                        // With a shadow but no outline, the shadow is filled and
                                        // the text is filled with the gradient, and no stroke is
                                        // drawn on either path.
                                        if (txt.UseShadow)
                                        {
                                            GraphicsPath shadowPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, sh_rect, txt.Font, format);
                                            g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ShadowColor)), shadowPath);

                                            LinearGradientBrush brush = new LinearGradientBrush(rect,
                                               Color.FromArgb(opec, txt.GradientColorOne),
                                               Color.FromArgb(opec, txt.GradientColorTwo),
                                               txt.GradientMode);
                                            GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                            g.FillPath(brush, stringPath);

                                            shadowPath.Dispose();
                                            stringPath.Dispose();
                                            brush.Dispose();
                                        }
                                        else
                                        {
                                            // With neither outline nor shadow, the branch draws
                                            // only the gradient-filled text.
                                            LinearGradientBrush brush = new LinearGradientBrush(rect,
                                               Color.FromArgb(opec, txt.GradientColorOne),
                                               Color.FromArgb(opec, txt.GradientColorTwo),
                                               txt.GradientMode);
                                            GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                            g.FillPath(brush, stringPath);

                                            stringPath.Dispose();
                                            brush.Dispose();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This branch needs both the Transparent flag and a non-empty
                                // hatch name. A transparent label with an empty HashStyle and no
                                // gradient matches neither this block nor the opaque block below,
                                // so only its border can print.
                                if (txt.Transparent && txt.HashStyle != string.Empty)
                                {
                                    if (txt.UseOutLine && txt.UseShadow)
                                    {
                                        GraphicsPath shadowPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, sh_rect, txt.Font, format);
                                        g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ShadowColor)), shadowPath);

                                        if (txt.UseOutLineShadow)
                                        {
                                            g.DrawPath(new Pen(new SolidBrush(txt.OutLineColor), txt.OutLineSize), shadowPath);
                                        }

                                        // The name is matched to a HatchStyle value without regard
                                        // to case, so "cross" matches Cross. A name that matches
                                        // no value throws ArgumentException. The per-control catch
                                        // then skips the rest of the label, after the shadow has
                                        // already been drawn.
                                        HatchStyle hatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), txt.HashStyle, true);
                                        // The hatch lines use PenColor and the gaps use
                                        // BackcolorStyle, and both carry the opec alpha.
                                        HatchBrush hatchBrush = new HatchBrush(hatchStyle,
                                           Color.FromArgb(opec, txt.PenColor),
                                           Color.FromArgb(opec, txt.BackcolorStyle));

                                        GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                        g.FillPath(hatchBrush, stringPath);

                                        Brush PenBrush = new SolidBrush(txt.OutLineColor);
                                        g.DrawPath(new Pen(PenBrush, txt.OutLineSize), stringPath);

                                        PenBrush.Dispose();
                                        hatchBrush.Dispose();
                                        stringPath.Dispose();
                                        shadowPath.Dispose();
                                    }
                                    else
                                    {
                                        // Hatch fill with an outline: as in the gradient case, the
                                        // outline pen here is OutLineSize + 1 wide.
                                        if (txt.UseOutLine)
                                        {
                                            HatchStyle hatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), txt.HashStyle, true);
                                            HatchBrush hatchBrush = new HatchBrush(hatchStyle,
                                              Color.FromArgb(opec, txt.PenColor),
                                              Color.FromArgb(opec, txt.BackcolorStyle));

                                            GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                            g.FillPath(hatchBrush, stringPath);
                                            g.DrawPath(new Pen(new SolidBrush(txt.OutLineColor), (txt.OutLineSize + 1)), stringPath);

                                            hatchBrush.Dispose();
                                            stringPath.Dispose();
                                        }
                                        else
                                        {
                                            // Hatch fill with a shadow: the shadow path is filled
                                            // before the hatched text so that the text lies on top
                                            // of it.
                                            if (txt.UseShadow)
                                            {
                                                GraphicsPath shadowPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, sh_rect, txt.Font, format);
                                                g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ShadowColor)), shadowPath);

                                                HatchStyle hatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), txt.HashStyle, true);
                                                HatchBrush hatchBrush = new HatchBrush(hatchStyle,
                                                   Color.FromArgb(opec, txt.PenColor),
                                                   Color.FromArgb(opec, txt.BackcolorStyle));

                                                GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                                g.FillPath(hatchBrush, stringPath);

                                                stringPath.Dispose();
                                                shadowPath.Dispose();
                                            }
                                            else
                                            {
                                                // Hatch fill alone, with no outline and no shadow.
                                                HatchStyle hatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), txt.HashStyle, true);
                                                HatchBrush hatchBrush = new HatchBrush(hatchStyle,
                                                   Color.FromArgb(opec, txt.PenColor),
                                                   Color.FromArgb(opec, txt.BackcolorStyle));

                                                GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                                g.FillPath(hatchBrush, stringPath);

                                                hatchBrush.Dispose();
                                                stringPath.Dispose();
                                            }
                                        }
                                    }
                                }
                            }

                            // Opaque labels without a gradient are filled with ForeColor at the
                            // opec alpha. This test is separate from the if/else above, but it can
                            // only be true when the gradient branch was not taken.
                            if (!txt.Transparent && !txt.UseGradient)
                            {
                                // The layer order here is the shadow fill, then the optional
                                // shadow outline, then the text fill, then the text outline. A
                                // single OutLineColor brush is shared by both outline pens.
                                if (txt.UseOutLine && txt.UseShadow)
                                {
                                    Brush PenBrush = new SolidBrush(txt.OutLineColor);
                                    GraphicsPath shadowPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, sh_rect, txt.Font, format);
                                    g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ShadowColor)), shadowPath);

                                    if (txt.UseOutLineShadow)
                                    {
                                        g.DrawPath(new Pen(PenBrush, txt.OutLineSize), shadowPath);
                                    }

                                    GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                    g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ForeColor)), stringPath);
                                    g.DrawPath(new Pen(PenBrush, txt.OutLineSize), stringPath);

                                    PenBrush.Dispose();
                                    stringPath.Dispose();
                                    shadowPath.Dispose();
                                }
                                else
                                {
                                    // Here the outline is stroked before the fill. A GDI+ pen is
                                    // centred on the path by default, so the fill then covers the
                                    // inner half of the OutLineSize + 1 stroke.
                                    if (txt.UseOutLine)
                                    {
                                        GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                        Brush PenBrush = new SolidBrush(txt.OutLineColor);
                                        g.DrawPath(new Pen(PenBrush, (txt.OutLineSize + 1)), stringPath);
                                        g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ForeColor)), stringPath);

                                        stringPath.Dispose();
                                        PenBrush.Dispose();
                                    }
                                    else
                                    {
                                        // A shadow without a text outline. The shadow can still
                                        // get its own outline when UseOutLineShadow is set.
                                        if (txt.UseShadow)
                                        {
                                            Brush PenBrush = new SolidBrush(txt.OutLineColor);
                                            GraphicsPath shadowPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, sh_rect, txt.Font, format);
                                            g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ShadowColor)), shadowPath);
                                            if (txt.UseOutLineShadow)
                                            {
                                                g.DrawPath(new Pen(PenBrush, txt.OutLineSize), shadowPath);
                                            }

                                            GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                            g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ForeColor)), stringPath);

                                            PenBrush.Dispose();
                                            stringPath.Dispose();
                                            shadowPath.Dispose();
                                        }
                                        else
                                        {
                                            // The branch fills the text only, with ForeColor at
                                            // the opec alpha.
                                            GraphicsPath stringPath = ShapeControl.ShapeControl.GetStringPath(txt.Text, fontSize, rect, txt.Font, format);
                                            Brush PenBrush = new SolidBrush(txt.OutLineColor);
                                            g.FillPath(new SolidBrush(Color.FromArgb(opec, txt.ForeColor)), stringPath);

                                            stringPath.Dispose();
                                            PenBrush.Dispose();
                                        }
                                    }
                                }
                            }

                            // The rotation is cleared before the border is drawn. The border is
                            // therefore an upright rectangle at page scale around the unrotated
                            // text rectangle, even when the label's text is turned.
                            g.ResetTransform();
                            g.ScaleTransform(S_X, S_Y);

                            if (txt.BorderWidth > 0)
                            {
                                GraphicsPath bpth = new GraphicsPath();
                                bpth.AddRectangle(rect);
                                // The border pen is twice BorderWidth wide, and its dash pattern
                                // is taken from the label.
                                Pen myPen = new Pen(txt.BorderColor, txt.BorderWidth * 2);
                                myPen.DashStyle = txt.BorderStyles;
                                // e.Graphics is the same object as g, so this smoothing setting
                                // also stays in force for the controls painted after this one.
                                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                                e.Graphics.DrawPath(myPen, bpth);
                                myPen.Dispose();
                                bpth.Dispose();
                            }
                            continue;
                        }
                        catch
                        {
                            continue;
                        }
                    }

                    // For shapes, the outline path is built from the control's shape and placed at
                    // the page position. That path is then filled and stroked under the same
                    // centre rotation used for text.
                    if (d is CustomControls.CustomControl)
                    {
                        try
                        {
                            CustomControls.CustomControl cc = (CustomControls.CustomControl)d;

                            // The same percent-to-alpha conversion as for the text labels; here it
                            // applies to every fill colour of the shape.
                            opec2 = cc.TranspancyOpacity / 100;
                            opec = (int)(opec2 * 255);

                            RectangleF rect = cc.Bounds;

                            if (flip180Image == 0)
                            {
                                rect.X = cc.Bounds.X + x;
                                rect.Y = cc.Bounds.Y + y;
                            }
                            else
                            {
                                // The shape's position is mirrored inside panel2 in the same way
                                // as the text labels.
                                rect.X = panel2.Width - cc.Width - cc.Location.X + x;
                                rect.Y = panel2.Height - cc.Height - cc.Location.Y + y;
                            }

                            Graphics g = e.Graphics;
                            g.ResetTransform();
                            g.ScaleTransform(S_X, S_Y);
                            g.SmoothingMode = SmoothingMode.HighQuality;

                            g.TranslateTransform(rect.Location.X + rect.Width / 2f, rect.Location.Y + rect.Height / 2f);
                            // The shape turns by its own RotateAngle plus the flip angle, about
                            // the centre of its page rectangle.
                            g.RotateTransform(cc.RotateAngle + flip180Image);
                            g.TranslateTransform(-(rect.Location.X + rect.Width / 2f), -(rect.Location.Y + rect.Height / 2f));

                            pth = new GraphicsPath();
                            // updateOutline2 returns the path that is stored in the shared pth
                            // field, replacing the one just created. The page position is rounded
                            // to whole numbers by Convert.ToInt32 before it is passed in.
                            pth = ShapeControl.ShapeControl.updateOutline2(cc.Shape, cc.Width, cc.Height, Convert.ToInt32(rect.X), Convert.ToInt32(rect.Y));
                            // The border pen is one unit wider than BorderWidth and uses round
                            // caps and joins, so dashed borders end in rounded segments.
                            Pen p = new Pen(new SolidBrush(cc.BorderColor), cc.BorderWidth + 1);
                            p.EndCap = LineCap.Round;
                            p.StartCap = LineCap.Round;
                            p.LineJoin = LineJoin.Round;
                            p.DashStyle = cc.BorderStyle;

                            // The three fills are separate tests applied in the order hatch,
                            // solid, gradient. When several are enabled, each later fill paints
                            // over the earlier one, subject to the opec alpha.
                            if (cc.Style)
                            {
                                // FillStyleName is parsed the same way as a text label's hatch
                                // name. A name that matches no value throws, and the catch moves
                                // on without drawing this shape.
                                HatchStyle hatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), cc.FillStyleName, true);
                                HatchBrush hatchBrush = new HatchBrush(hatchStyle,
                                    Color.FromArgb(opec, cc.PenColor),
                                    Color.FromArgb(opec, cc.BackColors));
                                g.FillPath(hatchBrush, pth);
                            }

                            if (cc.SolidColor)
                            {
                                // A PathGradientBrush whose centre and surround colours are equal
                                // paints a uniform colour over the path.
                                PathGradientBrush brush = new PathGradientBrush(pth);
                                brush.CenterColor = Color.FromArgb(opec, cc.FillColor);
                                brush.SurroundColors = new Color[] { Color.FromArgb(opec, cc.FillColor) };
                                g.FillPath(brush, pth);
                            }

                            if (cc.UseGradient)
                            {
                                // The gradient runs from CenterColor at the path's centre point
                                // out to SurroundColor at its edge.
                                PathGradientBrush brush = new PathGradientBrush(pth);
                                brush.CenterColor = Color.FromArgb(opec, cc.CenterColor);
                                brush.SurroundColors = new Color[] { Color.FromArgb(opec, cc.SurroundColor) };
                                g.FillPath(brush, pth);
                            }

                            // The border is stroked last so it lies over every fill, and it is
                            // drawn only when BorderWidth is positive.
                            if (cc.BorderWidth > 0)
                            {
                                g.DrawPath(p, pth);
                            }

                            p.Dispose();

                            g.ResetTransform();
                            g.ScaleTransform(S_X, S_Y);
                            continue;
                        }
                        catch
                        {
                            continue;
                        }
                    }

                    // A picture control with no Image prints nothing, and the loop continues
                    // either way. An exception while painting is swallowed and leaves the control
                    // partly drawn or not drawn at all.
                    if (d is ShapeControl2.ShapeControl2)
                    {
                        if (((ShapeControl2.ShapeControl2)d).Image != null)
                        {
                            try
                            {
                                ShapeControl2.ShapeControl2 ss = (ShapeControl2.ShapeControl2)d;

                                Graphics g = e.Graphics;
                                g.ResetTransform();
                                g.ScaleTransform(S_X, S_Y);

                                // The picture's page rectangle is the control's bounds, mirrored
                                // inside panel2 when flip180Image is non-zero.
                                RectangleF rect = ss.Bounds;

                                if (flip180Image == 0)
                                {
                                    rect.X = ss.Bounds.X + x;
                                    rect.Y = ss.Bounds.Y + y;
                                }
                                else
                                {
                                    rect.X = panel2.Width - ss.Width - ss.Location.X + x;
                                    rect.Y = panel2.Height - ss.Height - ss.Location.Y + y;
                                }

                                g.TranslateTransform(rect.Location.X + rect.Width / 2f, rect.Location.Y + rect.Height / 2f);
                                // Only the flip angle is applied through the transform. The
                                // picture's own RotateAngle is applied to the bitmap further down
                                // instead.
                                g.RotateTransform(flip180Image);
                                g.TranslateTransform(-(rect.Location.X + rect.Width / 2f), -(rect.Location.Y + rect.Height / 2f));

                                // The bitmap is scaled to fit rect when drawn, so high-quality
                                // bicubic sampling decides how smooth the resized picture looks.
                                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                                if (ss.Image != null)
                                {
                                    myBitmap = null;
                                    // The adjustments below work on a clone, so the image shown by
                                    // the control is not changed by printing. If the Image is not
                                    // a Bitmap, the cast throws, and the catch skips this picture.
                                    myBitmap = (Bitmap)ss.Image.Clone();

                                    // Every image passes through AdjustBrightness. When Brightness
                                    // is 0, the value 1 is passed instead of skipping the call.
                                    if (ss.Brightness != 0)
                                        myBitmap = CursorTest.AdjustBrightness(myBitmap, ss.Brightness);

                                    if (ss.Brightness == 0)
                                        myBitmap = CursorTest.AdjustBrightness(myBitmap, 1);

                                    // Each step works on the bitmap returned by the one before, so
                                    // the order of contrast, opacity, hue, grayscale, invert, flip
                                    // and rotation decides the result. For example, inversion is
                                    // applied after grayscale.
                                    if (ss.Contrast != 0)
                                        myBitmap = CursorTest.SetContrast(myBitmap, ss.Contrast);

                                    // Count is passed to ChangeOpacity, and a value of 100 skips
                                    // the call.
                                    if (ss.Count != 100)
                                        myBitmap = CursorTest.ChangeOpacity(myBitmap, ss.Count);

                                    if (ss.Hue != 0)
                                        myBitmap = CursorTest.UpdateImage(myBitmap, ss.Hue);

                                    if (ss.GrayScale == true)
                                        myBitmap = CursorTest.ApplyGreyscale(myBitmap);
                                    if (ss.InvertColor == true)
                                        myBitmap = CursorTest.ApplyInvert(myBitmap);

                                    // A flipped copy is drawn: under Mono, RotateFlip leaves a
                                    // mirror-only flip undone on a bitmap that has been drawn on,
                                    // as the adjusted one is. If both flags are set, both flips apply.
                                    if (ss.FlipImageHorizontal || ss.FlipImageVertical)
                                        myBitmap = ShapeControl.ImageTools.Adjust(myBitmap, 0, 0, 0, false, false, ss.FlipImageHorizontal, ss.FlipImageVertical, 100);
                                    // Rotation comes last, after the flip, and passes
                                    // Color.Transparent as the colour argument of RotateImg.
                                    if (ss.RotateAngle != 0)
                                        myBitmap = CursorTest.RotateImg(myBitmap, ss.RotateAngle, Color.Transparent);

                                    // The processed bitmap is stretched into the control's page
                                    // rectangle, whatever size the bitmap has after the steps
                                    // above.
                                    g.DrawImage(myBitmap, rect);

                                    // This border is drawn before the transform is reset, so
                                    // unlike a text label's border it turns with the flip angle.
                                    // Its pen is BorderWidth + 1 wide.
                                    if (ss.BorderWidth > 0 && ss.Image != null)
                                    {
                                        GraphicsPath bpth = new GraphicsPath();
                                        bpth.AddRectangle(rect);
                                        Pen myPen = new Pen(ss.BorderColor, ss.BorderWidth + 1);
                                        myPen.DashStyle = ss.BorderStyle;
                                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                                        e.Graphics.DrawPath(myPen, bpth);
                                        myPen.Dispose();
                                        bpth.Dispose();
                                    }
                                }

                                // The page scale is restored here only when no exception occurred;
                                // the next control resets the transform for itself in any case.
                                g.ResetTransform();
                                g.ScaleTransform(S_X, S_Y);
                            }
                            catch
                            {
                            }
                        }
                        continue;
                    }

                    // A line is drawn as one segment inside the control's page rectangle, with
                    // endpoints chosen by lineDirection.
                    if (d is LineControl)
                    {
                        try
                        {
                            Graphics g = e.Graphics;
                            g.ResetTransform();
                            g.ScaleTransform(S_X, S_Y);
                            LineControl line = (LineControl)d;

                            // add insets both endpoints from the rectangle's edges. At 0, the
                            // endpoints lie exactly on the edges.
                            int add = 0;

                            RectangleF rect = line.Bounds;

                            if (flip180Image == 0)
                            {
                                rect.X = line.Bounds.X + x;
                                rect.Y = line.Bounds.Y + y;
                            }
                            else
                            {
                                rect.X = panel2.Width - line.Width - line.Location.X + x;
                                rect.Y = panel2.Height - line.Height - line.Location.Y + y;
                            }

                            // The line turns only by the flip angle, about the centre of its
                            // rectangle.
                            g.TranslateTransform(rect.Location.X + rect.Width / 2f, rect.Location.Y + rect.Height / 2f);
                            g.RotateTransform(flip180Image);
                            g.TranslateTransform(-(rect.Location.X + rect.Width / 2f), -(rect.Location.Y + rect.Height / 2f));

                            g.SmoothingMode = SmoothingMode.HighQuality;

                            float x1 = rect.X;
                            float y1 = rect.Y;

                            if (line.lineDirection == LineDirection.Horizontal)
                            {
                                p1 = new PointF(add + x1, line.Height / 2 + y1);
                                p2 = new PointF(line.Width - add + x1, line.Height / 2 + y1);
                            }
                            if (line.lineDirection == LineDirection.Verical)
                            {
                                p1 = new PointF(line.Width / 2 + x1, add + y1);
                                p2 = new PointF(line.Width / 2 + x1, line.Height - add + y1);
                            }
                            // Horizonat2 draws the diagonal from the top-left to the bottom-right
                            // corner, and Vertical2 draws it from the top-right to the
                            // bottom-left.
                            if (line.lineDirection == LineDirection.Horizonat2)
                            {
                                p1 = new PointF(add + x1, add + y1);
                                p2 = new PointF(line.Width - add + x1, line.Height - add + y1);
                                // The control is assigned its current width and height again.
                                line.Size = new Size(line.Width, line.Height);
                            }
                            if (line.lineDirection == LineDirection.Vertical2)
                            {
                                p1 = new PointF(line.Width - add + x1, add + y1);
                                p2 = new PointF(add + x1, line.Height - add + y1);
                                line.Size = new Size(line.Width, line.Height);
                            }

                            // The same percent-to-alpha conversion as elsewhere; here it sets the
                            // alpha of the line colour.
                            opec2 = line.TranspancyOpacity / 100;
                            opec = (int)(opec2 * 255);

                            // The pen takes its width, dash style and both end caps from the line
                            // control, so the printed line matches its on-screen style.
                            Pen myPen = new Pen(new SolidBrush(Color.FromArgb(opec, line.LineColor)), line.LineWidth);
                            myPen.DashStyle = line.lineStyle;
                            myPen.EndCap = line.EndCap;
                            myPen.StartCap = line.StatrCap;

                            g.DrawLine(myPen, p1, p2);
                            myPen.Dispose();
                            continue;
                        }
                        catch
                        {
                            continue;
                        }
                    }

                    if (d is LabelTransparent)
                    {
                        // A label whose text is empty or only whitespace prints nothing, not even
                        // a background or border.
                        if (d.Text.Trim().Length > 0)
                        {
                            try
                            {
                                Graphics g = e.Graphics;
                                // Unlike the other branches, this one does not apply the S_X, S_Y
                                // scale. With FitToFrame it scales by the ratio of the main panel
                                // size to panel2's size, and otherwise it draws unscaled.
                                g.ResetTransform();

                                if (FitToFrame == true)
                                {
                                    g.ScaleTransform(MainPanelwidth / panel2.Width, MainPanelheight / panel2.Height);
                                }

                                // A transparent label draws its background and text into a box
                                // positioned from its bounds. The box is rotated by the label's
                                // angle plus the flip angle.
                                LabelTransparent lb = (LabelTransparent)(d);
                                RectangleF rect = lb.Bounds;

                                if (flip180Image == 0)
                                {
                                    // Only the position is multiplied by 1.0416666, not the size.
                                    // A location of 120 with an offset of 0 gives 125.
                                    rect.X = (lb.Bounds.X + x) * 1.0416666f;
                                    rect.Y = (lb.Bounds.Y + y) * 1.0416666f;
                                }
                                else
                                {
                                    rect.X = (panel2.Width - lb.Width - lb.Location.X + x) * 1.0416666f;
                                    rect.Y = (panel2.Height - lb.Height - lb.Location.Y + y) * 1.0416666f;
                                }

                                // Text longer than 180 characters is passed through
                                // GetFixedLengthString with 180 before it is measured and drawn.
                                // Shorter text is used as it is.
                                string cs = lb.Text;
                                if (lb.Text.Length > 180)
                                {
                                    cs = ShapeControl.ShapeControl.GetFixedLengthString(cs, 180);
                                }

                                // The text is measured with the label's font under the transform
                                // set above, which is either unscaled or the FitToFrame scale.
                                float ws = g.MeasureString(cs, lb.Font).Width;
                                float hs = g.MeasureString(cs, lb.Font).Height;

                                // When the label neither wraps nor shrinks, the box takes the
                                // measured text size, rounded to whole numbers: 123.6 becomes 124.
                                // The non-short-circuit & still yields the same result as && for
                                // these two flags.
                                if (!lb.Wordwrap & !lb.Wordsrink)
                                {
                                    rect.Width = Convert.ToInt32(ws + 0);
                                    rect.Height = Convert.ToInt32(hs + 0);
                                }

                                g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                                g.SmoothingMode = SmoothingMode.HighQuality;
                                // The rotation centre is taken after any resize, so a label that
                                // has been resized turns about the centre of its text.
                                g.TranslateTransform(rect.Location.X + rect.Width / 2f, rect.Location.Y + rect.Height / 2f);
                                g.RotateTransform((float)lb.RotationAngle + flip180Image);
                                g.TranslateTransform(-(rect.Location.X + rect.Width / 2f), -(rect.Location.Y + rect.Height / 2f));

                                // This format is used for the wrap and shrink modes and follows
                                // the label's own alignments. The plain mode draws with
                                // StringFormat.GenericDefault instead.
                                StringFormat format = new StringFormat();
                                format.Alignment = lb.Aligment;
                                format.LineAlignment = lb.LineAligment;
                                format.FormatFlags = StringFormatFlags.LineLimit;
                                format.Trimming = StringTrimming.Word;

                                // The opec alpha applies only to the text colour. The gradient and
                                // solid backgrounds below use their colours as set on the label.
                                opec2 = lb.TranspancyOpacity / 100;
                                opec = (int)(opec2 * 255);

                                // The gradient and solid backgrounds are separate tests. When both
                                // are set, the solid BackColor is painted over the gradient.
                                if (lb.UseGradient)
                                {
                                    LinearGradientBrush brush = new LinearGradientBrush(rect,
                                           lb.GradientColorOne,
                                           lb.GradientColorTwo,
                                           lb.GradientMode);
                                    g.FillRectangle(brush, rect);
                                }

                                if (lb.SolidColor)
                                {
                                    g.FillRectangle(new SolidBrush(lb.BackColor), rect);
                                }

                                // Text drawing has its own handler, so a failure here still lets
                                // the border below be drawn.
                                try
                                {
                                    // The box is widened by 5 only while the text is drawn and
                                    // then restored, so the border keeps the measured width. For
                                    // example, a width of 124 draws text in 129 and the border at
                                    // 124.
                                    if ((lb.Wordsrink == false && lb.Wordwrap == false) && cs != "")
                                    {
                                        rect.Width = rect.Width + 5;
                                        DrawText(g, cs, lb.Font, new SolidBrush(Color.FromArgb(opec, lb.ForeColor)), rect, StringFormat.GenericDefault);
                                        rect.Width = rect.Width - 5;
                                    }
                                    else if ((lb.Wordwrap == true) && cs != "")
                                    {
                                        // Word-wrapped text is given 10 extra units of width for
                                        // drawing, and the box is restored afterwards.
                                        rect.Width = rect.Width + 10;
                                        DrawText(g, cs, lb.Font, new SolidBrush(Color.FromArgb(opec, lb.ForeColor)), rect, format);
                                        rect.Width = rect.Width - 10;
                                    }
                                    else if (lb.Wordsrink == true && cs != "")
                                    {
                                        rect.Width = rect.Width + 5;
                                        SizeF fitSize;
                                        // AppropriateFont receives the bounds 8 and 50, the
                                        // widened box size and the text. The font it returns is
                                        // used for this drawing only, and the label's own Font is
                                        // left unchanged.
                                        Font f = ShapeControl.ShapeControl.AppropriateFont(g, 8, 50, rect.Size, cs, lb.Font, out fitSize);
                                        DrawText(g, cs, f, new SolidBrush(Color.FromArgb(opec, lb.ForeColor)), rect, format);
                                        rect.Width = rect.Width - 5;
                                    }
                                }
                                catch
                                {
                                }

                                // The border is stroked under the label's rotation, so it turns
                                // with the text. Its pen is twice BorderWidth wide.
                                if (lb.BorderWidth > 0)
                                {
                                    GraphicsPath bpth = new GraphicsPath();
                                    bpth.AddRectangle(rect);
                                    Pen myPen = new Pen(lb.BorderColor, lb.BorderWidth * 2);
                                    myPen.DashStyle = lb.BorderStyles;
                                    g.SmoothingMode = SmoothingMode.HighQuality;
                                    g.DrawPath(myPen, bpth);
                                    myPen.Dispose();
                                    bpth.Dispose();
                                }

                                // The transform is set back to the page scale before the next
                                // control.
                                g.ResetTransform();
                                g.ScaleTransform(S_X, S_Y);
                            }
                            catch
                            {
                            }
                        }
                        // Labels with blank text reach this continue without drawing anything.
                        continue;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
