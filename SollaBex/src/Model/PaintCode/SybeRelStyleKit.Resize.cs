/*
 * Draws a black SkiaSharp icon scaled to a caller-supplied frame. The icon has a filled square in
 * the lower-left, a dotted outline of the 5%–95% area around that square, and a three-bar arrow
 * running from the square's upper-right corner toward the top-right. Every coordinate is a
 * fraction of frame.Width or frame.Height added to frame.Left or frame.Top, so the same drawing
 * fits any size and position. The square and the dots snap their edges to whole units, while the
 * arrow bars use the raw fractions. Each shape is built in its own path from ShapeCache02 and
 * filled with the one paint ShapeCache02.Paint02, which is reset and set up again before every
 * fill.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        #region Drawing Methods

        /// <summary>
        /// Fills all shapes onto the canvas in the order they appear: square, dots, horizontal bar,
        /// vertical bar, diagonal bar. Nothing is returned and the canvas matrix and clip are not
        /// touched, so the caller controls placement through frame and any canvas transforms. A
        /// zero-width or zero-height frame gives empty rectangles and curves with no area, so
        /// nothing visible is drawn.
        /// </summary>
        public static void drawResize(SKCanvas canvas, SKRect frame)
        {
            // One paint object serves every shape. Each block below calls Reset on it before
            // setting its fields, so nothing left on it by an earlier caller or an earlier block
            // carries into a fill.
            SKPaint paintBrush = ShapeCache02.Paint02;

            //// Bottom Left Square
            var rect = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.05f + 0.5f))),
                                  (float)(frame.Top + Math.Floor((double)(frame.Height * 0.59f + 0.5f))),
                                  (float)(frame.Left + Math.Floor((double)(frame.Width * 0.41f + 0.5f))),
                                  (float)(frame.Top + Math.Floor((double)(frame.Height * 0.95f + 0.5f))));
            // The path comes from the shared cache, so Reset is needed to clear whatever outline
            // it held from an earlier call. Without it, the new rectangle would be appended to the
            // old geometry and both would be filled.
            SKPath path = ShapeCache02.Path02A;
            path.Reset();
            // The corners are visited top-left, top-right, bottom-right, bottom-left. Because
            // Skia's y axis points down, this runs clockwise on screen, and Close adds the last
            // edge back to the start.
            path.MoveTo((float)rect.Left, (float)rect.Top);
            path.LineTo((float)rect.Right, (float)rect.Top);
            path.LineTo((float)rect.Right, (float)rect.Bottom);
            path.LineTo((float)rect.Left, (float)rect.Bottom);
            path.Close();
            // After Reset the paint is set to anti-aliased solid fill in Helpers.ColorBlack. Every
            // later block repeats exactly these three settings, so a change to the icon's look has
            // to be made in each block.
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path, paintBrush);

            //// Middle Left Circle
            SKRect frame2 = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.05f + 0.5f)),
                                       (float)(frame.Top + Math.Floor(frame.Height * 0.38f + 0.5f)),
                                       (float)(frame.Left + Math.Floor(frame.Width * 0.13f + 0.5f)),
                                       (float)(frame.Top + Math.Floor(frame.Height * 0.46f + 0.5f)));
            // The left column of dots stops at the 0.38–0.46 band. The filled square takes the
            // rest of the left edge, from 0.59 down to 0.95.
            SKPath path2 = ShapeCache02.Path02B;
            path2.Reset();
            // AddOval fits an ellipse to the rectangle. The circle is only round when the frame is
            // square: a frame twice as wide as tall gives dots twice as wide as tall.
            path2.AddOval(frame2, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path2, paintBrush);

            //// Upper Left Circle
            SKRect frame3 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.05f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.22f + 0.5f))),
                                       (float)(frame.Left + Math.Floor((double)(frame.Width * 0.13f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.3f + 0.5f))));
            SKPath path3 = ShapeCache02.Path02C;
            path3.Reset();
            path3.AddOval(frame3, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path3, paintBrush);

            //// Top Left Circle
            SKRect frame4 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.05f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.05f + 0.5f))),
                                       (float)(frame.Left + Math.Floor((double)(frame.Width * 0.13f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.13f + 0.5f))));
            SKPath path4 = ShapeCache02.Path02D;
            path4.Reset();
            path4.AddOval(frame4, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path4, paintBrush);

            //// Border Circles
            SKRect frame5 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.37f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.05f + 0.5f))),
                                       (float)(frame.Left + Math.Floor((double)(frame.Width * 0.45f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.13f + 0.5f))));
            SKPath path8 = ShapeCache02.Path02E;
            path8.Reset();
            path8.AddOval(frame5, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path8, paintBrush);

            // The gap from 0.45 to 0.55 before this dot is wider than the others in the top row.
            // Dot positions are fixed per fraction and are not spread evenly by any formula.
            SKRect frame6 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.55f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.05f + 0.5f))),
                                       (float)(frame.Left + Math.Floor((double)(frame.Width * 0.63f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.13f + 0.5f))));
            SKPath path9 = ShapeCache02.Path02F;
            path9.Reset();
            path9.AddOval(frame6, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path9, paintBrush);

            SKRect frame7 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.71f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.05f + 0.5f))),
                                       (float)(frame.Left + Math.Floor((double)(frame.Width * 0.79f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.13f + 0.5f))));
            SKPath path10 = ShapeCache02.Path02G;
            path10.Reset();
            path10.AddOval(frame7, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path10, paintBrush);

            // This dot at x = 0.87–0.95, y = 0.05–0.13 is the top-right corner of the outline. Its
            // right edge matches the square's 0.05 inset from the far side, since 0.95 mirrors
            // 0.05.
            SKRect frame8 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.87f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.05f + 0.5f))),
                                       (float)(frame.Left + Math.Floor((double)(frame.Width * 0.95f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.13f + 0.5f))));
            SKPath path11 = ShapeCache02.Path02H;
            path11.Reset();
            path11.AddOval(frame8, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path11, paintBrush);

            // The right column is drawn out of vertical order: 0.55 here, then 0.38, 0.22, 0.87
            // and later 0.73. All share x = 0.87–0.95, so the finished picture does not depend on
            // this order.
            SKRect frame9 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.87f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.55f + 0.5f))),
                                       (float)(frame.Left + Math.Floor((double)(frame.Width * 0.95f + 0.5f))),
                                       (float)(frame.Top + Math.Floor((double)(frame.Height * 0.63f + 0.5f))));
            SKPath path12 = ShapeCache02.Path02I;
            path12.Reset();
            path12.AddOval(frame9, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path12, paintBrush);

            SKRect frame10 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.87f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.38f + 0.5f))),
                                        (float)(frame.Left + Math.Floor((double)(frame.Width * 0.95f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.46f + 0.5f))));
            SKPath path13 = ShapeCache02.Path02J;
            path13.Reset();
            path13.AddOval(frame10, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path13, paintBrush);

            SKRect frame11 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.87f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.22f + 0.5f))),
                                        (float)(frame.Left + Math.Floor((double)(frame.Width * 0.95f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.3f + 0.5f))));
            SKPath path14 = ShapeCache02.Path02K;
            path14.Reset();
            path14.AddOval(frame11, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path14, paintBrush);

            // This dot at 0.87–0.95 on both axes is the bottom-right corner. The bottom row
            // continues leftward from here at 0.71 and 0.55 but does not reach the square, whose
            // right edge is at 0.41.
            SKRect frame12 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.87f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.87f + 0.5f))),
                                        (float)(frame.Left + Math.Floor((double)(frame.Width * 0.95f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.95f + 0.5f))));
            SKPath path15 = ShapeCache02.Path02L;
            path15.Reset();
            path15.AddOval(frame12, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path15, paintBrush);

            SKRect frame13 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.55f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.87f + 0.5f))),
                                        (float)(frame.Left + Math.Floor((double)(frame.Width * 0.63f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.95f + 0.5f))));
            SKPath path16 = ShapeCache02.Path02M;
            path16.Reset();
            path16.AddOval(frame13, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path16, paintBrush);

            SKRect frame14 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.71f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.87f + 0.5f))),
                                        (float)(frame.Left + Math.Floor((double)(frame.Width * 0.79f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.95f + 0.5f))));
            SKPath path17 = ShapeCache02.Path02N;
            path17.Reset();
            path17.AddOval(frame14, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path17, paintBrush);

            // The right-column dot at 0.73–0.81 of the height completes the column. Its spacing
            // from 0.55 and 0.87 breaks from the 0.16 or 0.17 steps used elsewhere in that column.
            SKRect frame15 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.87f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.73f + 0.5f))),
                                        (float)(frame.Left + Math.Floor((double)(frame.Width * 0.95f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.81f + 0.5f))));
            SKPath path18 = ShapeCache02.Path02O;
            path18.Reset();
            path18.AddOval(frame15, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path18, paintBrush);

            // The last dot is the top-row one at x = 0.21–0.29, between the corner dot and the dot
            // at 0.37. Together the dots mark the frame's inner area everywhere except where the
            // square sits.
            SKRect frame16 = new SKRect((float)(frame.Left + Math.Floor((double)(frame.Width * 0.21f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.05f + 0.5f))),
                                        (float)(frame.Left + Math.Floor((double)(frame.Width * 0.29f + 0.5f))),
                                        (float)(frame.Top + Math.Floor((double)(frame.Height * 0.13f + 0.5f))));
            SKPath path19 = ShapeCache02.Path02P;
            path19.Reset();
            path19.AddOval(frame16, SKPathDirection.Clockwise);
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path19, paintBrush);

            ////  Horizontal Bar
            SKPath path5 = ShapeCache02.Path02Q;
            // The three arrow bars skip rounding and take frame.Left + frame.Width * f directly.
            // They scale smoothly and their stroke thickness follows the frame's shape: this
            // horizontal bar is 0.08 of the height thick, the vertical bar 0.08 of the width. For
            // frame (10, 20, 110, 120) the start point is (62.249, 50).
            path5.Reset();
            path5.MoveTo((float)(frame.Left + frame.Width * 0.52249f), frame.Top + frame.Height * 0.30000f);
            path5.LineTo((float)(frame.Left + frame.Width * 0.65414f), frame.Top + frame.Height * 0.30000f);
            // The outline runs right along the top edge at y = 0.30, then rounds the right end
            // with cubic curves. It reaches x = 0.70 at mid-height 0.34, which is the bar's
            // rightmost point.
            path5.CubicTo(frame.Left + frame.Width * 0.65721f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.66601f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.67395f, frame.Top + frame.Height * 0.30262f);
            path5.LineTo((float)(frame.Left + frame.Width * 0.67549f), frame.Top + frame.Height * 0.30300f);
            path5.CubicTo(frame.Left + frame.Width * 0.69021f, frame.Top + frame.Height * 0.30835f, frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.32234f, frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.33800f);
            path5.CubicTo(frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.34000f, frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.34000f, frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.34000f);
            path5.LineTo(frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.34000f);
            path5.LineTo(frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.34000f);
            path5.LineTo(frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.34200f);
            // The bottom-right corner curves back from x = 0.70 to the lower edge at y = 0.38. The
            // straight bottom edge then runs left.
            path5.CubicTo(frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.35766f, frame.Left + frame.Width * 0.69021f, frame.Top + frame.Height * 0.37165f, frame.Left + frame.Width * 0.67549f, frame.Top + frame.Height * 0.37700f);
            path5.CubicTo(frame.Left + frame.Width * 0.66601f, frame.Top + frame.Height * 0.38000f, frame.Left + frame.Width * 0.65721f, frame.Top + frame.Height * 0.38000f, frame.Left + frame.Width * 0.63960f, frame.Top + frame.Height * 0.38000f);
            path5.LineTo(frame.Left + frame.Width * 0.51586f, frame.Top + frame.Height * 0.38000f);
            path5.CubicTo(frame.Left + frame.Width * 0.51279f, frame.Top + frame.Height * 0.38000f, frame.Left + frame.Width * 0.50399f, frame.Top + frame.Height * 0.38000f, frame.Left + frame.Width * 0.49605f, frame.Top + frame.Height * 0.37738f);
            path5.LineTo(frame.Left + frame.Width * 0.49451f, frame.Top + frame.Height * 0.37700f);
            // The left end mirrors the right end about x = 0.585, with its outermost point at x =
            // 0.47 and y = 0.34. That is why 0.47 and 0.70 appear paired throughout this path.
            path5.CubicTo(frame.Left + frame.Width * 0.47979f, frame.Top + frame.Height * 0.37165f, frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.35766f, frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.34200f);
            path5.CubicTo(frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.34000f, frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.34000f, frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.34000f);
            path5.LineTo(frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.34000f);
            path5.LineTo(frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.34000f);
            path5.LineTo(frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.33800f);
            path5.CubicTo(frame.Left + frame.Width * 0.47000f, frame.Top + frame.Height * 0.32234f, frame.Left + frame.Width * 0.47979f, frame.Top + frame.Height * 0.30835f, frame.Left + frame.Width * 0.49451f, frame.Top + frame.Height * 0.30300f);
            // This curve ends the top-left corner on the top edge. The closing segments bring the
            // outline back to the start point, and Close seals it so the fill has a closed
            // boundary.
            path5.CubicTo(frame.Left + frame.Width * 0.50399f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.51279f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.53040f, frame.Top + frame.Height * 0.30000f);
            path5.LineTo((float)(frame.Left + frame.Width * 0.51586f), frame.Top + frame.Height * 0.30000f);
            path5.LineTo((float)(frame.Left + frame.Width * 0.52249f), frame.Top + frame.Height * 0.30000f);
            path5.Close();
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            // The horizontal bar is filled before the vertical bar. Both use the same colour and
            // solid fill and overlap around x = 0.62–0.70, y = 0.30–0.38, so the overlap looks the
            // same as either bar alone and the two read as one L-shaped arrowhead.
            canvas.DrawPath(path5, paintBrush);

            ////  Vertical Bar
            SKPath path6 = ShapeCache02.Path02R;
            // The vertical bar starts at the top centre (0.66, 0.30) and traces clockwise: round
            // the top-right corner, down the right edge at x = 0.70 to the bottom at y = 0.53,
            // then up the left edge at x = 0.62. Its top shares y = 0.30 with the horizontal bar
            // and its right side shares x = 0.70, so their corners meet.
            path6.Reset();
            path6.MoveTo((float)(frame.Left + frame.Width * 0.66000f), frame.Top + frame.Height * 0.30000f);
            path6.LineTo((float)(frame.Left + frame.Width * 0.66000f), frame.Top + frame.Height * 0.30000f);
            path6.LineTo((float)(frame.Left + frame.Width * 0.66000f), frame.Top + frame.Height * 0.30000f);
            path6.LineTo((float)(frame.Left + frame.Width * 0.66200f), frame.Top + frame.Height * 0.30000f);
            // The corner curves use control points about 0.016 to 0.03 from the corner. The bar
            // ends look rounded rather than square, with the extreme point 0.002 past the straight
            // segments, for example 0.662 against 0.660.
            path6.CubicTo(frame.Left + frame.Width * 0.67766f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.69165f, frame.Top + frame.Height * 0.30979f, frame.Left + frame.Width * 0.69700f, frame.Top + frame.Height * 0.32451f);
            path6.CubicTo(frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.33399f, frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.34279f, frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.36040f);
            path6.LineTo((float)(frame.Left + frame.Width * 0.70000f), frame.Top + frame.Height * 0.48414f);
            path6.CubicTo(frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.48721f, frame.Left + frame.Width * 0.70000f, frame.Top + frame.Height * 0.49601f, frame.Left + frame.Width * 0.69738f, frame.Top + frame.Height * 0.50395f);
            path6.LineTo(frame.Left + frame.Width * 0.69700f, frame.Top + frame.Height * 0.50549f);
            // The bottom cap curves from the right edge at y = 0.50549 down to y = 0.53, the
            // lowest point of the bar. That point sets how far below the horizontal bar the
            // arrowhead reaches.
            path6.CubicTo(frame.Left + frame.Width * 0.69165f, frame.Top + frame.Height * 0.52021f, frame.Left + frame.Width * 0.67766f, frame.Top + frame.Height * 0.53000f, frame.Left + frame.Width * 0.66200f, frame.Top + frame.Height * 0.53000f);
            path6.CubicTo(frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.53000f, frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.53000f, frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.53000f);
            path6.LineTo(frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.53000f);
            path6.LineTo(frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.53000f);
            path6.LineTo(frame.Left + frame.Width * 0.65800f, frame.Top + frame.Height * 0.53000f);
            path6.CubicTo(frame.Left + frame.Width * 0.64234f, frame.Top + frame.Height * 0.53000f, frame.Left + frame.Width * 0.62835f, frame.Top + frame.Height * 0.52021f, frame.Left + frame.Width * 0.62300f, frame.Top + frame.Height * 0.50549f);
            // After the bottom-left corner, the left edge at x = 0.62 climbs back toward y = 0.33.
            // The top-left corner curve then returns to the starting column x = 0.66, so the start
            // and end coincide before Close.
            path6.CubicTo(frame.Left + frame.Width * 0.62000f, frame.Top + frame.Height * 0.49601f, frame.Left + frame.Width * 0.62000f, frame.Top + frame.Height * 0.48721f, frame.Left + frame.Width * 0.62000f, frame.Top + frame.Height * 0.46960f);
            path6.LineTo(frame.Left + frame.Width * 0.62000f, frame.Top + frame.Height * 0.48414f);
            path6.CubicTo(frame.Left + frame.Width * 0.62000f, frame.Top + frame.Height * 0.34279f, frame.Left + frame.Width * 0.62000f, frame.Top + frame.Height * 0.33399f, frame.Left + frame.Width * 0.62262f, frame.Top + frame.Height * 0.32605f);
            path6.LineTo(frame.Left + frame.Width * 0.62300f, frame.Top + frame.Height * 0.32451f);
            path6.CubicTo(frame.Left + frame.Width * 0.62835f, frame.Top + frame.Height * 0.30979f, frame.Left + frame.Width * 0.64234f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.65800f, frame.Top + frame.Height * 0.30000f);
            path6.CubicTo(frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.30000f, frame.Left + frame.Width * 0.66000f, frame.Top + frame.Height * 0.30000f);
            path6.LineTo((float)(frame.Left + frame.Width * 0.66000f), frame.Top + frame.Height * 0.30000f);
            path6.Close();
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            canvas.DrawPath(path6, paintBrush);

            ////  Diagonal Bar
            SKPath path7 = ShapeCache02.Path02S;
            // The diagonal bar is a rounded strip running at roughly 45 degrees from the
            // arrowhead's inner corner near (0.62, 0.39) down-left to about (0.37, 0.64). It is
            // the arrow's shaft and points from the square's upper-right corner at (0.41, 0.59)
            // toward the arrowhead. The path starts at its upper-right end.
            path7.Reset();
            path7.MoveTo((float)(frame.Left + frame.Width * 0.62456f), frame.Top + frame.Height * 0.38544f);
            path7.LineTo((float)(frame.Left + frame.Width * 0.62456f), frame.Top + frame.Height * 0.38544f);
            path7.LineTo((float)(frame.Left + frame.Width * 0.62456f), frame.Top + frame.Height * 0.38544f);
            path7.LineTo((float)(frame.Left + frame.Width * 0.62597f), frame.Top + frame.Height * 0.38686f);
            // Two curves round the upper-right cap. The lower edge of the strip then begins at
            // (0.61014, 0.45643), with control points within about 0.03 of the cap.
            path7.CubicTo(frame.Left + frame.Width * 0.63705f, frame.Top + frame.Height * 0.39793f, frame.Left + frame.Width * 0.64001f, frame.Top + frame.Height * 0.41475f, frame.Left + frame.Width * 0.63339f, frame.Top + frame.Height * 0.42894f);
            path7.CubicTo(frame.Left + frame.Width * 0.62881f, frame.Top + frame.Height * 0.43776f, frame.Left + frame.Width * 0.62259f, frame.Top + frame.Height * 0.44398f, frame.Left + frame.Width * 0.61014f, frame.Top + frame.Height * 0.45643f);
            // This long straight segment is the strip's lower edge. It drops 0.17943 in x and
            // rises 0.17943 in y, exactly 45 degrees in frame fractions, so it only looks 45
            // degrees on screen when width equals height.
            path7.LineTo(frame.Left + frame.Width * 0.43071f, frame.Top + frame.Height * 0.63586f);
            path7.CubicTo(frame.Left + frame.Width * 0.42854f, frame.Top + frame.Height * 0.63803f, frame.Left + frame.Width * 0.42232f, frame.Top + frame.Height * 0.64425f, frame.Left + frame.Width * 0.41485f, frame.Top + frame.Height * 0.64801f);
            path7.LineTo(frame.Left + frame.Width * 0.41350f, frame.Top + frame.Height * 0.64883f);
            // The lower-left cap curves around to (0.37, 0.64), the strip's outermost point toward
            // the square. It lies just inside the square's corner region, so the shaft appears to
            // touch the square.
            path7.CubicTo(frame.Left + frame.Width * 0.39930f, frame.Top + frame.Height * 0.65545f, frame.Left + frame.Width * 0.38249f, frame.Top + frame.Height * 0.65249f, frame.Left + frame.Width * 0.37141f, frame.Top + frame.Height * 0.64141f);
            path7.CubicTo(frame.Left + frame.Width * 0.37000f, frame.Top + frame.Height * 0.64000f, frame.Left + frame.Width * 0.37000f, frame.Top + frame.Height * 0.64000f, frame.Left + frame.Width * 0.37000f, frame.Top + frame.Height * 0.64000f);
            path7.LineTo(frame.Left + frame.Width * 0.37000f, frame.Top + frame.Height * 0.64000f);
            path7.LineTo(frame.Left + frame.Width * 0.37000f, frame.Top + frame.Height * 0.64000f);
            path7.LineTo(frame.Left + frame.Width * 0.36859f, frame.Top + frame.Height * 0.63859f);
            // The far side of the lower-left cap curves up to (0.38442, 0.56901), where the upper
            // edge begins. The following segments lead up-right along the upper edge toward (0.58,
            // 0.377).
            path7.CubicTo(frame.Left + frame.Width * 0.35751f, frame.Top + frame.Height * 0.62751f, frame.Left + frame.Width * 0.35455f, frame.Top + frame.Height * 0.61070f, frame.Left + frame.Width * 0.36117f, frame.Top + frame.Height * 0.59650f);
            path7.CubicTo(frame.Left + frame.Width * 0.36575f, frame.Top + frame.Height * 0.58768f, frame.Left + frame.Width * 0.37197f, frame.Top + frame.Height * 0.58146f, frame.Left + frame.Width * 0.38442f, frame.Top + frame.Height * 0.56901f);
            path7.LineTo(frame.Left + frame.Width * 0.37414f, frame.Top + frame.Height * 0.57929f);
            // The upper edge runs parallel to the lower one and ends at (0.57971, 0.37743). The
            // last two curves round the upper-right cap back to the starting point, so the outline
            // closes where it began.
            path7.CubicTo(frame.Left + frame.Width * 0.56602f, frame.Top + frame.Height * 0.38741f, frame.Left + frame.Width * 0.57224f, frame.Top + frame.Height * 0.38119f, frame.Left + frame.Width * 0.57971f, frame.Top + frame.Height * 0.37743f);
            path7.LineTo(frame.Left + frame.Width * 0.58106f, frame.Top + frame.Height * 0.37661f);
            path7.CubicTo(frame.Left + frame.Width * 0.59525f, frame.Top + frame.Height * 0.36999f, frame.Left + frame.Width * 0.61207f, frame.Top + frame.Height * 0.37295f, frame.Left + frame.Width * 0.62314f, frame.Top + frame.Height * 0.38403f);
            path7.CubicTo(frame.Left + frame.Width * 0.62456f, frame.Top + frame.Height * 0.38544f, frame.Left + frame.Width * 0.62456f, frame.Top + frame.Height * 0.38544f, frame.Left + frame.Width * 0.62456f, frame.Top + frame.Height * 0.38544f);
            path7.LineTo((float)(frame.Left + frame.Width * 0.62456f), frame.Top + frame.Height * 0.38544f);
            // Close joins the final point to the MoveTo point, which makes the strip a single
            // closed shape for the solid fill.
            path7.Close();
            paintBrush.Reset();
            paintBrush.IsAntialias = true;
            paintBrush.Style = SKPaintStyle.Fill;
            paintBrush.Color = Helpers.ColorBlack;
            // The shaft is filled last, over the horizontal and vertical bars near (0.62, 0.38).
            // All three share one colour, so the draw order leaves the visible arrow unchanged,
            // and the method ends with the paint still set to anti-aliased black fill.
            canvas.DrawPath(path7, paintBrush);
        }

        #endregion
    }
}
