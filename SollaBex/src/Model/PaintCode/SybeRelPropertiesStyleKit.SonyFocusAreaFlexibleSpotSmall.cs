/*
 * Renders a single-colour icon onto a SkiaSharp canvas, scaled to a caller-supplied frame. The one
 * method builds each shape in turn from fractions of the frame's width and height, fills it, and
 * moves on. The shapes are a border band with an opening at the lower right, a central circle,
 * four triangles pointing up, down, right and left around it, and a small curved glyph inside that
 * opening. Every shape reuses paint and path objects held by IconStyles2, so each step resets the
 * shared object before refilling it, and one colour is used throughout.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// r, g and b are colour channels expected in 0..1; each is multiplied by 255 and cast to
        /// byte, which truncates, so 0.5 gives 127 and 1 gives 255, while alpha is fixed at 255.
        /// Values outside 0..1 land outside the byte range and the unchecked cast does not clamp
        /// them. A zero-width or zero-height frame collapses every scaled point onto a line, so the
        /// shapes cover no area. The method only calls DrawPath, so the canvas's transform and clip
        /// are left as they were.
        /// </summary>
        public static void drawSony_FocusArea_FlexibleSpotSmall(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // General Declarations
            SKPaint paint = IconStyles2.Paint1;

            // Colors
            var fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // Rectangle Drawing
            SKRect rectangleRect = new SKRect(frame.Left + 2, frame.Top + 22, frame.Left + 148, frame.Top + 127);

            // Bezier Drawing
            SKPath bezierPath = IconStyles2.Path1;
            // The path object comes from IconStyles2 and persists between calls, so Reset clears
            // contours left by an earlier draw; without it the new segments would be appended to
            // old geometry and filled together.
            bezierPath.Reset();
            // Points are fractions of the frame, so with a 150 by 150 frame at the origin this
            // start lies at about (148, 22). The contour runs down the outer right side, in along
            // the inner top edge, down the inner left side, along the inner bottom edge, then back
            // round the outside, tracing a band about 0.06 of the frame thick.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14668f);
            // All four points share one x, so this cubic draws a straight vertical segment; the
            // other cubics in this outline are straight for the same reason.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14668f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.44615f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.65333f);
            // The right side stops at 0.65333 of the height instead of reaching the bottom;
            // together with the bottom band ending at 0.76667 of the width, this leaves the
            // lower-right corner open where the final glyph is drawn.
            bezierPath.LineTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.65333f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.47911f, frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.20193f, frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.20193f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.20193f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.7914f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.76667f, frame.Top + frame.Height * 0.79333f);
            // The bottom band ends at x 115 in a 150-wide frame, stopping short of the glyph area.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.76667f, frame.Top + frame.Height * 0.81255f, frame.Left + frame.Width * 0.76667f, frame.Top + frame.Height * 0.82961f, frame.Left + frame.Width * 0.76667f, frame.Top + frame.Height * 0.84667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.84667f);
            // Two stacked cubics on one x form the outer left edge as a straight line from the
            // bottom up to 0.14667 of the height.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.84667f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.67676f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.50436f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.32683f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.14667f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.14667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14668f);
            bezierPath.Close();
            // The paint object is shared as well, so Reset drops settings left by any previous
            // user before fill style, antialiasing and colour are set again; the same
            // reset-then-set sequence precedes every shape.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            // Because the border is one contour that doubles back along its own inner edge,
            // filling it paints only the band and leaves the middle empty for the shapes that
            // follow.
            canvas.DrawPath(bezierPath, paint);

            // Oval Drawing
            SKRect ovalRect = new SKRect(frame.Left + (float)System.Math.Floor(frame.Width * 0.38667f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.38667f + 0.5f), frame.Left + (float)System.Math.Floor(frame.Width * 0.61333f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.61333f + 0.5f));
            // The oval's offsets are rounded to whole units with Floor(x + 0.5): in a 150 frame
            // 0.38667 × 150 = 58.0005 gives 58 and 0.61333 × 150 = 91.9995 gives 92, a 34-unit
            // circle centred at 75. Only the offsets are rounded, so a fractional frame.Left or
            // frame.Top still yields fractional edges.
            SKPath ovalPath = IconStyles2.Path2;
            ovalPath.Reset();
            // AddOval fits an ellipse to the rectangle, so a non-square frame turns the circle
            // into an ellipse.
            ovalPath.AddOval(ovalRect);
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(ovalPath, paint);

            // Rectangle 2 Drawing
            SKRect rectangle2Rect = new SKRect(frame.Left + (float)System.Math.Floor(frame.Width * 0.4f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.24333f) + 0.5f, frame.Left + (float)System.Math.Floor(frame.Width * 0.6f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.39667f) + 0.5f);

            // Bezier 2 Drawing
            SKPath bezier2Path = IconStyles2.Path3;
            // Each triangle uses its own shared path object, reset for the same reason as the
            // border.
            bezier2Path.Reset();
            // Up-pointing triangle: apex at the horizontal centre, 0.24333 of the height, base at
            // 0.35833 spanning 0.4134 to 0.5866 of the width, which in a 150 frame is 36.5 and
            // 53.75 down and about 62 to 88 across.
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.24333f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.5866f, frame.Top + frame.Height * 0.35833f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.4134f, frame.Top + frame.Height * 0.35833f);
            // Returning to the apex before Close makes the closing segment zero length.
            bezier2Path.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.24333f);
            bezier2Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(bezier2Path, paint);

            // Rectangle 3 Drawing
            SKRect rectangle3Rect = new SKRect(frame.Left + (float)System.Math.Floor(frame.Width * 0.4f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.60333f) + 0.5f, frame.Left + (float)System.Math.Floor(frame.Width * 0.6f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.75667f) + 0.5f);

            // Bezier 3 Drawing
            SKPath bezier3Path = IconStyles2.Path4;
            bezier3Path.Reset();
            // Mirror of the upper triangle about the horizontal midline: 1 − 0.24333 = 0.75667 and
            // 1 − 0.35833 = 0.64167, so this one points down toward the bottom band.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.75667f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.4134f, frame.Top + frame.Height * 0.64167f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.5866f, frame.Top + frame.Height * 0.64167f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.75667f);
            bezier3Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(bezier3Path, paint);

            // Rectangle 4 Drawing
            SKRect rectangle4Rect = new SKRect(frame.Left + 97, frame.Top + 62, frame.Left + 114, frame.Top + 87);

            // Bezier 4 Drawing
            SKPath bezier4Path = IconStyles2.Path5;
            bezier4Path.Reset();
            // Right-pointing triangle with its base at x 0.64667 and tip at 0.76; in a 150 frame
            // that is 97 to 114 across and 62 to 87 down.
            bezier4Path.MoveTo(frame.Left + frame.Width * 0.64667f, frame.Top + frame.Height * 0.41333f);
            bezier4Path.LineTo(frame.Left + frame.Width * 0.64667f, frame.Top + frame.Height * 0.58f);
            bezier4Path.LineTo(frame.Left + frame.Width * 0.76f, frame.Top + frame.Height * 0.5f);
            // This contour is never closed, but its last point equals its first and a fill treats
            // open contours as closed, so it still fills as a triangle.
            bezier4Path.LineTo(frame.Left + frame.Width * 0.64667f, frame.Top + frame.Height * 0.41333f);
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(bezier4Path, paint);

            // Rectangle 5 Drawing
            SKRect rectangle5Rect = new SKRect(frame.Left + 36, frame.Top + 62, frame.Left + 53, frame.Top + 87);

            // Bezier 5 Drawing
            SKPath bezier5Path = IconStyles2.Path6;
            bezier5Path.Reset();
            // Mirror of the right triangle about the vertical centre line: 1 − 0.64667 = 0.35333
            // and 1 − 0.76 = 0.24, giving 53 back to 36 across in a 150 frame; it is also left
            // unclosed and fills the same way.
            bezier5Path.MoveTo(frame.Left + frame.Width * 0.35333f, frame.Top + frame.Height * 0.41333f);
            bezier5Path.LineTo(frame.Left + frame.Width * 0.35333f, frame.Top + frame.Height * 0.58f);
            bezier5Path.LineTo(frame.Left + frame.Width * 0.24f, frame.Top + frame.Height * 0.5f);
            bezier5Path.LineTo(frame.Left + frame.Width * 0.35333f, frame.Top + frame.Height * 0.41333f);
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(bezier5Path, paint);

            // Bezier 6 Drawing
            SKRect bezier6Rect = new SKRect(frame.Left + 123, frame.Top + 103, frame.Left + 144.63f, frame.Top + 131.31f);
            SKPath bezier6Path = IconStyles2.Path7;
            bezier6Path.Reset();
            // The glyph is one contour of cubic segments that starts and ends at (0.87748,
            // 0.87462). Its points span about 0.82 to 0.964 across and 0.687 to 0.876 down, which
            // stays clear of the border, since the right side ends at 0.65333 of the height and
            // the bottom band at 0.76667 of the width.
            bezier6Path.MoveTo(frame.Left + frame.Width * 0.87748f, frame.Top + frame.Height * 0.87462f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.85169f, frame.Top + frame.Height * 0.87119f, frame.Left + frame.Width * 0.83325f, frame.Top + frame.Height * 0.85749f, frame.Left + frame.Width * 0.82496f, frame.Top + frame.Height * 0.83562f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.82253f, frame.Top + frame.Height * 0.82919f, frame.Left + frame.Width * 0.81932f, frame.Top + frame.Height * 0.81491f, frame.Left + frame.Width * 0.82013f, frame.Top + frame.Height * 0.81409f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.82045f, frame.Top + frame.Height * 0.81376f, frame.Left + frame.Width * 0.85128f, frame.Top + frame.Height * 0.81033f, frame.Left + frame.Width * 0.8541f, frame.Top + frame.Height * 0.81031f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.8544f, frame.Top + frame.Height * 0.8103f, frame.Left + frame.Width * 0.85546f, frame.Top + frame.Height * 0.81307f, frame.Left + frame.Width * 0.85645f, frame.Top + frame.Height * 0.81644f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.85891f, frame.Top + frame.Height * 0.82476f, frame.Left + frame.Width * 0.8618f, frame.Top + frame.Height * 0.82995f, frame.Left + frame.Width * 0.86644f, frame.Top + frame.Height * 0.83438f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.87338f, frame.Top + frame.Height * 0.84101f, frame.Left + frame.Width * 0.8823f, frame.Top + frame.Height * 0.84415f, frame.Left + frame.Width * 0.8942f, frame.Top + frame.Height * 0.84415f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.90673f, frame.Top + frame.Height * 0.84415f, frame.Left + frame.Width * 0.91672f, frame.Top + frame.Height * 0.84038f, frame.Left + frame.Width * 0.92295f, frame.Top + frame.Height * 0.8333f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.92875f, frame.Top + frame.Height * 0.82672f, frame.Left + frame.Width * 0.93016f, frame.Top + frame.Height * 0.81916f, frame.Left + frame.Width * 0.92688f, frame.Top + frame.Height * 0.81225f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.92354f, frame.Top + frame.Height * 0.80522f, frame.Left + frame.Width * 0.91821f, frame.Top + frame.Height * 0.80273f, frame.Left + frame.Width * 0.88996f, frame.Top + frame.Height * 0.79505f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.85497f, frame.Top + frame.Height * 0.78554f, frame.Left + frame.Width * 0.84396f, frame.Top + frame.Height * 0.7797f, frame.Left + frame.Width * 0.83458f, frame.Top + frame.Height * 0.76565f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.82908f, frame.Top + frame.Height * 0.75741f, frame.Left + frame.Width * 0.82722f, frame.Top + frame.Height * 0.75153f, frame.Left + frame.Width * 0.82677f, frame.Top + frame.Height * 0.74092f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.82633f, frame.Top + frame.Height * 0.73038f, frame.Left + frame.Width * 0.82735f, frame.Top + frame.Height * 0.72486f, frame.Left + frame.Width * 0.83127f, frame.Top + frame.Height * 0.71664f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.84049f, frame.Top + frame.Height * 0.69732f, frame.Left + frame.Width * 0.86164f, frame.Top + frame.Height * 0.68668f, frame.Left + frame.Width * 0.8909f, frame.Top + frame.Height * 0.68667f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.92253f, frame.Top + frame.Height * 0.68665f, frame.Left + frame.Width * 0.94365f, frame.Top + frame.Height * 0.69701f, frame.Left + frame.Width * 0.95348f, frame.Top + frame.Height * 0.71736f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.95684f, frame.Top + frame.Height * 0.72434f, frame.Left + frame.Width * 0.95926f, frame.Top + frame.Height * 0.73346f, frame.Left + frame.Width * 0.95929f, frame.Top + frame.Height * 0.73929f);
            // These short straight steps, at about 0.742 to 0.744 of the height, run from x
            // 0.95931 back to 0.9238, about 5.3 units in a 150 frame, before the curve turns back
            // down.
            bezier6Path.LineTo(frame.Left + frame.Width * 0.95931f, frame.Top + frame.Height * 0.74237f);
            bezier6Path.LineTo(frame.Left + frame.Width * 0.95122f, frame.Top + frame.Height * 0.74287f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.94677f, frame.Top + frame.Height * 0.74314f, frame.Left + frame.Width * 0.93878f, frame.Top + frame.Height * 0.7436f, frame.Left + frame.Width * 0.93347f, frame.Top + frame.Height * 0.74388f);
            bezier6Path.LineTo(frame.Left + frame.Width * 0.9238f, frame.Top + frame.Height * 0.7444f);
            bezier6Path.LineTo(frame.Left + frame.Width * 0.92241f, frame.Top + frame.Height * 0.73946f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.91851f, frame.Top + frame.Height * 0.72556f, frame.Left + frame.Width * 0.91026f, frame.Top + frame.Height * 0.71928f, frame.Left + frame.Width * 0.89456f, frame.Top + frame.Height * 0.71824f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.87751f, frame.Top + frame.Height * 0.71711f, frame.Left + frame.Width * 0.86278f, frame.Top + frame.Height * 0.7236f, frame.Left + frame.Width * 0.86093f, frame.Top + frame.Height * 0.73307f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.85938f, frame.Top + frame.Height * 0.74099f, frame.Left + frame.Width * 0.86441f, frame.Top + frame.Height * 0.74744f, frame.Left + frame.Width * 0.87559f, frame.Top + frame.Height * 0.75184f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.87942f, frame.Top + frame.Height * 0.75335f, frame.Left + frame.Width * 0.89021f, frame.Top + frame.Height * 0.75661f, frame.Left + frame.Width * 0.89957f, frame.Top + frame.Height * 0.75909f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.93461f, frame.Top + frame.Height * 0.76838f, frame.Left + frame.Width * 0.94756f, frame.Top + frame.Height * 0.77516f, frame.Left + frame.Width * 0.95649f, frame.Top + frame.Height * 0.78889f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.96193f, frame.Top + frame.Height * 0.79726f, frame.Left + frame.Width * 0.96361f, frame.Top + frame.Height * 0.80324f, frame.Left + frame.Width * 0.96408f, frame.Top + frame.Height * 0.81581f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.96456f, frame.Top + frame.Height * 0.82874f, frame.Left + frame.Width * 0.96349f, frame.Top + frame.Height * 0.83434f, frame.Left + frame.Width * 0.95869f, frame.Top + frame.Height * 0.84418f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.95457f, frame.Top + frame.Height * 0.8526f, frame.Left + frame.Width * 0.94541f, frame.Top + frame.Height * 0.86212f, frame.Left + frame.Width * 0.9373f, frame.Top + frame.Height * 0.8664f);
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.92997f, frame.Top + frame.Height * 0.87027f, frame.Left + frame.Width * 0.91962f, frame.Top + frame.Height * 0.87336f, frame.Left + frame.Width * 0.90996f, frame.Top + frame.Height * 0.87457f);
            // This final cubic lands exactly on the start point, so Close adds no visible segment.
            bezier6Path.CubicTo(frame.Left + frame.Width * 0.90157f, frame.Top + frame.Height * 0.87562f, frame.Left + frame.Width * 0.8852f, frame.Top + frame.Height * 0.87564f, frame.Left + frame.Width * 0.87748f, frame.Top + frame.Height * 0.87462f);
            bezier6Path.Close();
            // The paint is reset and set again even though it already holds these values from the
            // previous shape, which keeps each shape's block self-contained if one is moved or
            // removed.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            // After this call the shared paths and paint still hold the glyph geometry and fill
            // settings, so any later user must reset them, as each block here does.
            canvas.DrawPath(bezier6Path, paint);
        }
    }
}
