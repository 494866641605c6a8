// Painting shared by the card elements (CustomControl, OrientedTextLabel, LabelTransparent,
// LineControl): opacity, turning about the centre, hatch brushes, frames and text laid out
// straight, round a circle or along an arc. Shape outlines, text paths and the shrink-to-fit font
// come from ShapeControl.ShapeControl, which the print code uses as well.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using OrientAbleTextControls;

namespace RalsaLix.CustomControls
{
    internal static class ElementPaint
    {
        /// <summary>TranspancyOpacity (percent) as an alpha value, as the print code reckons it: 100 gives 255, 40 gives 102.</summary>
        public static int Alpha(decimal opacity) => (int)(Math.Max(0, Math.Min(100, opacity)) / 100 * 255);

        /// <summary>Turns g by angle degrees (clockwise) about the centre of r.</summary>
        public static void RotateAbout(Graphics g, RectangleF r, float angle)
        {
            g.TranslateTransform(r.X + r.Width / 2f, r.Y + r.Height / 2f);
            g.RotateTransform(angle);
            g.TranslateTransform(-(r.X + r.Width / 2f), -(r.Y + r.Height / 2f));
        }

        /// <summary>A hatch brush for a HatchStyle name (any case) at the given alpha, or null when the name is none.</summary>
        public static Brush Hatch(string name, Color fore, Color back, int alpha)
        {
            return global::ShapeControl.ImageTools.TryHatch(name, out HatchStyle style)
                ? new HatchBrush(style, Color.FromArgb(alpha, fore), Color.FromArgb(alpha, back)) : null;
        }

        /// <summary>Frames r with a pen of the given width, laid inside r so that none of it is cut off.</summary>
        public static void Frame(Graphics g, RectangleF r, Color color, float width, DashStyle style)
        {
            using (Pen p = new Pen(color, width) { DashStyle = style })
                g.DrawRectangle(p, r.X + width / 2, r.Y + width / 2, Math.Max(1, r.Width - width), Math.Max(1, r.Height - width));
        }

        /// <summary>
        /// text as a path in rect. Rotate lays it out straight by format. Circle and Arc set the
        /// characters one after the other round a circle inside rect (the whole way round, or half
        /// of it): Clockwise runs from the top with the letters standing outwards, AntiClockwise
        /// reads along the bottom with the letters standing inwards.
        /// </summary>
        public static GraphicsPath TextPath(Graphics g, string text, Font font, RectangleF rect, StringFormat format, Orientation orientation, Direction direction)
        {
            if (orientation == Orientation.Rotate || string.IsNullOrEmpty(text))
                return global::ShapeControl.ShapeControl.GetStringPath(text, g.DpiY, rect, font, format);
            GraphicsPath path = new GraphicsPath();
            float em = g.DpiY * font.SizeInPoints / 72;
            float line = em * font.FontFamily.GetLineSpacing(font.Style) / font.FontFamily.GetEmHeight(font.Style);
            float radius = Math.Max(0, Math.Min(rect.Width, rect.Height) / 2 - line);
            float step = (orientation == Orientation.Circle ? 360f : 180f) / text.Length;
            int s = direction == Direction.AntiClockwise ? -1 : 1;
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
                for (int i = 0; i < text.Length; i++)
                {
                    // Angle of this character's place on the circle; the run is centred on the top (bottom).
                    float a = s * (-90 + (i + 0.5f - text.Length / 2f) * step);
                    using (GraphicsPath glyph = new GraphicsPath())
                    using (Matrix m = new Matrix())
                    {
                        glyph.AddString(text[i].ToString(), font.FontFamily, (int)font.Style, em, new PointF(0, -line), centred);
                        m.Translate(rect.X + rect.Width / 2 + radius * (float)Math.Cos(a * Math.PI / 180),
                            rect.Y + rect.Height / 2 + radius * (float)Math.Sin(a * Math.PI / 180));
                        m.Rotate(a + 90 * s);
                        glyph.Transform(m);
                        path.AddPath(glyph, false);
                    }
                }
            return path;
        }
    }
}
