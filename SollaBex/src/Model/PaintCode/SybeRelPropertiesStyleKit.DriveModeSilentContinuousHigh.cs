/*
 * Fills five vector shapes in one opaque colour on a SkiaSharp canvas, scaled to the given frame.
 * The shapes are a hollow rectangle at the top left, two L-shaped strips below and to the right of
 * it, a curved outline at the top right and a bar shape at the bottom right. Each point is a
 * fraction of the frame's width and height added to its left and top edges, so the drawing
 * stretches with the frame and every fraction lies between 0 and 1. One paint and five paths are
 * borrowed from ShapeGroup01 and cleared before they are rebuilt, so nothing they held earlier
 * reaches the canvas.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelPropertiesStyleKit {

        /// <summary>
        /// The r, g and b arguments are colour fractions, each expected in 0 to 1. All five shapes
        /// use the same colour. The only effects are the fills on the canvas and the state left in
        /// the borrowed paint and paths.
        /// </summary>
        public static void drawDriveMode_SilentContinuousHigh(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // The paint comes from ShapeGroup01, so it may hold settings from earlier use. It is
            // reset before each of the five fills below rather than trusted as received.
            var paint = ShapeGroup01.Paint1;
            // Each fraction is scaled to 0–255 and then truncated by the byte cast. For example, r
            // = 0.5 gives 127.5, which becomes 127, and 1.0 gives 255. Alpha is fixed at 255, so
            // the shapes are fully opaque and the order in which they overlap does not change the
            // result.
            var color = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            SKRect rect = new SKRect(frame.Left+4, frame.Top+4, frame.Left+4+99, frame.Top+4+71);
            // Clearing the borrowed path throws away any points from a previous call, so this path
            // holds only the two rectangles built next.
            SKPath bPath = ShapeGroup01.Path1; bPath.Reset();
            // Worked point: for a frame at (10, 20) that is 150 by 150, x = 10 + 150 × 0.64542 ≈
            // 106.81 and y = 20 + 150 × 0.06404 ≈ 29.61. This point is the top-right corner of the
            // inner rectangle.
            bPath.MoveTo(frame.Left + frame.Width*0.64542f, frame.Top + frame.Height*0.06404f);
            bPath.LineTo(frame.Left + frame.Width*0.06792f, frame.Top + frame.Height*0.06404f);
            bPath.LineTo(frame.Left + frame.Width*0.06792f, frame.Top + frame.Height*0.46263f);
            bPath.LineTo(frame.Left + frame.Width*0.64542f, frame.Top + frame.Height*0.46263f);
            bPath.LineTo(frame.Left + frame.Width*0.64542f, frame.Top + frame.Height*0.06404f);
            // Close ends the inner rectangle as its own subpath, so the MoveTo below starts a
            // separate outer rectangle instead of joining the two.
            bPath.Close();
            // The outer rectangle runs in the opposite direction to the inner one. Under the
            // nonzero winding rule the two directions cancel inside the inner rectangle, and under
            // even-odd that region is covered twice, so either way it is left unfilled. The result
            // is a band about 0.041 of the width thick at the sides and 0.037 of the height thick
            // at top and bottom.
            bPath.MoveTo(frame.Left + frame.Width*0.68667f, frame.Top + frame.Height*0.02669f);
            // Every control point of this cubic lies on x = 0.68667, so it draws a straight
            // vertical right edge down to y = 0.5.
            bPath.CubicTo(frame.Left + frame.Width*0.68667f, frame.Top + frame.Height*0.02667f, frame.Left + frame.Width*0.68667f, frame.Top + frame.Height*0.50000f, frame.Left + frame.Width*0.68667f, frame.Top + frame.Height*0.50000f);
            bPath.LineTo(frame.Left + frame.Width*0.02667f, frame.Top + frame.Height*0.50000f);
            bPath.LineTo(frame.Left + frame.Width*0.02667f, frame.Top + frame.Height*0.02667f);
            bPath.LineTo(frame.Left + frame.Width*0.68667f, frame.Top + frame.Height*0.02667f);
            bPath.LineTo(frame.Left + frame.Width*0.68667f, frame.Top + frame.Height*0.02669f);
            bPath.Close();
            // Reset returns the shared paint to its defaults, so only the antialiasing, fill style
            // and colour set below apply to this shape.
            paint.Reset();
            paint.IsAntialias = true;
            // Fill paints the interior of the path, and the hole comes only from the inner subpath
            // above.
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color;
            // The path is drawn through whatever matrix and clip the canvas currently has, so the
            // caller's transforms also apply to the frame coordinates.
            canvas.DrawPath(bPath, paint);
            SKRect rect2 = new SKRect(frame.Left+25, frame.Top+21, frame.Left+25+96, frame.Top+21+71);
            // This path outlines an L shape. The upright runs at x 0.76667–0.80667 from y 0.14
            // down to 0.61333, and the foot runs at y 0.58–0.61333 leftward to x 0.16667.
            SKPath aPath = ShapeGroup01.Path2; aPath.Reset();
            aPath.MoveTo(frame.Left + frame.Width*0.80667f, frame.Top + frame.Height*0.14001f);
            // The control points share x = 0.80667, so this cubic is the straight outer edge of
            // the upright.
            aPath.CubicTo(frame.Left + frame.Width*0.80667f, frame.Top + frame.Height*0.14000f, frame.Left + frame.Width*0.80667f, frame.Top + frame.Height*0.61333f, frame.Left + frame.Width*0.80667f, frame.Top + frame.Height*0.61333f);
            aPath.LineTo(frame.Left + frame.Width*0.16667f, frame.Top + frame.Height*0.61333f);
            aPath.CubicTo(frame.Left + frame.Width*0.16667f, frame.Top + frame.Height*0.61333f, frame.Left + frame.Width*0.16667f, frame.Top + frame.Height*0.60087f, frame.Left + frame.Width*0.16667f, frame.Top + frame.Height*0.58000f);
            aPath.LineTo(frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.58000f);
            // This cubic and the two that follow keep x at 0.76667 and only step y upward, so
            // together they form the straight inner edge of the upright from 0.58 back up to 0.14.
            aPath.CubicTo(frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.58000f, frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.57860f, frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.57596f);
            aPath.CubicTo(frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.57596f, frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.17737f, frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.17737f);
            aPath.CubicTo(frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.16337f, frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.15077f, frame.Left + frame.Width*0.76667f, frame.Top + frame.Height*0.14000f);
            aPath.LineTo(frame.Left + frame.Width*0.80667f, frame.Top + frame.Height*0.14000f);
            aPath.LineTo(frame.Left + frame.Width*0.80667f, frame.Top + frame.Height*0.14001f);
            aPath.Close();
            // The same reset sequence is repeated so this fill is independent of the one before
            // it.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color;
            canvas.DrawPath(aPath, paint);
            SKRect rect3 = new SKRect(frame.Left+43, frame.Top+39, frame.Left+43+96, frame.Top+39+71);
            // This path repeats the L shape above with every coordinate shifted by 0.12 of the
            // frame in both directions. For example, x 0.80667 becomes 0.92667 and y 0.14 becomes
            // 0.26.
            SKPath gPath = ShapeGroup01.Path3; gPath.Reset();
            gPath.MoveTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.26001f);
            gPath.CubicTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.26000f, frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.73333f, frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.73333f);
            gPath.LineTo(frame.Left + frame.Width*0.28667f, frame.Top + frame.Height*0.73333f);
            gPath.CubicTo(frame.Left + frame.Width*0.28667f, frame.Top + frame.Height*0.73333f, frame.Left + frame.Width*0.28667f, frame.Top + frame.Height*0.72087f, frame.Left + frame.Width*0.28667f, frame.Top + frame.Height*0.70000f);
            gPath.LineTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.70000f);
            gPath.CubicTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.70000f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.69860f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.69596f);
            gPath.CubicTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.69596f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.29737f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.29737f);
            gPath.CubicTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.28337f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.27077f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.26000f);
            gPath.LineTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.26000f);
            gPath.LineTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.26001f);
            gPath.Close();
            // The paint is reset again before the third fill, so no setting carries over from the
            // previous shape.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color;
            canvas.DrawPath(gPath, paint);
            SKRect rect4 = new SKRect(frame.Left+128, frame.Top+4, frame.Left+128+21.63f, frame.Top+4+28.31f);
            // This path is a closed outline inside roughly x 0.853–0.998 and y 0.027–0.216 of the
            // frame. It is built almost entirely from cubics with a few short straight runs. It
            // starts and ends at (0.91082, 0.21462), so Close adds no visible segment.
            SKPath hPath = ShapeGroup01.Path4; hPath.Reset();
            hPath.MoveTo(frame.Left + frame.Width*0.91082f, frame.Top + frame.Height*0.21462f);
            hPath.CubicTo(frame.Left + frame.Width*0.88502f, frame.Top + frame.Height*0.21119f, frame.Left + frame.Width*0.86658f, frame.Top + frame.Height*0.19749f, frame.Left + frame.Width*0.85830f, frame.Top + frame.Height*0.17562f);
            hPath.CubicTo(frame.Left + frame.Width*0.85586f, frame.Top + frame.Height*0.16919f, frame.Left + frame.Width*0.85265f, frame.Top + frame.Height*0.15491f, frame.Left + frame.Width*0.85346f, frame.Top + frame.Height*0.15409f);
            hPath.CubicTo(frame.Left + frame.Width*0.85378f, frame.Top + frame.Height*0.15376f, frame.Left + frame.Width*0.88461f, frame.Top + frame.Height*0.15033f, frame.Left + frame.Width*0.88743f, frame.Top + frame.Height*0.15031f);
            hPath.CubicTo(frame.Left + frame.Width*0.88773f, frame.Top + frame.Height*0.15030f, frame.Left + frame.Width*0.88879f, frame.Top + frame.Height*0.15307f, frame.Left + frame.Width*0.88979f, frame.Top + frame.Height*0.15644f);
            hPath.CubicTo(frame.Left + frame.Width*0.89224f, frame.Top + frame.Height*0.16476f, frame.Left + frame.Width*0.89514f, frame.Top + frame.Height*0.16995f, frame.Left + frame.Width*0.89977f, frame.Top + frame.Height*0.17438f);
            hPath.CubicTo(frame.Left + frame.Width*0.90671f, frame.Top + frame.Height*0.18101f, frame.Left + frame.Width*0.91563f, frame.Top + frame.Height*0.18415f, frame.Left + frame.Width*0.92753f, frame.Top + frame.Height*0.18415f);
            hPath.CubicTo(frame.Left + frame.Width*0.94007f, frame.Top + frame.Height*0.18415f, frame.Left + frame.Width*0.95005f, frame.Top + frame.Height*0.18038f, frame.Left + frame.Width*0.95629f, frame.Top + frame.Height*0.17330f);
            hPath.CubicTo(frame.Left + frame.Width*0.96208f, frame.Top + frame.Height*0.16672f, frame.Left + frame.Width*0.96349f, frame.Top + frame.Height*0.15916f, frame.Left + frame.Width*0.96021f, frame.Top + frame.Height*0.15225f);
            hPath.CubicTo(frame.Left + frame.Width*0.95688f, frame.Top + frame.Height*0.14522f, frame.Left + frame.Width*0.95154f, frame.Top + frame.Height*0.14273f, frame.Left + frame.Width*0.92329f, frame.Top + frame.Height*0.13505f);
            hPath.CubicTo(frame.Left + frame.Width*0.88831f, frame.Top + frame.Height*0.12554f, frame.Left + frame.Width*0.87730f, frame.Top + frame.Height*0.11970f, frame.Left + frame.Width*0.86792f, frame.Top + frame.Height*0.10565f);
            hPath.CubicTo(frame.Left + frame.Width*0.86241f, frame.Top + frame.Height*0.09741f, frame.Left + frame.Width*0.86056f, frame.Top + frame.Height*0.09153f, frame.Left + frame.Width*0.86011f, frame.Top + frame.Height*0.08092f);
            hPath.CubicTo(frame.Left + frame.Width*0.85966f, frame.Top + frame.Height*0.07038f, frame.Left + frame.Width*0.86068f, frame.Top + frame.Height*0.06486f, frame.Left + frame.Width*0.86460f, frame.Top + frame.Height*0.05664f);
            hPath.CubicTo(frame.Left + frame.Width*0.87382f, frame.Top + frame.Height*0.03732f, frame.Left + frame.Width*0.89498f, frame.Top + frame.Height*0.02668f, frame.Left + frame.Width*0.92423f, frame.Top + frame.Height*0.02667f);
            hPath.CubicTo(frame.Left + frame.Width*0.95586f, frame.Top + frame.Height*0.02665f, frame.Left + frame.Width*0.97698f, frame.Top + frame.Height*0.03701f, frame.Left + frame.Width*0.98681f, frame.Top + frame.Height*0.05736f);
            hPath.CubicTo(frame.Left + frame.Width*0.99018f, frame.Top + frame.Height*0.06434f, frame.Left + frame.Width*0.99260f, frame.Top + frame.Height*0.07346f, frame.Left + frame.Width*0.99263f, frame.Top + frame.Height*0.07929f);
            // These short straight segments sit between the curved stretches on the right side of
            // the outline.
            hPath.LineTo(frame.Left + frame.Width*0.99264f, frame.Top + frame.Height*0.08237f);
            hPath.LineTo(frame.Left + frame.Width*0.98455f, frame.Top + frame.Height*0.08287f);
            hPath.CubicTo(frame.Left + frame.Width*0.98010f, frame.Top + frame.Height*0.08314f, frame.Left + frame.Width*0.97212f, frame.Top + frame.Height*0.08360f, frame.Left + frame.Width*0.96680f, frame.Top + frame.Height*0.08388f);
            hPath.LineTo(frame.Left + frame.Width*0.95714f, frame.Top + frame.Height*0.08440f);
            hPath.LineTo(frame.Left + frame.Width*0.95575f, frame.Top + frame.Height*0.07946f);
            hPath.CubicTo(frame.Left + frame.Width*0.95184f, frame.Top + frame.Height*0.06556f, frame.Left + frame.Width*0.94359f, frame.Top + frame.Height*0.05928f, frame.Left + frame.Width*0.92790f, frame.Top + frame.Height*0.05824f);
            hPath.CubicTo(frame.Left + frame.Width*0.91085f, frame.Top + frame.Height*0.05711f, frame.Left + frame.Width*0.89612f, frame.Top + frame.Height*0.06360f, frame.Left + frame.Width*0.89426f, frame.Top + frame.Height*0.07307f);
            hPath.CubicTo(frame.Left + frame.Width*0.89271f, frame.Top + frame.Height*0.08099f, frame.Left + frame.Width*0.89775f, frame.Top + frame.Height*0.08744f, frame.Left + frame.Width*0.90892f, frame.Top + frame.Height*0.09184f);
            hPath.CubicTo(frame.Left + frame.Width*0.91275f, frame.Top + frame.Height*0.09335f, frame.Left + frame.Width*0.92354f, frame.Top + frame.Height*0.09661f, frame.Left + frame.Width*0.93290f, frame.Top + frame.Height*0.09909f);
            hPath.CubicTo(frame.Left + frame.Width*0.96794f, frame.Top + frame.Height*0.10838f, frame.Left + frame.Width*0.98089f, frame.Top + frame.Height*0.11516f, frame.Left + frame.Width*0.98982f, frame.Top + frame.Height*0.12889f);
            hPath.CubicTo(frame.Left + frame.Width*0.99526f, frame.Top + frame.Height*0.13726f, frame.Left + frame.Width*0.99695f, frame.Top + frame.Height*0.14324f, frame.Left + frame.Width*0.99741f, frame.Top + frame.Height*0.15581f);
            hPath.CubicTo(frame.Left + frame.Width*0.99789f, frame.Top + frame.Height*0.16874f, frame.Left + frame.Width*0.99683f, frame.Top + frame.Height*0.17434f, frame.Left + frame.Width*0.99202f, frame.Top + frame.Height*0.18418f);
            hPath.CubicTo(frame.Left + frame.Width*0.98790f, frame.Top + frame.Height*0.19260f, frame.Left + frame.Width*0.97874f, frame.Top + frame.Height*0.20212f, frame.Left + frame.Width*0.97063f, frame.Top + frame.Height*0.20640f);
            hPath.CubicTo(frame.Left + frame.Width*0.96331f, frame.Top + frame.Height*0.21027f, frame.Left + frame.Width*0.95296f, frame.Top + frame.Height*0.21336f, frame.Left + frame.Width*0.94329f, frame.Top + frame.Height*0.21457f);
            hPath.CubicTo(frame.Left + frame.Width*0.93490f, frame.Top + frame.Height*0.21562f, frame.Left + frame.Width*0.91853f, frame.Top + frame.Height*0.21564f, frame.Left + frame.Width*0.91082f, frame.Top + frame.Height*0.21462f);
            hPath.Close();
            // The same reset is applied for the fourth fill.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color;
            canvas.DrawPath(hPath, paint);
            SKRect rect5 = new SKRect(frame.Left+119, frame.Top+118, frame.Left+119+20.0f, frame.Top+118+25.0f);
            // This path outlines two vertical bars, one at x 0.79333–0.83333 and one at x
            // 0.88667–0.92667, both running from y 0.78667 to 0.95333. The bars are joined by a
            // crossbar between y 0.84667 and 0.88667.
            SKPath cPath = ShapeGroup01.Path5; cPath.Reset();
            cPath.MoveTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.78667f);
            cPath.CubicTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.78667f, frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.95333f, frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.95333f);
            cPath.LineTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.95333f);
            cPath.CubicTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.95333f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.92210f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.88667f);
            // Both control points and the end lie on y = 0.88667, so this cubic is the straight
            // lower edge of the crossbar between the bars.
            cPath.CubicTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.88667f, frame.Left + frame.Width*0.85505f, frame.Top + frame.Height*0.88667f, frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.88667f);
            cPath.CubicTo(frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.92210f, frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.95333f, frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.95333f);
            cPath.LineTo(frame.Left + frame.Width*0.79333f, frame.Top + frame.Height*0.95333f);
            cPath.LineTo(frame.Left + frame.Width*0.79333f, frame.Top + frame.Height*0.78667f);
            cPath.LineTo(frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.78667f);
            cPath.CubicTo(frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.78667f, frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.81408f, frame.Left + frame.Width*0.83333f, frame.Top + frame.Height*0.84667f);
            // This line is the upper edge of the crossbar, 0.04 of the height above the lower edge
            // drawn earlier.
            cPath.LineTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.84667f);
            cPath.CubicTo(frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.81408f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.78667f, frame.Left + frame.Width*0.88667f, frame.Top + frame.Height*0.78667f);
            cPath.LineTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.78667f);
            cPath.LineTo(frame.Left + frame.Width*0.92667f, frame.Top + frame.Height*0.78667f);
            cPath.Close();
            // The fifth fill uses the same reset sequence as the others.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color;
            // After this last draw the borrowed paint and paths still hold this call's settings
            // and points. Later code that reuses them has to reset them, as each step here does.
            canvas.DrawPath(cPath, paint);
        }
    }
}
