/*
 * Draws two vector icons with SkiaSharp into a caller-supplied frame, each filled with one opaque
 * colour built from red, green and blue values in the 0–1 range. Neither method allocates
 * geometry: each takes static path and paint objects held on ButtonStyles or TabStyles, resets
 * them, rebuilds the outline and draws. Every point is a fraction of the frame's width and height
 * added to its top-left corner, so the icons stretch with the frame, unevenly if its aspect ratio
 * changes. The first icon is one path whose nested contours combine under the fill rule; the
 * second is four separate paths drawn one after another in the same colour.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    

    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Builds a single path made of a rounded outer border plus several inner contours, then
        /// fills it once. Whether an inner contour shows as an opening or as solid depends on its
        /// winding direction relative to the border, so the order in which each contour's points
        /// are listed matters as much as their positions. Frame coordinates scale every point: for
        /// a 120×120 frame at the origin, the border spans x 6 to 114 and y 28 to 92.
        /// </summary>
        public static void drawImageFormat_RAW(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // The paint is a shared static object, so any setting left by an earlier drawing is
            // still on it until the Reset call further down.
            SKPaint paint = ButtonStyles.Paint1;
                // Each channel is scaled to 0–255 and truncated by the byte cast, not rounded: r =
                // 0.5 gives 127.5, stored as 127. Alpha is fixed at 255, so the icon is always
                // opaque.
                SKColor fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

                //// Rectangle Drawing
                var rectanglePath = new SKRect((float)(frame.Left + Math.Floor((frame.Width - 108) * 0.5f + 0.5f)), (float)(frame.Top + Math.Floor((frame.Height - 64) * 0.5f + 0.5f)), (float)(frame.Left + Math.Floor((frame.Width - 108) * 0.5f + 0.5f)) + 108, (float)(frame.Top + Math.Floor((frame.Height - 64) * 0.5f + 0.5f)) + 64);
                // The rectangle above centres a 108×64 box in the frame and snaps it to whole
                // units with Floor(x + 0.5). For a 120×120 frame, (120 − 108) × 0.5 + 0.5 = 6.5
                // floors to 6, and (120 − 64) × 0.5 + 0.5 = 28.5 floors to 28. That matches the
                // border contour drawn below, but only at that frame size.
                var path = ButtonStyles.Path1;
                // The path is shared and reused across calls. Without Reset, the contours from the
                // previous call would stay in it and be filled again together with the new ones.
                path.Reset();
                // This contour runs clockwise on screen, the same way as the outer border. Under
                // the nonzero rule it adds back the winding that the surrounding
                // opposite-direction contour removes, so its area ends up filled inside that
                // opening.
                path.MoveTo(frame.Left + frame.Width * 0.23467f, frame.Top + frame.Height * 0.40067f);
                path.CubicTo(frame.Left + frame.Width * 0.24033f, frame.Top + frame.Height * 0.40156f, frame.Left + frame.Width * 0.24539f, frame.Top + frame.Height * 0.40322f, frame.Left + frame.Width * 0.24983f, frame.Top + frame.Height * 0.40567f);
                path.CubicTo(frame.Left + frame.Width * 0.25428f, frame.Top + frame.Height * 0.40811f, frame.Left + frame.Width * 0.25794f, frame.Top + frame.Height * 0.41139f, frame.Left + frame.Width * 0.26083f, frame.Top + frame.Height * 0.4155f);
                path.CubicTo(frame.Left + frame.Width * 0.26372f, frame.Top + frame.Height * 0.41961f, frame.Left + frame.Width * 0.26517f, frame.Top + frame.Height * 0.42489f, frame.Left + frame.Width * 0.26517f, frame.Top + frame.Height * 0.43133f);
                path.CubicTo(frame.Left + frame.Width * 0.26517f, frame.Top + frame.Height * 0.43844f, frame.Left + frame.Width * 0.26361f, frame.Top + frame.Height * 0.44428f, frame.Left + frame.Width * 0.2605f, frame.Top + frame.Height * 0.44883f);
                path.CubicTo(frame.Left + frame.Width * 0.25739f, frame.Top + frame.Height * 0.45339f, frame.Left + frame.Width * 0.25344f, frame.Top + frame.Height * 0.45689f, frame.Left + frame.Width * 0.24867f, frame.Top + frame.Height * 0.45933f);
                path.CubicTo(frame.Left + frame.Width * 0.24389f, frame.Top + frame.Height * 0.46178f, frame.Left + frame.Width * 0.2385f, frame.Top + frame.Height * 0.46344f, frame.Left + frame.Width * 0.2325f, frame.Top + frame.Height * 0.46433f);
                path.CubicTo(frame.Left + frame.Width * 0.2265f, frame.Top + frame.Height * 0.46522f, frame.Left + frame.Width * 0.2205f, frame.Top + frame.Height * 0.46567f, frame.Left + frame.Width * 0.2145f, frame.Top + frame.Height * 0.46567f);
                // These straight edges return along the bottom, up the left side and along the top
                // to the curve's start, closing the loop in a clockwise direction.
                path.LineTo(frame.Left + frame.Width * 0.18017f, frame.Top + frame.Height * 0.46567f);
                path.LineTo(frame.Left + frame.Width * 0.18017f, frame.Top + frame.Height * 0.39933f);
                path.LineTo(frame.Left + frame.Width * 0.21817f, frame.Top + frame.Height * 0.39933f);
                path.CubicTo(frame.Left + frame.Width * 0.2235f, frame.Top + frame.Height * 0.39933f, frame.Left + frame.Width * 0.229f, frame.Top + frame.Height * 0.39978f, frame.Left + frame.Width * 0.23467f, frame.Top + frame.Height * 0.40067f);
                path.Close();
                // This small triangular contour also runs clockwise, like the border. It fills
                // back the area inside the contour that starts at 0.45817, which runs the opposite
                // way.
                path.MoveTo(frame.Left + frame.Width * 0.43884f, frame.Top + frame.Height * 0.41402f);
                path.CubicTo(frame.Left + frame.Width * 0.43883f, frame.Top + frame.Height * 0.414f, frame.Left + frame.Width * 0.47517f, frame.Top + frame.Height * 0.51f, frame.Left + frame.Width * 0.47517f, frame.Top + frame.Height * 0.51f);
                path.LineTo(frame.Left + frame.Width * 0.40183f, frame.Top + frame.Height * 0.51f);
                path.LineTo(frame.Left + frame.Width * 0.43883f, frame.Top + frame.Height * 0.414f);
                path.LineTo(frame.Left + frame.Width * 0.43884f, frame.Top + frame.Height * 0.41402f);
                path.Close();
                // This zig-zag contour goes left along its top and right along its bottom, which
                // is counter-clockwise on screen and opposite to the border. Under the nonzero
                // rule the two windings cancel, so the contour appears as a cut-out in the filled
                // border.
                path.MoveTo(frame.Left + frame.Width * 0.88583f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.84117f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.7945f, frame.Top + frame.Height * 0.53733f);
                path.LineTo(frame.Left + frame.Width * 0.79383f, frame.Top + frame.Height * 0.53733f);
                path.LineTo(frame.Left + frame.Width * 0.74283f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.6995f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.6475f, frame.Top + frame.Height * 0.53733f);
                path.LineTo(frame.Left + frame.Width * 0.64683f, frame.Top + frame.Height * 0.53733f);
                path.LineTo(frame.Left + frame.Width * 0.60117f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.55517f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.62417f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.66483f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.72017f, frame.Top + frame.Height * 0.423f);
                path.LineTo(frame.Left + frame.Width * 0.72083f, frame.Top + frame.Height * 0.423f);
                path.LineTo(frame.Left + frame.Width * 0.77617f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.81683f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.88583f, frame.Top + frame.Height * 0.364f);
                path.Close();
                // This contour is counter-clockwise, so it is cut out of the border. The triangle
                // added earlier sits inside it and restores fill there.
                path.MoveTo(frame.Left + frame.Width * 0.45817f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.42183f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.31917f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.36617f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.3875f, frame.Top + frame.Height * 0.546f);
                path.LineTo(frame.Left + frame.Width * 0.48983f, frame.Top + frame.Height * 0.546f);
                path.LineTo(frame.Left + frame.Width * 0.51183f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.55983f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.45817f, frame.Top + frame.Height * 0.364f);
                path.Close();
                // This contour is counter-clockwise and becomes a cut-out. The first contour in
                // the path lies inside it and is refilled, so the two work as a pair.
                path.MoveTo(frame.Left + frame.Width * 0.22017f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.13817f, frame.Top + frame.Height * 0.364f);
                path.LineTo(frame.Left + frame.Width * 0.13817f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.18017f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.18017f, frame.Top + frame.Height * 0.5f);
                path.LineTo(frame.Left + frame.Width * 0.21083f, frame.Top + frame.Height * 0.5f);
                path.LineTo(frame.Left + frame.Width * 0.2655f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.31617f, frame.Top + frame.Height * 0.6f);
                path.LineTo(frame.Left + frame.Width * 0.25317f, frame.Top + frame.Height * 0.49533f);
                // The curves from here back to the start point form the rounded upper-right part
                // of this contour. Their ends meet the straight edges at matching points, so the
                // outline has no gaps.
                path.CubicTo(frame.Left + frame.Width * 0.26983f, frame.Top + frame.Height * 0.49156f, frame.Left + frame.Width * 0.283f, frame.Top + frame.Height * 0.48428f, frame.Left + frame.Width * 0.29267f, frame.Top + frame.Height * 0.4735f);
                path.CubicTo(frame.Left + frame.Width * 0.30233f, frame.Top + frame.Height * 0.46272f, frame.Left + frame.Width * 0.30717f, frame.Top + frame.Height * 0.44878f, frame.Left + frame.Width * 0.30717f, frame.Top + frame.Height * 0.43167f);
                path.CubicTo(frame.Left + frame.Width * 0.30717f, frame.Top + frame.Height * 0.41922f, frame.Left + frame.Width * 0.30472f, frame.Top + frame.Height * 0.40867f, frame.Left + frame.Width * 0.29983f, frame.Top + frame.Height * 0.4f);
                path.CubicTo(frame.Left + frame.Width * 0.29494f, frame.Top + frame.Height * 0.39133f, frame.Left + frame.Width * 0.28844f, frame.Top + frame.Height * 0.38433f, frame.Left + frame.Width * 0.28033f, frame.Top + frame.Height * 0.379f);
                path.CubicTo(frame.Left + frame.Width * 0.27222f, frame.Top + frame.Height * 0.37367f, frame.Left + frame.Width * 0.26294f, frame.Top + frame.Height * 0.36983f, frame.Left + frame.Width * 0.2525f, frame.Top + frame.Height * 0.3675f);
                path.CubicTo(frame.Left + frame.Width * 0.24206f, frame.Top + frame.Height * 0.36517f, frame.Left + frame.Width * 0.23128f, frame.Top + frame.Height * 0.364f, frame.Left + frame.Width * 0.22017f, frame.Top + frame.Height * 0.364f);
                path.Close();
                // The outer border is a rounded rectangle running clockwise on screen. It covers x
                // 0.05 to 0.95 and y 0.2333 to 0.7667 of the frame, and every other contour in the
                // path lies inside it.
                path.MoveTo(frame.Left + frame.Width * 0.95f, frame.Top + frame.Height * 0.3f);
                path.LineTo(frame.Left + frame.Width * 0.95f, frame.Top + frame.Height * 0.7f);
                // Each corner is a quarter-circle approximated by one cubic whose control points
                // sit 0.5523 of the radius from the ends. The radius here is 0.06667, and 0.7 +
                // 0.03682 = 0.73682.
                path.CubicTo(frame.Left + frame.Width * 0.95f, frame.Top + frame.Height * 0.73682f, frame.Left + frame.Width * 0.92015f, frame.Top + frame.Height * 0.76667f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.76667f);
                path.LineTo(frame.Left + frame.Width * 0.11667f, frame.Top + frame.Height * 0.76667f);
                path.CubicTo(frame.Left + frame.Width * 0.07985f, frame.Top + frame.Height * 0.76667f, frame.Left + frame.Width * 0.05f, frame.Top + frame.Height * 0.73682f, frame.Left + frame.Width * 0.05f, frame.Top + frame.Height * 0.7f);
                path.LineTo(frame.Left + frame.Width * 0.05f, frame.Top + frame.Height * 0.3f);
                path.CubicTo(frame.Left + frame.Width * 0.05f, frame.Top + frame.Height * 0.26318f, frame.Left + frame.Width * 0.07985f, frame.Top + frame.Height * 0.23333f, frame.Left + frame.Width * 0.11667f, frame.Top + frame.Height * 0.23333f);
                path.LineTo(frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.23333f);
                path.CubicTo(frame.Left + frame.Width * 0.92015f, frame.Top + frame.Height * 0.23333f, frame.Left + frame.Width * 0.95f, frame.Top + frame.Height * 0.26318f, frame.Left + frame.Width * 0.95f, frame.Top + frame.Height * 0.3f);
                path.Close();
                // Reset returns the shared paint to its defaults before antialiasing, style and
                // colour are set, so settings such as a stroke width left by other drawing code
                // cannot carry over.
                paint.Reset();
                paint.IsAntialias = true;
                // Fill style makes the contours' winding directions decide which areas are
                // painted; a stroke would outline every contour instead.
                paint.Style = SKPaintStyle.Fill;
                paint.Color = fillColor;
                // One DrawPath call fills all contours together. Splitting them into separate
                // draws would lose the cut-outs, because the windings would no longer combine.
                canvas.DrawPath(path, paint);
        }

        /// <summary>
        /// Draws four filled shapes in one colour: a hollow rectangle, two L-shaped bands offset
        /// down and to the right, and a small shape in the lower-right corner. Each shape has its
        /// own shared path from TabStyles, and each is drawn with its own DrawPath call after
        /// resetting the shared paint.
        /// </summary>
        public static void drawDriveMode_ContinuousHighSpeed(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // This method uses the shared TabStyles paint rather than the ButtonStyles one used
            // above. Its state carries over between calls until it is reset.
            SKPaint paint = TabStyles.Paint1;
                // The colour is built the same way as in the first method: each channel is
                // multiplied by 255 and truncated, and alpha is fixed at 255.
                SKColor fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

                //// Rectangle Drawing
                var rectanglePath = new SKRect(frame.Left + 4, frame.Top + 4, frame.Left + 103, frame.Top + 75);
                // The fixed rectangle above spans 4 to 103 by 4 to 75 units. Divided by 150, those
                // are 0.02667 to 0.68667 and 0.02667 to 0.5, which are the same bounds as this
                // path, so the two coincide only in a 150×150 frame.
                var path = TabStyles.Path1;
                path.Reset();
                // The inner rectangle runs counter-clockwise on screen. The outer rectangle that
                // follows runs clockwise, so under the nonzero rule the inner area cancels out and
                // only a band of about 0.04 of the frame is filled.
                path.MoveTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
                path.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.06404f);
                path.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.46263f);
                path.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.46263f);
                path.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
                path.Close();
                path.MoveTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
                // All four points of this cubic share one x value, so it draws a straight vertical
                // edge down the right side.
                path.CubicTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.5f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.5f);
                path.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.5f);
                path.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.02667f);
                path.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f);
                path.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
                path.Close();
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                paint.Color = fillColor;
                // The first shape is drawn before the path and paint are reused, so each later
                // shape is painted on top of it.
                canvas.DrawPath(path, paint);


                ////// Rectangle 2 Drawing
                var rectangle2Path = new SKRect(frame.Left + 29, frame.Top + 25, frame.Left + 125, frame.Top + 96);
                // The fixed rectangle above starts at offsets 29 and 25. That is 0.19333 and
                // 0.16667 of a 150-unit frame, which matches the bounds of this path.
                var path2 = TabStyles.Path2;
                path2.Reset();
                // This contour traces an L-shaped band 0.04 thick, running down the right edge at
                // x 0.79333 to 0.83333 and along the bottom at y 0.60667 to 0.64. The cubics all
                // keep a constant x, so they act as straight segments.
                path2.MoveTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
                path2.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f);
                path2.LineTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f);
                // These short vertical cubics close the band's inner corner and its left end.
                // Moving any one of these coordinates would open a gap between the band's two
                // arms.
                path2.CubicTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.62754f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.60667f);
                path2.LineTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f);
                path2.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60527f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f);
                path2.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f);
                path2.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.19004f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.17744f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.16667f);
                path2.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f);
                path2.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
                path2.Close();
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                paint.Color = fillColor;
                // The paint is reset and set up again before each shape, even though the colour
                // and style do not change. This keeps every draw independent of what the paint
                // held before.
                canvas.DrawPath(path2, paint);





                //// Rectangle 3 Drawing
                var rectangle3Path = new SKRect(frame.Left + 50, frame.Top + 46, frame.Left + 146, frame.Top + 117);
                // This shape is the same L-shaped band moved by 0.14 of the frame in both
                // directions. In a 150-unit frame that is 21 units, matching the step from offsets
                // 29/25 to 50/46 in the fixed rectangles.
                var path3 = TabStyles.Path3;
                path3.Reset();
                // The band keeps its 0.04 thickness: the right edge spans x 0.93333 to 0.97333 and
                // the bottom edge spans y 0.74667 to 0.78.
                path3.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
                path3.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f);
                path3.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f);
                path3.CubicTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.76754f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.74667f);
                path3.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f);
                path3.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74527f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f);
                path3.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f);
                path3.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.33004f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.31744f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.30667f);
                path3.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f);
                path3.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
                path3.Close();
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                paint.Color = fillColor;
                // The two bands are drawn in order, so where they overlap the later one is on top;
                // with the same opaque colour, the overlap looks the same either way.
                canvas.DrawPath(path3, paint);





                //// Rectangle 4 Drawing
                var rectangle4Path = new SKRect(frame.Left + 125, frame.Top + 121, frame.Left + 145, frame.Top + 146);
                // The fixed rectangle above spans 125 to 145 by 121 to 146. Divided by 150, those
                // are 0.83333 to 0.96667 and 0.80667 to 0.97333, the bounds of this path.
                var path4 = TabStyles.Path4;
                path4.Reset();
                // The contour outlines two vertical bars 0.04 wide, at x 0.83333 and 0.92667,
                // joined by a horizontal bar between y 0.86667 and 0.90667. It is traced as one
                // closed loop, so it fills without holes.
                path4.MoveTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f);
                path4.CubicTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.97333f);
                path4.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.97333f);
                // This cubic and the ones after it keep either x or y constant, so they draw
                // straight edges that form the inner corners where the crossbar meets the bars.
                path4.CubicTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.9421f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.90667f);
                path4.CubicTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.90667f, frame.Left + frame.Width * 0.89505f, frame.Top + frame.Height * 0.90667f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.90667f);
                path4.CubicTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.9421f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.97333f);
                path4.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.97333f);
                path4.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.80667f);
                path4.LineTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.80667f);
                path4.CubicTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.83408f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.86667f);
                path4.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.86667f);
                path4.CubicTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.83408f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.80667f);
                path4.LineTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f);
                path4.LineTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f);
                path4.Close();
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                paint.Color = fillColor;
                // This shape is drawn last and sits in the frame's lower-right corner, below and
                // to the right of the second band.
                canvas.DrawPath(path4, paint);
            }
     
    }
}
