/*
 * Draws two white-balance icons, fluorescent and shade, onto a caller-supplied SkiaSharp canvas.
 * Each icon is scaled to the given frame and filled with one opaque color built from the r, g and
 * b fractions. For every shape, both methods reset a reusable path and paint taken from a style
 * holder (ListItemStyles for fluorescent, HeaderStyles for shade), trace the path with coordinates
 * given as fractions of the frame's width and height, and draw an offset shadow pass inside
 * temporary layers. They then fill the path on top in the chosen color. One shadow choice, made
 * from showShadow, applies to every shape in a call, and each SaveLayer is paired with a Restore,
 * so the canvas matrix ends as it started.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {

        /// <summary>
        /// Draws the fluorescent icon: a horizontal rectangular outline with two small rectangular
        /// holes near its ends, a short vertical bar above and one below it, and eight slanted
        /// bars, four on each side. showShadow sits between g and b in the parameter list, so
        /// positional callers must pass b last. Every coordinate scales separately with frame.Width
        /// and frame.Height, so a non-square frame stretches the icon.
        /// </summary>
        public static void drawWhiteBalance_Flourescent(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
            //// General Declarations
            SKPaint gradientFillPaint = ListItemStyles.Paint1;
            // Drop-shadow variant: black at alpha 191 (about 75% opacity) built with the numbers
            // 1, 1 and 0. The dx, dy and color fields read from it later drive the shadow pass.
            PaintCodeShadow shadow = ListItemStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
            // Used when showShadow is false. Its color is black at alpha 0, so the shadow pass
            // still runs for every shape, but it tints its layer with a fully transparent color
            // and leaves no visible mark.
            PaintCodeShadow innerShadow = ListItemStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
            // Each channel fraction is multiplied by 255 and cast to byte, which truncates. r = 1
            // gives 255, and r = 0.5 gives 127.5, stored as 127. Alpha is fixed at fully opaque.
            SKColor borderColor = Helpers.ColorFromArgb(0xff, (byte)(r * 255f), (byte)(g * 255f), (byte)(b * 255f));
            // Chosen once here and reused by every shape below, so all shapes in one call share
            // the same shadow style.
            PaintCodeShadow shadow2 = showShadow ? shadow : innerShadow;

            //// Frames
            SKRect shapeFrame = new SKRect(frame.Left + 28, frame.Top + 55, frame.Left + 110, frame.Top + 83);

            //// Shape Drawing
            SKPath shapePath = ListItemStyles.Path1;
            // Reset clears any geometry this path object still holds from an earlier draw before
            // it is traced again.
            shapePath.Reset();
            // Each point is frame.Left or frame.Top plus a fraction of the frame size. For a 138
            // by 138 frame at the origin, this first contour is the rectangle from x 98 to 106 and
            // y 59 to 79 (0.71014 × 138 = 98, 0.57246 × 138 = 79). It is traced left, down, right,
            // then up.
            shapePath.MoveTo(frame.Left + 0.76812f * frame.Width, frame.Top + 0.42754f * frame.Height);
            shapePath.LineTo(frame.Left + 0.71014f * frame.Width, frame.Top + 0.42754f * frame.Height);
            shapePath.LineTo(frame.Left + 0.71014f * frame.Width, frame.Top + 0.57246f * frame.Height);
            shapePath.LineTo(frame.Left + 0.76812f * frame.Width, frame.Top + 0.57246f * frame.Height);
            shapePath.LineTo(frame.Left + 0.76812f * frame.Width, frame.Top + 0.42754f * frame.Height);
            shapePath.Close();
            // Second small rectangle, x 32 to 40 in the 138 example, traced in the same turning
            // direction as the first.
            shapePath.MoveTo(frame.Left + 0.28986f * frame.Width, frame.Top + 0.42754f * frame.Height);
            shapePath.LineTo(frame.Left + 0.23188f * frame.Width, frame.Top + 0.42754f * frame.Height);
            shapePath.LineTo(frame.Left + 0.23188f * frame.Width, frame.Top + 0.57246f * frame.Height);
            shapePath.LineTo(frame.Left + 0.28986f * frame.Width, frame.Top + 0.57246f * frame.Height);
            shapePath.LineTo(frame.Left + 0.28986f * frame.Width, frame.Top + 0.42754f * frame.Height);
            shapePath.Close();
            // Outer rectangle, x 28 to 110 and y 55 to 83 in the 138 example. It is traced down,
            // left, up, then right, the opposite turn to the two small rectangles, so under Skia's
            // default nonzero fill rule those two come out as holes.
            shapePath.MoveTo(frame.Left + 0.7971f * frame.Width, frame.Top + 0.39856f * frame.Height);
            // Both control points sit on the end points' vertical line, so this cubic draws a
            // straight right-hand edge.
            shapePath.CubicTo(frame.Left + 0.7971f * frame.Width, frame.Top + 0.39855f * frame.Height, frame.Left + 0.7971f * frame.Width, frame.Top + 0.60145f * frame.Height, frame.Left + 0.7971f * frame.Width, frame.Top + 0.60145f * frame.Height);
            shapePath.LineTo(frame.Left + 0.2029f * frame.Width, frame.Top + 0.60145f * frame.Height);
            shapePath.LineTo(frame.Left + 0.2029f * frame.Width, frame.Top + 0.39855f * frame.Height);
            shapePath.LineTo(frame.Left + 0.7971f * frame.Width, frame.Top + 0.39855f * frame.Height);
            shapePath.LineTo(frame.Left + 0.7971f * frame.Width, frame.Top + 0.39856f * frame.Height);
            shapePath.Close();
            // The paint is reset so no style, color or effect left from a previous shape or call
            // reaches the shadow clone made below.
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            SKPaint paint = Helpers.PaintWithAlpha(0xff);
            // This opaque layer isolates the shadow pass: everything drawn until the matching
            // Restore is composited as one unit. That Restore also undoes the Translate below,
            // because SaveLayer saves the matrix.
            canvas.SaveLayer(paint);
            // Shifts only the shadow copy. The real fill is drawn after the Restore and so stays
            // at the path's true position.
            canvas.Translate(shadow2.dx, shadow2.dy);
            // The blur and blend mode go on a clone, so the reset paint used for the real fill
            // carries no shadow settings. Only the clone's coverage matters here, because the
            // SrcIn step below replaces its color.
            SKPaint shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(shapePath, shadowPaint);
            // With SrcIn on the layer paint, the next layer keeps its content, when restored, only
            // where the blurred path already has coverage.
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            // The nested layer starts transparent, so SrcOut here fills all of it with the shadow
            // color. The SrcIn restore then trims that color to the blurred path shape.
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            // Disposed only after the inner Restore, because that Restore composites using this
            // paint.
            shadowPaint.Dispose();
            // Closes the outer layer: the tinted, offset shadow lands on the canvas and the
            // translation is dropped.
            canvas.Restore();
            // The fill is drawn after the shadow pass so the colored shape covers its own shadow.
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(shapePath, gradientFillPaint);

            //// Dash 2 Drawing
            SKRect dash2Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47826f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.15217f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.52174f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.33333f + 0.5f));
            // The rectangle just built snaps each edge with Floor(x + 0.5). For a 138 by 138
            // frame, 0.47826 × 138 = 66.0 and 0.52174 × 138 = 72.0, giving a 6-unit-wide bar from
            // y 21 to 46. The rounding is applied before frame.Left and frame.Top are added, so a
            // fractional frame origin still yields fractional edges.
            SKPath dash2Path = ListItemStyles.Path2;
            dash2Path.Reset();
            // Traced clockwise from the top-left corner; as a single contour, its direction does
            // not affect the fill.
            dash2Path.MoveTo(dash2Rect.Left, dash2Rect.Top);
            dash2Path.LineTo(dash2Rect.Right, dash2Rect.Top);
            dash2Path.LineTo(dash2Rect.Right, dash2Rect.Bottom);
            dash2Path.LineTo(dash2Rect.Left, dash2Rect.Bottom);
            dash2Path.Close();
            // The same shadow-then-fill sequence as above, repeated for this bar. Resetting first
            // keeps the previous fill color and style out of the new shadow clone.
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash2Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash2Path, gradientFillPaint);

            //// Dash 4 Drawing
            SKRect dash4Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47826f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.67391f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.52174f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.85507f + 0.5f));
            // Each shape is traced into its own path object from ListItemStyles rather than one
            // shared path.
            SKPath dash4Path = ListItemStyles.Path3;
            dash4Path.Reset();
            dash4Path.MoveTo(dash4Rect.Left, dash4Rect.Top);
            dash4Path.LineTo(dash4Rect.Right, dash4Rect.Top);
            dash4Path.LineTo(dash4Rect.Right, dash4Rect.Bottom);
            dash4Path.LineTo(dash4Rect.Left, dash4Rect.Bottom);
            dash4Path.Close();
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash4Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash4Path, gradientFillPaint);

            //// Dash 7 Drawing
            SKRect dash7Rect = new SKRect(frame.Left + 80, frame.Top + 24, frame.Left + 97, frame.Top + 48);

            //// Dash 8 Drawing
            SKPath dash8Path = ListItemStyles.Path4;
            // Four points with no Close. Filling an open contour closes it implicitly, so this
            // becomes a slanted quadrilateral above and right of the outline: (80, 46), (91, 24),
            // (97, 27), (86, 48) in the 138 example.
            dash8Path.Reset();
            dash8Path.MoveTo(frame.Left + 0.57971f * frame.Width, frame.Top + 0.33333f * frame.Height);
            dash8Path.LineTo(frame.Left + 0.65942f * frame.Width, frame.Top + 0.17391f * frame.Height);
            dash8Path.LineTo(frame.Left + 0.7029f * frame.Width, frame.Top + 0.19565f * frame.Height);
            dash8Path.LineTo(frame.Left + 0.62319f * frame.Width, frame.Top + 0.34783f * frame.Height);
            // Each slanted bar below repeats the layered shadow pass and then the opaque fill, so
            // bars drawn later paint over earlier ones wherever they overlap.
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash8Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash8Path, gradientFillPaint);

            //// Dash 17 Drawing
            SKRect dash17Rect = new SKRect(frame.Left + 80, frame.Top + 92, frame.Left + 97, frame.Top + 116);

            //// Dash 18 Drawing
            SKPath dash18Path = ListItemStyles.Path5;
            // Lower-right bar slanting the other way: (80, 94), (91, 116), (97, 113), (86, 92) in
            // the 138 example, again closed implicitly by the fill.
            dash18Path.Reset();
            dash18Path.MoveTo(frame.Left + 0.57971f * frame.Width, frame.Top + 0.68116f * frame.Height);
            dash18Path.LineTo(frame.Left + 0.65942f * frame.Width, frame.Top + 0.84058f * frame.Height);
            dash18Path.LineTo(frame.Left + 0.7029f * frame.Width, frame.Top + 0.81884f * frame.Height);
            dash18Path.LineTo(frame.Left + 0.62319f * frame.Width, frame.Top + 0.66667f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash18Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash18Path, gradientFillPaint);

            //// Dash 13 Drawing
            SKRect dash13Rect = new SKRect(frame.Left + 43, frame.Top + 24, frame.Left + 60, frame.Top + 48);

            //// Dash 14 Drawing
            SKPath dash14Path = ListItemStyles.Path6;
            // Upper-left bar: (60, 46), (49, 24), (43, 27), (54, 48) in the 138 example.
            dash14Path.Reset();
            dash14Path.MoveTo(frame.Left + 0.43478f * frame.Width, frame.Top + 0.33333f * frame.Height);
            dash14Path.LineTo(frame.Left + 0.35507f * frame.Width, frame.Top + 0.17391f * frame.Height);
            dash14Path.LineTo(frame.Left + 0.31159f * frame.Width, frame.Top + 0.19565f * frame.Height);
            dash14Path.LineTo(frame.Left + 0.3913f * frame.Width, frame.Top + 0.34783f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash14Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash14Path, gradientFillPaint);

            //// Dash 3 Drawing
            SKRect dash3Rect = new SKRect(frame.Left + 43, frame.Top + 91, frame.Left + 60, frame.Top + 115);

            //// Dash 4 Drawing
            SKPath dash4Path2 = ListItemStyles.Path7;
            // Lower-left bar, held in a second variable because dash4Path already names the lower
            // vertical bar in this method: (60, 93), (49, 115), (43, 112), (54, 91) in the 138
            // example.
            dash4Path2.Reset();
            dash4Path2.MoveTo(frame.Left + 0.43478f * frame.Width, frame.Top + 0.67391f * frame.Height);
            dash4Path2.LineTo(frame.Left + 0.35507f * frame.Width, frame.Top + 0.83333f * frame.Height);
            dash4Path2.LineTo(frame.Left + 0.31159f * frame.Width, frame.Top + 0.81159f * frame.Height);
            dash4Path2.LineTo(frame.Left + 0.3913f * frame.Width, frame.Top + 0.65942f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash4Path2, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash4Path2, gradientFillPaint);

            //// Dash 9 Drawing
            SKRect dash9Rect = new SKRect(frame.Left + 94, frame.Top + 31, frame.Left + 114, frame.Top + 52);

            //// Dash 10 Drawing
            SKPath dash10Path = ListItemStyles.Path8;
            // Outer upper-right bar, further from the center and steeper: (94, 48), (109, 31),
            // (114, 35), (99, 52) in the 138 example.
            dash10Path.Reset();
            dash10Path.MoveTo(frame.Left + 0.68116f * frame.Width, frame.Top + 0.34783f * frame.Height);
            dash10Path.LineTo(frame.Left + 0.78986f * frame.Width, frame.Top + 0.22464f * frame.Height);
            dash10Path.LineTo(frame.Left + 0.82609f * frame.Width, frame.Top + 0.25362f * frame.Height);
            dash10Path.LineTo(frame.Left + 0.71739f * frame.Width, frame.Top + 0.37681f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash10Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash10Path, gradientFillPaint);

            //// Dash 12 Drawing
            SKRect dash12Rect = new SKRect(frame.Left + 97, frame.Top + 89, frame.Left + 117, frame.Top + 110);

            //// Dash 20 Drawing
            SKPath dash20Path = ListItemStyles.Path9;
            // Outer lower-right bar: (97, 93), (112, 110), (117, 106), (102, 89) in the 138
            // example.
            dash20Path.Reset();
            dash20Path.MoveTo(frame.Left + 0.7029f * frame.Width, frame.Top + 0.67391f * frame.Height);
            dash20Path.LineTo(frame.Left + 0.81159f * frame.Width, frame.Top + 0.7971f * frame.Height);
            dash20Path.LineTo(frame.Left + 0.84783f * frame.Width, frame.Top + 0.76812f * frame.Height);
            dash20Path.LineTo(frame.Left + 0.73913f * frame.Width, frame.Top + 0.64493f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash20Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash20Path, gradientFillPaint);

            //// Dash 8 Drawing
            SKRect dash8Rect = new SKRect(frame.Left + 26, frame.Top + 31, frame.Left + 46, frame.Top + 52);

            //// Dash 6 Drawing
            SKPath dash6Path = ListItemStyles.Path10;
            // Outer upper-left bar: (46, 48), (31, 31), (26, 35), (41, 52) in the 138 example.
            dash6Path.Reset();
            dash6Path.MoveTo(frame.Left + 0.33333f * frame.Width, frame.Top + 0.34783f * frame.Height);
            dash6Path.LineTo(frame.Left + 0.22464f * frame.Width, frame.Top + 0.22464f * frame.Height);
            dash6Path.LineTo(frame.Left + 0.18841f * frame.Width, frame.Top + 0.25362f * frame.Height);
            dash6Path.LineTo(frame.Left + 0.2971f * frame.Width, frame.Top + 0.37681f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash6Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash6Path, gradientFillPaint);

            //// Dash 19 Drawing
            SKRect dash19Rect = new SKRect(frame.Left + 23, frame.Top + 89, frame.Left + 43, frame.Top + 110);

            //// Dash 5 Drawing
            SKPath dash5Path = ListItemStyles.Path11;
            // Outer lower-left bar, the last shape drawn: (43, 93), (28, 110), (23, 106), (38, 89)
            // in the 138 example.
            dash5Path.Reset();
            dash5Path.MoveTo(frame.Left + 0.31159f * frame.Width, frame.Top + 0.67391f * frame.Height);
            dash5Path.LineTo(frame.Left + 0.2029f * frame.Width, frame.Top + 0.7971f * frame.Height);
            dash5Path.LineTo(frame.Left + 0.16667f * frame.Width, frame.Top + 0.76812f * frame.Height);
            dash5Path.LineTo(frame.Left + 0.27536f * frame.Width, frame.Top + 0.64493f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash5Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            // Every layer saved in this method has been restored by this point, so the caller's
            // canvas matrix is back to its entering state.
            canvas.DrawPath(dash5Path, gradientFillPaint);
        }

        /// <summary>
        /// Draws the shade icon: an outline with a peaked top over a rectangular body, a small
        /// rectangular window cut out of it, and four diagonal bars of shrinking length at its
        /// lower right. It takes the same parameters in the same order as the fluorescent method
        /// and follows the same per-shape pattern. It draws with the paint, shadows and paths held
        /// by HeaderStyles.
        /// </summary>
        public static void drawWhiteBalance_Shade(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
            //// General Declarations
            SKPaint gradientFillPaint = HeaderStyles.Paint1;
            // Same shadow settings as the fluorescent method, taken from HeaderStyles; the alpha-0
            // variant again makes the shadow pass invisible.
            PaintCodeShadow shadow = HeaderStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
            PaintCodeShadow innerShadow = HeaderStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
            SKColor borderColor = Helpers.ColorFromArgb(0xff, (byte)(r * 255f), (byte)(g * 255f), (byte)(b * 255f));
            PaintCodeShadow shadow2 = showShadow ? shadow : innerShadow;

            //// Frames
            SKRect shapeFrame = new SKRect(frame.Left + 14, frame.Top + 33, frame.Left + 88, frame.Top + 105);

            //// Shape Drawing
            SKPath shapePath = HeaderStyles.Path1;
            shapePath.Reset();
            // Window contour: in a 138 by 138 frame, the rectangle x 39 to 64, y 62 to 82, traced
            // left, down, right, then up.
            shapePath.MoveTo(frame.Left + 0.46377f * frame.Width, frame.Top + 0.44928f * frame.Height);
            shapePath.LineTo(frame.Left + 0.28261f * frame.Width, frame.Top + 0.44928f * frame.Height);
            shapePath.LineTo(frame.Left + 0.28261f * frame.Width, frame.Top + 0.5942f * frame.Height);
            shapePath.LineTo(frame.Left + 0.46377f * frame.Width, frame.Top + 0.5942f * frame.Height);
            shapePath.LineTo(frame.Left + 0.46377f * frame.Width, frame.Top + 0.44928f * frame.Height);
            shapePath.Close();
            // Outer outline, starting at the apex (51, 33) in the 138 example. It slopes down to
            // the right eave (88, 58), steps in to the wall at x 76, runs down to y 105 and across
            // to x 26, goes up, steps out to the left eave at x 14, and returns to the apex. This
            // turn is opposite to the window's, so nonzero filling leaves the window as a hole.
            shapePath.MoveTo(frame.Left + 0.36958f * frame.Width, frame.Top + 0.23914f * frame.Height);
            // Control points lie on the end points, so the right roof slope is a straight line.
            shapePath.CubicTo(frame.Left + 0.36957f * frame.Width, frame.Top + 0.23913f * frame.Height, frame.Left + 0.63768f * frame.Width, frame.Top + 0.42029f * frame.Height, frame.Left + 0.63768f * frame.Width, frame.Top + 0.42029f * frame.Height);
            shapePath.LineTo(frame.Left + 0.55072f * frame.Width, frame.Top + 0.42029f * frame.Height);
            shapePath.LineTo(frame.Left + 0.55072f * frame.Width, frame.Top + 0.76087f * frame.Height);
            shapePath.LineTo(frame.Left + 0.18841f * frame.Width, frame.Top + 0.76087f * frame.Height);
            shapePath.LineTo(frame.Left + 0.18841f * frame.Width, frame.Top + 0.42029f * frame.Height);
            shapePath.LineTo(frame.Left + 0.10145f * frame.Width, frame.Top + 0.42029f * frame.Height);
            shapePath.LineTo(frame.Left + 0.36957f * frame.Width, frame.Top + 0.23913f * frame.Height);
            shapePath.LineTo(frame.Left + 0.36958f * frame.Width, frame.Top + 0.23914f * frame.Height);
            shapePath.Close();
            // Same layered shadow pass as in the fluorescent method: an outer layer with the
            // offset, a blurred clone, and an inner SrcIn layer flooded with SrcOut.
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            SKPaint paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            SKPaint shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(shapePath, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            // Restoring before the fill puts the outline back at its true position and lets it
            // cover its shadow.
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(shapePath, gradientFillPaint);

            //// Group 2

            //// Dash 7 Drawing
            SKRect dash7Rect = new SKRect(frame.Left + 79, frame.Top + 62, frame.Left + 126, frame.Top + 109);

            //// Dash 8 Drawing
            SKPath dash8Path = HeaderStyles.Path2;
            dash8Path.Reset();
            // Longest diagonal bar, an open four-point contour that the fill closes: (83, 62),
            // (126, 105), (122, 109), (79, 66) in the 138 example.
            dash8Path.MoveTo(frame.Left + 0.60145f * frame.Width, frame.Top + 0.44928f * frame.Height);
            dash8Path.LineTo(frame.Left + 0.91304f * frame.Width, frame.Top + 0.76087f * frame.Height);
            dash8Path.LineTo(frame.Left + 0.88406f * frame.Width, frame.Top + 0.78986f * frame.Height);
            dash8Path.LineTo(frame.Left + 0.57246f * frame.Width, frame.Top + 0.47826f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash8Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash8Path, gradientFillPaint);

            //// Dash 16 Drawing
            SKRect dash16Rect = new SKRect(frame.Left + 79, frame.Top + 74, frame.Left + 111, frame.Top + 108);

            //// Dash 17 Drawing
            SKPath dash17Path = HeaderStyles.Path3;
            dash17Path.Reset();
            // Shorter bar, with an explicit closing segment and Close; the filled result is the
            // same as for its open neighbors. It runs (82, 74), (111, 104), (107, 108), (79, 78)
            // in the 138 example.
            dash17Path.MoveTo(frame.Left + 0.5942f * frame.Width, frame.Top + 0.53623f * frame.Height);
            dash17Path.LineTo(frame.Left + 0.80435f * frame.Width, frame.Top + 0.75362f * frame.Height);
            dash17Path.LineTo(frame.Left + 0.77536f * frame.Width, frame.Top + 0.78261f * frame.Height);
            dash17Path.LineTo(frame.Left + 0.57246f * frame.Width, frame.Top + 0.56522f * frame.Height);
            dash17Path.LineTo(frame.Left + 0.5942f * frame.Width, frame.Top + 0.53623f * frame.Height);
            dash17Path.Close();
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash17Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash17Path, gradientFillPaint);

            //// Dash 12 Drawing
            SKRect dash12Rect = new SKRect(frame.Left + 79, frame.Top + 88, frame.Left + 99, frame.Top + 108);

            //// Dash 13 Drawing
            SKPath dash13Path = HeaderStyles.Path4;
            dash13Path.Reset();
            // Third bar: (83, 88), (99, 105), (95, 108), (79, 91) in the 138 example. Its lower
            // end lines up with the others near y 105 to 108.
            dash13Path.MoveTo(frame.Left + 0.60145f * frame.Width, frame.Top + 0.63768f * frame.Height);
            dash13Path.LineTo(frame.Left + 0.71739f * frame.Width, frame.Top + 0.76087f * frame.Height);
            dash13Path.LineTo(frame.Left + 0.68841f * frame.Width, frame.Top + 0.78261f * frame.Height);
            dash13Path.LineTo(frame.Left + 0.57246f * frame.Width, frame.Top + 0.65942f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash13Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            canvas.DrawPath(dash13Path, gradientFillPaint);

            //// Dash 19 Drawing
            SKRect dash19Rect = new SKRect(frame.Left + 79, frame.Top + 99, frame.Left + 87, frame.Top + 108);

            //// Dash 20 Drawing
            SKPath dash20Path = HeaderStyles.Path5;
            dash20Path.Reset();
            // Shortest bar: (82, 99), (87, 105), (84, 108), (79, 102) in the 138 example.
            dash20Path.MoveTo(frame.Left + 0.5942f * frame.Width, frame.Top + 0.71739f * frame.Height);
            dash20Path.LineTo(frame.Left + 0.63043f * frame.Width, frame.Top + 0.76087f * frame.Height);
            dash20Path.LineTo(frame.Left + 0.6087f * frame.Width, frame.Top + 0.78261f * frame.Height);
            dash20Path.LineTo(frame.Left + 0.57246f * frame.Width, frame.Top + 0.73913f * frame.Height);
            gradientFillPaint.Reset();
            gradientFillPaint.IsAntialias = true;
            paint = Helpers.PaintWithAlpha(0xff);
            canvas.SaveLayer(paint);
            canvas.Translate(shadow2.dx, shadow2.dy);
            shadowPaint = gradientFillPaint.Clone();
            shadow2.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(dash20Path, shadowPaint);
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.SrcOut);
            canvas.Restore();
            shadowPaint.Dispose();
            canvas.Restore();
            gradientFillPaint.Style = SKPaintStyle.Fill;
            gradientFillPaint.Color = borderColor;
            // Final fill. It is drawn directly on the canvas after both layers of this shape's
            // shadow pass have been restored.
            canvas.DrawPath(dash20Path, gradientFillPaint);
        }

    }
}
