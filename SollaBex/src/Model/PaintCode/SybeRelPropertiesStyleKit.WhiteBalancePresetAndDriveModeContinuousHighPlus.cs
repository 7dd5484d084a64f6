/*
 * Draws two vector icons onto a SkiaSharp canvas, placing every point as a fraction of a
 * caller-supplied frame so the artwork stretches to fit any rectangle. Each method turns three
 * float color channels into one opaque fill color, rebuilds paths taken from the ShadowStyles or
 * IconPaths members after resetting them, and fills them with a reset, antialiased paint. The
 * white balance method first paints an offset drop shadow of its path through a pair of canvas
 * layers, then fills the path at its true position. The drive mode method draws no shadow and
 * fills six shapes in turn, the last two as rectangles snapped to whole units.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Builds one multi-contour path scaled into frame, draws its shadow, then fills it with
        /// the color from r, g and b. Note that b follows showShadow in the parameter list, so
        /// positional callers must keep that order. A zero-width or zero-height frame collapses
        /// every point onto frame.Left or frame.Top, so nothing visible is drawn.
        /// </summary>
        public static void drawWhiteBalance_Preset(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {

            // / White Balance
            // Graphic Assets
            SKPaint paint = ShadowStyles.Paint1;
            // Shown shadow: black at alpha 191 out of 255, offset one unit right and one down,
            // with zero blur, so it reads as a hard edge just below and to the right of the fill.
            PaintCodeShadow visibleShadow = ShadowStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
            // Hidden shadow: alpha 0, so although the shadow steps below still run with it, the
            // color they paint is fully transparent and no shadow shows. Both shadows are built on
            // every call, and showShadow only picks between them.
            PaintCodeShadow hiddenShadow = ShadowStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
            // Each channel is scaled from 0..1 to 0..255 and cast to byte, which truncates: r =
            // 0.5 gives 127.5 and becomes 127, while 1.0 gives 255. Alpha is fixed at 255, so the
            // fill is always opaque.
            SKColor fillColor = Helpers.ColorFromArgb((byte)(255), (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // / Shadow Declarations
            PaintCodeShadow shadow = showShadow ? visibleShadow : hiddenShadow;

            // UIBezierPath Drawing
            SKPath textPath = ShadowStyles.Path1;
            // Reset clears any contours the path object already holds, so nothing from an earlier
            // use is added to this drawing. Every point below is frame.Left + frame.Width * fx and
            // frame.Top + frame.Height * fy; for a frame at left 10 with width 200, fx 0.10139
            // lands at x = 10 + 20.278 = 30.278.
            textPath.Reset();
            // First outer contour, running clockwise on screen: right along the top, curving down
            // the right side, then left and back up. The contour that follows winds the other way,
            // so under a nonzero fill it is cut out as a hole.
            textPath.MoveTo(frame.Left + frame.Width * 0.10139f, frame.Top + frame.Height * 0.33832f);
            textPath.LineTo(frame.Left + frame.Width * 0.20852f, frame.Top + frame.Height * 0.33832f);
            textPath.CubicTo(frame.Left + frame.Width * 0.22738f, frame.Top + frame.Height * 0.33832f, frame.Left + frame.Width * 0.24439f, frame.Top + frame.Height * 0.34002f, frame.Left + frame.Width * 0.25954f, frame.Top + frame.Height * 0.34342f);
            textPath.CubicTo(frame.Left + frame.Width * 0.27469f, frame.Top + frame.Height * 0.34682f, frame.Left + frame.Width * 0.28767f, frame.Top + frame.Height * 0.35239f, frame.Left + frame.Width * 0.29849f, frame.Top + frame.Height * 0.36012f);
            textPath.CubicTo(frame.Left + frame.Width * 0.30931f, frame.Top + frame.Height * 0.36785f, frame.Left + frame.Width * 0.31766f, frame.Top + frame.Height * 0.37774f, frame.Left + frame.Width * 0.32354f, frame.Top + frame.Height * 0.3898f);
            textPath.CubicTo(frame.Left + frame.Width * 0.32941f, frame.Top + frame.Height * 0.40186f, frame.Left + frame.Width * 0.33235f, frame.Top + frame.Height * 0.41639f, frame.Left + frame.Width * 0.33235f, frame.Top + frame.Height * 0.43339f);
            textPath.CubicTo(frame.Left + frame.Width * 0.33235f, frame.Top + frame.Height * 0.45163f, frame.Left + frame.Width * 0.32895f, frame.Top + frame.Height * 0.46694f, frame.Left + frame.Width * 0.32214f, frame.Top + frame.Height * 0.4793f);
            textPath.CubicTo(frame.Left + frame.Width * 0.31534f, frame.Top + frame.Height * 0.49167f, frame.Left + frame.Width * 0.30614f, frame.Top + frame.Height * 0.50164f, frame.Left + frame.Width * 0.29455f, frame.Top + frame.Height * 0.50922f);
            textPath.CubicTo(frame.Left + frame.Width * 0.28296f, frame.Top + frame.Height * 0.51679f, frame.Left + frame.Width * 0.26943f, frame.Top + frame.Height * 0.52228f, frame.Left + frame.Width * 0.25397f, frame.Top + frame.Height * 0.52568f);
            textPath.CubicTo(frame.Left + frame.Width * 0.23851f, frame.Top + frame.Height * 0.52908f, frame.Left + frame.Width * 0.22213f, frame.Top + frame.Height * 0.53078f, frame.Left + frame.Width * 0.20481f, frame.Top + frame.Height * 0.53078f);
            textPath.LineTo(frame.Left + frame.Width * 0.15983f, frame.Top + frame.Height * 0.53078f);
            textPath.LineTo(frame.Left + frame.Width * 0.15983f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.10139f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.10139f, frame.Top + frame.Height * 0.33832f);
            textPath.Close();
            // Inner contour, run counterclockwise from its bottom edge through the right curve to
            // the top and back down the left side at x 0.15983. Its opposite winding relative to
            // the contour above is what makes it a hole.
            textPath.MoveTo(frame.Left + frame.Width * 0.20064f, frame.Top + frame.Height * 0.48162f);
            textPath.CubicTo(frame.Left + frame.Width * 0.21022f, frame.Top + frame.Height * 0.48162f, frame.Left + frame.Width * 0.21934f, frame.Top + frame.Height * 0.48093f, frame.Left + frame.Width * 0.228f, frame.Top + frame.Height * 0.47954f);
            textPath.CubicTo(frame.Left + frame.Width * 0.23666f, frame.Top + frame.Height * 0.47814f, frame.Left + frame.Width * 0.24439f, frame.Top + frame.Height * 0.47567f, frame.Left + frame.Width * 0.25119f, frame.Top + frame.Height * 0.47212f);
            textPath.CubicTo(frame.Left + frame.Width * 0.25799f, frame.Top + frame.Height * 0.46856f, frame.Left + frame.Width * 0.2634f, frame.Top + frame.Height * 0.46369f, frame.Left + frame.Width * 0.26742f, frame.Top + frame.Height * 0.45751f);
            textPath.CubicTo(frame.Left + frame.Width * 0.27144f, frame.Top + frame.Height * 0.45132f, frame.Left + frame.Width * 0.27345f, frame.Top + frame.Height * 0.44329f, frame.Left + frame.Width * 0.27345f, frame.Top + frame.Height * 0.43339f);
            textPath.CubicTo(frame.Left + frame.Width * 0.27345f, frame.Top + frame.Height * 0.42381f, frame.Left + frame.Width * 0.27144f, frame.Top + frame.Height * 0.416f, frame.Left + frame.Width * 0.26742f, frame.Top + frame.Height * 0.40997f);
            textPath.CubicTo(frame.Left + frame.Width * 0.2634f, frame.Top + frame.Height * 0.40394f, frame.Left + frame.Width * 0.25807f, frame.Top + frame.Height * 0.39923f, frame.Left + frame.Width * 0.25142f, frame.Top + frame.Height * 0.39583f);
            textPath.CubicTo(frame.Left + frame.Width * 0.24477f, frame.Top + frame.Height * 0.39243f, frame.Left + frame.Width * 0.2372f, frame.Top + frame.Height * 0.39018f, frame.Left + frame.Width * 0.2287f, frame.Top + frame.Height * 0.3891f);
            textPath.CubicTo(frame.Left + frame.Width * 0.22019f, frame.Top + frame.Height * 0.38802f, frame.Left + frame.Width * 0.21146f, frame.Top + frame.Height * 0.38748f, frame.Left + frame.Width * 0.20249f, frame.Top + frame.Height * 0.38748f);
            textPath.LineTo(frame.Left + frame.Width * 0.15983f, frame.Top + frame.Height * 0.38748f);
            textPath.LineTo(frame.Left + frame.Width * 0.15983f, frame.Top + frame.Height * 0.48162f);
            textPath.LineTo(frame.Left + frame.Width * 0.20064f, frame.Top + frame.Height * 0.48162f);
            textPath.Close();
            // Second outer contour, again clockwise. It spans x 0.38429 to 0.63194 and shares the
            // vertical band y 0.33832 to 0.66667 with the other outer contours, so all shapes sit
            // on a common baseline.
            textPath.MoveTo(frame.Left + frame.Width * 0.38429f, frame.Top + frame.Height * 0.33832f);
            textPath.LineTo(frame.Left + frame.Width * 0.49838f, frame.Top + frame.Height * 0.33832f);
            textPath.CubicTo(frame.Left + frame.Width * 0.51384f, frame.Top + frame.Height * 0.33832f, frame.Left + frame.Width * 0.52883f, frame.Top + frame.Height * 0.33994f, frame.Left + frame.Width * 0.54336f, frame.Top + frame.Height * 0.34319f);
            textPath.CubicTo(frame.Left + frame.Width * 0.55789f, frame.Top + frame.Height * 0.34643f, frame.Left + frame.Width * 0.5708f, frame.Top + frame.Height * 0.35177f, frame.Left + frame.Width * 0.58209f, frame.Top + frame.Height * 0.35919f);
            textPath.CubicTo(frame.Left + frame.Width * 0.59337f, frame.Top + frame.Height * 0.36661f, frame.Left + frame.Width * 0.60242f, frame.Top + frame.Height * 0.37635f, frame.Left + frame.Width * 0.60922f, frame.Top + frame.Height * 0.38841f);
            textPath.CubicTo(frame.Left + frame.Width * 0.61602f, frame.Top + frame.Height * 0.40046f, frame.Left + frame.Width * 0.61942f, frame.Top + frame.Height * 0.41515f, frame.Left + frame.Width * 0.61942f, frame.Top + frame.Height * 0.43246f);
            textPath.CubicTo(frame.Left + frame.Width * 0.61942f, frame.Top + frame.Height * 0.45627f, frame.Left + frame.Width * 0.6127f, frame.Top + frame.Height * 0.47567f, frame.Left + frame.Width * 0.59925f, frame.Top + frame.Height * 0.49067f);
            textPath.CubicTo(frame.Left + frame.Width * 0.5858f, frame.Top + frame.Height * 0.50566f, frame.Left + frame.Width * 0.56748f, frame.Top + frame.Height * 0.51579f, frame.Left + frame.Width * 0.54429f, frame.Top + frame.Height * 0.52104f);
            textPath.LineTo(frame.Left + frame.Width * 0.63194f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.56145f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.48539f, frame.Top + frame.Height * 0.52754f);
            textPath.LineTo(frame.Left + frame.Width * 0.44272f, frame.Top + frame.Height * 0.52754f);
            textPath.LineTo(frame.Left + frame.Width * 0.44272f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.38429f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.38429f, frame.Top + frame.Height * 0.33832f);
            textPath.Close();
            // Inner contour for the shape above, wound counterclockwise like the first inner one
            // so that it becomes a hole in the fill.
            textPath.MoveTo(frame.Left + frame.Width * 0.49049f, frame.Top + frame.Height * 0.47977f);
            textPath.CubicTo(frame.Left + frame.Width * 0.49884f, frame.Top + frame.Height * 0.47977f, frame.Left + frame.Width * 0.50719f, frame.Top + frame.Height * 0.47915f, frame.Left + frame.Width * 0.51554f, frame.Top + frame.Height * 0.47791f);
            textPath.CubicTo(frame.Left + frame.Width * 0.52388f, frame.Top + frame.Height * 0.47668f, frame.Left + frame.Width * 0.53138f, frame.Top + frame.Height * 0.47436f, frame.Left + frame.Width * 0.53803f, frame.Top + frame.Height * 0.47096f);
            textPath.CubicTo(frame.Left + frame.Width * 0.54468f, frame.Top + frame.Height * 0.46756f, frame.Left + frame.Width * 0.55016f, frame.Top + frame.Height * 0.46269f, frame.Left + frame.Width * 0.55449f, frame.Top + frame.Height * 0.45635f);
            textPath.CubicTo(frame.Left + frame.Width * 0.55882f, frame.Top + frame.Height * 0.45001f, frame.Left + frame.Width * 0.56099f, frame.Top + frame.Height * 0.44189f, frame.Left + frame.Width * 0.56099f, frame.Top + frame.Height * 0.432f);
            textPath.CubicTo(frame.Left + frame.Width * 0.56099f, frame.Top + frame.Height * 0.42303f, frame.Left + frame.Width * 0.55898f, frame.Top + frame.Height * 0.41569f, frame.Left + frame.Width * 0.55496f, frame.Top + frame.Height * 0.40997f);
            textPath.CubicTo(frame.Left + frame.Width * 0.55094f, frame.Top + frame.Height * 0.40425f, frame.Left + frame.Width * 0.54584f, frame.Top + frame.Height * 0.39969f, frame.Left + frame.Width * 0.53965f, frame.Top + frame.Height * 0.39629f);
            textPath.CubicTo(frame.Left + frame.Width * 0.53347f, frame.Top + frame.Height * 0.39289f, frame.Left + frame.Width * 0.52643f, frame.Top + frame.Height * 0.39057f, frame.Left + frame.Width * 0.51855f, frame.Top + frame.Height * 0.38933f);
            textPath.CubicTo(frame.Left + frame.Width * 0.51067f, frame.Top + frame.Height * 0.3881f, frame.Left + frame.Width * 0.50301f, frame.Top + frame.Height * 0.38748f, frame.Left + frame.Width * 0.49559f, frame.Top + frame.Height * 0.38748f);
            textPath.LineTo(frame.Left + frame.Width * 0.44272f, frame.Top + frame.Height * 0.38748f);
            textPath.LineTo(frame.Left + frame.Width * 0.44272f, frame.Top + frame.Height * 0.47977f);
            textPath.LineTo(frame.Left + frame.Width * 0.49049f, frame.Top + frame.Height * 0.47977f);
            textPath.Close();
            // Last contour, made only of straight segments. It has no hole, spans x 0.676 to
            // 0.90186, and shares the same top and bottom as the other contours.
            textPath.MoveTo(frame.Left + frame.Width * 0.676f, frame.Top + frame.Height * 0.33832f);
            textPath.LineTo(frame.Left + frame.Width * 0.89351f, frame.Top + frame.Height * 0.33832f);
            textPath.LineTo(frame.Left + frame.Width * 0.89351f, frame.Top + frame.Height * 0.38933f);
            textPath.LineTo(frame.Left + frame.Width * 0.73443f, frame.Top + frame.Height * 0.38933f);
            textPath.LineTo(frame.Left + frame.Width * 0.73443f, frame.Top + frame.Height * 0.47281f);
            textPath.LineTo(frame.Left + frame.Width * 0.88516f, frame.Top + frame.Height * 0.47281f);
            textPath.LineTo(frame.Left + frame.Width * 0.88516f, frame.Top + frame.Height * 0.52197f);
            textPath.LineTo(frame.Left + frame.Width * 0.73443f, frame.Top + frame.Height * 0.52197f);
            textPath.LineTo(frame.Left + frame.Width * 0.73443f, frame.Top + frame.Height * 0.61472f);
            textPath.LineTo(frame.Left + frame.Width * 0.90186f, frame.Top + frame.Height * 0.61472f);
            textPath.LineTo(frame.Left + frame.Width * 0.90186f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.676f, frame.Top + frame.Height * 0.66667f);
            textPath.LineTo(frame.Left + frame.Width * 0.676f, frame.Top + frame.Height * 0.33832f);
            textPath.Close();
            // The paint is reset so no settings from an earlier use carry over. It happens before
            // the clone below, so the shadow paint starts from the same defaults plus
            // antialiasing.
            paint.Reset();
            paint.IsAntialias = true;
            // Outer layer at full alpha. It gives the shadow its own offscreen surface, so the
            // SrcIn step below only sees the shadow's own pixels and not whatever is already on
            // the canvas.
            SKPaint layerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint);
            // The shift applies only inside the layer. The matching Restore pops this translation
            // along with the layer, so the later fill is drawn back at the untranslated position.
            canvas.Translate((float)shadow.dx, (float)shadow.dy);
            // Working on a clone keeps the blur and the blend mode set below off the main paint,
            // which is used afterwards for the fill.
            SKPaint shadowPaint = paint.Clone();
            // Applies the chosen shadow's blur to the clone before the path is drawn, so the
            // silhouette drawn next carries that blur.
            shadow.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(textPath, shadowPaint);
            // With SrcIn, the layer saved next is composited back keeping only where the
            // silhouette already has coverage. The color fill therefore takes the silhouette's
            // shape and edge alpha.
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            // Src replaces the whole inner layer with the shadow color. On Restore, the SrcIn
            // paint clips that color to the silhouette, leaving a shape-shaped patch in the shadow
            // color.
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            // Restores the SrcIn layer, then the clone is disposed because this method created it
            // and nothing later uses it.
            canvas.Restore();
            shadowPaint.Dispose();
            // Pops the outer layer and its translation, compositing the finished shadow onto the
            // canvas before the fill, so the fill always lands on top of the shadow.
            canvas.Restore();
            // The fill reuses the same path at its original place, with the main paint, which
            // carries no blur or blend mode from the shadow steps.
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(textPath, paint);


        }

        /// <summary>
        /// Draws six shapes in the same opaque color with no shadow: three frame-like shapes, one
        /// made of curves and lines, and two rectangles. The color channels follow the same
        /// truncating 0..1 to byte rule as the white balance method. The paint is reset and set up
        /// again before each fill, so each shape is drawn with the same paint state.
        /// </summary>
        public static void drawDriveMode_ContinuousHighPlus(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // Graphic Assets
            SKPaint paint = IconPaths.Paint1;

            // Colors
            SKColor fillColor = Helpers.ColorFromArgb((byte)(255), (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // UIBezierPath Drawing
            SKPath frontFramePath = IconPaths.Path1;
            // Reset drops whatever the path held before. Its two contours wind in opposite
            // directions (inner counterclockwise from the top right, outer clockwise), so a
            // nonzero fill leaves a hollow rectangular ring.
            frontFramePath.Reset();
            // Inner edge of the ring. Border widths follow from the two contours: 0.06792 -
            // 0.02667 = 0.04125 of the width on the left and right, and 0.06404 - 0.02667 =
            // 0.03737 of the height on the top and bottom.
            frontFramePath.MoveTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.06404f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.46263f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.46263f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            frontFramePath.Close();
            // The start sits at y 0.02669, just below the corner at 0.02667, and the last LineTo
            // returns to it. The cubic that follows keeps both control points on the same vertical
            // line, so it draws a straight edge down to y 0.5.
            frontFramePath.MoveTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            frontFramePath.CubicTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.50000f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.50000f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.02667f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f);
            frontFramePath.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            frontFramePath.Close();
            // Fills the ring. The frame is taken from frame.Width and frame.Height independently,
            // so a non-square frame stretches the ring unevenly.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(frontFramePath, paint);

            // An L-shaped strip along the right side and bottom, drawn behind and below the front
            // ring as one contour with no hole. Its vertical arm spans x 0.79333 to 0.83333 and
            // its horizontal arm spans y 0.60667 to 0.64.
            SKPath middleFramePath = IconPaths.Path2;
            middleFramePath.Reset();
            middleFramePath.MoveTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            // Like the other cubics in these frame paths, the control points lie on the segment
            // itself (here all at x 0.83333), so the curve is a straight line and only moves along
            // one axis.
            middleFramePath.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f);
            middleFramePath.LineTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f);
            middleFramePath.CubicTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.62754f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.60667f);
            middleFramePath.LineTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f);
            middleFramePath.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60527f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f);
            middleFramePath.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f);
            middleFramePath.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.19004f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.17744f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.16667f);
            middleFramePath.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f);
            middleFramePath.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            middleFramePath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(middleFramePath, paint);

            // Same L shape as the middle strip, moved by 0.14 of the frame on both axes: 0.83333 +
            // 0.14 = 0.97333 for the right edge, 0.16667 + 0.14 = 0.30667 for the top, and 0.64 +
            // 0.14 = 0.78 for the bottom.
            SKPath backFramePath = IconPaths.Path3;
            backFramePath.Reset();
            backFramePath.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            backFramePath.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f);
            backFramePath.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f);
            backFramePath.CubicTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.76754f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.74667f);
            backFramePath.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f);
            backFramePath.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74527f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f);
            backFramePath.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f);
            backFramePath.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.33004f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.31744f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.30667f);
            backFramePath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f);
            backFramePath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            backFramePath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(backFramePath, paint);


            // One contour made of lines and straight-line cubics in the lower right of the frame,
            // x 0.68 to 0.81333 and y 0.8 to 0.96667. It has two uprights, each 0.04 wide, joined
            // by a bar between y 0.86 and 0.9.
            SKPath letterPath = IconPaths.Path4;
            letterPath.Reset();
            // As in the frame paths, the start sits just below the corner it closes on (0.80001
            // against 0.80000), and the final LineTo returns to it.
            letterPath.MoveTo(frame.Left + frame.Width * 0.81333f, frame.Top + frame.Height * 0.80001f);
            letterPath.CubicTo(frame.Left + frame.Width * 0.81333f, frame.Top + frame.Height * 0.80000f, frame.Left + frame.Width * 0.81333f, frame.Top + frame.Height * 0.96667f, frame.Left + frame.Width * 0.81333f, frame.Top + frame.Height * 0.96667f);
            letterPath.LineTo(frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.96667f);
            letterPath.CubicTo(frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.96667f, frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.93543f, frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.90000f);
            letterPath.CubicTo(frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.90000f, frame.Left + frame.Width * 0.74171f, frame.Top + frame.Height * 0.90000f, frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.90000f);
            letterPath.CubicTo(frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.93543f, frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.96667f, frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.96667f);
            letterPath.LineTo(frame.Left + frame.Width * 0.68000f, frame.Top + frame.Height * 0.96667f);
            letterPath.LineTo(frame.Left + frame.Width * 0.68000f, frame.Top + frame.Height * 0.80000f);
            letterPath.LineTo(frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.80000f);
            letterPath.CubicTo(frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.80000f, frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.82741f, frame.Left + frame.Width * 0.72000f, frame.Top + frame.Height * 0.86000f);
            letterPath.LineTo(frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.86000f);
            letterPath.CubicTo(frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.82741f, frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.80000f, frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.80000f);
            letterPath.LineTo(frame.Left + frame.Width * 0.81333f, frame.Top + frame.Height * 0.80000f);
            letterPath.LineTo(frame.Left + frame.Width * 0.81333f, frame.Top + frame.Height * 0.80001f);
            letterPath.Close();
            // The paint is reset and set up again before the fill, so the color and style are
            // restored to the same values used for the earlier shapes.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(letterPath, paint);


            // Rectangle Drawing
            SKRect plusVerticalRect = new SKRect(frame.Left + (float)Math.Floor((double)(frame.Width * 0.88667f + 0.5f)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.82f + 0.5f)), frame.Left + (float)Math.Floor((double)(frame.Width * 0.92667f + 0.5f)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.95333f + 0.5f)));
            // The rectangle is traced into a reused path with four corners and Close, rather than
            // drawn directly, so it is filled through the same reset paint sequence as the other
            // shapes.
            SKPath plusVerticalPath = IconPaths.Path5;
            plusVerticalPath.Reset();
            plusVerticalPath.MoveTo(plusVerticalRect.Left, plusVerticalRect.Top);
            plusVerticalPath.LineTo(plusVerticalRect.Right, plusVerticalRect.Top);
            plusVerticalPath.LineTo(plusVerticalRect.Right, plusVerticalRect.Bottom);
            plusVerticalPath.LineTo(plusVerticalRect.Left, plusVerticalRect.Bottom);
            plusVerticalPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(plusVerticalPath, paint);


            // Rectangle 2 Drawing
            SKRect plusHorizontalRect = new SKRect(frame.Left + (float)Math.Floor((double)(frame.Width * 0.84f + 0.5f)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.86667f + 0.5f)), frame.Left + (float)Math.Floor((double)(frame.Width * 0.97333f + 0.5f)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.90667f + 0.5f)));
            SKPath plusHorizontalPath = IconPaths.Path6;
            plusHorizontalPath.Reset();
            plusHorizontalPath.MoveTo(plusHorizontalRect.Left, plusHorizontalRect.Top);
            plusHorizontalPath.LineTo(plusHorizontalRect.Right, plusHorizontalRect.Top);
            plusHorizontalPath.LineTo(plusHorizontalRect.Right, plusHorizontalRect.Bottom);
            plusHorizontalPath.LineTo(plusHorizontalRect.Left, plusHorizontalRect.Bottom);
            plusHorizontalPath.Close();
            // The second bar overlaps the first in the same opaque color, so drawing order does
            // not change the result. This is the last fill and leaves the paint set to fillColor.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(plusHorizontalPath, paint);


        }

    }
}
