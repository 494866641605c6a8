/*
 * Draws one card-shaped panel onto a print page or preview. It builds the page transform and a
 * clip in the panel's shape, then paints the background fill or an adjusted copy of the panel's
 * image. After that it layers the watermark, grid, child controls, border and demo text, in that
 * order. The fields x and y give the card's position, S_X and S_Y the page scale and flip180Image
 * the rotation; all are shared with the rest of the Print form, and the later layers reset the
 * transform and rebuild what they need. pageCountAllow chooses between two routes: one where
 * DrawText fills text as paths and the border is rebuilt from the shape, and one that uses
 * DrawString and strokes the clip outline. Any exception outside the watermark, grid and border
 * blocks abandons the remaining layers and draws just the demo text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using ShapeControl;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace RalsaLix.Forms
{
    public partial class Print : Form
    {

        /// <summary>
        /// Paints panel2 at the page position (x, y) into pe.Graphics, running top to bottom
        /// through every layer. On both the normal and the exception path it ends with the
        /// transform at the plain S_X, S_Y scale, so the next call starts from that state.
        /// </summary>
        private void PanelPrint(PrintPageEventArgs pe, ShapeControl.ShapeControl panel2)
        {
            SizeF size;
            try
            {
                //Scale the X and Y Coordinate
                pe.Graphics.ResetTransform();
                pe.Graphics.ScaleTransform(S_X, S_Y);
                RectangleF rec = panel2.ClientRectangle;
                rec.X = (panel2.ClientRectangle.X) + x;
                // rec is the card rectangle in page units before scaling; the rotation, diagonal
                // watermark, border and demo text all take the card's position and center from it.
                rec.Y = (panel2.ClientRectangle.Y) + y;

                // Rotate around the center of the panel
                pe.Graphics.TranslateTransform(rec.Location.X + (rec.Width / 2), rec.Location.Y + (rec.Height / 2));
                //rotated the image with degree
                pe.Graphics.RotateTransform(flip180Image);
                // Translating to the card center, rotating, then translating back turns the card
                // about its own middle. With flip180Image at 180, the card's top-left corner lands
                // where its bottom-right was, so the card stays in place but upside down.
                pe.Graphics.TranslateTransform(-(rec.Location.X + (rec.Width / 2)), -(rec.Location.Y + (rec.Height / 2)));

                // _outline must start as a new, empty path, since updateOutline adds an ellipse or
                // rectangle to what it is given. The clip set from it stays on the Graphics for
                // all later drawing, so fills, image, grid and lines are trimmed to the card's
                // shape.
                _outline = new GraphicsPath();
                this.updateOutline(ref _outline, panel2.Shape, panel2.Width, panel2.Height);
                pe.Graphics.SetClip(_outline);
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                //Backcolor Fill
                panel2.BackColor = Color.White;

                //Apply Solid Color
                if (panel2.SolidColor && panel2.Image == null)
                {
                    // The three fill options are tested independently, so when more than one is
                    // set they paint in the order solid, gradient, hatch, each covering the one
                    // before. When the panel has an image, none of them runs.
                    pth = new GraphicsPath();
                    pth.AddRectangle(new RectangleF(x, y, panel2.Width, panel2.Height));
                    pe.Graphics.FillPath(new SolidBrush(panel2.SelectColor), pth);
                }

                //Apply Gradient
                if (panel2.UseGradient && panel2.Image == null)
                {
                    pth = new GraphicsPath();
                    pth.AddRectangle(new RectangleF(x, y, panel2.Width, panel2.Height));

                    // ForwardDiagonal runs the gradient from CenterColor at the card's top-left
                    // corner to SurroundColor at its bottom-right corner.
                    LinearGradientBrush myBrush1 = new LinearGradientBrush(new RectangleF(x, y, panel2.Width, panel2.Height), panel2.CenterColor, panel2.SurroundColor, LinearGradientMode.ForwardDiagonal);
                    pe.Graphics.FillPath(myBrush1, pth);
                    myBrush1.Dispose();

                }

                //Apply Texture
                if (panel2.Style && panel2.Image == null)
                {
                    pth = new GraphicsPath();
                    pth.AddRectangle(new RectangleF(x, y, panel2.Width, panel2.Height));
                    // FillStyleName is matched to a HatchStyle name ignoring case, so "cross" and
                    // "Cross" both work. An unknown name makes Enum.Parse throw, which jumps to
                    // the outer catch and leaves only the demo text drawn over what is already
                    // painted.
                    HatchStyle hatchstyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), panel2.FillStyleName, true);
                    // The hatch lines take PenColor and the spaces between them take BackColors.
                    HatchBrush hbrush = new HatchBrush(hatchstyle, panel2.PenColor, panel2.BackColors);
                    pe.Graphics.FillPath(hbrush, pth);
                    hbrush.Dispose();
                }
                //Image is proceed here
                if (panel2.Image != null)
                {
                    //Add Image Option to print
                    Graphics g = pe.Graphics;
                    if (panel2.Image != null)
                    {
                        myBitmap = null;
                        // The adjustments below reassign myBitmap to each returned bitmap,
                        // starting from a clone of the panel's image, so panel2.Image itself is
                        // never reassigned. If the image is not a Bitmap, the cast throws and the
                        // outer catch draws only the demo text.
                        myBitmap = (Bitmap)panel2.Image.Clone();
                        //Brightness
                        if (panel2.Brightness != 0)
                        {
                            // Each adjustment runs only when its setting is non-zero or true. They
                            // apply in a fixed order (brightness, contrast, hue, grayscale,
                            // invert, then the flip), each taking the previous result.
                            myBitmap = CursorTest.AdjustBrightness(myBitmap, panel2.Brightness);
                        }

                        //Contrast
                        if (panel2.Contrast != 0)
                        {
                            myBitmap = CursorTest.SetContrast(myBitmap, panel2.Contrast);
                        }
                        //Hue
                        if (panel2.Hue != 0)
                        {
                            myBitmap = CursorTest.UpdateImage(myBitmap, panel2.Hue);
                        }
                        //Gray Scale
                        if (panel2.GrayScale)
                        {
                            myBitmap = CursorTest.ApplyGreyscale(myBitmap);
                        }
                        //Invert
                        if (panel2.InvertColor)
                        {
                            myBitmap = CursorTest.ApplyInvert(myBitmap);
                        }

                        // A flipped copy is drawn: under Mono, RotateFlip leaves a mirror-only
                        // flip undone on a bitmap that has been drawn on, as adjusted ones are. If
                        // both flips are set, the image ends up rotated by 180 degrees.
                        if (panel2.FlipImageHorizontal || panel2.FlipImageVertical)
                        {
                            myBitmap = ShapeControl.ImageTools.Adjust(myBitmap, 0, 0, 0, false, false, panel2.FlipImageHorizontal, panel2.FlipImageVertical, 100);
                        }
                        //Stretch
                        if (panel2.BackgroundImageLayout == ImageLayout.Stretch)
                        {
                            // Stretch draws the bitmap into the whole card rectangle regardless of
                            // its aspect ratio. Each layout branch then sets the panel's
                            // BackgroundImage to null.
                            g.DrawImage(myBitmap, x, y, panel2.Width, panel2.Height);
                            panel2.BackgroundImage = null;
                        }

                        //Tile
                        if (panel2.BackgroundImageLayout == ImageLayout.Tile)
                        {
                            // Tile repeats the bitmap at its own pixel size across the card
                            // rectangle, and the brush is disposed right after the fill.
                            TextureBrush tileBrush = new TextureBrush(myBitmap, WrapMode.Tile);
                            pe.Graphics.FillRectangle(tileBrush, x, y, panel2.Width, panel2.Height);
                            tileBrush.Dispose();
                            panel2.BackgroundImage = null;
                        }

                        //center
                        if (panel2.BackgroundImageLayout == ImageLayout.Center)
                        {
                            // The layouts other than Stretch and Tile each draw a single copy of
                            // the image: Center in the middle of the panel, None at its top-left
                            // corner, and Zoom scaled to fit with its aspect ratio kept.
                            g.DrawImage(myBitmap, x + (panel2.Width - myBitmap.Width) / 2f, y + (panel2.Height - myBitmap.Height) / 2f, myBitmap.Width, myBitmap.Height);
                            // Center example: a card 300 wide and a bitmap 100 wide put the left
                            // edge at x + 100. A bitmap larger than the card gets a negative
                            // offset and is trimmed by the clip.
                            panel2.BackgroundImage = null;
                        }

                        //None
                        if (panel2.BackgroundImageLayout == ImageLayout.None)
                        {
                            g.DrawImage(myBitmap, x, y, myBitmap.Width, myBitmap.Height);
                            panel2.BackgroundImage = null;
                        }

                        //Zoom
                        if (panel2.BackgroundImageLayout == ImageLayout.Zoom)
                        {
                            // Zoom example: a 300 by 200 card and a 600 by 300 bitmap give
                            // min(0.5, 0.667) = 0.5. The image is then drawn 300 by 150 at x + 0,
                            // y + 25, centered vertically.
                            float zoomScale = Math.Min((float)panel2.Width / myBitmap.Width, (float)panel2.Height / myBitmap.Height);
                            float zoomW = myBitmap.Width * zoomScale;
                            float zoomH = myBitmap.Height * zoomScale;
                            g.DrawImage(myBitmap, x + (panel2.Width - zoomW) / 2, y + (panel2.Height - zoomH) / 2, zoomW, zoomH);
                            panel2.BackgroundImage = null;
                        }
                    }
                }
                #region WaterMark

                //Adding WaterMark
                if (panel2.UseWatermark)
                {
                    // Errors while drawing the watermark are swallowed here, so they never reach
                    // the outer catch, and the grid, controls and border still draw.
                    try
                    {
                        // The reset drops the S_X, S_Y scale. The watermark is drawn unscaled, or,
                        // when FitToFrame is set, scaled by the MainPanel to panel ratio; for
                        // example, 600 over 300 doubles it.
                        pe.Graphics.ResetTransform();
                        pe.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                        pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        if (FitToFrame == true)
                        {
                            pe.Graphics.ScaleTransform(MainPanelwidth / panel2.Width, MainPanelheight / panel2.Height);
                        }
                        //Transparency
                        decimal opacity = (decimal)panel2.WatermarkOpacity / 100;
                        // WatermarkOpacity is a percentage turned into an alpha byte: 40 gives
                        // 0.40 × 255 = 102, and the int cast drops any fraction, so 33 gives 84.15
                        // and then 84. A value over 100 makes the alpha exceed 255, which
                        // Color.FromArgb rejects by throwing into the watermark catch.
                        int alpha = (int)(opacity * 255);
                        Brush trbrush = new SolidBrush(Color.FromArgb(alpha, panel2.WatermarkColor));
                        // s is the size of the text on one line, used to place it relative to the
                        // card.
                        SizeF s = pe.Graphics.MeasureString(panel2.WatermarkText, panel2.WatermarkFont);

                        int X = 0;
                        int Y = 0;
                        // WatermarkAligment is compared case-sensitively with four exact names;
                        // any other value draws no watermark.
                        if (panel2.WatermarkAligment == "Center")
                        {
                            // The cast truncates the difference before the integer halving: a card
                            // 300 wide and text 101.5 wide give (int)198.5 = 198, then 99. Text
                            // wider than the card gets a negative offset and overhangs both sides
                            // equally.
                            X = (int)(panel2.Width - s.Width) / 2;
                            Y = (int)(panel2.Height - s.Height) / 2;
                            DrawText(pe.Graphics, panel2.WatermarkText, panel2.WatermarkFont, trbrush, new RectangleF(X + x, Y + y, 0, 0), null);
                        }
                        else if (panel2.WatermarkAligment == "Bottom")
                        {
                            X = (int)(panel2.Width - s.Width) / 2;
                            // Bottom puts the text flush with the card's bottom edge, horizontally
                            // centered.
                            Y = (int)(panel2.Height - s.Height);
                            DrawText(pe.Graphics, panel2.WatermarkText, panel2.WatermarkFont, trbrush, new RectangleF(X + x, Y + y, 0, 0), null);
                        }
                        else if (panel2.WatermarkAligment == "Top")
                        {
                            X = (int)(panel2.Width - s.Width) / 2;
                            // Top leaves a fifteenth of the spare height above the text: a
                            // 200-high card with 20-high text gives 180 / 15 = 12.
                            Y = (int)(panel2.Height - s.Height) / 15;
                            DrawText(pe.Graphics, panel2.WatermarkText, panel2.WatermarkFont, trbrush, new RectangleF(X + x, Y + y, 0, 0), null);
                        }
                        else if (panel2.WatermarkAligment == "Diagonal Up")
                        {
                            // Diagonal Up tilts the text about the card's center by the angle of
                            // the card's diagonal, atan(height / width) in degrees, plus
                            // flip180Image. A 300 by 200 card gives atan(0.667), about 33.7
                            // degrees.
                            double h = (double)rec.Height / (double)rec.Width;
                            double angle = Math.Atan(h) * (180.00 / Math.PI);
                            pe.Graphics.TranslateTransform(rec.Location.X + (rec.Width / 2), rec.Location.Y + (rec.Height / 2));
                            pe.Graphics.RotateTransform((float)angle + flip180Image);
                            pe.Graphics.TranslateTransform(-(rec.Location.X + (rec.Width / 2)), -(rec.Location.Y + (rec.Height / 2)));
                            X = (int)(panel2.Width - s.Width) / 2;
                            Y = (int)(panel2.Height - s.Height) / 2;
                            DrawText(pe.Graphics, panel2.WatermarkText, panel2.WatermarkFont, trbrush, new RectangleF(X + x, Y + y, 0, 0), null);
                            // Only this branch restores the scaled transform; after the other
                            // alignments the grid block resets it itself.
                            pe.Graphics.ResetTransform();
                            pe.Graphics.ScaleTransform(S_X, S_Y);
                        }
                    }
                    catch
                    {
                    }
                }

                #endregion

                #region Grid
                //Adding Grid
                if (panel2.ShowGrid)
                {
                    // As with the watermark, grid errors are swallowed so the later layers still
                    // draw.
                    try
                    {
                        pe.Graphics.ResetTransform();
                        pe.Graphics.ScaleTransform(S_X, S_Y);

                        //If the grid size is not defined use gray and a default size
                        Color GridColor = panel2.GridColor;
                        // A GridSize of 0 is written back to the panel as 20 in gray, so the panel
                        // keeps these values after printing. Without this, the loops below would
                        // never advance.
                        if (panel2.GridSize == 0)
                        {
                            panel2.GridColor = Color.Gray;
                            panel2.GridSize = 20;
                        }

                        //Define the grind pen
                        Pen GridPen = new Pen(panel2.GridColor, 1);

                        //Draw Vertical Lines
                        for (int i = panel2.GridSize; i < panel2.Width; i += panel2.GridSize)
                        {
                            // Vertical lines sit at each GridSize step strictly inside the card
                            // width: a width of 100 with size 20 gives lines at 20, 40, 60 and 80.
                            // They run from the page top at 0, and the clip trims them to the
                            // card.
                            pe.Graphics.DrawLine(GridPen,
                            i + x, 0, i + x, panel2.Height + y);
                        }

                        //Draw Horizontal Lines
                        for (int i = panel2.GridSize; i < panel2.Height; i += panel2.GridSize)
                        {
                            // Horizontal lines follow the same steps over the height and start at
                            // the page's left edge; the clip trims them as well.
                            pe.Graphics.DrawLine(GridPen,
                            0, i + y, panel2.Width + x, i + y);
                        }
                        GridPen.Dispose();
                    }
                    catch
                    {
                    }
                }
                #endregion

                //Preview Controls on panel
                pe.Graphics.ResetTransform();
                pe.Graphics.ScaleTransform(S_X, S_Y);
                // ControlPrint receives the Graphics with only the S_X, S_Y scale in place,
                // without the card's rotation.
                ControlPrint(panel2, pe);

                pe.Graphics.ResetTransform();
                pe.Graphics.ScaleTransform(S_X, S_Y);
                // A border width of 0 or less draws no border. Otherwise the pen is 5 units wider
                // than BorderWidth (width 2 strokes 7 units), and the stroke straddles the shape's
                // edge.
                if (panel2.BorderWidth > 0)
                {
                    pe.Graphics.ResetTransform();
                    pe.Graphics.ScaleTransform(S_X, S_Y);
                    try
                    {
                        // pageCountAllow is the same flag that makes DrawText fill text as paths.
                        // Here it rebuilds the border from rec instead of stroking _outline.
                        if (pageCountAllow == true)
                        {
                            GraphicsPath p = new GraphicsPath();

                            // Shapes other than these three leave p empty, so no border shows for
                            // them on this route.
                            if (panel2.Shape == ShapeType.Rectangle)
                            {
                                p = CursorTest.Create(new System.Drawing.Rectangle((int)rec.X, (int)rec.Y, (int)rec.Width, (int)rec.Height), 1);
                            }
                            else if (panel2.Shape == ShapeType.RoundedRectangle)
                            {
                                // The 30-or-10 choice passed to CursorTest.Create matches
                                // updateOutline, so the border follows the same corners as the
                                // clip.
                                if (panel2.Width > 60 && panel2.Height > 60)
                                {
                                    p = CursorTest.Create(new System.Drawing.Rectangle((int)rec.X, (int)rec.Y, (int)rec.Width, (int)rec.Height), 30);
                                }
                                else
                                {
                                    p = CursorTest.Create(new System.Drawing.Rectangle((int)rec.X, (int)rec.Y, (int)rec.Width, (int)rec.Height), 10);
                                }
                            }
                            else if (panel2.Shape == ShapeType.Ellipse)
                            {
                                p.AddEllipse(new RectangleF(rec.X, rec.Y, rec.Width, rec.Height));
                            }
                            Pen po = new Pen(panel2.BorderColor, panel2.BorderWidth + 5);
                            po.DashStyle = panel2.BorderStyle;
                            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            pe.Graphics.DrawPath(po, p);
                            po.Dispose();
                            p.Dispose();
                        }
                        else
                        {
                            // Round joins and caps smooth the points where the outline's segments
                            // meet and where dashes end.
                            Pen p = new Pen(panel2.BorderColor, panel2.BorderWidth + 5);
                            p.LineJoin = LineJoin.Round;
                            p.DashStyle = panel2.BorderStyle;
                            p.StartCap = p.EndCap = System.Drawing.Drawing2D.LineCap.Round;

                            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            pe.Graphics.DrawPath(p, _outline);
                            p.Dispose();
                        }
                    }
                    catch
                    {
                    }
                }

                #region demo page printing

                // The demo text is drawn last, over everything else, using the same optional
                // FitToFrame scale as the watermark and the card's flip180Image rotation about its
                // center.
                pe.Graphics.ResetTransform();
                pe.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                if (FitToFrame == true)
                {
                    pe.Graphics.ScaleTransform(MainPanelwidth / panel2.Width, MainPanelheight / panel2.Height);
                }
                pe.Graphics.TranslateTransform(rec.Location.X + (rec.Width / 2), rec.Location.Y + (rec.Height / 2));
                //rotated the image with degree
                pe.Graphics.RotateTransform(flip180Image);
                pe.Graphics.TranslateTransform(-(rec.Location.X + (rec.Width / 2)), -(rec.Location.Y + (rec.Height / 2)));
                strformatDemo.Alignment = StringAlignment.Center;
                strformatDemo.LineAlignment = StringAlignment.Center;
                // AppropriateFont is given 6 and 50 as bounds and rec.Size as the space for
                // textDemo. Its result replaces fontDemo, so later calls start from it.
                fontDemo = ShapeControl.ShapeControl.AppropriateFont(pe.Graphics, 6F, 50F, rec.Size, textDemo, fontDemo, out size);
                //Drawing Logic for demo page printing
                DrawText(pe.Graphics, textDemo, fontDemo, myBrushDemo, new RectangleF(x * (131.25f / 126.0f), y * (131.25f / 126.0f), panel2.Width, panel2.Height), strformatDemo);

                #endregion
                // Restoring the plain scale leaves the Graphics in the state the next panel
                // expects.
                pe.Graphics.ResetTransform();
                pe.Graphics.ScaleTransform(S_X, S_Y);
            } //End Try
            catch (Exception)
            {
                // rec was declared inside the try, so the catch recomputes it. It then repeats the
                // demo-text drawing alone, skipping every layer not yet reached when the exception
                // occurred.
                RectangleF rec = panel2.ClientRectangle;
                rec.X = (panel2.ClientRectangle.X) + x;
                rec.Y = (panel2.ClientRectangle.Y) + y;
                pe.Graphics.ResetTransform();
                pe.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                if (FitToFrame == true)
                {
                    pe.Graphics.ScaleTransform(MainPanelwidth / panel2.Width, MainPanelheight / panel2.Height);
                }
                pe.Graphics.TranslateTransform(rec.Location.X + (rec.Width / 2), rec.Location.Y + (rec.Height / 2));
                //rotated the image with degree
                pe.Graphics.RotateTransform(flip180Image);
                pe.Graphics.TranslateTransform(-(rec.Location.X + (rec.Width / 2)), -(rec.Location.Y + (rec.Height / 2)));
                strformatDemo.Alignment = StringAlignment.Center;
                strformatDemo.LineAlignment = StringAlignment.Center;
                fontDemo = ShapeControl.ShapeControl.AppropriateFont(pe.Graphics, 6F, 50F, rec.Size, textDemo, fontDemo, out size);
                DrawText(pe.Graphics, textDemo, fontDemo, myBrushDemo, new RectangleF(x * (131.25f / 126.0f), y * (131.25f / 126.0f), panel2.Width, panel2.Height), strformatDemo);
                pe.Graphics.ResetTransform();
                pe.Graphics.ScaleTransform(S_X, S_Y);
            }
        }

        /// <summary>
        /// Draws text as DrawString does. On the printer, Mono's Graphics (libgdiplus on a
        /// PostScript page) sizes and places DrawString text in points instead of the page's
        /// 1/100 inch, 100/72 too far from the page corner, and clips it to the layout rectangle
        /// where that should be, so text vanished below the first row of cards. There the text
        /// is filled as a path, which it places right (100 path units an inch).
        /// </summary>
        private void DrawText(Graphics g, string s, Font font, Brush brush, RectangleF rect, StringFormat format)
        {
            // Without pageCountAllow, the text goes straight to DrawString with the given
            // rectangle and format.
            if (!pageCountAllow)
            {
                g.DrawString(s, font, brush, rect, format);
                return;
            }
            // The using block disposes the path right after the fill, whether the fill succeeds or
            // throws.
            using (GraphicsPath path = ShapeControl.ShapeControl.GetStringPath(s, 100f, rect, font, format))
            {
                g.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Builds the card's outline in the panel's shape at the current card position (x, y),
        /// the same shapes the print border uses. PanelPrint clips the card to it, and the
        /// preview strokes it as the border.
        /// </summary>
        private void updateOutline(ref GraphicsPath outline, ShapeType shape, int width, int height)
        {
            // x and y are truncated to whole units here, so a card at 10.7 gets an outline
            // starting at 10.
            Rectangle rect = new Rectangle((int)x, (int)y, width, height);
            if (shape == ShapeType.RoundedRectangle)
            {
                // This branch replaces the caller's path with the one CursorTest.Create returns,
                // which is why outline is passed by ref. The other two branches add to the path
                // given, so the caller must pass an empty one.
                outline = CursorTest.Create(rect, width > 60 && height > 60 ? 30 : 10);
            }
            else if (shape == ShapeType.Ellipse)
            {
                outline.AddEllipse(rect);
            }
            else
            {
                outline.AddRectangle(rect);
            }
        }
    }
}
