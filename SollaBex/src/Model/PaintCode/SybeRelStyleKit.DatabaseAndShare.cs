/*
 * Draws two icons with SkiaSharp onto a caller's canvas, scaled to a caller's frame. The first is
 * a filled white cylinder-like glyph with four curved cut-outs. The second is an up arrow rising
 * through a gap in an open-topped box, each part with a blurred drop shadow and a fill colour
 * chosen by a toggle. Every coordinate is a fraction of a rectangle's width and height, added to
 * its left and top, so the shapes stretch with the frame. Both methods borrow a path and a paint
 * from static caches (BadgePaintCache for the glyph, ShadowPathCache for the share icon) and reset
 * them before use, so state left by earlier drawing does not leak in. The shadow steps pair every
 * SaveLayer with a Restore, so the canvas matrix and layer stack are as they were when a method
 * returns.
 */
using System.Windows;
using System.Windows.Media;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelStyleKit
	{
		//// Drawing Methods

		public static void drawDatabase(SKCanvas canvas, SKRect frame)
		{
			//// Color Declarations
			SKPaint fillColor = BadgePaintCache.PrimaryPaint;
			// All four components are 255, so whatever order Helpers.ColorFromArgb takes them in,
			// the result is opaque white, the only colour this glyph uses.
			var noiseColor = Helpers.ColorFromArgb(255, 255, 255, 255);

			//// Abstracted Images
			SKRect databaseTargetRect = new SKRect(frame.Left + 10, frame.Top + 10, frame.Right - 10.46f, frame.Bottom - 10.01f);

			//// databaseNoise Drawing
			SKPath databaseNoisePath = BadgePaintCache.FirstPath;
			// The cached path may still hold contours from an earlier call, so it is emptied
			// first; without this the new outline would be appended to the old one.
			databaseNoisePath.Reset();
			// Points are fractions of databaseTargetRect. For a frame of (0, 0, 100, 100) the rect
			// is (10, 10, 89.54, 89.99), which is 79.54 wide and 79.99 high, so this start point
			// lands at about (40.05, 89.79). Frames narrower than 20.46 or shorter than 20.01 give
			// a negative width or height, which mirrors the fractions.
			databaseNoisePath.MoveTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.37778f, databaseTargetRect.Top + databaseTargetRect.Height * 0.99754f);
			// The first contour is the outer silhouette: from the bottom middle it curves to the
			// lower left, runs up the left side, arches over the top and comes down the right
			// side, turning clockwise on screen.
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.21704f, databaseTargetRect.Top + databaseTargetRect.Height * 0.97959f, databaseTargetRect.Left + databaseTargetRect.Width * 0.07529f, databaseTargetRect.Top + databaseTargetRect.Height * 0.93199f, databaseTargetRect.Left + databaseTargetRect.Width * 0.02688f, databaseTargetRect.Top + databaseTargetRect.Height * 0.8797f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0, databaseTargetRect.Top + databaseTargetRect.Height * 0.85066f);
			// The point at 0.49832 lies on the straight left edge between its neighbours, so it
			// does not change the shape; the right side repeats the same split.
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0, databaseTargetRect.Top + databaseTargetRect.Height * 0.49832f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0, databaseTargetRect.Top + databaseTargetRect.Height * 0.14598f);
			// The short diagonal from the left side to (0.03325, 0.11156) bevels the upper left
			// corner before the arch starts.
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.03325f, databaseTargetRect.Top + databaseTargetRect.Height * 0.11156f);
			// The top arch is two cubics meeting at (0.5, 0), the only outline points with height
			// fraction 0, so they set the glyph's top edge at databaseTargetRect.Top.
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.10522f, databaseTargetRect.Top + databaseTargetRect.Height * 0.03706f, databaseTargetRect.Left + databaseTargetRect.Width * 0.26027f, databaseTargetRect.Top + databaseTargetRect.Height * 0, databaseTargetRect.Left + databaseTargetRect.Width * 0.5f, databaseTargetRect.Top + databaseTargetRect.Height * 0);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.73973f, databaseTargetRect.Top + databaseTargetRect.Height * 0, databaseTargetRect.Left + databaseTargetRect.Width * 0.89478f, databaseTargetRect.Top + databaseTargetRect.Height * 0.03706f, databaseTargetRect.Left + databaseTargetRect.Width * 0.96675f, databaseTargetRect.Top + databaseTargetRect.Height * 0.11156f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 1, databaseTargetRect.Top + databaseTargetRect.Height * 0.14598f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 1, databaseTargetRect.Top + databaseTargetRect.Height * 0.49832f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 1, databaseTargetRect.Top + databaseTargetRect.Height * 0.85066f);
			// Mirrors the bevel on the lower left, taking the right side in to (0.97171, 0.88122)
			// before the bottom curve.
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.97171f, databaseTargetRect.Top + databaseTargetRect.Height * 0.88122f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.93608f, databaseTargetRect.Top + databaseTargetRect.Height * 0.91971f, databaseTargetRect.Left + databaseTargetRect.Width * 0.84219f, databaseTargetRect.Top + databaseTargetRect.Height * 0.96047f, databaseTargetRect.Left + databaseTargetRect.Width * 0.74626f, databaseTargetRect.Top + databaseTargetRect.Height * 0.9791f);
			// The control point at 1.00516 sits just below the rect; in this path only control
			// points leave the 0 to 1 range, while every endpoint stays inside it.
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.66966f, databaseTargetRect.Top + databaseTargetRect.Height * 0.99397f, databaseTargetRect.Left + databaseTargetRect.Width * 0.44606f, databaseTargetRect.Top + databaseTargetRect.Height * 1.00516f, databaseTargetRect.Left + databaseTargetRect.Width * 0.37778f, databaseTargetRect.Top + databaseTargetRect.Height * 0.99754f);
			// Close joins back to the bottom middle start, and each of the five contours here ends
			// with Close before the next MoveTo.
			databaseNoisePath.Close();
			// The second contour is the lowest cut-out, a curved band between heights of about
			// 0.69 and 0.95. It is traced from the lower right, up the right side, left along its
			// top curve and back along the bottom, turning opposite to the outline. Because every
			// inner contour winds against the outline, each is subtracted from the fill under
			// either fill rule, and the canvas shows through.
			databaseNoisePath.MoveTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.65055f, databaseTargetRect.Top + databaseTargetRect.Height * 0.9525f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.77273f, databaseTargetRect.Top + databaseTargetRect.Height * 0.93705f, databaseTargetRect.Left + databaseTargetRect.Width * 0.87213f, databaseTargetRect.Top + databaseTargetRect.Height * 0.9066f, databaseTargetRect.Left + databaseTargetRect.Width * 0.91685f, databaseTargetRect.Top + databaseTargetRect.Height * 0.87091f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.95456f, databaseTargetRect.Top + databaseTargetRect.Height * 0.84082f, databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.83808f, databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.76464f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.68925f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.92296f, databaseTargetRect.Top + databaseTargetRect.Height * 0.71035f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.84593f, databaseTargetRect.Top + databaseTargetRect.Height * 0.7602f, databaseTargetRect.Left + databaseTargetRect.Width * 0.68495f, databaseTargetRect.Top + databaseTargetRect.Height * 0.79165f, databaseTargetRect.Left + databaseTargetRect.Width * 0.50736f, databaseTargetRect.Top + databaseTargetRect.Height * 0.79154f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.31937f, databaseTargetRect.Top + databaseTargetRect.Height * 0.79143f, databaseTargetRect.Left + databaseTargetRect.Width * 0.15353f, databaseTargetRect.Top + databaseTargetRect.Height * 0.75986f, databaseTargetRect.Left + databaseTargetRect.Width * 0.07545f, databaseTargetRect.Top + databaseTargetRect.Height * 0.70932f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.68925f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.76495f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.83967f, databaseTargetRect.Left + databaseTargetRect.Width * 0.04496f, databaseTargetRect.Top + databaseTargetRect.Height * 0.84103f, databaseTargetRect.Left + databaseTargetRect.Width * 0.08471f, databaseTargetRect.Top + databaseTargetRect.Height * 0.87081f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.18152f, databaseTargetRect.Top + databaseTargetRect.Height * 0.94335f, databaseTargetRect.Left + databaseTargetRect.Width * 0.4343f, databaseTargetRect.Top + databaseTargetRect.Height * 0.97983f, databaseTargetRect.Left + databaseTargetRect.Width * 0.65055f, databaseTargetRect.Top + databaseTargetRect.Height * 0.9525f);
			databaseNoisePath.Close();
			// The third contour is the middle band, between heights of about 0.47 and 0.75. It is
			// wound like the lower band and keeps the same side margins of 0.04444 and 0.95556,
			// leaving a wall about 4.4 percent of the width on each side.
			databaseNoisePath.MoveTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.71658f, databaseTargetRect.Top + databaseTargetRect.Height * 0.73577f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.81426f, databaseTargetRect.Top + databaseTargetRect.Height * 0.71743f, databaseTargetRect.Left + databaseTargetRect.Width * 0.87034f, databaseTargetRect.Top + databaseTargetRect.Height * 0.69756f, databaseTargetRect.Left + databaseTargetRect.Width * 0.91944f, databaseTargetRect.Top + databaseTargetRect.Height * 0.66387f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.95513f, databaseTargetRect.Top + databaseTargetRect.Height * 0.6394f, databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.63811f, databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.55475f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.47039f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.89722f, databaseTargetRect.Top + databaseTargetRect.Height * 0.49863f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.79308f, databaseTargetRect.Top + databaseTargetRect.Height * 0.54905f, databaseTargetRect.Left + databaseTargetRect.Width * 0.70403f, databaseTargetRect.Top + databaseTargetRect.Height * 0.56364f, databaseTargetRect.Left + databaseTargetRect.Width * 0.5f, databaseTargetRect.Top + databaseTargetRect.Height * 0.56371f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.29816f, databaseTargetRect.Top + databaseTargetRect.Height * 0.56378f, databaseTargetRect.Left + databaseTargetRect.Width * 0.22389f, databaseTargetRect.Top + databaseTargetRect.Height * 0.55176f, databaseTargetRect.Left + databaseTargetRect.Width * 0.10833f, databaseTargetRect.Top + databaseTargetRect.Height * 0.50033f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.47189f);
			databaseNoisePath.LineTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.55196f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.62807f, databaseTargetRect.Left + databaseTargetRect.Width * 0.04611f, databaseTargetRect.Top + databaseTargetRect.Height * 0.63344f, databaseTargetRect.Left + databaseTargetRect.Width * 0.0781f, databaseTargetRect.Top + databaseTargetRect.Height * 0.6606f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.11322f, databaseTargetRect.Top + databaseTargetRect.Height * 0.69043f, databaseTargetRect.Left + databaseTargetRect.Width * 0.21823f, databaseTargetRect.Top + databaseTargetRect.Height * 0.72698f, databaseTargetRect.Left + databaseTargetRect.Width * 0.30841f, databaseTargetRect.Top + databaseTargetRect.Height * 0.74078f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.40149f, databaseTargetRect.Top + databaseTargetRect.Height * 0.75503f, databaseTargetRect.Left + databaseTargetRect.Width * 0.62889f, databaseTargetRect.Top + databaseTargetRect.Height * 0.75223f, databaseTargetRect.Left + databaseTargetRect.Width * 0.71658f, databaseTargetRect.Top + databaseTargetRect.Height * 0.73577f);
			databaseNoisePath.Close();
			// The fourth contour is a band between heights of about 0.27 and 0.53. Its top corners
			// at 0.05278 and 0.94722 are joined to the side walls by short cubics rather than
			// straight lines.
			databaseNoisePath.MoveTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.76063f, databaseTargetRect.Top + databaseTargetRect.Height * 0.50364f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.83794f, databaseTargetRect.Top + databaseTargetRect.Height * 0.48412f, databaseTargetRect.Left + databaseTargetRect.Width * 0.90313f, databaseTargetRect.Top + databaseTargetRect.Height * 0.45551f, databaseTargetRect.Left + databaseTargetRect.Width * 0.93379f, databaseTargetRect.Top + databaseTargetRect.Height * 0.42764f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.95131f, databaseTargetRect.Top + databaseTargetRect.Height * 0.41172f, databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.39389f, databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.33632f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.95556f, databaseTargetRect.Top + databaseTargetRect.Height * 0.29698f, databaseTargetRect.Left + databaseTargetRect.Width * 0.95181f, databaseTargetRect.Top + databaseTargetRect.Height * 0.26652f, databaseTargetRect.Left + databaseTargetRect.Width * 0.94722f, databaseTargetRect.Top + databaseTargetRect.Height * 0.26864f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.78972f, databaseTargetRect.Top + databaseTargetRect.Height * 0.34141f, databaseTargetRect.Left + databaseTargetRect.Width * 0.70157f, databaseTargetRect.Top + databaseTargetRect.Height * 0.35921f, databaseTargetRect.Left + databaseTargetRect.Width * 0.5f, databaseTargetRect.Top + databaseTargetRect.Height * 0.35891f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.29741f, databaseTargetRect.Top + databaseTargetRect.Height * 0.35861f, databaseTargetRect.Left + databaseTargetRect.Width * 0.20876f, databaseTargetRect.Top + databaseTargetRect.Height * 0.34071f, databaseTargetRect.Left + databaseTargetRect.Width * 0.05278f, databaseTargetRect.Top + databaseTargetRect.Height * 0.26864f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04819f, databaseTargetRect.Top + databaseTargetRect.Height * 0.26652f, databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.29698f, databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.33632f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.04444f, databaseTargetRect.Top + databaseTargetRect.Height * 0.41642f, databaseTargetRect.Left + databaseTargetRect.Width * 0.05471f, databaseTargetRect.Top + databaseTargetRect.Height * 0.43199f, databaseTargetRect.Left + databaseTargetRect.Width * 0.13076f, databaseTargetRect.Top + databaseTargetRect.Height * 0.46726f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.17219f, databaseTargetRect.Top + databaseTargetRect.Height * 0.48647f, databaseTargetRect.Left + databaseTargetRect.Width * 0.27051f, databaseTargetRect.Top + databaseTargetRect.Height * 0.51255f, databaseTargetRect.Left + databaseTargetRect.Width * 0.33889f, databaseTargetRect.Top + databaseTargetRect.Height * 0.52248f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.41093f, databaseTargetRect.Top + databaseTargetRect.Height * 0.53293f, databaseTargetRect.Left + databaseTargetRect.Width * 0.69484f, databaseTargetRect.Top + databaseTargetRect.Height * 0.52025f, databaseTargetRect.Left + databaseTargetRect.Width * 0.76063f, databaseTargetRect.Top + databaseTargetRect.Height * 0.50364f);
			databaseNoisePath.Close();
			// The fifth contour is the oval near the top, between heights of about 0.04 and 0.33.
			// Its control points at 1.04232 and -0.00751 push slightly past the rect to round its
			// ends.
			databaseNoisePath.MoveTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.73227f, databaseTargetRect.Top + databaseTargetRect.Height * 0.30084f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.81838f, databaseTargetRect.Top + databaseTargetRect.Height * 0.28317f, databaseTargetRect.Left + databaseTargetRect.Width * 0.89646f, databaseTargetRect.Top + databaseTargetRect.Height * 0.25281f, databaseTargetRect.Left + databaseTargetRect.Width * 0.93042f, databaseTargetRect.Top + databaseTargetRect.Height * 0.22382f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 1.04232f, databaseTargetRect.Top + databaseTargetRect.Height * 0.12827f, databaseTargetRect.Left + databaseTargetRect.Width * 0.77339f, databaseTargetRect.Top + databaseTargetRect.Height * 0.02393f, databaseTargetRect.Left + databaseTargetRect.Width * 0.45f, databaseTargetRect.Top + databaseTargetRect.Height * 0.03741f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.30157f, databaseTargetRect.Top + databaseTargetRect.Height * 0.0436f, databaseTargetRect.Left + databaseTargetRect.Width * 0.21315f, databaseTargetRect.Top + databaseTargetRect.Height * 0.06124f, databaseTargetRect.Left + databaseTargetRect.Width * 0.12239f, databaseTargetRect.Top + databaseTargetRect.Height * 0.10275f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * -0.00751f, databaseTargetRect.Top + databaseTargetRect.Height * 0.16217f, databaseTargetRect.Left + databaseTargetRect.Width * 0.02937f, databaseTargetRect.Top + databaseTargetRect.Height * 0.23719f, databaseTargetRect.Left + databaseTargetRect.Width * 0.2135f, databaseTargetRect.Top + databaseTargetRect.Height * 0.28802f);
			databaseNoisePath.CubicTo(databaseTargetRect.Left + databaseTargetRect.Width * 0.35798f, databaseTargetRect.Top + databaseTargetRect.Height * 0.32791f, databaseTargetRect.Left + databaseTargetRect.Width * 0.57437f, databaseTargetRect.Top + databaseTargetRect.Height * 0.33326f, databaseTargetRect.Left + databaseTargetRect.Width * 0.73227f, databaseTargetRect.Top + databaseTargetRect.Height * 0.30084f);
			databaseNoisePath.Close();
			// The paint is the shared cached one; Reset clears whatever other drawing left on it,
			// so only the three properties set here apply.
			fillColor.Reset();
			fillColor.IsAntialias = true;
			fillColor.Style = SKPaintStyle.Fill;
			fillColor.Color = noiseColor;
			// A single fill draws the whole glyph, and the cut-outs leave whatever was already on
			// the canvas visible.
			canvas.DrawPath(databaseNoisePath, fillColor);
		}

		/// <summary>
		/// Draws the share glyph inside frame with no inset: first the arrow, then the box, each
		/// preceded by its own drop shadow, so anything the box's shadow reaches is drawn over the
		/// arrow. toggleButtonOn only picks the fill colour of both parts.
		/// </summary>
		public static void drawShare(SKCanvas canvas, SKRect frame, bool toggleButtonOn)
		{
			//// Color Declarations
			SKPaint fillColor = ShadowPathCache.PrimaryPaint;
			// Colour used when toggleButtonOn is false.
			var button = Helpers.ColorFromArgb(255, 100, 100, 100);
			// Colour used when toggleButtonOn is true.
			var button2 = Helpers.ColorFromArgb(255, 255, 255, 255);
			// Shadow settings come from a cached object; below, only its dx, dy, color and
			// setBlurOfPaint are used, for the offset, tint and blur of both shadows.
			var shadowGrey = ShadowPathCache.PrimaryShadow.get(Helpers.ColorBlack, 1f, 1f, 1f);
			// The shadows do not depend on this choice; only the two visible fills do.
			var fillColor2 = toggleButtonOn ? button2 : button;

			//// shareArrow Drawing
			SKPath shareArrowPath = ShadowPathCache.FirstPath;
			// The cached path may hold an earlier outline, so it is emptied before the arrow is
			// traced.
			shareArrowPath.Reset();
			// The arrow outline is left open: the fill joins the last point (0.5, 0.04167) back to
			// this start, which forms the tip. For a 240 by 240 frame at the origin, the shaft
			// runs from x 111 to 129 and y 41 to 199, and the tip is near (120, 10).
			shareArrowPath.MoveTo(frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.04583f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.32083f, frame.Top + frame.Height * 0.22917f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.3625f, frame.Top + frame.Height * 0.27083f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.4625f, frame.Top + frame.Height * 0.17083f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.4625f, frame.Top + frame.Height * 0.82917f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.5375f, frame.Top + frame.Height * 0.82917f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.5375f, frame.Top + frame.Height * 0.17083f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.6375f, frame.Top + frame.Height * 0.27083f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.67917f, frame.Top + frame.Height * 0.22917f);
			shareArrowPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.04167f);

			// Reset comes before the shadow because the shadow paint is cloned from this one, so
			// it must carry only antialiasing and default values, not a style or colour left from
			// earlier drawing.
			fillColor.Reset();
			fillColor.IsAntialias = true;
			
			{
				// The outer layer isolates the shadow so the SrcIn step below affects only what is
				// drawn inside it; it is merged onto the canvas with this paint at the matching
				// Restore.
				SKPaint fillColorPaint = Helpers.PaintWithAlpha(255);
				canvas.SaveLayer(fillColorPaint);
				// The offset lasts only until the outer Restore, which also restores the matrix,
				// so the real fill afterwards is drawn unshifted.
				canvas.Translate(shadowGrey.dx, shadowGrey.dy);
				// A clone is blurred so the shared paint stays free of blur for the real fill; the
				// clone is disposed once the inner layer has been restored.
				var fillColorFilter = fillColor.Clone();
				shadowGrey.setBlurOfPaint(fillColorFilter);
				// Draws the blurred silhouette as a mask. Its colour is the paint's default after
				// Reset and is replaced below, so only its alpha shape matters.
				canvas.DrawPath(shareArrowPath, fillColorFilter);
				// With SrcIn, the inner layer, when restored, keeps its pixels only where the mask
				// already has coverage, scaled by that coverage.
				fillColorFilter.BlendMode = SKBlendMode.SrcIn;
				canvas.SaveLayer(fillColorFilter);
				// Floods the inner layer with the shadow colour, replacing rather than blending.
				// The following Restore then clips this flood to the blurred mask, leaving a
				// tinted, blurred, offset copy of the arrow.
				canvas.DrawColor(shadowGrey.color, SKBlendMode.Src);
				canvas.Restore();
				fillColorFilter.Dispose();
				// Closes the outer layer, composites the finished shadow onto the canvas and
				// undoes the Translate.
				canvas.Restore();
			}

			// Style and colour are set only after the shadow, so the mask above used the default
			// paint; the fill itself has neither blur nor offset.
			fillColor.Style = SKPaintStyle.Fill;
			fillColor.Color = fillColor2;

			// Drawn after its shadow so the arrow sits on top of it.
			canvas.DrawPath(shareArrowPath, fillColor);

			//// shareDivider Drawing
			SKPath shareDividerPath = ShadowPathCache.SecondPath;
			// A second cached path holds the box, emptied first like the arrow's.
			shareDividerPath.Reset();
			// The box is one band. From the left end of a top gap it runs out to the left, down,
			// across the bottom and up the right to the right end of the gap, then traces the
			// inner edge the other way. In a 240 frame the gap spans x 95 to 143 and holds the
			// arrow shaft (111 to 129). The band is 16 units thick on the sides and bottom and 18
			// at the top.
			shareDividerPath.MoveTo(frame.Left + frame.Width * 0.39583f, frame.Top + frame.Height * 0.32917f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.09583f, frame.Top + frame.Height * 0.32917f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.09583f, frame.Top + frame.Height * 0.95417f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.90417f, frame.Top + frame.Height * 0.95417f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.90417f, frame.Top + frame.Height * 0.32917f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.59583f, frame.Top + frame.Height * 0.32917f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.59583f, frame.Top + frame.Height * 0.40417f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.82917f, frame.Top + frame.Height * 0.40417f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.82917f, frame.Top + frame.Height * 0.8875f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.1625f, frame.Top + frame.Height * 0.8875f);
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.1625f, frame.Top + frame.Height * 0.40417f);
			// Left open: the fill closes it with the short vertical edge back to the start at
			// (0.39583, 0.32917), the left end of the gap.
			shareDividerPath.LineTo(frame.Left + frame.Width * 0.39583f, frame.Top + frame.Height * 0.40417f);
			
			// Clears the style and colour set for the arrow fill, so the box's shadow mask is
			// again cloned from a default paint.
			fillColor.Reset();
			fillColor.IsAntialias = true;

			{
				// Same two-layer shadow as for the arrow, now masked by the box outline.
				SKPaint fillColorPaint = Helpers.PaintWithAlpha(255);
				canvas.SaveLayer(fillColorPaint);
				canvas.Translate(shadowGrey.dx, shadowGrey.dy);
				var fillColorFilter = fillColor.Clone();
				shadowGrey.setBlurOfPaint(fillColorFilter);
				canvas.DrawPath(shareDividerPath, fillColorFilter);
				fillColorFilter.BlendMode = SKBlendMode.SrcIn;
				canvas.SaveLayer(fillColorFilter);
				canvas.DrawColor(shadowGrey.color, SKBlendMode.Src);
				canvas.Restore();
				fillColorFilter.Dispose();
				canvas.Restore();
			}
			// Same colour choice as the arrow, so both parts switch together with toggleButtonOn.
			fillColor.Style = SKPaintStyle.Fill;
			fillColor.Color = fillColor2;

			// The box is filled last, over its own shadow and over any part of that shadow that
			// reaches the arrow.
			canvas.DrawPath(shareDividerPath, fillColor);
		}
	}
}
