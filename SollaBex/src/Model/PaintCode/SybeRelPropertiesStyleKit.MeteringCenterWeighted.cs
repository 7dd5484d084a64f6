/*
 * Draws a center-weighted metering icon into the given frame on a SkiaSharp canvas: two facing
 * bracket outlines with rounded corners, scaled from fractions of the frame, filled with an RGB
 * colour built from r, g and b. The outline is built into a path and a paint that ShapeGroup15
 * supplies and that are reused from call to call, so each call resets both before use. A drop
 * shadow is drawn first inside canvas layers, and then the fill is drawn on top at the unshifted
 * position. showShadow chooses between a visible shadow and one whose colour has alpha 0.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
		//// Drawing Methods
		public static void drawMeteringMode_CenterWeighted(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
		{
			//// Abstracted Graphic Attributes
			SKPaint paint = ShapeGroup15.Paint1;
			// The visible shadow uses black at alpha 191 of 255; its dx and dy are read back at
			// the translate step below.
			PaintCodeShadow shadowOn = ShapeGroup15.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
			// With alpha 0 this shadow runs the same layer steps as the visible one but adds
			// nothing visible.
			PaintCodeShadow shadowOff = ShapeGroup15.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
			// r, g and b are fractions from 0 to 1; the float-to-byte cast truncates, so r = 0.5
			// gives 127 rather than 128, and alpha is fixed at 255.
			SKColor fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
			PaintCodeShadow shadow = showShadow ? shadowOn : shadowOff;
			// Centers a fixed 142 by 142 box in the frame, slightly right of center and slightly
			// above it. For a 200-wide frame: (200 - 142) * 0.51515 + 0.5 = 30.38, which floors to
			// 30, so the box runs from Left + 30 to Left + 172.
			SKRect groupRect = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 142) * 0.51515f + 0.5f), frame.Top + (float)Math.Floor((frame.Height - 142) * 0.48485f + 0.5f), frame.Left + (float)Math.Floor((frame.Width - 142) * 0.51515f + 0.5f) + 142, frame.Top + (float)Math.Floor((frame.Height - 142) * 0.48485f + 0.5f) + 142);
			//// MeteringMode_CenterWeighted Drawing
			SKPath path = ShapeGroup15.Path1;
			// The path is shared, so without this reset the new contours would be appended to
			// those left by the previous call.
			path.Reset();
			// First contour: the right bracket, spanning x 0.56571 to 0.90857 and y 0.09143 to
			// 0.90286 of the frame. It is traced clockwise around its outer edge and then back
			// along its inner edge.
			path.MoveTo(frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.0933f);
			path.LineTo(frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.09357f);
			path.CubicTo(frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.10947f);
			path.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.1351f);
			// The vertical bar is 0.90857 - 0.87429 = 0.03428 of the width thick, about 6.9 px in
			// a 200 px frame; the horizontal arms have the same thickness in frame heights.
			path.LineTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f);
			path.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.9067f, frame.Top + frame.Height * 0.88372f);
			path.LineTo(frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.88481f);
			path.CubicTo(frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.90072f);
			path.CubicTo(frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.8649f, frame.Top + frame.Height * 0.90286f);
			// The arm stops at x 0.56571, which leaves a gap of 0.12 of the width between the two
			// brackets.
			path.LineTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.90286f);
			path.CubicTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.89379f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.88224f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.86857f);
			path.LineTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.86857f);
			path.CubicTo(frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.86643f);
			path.CubicTo(frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.85053f);
			path.LineTo(frame.Left + frame.Width * 0.87241f, frame.Top + frame.Height * 0.84943f);
			path.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.8249f);
			path.LineTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.16939f);
			path.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.14376f);
			path.CubicTo(frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.12785f);
			path.LineTo(frame.Left + frame.Width * 0.85514f, frame.Top + frame.Height * 0.12759f);
			path.CubicTo(frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
			path.LineTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.12571f);
			path.CubicTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.11204f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.10049f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.09143f);
			path.LineTo(frame.Left + frame.Width * 0.8649f, frame.Top + frame.Height * 0.09143f);
			path.CubicTo(frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.0933f);
			// Closing here keeps the right bracket a separate closed contour, so the second MoveTo
			// starts a new shape instead of joining the two.
			path.Close();
			// Second contour: the left bracket, a mirror image spanning x 0.09714 to 0.44571. Its
			// inner edge is traced first, starting from the end of its top arm.
			path.MoveTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.12571f);
			path.LineTo(frame.Left + frame.Width * 0.1751f, frame.Top + frame.Height * 0.12571f);
			path.CubicTo(frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.12785f);
			path.CubicTo(frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.14376f);
			path.LineTo(frame.Left + frame.Width * 0.1333f, frame.Top + frame.Height * 0.14486f);
			path.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.16939f);
			path.LineTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.8249f);
			path.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.85053f);
			path.CubicTo(frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.86643f);
			path.LineTo(frame.Left + frame.Width * 0.15057f, frame.Top + frame.Height * 0.8667f);
			path.CubicTo(frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.1751f, frame.Top + frame.Height * 0.86857f);
			path.LineTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.86857f);
			path.CubicTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.88224f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.89379f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.90286f);
			path.LineTo(frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.90286f);
			path.CubicTo(frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.11628f, frame.Top + frame.Height * 0.90099f);
			path.LineTo(frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.90072f);
			path.CubicTo(frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.88481f);
			path.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.85918f);
			path.LineTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.1351f);
			path.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.09901f, frame.Top + frame.Height * 0.11057f);
			path.LineTo(frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.10947f);
			path.CubicTo(frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.09357f);
			// This short extra curve splits the top-left corner into two pieces. The right
			// bracket's matching corner uses a straight step instead, so the two corners are not
			// exact mirror images.
			path.CubicTo(frame.Left + frame.Width * 0.11578f, frame.Top + frame.Height * 0.09338f, frame.Left + frame.Width * 0.11638f, frame.Top + frame.Height * 0.09321f, frame.Left + frame.Width * 0.11698f, frame.Top + frame.Height * 0.09305f);
			path.CubicTo(frame.Left + frame.Width * 0.12312f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.12936f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.09143f);
			path.LineTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.09143f);
			path.CubicTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.10049f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.11204f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.12571f);
			path.Close();
			// Clears whatever style, colour or filter a previous call left on the shared paint;
			// the shadow clone below is taken from this reset state.
			paint.Reset();
			paint.IsAntialias = true;
			SKPaint layerPaint = Helpers.PaintWithAlpha(255);
			// This outer layer also saves the current matrix, so the shadow offset applied next
			// lasts only until the matching Restore.
			canvas.SaveLayer(layerPaint);
			canvas.Translate(shadow.dx, shadow.dy);
			// The clone carries the blur, so the shared paint stays free of it for the fill drawn
			// later.
			SKPaint shadowPaint = paint.Clone();
			shadow.setBlurOfPaint(shadowPaint);
			// This draws the blurred, offset shape only to set coverage in the layer; the clone's
			// own colour does not show in the result.
			canvas.DrawPath(path, shadowPaint);
			shadowPaint.BlendMode = SKBlendMode.SrcIn;
			// When this inner layer is restored, SrcIn keeps its content only where the blurred
			// shape has coverage.
			canvas.SaveLayer(shadowPaint);
			// Fills the whole inner layer with the shadow colour. After the SrcIn restore, the
			// shadow colour remains only inside the blurred silhouette.
			canvas.DrawColor(shadow.color, SKBlendMode.Src);
			canvas.Restore();
			// The clone is created in this method and is no longer needed after the restore above,
			// so it is disposed here.
			shadowPaint.Dispose();
			// Ends the outer layer and undoes the shadow translate. The fill below must come after
			// this call, or it would be drawn shifted by dx and dy.
			canvas.Restore();
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			// Drawn last, so the solid shape sits over its own shadow at the frame's original
			// position.
			canvas.DrawPath(path, paint);
		}
	}
}
