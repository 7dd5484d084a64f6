/*
 * Paints a single-colour glyph into a caller-given frame on a SkiaSharp canvas. The glyph is a
 * filled circle ringed by eight small squares and four triangles, with four L-shaped corner
 * brackets around them. At the lower right sit a thin upright bar, a downward triangle, a block
 * and a wide base bar. Every coordinate is a fraction of the frame's width or height added to its
 * left or top, so the glyph stretches with the frame and need not be square. The method borrows
 * one shared paint and eighteen shared paths from HeaderStyles2, resetting each path before
 * rebuilding it and the paint before every fill, so nothing left by an earlier call or shape leaks
 * in. Shapes are filled in source order with one opaque colour, so where they overlap the result
 * looks the same.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Fills the glyph into frame with a colour built from r, g and b, each read on a 0 to 1
        /// scale. The canvas receives only DrawPath calls; its matrix and clip are not touched
        /// here. Nothing is returned, and the shared paint and paths keep the last shape's state
        /// after the call.
        /// </summary>
        public static void drawSony_FocusArea_Tracking_ExpandFlexibleSpot(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint paint = HeaderStyles2.Paint1;

            // Each channel is scaled by 255 and cast to byte, which truncates toward zero: r = 1
            // gives 255, while r = 0.5 gives 127.5 and becomes 127. Alpha is fixed at 255, so
            // every shape is drawn opaque.
            var fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Variable Declarations
            SKRect ovalRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.32000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.32000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.51333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.51333f + 0.5f));
            //// Oval Drawing
            SKPath ovalPath = HeaderStyles2.Path1;
            // Path1 is shared and keeps whatever contours it held from the previous call; without
            // Reset the oval would be added on top of them and old shapes would be filled again.
            ovalPath.Reset();

            // ovalRect's edges are snapped to whole pixels by Math.Floor(x + 0.5). For a 150 by
            // 150 frame at the origin: 150 × 0.32 = 48 gives 48, and 150 × 0.51333 = 76.9995 plus
            // 0.5 floors to 77, so the circle spans 48 to 77 on both axes.
            ovalPath.AddOval(ovalRect, SKPathDirection.Clockwise);

            // Reset returns the paint to defaults, clearing any stroke width, shader or blend mode
            // left by earlier use. Antialiasing, fill style and the colour then have to be set
            // again before the draw.
            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            // The circle is drawn first, so every later shape paints over it where they touch.
            canvas.DrawPath(ovalPath, paint);

            //// Star Drawing
            SKRect starRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.33333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.11000f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.50000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.23667f) + 0.5f);

            // The triangle path uses the raw, unrounded fractions rather than a snapped rectangle,
            // so its edges scale smoothly and rely on antialiasing.
            SKPath starPath = HeaderStyles2.Path2;
            starPath.Reset();
            // The apex x of 0.41667 matches the circle's centre, since (0.32 + 0.51333) / 2 =
            // 0.41667. The triangle points up above the circle, with its base at y 0.205, about
            // 0.144 of the width across.
            starPath.MoveTo(frame.Left + frame.Width * 0.41667f, frame.Top + frame.Height * 0.11000f);
            starPath.LineTo(frame.Left + frame.Width * 0.48884f, frame.Top + frame.Height * 0.20500f);
            starPath.LineTo(frame.Left + frame.Width * 0.34450f, frame.Top + frame.Height * 0.20500f);
            // The last segment returns exactly to the apex before Close, so the closing edge has
            // zero length.
            starPath.LineTo(frame.Left + frame.Width * 0.41667f, frame.Top + frame.Height * 0.11000f);
            starPath.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(starPath, paint);

            //// Star2 Drawing
            SKRect star2Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.33333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.59667f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.50000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.72333f) + 0.5f);

            // Path3 holds the mirror of the upper triangle, placed below the circle.
            SKPath star2Path = HeaderStyles2.Path3;
            star2Path.Reset();
            // The apex is now the bottom point at y 0.72333 and the base sits above it at y
            // 0.62833, so this triangle points down, away from the circle.
            star2Path.MoveTo(frame.Left + frame.Width * 0.41667f, frame.Top + frame.Height * 0.72333f);
            star2Path.LineTo(frame.Left + frame.Width * 0.34450f, frame.Top + frame.Height * 0.62833f);
            star2Path.LineTo(frame.Left + frame.Width * 0.48884f, frame.Top + frame.Height * 0.62833f);
            star2Path.LineTo(frame.Left + frame.Width * 0.41667f, frame.Top + frame.Height * 0.72333f);
            star2Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(star2Path, paint);

            //// Star3 Drawing
            SKRect star3Rect = new SKRect(frame.Left + 110.83f, frame.Top + 51.67f, frame.Left + 125.00f, frame.Top + 72.50f);

            // Path4 builds the triangle to the right of the circle.
            SKPath star3Path = HeaderStyles2.Path4;
            star3Path.Reset();
            // The base is vertical at x 0.73889, running from y 0.34444 to 0.48333, and the tip at
            // x 0.83333 points right. The tip's y of 0.41667 is the midpoint of the base.
            star3Path.MoveTo(frame.Left + frame.Width * 0.73889f, frame.Top + frame.Height * 0.34444f);
            star3Path.LineTo(frame.Left + frame.Width * 0.73889f, frame.Top + frame.Height * 0.48333f);
            star3Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.41667f);
            // The contour is left without Close. A fill treats an open contour as closed, and this
            // last LineTo already ends on the start point, so the filled triangle is complete.
            star3Path.LineTo(frame.Left + frame.Width * 0.73889f, frame.Top + frame.Height * 0.34444f);

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(star3Path, paint);

            //// Star4 Drawing
            SKRect star4Rect = new SKRect(frame.Left, frame.Top + 51.67f, frame.Left + 14.17f, frame.Top + 72.50f);

            // Path5 mirrors the right-hand triangle on the left side.
            SKPath star4Path = HeaderStyles2.Path5;
            star4Path.Reset();
            // The base lies at x 0.09444 and the tip at x 0.0, on the frame's left edge. For the
            // triangle to stay visible, the frame must not be clipped exactly at its left side.
            star4Path.MoveTo(frame.Left + frame.Width * 0.09444f, frame.Top + frame.Height * 0.34444f);
            star4Path.LineTo(frame.Left + frame.Width * 0.09444f, frame.Top + frame.Height * 0.48333f);
            star4Path.LineTo(frame.Left + frame.Width * 0.00000f, frame.Top + frame.Height * 0.41667f);
            star4Path.LineTo(frame.Left + frame.Width * 0.09444f, frame.Top + frame.Height * 0.34444f);

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(star4Path, paint);

            //// Rectangle2 Drawing
            SKRect rectangle2Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.38667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.23333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.44667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.28667f + 0.5f));

            // Path6 draws a small square just above the circle. Its corners come from the rounded
            // rectangle2Rect, so all four edges land on whole pixels.
            SKPath rectangle2Path = HeaderStyles2.Path6;
            rectangle2Path.Reset();
            // Corners are traced clockwise from top-left. For a 150 by 150 frame at the origin,
            // the left edge is 0.38667 × 150 = 58.0005, which rounds to 58. The right edge rounds
            // to 67, the top to 35 and the bottom to 43, giving a square 9 pixels wide and 8 tall.
            rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
            rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
            rectangle2Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle2Path, paint);

            //// Rectangle3 Drawing
            SKRect rectangle3Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.38667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.54667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.44667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.60000f + 0.5f));

            // Path7 draws the square below the circle. It has the same x span as the square above,
            // with y running from 0.54667 to 0.6.
            SKPath rectangle3Path = HeaderStyles2.Path7;
            rectangle3Path.Reset();
            rectangle3Path.MoveTo(rectangle3Rect.Left, rectangle3Rect.Top);
            rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Top);
            rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Bottom);
            rectangle3Path.LineTo(rectangle3Rect.Left, rectangle3Rect.Bottom);
            rectangle3Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle3Path, paint);

            //// Rectangle4 Drawing
            SKRect rectangle4Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.58667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.38000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.64000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.44000f + 0.5f));

            // Path8 draws the square to the right of the circle and Path9 the one to the left.
            // Both span y 0.38 to 0.44, so they sit level with the side triangles' bases.
            SKPath rectangle4Path = HeaderStyles2.Path8;
            rectangle4Path.Reset();
            rectangle4Path.MoveTo(rectangle4Rect.Left, rectangle4Rect.Top);
            rectangle4Path.LineTo(rectangle4Rect.Right, rectangle4Rect.Top);
            rectangle4Path.LineTo(rectangle4Rect.Right, rectangle4Rect.Bottom);
            rectangle4Path.LineTo(rectangle4Rect.Left, rectangle4Rect.Bottom);
            rectangle4Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle4Path, paint);

            //// Rectangle5 Drawing
            SKRect rectangle5Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.18667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.38000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.24667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.44000f + 0.5f));

            SKPath rectangle5Path = HeaderStyles2.Path9;
            rectangle5Path.Reset();
            rectangle5Path.MoveTo(rectangle5Rect.Left, rectangle5Rect.Top);
            rectangle5Path.LineTo(rectangle5Rect.Right, rectangle5Rect.Top);
            rectangle5Path.LineTo(rectangle5Rect.Right, rectangle5Rect.Bottom);
            rectangle5Path.LineTo(rectangle5Rect.Left, rectangle5Rect.Bottom);
            rectangle5Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle5Path, paint);

            //// Rectangle6 Drawing
            SKRect rectangle6Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.18667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.23333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.24667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.28667f + 0.5f));

            // Paths 10 to 13 place four more squares diagonally around the circle. Path10 is
            // top-left and Path11 bottom-left; Path12 is bottom-right and Path13 top-right.
            // Together with the four side squares they make a ring of eight.
            SKPath rectangle6Path = HeaderStyles2.Path10;

            // Each shared path is reset just before use, so the order in which the paths are
            // filled does not depend on their previous contents.
            rectangle6Path.Reset();
            rectangle6Path.MoveTo(rectangle6Rect.Left, rectangle6Rect.Top);
            rectangle6Path.LineTo(rectangle6Rect.Right, rectangle6Rect.Top);
            rectangle6Path.LineTo(rectangle6Rect.Right, rectangle6Rect.Bottom);
            rectangle6Path.LineTo(rectangle6Rect.Left, rectangle6Rect.Bottom);
            rectangle6Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle6Path, paint);

            //// Rectangle7 Drawing
            SKRect rectangle7Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.18667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.54667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.24667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.60000f + 0.5f));

            SKPath rectangle7Path = HeaderStyles2.Path11;
            rectangle7Path.Reset();
            rectangle7Path.MoveTo(rectangle7Rect.Left, rectangle7Rect.Top);
            rectangle7Path.LineTo(rectangle7Rect.Right, rectangle7Rect.Top);
            rectangle7Path.LineTo(rectangle7Rect.Right, rectangle7Rect.Bottom);
            rectangle7Path.LineTo(rectangle7Rect.Left, rectangle7Rect.Bottom);
            rectangle7Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle7Path, paint);

            //// Rectangle8 Drawing
            SKRect rectangle8Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.58667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.54667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.64000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.60000f + 0.5f));

            SKPath rectangle8Path = HeaderStyles2.Path12;
            rectangle8Path.Reset();
            rectangle8Path.MoveTo(rectangle8Rect.Left, rectangle8Rect.Top);
            rectangle8Path.LineTo(rectangle8Rect.Right, rectangle8Rect.Top);
            rectangle8Path.LineTo(rectangle8Rect.Right, rectangle8Rect.Bottom);
            rectangle8Path.LineTo(rectangle8Rect.Left, rectangle8Rect.Bottom);
            rectangle8Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle8Path, paint);

            //// Rectangle9 Drawing
            SKRect rectangle9Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.58667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.23333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.64000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.28667f + 0.5f));

            SKPath rectangle9Path = HeaderStyles2.Path13;
            rectangle9Path.Reset();
            rectangle9Path.MoveTo(rectangle9Rect.Left, rectangle9Rect.Top);
            rectangle9Path.LineTo(rectangle9Rect.Right, rectangle9Rect.Top);
            rectangle9Path.LineTo(rectangle9Rect.Right, rectangle9Rect.Bottom);
            rectangle9Path.LineTo(rectangle9Rect.Left, rectangle9Rect.Bottom);
            rectangle9Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle9Path, paint);

            //// Rectangle10 Drawing
            SKRect rectangle10Rect = new SKRect(frame.Left + 1.67f, frame.Top + 18.33f, frame.Left + 123.33f, frame.Top + 105.83f);

            // Path14 collects four separate closed contours, one for each corner bracket, and
            // fills them all with a single DrawPath.
            SKPath rectangle10Path = HeaderStyles2.Path14;
            rectangle10Path.Reset();
            // This contour is the top-left bracket. It runs along the top from x 0.32222 to
            // 0.06181 and down the inner edge to y 0.31667. It then comes back up the outer edge
            // at x 0.01111 and along the top edge at y 0.12222.
            rectangle10Path.MoveTo(frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.16827f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.16827f);
            // The control points of each CubicTo lie on the segment itself; here all four share x
            // 0.06181. Each curve therefore draws a straight edge, and the bracket keeps square
            // corners.
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.16827f, frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.23363f, frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.31667f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.31667f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.20957f, frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.12222f, frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.12222f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.12222f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.13753f, frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.15344f, frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.16827f);
            rectangle10Path.Close();

            // This contour is the top-right bracket. Its outer corner is at x 0.82222, y 0.12222,
            // and its inner edges lie at x 0.77153 and y 0.16827.
            rectangle10Path.MoveTo(frame.Left + frame.Width * 0.51112f, frame.Top + frame.Height * 0.12222f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.12222f, frame.Left + frame.Width * 0.81376f, frame.Top + frame.Height * 0.12222f, frame.Left + frame.Width * 0.82205f, frame.Top + frame.Height * 0.12222f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.12223f, frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.21261f, frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.32222f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.32222f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.23657f, frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.16827f, frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.16827f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.16827f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.15344f, frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.13753f, frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.12222f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.51112f, frame.Top + frame.Height * 0.12222f);
            rectangle10Path.Close();

            // This contour is the bottom-right bracket. Its arms reach up to y 0.51111 and left to
            // x 0.51111.
            rectangle10Path.MoveTo(frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.70530f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.70556f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.69275f, frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.67660f, frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.65950f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.65950f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.65950f, frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.59415f, frame.Left + frame.Width * 0.77153f, frame.Top + frame.Height * 0.51111f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.51111f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.61821f, frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.70556f, frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.70556f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.82222f, frame.Top + frame.Height * 0.70530f);
            rectangle10Path.Close();

            // This contour is the bottom-left bracket. Its outer edge is at x 0.01111 and its
            // bottom edge at y 0.70556, matching the top-left bracket in reverse.
            rectangle10Path.MoveTo(frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.50556f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.59121f, frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.65950f, frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.65950f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.65950f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.67660f, frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.69275f, frame.Left + frame.Width * 0.32222f, frame.Top + frame.Height * 0.70556f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.70556f);
            rectangle10Path.CubicTo(frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.70556f, frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.61517f, frame.Left + frame.Width * 0.01111f, frame.Top + frame.Height * 0.50556f);
            rectangle10Path.LineTo(frame.Left + frame.Width * 0.06181f, frame.Top + frame.Height * 0.50556f);
            rectangle10Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            // One fill covers all four brackets. Because the contours don't overlap, the path's
            // fill rule does not change which pixels are painted.
            canvas.DrawPath(rectangle10Path, paint);

            //// Rectangle11 Drawing
            SKRect rectangle11Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.76667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.82667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.94000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.92667f + 0.5f));

            // Path15 starts the lower-right cluster with a block. For a 150 by 150 frame it spans
            // x 0.76667 to 0.94 and y 0.82667 to 0.92667, which is about 26 by 15 pixels.
            SKPath rectangle11Path = HeaderStyles2.Path15;
            rectangle11Path.Reset();
            rectangle11Path.MoveTo(rectangle11Rect.Left, rectangle11Rect.Top);
            rectangle11Path.LineTo(rectangle11Rect.Right, rectangle11Rect.Top);
            rectangle11Path.LineTo(rectangle11Rect.Right, rectangle11Rect.Bottom);
            rectangle11Path.LineTo(rectangle11Rect.Left, rectangle11Rect.Bottom);
            rectangle11Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle11Path, paint);

            //// Rectangle12 Drawing
            SKRect rectangle12Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.68667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.92667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 1.00333f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.95333f + 0.5f));

            // Path16 is the wide base bar directly under the block. Its top edge uses the same
            // 0.92667 fraction as the block's bottom, so the two shapes meet without a gap.
            SKPath rectangle12Path = HeaderStyles2.Path16;
            rectangle12Path.Reset();
            // The right edge is floored first and then shifted by 0.5. For a frame 150 wide at the
            // origin, 150 × 1.00333 = 150.4995 floors to 150, giving 150.5, which is half a pixel
            // past the frame's right side.
            rectangle12Path.MoveTo(rectangle12Rect.Left, rectangle12Rect.Top);
            rectangle12Path.LineTo(rectangle12Rect.Right, rectangle12Rect.Top);
            rectangle12Path.LineTo(rectangle12Rect.Right, rectangle12Rect.Bottom);
            rectangle12Path.LineTo(rectangle12Rect.Left, rectangle12Rect.Bottom);
            rectangle12Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(rectangle12Path, paint);

            //// Star5 Drawing
            SKRect star5Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.79833f - 0.25f) + 0.75f, frame.Top + (float)Math.Floor(frame.Height * 0.74833f + 0.25f) + 0.25f, frame.Left + (float)Math.Floor(frame.Width * 0.90833f + 0.25f) + 0.25f, frame.Top + (float)Math.Floor(frame.Height * 0.83833f - 0.25f) + 0.75f);

            // Path17 is a downward triangle above the block. Its tip at y 0.83833 reaches 0.01167
            // of the height into the block, which starts at 0.82667; the overlap is not visible
            // because both shapes share the same opaque colour.
            SKPath star5Path = HeaderStyles2.Path17;
            star5Path.Reset();
            // The tip's x of 0.85333 is the midpoint of the base's ends, 0.80570 and 0.90096.
            star5Path.MoveTo(frame.Left + frame.Width * 0.85333f, frame.Top + frame.Height * 0.83833f);
            star5Path.LineTo(frame.Left + frame.Width * 0.80570f, frame.Top + frame.Height * 0.77083f);
            star5Path.LineTo(frame.Left + frame.Width * 0.90096f, frame.Top + frame.Height * 0.77083f);
            star5Path.LineTo(frame.Left + frame.Width * 0.85333f, frame.Top + frame.Height * 0.83833f);
            star5Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            canvas.DrawPath(star5Path, paint);

            //// Rectangle13 Drawing
            SKRect rectangle13Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.84667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.67333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.86000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.82667f + 0.5f));

            // Path18 is a thin upright bar running from y 0.67333 down to 0.82667, where the block
            // begins. For a 150-wide frame its sides round to 127 and 129, making it 2 pixels
            // wide. A much smaller frame can round both sides to the same pixel and leave the bar
            // with no width.
            SKPath rectangle13Path = HeaderStyles2.Path18;
            rectangle13Path.Reset();
            rectangle13Path.MoveTo(rectangle13Rect.Left, rectangle13Rect.Top);
            rectangle13Path.LineTo(rectangle13Rect.Right, rectangle13Rect.Top);
            rectangle13Path.LineTo(rectangle13Rect.Right, rectangle13Rect.Bottom);
            rectangle13Path.LineTo(rectangle13Rect.Left, rectangle13Rect.Bottom);
            rectangle13Path.Close();

            paint.Reset(); paint.IsAntialias = true; paint.Style = SKPaintStyle.Fill; paint.Color = fillColor;
            // This is the last shape drawn. Afterwards the shared paint still holds fill style and
            // fillColor, and Path18 still holds this rectangle, until the next caller resets them.
            canvas.DrawPath(rectangle13Path, paint);
        }
    }
}
