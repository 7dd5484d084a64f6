/*
 * Draws a filled icon into the given frame: a circle, a rounded rectangular ring and a six-pointed
 * star, all in one color built from the r, g and b fractions. Each shape goes through the same
 * steps. A path is rebuilt in a shared ShapeGroup17 path, its offset and blurred shadow is drawn
 * in an isolated layer, and the path is then filled on top. Paint1 and Path1 to Path3 are static
 * objects reused on every call, so each is reset before it is rebuilt. Both layers of a shadow
 * pass must be restored before the fill, because that restore also undoes the shadow offset.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        #region Canvas Drawings

        /// <summary>
        /// Path points are fractions of the frame's width and height, so the icon stretches with
        /// the frame. Note that b comes after showShadow in the parameter list, so positional
        /// callers must pass the blue channel last.
        /// </summary>
        public static void drawMeteringMode_HighlightWeighted(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
            // General Declarations
            SKPaint paint = ShapeGroup17.Paint1;

            // Shadow Declarations
            PaintCodeShadow shadow = ShapeGroup17.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1, 1, 0);
            // This shadow is used when showShadow is false. Its color has alpha 0, so the shadow
            // passes below still run but leave nothing visible.
            PaintCodeShadow shadow2 = ShapeGroup17.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);

            // Variable Declarations
            SKColor indicatorColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            // Both shadows are built on every call; this choice only decides whether the passes
            // below show a dark offset copy or nothing.
            PaintCodeShadow actualShadow = showShadow ? shadow : shadow2;

            // Ellipse Drawing
            SKRect ellipseRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.27869f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.36612f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53552f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.62295f + 0.5f));
            SKPath ellipsePath = ShapeGroup17.Path1;
            // Path1 still holds the oval from the previous call; without Reset the new oval would
            // be appended to it.
            ellipsePath.Reset();
            // The oval's bounds were snapped to whole pixels with Floor(x + 0.5). For a 183-wide
            // frame, 183 × 0.27869 ≈ 50.99 rounds to 51 and 183 × 0.53552 ≈ 98.0 rounds to 98, a
            // 47-pixel span. The other shapes use unrounded fractions.
            ellipsePath.AddOval(ellipseRect);
            // Reset clears the style and color the shared paint kept from an earlier shape or
            // call, which is why antialiasing is set again right after it.
            paint.Reset();
            paint.IsAntialias = true;
            // An opaque layer paint, so the finished shadow layer is composited onto the canvas at
            // full strength.
            SKPaint paint0 = Helpers.PaintWithAlpha(255);
            // The outer layer isolates the shadow, so the SrcIn step below combines only with the
            // blurred silhouette and not with what is already on the canvas.
            canvas.SaveLayer(paint0);
            // The offset holds only inside this layer. The matching Restore also restores the
            // matrix, so the later fill lands at the untranslated position.
            canvas.Translate(actualShadow.dx, actualShadow.dy);
            // The blur goes on a clone so the shared paint stays unblurred for the real fill.
            SKPaint shadowPaint0 = paint.Clone();
            actualShadow.setBlurOfPaint(shadowPaint0);
            canvas.DrawPath(ellipsePath, shadowPaint0);
            // With SrcIn, the inner layer's content is kept only where the blurred silhouette has
            // alpha. Tinting that layer therefore yields a shadow shaped like the path.
            shadowPaint0.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint0);
            // This fills the whole inner layer. Only the SrcIn composite at the next Restore trims
            // it to the silhouette.
            canvas.DrawColor(actualShadow.color);
            canvas.Restore(); // shadowPaint0
            shadowPaint0.Dispose();
            canvas.Restore(); // paint0
            // The fill comes after both restores, so the shape sits on top of its shadow at the
            // original position.
            paint.Style = SKPaintStyle.Fill;
            paint.Color = indicatorColor;
            canvas.DrawPath(ellipsePath, paint);

            // Rectangle 2 Drawing
            SKRect rectangle2Rect = new SKRect(frame.Left + 3, frame.Top + 20, frame.Left + 145, frame.Top + 162);
            // Path2 gets two closed subpaths. The inner rounded rectangle spans about 0.049 to
            // 0.760 of the width, and the outer one spans about 0.016 to 0.792.
            SKPath rectangle2Path = ShapeGroup17.Path2;
            rectangle2Path.Reset();
            // The inner outline runs leftward along the top, down the left side, rightward along
            // the bottom and up the right side. The outer outline below runs the opposite way, so
            // under nonzero winding the inside stays empty and a ring about 0.03 of the width
            // thick remains.
            rectangle2Path.MoveTo(frame.Left + frame.Width * 0.7178f, frame.Top + frame.Height * 0.14208f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.09095f, frame.Top + frame.Height * 0.14208f);
            // The CubicTo runs, some with a tiny LineTo between them, round each corner; the long
            // LineTo calls are the straight sides.
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.07892f, frame.Top + frame.Height * 0.14208f, frame.Left + frame.Width * 0.07291f, frame.Top + frame.Height * 0.14208f, frame.Left + frame.Width * 0.06643f, frame.Top + frame.Height * 0.14412f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.05937f, frame.Top + frame.Height * 0.1467f, frame.Left + frame.Width * 0.0538f, frame.Top + frame.Height * 0.15226f, frame.Left + frame.Width * 0.05123f, frame.Top + frame.Height * 0.15933f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.05097f, frame.Top + frame.Height * 0.16038f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.04918f, frame.Top + frame.Height * 0.1658f, frame.Left + frame.Width * 0.04918f, frame.Top + frame.Height * 0.17182f, frame.Left + frame.Width * 0.04918f, frame.Top + frame.Height * 0.18384f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.04918f, frame.Top + frame.Height * 0.81069f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.04918f, frame.Top + frame.Height * 0.82272f, frame.Left + frame.Width * 0.04918f, frame.Top + frame.Height * 0.82873f, frame.Left + frame.Width * 0.05123f, frame.Top + frame.Height * 0.83521f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.0538f, frame.Top + frame.Height * 0.84227f, frame.Left + frame.Width * 0.05937f, frame.Top + frame.Height * 0.84784f, frame.Left + frame.Width * 0.06643f, frame.Top + frame.Height * 0.85041f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.06748f, frame.Top + frame.Height * 0.85067f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.07291f, frame.Top + frame.Height * 0.85246f, frame.Left + frame.Width * 0.07892f, frame.Top + frame.Height * 0.85246f, frame.Left + frame.Width * 0.09095f, frame.Top + frame.Height * 0.85246f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.7178f, frame.Top + frame.Height * 0.85246f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.72982f, frame.Top + frame.Height * 0.85246f, frame.Left + frame.Width * 0.73584f, frame.Top + frame.Height * 0.85246f, frame.Left + frame.Width * 0.74231f, frame.Top + frame.Height * 0.85041f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.74938f, frame.Top + frame.Height * 0.84784f, frame.Left + frame.Width * 0.75494f, frame.Top + frame.Height * 0.84227f, frame.Left + frame.Width * 0.75752f, frame.Top + frame.Height * 0.83521f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.75777f, frame.Top + frame.Height * 0.83415f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.75956f, frame.Top + frame.Height * 0.82873f, frame.Left + frame.Width * 0.75956f, frame.Top + frame.Height * 0.82272f, frame.Left + frame.Width * 0.75956f, frame.Top + frame.Height * 0.81069f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.75956f, frame.Top + frame.Height * 0.18384f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.75956f, frame.Top + frame.Height * 0.17182f, frame.Left + frame.Width * 0.75956f, frame.Top + frame.Height * 0.1658f, frame.Left + frame.Width * 0.75752f, frame.Top + frame.Height * 0.15933f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.75494f, frame.Top + frame.Height * 0.15226f, frame.Left + frame.Width * 0.74938f, frame.Top + frame.Height * 0.1467f, frame.Left + frame.Width * 0.74231f, frame.Top + frame.Height * 0.14412f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.74126f, frame.Top + frame.Height * 0.14387f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.73584f, frame.Top + frame.Height * 0.14208f, frame.Left + frame.Width * 0.72982f, frame.Top + frame.Height * 0.14208f, frame.Left + frame.Width * 0.7178f, frame.Top + frame.Height * 0.14208f);
            rectangle2Path.Close();
            // The second subpath starts near the outer top-right corner and winds opposite to the
            // first.
            rectangle2Path.MoveTo(frame.Left + frame.Width * 0.77405f, frame.Top + frame.Height * 0.11108f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.7751f, frame.Top + frame.Height * 0.11134f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.78216f, frame.Top + frame.Height * 0.11391f, frame.Left + frame.Width * 0.78773f, frame.Top + frame.Height * 0.11948f, frame.Left + frame.Width * 0.7903f, frame.Top + frame.Height * 0.12654f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.79235f, frame.Top + frame.Height * 0.13302f, frame.Left + frame.Width * 0.79235f, frame.Top + frame.Height * 0.13903f, frame.Left + frame.Width * 0.79235f, frame.Top + frame.Height * 0.15106f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.79235f, frame.Top + frame.Height * 0.84348f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.79235f, frame.Top + frame.Height * 0.85551f, frame.Left + frame.Width * 0.79235f, frame.Top + frame.Height * 0.86152f, frame.Left + frame.Width * 0.79056f, frame.Top + frame.Height * 0.86694f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.7903f, frame.Top + frame.Height * 0.86799f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.78773f, frame.Top + frame.Height * 0.87506f, frame.Left + frame.Width * 0.78216f, frame.Top + frame.Height * 0.88063f, frame.Left + frame.Width * 0.7751f, frame.Top + frame.Height * 0.8832f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.76862f, frame.Top + frame.Height * 0.88525f, frame.Left + frame.Width * 0.76261f, frame.Top + frame.Height * 0.88525f, frame.Left + frame.Width * 0.75058f, frame.Top + frame.Height * 0.88525f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.05816f, frame.Top + frame.Height * 0.88525f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.04613f, frame.Top + frame.Height * 0.88525f, frame.Left + frame.Width * 0.04012f, frame.Top + frame.Height * 0.88525f, frame.Left + frame.Width * 0.0347f, frame.Top + frame.Height * 0.88346f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.03365f, frame.Top + frame.Height * 0.8832f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.02658f, frame.Top + frame.Height * 0.88063f, frame.Left + frame.Width * 0.02101f, frame.Top + frame.Height * 0.87506f, frame.Left + frame.Width * 0.01844f, frame.Top + frame.Height * 0.86799f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.01639f, frame.Top + frame.Height * 0.86152f, frame.Left + frame.Width * 0.01639f, frame.Top + frame.Height * 0.85551f, frame.Left + frame.Width * 0.01639f, frame.Top + frame.Height * 0.84348f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.01639f, frame.Top + frame.Height * 0.15106f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.01639f, frame.Top + frame.Height * 0.13903f, frame.Left + frame.Width * 0.01639f, frame.Top + frame.Height * 0.13302f, frame.Left + frame.Width * 0.01818f, frame.Top + frame.Height * 0.12759f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.01844f, frame.Top + frame.Height * 0.12654f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.02101f, frame.Top + frame.Height * 0.11948f, frame.Left + frame.Width * 0.02658f, frame.Top + frame.Height * 0.11391f, frame.Left + frame.Width * 0.03365f, frame.Top + frame.Height * 0.11134f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.04012f, frame.Top + frame.Height * 0.10929f, frame.Left + frame.Width * 0.04613f, frame.Top + frame.Height * 0.10929f, frame.Left + frame.Width * 0.05816f, frame.Top + frame.Height * 0.10929f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.75058f, frame.Top + frame.Height * 0.10929f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.76261f, frame.Top + frame.Height * 0.10929f, frame.Left + frame.Width * 0.76862f, frame.Top + frame.Height * 0.10929f, frame.Left + frame.Width * 0.77405f, frame.Top + frame.Height * 0.11108f);
            rectangle2Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            SKPaint paint1 = Helpers.PaintWithAlpha(255);
            // This is the same shadow sequence as for the circle: isolate, offset, blur the
            // silhouette, tint it with SrcIn, restore both layers, then fill.
            canvas.SaveLayer(paint1);
            canvas.Translate(actualShadow.dx, actualShadow.dy);
            SKPaint shadowPaint1 = paint.Clone();
            actualShadow.setBlurOfPaint(shadowPaint1);
            canvas.DrawPath(rectangle2Path, shadowPaint1);
            shadowPaint1.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint1);
            canvas.DrawColor(actualShadow.color);
            canvas.Restore(); // shadowPaint1
            shadowPaint1.Dispose();
            canvas.Restore(); // paint1
            paint.Style = SKPaintStyle.Fill;
            paint.Color = indicatorColor;
            // The fill covers only the ring between the two outlines. The shadow, drawn from the
            // same path, has the same hole.
            canvas.DrawPath(rectangle2Path, paint);

            // Star Drawing
            SKRect starRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.79781f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.10929f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.99454f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.30601f + 0.5f));
            // The star sits in the top-right corner of the frame. Its six tips (top, bottom and
            // four side corners) alternate with six inner vertices.
            SKPath starPath = ShapeGroup17.Path3;
            starPath.Reset();
            starPath.MoveTo(frame.Left + frame.Width * 0.89617f, frame.Top + frame.Height * 0.10929f);
            starPath.LineTo(frame.Left + frame.Width * 0.91302f, frame.Top + frame.Height * 0.17847f);
            starPath.LineTo(frame.Left + frame.Width * 0.98136f, frame.Top + frame.Height * 0.15847f);
            starPath.LineTo(frame.Left + frame.Width * 0.92987f, frame.Top + frame.Height * 0.20765f);
            starPath.LineTo(frame.Left + frame.Width * 0.98136f, frame.Top + frame.Height * 0.25683f);
            starPath.LineTo(frame.Left + frame.Width * 0.91302f, frame.Top + frame.Height * 0.23683f);
            starPath.LineTo(frame.Left + frame.Width * 0.89617f, frame.Top + frame.Height * 0.30601f);
            starPath.LineTo(frame.Left + frame.Width * 0.87933f, frame.Top + frame.Height * 0.23683f);
            starPath.LineTo(frame.Left + frame.Width * 0.81099f, frame.Top + frame.Height * 0.25683f);
            starPath.LineTo(frame.Left + frame.Width * 0.86248f, frame.Top + frame.Height * 0.20765f);
            starPath.LineTo(frame.Left + frame.Width * 0.81099f, frame.Top + frame.Height * 0.15847f);
            starPath.LineTo(frame.Left + frame.Width * 0.87933f, frame.Top + frame.Height * 0.17847f);
            // The path returns explicitly to the starting tip, so the segment added by Close has
            // zero length.
            starPath.LineTo(frame.Left + frame.Width * 0.89617f, frame.Top + frame.Height * 0.10929f);
            starPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            SKPaint paint2 = Helpers.PaintWithAlpha(255);
            // This is the third use of the shadow sequence, again drawn with a clone so the blur
            // does not carry into the star's fill.
            canvas.SaveLayer(paint2);
            canvas.Translate(actualShadow.dx, actualShadow.dy);
            SKPaint shadowPaint2 = paint.Clone();
            actualShadow.setBlurOfPaint(shadowPaint2);
            canvas.DrawPath(starPath, shadowPaint2);
            shadowPaint2.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint2);
            canvas.DrawColor(actualShadow.color);
            canvas.Restore(); // shadowPaint2
            shadowPaint2.Dispose();
            canvas.Restore(); // paint2
            paint.Style = SKPaintStyle.Fill;
            paint.Color = indicatorColor;
            // This is the last fill. The shared paint keeps this color and fill style after
            // return, until the next call resets it.
            canvas.DrawPath(starPath, paint);
        }
        #endregion
    }
}
