/*
 * Draws a small icon into a caller-supplied rectangle on a SkiaSharp canvas, filling four shapes
 * in one opaque color built from the r, g and b fractions. Every point is the frame's left/top
 * plus a fixed fraction of its width/height, so the drawing scales and moves with the frame and
 * stretches if the frame is not square. The paint and the four paths come from PanelStyles and are
 * reset before use, so nothing from an earlier drawing leaks into this one. The shapes are built
 * and drawn in this order: framePath, middleFramePath, backFramePath and letterPath. Their areas
 * do not overlap and share one color, so the draw order does not change the picture.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
	{
		#region Drawing Methods

		/// <summary>
		/// Fills four shapes in the frame with a color whose channels are r, g and b scaled from
		/// the 0..1 range to 0..255, with alpha fixed at 255. The frame must be in canvas
		/// coordinates; with frame (0, 0, 100, 100), a fraction such as 0.64542 maps to 64.542
		/// units.
		/// </summary>
		public static void drawDriveMode_SilentContinuous (SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // The one paint object is reused for all four fills, and its settings are rebuilt
            // before each draw call.
            SKPaint paint = PanelStyles.Paint1;

            // Each channel is multiplied by 255 and then cast to byte, which drops the fraction;
            // r=1, g=0.5, b=0 gives 255, 127, 0 rather than 128 for green.
            SKColor fillColor = (Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255)));
            // Reset is needed because the path object comes from PanelStyles; without it the new
            // contours would be appended to whatever that path already held.
            SKPath framePath = PanelStyles.Path1;
            framePath.Reset();
            // Inner contour: a rectangle from x 0.06792 to 0.64542 and y 0.06404 to 0.46263 of the
            // frame. On screen (y down) it runs left along the top, down, right along the bottom
            // and back up, which is counter-clockwise.
            framePath.MoveTo(frame.Left + frame.Width * (float)0.64542, frame.Top + frame.Height * (float)0.06404);
            framePath.LineTo(frame.Left + frame.Width * (float)0.06792, frame.Top + frame.Height * (float)0.06404);
            framePath.LineTo(frame.Left + frame.Width * (float)0.06792, frame.Top + frame.Height * (float)0.46263);
            framePath.LineTo(frame.Left + frame.Width * (float)0.64542, frame.Top + frame.Height * (float)0.46263);
            framePath.LineTo(frame.Left + frame.Width * (float)0.64542, frame.Top + frame.Height * (float)0.06404);
            framePath.Close();
            // Outer contour: a rectangle from x 0.02667 to 0.68667 and y 0.02667 to 0.5 that runs
            // clockwise, opposite to the inner one. Under the nonzero winding fill the inner area
            // sums to zero and stays empty, so the fill is a border about 0.04 of the width and
            // 0.037 of the height thick.
            framePath.MoveTo(frame.Left + frame.Width * (float)0.68667, frame.Top + frame.Height * (float)0.02669);
            // All four points of this cubic share x 0.68667, so it draws a straight vertical edge
            // down to the bottom corner.
            framePath.CubicTo(frame.Left + frame.Width * (float)0.68667, frame.Top + frame.Height * (float)0.02667, frame.Left + frame.Width * (float)0.68667, frame.Top + frame.Height * (float)0.5, frame.Left + frame.Width * (float)0.68667, frame.Top + frame.Height * (float)0.5);
            framePath.LineTo(frame.Left + frame.Width * (float)0.02667, frame.Top + frame.Height * (float)0.5);
            framePath.LineTo(frame.Left + frame.Width * (float)0.02667, frame.Top + frame.Height * (float)0.02667);
            framePath.LineTo(frame.Left + frame.Width * (float)0.68667, frame.Top + frame.Height * (float)0.02667);
            // The contour starts at y 0.02669, not 0.02667, so this tiny segment returns to the
            // exact starting point before Close.
            framePath.LineTo(frame.Left + frame.Width * (float)0.68667, frame.Top + frame.Height * (float)0.02669);
            framePath.Close();
            // Reset returns the paint to its defaults, so a stroke style, shader or other setting
            // left by earlier use cannot change this fill. Antialiasing, fill style and color are
            // then set again.
            paint.Reset();
            paint.IsAntialias = (true);
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (fillColor);
            canvas.DrawPath(framePath, paint);
            // Builds an L-shaped band: a right strip from x 0.76667 to 0.80667 and y 0.14 to
            // 0.61333, joined to a bottom strip from x 0.16667 to 0.80667 and y 0.58 to 0.61333.
            // The band sits fully to the right of and below the first shape, so the two never
            // overlap.
            SKPath middleFramePath = PanelStyles.Path2;
            middleFramePath.Reset();
            middleFramePath.MoveTo(frame.Left + frame.Width * (float)0.80667, frame.Top + frame.Height * (float)0.14001);
            // The x values match, so this cubic is a straight vertical edge from y 0.14001 to
            // 0.61333.
            middleFramePath.CubicTo(frame.Left + frame.Width * (float)0.80667, frame.Top + frame.Height * (float)0.14, frame.Left + frame.Width * (float)0.80667, frame.Top + frame.Height * (float)0.61333, frame.Left + frame.Width * (float)0.80667, frame.Top + frame.Height * (float)0.61333);
            middleFramePath.LineTo(frame.Left + frame.Width * (float)0.16667, frame.Top + frame.Height * (float)0.61333);
            // Another degenerate cubic: it rises along x 0.16667 from 0.61333 to 0.58, closing the
            // left end of the bottom strip.
            middleFramePath.CubicTo(frame.Left + frame.Width * (float)0.16667, frame.Top + frame.Height * (float)0.61333, frame.Left + frame.Width * (float)0.16667, frame.Top + frame.Height * (float)0.60087, frame.Left + frame.Width * (float)0.16667, frame.Top + frame.Height * (float)0.58);
            middleFramePath.LineTo(frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.58);
            // This cubic and the next two all keep x at 0.76667, so together they form one
            // straight inner edge from y 0.58 up to 0.14.
            middleFramePath.CubicTo(frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.58, frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.5786, frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.57596);
            middleFramePath.CubicTo(frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.57596, frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.17737, frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.17737);
            middleFramePath.CubicTo(frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.16337, frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.15077, frame.Left + frame.Width * (float)0.76667, frame.Top + frame.Height * (float)0.14);
            // Closes the top of the right strip, and the next segment returns to the starting y
            // 0.14001.
            middleFramePath.LineTo(frame.Left + frame.Width * (float)0.80667, frame.Top + frame.Height * (float)0.14);
            middleFramePath.LineTo(frame.Left + frame.Width * (float)0.80667, frame.Top + frame.Height * (float)0.14001);
            middleFramePath.Close();
            paint.Reset();
            paint.IsAntialias = (true);
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (fillColor);
            canvas.DrawPath(middleFramePath, paint);
            // The same L-shaped band as the middle one, shifted right and down by exactly 0.12 of
            // the frame. For example, the right edge moves from 0.80667 to 0.92667 and the bottom
            // from 0.61333 to 0.73333. This keeps it clear of the middle band on both axes.
            SKPath backFramePath = PanelStyles.Path3;
            backFramePath.Reset();
            backFramePath.MoveTo(frame.Left + frame.Width * (float)0.92667, frame.Top + frame.Height * (float)0.26001);
            // Straight vertical outer edge from y 0.26001 down to 0.73333, since every point has x
            // 0.92667.
            backFramePath.CubicTo(frame.Left + frame.Width * (float)0.92667, frame.Top + frame.Height * (float)0.26, frame.Left + frame.Width * (float)0.92667, frame.Top + frame.Height * (float)0.73333, frame.Left + frame.Width * (float)0.92667, frame.Top + frame.Height * (float)0.73333);
            backFramePath.LineTo(frame.Left + frame.Width * (float)0.28667, frame.Top + frame.Height * (float)0.73333);
            // Closes the left end of the bottom strip, rising along x 0.28667 from 0.73333 to 0.7.
            backFramePath.CubicTo(frame.Left + frame.Width * (float)0.28667, frame.Top + frame.Height * (float)0.73333, frame.Left + frame.Width * (float)0.28667, frame.Top + frame.Height * (float)0.72087, frame.Left + frame.Width * (float)0.28667, frame.Top + frame.Height * (float)0.7);
            backFramePath.LineTo(frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.7);
            // This cubic and the next two keep x at 0.88667 and form the band's inner vertical
            // edge from 0.7 up to 0.26.
            backFramePath.CubicTo(frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.7, frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.6986, frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.69596);
            backFramePath.CubicTo(frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.69596, frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.29737, frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.29737);
            backFramePath.CubicTo(frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.28337, frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.27077, frame.Left + frame.Width * (float)0.88667, frame.Top + frame.Height * (float)0.26);
            // The top edge of the right strip, matching the middle band's 0.14 plus 0.12.
            backFramePath.LineTo(frame.Left + frame.Width * (float)0.92667, frame.Top + frame.Height * (float)0.26);
            backFramePath.LineTo(frame.Left + frame.Width * (float)0.92667, frame.Top + frame.Height * (float)0.26001);
            backFramePath.Close();
            paint.Reset();
            paint.IsAntialias = (true);
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (fillColor);
            canvas.DrawPath(backFramePath, paint);
            // One closed contour of curves, built from cubic Béziers with a few short straight
            // segments, in the top-right corner. It spans about x 0.833 to 0.978 and y 0.033 to
            // 0.222. This is right of the middle band (x ≤ 0.80667) and above the back band's top
            // edge (y 0.26), so it overlaps none of the other shapes.
            SKPath letterPath = PanelStyles.Path4;
            letterPath.Reset();
            // The contour starts and ends at (0.89082, 0.22128). The last cubic returns to this
            // point, so Close adds no visible edge.
            letterPath.MoveTo(frame.Left + frame.Width * (float)0.89082, frame.Top + frame.Height * (float)0.22128);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.86502, frame.Top + frame.Height * (float)0.21785, frame.Left + frame.Width * (float)0.84658, frame.Top + frame.Height * (float)0.20416, frame.Left + frame.Width * (float)0.8383, frame.Top + frame.Height * (float)0.18228);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.83586, frame.Top + frame.Height * (float)0.17586, frame.Left + frame.Width * (float)0.83265, frame.Top + frame.Height * (float)0.16158, frame.Left + frame.Width * (float)0.83346, frame.Top + frame.Height * (float)0.16076);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.83378, frame.Top + frame.Height * (float)0.16043, frame.Left + frame.Width * (float)0.86461, frame.Top + frame.Height * (float)0.157, frame.Left + frame.Width * (float)0.86743, frame.Top + frame.Height * (float)0.15697);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.86773, frame.Top + frame.Height * (float)0.15697, frame.Left + frame.Width * (float)0.86879, frame.Top + frame.Height * (float)0.15973, frame.Left + frame.Width * (float)0.86979, frame.Top + frame.Height * (float)0.16311);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.87224, frame.Top + frame.Height * (float)0.17143, frame.Left + frame.Width * (float)0.87514, frame.Top + frame.Height * (float)0.17662, frame.Left + frame.Width * (float)0.87977, frame.Top + frame.Height * (float)0.18105);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.88671, frame.Top + frame.Height * (float)0.18768, frame.Left + frame.Width * (float)0.89563, frame.Top + frame.Height * (float)0.19082, frame.Left + frame.Width * (float)0.90753, frame.Top + frame.Height * (float)0.19082);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.92007, frame.Top + frame.Height * (float)0.19082, frame.Left + frame.Width * (float)0.93005, frame.Top + frame.Height * (float)0.18705, frame.Left + frame.Width * (float)0.93629, frame.Top + frame.Height * (float)0.17997);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.94208, frame.Top + frame.Height * (float)0.17339, frame.Left + frame.Width * (float)0.94349, frame.Top + frame.Height * (float)0.16583, frame.Left + frame.Width * (float)0.94021, frame.Top + frame.Height * (float)0.15891);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.93688, frame.Top + frame.Height * (float)0.15188, frame.Left + frame.Width * (float)0.93154, frame.Top + frame.Height * (float)0.1494, frame.Left + frame.Width * (float)0.90329, frame.Top + frame.Height * (float)0.14172);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.86831, frame.Top + frame.Height * (float)0.13221, frame.Left + frame.Width * (float)0.8573, frame.Top + frame.Height * (float)0.12637, frame.Left + frame.Width * (float)0.84792, frame.Top + frame.Height * (float)0.11232);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.84241, frame.Top + frame.Height * (float)0.10407, frame.Left + frame.Width * (float)0.84056, frame.Top + frame.Height * (float)0.0982, frame.Left + frame.Width * (float)0.84011, frame.Top + frame.Height * (float)0.08759);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.83966, frame.Top + frame.Height * (float)0.07704, frame.Left + frame.Width * (float)0.84068, frame.Top + frame.Height * (float)0.07152, frame.Left + frame.Width * (float)0.8446, frame.Top + frame.Height * (float)0.06331);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.85382, frame.Top + frame.Height * (float)0.04398, frame.Left + frame.Width * (float)0.87498, frame.Top + frame.Height * (float)0.03335, frame.Left + frame.Width * (float)0.90423, frame.Top + frame.Height * (float)0.03333);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.93586, frame.Top + frame.Height * (float)0.03331, frame.Left + frame.Width * (float)0.95698, frame.Top + frame.Height * (float)0.04368, frame.Left + frame.Width * (float)0.96681, frame.Top + frame.Height * (float)0.06403);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.97018, frame.Top + frame.Height * (float)0.07101, frame.Left + frame.Width * (float)0.9726, frame.Top + frame.Height * (float)0.08013, frame.Left + frame.Width * (float)0.97263, frame.Top + frame.Height * (float)0.08595);
            // Straight segments here and at the next lines join curved parts where the outline has
            // short flat runs.
            letterPath.LineTo(frame.Left + frame.Width * (float)0.97264, frame.Top + frame.Height * (float)0.08904);
            letterPath.LineTo(frame.Left + frame.Width * (float)0.96455, frame.Top + frame.Height * (float)0.08953);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.9601, frame.Top + frame.Height * (float)0.08981, frame.Left + frame.Width * (float)0.95212, frame.Top + frame.Height * (float)0.09026, frame.Left + frame.Width * (float)0.9468, frame.Top + frame.Height * (float)0.09055);
            letterPath.LineTo(frame.Left + frame.Width * (float)0.93714, frame.Top + frame.Height * (float)0.09107);
            letterPath.LineTo(frame.Left + frame.Width * (float)0.93575, frame.Top + frame.Height * (float)0.08612);
            // From here the outline turns back inward before it continues toward the starting
            // point.
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.93184, frame.Top + frame.Height * (float)0.07223, frame.Left + frame.Width * (float)0.92359, frame.Top + frame.Height * (float)0.06594, frame.Left + frame.Width * (float)0.9079, frame.Top + frame.Height * (float)0.0649);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.89085, frame.Top + frame.Height * (float)0.06377, frame.Left + frame.Width * (float)0.87612, frame.Top + frame.Height * (float)0.07027, frame.Left + frame.Width * (float)0.87426, frame.Top + frame.Height * (float)0.07973);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.87271, frame.Top + frame.Height * (float)0.08766, frame.Left + frame.Width * (float)0.87775, frame.Top + frame.Height * (float)0.09411, frame.Left + frame.Width * (float)0.88892, frame.Top + frame.Height * (float)0.09851);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.89275, frame.Top + frame.Height * (float)0.10001, frame.Left + frame.Width * (float)0.90354, frame.Top + frame.Height * (float)0.10328, frame.Left + frame.Width * (float)0.9129, frame.Top + frame.Height * (float)0.10576);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.94794, frame.Top + frame.Height * (float)0.11505, frame.Left + frame.Width * (float)0.96089, frame.Top + frame.Height * (float)0.12183, frame.Left + frame.Width * (float)0.96982, frame.Top + frame.Height * (float)0.13556);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.97526, frame.Top + frame.Height * (float)0.14393, frame.Left + frame.Width * (float)0.97695, frame.Top + frame.Height * (float)0.14991, frame.Left + frame.Width * (float)0.97741, frame.Top + frame.Height * (float)0.16247);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.97789, frame.Top + frame.Height * (float)0.17541, frame.Left + frame.Width * (float)0.97683, frame.Top + frame.Height * (float)0.181, frame.Left + frame.Width * (float)0.97202, frame.Top + frame.Height * (float)0.19084);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.9679, frame.Top + frame.Height * (float)0.19927, frame.Left + frame.Width * (float)0.95874, frame.Top + frame.Height * (float)0.20879, frame.Left + frame.Width * (float)0.95063, frame.Top + frame.Height * (float)0.21307);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.94331, frame.Top + frame.Height * (float)0.21694, frame.Left + frame.Width * (float)0.93296, frame.Top + frame.Height * (float)0.22003, frame.Left + frame.Width * (float)0.92329, frame.Top + frame.Height * (float)0.22124);
            letterPath.CubicTo(frame.Left + frame.Width * (float)0.9149, frame.Top + frame.Height * (float)0.22229, frame.Left + frame.Width * (float)0.89853, frame.Top + frame.Height * (float)0.22231, frame.Left + frame.Width * (float)0.89082, frame.Top + frame.Height * (float)0.22128);
            // Close ends the only contour in this path. Since it is filled with the default
            // winding rule and has no inner contour, the enclosed area is solid.
            letterPath.Close();
            // The paint is rebuilt a fourth time with the same settings, so this fill matches the
            // three before it.
            paint.Reset();
            paint.IsAntialias = (true);
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (fillColor);
            // Last draw call. Nothing is restored afterwards, so the shared paint and paths keep
            // this method's settings and contours until their next Reset.
            canvas.DrawPath(letterPath, paint);
        }
		#endregion
		
	}
}
