using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {

        #region Drawing Methods

        /// <summary>
        /// Draws a hollow box with two L-shaped strips stepping down and right behind it, an
        /// H-shaped mark at the lower right and a plus sign at the upper right, all in the r, g, b
        /// color. Each channel is multiplied by 255 and cast to byte, so the arguments are expected
        /// to lie between 0 and 1; r = 0.5 gives 127.5, truncated to 127.
        /// </summary>
        public static void drawDriveMode_ContinuousExtended(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint paint = SliderStyles.Paint1;
            // Alpha is fixed at 255, so the icon is opaque and only the color channels come from
            // the arguments; this one color is reused for every shape below.
            SKColor fillColor3 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Camera
            //// Group 2
            SKPath group2Path = SliderStyles.Path1;
            // The path is a shared static object that may still hold an earlier drawing's
            // contours; without this Reset the new points would be appended to them and both
            // shapes would be filled together.
            group2Path.Reset();
            // Every coordinate is the frame origin plus a fraction of the frame size; for a 150 by
            // 150 frame at the origin this point lies 0.64542 * 150 = 96.8 across and 0.06404 *
            // 150 = 9.6 down. This first contour traces the inner edge of the box from top right
            // to top left, then down, right and back up.
            group2Path.MoveTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            group2Path.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.06404f);
            group2Path.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.46263f);
            group2Path.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.46263f);
            group2Path.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            group2Path.Close();
            // The second contour traces the outer edge, from the top right down, left, up and
            // right, turning the opposite way to the inner one. Because the inner box lies wholly
            // inside it, the inner area is a hole under either the winding or the even-odd fill
            // rule, leaving a band about 0.04 of the frame wide.
            group2Path.MoveTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            // Both control points and the end share the start's x, so this cubic is a straight
            // vertical segment down the right edge; the cubics in the strips below are straight
            // for the same reason.
            group2Path.CubicTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.5f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.5f);
            group2Path.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.5f);
            group2Path.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.02667f);
            group2Path.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f);
            group2Path.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            group2Path.Close();

            // The paint is shared as well, so Reset returns it to defaults, dropping any stroke,
            // shader or other setting left by an earlier caller, before fill mode and color are
            // set again; the same four steps precede every draw in the file.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor3;
            canvas.DrawPath(group2Path, paint);

            //// Group 3
            SKPath group3Path = SliderStyles.Path2;
            group3Path.Reset();
            // The first strip forms the right and bottom edges of a box behind the front one: its
            // vertical bar spans x 0.79333 to 0.83333 and its bottom bar y 0.60667 to 0.64, both
            // 0.04 thick, about the width of the front box's band.
            group3Path.MoveTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f);
            group3Path.LineTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.62754f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.60667f);
            group3Path.LineTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60527f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.19004f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.17744f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.16667f);
            group3Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f);
            group3Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            group3Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor3;
            canvas.DrawPath(group3Path, paint);

            //// Group 4
            SKPath group4Path = SliderStyles.Path3;
            group4Path.Reset();
            // The second strip is the first one moved by exactly 0.14 of the width and height:
            // 0.83333 becomes 0.97333, 0.19333 becomes 0.33333 and 0.16667 becomes 0.30667, so the
            // pieces step evenly toward the lower right. Changing the spacing means shifting every
            // coordinate of a strip by the same amount.
            group4Path.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f);
            group4Path.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.76754f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.74667f);
            group4Path.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74527f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.33004f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.31744f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.30667f);
            group4Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f);
            group4Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            group4Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor3;
            canvas.DrawPath(group4Path, paint);

            //// Group 5
            SKPath group5Path = SliderStyles.Path4;
            group5Path.Reset();
            // The contour traces an H: a right bar from x 0.92667 to 0.96667 and a left bar from
            // 0.83333 to 0.87333, both from y 0.80667 to 0.97333, joined by a crossbar between y
            // 0.86667 and 0.90667. The outline runs down the right bar, up into the gap under the
            // crossbar, across, down the left bar, up its outer side and back over the top through
            // the upper gap. The spaces above and below the crossbar therefore stay outside the
            // shape.
            group5Path.MoveTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.97333f);
            group5Path.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.97333f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.9421f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.90667f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.90667f, frame.Left + frame.Width * 0.89505f, frame.Top + frame.Height * 0.90667f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.90667f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.9421f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.97333f);
            group5Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.97333f);
            group5Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.80667f);
            group5Path.LineTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.80667f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.83408f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.86667f);
            group5Path.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.86667f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.83408f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.80667f);
            group5Path.LineTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f);
            group5Path.LineTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.80667f);
            group5Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor3;
            canvas.DrawPath(group5Path, paint);

            // The plus sign's vertical bar has its edges rounded to whole units with Math.Floor(x
            // + 0.5), measured from the frame origin; the origin itself is not rounded, so edges
            // land on whole canvas units only when frame.Left and frame.Top are whole. For a 150
            // by 150 frame: left 133.9995 rounds to 134, right 139.9995 to 140, top 4.0005 to 4
            // and bottom 24 stays 24, giving a 6 by 20 bar.
            SKRect rectangleRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.89333f + 0.5f),
                frame.Top + (float)Math.Floor(frame.Height * 0.02667f + 0.5f),
                frame.Left + (float)Math.Floor(frame.Width * 0.93333f + 0.5f),
                frame.Top + (float)Math.Floor(frame.Height * 0.16f + 0.5f));

            //// Rectangle Drawing
            SKPath rectanglePath = SliderStyles.Path5;
            // The rectangle is traced as its four corners, clockwise on screen, then closed, so it
            // fills the same area as the computed rectangle.
            rectanglePath.Reset();
            rectanglePath.MoveTo(rectangleRect.Left, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Bottom);
            rectanglePath.LineTo(rectangleRect.Left, rectangleRect.Bottom);
            rectanglePath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor3;
            canvas.DrawPath(rectanglePath, paint);

            // The horizontal bar is rounded the same way; for 150 by 150 it spans x 127 to 147 and
            // y 11 to 17. Both bars are then 20 long and 6 thick and cross at x 137, y 14, the
            // centre of each.
            SKRect rectangle2Rect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.84667f + 0.5f),
                frame.Top + (float)Math.Floor(frame.Height * 0.07333f + 0.5f),
                frame.Left + (float)Math.Floor(frame.Width * 0.98f + 0.5f),
                frame.Top + (float)Math.Floor(frame.Height * 0.11333f + 0.5f));

            //// Rectangle 2 Drawing
            SKPath rectangle2Path = SliderStyles.Path6;
            rectangle2Path.Reset();
            rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
            rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
            rectangle2Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor3;
            canvas.DrawPath(rectangle2Path, paint);
        }

        public static void drawDriveMode_ContinuousLowSpeed(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations

            SKPaint paint = CheckStyles.Paint1;
            // Same conversion as the other methods: each channel is multiplied by 255 and
            // truncated to a byte, so 1.0 gives 255 and 0.4 gives 102.
            SKColor fillColor8 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Camera
            //// Group 2
            SKPath group2Path = CheckStyles.Path1;
            // From here through Group 4 the geometry repeats drawDriveMode_ContinuousExtended
            // point for point, so a change to the box or strips there must be mirrored here for
            // the two icons to stay aligned.
            group2Path.Reset();
            group2Path.MoveTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            group2Path.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.06404f);
            group2Path.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.46263f);
            group2Path.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.46263f);
            group2Path.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            group2Path.Close();
            group2Path.MoveTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.5f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.5f);
            group2Path.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.5f);
            group2Path.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.02667f);
            group2Path.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f);
            group2Path.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            group2Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(group2Path, paint);

            //// Group 3
            SKPath group3Path = CheckStyles.Path2;
            group3Path.Reset();
            group3Path.MoveTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64f);
            group3Path.LineTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.62754f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.60667f);
            group3Path.LineTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60527f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f);
            group3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.19004f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.17744f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.16667f);
            group3Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f);
            group3Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            group3Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(group3Path, paint);

            //// Group 4
            SKPath group4Path = CheckStyles.Path3;
            group4Path.Reset();
            group4Path.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78f);
            group4Path.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.76754f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.74667f);
            group4Path.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74527f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.33004f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.31744f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.30667f);
            group4Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f);
            group4Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            group4Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(group4Path, paint);

            //// Group 5
            SKPath group5Path = CheckStyles.Path4;
            group5Path.Reset();
            // The lower-right mark is an L: a vertical bar from x 0.86 to 0.9 running from y
            // 0.80667 down to 0.97333, with a foot from y 0.93333 to 0.97333 reaching right to x
            // 0.97333. The outline goes down the bar's right side, out along the top of the foot,
            // back along its bottom and up the bar's left side.
            group5Path.MoveTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.80668f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.88402f, frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.93333f);
            group5Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.93333f);
            group5Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.97333f);
            group5Path.LineTo(frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.97333f);
            group5Path.LineTo(frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.93333f);
            group5Path.CubicTo(frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.88402f, frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.80667f);
            group5Path.LineTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.80667f);
            group5Path.LineTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.80668f);
            group5Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(group5Path, paint);
        }


        /// <summary>
        /// Draws a thick circular band with an opening at the upper left, a small filled circle and
        /// a slanted bar near that opening, and a C-shaped mark at the lower right, all in the r,
        /// g, b color. The paint and paths come from RadioStyles and are reset before each use, as
        /// in the other methods.
        /// </summary>
        public static void drawDriveMode_Custom(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint paint = RadioStyles.Paint1;
            SKColor fillColor8 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Camera
            //// Group 2
            SKPath group2Path = RadioStyles.Path1;
            // The band is one closed contour, not two circles. It follows the outer circle, radius
            // 0.36 around (0.5, 0.5), clockwise on screen from x 0.58 at the top to y 0.33333 on
            // the left. It then steps inward and returns along the inner circle, radius 0.28667,
            // to x 0.58 before climbing to the start. The band is therefore 0.07333 thick and
            // leaves an open sector between its two ends.
            group2Path.Reset();
            group2Path.MoveTo(frame.Left + frame.Width * 0.58f, frame.Top + frame.Height * 0.14892f);
            // The circle is built from cubic Béziers; at (0.86, 0.5) and (0.5, 0.86) the control
            // points on either side line up vertically or horizontally with the join, so
            // neighbouring arcs meet without a kink.
            group2Path.CubicTo(frame.Left + frame.Width * 0.74032f, frame.Top + frame.Height * 0.1853f, frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.32867f, frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.5f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.86f, frame.Top + frame.Height * 0.69882f, frame.Left + frame.Width * 0.69882f, frame.Top + frame.Height * 0.86f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.86f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.30118f, frame.Top + frame.Height * 0.86f, frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.69882f, frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.5f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.43986f, frame.Left + frame.Width * 0.15475f, frame.Top + frame.Height * 0.38316f, frame.Left + frame.Width * 0.18082f, frame.Top + frame.Height * 0.33333f);
            // This straight step is the band's upper-left end: both points sit at y 0.33333, one
            // on the outer circle and one on the inner, so that end is cut horizontally.
            group2Path.LineTo(frame.Left + frame.Width * 0.26673f, frame.Top + frame.Height * 0.33333f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.23312f, frame.Top + frame.Height * 0.3803f, frame.Left + frame.Width * 0.21333f, frame.Top + frame.Height * 0.43784f, frame.Left + frame.Width * 0.21333f, frame.Top + frame.Height * 0.5f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.21333f, frame.Top + frame.Height * 0.65832f, frame.Left + frame.Width * 0.34168f, frame.Top + frame.Height * 0.78667f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.78667f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.65832f, frame.Top + frame.Height * 0.78667f, frame.Left + frame.Width * 0.78667f, frame.Top + frame.Height * 0.65832f, frame.Left + frame.Width * 0.78667f, frame.Top + frame.Height * 0.5f);
            group2Path.CubicTo(frame.Left + frame.Width * 0.78667f, frame.Top + frame.Height * 0.36944f, frame.Left + frame.Width * 0.69939f, frame.Top + frame.Height * 0.25927f, frame.Left + frame.Width * 0.58f, frame.Top + frame.Height * 0.22465f);
            // The other end is cut vertically at x 0.58, from the inner circle at y 0.22465 up to
            // the outer one at y 0.14892; this cubic is straight because all its points share that
            // x.
            group2Path.CubicTo(frame.Left + frame.Width * 0.58f, frame.Top + frame.Height * 0.19993f, frame.Left + frame.Width * 0.58f, frame.Top + frame.Height * 0.17365f, frame.Left + frame.Width * 0.58f, frame.Top + frame.Height * 0.14892f);
            group2Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(group2Path, paint);

            //// Group 3
            SKPath group3Path = RadioStyles.Path2;
            group3Path.Reset();
            // The slanted bar is a quadrilateral from (0.28, 0.15333) down to (0.40333, 0.33) and
            // back through (0.35667, 0.36333) to (0.23, 0.19), about 0.06 thick. No Close is
            // called, but filling treats an open contour as closed, so the four corners still
            // enclose a solid shape.
            group3Path.MoveTo(frame.Left + frame.Width * 0.28f, frame.Top + frame.Height * 0.15333f);
            group3Path.LineTo(frame.Left + frame.Width * 0.40333f, frame.Top + frame.Height * 0.33f);
            group3Path.LineTo(frame.Left + frame.Width * 0.35667f, frame.Top + frame.Height * 0.36333f);
            group3Path.LineTo(frame.Left + frame.Width * 0.23f, frame.Top + frame.Height * 0.19f);

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(group3Path, paint);

            // The small circle's bounding box is rounded from the frame origin like the rectangles
            // in drawDriveMode_ContinuousExtended. For a 150 by 150 frame the edges come to x 57
            // to 76 and y 13 to 32, a 19 by 19 square, so AddOval yields a circle. Width and
            // height are rounded separately, so at other sizes they can differ by one unit.
            SKRect ovalRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.38f + 0.5f),
                frame.Top + (float)Math.Floor(frame.Height * 0.08667f + 0.5f),
                frame.Left + (float)Math.Floor(frame.Width * 0.50667f + 0.5f),
                frame.Top + (float)Math.Floor(frame.Height * 0.21333f + 0.5f));

            //// Oval 2 Drawing
            SKPath ovalPath = RadioStyles.Path3;
            ovalPath.Reset();
            ovalPath.AddOval(ovalRect);

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(ovalPath, paint);

            //// Group 4
            SKPath group4Path = RadioStyles.Path4;
            group4Path.Reset();
            // The C-shaped mark is one contour around (0.88333, 0.87). It starts at the outer
            // right end at y 0.83333 and runs inward to x 0.91279. It then curves
            // counter-clockwise on screen along the inner edge, through x 0.84 on the left, to the
            // lower end at y 0.90667. From there it steps out to x 0.95946 and returns along the
            // outer edge to the start. This leaves the opening on the right between y 0.83333 and
            // 0.90667.
            group4Path.MoveTo(frame.Left + frame.Width * 0.95946f, frame.Top + frame.Height * 0.83333f);
            group4Path.LineTo(frame.Left + frame.Width * 0.91279f, frame.Top + frame.Height * 0.83333f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.90506f, frame.Top + frame.Height * 0.82506f, frame.Left + frame.Width * 0.89471f, frame.Top + frame.Height * 0.82f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.82f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.88091f, frame.Top + frame.Height * 0.82f, frame.Left + frame.Width * 0.87853f, frame.Top + frame.Height * 0.82023f, frame.Left + frame.Width * 0.87622f, frame.Top + frame.Height * 0.82067f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.85567f, frame.Top + frame.Height * 0.82459f, frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.84518f, frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.87f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.89761f, frame.Left + frame.Width * 0.8594f, frame.Top + frame.Height * 0.92f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.92f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.89471f, frame.Top + frame.Height * 0.92f, frame.Left + frame.Width * 0.90506f, frame.Top + frame.Height * 0.91494f, frame.Left + frame.Width * 0.91279f, frame.Top + frame.Height * 0.90667f);
            group4Path.LineTo(frame.Left + frame.Width * 0.95946f, frame.Top + frame.Height * 0.90667f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.94646f, frame.Top + frame.Height * 0.9381f, frame.Left + frame.Width * 0.91727f, frame.Top + frame.Height * 0.96f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.96f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.83731f, frame.Top + frame.Height * 0.96f, frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.91971f, frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.87f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.83318f, frame.Left + frame.Width * 0.82047f, frame.Top + frame.Height * 0.80153f, frame.Left + frame.Width * 0.84979f, frame.Top + frame.Height * 0.78759f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.85718f, frame.Top + frame.Height * 0.78407f, frame.Left + frame.Width * 0.86514f, frame.Top + frame.Height * 0.78168f, frame.Left + frame.Width * 0.87347f, frame.Top + frame.Height * 0.78062f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.8767f, frame.Top + frame.Height * 0.78021f, frame.Left + frame.Width * 0.88f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.78f);
            group4Path.CubicTo(frame.Left + frame.Width * 0.91727f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.94646f, frame.Top + frame.Height * 0.8019f, frame.Left + frame.Width * 0.95946f, frame.Top + frame.Height * 0.83333f);
            group4Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor8;
            canvas.DrawPath(group4Path, paint);
        }

        #endregion

    }
}
