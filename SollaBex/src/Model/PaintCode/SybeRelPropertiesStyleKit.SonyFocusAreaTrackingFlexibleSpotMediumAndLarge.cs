/*
 * Draws two single-color icons onto a SkiaSharp canvas, each scaled to fit the caller's frame.
 * Each method builds and fills eleven shapes in turn. These are an open border outline, a central
 * oval with four triangles around it, a lower-right group of a bar, a rectangle, a stem and a
 * down-pointing triangle, and a letter-shaped outline. The two methods match point for point
 * except for that last outline and for where they get their paint and paths. Neither creates a
 * paint or path: they take them from members of FlagPaths or ToolbarPaths. They reset each path
 * before adding contours and reset the paint before each fill, so leftover state from earlier use
 * never reaches the canvas.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelPropertiesStyleKit
	{
		#region Drawing Methods

		/// <summary>
		/// Every coordinate is a fraction of frame, so the icon scales with it, and the fractions
		/// fit a 150 by 150 design. For example, 0.44 × 150 = 66 is the center x shared by the oval
		/// and the up and down triangles. If a zero-sized frame is passed, every point collapses
		/// onto the frame origin and each filled shape has zero area.
		/// </summary>
		public static void drawSony_FocusArea_Tracking_FlexibleSpotMedium(SKCanvas canvas, SKRect frame, float r, float g, float b)
		{
			// The paint comes from FlagPaths instead of being created here. It is reset before
			// every fill below, so settings from an earlier user do not carry over.
			var __paint = FlagPaths.Paint1;
			// r, g and b are expected in 0 to 1. Each is scaled by 255 and truncated by the byte
			// cast, so 0.5 gives 127, not 128, and 1 gives 255. No clamping happens here, and
			// alpha is fixed at 255.
			var paintFlexibilitySpot = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
			// Bounding box for the lower-right group. Floor(x + 0.5) rounds to the nearest whole
			// pixel, while the right edge uses Floor(x) + 0.5 and so lands on a half pixel. For a
			// 150 by 150 frame at the origin this gives left 103, top 102, right 150.5 and bottom
			// 144. The resulting width of 47.5 and height of 42 feed every inner fraction of the
			// group.
			SKRect Flexibility_Rectangle_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.68667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.68f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 1.00333f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.96f + 0.5f));
			// Inner filled rectangle, rounded to whole pixels inside the box above. With that 47.5
			// by 42 box it spans left 103 + 12 = 115, top 102 + 23 = 125, right 103 + 38 = 141 and
			// bottom 102 + 38 = 140.
			SKRect Flexibility_Rectangle_DrawnFrame = new SKRect(Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.25263f + 0.5f), Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.54762f + 0.5f), Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.8f + 0.5f), Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.90476f + 0.5f));
			SKPath Flexibility_Rectangle_Path = FlagPaths.Path1;
			// Reset clears whatever contours Path1 already holds. If the same path object comes
			// back on each call, skipping this would append the rectangle to earlier ones and
			// refill stale geometry.
			Flexibility_Rectangle_Path.Reset();
			Flexibility_Rectangle_Path.MoveTo(Flexibility_Rectangle_DrawnFrame.Left, Flexibility_Rectangle_DrawnFrame.Top);
			Flexibility_Rectangle_Path.LineTo(Flexibility_Rectangle_DrawnFrame.Right, Flexibility_Rectangle_DrawnFrame.Top);
			Flexibility_Rectangle_Path.LineTo(Flexibility_Rectangle_DrawnFrame.Right, Flexibility_Rectangle_DrawnFrame.Bottom);
			Flexibility_Rectangle_Path.LineTo(Flexibility_Rectangle_DrawnFrame.Left, Flexibility_Rectangle_DrawnFrame.Bottom);
			Flexibility_Rectangle_Path.Close();
			// Reset returns the paint to its defaults, clearing any stroke, shader or other
			// setting left on it, so only the three settings below affect the fill.
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Flexibility_Rectangle_Path, __paint);
			// Bar under the inner rectangle. Its top uses the same 0.90476 factor as that
			// rectangle's bottom, so the two touch exactly. In the 150 example the bar spans x 103
			// to 150.5 and y 140 to 144.
			SKRect Bottom_Rectangle_Frame = new SKRect(Flexibility_Rectangle_Frame.Left, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.90476f + 0.5f), Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width) + 0.5f, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height + 0.5f));
			SKPath Bottom_Rectangle_Path = FlagPaths.Path2;
			Bottom_Rectangle_Path.Reset();
			Bottom_Rectangle_Path.MoveTo(Bottom_Rectangle_Frame.Left, Bottom_Rectangle_Frame.Top);
			Bottom_Rectangle_Path.LineTo(Bottom_Rectangle_Frame.Right, Bottom_Rectangle_Frame.Top);
			Bottom_Rectangle_Path.LineTo(Bottom_Rectangle_Frame.Right, Bottom_Rectangle_Frame.Bottom);
			Bottom_Rectangle_Path.LineTo(Bottom_Rectangle_Frame.Left, Bottom_Rectangle_Frame.Bottom);
			Bottom_Rectangle_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Bottom_Rectangle_Path, __paint);
			SKRect Shape_Frame = new SKRect(Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.35263f - 0.25f) + 0.75f, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.26786f + 0.25f) + 0.25f, Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.7f + 0.25f) + 0.25f, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.58929f - 0.25f) + 0.75f);
			// The triangle below uses unrounded fractions of the group box, so its corners can
			// fall between pixels and rely on antialiasing for smooth edges.
			SKPath Shape_Path = FlagPaths.Path3;
			Shape_Path.Reset();
			// Down-pointing triangle with its base at 0.34821 and its tip at 0.58929 of the box
			// height. In the 150 example the base runs from about x 120.9 to 135.1 at y 116.6. The
			// tip sits at (128, 126.75), just inside the inner rectangle, whose top is 125.
			Shape_Path.MoveTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.52632f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.58929f);
			Shape_Path.LineTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.3759f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.34821f);
			Shape_Path.LineTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.67673f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.34821f);
			Shape_Path.LineTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.52632f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.58929f);
			Shape_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Shape_Path, __paint);
			// Thin vertical stem from the box top down to the inner rectangle. Its bottom uses the
			// same 0.54762 factor as that rectangle's top, so they meet. In the 150 example it
			// spans x 127 to 129 and y 102 to 125, running under the triangle's tip at x 128.
			SKRect Shape_2_Frame = new SKRect(Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.50526f + 0.5f), Flexibility_Rectangle_Frame.Top, Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.54737f + 0.5f), Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.54762f + 0.5f));
			SKPath Shape_2_Path = FlagPaths.Path4;
			Shape_2_Path.Reset();
			Shape_2_Path.MoveTo(Shape_2_Frame.Left, Shape_2_Frame.Top);
			Shape_2_Path.LineTo(Shape_2_Frame.Right, Shape_2_Frame.Top);
			Shape_2_Path.LineTo(Shape_2_Frame.Right, Shape_2_Frame.Bottom);
			Shape_2_Path.LineTo(Shape_2_Frame.Left, Shape_2_Frame.Bottom);
			Shape_2_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Shape_2_Path, __paint);
			SKRect Crosshairs_Frame = new SKRect(frame.Left + 6f, frame.Top + 15.02f, frame.Left + 125.9f, frame.Top + 105.34f);
			SKPath Crosshairs_Path = FlagPaths.Path5;
			Crosshairs_Path.Reset();
			// One closed outline forms a thick, open border. It has bands along the top and left,
			// a right side that stops about halfway down, and a bottom that stops short of the
			// right, which leaves the lower-right corner open. At 150 by 150 the outer edge runs
			// from x 6 to 125.9 and y 15.02 to 105.34, and the bands are about 7 pixels thick.
			Crosshairs_Path.MoveTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f);
			// Each CubicTo in this outline keeps both control points on the same vertical line as
			// its endpoints, so it draws a straight segment. The border has no visible curves.
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f, frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.35774f, frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.53594f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.53594f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.38609f, frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.14767f, frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.14767f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.08996f, frame.Top + frame.Height * 0.14767f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.08996f, frame.Top + frame.Height * 0.6547f);
			// The inner bottom edge rises slightly from 0.6547 to 0.65636 of the height, about a
			// quarter pixel at 150 by 150.
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.65636f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.6729f, frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.68756f, frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.70224f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.70224f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.70224f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.55609f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.4078f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.25511f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10014f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10014f);
			// The last two points differ by 0.00001 of the height, far below a pixel, and Close
			// then joins the contour back to the start.
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10014f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f);
			Crosshairs_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Crosshairs_Path, __paint);
			// Oval box rounded to whole pixels. At 150 by 150 it spans x 52 to 80 and y 46 to 75.
			// The box is 28 wide and 29 tall, so AddOval yields a slightly tall ellipse centered
			// at x 66.
			SKRect Shape_3_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.34667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.30667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.5f + 0.5f));
			SKPath Shape_3_Path = FlagPaths.Path6;
			Shape_3_Path.Reset();
			Shape_3_Path.AddOval(Shape_3_Frame);
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Shape_3_Path, __paint);
			SKRect Triangle_Medium_Up_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.36f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.18333f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.52f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.31667f) + 0.5f);
			SKPath Triangle_Medium_Up_Path = FlagPaths.Path7;
			Triangle_Medium_Up_Path.Reset();
			// Up-pointing triangle above the oval. At 150 by 150 its tip is at (66, 27.5) and its
			// base lies at y 42.5, from about x 55.6 to 76.4. That leaves 3.5 pixels between the
			// base and the oval's top at 46.
			Triangle_Medium_Up_Path.MoveTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.18333f);
			Triangle_Medium_Up_Path.LineTo(frame.Left + frame.Width * 0.50928f, frame.Top + frame.Height * 0.28333f);
			Triangle_Medium_Up_Path.LineTo(frame.Left + frame.Width * 0.37072f, frame.Top + frame.Height * 0.28333f);
			Triangle_Medium_Up_Path.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.18333f);
			Triangle_Medium_Up_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Medium_Up_Path, __paint);
			SKRect Triangle_Medium_Down_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.36f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.49f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.52f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.62333f) + 0.5f);
			SKPath Triangle_Medium_Down_Path = FlagPaths.FlagPathA;
			Triangle_Medium_Down_Path.Reset();
			// Mirror of the up triangle below the oval. Its tip is at y 93.5 and its base at y
			// 78.5, so at 150 by 150 it sits 3.5 pixels below the oval's bottom at 75.
			Triangle_Medium_Down_Path.MoveTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.62333f);
			Triangle_Medium_Down_Path.LineTo(frame.Left + frame.Width * 0.37072f, frame.Top + frame.Height * 0.52333f);
			Triangle_Medium_Down_Path.LineTo(frame.Left + frame.Width * 0.50928f, frame.Top + frame.Height * 0.52333f);
			Triangle_Medium_Down_Path.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.62333f);
			Triangle_Medium_Down_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Medium_Down_Path, __paint);
			// These fixed offsets match the triangle's fractional points only when frame is 150 by
			// 150, as in 0.56011 × 150 ≈ 84.02. Unlike the path, this rectangle does not change
			// size with frame.
			SKRect Triangle_Small_Right_Frame = new SKRect(frame.Left + 84.02f, frame.Top + 49.43f, frame.Left + 97.98f, frame.Top + 70.93f);
			SKPath Triangle_Small_Right_Path = FlagPaths.FlagPathB;
			Triangle_Small_Right_Path.Reset();
			// Right-pointing triangle beside the oval. In the 150 example it has a vertical base
			// at x 84.02 from y 49.43 to 70.93 and a tip at x 97.98. There is no Close call, but
			// the last LineTo returns to the start, and a fill treats the contour as closed.
			Triangle_Small_Right_Path.MoveTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.32951f);
			Triangle_Small_Right_Path.LineTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.47287f);
			Triangle_Small_Right_Path.LineTo(frame.Left + frame.Width * 0.65318f, frame.Top + frame.Height * 0.40406f);
			Triangle_Small_Right_Path.LineTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.32951f);
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Small_Right_Path, __paint);
			SKRect Triangle_Small_Left_Frame = new SKRect(frame.Left + 33.92f, frame.Top + 49.43f, frame.Left + 47.88f, frame.Top + 70.93f);
			SKPath Triangle_Small_Left_Path = FlagPaths.FlagPathC;
			Triangle_Small_Left_Path.Reset();
			// Left-pointing counterpart of the right triangle. Its base fraction 0.31922 and the
			// right one's 0.56011 average about 0.44, the same center x as the oval, so the pair
			// sits roughly symmetric around it.
			Triangle_Small_Left_Path.MoveTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.32951f);
			Triangle_Small_Left_Path.LineTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.47287f);
			Triangle_Small_Left_Path.LineTo(frame.Left + frame.Width * 0.22615f, frame.Top + frame.Height * 0.40406f);
			Triangle_Small_Left_Path.LineTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.32951f);
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Small_Left_Path, __paint);
			SKRect Rectangle_Small_Down_Frame = new SKRect(frame.Left + 102f, frame.Top + 86f, frame.Left + 125f, frame.Top + 107f);
			SKPath Rectangle_Small_Down_Path = FlagPaths.FlagPathD;
			Rectangle_Small_Down_Path.Reset();
			// Thirteen distinct points trace the outline of a letter M. At 150 by 150 it spans x
			// 102 to 125 and y 86 to 107, with legs about 4.8 pixels wide. A V notch is cut from
			// the top down to y 99.2, and an inverted notch rises from the bottom to y 91.4. This
			// fills the corner the border leaves open.
			Rectangle_Small_Down_Path.MoveTo(frame.Left + frame.Width * 0.68f, frame.Top + frame.Height * 0.71333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.68f, frame.Top + frame.Height * 0.57333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.73287f, frame.Top + frame.Height * 0.57333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.75402f, frame.Top + frame.Height * 0.66148f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.78046f, frame.Top + frame.Height * 0.57333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.57333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.71333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.80161f, frame.Top + frame.Height * 0.71333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.80161f, frame.Top + frame.Height * 0.60963f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.76989f, frame.Top + frame.Height * 0.71333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.73816f, frame.Top + frame.Height * 0.71333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.71172f, frame.Top + frame.Height * 0.60963f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.71172f, frame.Top + frame.Height * 0.71333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.68f, frame.Top + frame.Height * 0.71333f);
			Rectangle_Small_Down_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Rectangle_Small_Down_Path, __paint);
		}

		/// <summary>
		/// Repeats the first ten shapes of the medium variant with the same fractions, but takes
		/// its paint and paths from ToolbarPaths. Only the final outline differs: an L instead of
		/// an M.
		/// </summary>
		public static void drawSony_FocusArea_Tracking_FlexibleSpotLarge(SKCanvas canvas, SKRect frame, float r, float g, float b)
		{
			// The paint is taken from ToolbarPaths here. Whatever another user left on it is
			// cleared by the Reset that precedes each fill.
			var __paint = ToolbarPaths.ToolbarPaint;
			// Same scaling and truncation as in the medium variant. For example, r = 0.25 gives
			// 63.75, which the cast cuts to 63.
			var paintFlexibilitySpot = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
			// At a 300 by 300 frame this box spans 206, 204 to 300.5, 288, so it is 94.5 wide and
			// 84 tall. Because Floor(300.999) + 0.5 = 300.5, the right edge lies half a pixel past
			// frame.Right.
			SKRect Flexibility_Rectangle_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.68667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.68f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 1.00333f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.96f + 0.5f));
			// In the 300 example the inner rectangle spans 230, 250 to 282, 280.
			SKRect Flexibility_Rectangle_DrawnFrame = new SKRect(Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.25263f + 0.5f), Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.54762f + 0.5f), Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.8f + 0.5f), Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.90476f + 0.5f));
			SKPath Flexibility_Rectangle_Path = ToolbarPaths.ToolbarPathA;
			// ToolbarPathA may still hold the rectangle from an earlier call. Resetting first
			// means only this call's corners are filled.
			Flexibility_Rectangle_Path.Reset();
			Flexibility_Rectangle_Path.MoveTo(Flexibility_Rectangle_DrawnFrame.Left, Flexibility_Rectangle_DrawnFrame.Top);
			Flexibility_Rectangle_Path.LineTo(Flexibility_Rectangle_DrawnFrame.Right, Flexibility_Rectangle_DrawnFrame.Top);
			Flexibility_Rectangle_Path.LineTo(Flexibility_Rectangle_DrawnFrame.Right, Flexibility_Rectangle_DrawnFrame.Bottom);
			Flexibility_Rectangle_Path.LineTo(Flexibility_Rectangle_DrawnFrame.Left, Flexibility_Rectangle_DrawnFrame.Bottom);
			Flexibility_Rectangle_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Flexibility_Rectangle_Path, __paint);
			// At 300 by 300 the bar spans x 206 to 300.5 and y 280 to 288, again touching the
			// inner rectangle's bottom at 280.
			SKRect Bottom_Rectangle_Frame = new SKRect(Flexibility_Rectangle_Frame.Left, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.90476f + 0.5f), Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width) + 0.5f, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height + 0.5f));
			SKPath Bottom_Rectangle_Path = ToolbarPaths.ToolbarPathB;
			Bottom_Rectangle_Path.Reset();
			Bottom_Rectangle_Path.MoveTo(Bottom_Rectangle_Frame.Left, Bottom_Rectangle_Frame.Top);
			Bottom_Rectangle_Path.LineTo(Bottom_Rectangle_Frame.Right, Bottom_Rectangle_Frame.Top);
			Bottom_Rectangle_Path.LineTo(Bottom_Rectangle_Frame.Right, Bottom_Rectangle_Frame.Bottom);
			Bottom_Rectangle_Path.LineTo(Bottom_Rectangle_Frame.Left, Bottom_Rectangle_Frame.Bottom);
			Bottom_Rectangle_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Bottom_Rectangle_Path, __paint);
			SKRect Shape_Frame = new SKRect(Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.35263f - 0.25f) + 0.75f, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.26786f + 0.25f) + 0.25f, Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.7f + 0.25f) + 0.25f, Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.58929f - 0.25f) + 0.75f);
			SKPath Shape_Path = ToolbarPaths.ToolbarPathC;
			Shape_Path.Reset();
			// At 300 by 300 the triangle's tip falls at about (255.7, 253.5), three and a half
			// pixels into the inner rectangle, whose top is 250.
			Shape_Path.MoveTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.52632f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.58929f);
			Shape_Path.LineTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.3759f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.34821f);
			Shape_Path.LineTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.67673f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.34821f);
			Shape_Path.LineTo(Flexibility_Rectangle_Frame.Left + Flexibility_Rectangle_Frame.Width * 0.52632f, Flexibility_Rectangle_Frame.Top + Flexibility_Rectangle_Frame.Height * 0.58929f);
			Shape_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Shape_Path, __paint);
			// At 300 by 300 the stem spans x 254 to 258, four pixels wide, and runs from y 204
			// down to 250.
			SKRect Shape_2_Frame = new SKRect(Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.50526f + 0.5f), Flexibility_Rectangle_Frame.Top, Flexibility_Rectangle_Frame.Left + (float)Math.Floor(Flexibility_Rectangle_Frame.Width * 0.54737f + 0.5f), Flexibility_Rectangle_Frame.Top + (float)Math.Floor(Flexibility_Rectangle_Frame.Height * 0.54762f + 0.5f));
			SKPath Shape_2_Path = ToolbarPaths.ToolbarPathD;
			Shape_2_Path.Reset();
			Shape_2_Path.MoveTo(Shape_2_Frame.Left, Shape_2_Frame.Top);
			Shape_2_Path.LineTo(Shape_2_Frame.Right, Shape_2_Frame.Top);
			Shape_2_Path.LineTo(Shape_2_Frame.Right, Shape_2_Frame.Bottom);
			Shape_2_Path.LineTo(Shape_2_Frame.Left, Shape_2_Frame.Bottom);
			Shape_2_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Shape_2_Path, __paint);
			SKRect Crosshairs_Frame = new SKRect(frame.Left + 6f, frame.Top + 15.02f, frame.Left + 125.9f, frame.Top + 105.34f);
			SKPath Crosshairs_Path = ToolbarPaths.ToolbarPathE;
			Crosshairs_Path.Reset();
			// This border matches the medium variant's point for point. At 300 by 300 its outer
			// edge spans x 12 to 251.8 and y 30.05 to 210.67.
			Crosshairs_Path.MoveTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f, frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.35774f, frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.53594f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.53594f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.38609f, frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.14767f, frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.14767f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.08996f, frame.Top + frame.Height * 0.14767f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.08996f, frame.Top + frame.Height * 0.6547f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.65636f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.6729f, frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.68756f, frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.70224f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.70224f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.70224f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.55609f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.4078f);
			Crosshairs_Path.CubicTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.25511f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10014f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10014f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10014f);
			Crosshairs_Path.LineTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f);
			Crosshairs_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Crosshairs_Path, __paint);
			// At 300 by 300 the oval box is 104, 92 to 160, 150, so the ellipse is 56 wide and 58
			// tall.
			SKRect Shape_3_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.34667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.30667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.5f + 0.5f));
			SKPath Shape_3_Path = ToolbarPaths.ToolbarPathF;
			Shape_3_Path.Reset();
			Shape_3_Path.AddOval(Shape_3_Frame);
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Shape_3_Path, __paint);
			SKRect Triangle_Medium_Up_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.36f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.18333f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.52f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.31667f) + 0.5f);
			SKPath Triangle_Medium_Up_Path = ToolbarPaths.ToolbarPathG;
			Triangle_Medium_Up_Path.Reset();
			// At 300 by 300 the tip is at (132, 55) and the base at y 85, leaving 7 pixels above
			// the oval's top at 92.
			Triangle_Medium_Up_Path.MoveTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.18333f);
			Triangle_Medium_Up_Path.LineTo(frame.Left + frame.Width * 0.50928f, frame.Top + frame.Height * 0.28333f);
			Triangle_Medium_Up_Path.LineTo(frame.Left + frame.Width * 0.37072f, frame.Top + frame.Height * 0.28333f);
			Triangle_Medium_Up_Path.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.18333f);
			Triangle_Medium_Up_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Medium_Up_Path, __paint);
			SKRect Triangle_Medium_Down_Frame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.36f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.49f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.52f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.62333f) + 0.5f);
			SKPath Triangle_Medium_Down_Path = ToolbarPaths.ToolbarPathH;
			Triangle_Medium_Down_Path.Reset();
			// At 300 by 300 the tip is at y 187 and the base at y 157, 7 pixels below the oval's
			// bottom at 150.
			Triangle_Medium_Down_Path.MoveTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.62333f);
			Triangle_Medium_Down_Path.LineTo(frame.Left + frame.Width * 0.37072f, frame.Top + frame.Height * 0.52333f);
			Triangle_Medium_Down_Path.LineTo(frame.Left + frame.Width * 0.50928f, frame.Top + frame.Height * 0.52333f);
			Triangle_Medium_Down_Path.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.62333f);
			Triangle_Medium_Down_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Medium_Down_Path, __paint);
			SKRect Triangle_Small_Right_Frame = new SKRect(frame.Left + 84.02f, frame.Top + 49.43f, frame.Left + 97.98f, frame.Top + 70.93f);
			SKPath Triangle_Small_Right_Path = ToolbarPaths.ToolbarPathI;
			Triangle_Small_Right_Path.Reset();
			// At 300 by 300 this triangle's base sits at about x 168 and its tip at about x 196.
			Triangle_Small_Right_Path.MoveTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.32951f);
			Triangle_Small_Right_Path.LineTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.47287f);
			Triangle_Small_Right_Path.LineTo(frame.Left + frame.Width * 0.65318f, frame.Top + frame.Height * 0.40406f);
			Triangle_Small_Right_Path.LineTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.32951f);
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Small_Right_Path, __paint);
			SKRect Triangle_Small_Left_Frame = new SKRect(frame.Left + 33.92f, frame.Top + 49.43f, frame.Left + 47.88f, frame.Top + 70.93f);
			SKPath Triangle_Small_Left_Path = ToolbarPaths.ToolbarPathJ;
			Triangle_Small_Left_Path.Reset();
			// At 300 by 300 the base is at about x 95.8 and the tip at about x 67.8, roughly
			// mirroring the right triangle around x 132.
			Triangle_Small_Left_Path.MoveTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.32951f);
			Triangle_Small_Left_Path.LineTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.47287f);
			Triangle_Small_Left_Path.LineTo(frame.Left + frame.Width * 0.22615f, frame.Top + frame.Height * 0.40406f);
			Triangle_Small_Left_Path.LineTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.32951f);
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Triangle_Small_Left_Path, __paint);
			// This fixed box, 105, 86 to 121, 108, lines up with the L outline below only at 150
			// by 150.
			SKRect Rectangle_Small_Down_Frame = new SKRect(frame.Left + 105f, frame.Top + 86f, frame.Left + 121f, frame.Top + 108f);
			SKPath Rectangle_Small_Down_Path = ToolbarPaths.ToolbarPathK;
			Rectangle_Small_Down_Path.Reset();
			// The outline traces a letter L. A vertical bar runs from 0.7 to 0.73765 of the width
			// and from 0.57333 to 0.6848 of the height, and a foot extends to 0.80667 of the width
			// and down to 0.72. At 150 by 150 the bar covers x 105 to 110.65 and y 86 to 102.72,
			// and the foot reaches x 121 with its bottom at 108.
			Rectangle_Small_Down_Path.MoveTo(frame.Left + frame.Width * 0.73765f, frame.Top + frame.Height * 0.57335f);
			// Both cubic segments keep every point on one vertical line, so they draw straight
			// edges.
			Rectangle_Small_Down_Path.CubicTo(frame.Left + frame.Width * 0.73765f, frame.Top + frame.Height * 0.57333f, frame.Left + frame.Width * 0.73765f, frame.Top + frame.Height * 0.64141f, frame.Left + frame.Width * 0.73765f, frame.Top + frame.Height * 0.6848f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.6848f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.72f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.7f, frame.Top + frame.Height * 0.72f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.7f, frame.Top + frame.Height * 0.6848f);
			Rectangle_Small_Down_Path.CubicTo(frame.Left + frame.Width * 0.7f, frame.Top + frame.Height * 0.64141f, frame.Left + frame.Width * 0.7f, frame.Top + frame.Height * 0.57333f, frame.Left + frame.Width * 0.7f, frame.Top + frame.Height * 0.57333f);
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.73765f, frame.Top + frame.Height * 0.57333f);
			// The path starts 0.00002 of the height below the bar's top. This final LineTo steps
			// back to that point before Close.
			Rectangle_Small_Down_Path.LineTo(frame.Left + frame.Width * 0.73765f, frame.Top + frame.Height * 0.57335f);
			Rectangle_Small_Down_Path.Close();
			__paint.Reset();
			__paint.IsAntialias = true;
			__paint.Style = SKPaintStyle.Fill;
			__paint.Color = paintFlexibilitySpot;
			canvas.DrawPath(Rectangle_Small_Down_Path, __paint);
		}

		#endregion
	}
}
