/*
 * Draws a white icon onto a SkiaSharp canvas inside a caller-supplied frame: a filled path of many
 * closed contours across the lower part of the frame, then a one-unit stroked rectangle above it.
 * Every path point is the frame's left or top plus a fixed fraction of its width or height, so the
 * drawing scales with the frame. A width and height that differ stretch it. Drawing reuses one
 * paint and two paths taken from SelectAllUnselectedWithTextCache rather than allocating new ones.
 * Each use therefore resets the object first, rebuilds it, and only then draws. The filled
 * contours come first and the rectangle second, so the rectangle's stroke sits above the fill
 * wherever they meet.
 */
using System;
using System.Windows;
using System.Windows.Media;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        /// <summary>
        /// Needs a usable canvas; the frame supplies only the origin and size. Every coordinate
        /// below is frame.Left + frame.Width * fx or frame.Top + frame.Height * fy, so a 78 by 78
        /// frame and a 156 by 156 frame give the same picture at twice the size. The method returns
        /// nothing and draws straight onto the canvas. Calls must not overlap, because each call
        /// resets and rebuilds the same cached path and paint objects.
        /// </summary>
        public static void drawSelectAllUnselectedWithText(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            SKPaint selectAllPaint = SelectAllUnselectedWithTextCache.Paint;
            // This local colour is used only for the rectangle stroke near the end. The filled
            // contours take Helpers.ColorWhite instead, so changing one of the two leaves the
            // other unchanged.
            var White = Helpers.ColorFromArgb(255, 255, 255, 255);

            //// Rectangle Drawing
            var rectangleRect = new SKRect(frame.Left + 4.29f, frame.Top + 60.5f, frame.Left + 73.61f, frame.Top + 73.28f);

            //// Bezier Drawing
            var bezierPath = SelectAllUnselectedWithTextCache.TextPath;
            // TextPath is a cached object shared between calls, so it still holds the contours
            // from the previous draw. Without this Reset, every call would append another full
            // copy of all the contours, and the path would grow without bound.
            bezierPath.Reset();
            // Fractions are of the frame, not absolute units. With frame (0, 0, 78, 78) this start
            // point is x = 78 * 0.05500 = 4.29 and y = 78 * 0.89578 = 69.87. The contour begun
            // here runs through the four flat cubics further down and ends at the Close that
            // follows them.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.05500f, frame.Top + frame.Height * 0.89578f);
            // In each CubicTo the first two points are control points and the third is the end
            // point. The curve leaves the current point towards the first control point and
            // reaches the end point coming from the second, so the chain stays smooth only if
            // neighbouring control points line up.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.05600f, frame.Top + frame.Height * 0.90904f, frame.Left + frame.Width * 0.06169f, frame.Top + frame.Height * 0.91965f, frame.Left + frame.Width * 0.07208f, frame.Top + frame.Height * 0.92760f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.08248f, frame.Top + frame.Height * 0.93554f, frame.Left + frame.Width * 0.09580f, frame.Top + frame.Height * 0.93952f, frame.Left + frame.Width * 0.11204f, frame.Top + frame.Height * 0.93952f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.12964f, frame.Top + frame.Height * 0.93952f, frame.Left + frame.Width * 0.14360f, frame.Top + frame.Height * 0.93535f, frame.Left + frame.Width * 0.15392f, frame.Top + frame.Height * 0.92701f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.16424f, frame.Top + frame.Height * 0.91868f, frame.Left + frame.Width * 0.16941f, frame.Top + frame.Height * 0.90745f, frame.Left + frame.Width * 0.16941f, frame.Top + frame.Height * 0.89333f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.16941f, frame.Top + frame.Height * 0.88205f, frame.Left + frame.Width * 0.16595f, frame.Top + frame.Height * 0.87307f, frame.Left + frame.Width * 0.15903f, frame.Top + frame.Height * 0.86640f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.15211f, frame.Top + frame.Height * 0.85974f, frame.Left + frame.Width * 0.14071f, frame.Top + frame.Height * 0.85442f, frame.Left + frame.Width * 0.12482f, frame.Top + frame.Height * 0.85044f);
            // The single straight segment within this run of curves. It goes from 0.12482 to
            // 0.10875 of the width while dropping slightly in height, joining two curve runs
            // without a smooth tangent.
            bezierPath.LineTo(frame.Left + frame.Width * 0.10875f, frame.Top + frame.Height * 0.84619f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.09817f, frame.Top + frame.Height * 0.84349f, frame.Left + frame.Width * 0.09060f, frame.Top + frame.Height * 0.84026f, frame.Left + frame.Width * 0.08603f, frame.Top + frame.Height * 0.83650f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.08145f, frame.Top + frame.Height * 0.83274f, frame.Left + frame.Width * 0.07916f, frame.Top + frame.Height * 0.82785f, frame.Left + frame.Width * 0.07916f, frame.Top + frame.Height * 0.82181f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07916f, frame.Top + frame.Height * 0.81401f, frame.Left + frame.Width * 0.08226f, frame.Top + frame.Height * 0.80777f, frame.Left + frame.Width * 0.08847f, frame.Top + frame.Height * 0.80308f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.09468f, frame.Top + frame.Height * 0.79840f, frame.Left + frame.Width * 0.10289f, frame.Top + frame.Height * 0.79606f, frame.Left + frame.Width * 0.11311f, frame.Top + frame.Height * 0.79606f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.12269f, frame.Top + frame.Height * 0.79606f, frame.Left + frame.Width * 0.13054f, frame.Top + frame.Height * 0.79828f, frame.Left + frame.Width * 0.13668f, frame.Top + frame.Height * 0.80271f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.14282f, frame.Top + frame.Height * 0.80715f, frame.Left + frame.Width * 0.14656f, frame.Top + frame.Height * 0.81330f, frame.Left + frame.Width * 0.14791f, frame.Top + frame.Height * 0.82118f);
            // A flat horizontal step at height 0.82118 from 0.14791 to 0.16717 of the width. That
            // is 0.01926 * 78 = 1.50 units on a 78-wide frame, and it sets how thick the outline
            // is at this point.
            bezierPath.LineTo(frame.Left + frame.Width * 0.16717f, frame.Top + frame.Height * 0.82118f);
            // From here the curves return through the upper-left part of the contour on its inner
            // side, mirroring the outer run above. The shape therefore has thickness rather than
            // being a single line.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.16639f, frame.Top + frame.Height * 0.80876f, frame.Left + frame.Width * 0.16100f, frame.Top + frame.Height * 0.79858f, frame.Left + frame.Width * 0.15099f, frame.Top + frame.Height * 0.79063f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.14099f, frame.Top + frame.Height * 0.78269f, frame.Left + frame.Width * 0.12858f, frame.Top + frame.Height * 0.77871f, frame.Left + frame.Width * 0.11375f, frame.Top + frame.Height * 0.77871f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.09750f, frame.Top + frame.Height * 0.77871f, frame.Left + frame.Width * 0.08439f, frame.Top + frame.Height * 0.78274f, frame.Left + frame.Width * 0.07443f, frame.Top + frame.Height * 0.79079f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.06446f, frame.Top + frame.Height * 0.79885f, frame.Left + frame.Width * 0.05947f, frame.Top + frame.Height * 0.80940f, frame.Left + frame.Width * 0.05947f, frame.Top + frame.Height * 0.82245f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.05947f, frame.Top + frame.Height * 0.83338f, frame.Left + frame.Width * 0.06263f, frame.Top + frame.Height * 0.84212f, frame.Left + frame.Width * 0.06894f, frame.Top + frame.Height * 0.84869f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07526f, frame.Top + frame.Height * 0.85525f, frame.Left + frame.Width * 0.08537f, frame.Top + frame.Height * 0.86030f, frame.Left + frame.Width * 0.09927f, frame.Top + frame.Height * 0.86385f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.11896f, frame.Top + frame.Height * 0.86896f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.12953f, frame.Top + frame.Height * 0.87158f, frame.Left + frame.Width * 0.13730f, frame.Top + frame.Height * 0.87506f, frame.Left + frame.Width * 0.14227f, frame.Top + frame.Height * 0.87939f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.14723f, frame.Top + frame.Height * 0.88372f, frame.Left + frame.Width * 0.14972f, frame.Top + frame.Height * 0.88914f, frame.Left + frame.Width * 0.14972f, frame.Top + frame.Height * 0.89567f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.14972f, frame.Top + frame.Height * 0.90326f, frame.Left + frame.Width * 0.14633f, frame.Top + frame.Height * 0.90956f, frame.Left + frame.Width * 0.13955f, frame.Top + frame.Height * 0.91456f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.13278f, frame.Top + frame.Height * 0.91956f, frame.Left + frame.Width * 0.12421f, frame.Top + frame.Height * 0.92206f, frame.Left + frame.Width * 0.11385f, frame.Top + frame.Height * 0.92206f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.10293f, frame.Top + frame.Height * 0.92206f, frame.Left + frame.Width * 0.09392f, frame.Top + frame.Height * 0.91969f, frame.Left + frame.Width * 0.08682f, frame.Top + frame.Height * 0.91493f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07973f, frame.Top + frame.Height * 0.91018f, frame.Left + frame.Width * 0.07558f, frame.Top + frame.Height * 0.90379f, frame.Left + frame.Width * 0.07437f, frame.Top + frame.Height * 0.89578f);
            // These four cubics keep every point at height 0.89578 and step x back from 0.07437 to
            // 0.05500, the x of the MoveTo. Together they trace a straight horizontal edge that
            // returns exactly to the start point. The Close below then adds only a zero-length
            // edge.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07437f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.07340f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.07145f, frame.Top + frame.Height * 0.89578f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.06949f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.06724f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.06469f, frame.Top + frame.Height * 0.89578f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.06213f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05988f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05793f, frame.Top + frame.Height * 0.89578f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.05598f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05500f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05500f, frame.Top + frame.Height * 0.89578f);
            // Close ends this contour. The MoveTo that follows starts a new, separate contour in
            // the same path, so all contours are filled together by the single DrawPath below.
            bezierPath.Close();
            // This small contour spans 0.20718 to 0.27040 of the width and 0.83533 to 0.86907 of
            // the height. That lies entirely inside the larger contour built next (0.18814 to
            // 0.28966 and 0.81915 to 0.93792). Whether it shows as a gap or as filled depends on
            // its direction relative to the enclosing contour under the path's fill rule.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.23964f, frame.Top + frame.Height * 0.83533f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.24872f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.25607f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.26167f, frame.Top + frame.Height * 0.84459f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26728f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.27019f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.27040f, frame.Top + frame.Height * 0.86907f);
            // A straight horizontal edge at height 0.86907 forms the flat bottom of the inner
            // contour. The two cubics after it climb back to the start point (0.23964, 0.83533) to
            // close it.
            bezierPath.LineTo(frame.Left + frame.Width * 0.20718f, frame.Top + frame.Height * 0.86907f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20789f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.21119f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.21708f, frame.Top + frame.Height * 0.84459f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.22297f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.23049f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.23964f, frame.Top + frame.Height * 0.83533f);
            bezierPath.Close();
            // Starts the enclosing contour for the one just closed. It runs down-left along the
            // lower curves, across a horizontal bar, around the top and left side, and back along
            // the bottom to the flat cubics at height 0.90621.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.26987f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26745f, frame.Top + frame.Height * 0.91124f, frame.Left + frame.Width * 0.26376f, frame.Top + frame.Height * 0.91509f, frame.Left + frame.Width * 0.25880f, frame.Top + frame.Height * 0.91775f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.25383f, frame.Top + frame.Height * 0.92041f, frame.Left + frame.Width * 0.24766f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.24028f, frame.Top + frame.Height * 0.92174f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.23056f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.22274f, frame.Top + frame.Height * 0.91841f, frame.Left + frame.Width * 0.21682f, frame.Top + frame.Height * 0.91174f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.21089f, frame.Top + frame.Height * 0.90507f, frame.Left + frame.Width * 0.20768f, frame.Top + frame.Height * 0.89606f, frame.Left + frame.Width * 0.20718f, frame.Top + frame.Height * 0.88471f);
            // A very short vertical step from 0.88471 to 0.88386 of the height, then a horizontal
            // edge across to 0.28966 and up to 0.87683. This forms a bar whose upper edge is the
            // inner contour's base at 0.86907, about 0.0148 of the height below it.
            bezierPath.LineTo(frame.Left + frame.Width * 0.20718f, frame.Top + frame.Height * 0.88386f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.28966f, frame.Top + frame.Height * 0.88386f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.28966f, frame.Top + frame.Height * 0.87683f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.28966f, frame.Top + frame.Height * 0.85903f, frame.Left + frame.Width * 0.28523f, frame.Top + frame.Height * 0.84496f, frame.Left + frame.Width * 0.27636f, frame.Top + frame.Height * 0.83464f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26749f, frame.Top + frame.Height * 0.82432f, frame.Left + frame.Width * 0.25532f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.23986f, frame.Top + frame.Height * 0.81915f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.22411f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.21155f, frame.Top + frame.Height * 0.82456f, frame.Left + frame.Width * 0.20218f, frame.Top + frame.Height * 0.83538f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.19282f, frame.Top + frame.Height * 0.84620f, frame.Left + frame.Width * 0.18814f, frame.Top + frame.Height * 0.86062f, frame.Left + frame.Width * 0.18814f, frame.Top + frame.Height * 0.87864f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.18814f, frame.Top + frame.Height * 0.89681f, frame.Left + frame.Width * 0.19278f, frame.Top + frame.Height * 0.91123f, frame.Left + frame.Width * 0.20208f, frame.Top + frame.Height * 0.92190f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.21137f, frame.Top + frame.Height * 0.93258f, frame.Left + frame.Width * 0.22396f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.23986f, frame.Top + frame.Height * 0.93792f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.25241f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.26295f, frame.Top + frame.Height * 0.93508f, frame.Left + frame.Width * 0.27146f, frame.Top + frame.Height * 0.92941f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.27998f, frame.Top + frame.Height * 0.92373f, frame.Left + frame.Width * 0.28555f, frame.Top + frame.Height * 0.91600f, frame.Left + frame.Width * 0.28817f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.28817f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.28725f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.28540f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.28356f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.28143f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.27902f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.27661f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.27448f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.27263f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.27079f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.26987f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.26987f, frame.Top + frame.Height * 0.90621f);
            bezierPath.Close();
            // A plain upright bar. It spans 0.31446 to 0.33276 of the width (0.0183 * 78 = 1.43
            // units) and 0.77563 to 0.93590 of the height (0.16027 * 78 = 12.50 units) on a 78 by
            // 78 frame.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.33276f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.33276f, frame.Top + frame.Height * 0.77563f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.77563f);
            // The bar's left edge is written as six cubics whose points all sit on x = 0.31446
            // with height rising from 0.77563 to 0.93590. They draw the same straight line a
            // single LineTo would.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.77563f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.7795f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.78723f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.80491f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.81708f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.82925f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.84214f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.85576f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.86938f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.88228f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.89445f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.90661f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.91656f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.92430f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93203f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93590f);
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.40906f, frame.Top + frame.Height * 0.83533f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.41815f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.42549f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.43109f, frame.Top + frame.Height * 0.84459f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.43670f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.43961f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.43982f, frame.Top + frame.Height * 0.86907f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.37661f, frame.Top + frame.Height * 0.86907f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.37732f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.38061f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.38650f, frame.Top + frame.Height * 0.84459f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.39239f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.39991f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.40906f, frame.Top + frame.Height * 0.83533f);
            bezierPath.Close();
            // Outer contour for the inner one above, with the same 0.16942 shift: 0.26987 becomes
            // 0.43929, 0.28966 becomes 0.45908, and so on, while every height value is unchanged.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.43929f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.43688f, frame.Top + frame.Height * 0.91124f, frame.Left + frame.Width * 0.43319f, frame.Top + frame.Height * 0.91509f, frame.Left + frame.Width * 0.42822f, frame.Top + frame.Height * 0.91775f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.42325f, frame.Top + frame.Height * 0.92041f, frame.Left + frame.Width * 0.41708f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.40970f, frame.Top + frame.Height * 0.92174f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.39998f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.39216f, frame.Top + frame.Height * 0.91841f, frame.Left + frame.Width * 0.38624f, frame.Top + frame.Height * 0.91174f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.38031f, frame.Top + frame.Height * 0.90507f, frame.Left + frame.Width * 0.37710f, frame.Top + frame.Height * 0.89606f, frame.Left + frame.Width * 0.37661f, frame.Top + frame.Height * 0.88471f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.37661f, frame.Top + frame.Height * 0.88386f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.45908f, frame.Top + frame.Height * 0.88386f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.45908f, frame.Top + frame.Height * 0.87683f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.45908f, frame.Top + frame.Height * 0.85903f, frame.Left + frame.Width * 0.45465f, frame.Top + frame.Height * 0.84496f, frame.Left + frame.Width * 0.44578f, frame.Top + frame.Height * 0.83464f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.43691f, frame.Top + frame.Height * 0.82432f, frame.Left + frame.Width * 0.42474f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.40928f, frame.Top + frame.Height * 0.81915f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.39353f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.38097f, frame.Top + frame.Height * 0.82456f, frame.Left + frame.Width * 0.37160f, frame.Top + frame.Height * 0.83538f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.36224f, frame.Top + frame.Height * 0.84620f, frame.Left + frame.Width * 0.35756f, frame.Top + frame.Height * 0.86062f, frame.Left + frame.Width * 0.35756f, frame.Top + frame.Height * 0.87864f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.35756f, frame.Top + frame.Height * 0.89681f, frame.Left + frame.Width * 0.36220f, frame.Top + frame.Height * 0.91123f, frame.Left + frame.Width * 0.37150f, frame.Top + frame.Height * 0.92190f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.38079f, frame.Top + frame.Height * 0.93258f, frame.Left + frame.Width * 0.39338f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.40928f, frame.Top + frame.Height * 0.93792f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.42183f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.43237f, frame.Top + frame.Height * 0.93508f, frame.Left + frame.Width * 0.44088f, frame.Top + frame.Height * 0.92941f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.44940f, frame.Top + frame.Height * 0.92373f, frame.Left + frame.Width * 0.45497f, frame.Top + frame.Height * 0.91600f, frame.Left + frame.Width * 0.45759f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.45759f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.45667f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.45482f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.45298f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.45085f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.44844f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.44603f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.44390f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.44205f, frame.Top + frame.Height * 0.90621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.44021f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.43929f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.43929f, frame.Top + frame.Height * 0.90621f);
            bezierPath.Close();
            // A single contour open on its right side. It curves out and around from (0.57774,
            // 0.85630) to (0.57774, 0.90131), steps left, then curves back on the inside to
            // (0.55922, 0.85630). The flat cubics then return it to the start.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.85630f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.57618f, frame.Top + frame.Height * 0.84608f, frame.Left + frame.Width * 0.57127f, frame.Top + frame.Height * 0.83733f, frame.Left + frame.Width * 0.56300f, frame.Top + frame.Height * 0.83006f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.55474f, frame.Top + frame.Height * 0.82279f, frame.Left + frame.Width * 0.54361f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.52964f, frame.Top + frame.Height * 0.81915f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.51360f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.50083f, frame.Top + frame.Height * 0.82451f, frame.Left + frame.Width * 0.49133f, frame.Top + frame.Height * 0.83522f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.48182f, frame.Top + frame.Height * 0.84594f, frame.Left + frame.Width * 0.47707f, frame.Top + frame.Height * 0.86023f, frame.Left + frame.Width * 0.47707f, frame.Top + frame.Height * 0.87811f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.47707f, frame.Top + frame.Height * 0.89634f, frame.Left + frame.Width * 0.48184f, frame.Top + frame.Height * 0.91087f, frame.Left + frame.Width * 0.49138f, frame.Top + frame.Height * 0.92169f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.50092f, frame.Top + frame.Height * 0.93251f, frame.Left + frame.Width * 0.51371f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.52974f, frame.Top + frame.Height * 0.93792f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.54351f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.55454f, frame.Top + frame.Height * 0.93444f, frame.Left + frame.Width * 0.56284f, frame.Top + frame.Height * 0.92749f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.57114f, frame.Top + frame.Height * 0.92054f, frame.Left + frame.Width * 0.57611f, frame.Top + frame.Height * 0.91181f, frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.90131f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.55922f, frame.Top + frame.Height * 0.90131f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.55752f, frame.Top + frame.Height * 0.90777f, frame.Left + frame.Width * 0.55410f, frame.Top + frame.Height * 0.91273f, frame.Left + frame.Width * 0.54895f, frame.Top + frame.Height * 0.91621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.54381f, frame.Top + frame.Height * 0.91969f, frame.Left + frame.Width * 0.53737f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.52964f, frame.Top + frame.Height * 0.92142f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.51942f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.51126f, frame.Top + frame.Height * 0.91752f, frame.Left + frame.Width * 0.50516f, frame.Top + frame.Height * 0.90972f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.49906f, frame.Top + frame.Height * 0.90191f, frame.Left + frame.Width * 0.49601f, frame.Top + frame.Height * 0.89138f, frame.Left + frame.Width * 0.49601f, frame.Top + frame.Height * 0.87811f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.49601f, frame.Top + frame.Height * 0.86513f, frame.Left + frame.Width * 0.49904f, frame.Top + frame.Height * 0.85481f, frame.Left + frame.Width * 0.50511f, frame.Top + frame.Height * 0.84714f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.51117f, frame.Top + frame.Height * 0.83948f, frame.Left + frame.Width * 0.51935f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.52964f, frame.Top + frame.Height * 0.83565f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.53787f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.54448f, frame.Top + frame.Height * 0.83767f, frame.Left + frame.Width * 0.54949f, frame.Top + frame.Height * 0.84172f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.55449f, frame.Top + frame.Height * 0.84576f, frame.Left + frame.Width * 0.55773f, frame.Top + frame.Height * 0.85062f, frame.Left + frame.Width * 0.55922f, frame.Top + frame.Height * 0.85630f);
            // Flat cubics along height 0.85630 from x 0.55922 back to 0.57774. They close the
            // upper open end of the contour with a straight edge equal to the lower one.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.55922f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56016f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56204f, frame.Top + frame.Height * 0.85630f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.56392f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56607f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56848f, frame.Top + frame.Height * 0.85630f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.57089f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57304f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57492f, frame.Top + frame.Height * 0.85630f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.57680f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.85630f);
            bezierPath.Close();
            // A contour made mostly of straight segments. It has an upright stem from 0.60956 to
            // 0.62786 of the width, the same 0.0183 thickness as the bars, and a crossbar between
            // heights 0.82118 and 0.83650 reaching from 0.59104 to 0.65340. The bottom bends right
            // in the curves below.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.79149f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.82118f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.59104f, frame.Top + frame.Height * 0.82118f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.59104f, frame.Top + frame.Height * 0.83650f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.83650f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.90610f);
            // The stem's bottom curves right to (0.65340, 0.93568). A short vertical edge then
            // rises to 0.92025, and the inner curves return to the stem's right side at 0.62786,
            // so the bend has thickness.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.91703f, frame.Left + frame.Width * 0.61213f, frame.Top + frame.Height * 0.92487f, frame.Left + frame.Width * 0.61728f, frame.Top + frame.Height * 0.92962f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.62242f, frame.Top + frame.Height * 0.93437f, frame.Left + frame.Width * 0.63088f, frame.Top + frame.Height * 0.93675f, frame.Left + frame.Width * 0.64266f, frame.Top + frame.Height * 0.93675f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.64450f, frame.Top + frame.Height * 0.93675f, frame.Left + frame.Width * 0.64631f, frame.Top + frame.Height * 0.93666f, frame.Left + frame.Width * 0.64808f, frame.Top + frame.Height * 0.93648f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.64986f, frame.Top + frame.Height * 0.93631f, frame.Left + frame.Width * 0.65163f, frame.Top + frame.Height * 0.93604f, frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.93568f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.92025f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.65170f, frame.Top + frame.Height * 0.92040f, frame.Left + frame.Width * 0.65027f, frame.Top + frame.Height * 0.92050f, frame.Left + frame.Width * 0.64909f, frame.Top + frame.Height * 0.92057f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.64792f, frame.Top + frame.Height * 0.92064f, frame.Left + frame.Width * 0.64652f, frame.Top + frame.Height * 0.92068f, frame.Left + frame.Width * 0.64489f, frame.Top + frame.Height * 0.92068f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.63893f, frame.Top + frame.Height * 0.92068f, frame.Left + frame.Width * 0.63460f, frame.Top + frame.Height * 0.91915f, frame.Left + frame.Width * 0.63191f, frame.Top + frame.Height * 0.91610f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.62921f, frame.Top + frame.Height * 0.91305f, frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.90816f, frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.90142f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.83650f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.83650f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.82118f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.82118f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.79149f);
            // Flat cubics along height 0.79149 from 0.62786 back to 0.60956. They form the top of
            // the stem and return to the MoveTo point before the Close.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.62694f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.62510f, frame.Top + frame.Height * 0.79149f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.62325f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.62112f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.61871f, frame.Top + frame.Height * 0.79149f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.61630f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.61417f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.61233f, frame.Top + frame.Height * 0.79149f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.61048f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.79149f);
            bezierPath.Close();
            // The outer contour of a peaked shape. Two slanted edges meet near the top at height
            // 0.78233 and come down to feet at height 0.93590. A horizontal edge at 0.89195 forms
            // a crossbar between them. The cubics below return along the right foot's inner slant
            // to the start.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.83474f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.85486f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.79824f, frame.Top + frame.Height * 0.78233f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.77930f, frame.Top + frame.Height * 0.78233f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.72268f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.74280f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.75823f, frame.Top + frame.Height * 0.89195f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.81931f, frame.Top + frame.Height * 0.89195f);
            // These cubics run from (0.81931, 0.89195) to (0.83474, 0.93590) with their control
            // points close to that straight slant. They draw nearly a straight edge, parallel to
            // the outer right edge from (0.85486, 0.93590) to (0.79824, 0.78233).
            bezierPath.CubicTo(frame.Left + frame.Width * 0.81931f, frame.Top + frame.Height * 0.89195f, frame.Left + frame.Width * 0.82009f, frame.Top + frame.Height * 0.89416f, frame.Left + frame.Width * 0.82166f, frame.Top + frame.Height * 0.89860f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.82322f, frame.Top + frame.Height * 0.90303f, frame.Left + frame.Width * 0.82501f, frame.Top + frame.Height * 0.90814f, frame.Left + frame.Width * 0.82703f, frame.Top + frame.Height * 0.91392f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.82905f, frame.Top + frame.Height * 0.91970f, frame.Left + frame.Width * 0.83084f, frame.Top + frame.Height * 0.92481f, frame.Left + frame.Width * 0.83240f, frame.Top + frame.Height * 0.92925f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.83396f, frame.Top + frame.Height * 0.93368f, frame.Left + frame.Width * 0.83474f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.83474f, frame.Top + frame.Height * 0.93590f);
            bezierPath.Close();
            // An inner contour lying between the outer shape's two slants, from height 0.80713
            // down to 0.87566. It sits above the 0.89195 crossbar edge, so the outer and inner
            // contours together leave a band about 0.0163 of the height thick.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.78792f, frame.Top + frame.Height * 0.80713f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.78962f, frame.Top + frame.Height * 0.80713f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.81367f, frame.Top + frame.Height * 0.87566f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.76387f, frame.Top + frame.Height * 0.87566f);
            // Flat-looking cubics along the left slant from (0.76387, 0.87566) up to (0.78792,
            // 0.80713). They stand in for the straight edge that completes the inner contour's
            // left side.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.76387f, frame.Top + frame.Height * 0.87566f, frame.Left + frame.Width * 0.76468f, frame.Top + frame.Height * 0.87336f, frame.Left + frame.Width * 0.76632f, frame.Top + frame.Height * 0.86875f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.76795f, frame.Top + frame.Height * 0.86413f, frame.Left + frame.Width * 0.76995f, frame.Top + frame.Height * 0.85842f, frame.Left + frame.Width * 0.77233f, frame.Top + frame.Height * 0.85161f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.77471f, frame.Top + frame.Height * 0.84480f, frame.Left + frame.Width * 0.77708f, frame.Top + frame.Height * 0.83799f, frame.Left + frame.Width * 0.77946f, frame.Top + frame.Height * 0.83118f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.78184f, frame.Top + frame.Height * 0.82437f, frame.Left + frame.Width * 0.78384f, frame.Top + frame.Height * 0.81866f, frame.Left + frame.Width * 0.78547f, frame.Top + frame.Height * 0.81405f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.78710f, frame.Top + frame.Height * 0.80943f, frame.Left + frame.Width * 0.78792f, frame.Top + frame.Height * 0.80713f, frame.Left + frame.Width * 0.78792f, frame.Top + frame.Height * 0.80713f);
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.89381f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.89381f, frame.Top + frame.Height * 0.77563f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.77563f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.77563f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.7795f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.78723f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.80491f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.81708f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.82925f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.84214f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.85576f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.86938f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.88228f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.89445f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.90661f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.91656f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.92430f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93203f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93590f);
            bezierPath.Close();
            // A third identical bar at 0.92542 of the width. That is 0.04992 to the right of the
            // previous bar's left edge, or 3.89 units on a 78-wide frame.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.94372f, frame.Top + frame.Height * 0.93590f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.94372f, frame.Top + frame.Height * 0.77563f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.77563f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.77563f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.7795f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.78723f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.80491f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.81708f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.82925f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.84214f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.85576f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.86938f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.88228f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.89445f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.90661f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.91656f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.92430f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93203f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93590f);
            bezierPath.Close();
            // The cached paint keeps whatever the previous draw left on it, including the Stroke
            // style, stroke width and miter set for the rectangle further down. Resetting first
            // means only the settings below apply to this fill.
            selectAllPaint.Reset();
            // Anti-aliasing blends partly covered pixels. The contours fall on fractional
            // positions such as 4.29 or 69.87, so without it their edges would show hard stair
            // steps.
            selectAllPaint.IsAntialias = true;
            // Fill ignores the stroke settings, so only the style and the colour matter here. The
            // colour comes from Helpers.ColorWhite, not the local White.
            selectAllPaint.Style = SKPaintStyle.Fill; selectAllPaint.Color = Helpers.ColorWhite;
            // All the contours built above go through in one call. Overlapping and nested contours
            // are therefore resolved together by the path's fill rule and painted once, rather
            // than drawn over one another.
            canvas.DrawPath(bezierPath, selectAllPaint);

            //// Rectangle 2 Drawing
            var rectangle2Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.17949f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.08333f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.83974f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.70513f + 0.5f));
            // The rectangle's edges are rounded two ways. Left and bottom use Floor(v + 0.5),
            // which rounds to the nearest whole unit. Top and right use Floor(v) + 0.5, which
            // gives a half-unit value. For a 78 by 78 frame at the origin this gives left 14, top
            // 6.5, right 65.5 and bottom 55, so the rectangle is 51.5 wide and 48.5 high.
            var rectangle2Path = SelectAllUnselectedWithTextCache.RectanglePath;
            // RectanglePath is a shared cached path like TextPath. Reset clears the previous
            // call's four edges so they are not drawn twice.
            rectangle2Path.Reset();
            // Corners go top-left, top-right, bottom-right, bottom-left. With y growing downward,
            // as on a Skia canvas, that is clockwise on screen.
            rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
            rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
            // Close adds the left edge and joins the last corner to the first. The start corner
            // therefore gets the same miter join as the other three rather than two stroke ends.
            rectangle2Path.Close();
            // Clears the Fill style and colour used for the contours before the stroke settings
            // are applied.
            selectAllPaint.Reset();
            selectAllPaint.IsAntialias = true;
            // A 1-unit stroke is centred on the path, half a unit each side. With the example
            // rectangle, the top edge at 6.5 covers exactly 6.0 to 7.0, while the left edge at 14
            // covers 13.5 to 14.5, split across two pixel columns that anti-aliasing blends.
            selectAllPaint.StrokeWidth = 1;
            // For a right-angle corner the miter length is the stroke width divided by sin 45°, a
            // ratio of about 1.41. That is well under 10, so all four corners get sharp square
            // joins and are never bevelled.
            selectAllPaint.StrokeMiter = 10;
            // Nothing between this Save and the matching Restore changes the canvas matrix or
            // clip. The canvas state after Restore therefore matches the state before Save, and
            // the stroke is drawn in the caller's coordinates.
            canvas.Save();
            // Switches the paint to outline only, coloured with the local White from the top of
            // the method, so the rectangle's interior is left untouched.
            selectAllPaint.Style = SKPaintStyle.Stroke; selectAllPaint.Color = White;
            // Draws only the outline, after the text path. Where the two overlap, the stroke lies
            // on top.
            canvas.DrawPath(rectangle2Path, selectAllPaint);
            canvas.Restore();
        }

    }

}
