/*
 * Draws a scalable icon into a caller-supplied frame on a SkiaSharp canvas, as one member of the
 * partial class SybeRelStyleKit. The icon has a one-unit white box outline in the upper part of
 * the frame, a filled white check mark inside that box, and a filled row of white glyph outlines
 * along the bottom band. Every coordinate is a fixed fraction of frame.Width or frame.Height added
 * to frame.Left or frame.Top. The drawing therefore scales with the frame, and a non-square frame
 * stretches it unevenly. One SKPaint and three SKPath objects come from SelectAllSelectedCache and
 * are refilled on every call. Each is reset before use, so nothing from an earlier call or an
 * earlier shape carries into the next one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelStyleKit
	{
		/// <summary>
		/// Draws in the canvas's current coordinates and adds no clip or transform of its own, so
		/// whatever matrix and clip the caller has set apply to all three shapes. Traced with frame
		/// (0, 0, 78, 78): the box outline becomes the rectangle (14, 6.5, 65.5, 55), the check
		/// mark's lower tip lands at about (32.66, 48.00), and the glyphs span y from about 60.50
		/// to 73.28. A frame of zero width and height still strokes a half-unit square at its
		/// corner, because two box edges add 0.5 after flooring, while the check mark and glyphs
		/// collapse to a point and paint nothing.
		/// </summary>
		public static void drawSelectAllSelectedWithText(SKCanvas canvas, SKRect frame)
		{
			// One cached paint serves all three shapes: the box stroke, the check fill and the
			// glyph fill. Because it is Reset before each shape, the settings written after each
			// Reset are the complete set that shape gets. Any shader, blend mode or stroke setting
			// left by a previous call or shape is cleared first.
			SKPaint fill = SelectAllSelectedCache.Paint;

			//// Color Declarations
			
			SKColor whiteColor = Helpers.ColorFromArgb(255, 255, 255, 255);
			
			//// SelectAll-Selected
			{
				//// Rectangle 2 Drawing
				SKRect rectangle2Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.17949f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.08333f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.83974f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.70513f + 0.5f));

				// The box edges above are snapped to whole units, but not all the same way. Left
				// and bottom round the scaled fraction to the nearest integer as floor(x + 0.5),
				// while top and right floor it and then add 0.5. With a 78 by 78 frame at the
				// origin: left = floor(14.0002 + 0.5) = 14, top = floor(6.4997) + 0.5 = 6.5, right
				// = floor(65.4997) + 0.5 = 65.5, bottom = floor(55.0001 + 0.5) = 55. The check
				// mark and glyph coordinates below get no such snapping.
				SKPath rectangle2Path = SelectAllSelectedCache.RectanglePath;
				// The path is the cached RectanglePath. Without Reset, these corners would be
				// appended to the contour left from the previous call, and both outlines would be
				// stroked together.
				rectangle2Path.Reset();
				// The corners are visited top-left, top-right, bottom-right, bottom-left, giving
				// one four-sided contour.
				rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
				rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
				rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
				rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
				// Closing the contour makes the stroker join the last side to the first at the
				// top-left corner. An open contour would instead end there with two separate caps.
				rectangle2Path.Close();
				// Clears everything the paint carried from the previous call's glyph fill,
				// including its Fill style, before the stroke settings are applied.
				fill.Reset();
				// With antialiasing, pixels that a stroke edge only partly covers are blended in
				// proportion to coverage rather than switched fully on or off.
				fill.IsAntialias = true;
				// A one-unit stroke is centred on each edge and reaches half a unit to either
				// side. On an edge at a .5 coordinate, such as top 6.5, it covers exactly 6.0 to
				// 7.0. On an edge at a whole number, such as left 14, it covers 13.5 to 14.5.
				fill.StrokeWidth = 1f;
				// Each corner of the box is a right angle, where the miter length is about 1.41
				// times the stroke width (the square root of 2). That is below this limit of 10,
				// so with the paint's default miter join the corners stay pointed and are not
				// bevelled.
				fill.StrokeMiter = 10f;
				
				// Save and Restore bracket the stroke, so any matrix or clip change made between
				// them would not carry over to the check mark and glyphs drawn afterwards.
				canvas.Save();
				// Stroke style paints only the outline. The inside of the box keeps whatever the
				// canvas already held, which is what the check mark is drawn over next.
				fill.Style = SKPaintStyle.Stroke;
				// whiteColor is built by Helpers.ColorFromArgb with every component at 255, and is
				// used for the box and the check mark only. The glyphs take their color from
				// Helpers.ColorWhite instead, so changing one does not change the other.
				fill.Color = whiteColor;
				canvas.DrawPath(rectangle2Path, fill);
				// Pops the state pushed by Save. The two calls must stay paired, or the canvas
				// state stack would be left one level deeper after this method returns.
				canvas.Restore();
			}
			
			
			//// Bezier Drawing
			{
				// The check mark is a single six-sided polygon filled solid. It has a lower tip, a
				// long arm rising to the upper right, and a short arm rising to the upper left,
				// with the two arms meeting at an inner corner above the tip. The cached CheckPath
				// is reused, so it is reset first for the same reason as the box path.
				SKPath bezierPath = SelectAllSelectedCache.CheckPath;
				bezierPath.Reset();
				// Starts at the lower tip. For a 78 by 78 frame this is (32.66, 48.00), since 78 ×
				// 0.41875 = 32.6625 and 78 × 0.61538 ≈ 48.00.
				bezierPath.MoveTo(frame.Left + frame.Width * 0.41875f, frame.Top + frame.Height * 0.61538f);
				// Outer edge of the long arm, running from the tip to its upper-right end at about
				// (61.00, 18.75) in a 78-unit frame.
				bezierPath.LineTo(frame.Left + frame.Width * 0.78205f, frame.Top + frame.Height * 0.24034f);
				// Steps across the end of the long arm. The arm's thickness comes from the offset
				// between this point and the previous one.
				bezierPath.LineTo(frame.Left + frame.Width * 0.71069f, frame.Top + frame.Height * 0.16667f);
				// Returns down the inner edge of the long arm to the inner corner, directly above
				// the tip at the same x fraction 0.41875.
				bezierPath.LineTo(frame.Left + frame.Width * 0.41875f, frame.Top + frame.Height * 0.46804f);
				// Inner edge of the short arm, rising up and to the left from the inner corner.
				bezierPath.LineTo(frame.Left + frame.Width * 0.31495f, frame.Top + frame.Height * 0.36089f);
				// Steps across the end of the short arm, to the point from which its outer edge
				// runs back down to the tip.
				bezierPath.LineTo(frame.Left + frame.Width * 0.24359f, frame.Top + frame.Height * 0.43456f);
				// Coming back to the starting point before Close means the closing segment has
				// zero length. The contour is closed either way, and the filled area is the same.
				bezierPath.LineTo(frame.Left + frame.Width * 0.41875f, frame.Top + frame.Height * 0.61538f);
				bezierPath.Close();
				// Clears the stroke settings left by the box, including its width, miter and
				// Stroke style, so the check mark is filled with its own settings alone.
				fill.Reset();
				fill.IsAntialias = true;
				// The check mark's fractions stay within x 0.244 to 0.782 and y 0.167 to 0.615.
				// Those ranges lie inside the box's x 0.179 to 0.840 and y 0.083 to 0.705, so at
				// ordinary frame sizes the fill does not touch the box outline.
				fill.Style = SKPaintStyle.Fill;
				fill.Color = whiteColor;
				// Drawn with no Save or Restore, because nothing in this block changes the canvas
				// matrix or clip.
				canvas.DrawPath(bezierPath, fill);
			}
			
			
			//// text Drawing
			{
				// All glyph outlines go into this one cached path and are filled by a single
				// DrawPath call. Each glyph, and each hole inside a glyph, is its own closed
				// contour started by MoveTo. The contours span x from 0.055 to 0.944 and y from
				// about 0.776 to 0.940 of the frame, entirely below the box's bottom at 0.705, so
				// they never overlap the box or the check mark. In a 78-unit frame the band runs
				// from about y 60.50 to 73.28.
				SKPath textPath = SelectAllSelectedCache.TextPath;
				// Empties the cached TextPath. Without this, every call would append another full
				// set of contours, and the path would keep growing. A reset path also goes back to
				// the winding fill rule, which the holes below rely on.
				textPath.Reset();
				// First glyph contour, covering x 0.055 to 0.169. It is a single outline with no
				// hole, traced from its left side at y 0.89578 and ending with the straight run
				// back to this point.
				textPath.MoveTo(frame.Left + frame.Width * 0.05500f, frame.Top + frame.Height * 0.89578f);
				textPath.CubicTo(frame.Left + frame.Width * 0.05600f, frame.Top + frame.Height * 0.90904f, frame.Left + frame.Width * 0.06169f, frame.Top + frame.Height * 0.91965f, frame.Left + frame.Width * 0.07208f, frame.Top + frame.Height * 0.92760f);
				textPath.CubicTo(frame.Left + frame.Width * 0.08248f, frame.Top + frame.Height * 0.93554f, frame.Left + frame.Width * 0.09580f, frame.Top + frame.Height * 0.93952f, frame.Left + frame.Width * 0.11204f, frame.Top + frame.Height * 0.93952f);
				textPath.CubicTo(frame.Left + frame.Width * 0.12964f, frame.Top + frame.Height * 0.93952f, frame.Left + frame.Width * 0.14360f, frame.Top + frame.Height * 0.93535f, frame.Left + frame.Width * 0.15392f, frame.Top + frame.Height * 0.92701f);
				textPath.CubicTo(frame.Left + frame.Width * 0.16424f, frame.Top + frame.Height * 0.91868f, frame.Left + frame.Width * 0.16941f, frame.Top + frame.Height * 0.90745f, frame.Left + frame.Width * 0.16941f, frame.Top + frame.Height * 0.89333f);
				textPath.CubicTo(frame.Left + frame.Width * 0.16941f, frame.Top + frame.Height * 0.88205f, frame.Left + frame.Width * 0.16595f, frame.Top + frame.Height * 0.87307f, frame.Left + frame.Width * 0.15903f, frame.Top + frame.Height * 0.86640f);
				textPath.CubicTo(frame.Left + frame.Width * 0.15211f, frame.Top + frame.Height * 0.85974f, frame.Left + frame.Width * 0.14071f, frame.Top + frame.Height * 0.85442f, frame.Left + frame.Width * 0.12482f, frame.Top + frame.Height * 0.85044f);
				// A short straight segment between two curved stretches of the outline.
				textPath.LineTo(frame.Left + frame.Width * 0.10875f, frame.Top + frame.Height * 0.84619f);
				textPath.CubicTo(frame.Left + frame.Width * 0.09817f, frame.Top + frame.Height * 0.84349f, frame.Left + frame.Width * 0.09060f, frame.Top + frame.Height * 0.84026f, frame.Left + frame.Width * 0.08603f, frame.Top + frame.Height * 0.83650f);
				textPath.CubicTo(frame.Left + frame.Width * 0.08145f, frame.Top + frame.Height * 0.83274f, frame.Left + frame.Width * 0.07916f, frame.Top + frame.Height * 0.82785f, frame.Left + frame.Width * 0.07916f, frame.Top + frame.Height * 0.82181f);
				textPath.CubicTo(frame.Left + frame.Width * 0.07916f, frame.Top + frame.Height * 0.81401f, frame.Left + frame.Width * 0.08226f, frame.Top + frame.Height * 0.80777f, frame.Left + frame.Width * 0.08847f, frame.Top + frame.Height * 0.80308f);
				textPath.CubicTo(frame.Left + frame.Width * 0.09468f, frame.Top + frame.Height * 0.79840f, frame.Left + frame.Width * 0.10289f, frame.Top + frame.Height * 0.79606f, frame.Left + frame.Width * 0.11311f, frame.Top + frame.Height * 0.79606f);
				textPath.CubicTo(frame.Left + frame.Width * 0.12269f, frame.Top + frame.Height * 0.79606f, frame.Left + frame.Width * 0.13054f, frame.Top + frame.Height * 0.79828f, frame.Left + frame.Width * 0.13668f, frame.Top + frame.Height * 0.80271f);
				textPath.CubicTo(frame.Left + frame.Width * 0.14282f, frame.Top + frame.Height * 0.80715f, frame.Left + frame.Width * 0.14656f, frame.Top + frame.Height * 0.81330f, frame.Left + frame.Width * 0.14791f, frame.Top + frame.Height * 0.82118f);
				// A short horizontal step of 0.019 of the frame width, joining two curved
				// stretches of the outline.
				textPath.LineTo(frame.Left + frame.Width * 0.16717f, frame.Top + frame.Height * 0.82118f);
				textPath.CubicTo(frame.Left + frame.Width * 0.16639f, frame.Top + frame.Height * 0.80876f, frame.Left + frame.Width * 0.16100f, frame.Top + frame.Height * 0.79858f, frame.Left + frame.Width * 0.15099f, frame.Top + frame.Height * 0.79063f);
				textPath.CubicTo(frame.Left + frame.Width * 0.14099f, frame.Top + frame.Height * 0.78269f, frame.Left + frame.Width * 0.12858f, frame.Top + frame.Height * 0.77871f, frame.Left + frame.Width * 0.11375f, frame.Top + frame.Height * 0.77871f);
				textPath.CubicTo(frame.Left + frame.Width * 0.09750f, frame.Top + frame.Height * 0.77871f, frame.Left + frame.Width * 0.08439f, frame.Top + frame.Height * 0.78274f, frame.Left + frame.Width * 0.07443f, frame.Top + frame.Height * 0.79079f);
				textPath.CubicTo(frame.Left + frame.Width * 0.06446f, frame.Top + frame.Height * 0.79885f, frame.Left + frame.Width * 0.05947f, frame.Top + frame.Height * 0.80940f, frame.Left + frame.Width * 0.05947f, frame.Top + frame.Height * 0.82245f);
				textPath.CubicTo(frame.Left + frame.Width * 0.05947f, frame.Top + frame.Height * 0.83338f, frame.Left + frame.Width * 0.06263f, frame.Top + frame.Height * 0.84212f, frame.Left + frame.Width * 0.06894f, frame.Top + frame.Height * 0.84869f);
				textPath.CubicTo(frame.Left + frame.Width * 0.07526f, frame.Top + frame.Height * 0.85525f, frame.Left + frame.Width * 0.08537f, frame.Top + frame.Height * 0.86030f, frame.Left + frame.Width * 0.09927f, frame.Top + frame.Height * 0.86385f);
				textPath.LineTo(frame.Left + frame.Width * 0.11896f, frame.Top + frame.Height * 0.86896f);
				textPath.CubicTo(frame.Left + frame.Width * 0.12953f, frame.Top + frame.Height * 0.87158f, frame.Left + frame.Width * 0.13730f, frame.Top + frame.Height * 0.87506f, frame.Left + frame.Width * 0.14227f, frame.Top + frame.Height * 0.87939f);
				textPath.CubicTo(frame.Left + frame.Width * 0.14723f, frame.Top + frame.Height * 0.88372f, frame.Left + frame.Width * 0.14972f, frame.Top + frame.Height * 0.88914f, frame.Left + frame.Width * 0.14972f, frame.Top + frame.Height * 0.89567f);
				textPath.CubicTo(frame.Left + frame.Width * 0.14972f, frame.Top + frame.Height * 0.90326f, frame.Left + frame.Width * 0.14633f, frame.Top + frame.Height * 0.90956f, frame.Left + frame.Width * 0.13955f, frame.Top + frame.Height * 0.91456f);
				textPath.CubicTo(frame.Left + frame.Width * 0.13278f, frame.Top + frame.Height * 0.91956f, frame.Left + frame.Width * 0.12421f, frame.Top + frame.Height * 0.92206f, frame.Left + frame.Width * 0.11385f, frame.Top + frame.Height * 0.92206f);
				textPath.CubicTo(frame.Left + frame.Width * 0.10293f, frame.Top + frame.Height * 0.92206f, frame.Left + frame.Width * 0.09392f, frame.Top + frame.Height * 0.91969f, frame.Left + frame.Width * 0.08682f, frame.Top + frame.Height * 0.91493f);
				textPath.CubicTo(frame.Left + frame.Width * 0.07973f, frame.Top + frame.Height * 0.91018f, frame.Left + frame.Width * 0.07558f, frame.Top + frame.Height * 0.90379f, frame.Left + frame.Width * 0.07437f, frame.Top + frame.Height * 0.89578f);
				// These four cubics keep every control point at y 0.89578. Together they draw a
				// straight horizontal edge back to the contour's start, no different from a single
				// line.
				textPath.CubicTo(frame.Left + frame.Width * 0.07437f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.07340f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.07145f, frame.Top + frame.Height * 0.89578f);
				textPath.CubicTo(frame.Left + frame.Width * 0.06949f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.06724f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.06469f, frame.Top + frame.Height * 0.89578f);
				textPath.CubicTo(frame.Left + frame.Width * 0.06213f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05988f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05793f, frame.Top + frame.Height * 0.89578f);
				textPath.CubicTo(frame.Left + frame.Width * 0.05598f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05500f, frame.Top + frame.Height * 0.89578f, frame.Left + frame.Width * 0.05500f, frame.Top + frame.Height * 0.89578f);
				// Closes the first glyph. The next MoveTo starts a new, independent contour.
				textPath.Close();
				// This contour is a hole. It is traced clockwise on screen (top, right, bottom,
				// left), and the outline that surrounds it is traced the other way round. Under
				// the winding rule the two cancel inside the hole, so it stays unfilled even
				// though it is added to the path before its surrounding outline.
				textPath.MoveTo(frame.Left + frame.Width * 0.23964f, frame.Top + frame.Height * 0.83533f);
				textPath.CubicTo(frame.Left + frame.Width * 0.24872f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.25607f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.26167f, frame.Top + frame.Height * 0.84459f);
				textPath.CubicTo(frame.Left + frame.Width * 0.26728f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.27019f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.27040f, frame.Top + frame.Height * 0.86907f);
				// The flat bottom of the hole at y 0.86907, running from x 0.27040 back to
				// 0.20718.
				textPath.LineTo(frame.Left + frame.Width * 0.20718f, frame.Top + frame.Height * 0.86907f);
				textPath.CubicTo(frame.Left + frame.Width * 0.20789f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.21119f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.21708f, frame.Top + frame.Height * 0.84459f);
				textPath.CubicTo(frame.Left + frame.Width * 0.22297f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.23049f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.23964f, frame.Top + frame.Height * 0.83533f);
				textPath.Close();
				// Outer outline around the preceding hole, covering x 0.188 to 0.290. It is traced
				// counterclockwise on screen, the opposite direction to the hole.
				textPath.MoveTo(frame.Left + frame.Width * 0.26987f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.26745f, frame.Top + frame.Height * 0.91124f, frame.Left + frame.Width * 0.26376f, frame.Top + frame.Height * 0.91509f, frame.Left + frame.Width * 0.25880f, frame.Top + frame.Height * 0.91775f);
				textPath.CubicTo(frame.Left + frame.Width * 0.25383f, frame.Top + frame.Height * 0.92041f, frame.Left + frame.Width * 0.24766f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.24028f, frame.Top + frame.Height * 0.92174f);
				textPath.CubicTo(frame.Left + frame.Width * 0.23056f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.22274f, frame.Top + frame.Height * 0.91841f, frame.Left + frame.Width * 0.21682f, frame.Top + frame.Height * 0.91174f);
				textPath.CubicTo(frame.Left + frame.Width * 0.21089f, frame.Top + frame.Height * 0.90507f, frame.Left + frame.Width * 0.20768f, frame.Top + frame.Height * 0.89606f, frame.Left + frame.Width * 0.20718f, frame.Top + frame.Height * 0.88471f);
				textPath.LineTo(frame.Left + frame.Width * 0.20718f, frame.Top + frame.Height * 0.88386f);
				// Runs right along y 0.88386 to form the lower edge of the solid bar beneath the
				// hole. The contour later comes back leftward along y 0.90621 to its start. The
				// gap between these two runs, which is open on the right, lies outside the contour
				// and stays unfilled.
				textPath.LineTo(frame.Left + frame.Width * 0.28966f, frame.Top + frame.Height * 0.88386f);
				textPath.LineTo(frame.Left + frame.Width * 0.28966f, frame.Top + frame.Height * 0.87683f);
				textPath.CubicTo(frame.Left + frame.Width * 0.28966f, frame.Top + frame.Height * 0.85903f, frame.Left + frame.Width * 0.28523f, frame.Top + frame.Height * 0.84496f, frame.Left + frame.Width * 0.27636f, frame.Top + frame.Height * 0.83464f);
				textPath.CubicTo(frame.Left + frame.Width * 0.26749f, frame.Top + frame.Height * 0.82432f, frame.Left + frame.Width * 0.25532f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.23986f, frame.Top + frame.Height * 0.81915f);
				textPath.CubicTo(frame.Left + frame.Width * 0.22411f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.21155f, frame.Top + frame.Height * 0.82456f, frame.Left + frame.Width * 0.20218f, frame.Top + frame.Height * 0.83538f);
				textPath.CubicTo(frame.Left + frame.Width * 0.19282f, frame.Top + frame.Height * 0.84620f, frame.Left + frame.Width * 0.18814f, frame.Top + frame.Height * 0.86062f, frame.Left + frame.Width * 0.18814f, frame.Top + frame.Height * 0.87864f);
				textPath.CubicTo(frame.Left + frame.Width * 0.18814f, frame.Top + frame.Height * 0.89681f, frame.Left + frame.Width * 0.19278f, frame.Top + frame.Height * 0.91123f, frame.Left + frame.Width * 0.20208f, frame.Top + frame.Height * 0.92190f);
				textPath.CubicTo(frame.Left + frame.Width * 0.21137f, frame.Top + frame.Height * 0.93258f, frame.Left + frame.Width * 0.22396f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.23986f, frame.Top + frame.Height * 0.93792f);
				textPath.CubicTo(frame.Left + frame.Width * 0.25241f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.26295f, frame.Top + frame.Height * 0.93508f, frame.Left + frame.Width * 0.27146f, frame.Top + frame.Height * 0.92941f);
				textPath.CubicTo(frame.Left + frame.Width * 0.27998f, frame.Top + frame.Height * 0.92373f, frame.Left + frame.Width * 0.28555f, frame.Top + frame.Height * 0.91600f, frame.Left + frame.Width * 0.28817f, frame.Top + frame.Height * 0.90621f);
				// As with the first glyph, these cubics hold y at 0.90621 and draw a straight edge
				// back to this contour's start.
				textPath.CubicTo(frame.Left + frame.Width * 0.28817f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.28725f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.28540f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.28356f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.28143f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.27902f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.27661f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.27448f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.27263f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.27079f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.26987f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.26987f, frame.Top + frame.Height * 0.90621f);
				textPath.Close();
				// A plain rectangular bar traced as one contour, 0.0183 of the width wide and
				// spanning y 0.77563 to 0.93590. In a 78 by 78 frame it covers x 24.53 to 25.96
				// and y 60.50 to 73.00.
				textPath.MoveTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.33276f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.33276f, frame.Top + frame.Height * 0.77563f);
				textPath.LineTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.77563f);
				// The bar's left edge is written as six cubics whose points all sit at x 0.31446.
				// Together they form one straight vertical line from the top down to the starting
				// corner.
				textPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.77563f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.77950f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.78723f);
				textPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.80491f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.81708f);
				textPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.82925f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.84214f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.85576f);
				textPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.86938f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.88228f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.89445f);
				textPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.90661f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.91656f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.92430f);
				textPath.CubicTo(frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93203f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.31446f, frame.Top + frame.Height * 0.93590f);
				textPath.Close();
				// This hole and the outline that follows repeat the earlier hole and outline
				// exactly, shifted right by 0.16942 of the width: 0.40906 − 0.23964 = 0.16942. Any
				// change to one pair has to be matched in the other for them to keep the same
				// shape.
				textPath.MoveTo(frame.Left + frame.Width * 0.40906f, frame.Top + frame.Height * 0.83533f);
				textPath.CubicTo(frame.Left + frame.Width * 0.41815f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.42549f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.43109f, frame.Top + frame.Height * 0.84459f);
				textPath.CubicTo(frame.Left + frame.Width * 0.43670f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.43961f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.43982f, frame.Top + frame.Height * 0.86907f);
				textPath.LineTo(frame.Left + frame.Width * 0.37661f, frame.Top + frame.Height * 0.86907f);
				textPath.CubicTo(frame.Left + frame.Width * 0.37732f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.38061f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.38650f, frame.Top + frame.Height * 0.84459f);
				textPath.CubicTo(frame.Left + frame.Width * 0.39239f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.39991f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.40906f, frame.Top + frame.Height * 0.83533f);
				textPath.Close();
				// Outer outline for the repeated pair, starting 0.16942 of the width to the right
				// of the earlier outline's start at x 0.26987.
				textPath.MoveTo(frame.Left + frame.Width * 0.43929f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.43688f, frame.Top + frame.Height * 0.91124f, frame.Left + frame.Width * 0.43319f, frame.Top + frame.Height * 0.91509f, frame.Left + frame.Width * 0.42822f, frame.Top + frame.Height * 0.91775f);
				textPath.CubicTo(frame.Left + frame.Width * 0.42325f, frame.Top + frame.Height * 0.92041f, frame.Left + frame.Width * 0.41708f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.40970f, frame.Top + frame.Height * 0.92174f);
				textPath.CubicTo(frame.Left + frame.Width * 0.39998f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.39216f, frame.Top + frame.Height * 0.91841f, frame.Left + frame.Width * 0.38624f, frame.Top + frame.Height * 0.91174f);
				textPath.CubicTo(frame.Left + frame.Width * 0.38031f, frame.Top + frame.Height * 0.90507f, frame.Left + frame.Width * 0.37710f, frame.Top + frame.Height * 0.89606f, frame.Left + frame.Width * 0.37661f, frame.Top + frame.Height * 0.88471f);
				textPath.LineTo(frame.Left + frame.Width * 0.37661f, frame.Top + frame.Height * 0.88386f);
				textPath.LineTo(frame.Left + frame.Width * 0.45908f, frame.Top + frame.Height * 0.88386f);
				textPath.LineTo(frame.Left + frame.Width * 0.45908f, frame.Top + frame.Height * 0.87683f);
				textPath.CubicTo(frame.Left + frame.Width * 0.45908f, frame.Top + frame.Height * 0.85903f, frame.Left + frame.Width * 0.45465f, frame.Top + frame.Height * 0.84496f, frame.Left + frame.Width * 0.44578f, frame.Top + frame.Height * 0.83464f);
				textPath.CubicTo(frame.Left + frame.Width * 0.43691f, frame.Top + frame.Height * 0.82432f, frame.Left + frame.Width * 0.42474f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.40928f, frame.Top + frame.Height * 0.81915f);
				textPath.CubicTo(frame.Left + frame.Width * 0.39353f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.38097f, frame.Top + frame.Height * 0.82456f, frame.Left + frame.Width * 0.37160f, frame.Top + frame.Height * 0.83538f);
				textPath.CubicTo(frame.Left + frame.Width * 0.36224f, frame.Top + frame.Height * 0.84620f, frame.Left + frame.Width * 0.35756f, frame.Top + frame.Height * 0.86062f, frame.Left + frame.Width * 0.35756f, frame.Top + frame.Height * 0.87864f);
				textPath.CubicTo(frame.Left + frame.Width * 0.35756f, frame.Top + frame.Height * 0.89681f, frame.Left + frame.Width * 0.36220f, frame.Top + frame.Height * 0.91123f, frame.Left + frame.Width * 0.37150f, frame.Top + frame.Height * 0.92190f);
				textPath.CubicTo(frame.Left + frame.Width * 0.38079f, frame.Top + frame.Height * 0.93258f, frame.Left + frame.Width * 0.39338f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.40928f, frame.Top + frame.Height * 0.93792f);
				textPath.CubicTo(frame.Left + frame.Width * 0.42183f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.43237f, frame.Top + frame.Height * 0.93508f, frame.Left + frame.Width * 0.44088f, frame.Top + frame.Height * 0.92941f);
				textPath.CubicTo(frame.Left + frame.Width * 0.44940f, frame.Top + frame.Height * 0.92373f, frame.Left + frame.Width * 0.45497f, frame.Top + frame.Height * 0.91600f, frame.Left + frame.Width * 0.45759f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.45759f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.45667f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.45482f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.45298f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.45085f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.44844f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.44603f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.44390f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.44205f, frame.Top + frame.Height * 0.90621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.44021f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.43929f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.43929f, frame.Top + frame.Height * 0.90621f);
				textPath.Close();
				// Single contour with no hole, covering x 0.477 to 0.578. It starts on the right
				// at y 0.85630 and returns there along a straight run drawn as cubics.
				textPath.MoveTo(frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.85630f);
				textPath.CubicTo(frame.Left + frame.Width * 0.57618f, frame.Top + frame.Height * 0.84608f, frame.Left + frame.Width * 0.57127f, frame.Top + frame.Height * 0.83733f, frame.Left + frame.Width * 0.56300f, frame.Top + frame.Height * 0.83006f);
				textPath.CubicTo(frame.Left + frame.Width * 0.55474f, frame.Top + frame.Height * 0.82279f, frame.Left + frame.Width * 0.54361f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.52964f, frame.Top + frame.Height * 0.81915f);
				textPath.CubicTo(frame.Left + frame.Width * 0.51360f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.50083f, frame.Top + frame.Height * 0.82451f, frame.Left + frame.Width * 0.49133f, frame.Top + frame.Height * 0.83522f);
				textPath.CubicTo(frame.Left + frame.Width * 0.48182f, frame.Top + frame.Height * 0.84594f, frame.Left + frame.Width * 0.47707f, frame.Top + frame.Height * 0.86023f, frame.Left + frame.Width * 0.47707f, frame.Top + frame.Height * 0.87811f);
				textPath.CubicTo(frame.Left + frame.Width * 0.47707f, frame.Top + frame.Height * 0.89634f, frame.Left + frame.Width * 0.48184f, frame.Top + frame.Height * 0.91087f, frame.Left + frame.Width * 0.49138f, frame.Top + frame.Height * 0.92169f);
				textPath.CubicTo(frame.Left + frame.Width * 0.50092f, frame.Top + frame.Height * 0.93251f, frame.Left + frame.Width * 0.51371f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.52974f, frame.Top + frame.Height * 0.93792f);
				textPath.CubicTo(frame.Left + frame.Width * 0.54351f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.55454f, frame.Top + frame.Height * 0.93444f, frame.Left + frame.Width * 0.56284f, frame.Top + frame.Height * 0.92749f);
				textPath.CubicTo(frame.Left + frame.Width * 0.57114f, frame.Top + frame.Height * 0.92054f, frame.Left + frame.Width * 0.57611f, frame.Top + frame.Height * 0.91181f, frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.90131f);
				// A short horizontal run leftward along y 0.90131, from x 0.57774 to 0.55922,
				// joining the outer and inner curves of the outline.
				textPath.LineTo(frame.Left + frame.Width * 0.55922f, frame.Top + frame.Height * 0.90131f);
				textPath.CubicTo(frame.Left + frame.Width * 0.55752f, frame.Top + frame.Height * 0.90777f, frame.Left + frame.Width * 0.55410f, frame.Top + frame.Height * 0.91273f, frame.Left + frame.Width * 0.54895f, frame.Top + frame.Height * 0.91621f);
				textPath.CubicTo(frame.Left + frame.Width * 0.54381f, frame.Top + frame.Height * 0.91969f, frame.Left + frame.Width * 0.53737f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.52964f, frame.Top + frame.Height * 0.92142f);
				textPath.CubicTo(frame.Left + frame.Width * 0.51942f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.51126f, frame.Top + frame.Height * 0.91752f, frame.Left + frame.Width * 0.50516f, frame.Top + frame.Height * 0.90972f);
				textPath.CubicTo(frame.Left + frame.Width * 0.49906f, frame.Top + frame.Height * 0.90191f, frame.Left + frame.Width * 0.49601f, frame.Top + frame.Height * 0.89138f, frame.Left + frame.Width * 0.49601f, frame.Top + frame.Height * 0.87811f);
				textPath.CubicTo(frame.Left + frame.Width * 0.49601f, frame.Top + frame.Height * 0.86513f, frame.Left + frame.Width * 0.49904f, frame.Top + frame.Height * 0.85481f, frame.Left + frame.Width * 0.50511f, frame.Top + frame.Height * 0.84714f);
				textPath.CubicTo(frame.Left + frame.Width * 0.51117f, frame.Top + frame.Height * 0.83948f, frame.Left + frame.Width * 0.51935f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.52964f, frame.Top + frame.Height * 0.83565f);
				textPath.CubicTo(frame.Left + frame.Width * 0.53787f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.54448f, frame.Top + frame.Height * 0.83767f, frame.Left + frame.Width * 0.54949f, frame.Top + frame.Height * 0.84172f);
				textPath.CubicTo(frame.Left + frame.Width * 0.55449f, frame.Top + frame.Height * 0.84576f, frame.Left + frame.Width * 0.55773f, frame.Top + frame.Height * 0.85062f, frame.Left + frame.Width * 0.55922f, frame.Top + frame.Height * 0.85630f);
				textPath.CubicTo(frame.Left + frame.Width * 0.55922f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56016f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56204f, frame.Top + frame.Height * 0.85630f);
				textPath.CubicTo(frame.Left + frame.Width * 0.56392f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56607f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.56848f, frame.Top + frame.Height * 0.85630f);
				textPath.CubicTo(frame.Left + frame.Width * 0.57089f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57304f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57492f, frame.Top + frame.Height * 0.85630f);
				textPath.CubicTo(frame.Left + frame.Width * 0.57680f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.85630f, frame.Left + frame.Width * 0.57774f, frame.Top + frame.Height * 0.85630f);
				textPath.Close();
				// Single contour covering x 0.591 to 0.653, made mostly of straight runs. It
				// includes a horizontal crossbar between y 0.82118 and 0.83650 that sticks out on
				// both sides of the vertical stem.
				textPath.MoveTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.79149f);
				textPath.LineTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.82118f);
				textPath.LineTo(frame.Left + frame.Width * 0.59104f, frame.Top + frame.Height * 0.82118f);
				textPath.LineTo(frame.Left + frame.Width * 0.59104f, frame.Top + frame.Height * 0.83650f);
				textPath.LineTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.83650f);
				textPath.LineTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.90610f);
				textPath.CubicTo(frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.91703f, frame.Left + frame.Width * 0.61213f, frame.Top + frame.Height * 0.92487f, frame.Left + frame.Width * 0.61728f, frame.Top + frame.Height * 0.92962f);
				textPath.CubicTo(frame.Left + frame.Width * 0.62242f, frame.Top + frame.Height * 0.93437f, frame.Left + frame.Width * 0.63088f, frame.Top + frame.Height * 0.93675f, frame.Left + frame.Width * 0.64266f, frame.Top + frame.Height * 0.93675f);
				textPath.CubicTo(frame.Left + frame.Width * 0.64450f, frame.Top + frame.Height * 0.93675f, frame.Left + frame.Width * 0.64631f, frame.Top + frame.Height * 0.93666f, frame.Left + frame.Width * 0.64808f, frame.Top + frame.Height * 0.93648f);
				textPath.CubicTo(frame.Left + frame.Width * 0.64986f, frame.Top + frame.Height * 0.93631f, frame.Left + frame.Width * 0.65163f, frame.Top + frame.Height * 0.93604f, frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.93568f);
				// A vertical step up along x 0.65340, from y 0.93568 to 0.92025, before the
				// outline curves back toward the stem.
				textPath.LineTo(frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.92025f);
				textPath.CubicTo(frame.Left + frame.Width * 0.65170f, frame.Top + frame.Height * 0.92040f, frame.Left + frame.Width * 0.65027f, frame.Top + frame.Height * 0.92050f, frame.Left + frame.Width * 0.64909f, frame.Top + frame.Height * 0.92057f);
				textPath.CubicTo(frame.Left + frame.Width * 0.64792f, frame.Top + frame.Height * 0.92064f, frame.Left + frame.Width * 0.64652f, frame.Top + frame.Height * 0.92068f, frame.Left + frame.Width * 0.64489f, frame.Top + frame.Height * 0.92068f);
				textPath.CubicTo(frame.Left + frame.Width * 0.63893f, frame.Top + frame.Height * 0.92068f, frame.Left + frame.Width * 0.63460f, frame.Top + frame.Height * 0.91915f, frame.Left + frame.Width * 0.63191f, frame.Top + frame.Height * 0.91610f);
				textPath.CubicTo(frame.Left + frame.Width * 0.62921f, frame.Top + frame.Height * 0.91305f, frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.90816f, frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.90142f);
				textPath.LineTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.83650f);
				textPath.LineTo(frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.83650f);
				textPath.LineTo(frame.Left + frame.Width * 0.65340f, frame.Top + frame.Height * 0.82118f);
				textPath.LineTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.82118f);
				textPath.LineTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.79149f);
				textPath.CubicTo(frame.Left + frame.Width * 0.62786f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.62694f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.62510f, frame.Top + frame.Height * 0.79149f);
				textPath.CubicTo(frame.Left + frame.Width * 0.62325f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.62112f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.61871f, frame.Top + frame.Height * 0.79149f);
				textPath.CubicTo(frame.Left + frame.Width * 0.61630f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.61417f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.61233f, frame.Top + frame.Height * 0.79149f);
				textPath.CubicTo(frame.Left + frame.Width * 0.61048f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.79149f, frame.Left + frame.Width * 0.60956f, frame.Top + frame.Height * 0.79149f);
				textPath.Close();
				// Outer outline, traced counterclockwise on screen, covering x 0.7227 to 0.8549.
				// It has two slanted sides meeting at the top near y 0.78233.
				textPath.MoveTo(frame.Left + frame.Width * 0.83474f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.85486f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.79824f, frame.Top + frame.Height * 0.78233f);
				textPath.LineTo(frame.Left + frame.Width * 0.77930f, frame.Top + frame.Height * 0.78233f);
				textPath.LineTo(frame.Left + frame.Width * 0.72268f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.74280f, frame.Top + frame.Height * 0.93590f);
				// Runs from the left slanted side across y 0.89195 to the right slanted side,
				// forming the lower edge of the crossbar. Below this run the two sides stay apart.
				textPath.LineTo(frame.Left + frame.Width * 0.75823f, frame.Top + frame.Height * 0.89195f);
				textPath.LineTo(frame.Left + frame.Width * 0.81931f, frame.Top + frame.Height * 0.89195f);
				textPath.CubicTo(frame.Left + frame.Width * 0.81931f, frame.Top + frame.Height * 0.89195f, frame.Left + frame.Width * 0.82009f, frame.Top + frame.Height * 0.89416f, frame.Left + frame.Width * 0.82166f, frame.Top + frame.Height * 0.89860f);
				textPath.CubicTo(frame.Left + frame.Width * 0.82322f, frame.Top + frame.Height * 0.90303f, frame.Left + frame.Width * 0.82501f, frame.Top + frame.Height * 0.90814f, frame.Left + frame.Width * 0.82703f, frame.Top + frame.Height * 0.91392f);
				textPath.CubicTo(frame.Left + frame.Width * 0.82905f, frame.Top + frame.Height * 0.91970f, frame.Left + frame.Width * 0.83084f, frame.Top + frame.Height * 0.92481f, frame.Left + frame.Width * 0.83240f, frame.Top + frame.Height * 0.92925f);
				textPath.CubicTo(frame.Left + frame.Width * 0.83396f, frame.Top + frame.Height * 0.93368f, frame.Left + frame.Width * 0.83474f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.83474f, frame.Top + frame.Height * 0.93590f);
				textPath.Close();
				// Hole inside the preceding outline, traced clockwise on screen between y 0.80713
				// and 0.87566. It lies entirely above the crossbar edge at 0.89195, so it cancels
				// to unfilled under the winding rule.
				textPath.MoveTo(frame.Left + frame.Width * 0.78792f, frame.Top + frame.Height * 0.80713f);
				textPath.LineTo(frame.Left + frame.Width * 0.78962f, frame.Top + frame.Height * 0.80713f);
				textPath.LineTo(frame.Left + frame.Width * 0.81367f, frame.Top + frame.Height * 0.87566f);
				textPath.LineTo(frame.Left + frame.Width * 0.76387f, frame.Top + frame.Height * 0.87566f);
				textPath.CubicTo(frame.Left + frame.Width * 0.76387f, frame.Top + frame.Height * 0.87566f, frame.Left + frame.Width * 0.76468f, frame.Top + frame.Height * 0.87336f, frame.Left + frame.Width * 0.76632f, frame.Top + frame.Height * 0.86875f);
				textPath.CubicTo(frame.Left + frame.Width * 0.76795f, frame.Top + frame.Height * 0.86413f, frame.Left + frame.Width * 0.76995f, frame.Top + frame.Height * 0.85842f, frame.Left + frame.Width * 0.77233f, frame.Top + frame.Height * 0.85161f);
				textPath.CubicTo(frame.Left + frame.Width * 0.77471f, frame.Top + frame.Height * 0.84480f, frame.Left + frame.Width * 0.77708f, frame.Top + frame.Height * 0.83799f, frame.Left + frame.Width * 0.77946f, frame.Top + frame.Height * 0.83118f);
				textPath.CubicTo(frame.Left + frame.Width * 0.78184f, frame.Top + frame.Height * 0.82437f, frame.Left + frame.Width * 0.78384f, frame.Top + frame.Height * 0.81866f, frame.Left + frame.Width * 0.78547f, frame.Top + frame.Height * 0.81405f);
				textPath.CubicTo(frame.Left + frame.Width * 0.78710f, frame.Top + frame.Height * 0.80943f, frame.Left + frame.Width * 0.78792f, frame.Top + frame.Height * 0.80713f, frame.Left + frame.Width * 0.78792f, frame.Top + frame.Height * 0.80713f);
				textPath.Close();
				// A bar of the same width (0.0183) and height as the earlier one, placed at x
				// 0.87550. In a 78 by 78 frame it covers x 68.29 to 69.72.
				textPath.MoveTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.89381f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.89381f, frame.Top + frame.Height * 0.77563f);
				textPath.LineTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.77563f);
				textPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.77563f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.77950f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.78723f);
				textPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.80491f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.81708f);
				textPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.82925f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.84214f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.85576f);
				textPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.86938f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.88228f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.89445f);
				textPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.90661f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.91656f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.92430f);
				textPath.CubicTo(frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93203f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.87550f, frame.Top + frame.Height * 0.93590f);
				textPath.Close();
				// A third bar of the same size, at x 0.92542, covering 72.18 to 73.61 in a 78 by
				// 78 frame. It is the rightmost glyph contour.
				textPath.MoveTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.94372f, frame.Top + frame.Height * 0.93590f);
				textPath.LineTo(frame.Left + frame.Width * 0.94372f, frame.Top + frame.Height * 0.77563f);
				textPath.LineTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.77563f);
				textPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.77563f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.77950f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.78723f);
				textPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.80491f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.81708f);
				textPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.82925f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.84214f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.85576f);
				textPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.86938f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.88228f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.89445f);
				textPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.90661f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.91656f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.92430f);
				textPath.CubicTo(frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93203f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.92542f, frame.Top + frame.Height * 0.93590f);
				textPath.Close();
				// Clears the paint once more, although it already holds the check mark's fill
				// settings, so the glyph fill depends only on the values set here.
				fill.Reset();
				fill.IsAntialias = true;
				// Fill style paints the area enclosed by the contours, less the holes. The glyphs
				// get no outline stroke.
				fill.Style = SKPaintStyle.Fill;
				// The glyphs use Helpers.ColorWhite, not the local whiteColor used for the box and
				// check mark.
				fill.Color = Helpers.ColorWhite;
				// A single call fills every glyph contour at once, so the holes are worked out
				// across the whole path under its fill rule rather than per glyph.
				canvas.DrawPath(textPath, fill);
			}
		}
	}
}
