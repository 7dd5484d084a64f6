/*
 * Draws five fixed vector icons into a caller-supplied frame with SkiaSharp: a download arrow over
 * an open tray, three shadowed ovals whose fill depends on a highlight flag, a staircase of bars,
 * two bars crossed by two slanted strips, and a cog-like outline with a round hole. Each method
 * places every point as a fraction of the frame's width and height, so a non-square frame
 * stretches the icon. None of them creates its main path or paint; each borrows objects held by
 * static style members, resets them, rebuilds the geometry and draws. Those objects are
 * overwritten on every call, so two draws that use the same style member must not run at the same
 * time or interleave.
 */
using System;
using System.Runtime.CompilerServices;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelStyleKit
	{
		/// <summary>
		/// Paints a white arrow pointing down into a tray that is open at the top. Both shapes are
		/// filled with one reused paint. No point is rounded, so the result follows the frame
		/// exactly, including fractional edges.
		/// </summary>
		public static void drawDownloadWhite(SKCanvas canvas, SKRect frame)
		{
			// Color Declarations
			var iconPaint = DownloadWhiteStyle.Paint14;

			// Variable Declarations
			var squareOriginal = new SKRect(frame.Left + 42.5f, frame.Top, frame.Left + 77.5f, frame.Top + 86.5f);

			// Bezier Drawing
			SKPath bezierPath = SybeRelStyleKit.DownloadWhiteStyle.Path14A;
			// The path is a shared object kept between calls. Without this Reset, the new segments
			// would be appended to the previous call's geometry and the arrow would be drawn again
			// on top of old shapes.
			bezierPath.Reset();
			// Traces the arrow as a single polygon. It starts just beside the tip, goes out to the
			// left barb, back in to the shaft, up the shaft to the top edge, across, down the
			// right side of the shaft and out to the right barb, then returns to the tip at about
			// 0.72 of the height.
			bezierPath.MoveTo(frame.Left + frame.Width * 0.50339f, frame.Top + frame.Height * 0.71702f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.35417f, frame.Top + frame.Height * 0.54921f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.38808f, frame.Top + frame.Height * 0.51107f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.46948f, frame.Top + frame.Height * 0.6026f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.46948f, frame.Top + frame.Height * 0.0f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.53052f, frame.Top + frame.Height * 0.0f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.53052f, frame.Top + frame.Height * 0.6026f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.61192f, frame.Top + frame.Height * 0.51107f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.64583f, frame.Top + frame.Height * 0.54921f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.72083f);
			// Reset clears whatever style or color the last user of this shared paint left on it
			// before the fill settings are applied.
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = Helpers.ColorWhite;
			// The arrow contour is never closed explicitly. A fill in Skia treats open contours as
			// closed, so the gap from the tip back to the start point is filled.
			canvas.DrawPath(bezierPath, iconPaint);

			// Rectangle Drawing
			var rectangleOriginal = new SKRect(frame.Left + 15f, frame.Top + 20f, frame.Left + 105f, frame.Top + 120f);

			// Bezier 2 Drawing
			SKPath bezier2Path = SybeRelStyleKit.DownloadWhiteStyle.Path14B;
			// Builds the tray as one contour. It traces the outer edge and then the inner edge, so
			// it needs no hole or fill rule. Cleared first for the same reason as the arrow path.
			bezier2Path.Reset();
			bezier2Path.MoveTo(frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 0.16668f);
			// Every control point of this cubic lies on x = 0.875, so the segment is a straight
			// vertical line. The same holds for the other cubics in this contour, which stay on x
			// = 0.125, x = 0.375 or x = 0.625.
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 1.0f, frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 1.0f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 1.0f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 1.0f, frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.82907f, frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.64205f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.41611f, frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.16667f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.375f, frame.Top + frame.Height * 0.16667f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.375f, frame.Top + frame.Height * 0.18154f, frame.Left + frame.Width * 0.375f, frame.Top + frame.Height * 0.19901f, frame.Left + frame.Width * 0.375f, frame.Top + frame.Height * 0.21667f);
			// Here the contour turns inward to trace the inner edge, leaving a gap in the top edge
			// between 0.375 and 0.625 of the width. For a 120 by 120 frame at the origin, the
			// outer edge runs from 15 to 105 and the inner from 22 to 99. The gap spans 45 to 75,
			// and the arrow shaft, about 56.3 to 63.7, passes through it.
			bezier2Path.LineTo(frame.Left + frame.Width * 0.18333f, frame.Top + frame.Height * 0.21667f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.18333f, frame.Top + frame.Height * 0.94167f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.825f, frame.Top + frame.Height * 0.94167f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.825f, frame.Top + frame.Height * 0.21667f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.625f, frame.Top + frame.Height * 0.21667f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.625f, frame.Top + frame.Height * 0.19901f, frame.Left + frame.Width * 0.625f, frame.Top + frame.Height * 0.18154f, frame.Left + frame.Width * 0.625f, frame.Top + frame.Height * 0.16667f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 0.16667f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 0.16668f);
			bezier2Path.Close();
			// The paint is reset and set up again with the same values as for the arrow, so this
			// fill does not depend on what happened to the paint before.
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = Helpers.ColorWhite;
			canvas.DrawPath(bezier2Path, iconPaint);
		}

		/// <summary>
		/// Draws three equal ovals in a row, each with a blurred, offset shadow under it. When
		/// buttonHighlighted is true the ovals take the first color, otherwise the second.
		/// </summary>
		public static void drawMore(SKCanvas canvas, SKRect frame, bool buttonHighlighted)
		{
			// Color Declarations
			var iconPaint = MoreStyle.Paint15A;

			// The two candidate fills share the same first component, 200, and differ only in the
			// other three.
			var color = Helpers.ColorFromArgb(200, 0, 90, 220);
			var color2 = Helpers.ColorFromArgb(200, 255, 255, 255);

			// Shadow Declarations
			var shadow = MoreStyle.Shadow15A.get(Helpers.ColorBlack, 1f, 1f, 1f);

			// Variable Declarations
			var fillColor2 = (buttonHighlighted ? color : color2);

			// Oval Drawing
			var ovalRect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.38f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.38f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.62f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.62f) + 0.5f));
			// The rect above rounds each offset with Floor(x + 0.5), which snaps it to a whole
			// unit from the frame origin. For a 100 by 100 frame, 0.38 gives 38 and 0.62 gives 62,
			// a 24-unit circle in the middle. frame.Left and frame.Top are not rounded, so a
			// fractional origin still gives fractional edges.
			SKPath ovalPath = MoreStyle.Path15A;
			ovalPath.Reset();
			ovalPath.AddOval(ovalRect);

			// The paint is reset before it is cloned, so the shadow clone starts from defaults
			// plus antialiasing. Its own color is irrelevant because the inner layer below
			// replaces it.
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			var newPaint = Helpers.PaintWithAlpha(255);
			// SaveLayer also saves the matrix, so the Translate by the shadow offset lasts only
			// until the matching Restore. The blurred oval is drawn at the offset position into
			// this layer.
			canvas.SaveLayer(newPaint);
			canvas.Translate(shadow.dx, shadow.dy);
			var newPaint2 = iconPaint.Clone();
			shadow.setBlurOfPaint(newPaint2);
			canvas.DrawPath(ovalPath, newPaint2);
			// With SrcIn set on the inner layer's paint, restoring that layer keeps the solid
			// shadow color only where the blurred oval already has coverage. The result is a
			// blurred oval in the shadow color.
			newPaint2.BlendMode = SKBlendMode.SrcIn;
			canvas.SaveLayer(newPaint2);
			canvas.DrawColor(shadow.color, SKBlendMode.Src);
			canvas.Restore();
			newPaint2.Dispose();
			// This Restore merges the shadow layer and drops the translation. It must come before
			// the real fill below, otherwise the oval itself would be drawn at the shadow offset.
			canvas.Restore();

			// Style and color are set only after the clone was taken, so they affect the visible
			// oval and not the shadow.
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = fillColor2;
			canvas.DrawPath(ovalPath, iconPaint);


			// Oval 2 Drawing
			var oval2Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.71f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.38f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.95f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.62f) + 0.5f));
			// Second oval, on the right: for a 100-wide frame it spans x 71 to 95 and keeps the
			// middle oval's vertical band, 38 to 62. It uses its own shared path and repeats the
			// same shadow-then-fill steps.
			SKPath oval2Path = MoreStyle.Path15B;
			oval2Path.Reset();
			oval2Path.AddOval(oval2Rect);

			// iconPaint is reset again so this shadow clone also starts from defaults, as for the
			// first oval.
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			var newPaint3 = Helpers.PaintWithAlpha(255);
			canvas.SaveLayer(newPaint3);
			canvas.Translate(shadow.dx, shadow.dy);
			var newPaint4 = iconPaint.Clone();
			shadow.setBlurOfPaint(newPaint4);
			canvas.DrawPath(oval2Path, newPaint4);
			newPaint4.BlendMode = SKBlendMode.SrcIn;
			canvas.SaveLayer(newPaint4);
			canvas.DrawColor(shadow.color, SKBlendMode.Src);
			canvas.Restore();
			newPaint4.Dispose();
			canvas.Restore();

			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = fillColor2;
			canvas.DrawPath(oval2Path, iconPaint);


			// Oval 3 Drawing
			var oval3Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.05f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.38f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.29f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.62f) + 0.5f));
			// Third oval, on the left: for a 100-wide frame it spans x 5 to 29, giving the same
			// 24-unit size and a gap of 9 units to the middle oval.
			SKPath oval3Path = MoreStyle.Path15C;
			oval3Path.Reset();
			oval3Path.AddOval(oval3Rect);

			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			var newPaint5 = Helpers.PaintWithAlpha(255);
			canvas.SaveLayer(newPaint5);
			canvas.Translate(shadow.dx, shadow.dy);
			var newPaint6 = iconPaint.Clone();
			shadow.setBlurOfPaint(newPaint6);
			canvas.DrawPath(oval3Path, newPaint6);
			newPaint6.BlendMode = SKBlendMode.SrcIn;
			canvas.SaveLayer(newPaint6);
			canvas.DrawColor(shadow.color, SKBlendMode.Src);
			canvas.Restore();
			newPaint6.Dispose();
			canvas.Restore();

			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = fillColor2;
			canvas.DrawPath(oval3Path, iconPaint);
		}

		/// <summary>
		/// Fills seven axis-aligned bars in one color, alternating horizontal treads and vertical
		/// risers that climb from the lower left to the upper right. Each bar's offsets are rounded
		/// from the frame origin in the same way as in drawMore.
		/// </summary>
		public static void drawStairs(SKCanvas canvas, SKRect frame)
		{
			// Color Declarations
			var iconPaint = ShapeCache16.Paint16;

			// A single opaque color is used for every bar, so the corners where a tread and a
			// riser overlap show no seam.
			var color = Helpers.ColorFromArgb(255, 76, 217, 100);

			// Rectangle Drawing
			var rectangleRect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.05625f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.775f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.325f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.825f) + 0.5f));
			// Each bar has its own shared path, reset before use. For a 160 by 160 frame at the
			// origin, this first tread spans x 9 to 52 and y 124 to 132.
			SKPath rectanglePath = ShapeCache16.Path16A;
			rectanglePath.Reset();
			rectanglePath.MoveTo(rectangleRect.Left, rectangleRect.Top);
			rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Top);
			rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Bottom);
			rectanglePath.LineTo(rectangleRect.Left, rectangleRect.Bottom);
			rectanglePath.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectanglePath, iconPaint);


			// Rectangle 2 Drawing
			var rectangle2Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.275f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.575f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.325f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.825f) + 0.5f));
			// First riser: for a 160 frame it spans x 44 to 52 and y 92 to 132, overlapping the
			// right end of the tread above by 8 units.
			SKPath rectangle2Path = ShapeCache16.Path16B;
			rectangle2Path.Reset();
			rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
			rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
			rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
			rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
			rectangle2Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle2Path, iconPaint);


			// Rectangle 3 Drawing
			var rectangle3Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.275f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.575f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.54375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.625f) + 0.5f));
			// Second tread, for a 160 frame x 44 to 87 and y 92 to 100. It starts at the riser's
			// left edge, so the two share the corner square 44 to 52.
			SKPath rectangle3Path = ShapeCache16.Path16C;
			rectangle3Path.Reset();
			rectangle3Path.MoveTo(rectangle3Rect.Left, rectangle3Rect.Top);
			rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Top);
			rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Bottom);
			rectangle3Path.LineTo(rectangle3Rect.Left, rectangle3Rect.Bottom);
			rectangle3Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle3Path, iconPaint);


			// Rectangle 4 Drawing
			var rectangle4Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.49375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.375f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.54375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.625f) + 0.5f));
			// Second riser, for a 160 frame x 79 to 87 and y 60 to 100. Each step rises 32 units
			// and shifts 35 units to the right.
			SKPath rectangle4Path = ShapeCache16.Path16D;
			rectangle4Path.Reset();
			rectangle4Path.MoveTo(rectangle4Rect.Left, rectangle4Rect.Top);
			rectangle4Path.LineTo(rectangle4Rect.Right, rectangle4Rect.Top);
			rectangle4Path.LineTo(rectangle4Rect.Right, rectangle4Rect.Bottom);
			rectangle4Path.LineTo(rectangle4Rect.Left, rectangle4Rect.Bottom);
			rectangle4Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle4Path, iconPaint);


			// Rectangle 5 Drawing
			var rectangle5Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.49375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.375f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.74375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.425f) + 0.5f));
			// Third tread, for a 160 frame x 79 to 119 and y 60 to 68, which is shorter than the
			// first two.
			SKPath rectangle5Path = ShapeCache16.Path16E;
			rectangle5Path.Reset();
			rectangle5Path.MoveTo(rectangle5Rect.Left, rectangle5Rect.Top);
			rectangle5Path.LineTo(rectangle5Rect.Right, rectangle5Rect.Top);
			rectangle5Path.LineTo(rectangle5Rect.Right, rectangle5Rect.Bottom);
			rectangle5Path.LineTo(rectangle5Rect.Left, rectangle5Rect.Bottom);
			rectangle5Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle5Path, iconPaint);


			// Rectangle 6 Drawing
			var rectangle6Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.69375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.175f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.74375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.425f) + 0.5f));
			// Third riser, for a 160 frame x 111 to 119 and y 28 to 68.
			SKPath rectangle6Path = ShapeCache16.Path16F;
			rectangle6Path.Reset();
			rectangle6Path.MoveTo(rectangle6Rect.Left, rectangle6Rect.Top);
			rectangle6Path.LineTo(rectangle6Rect.Right, rectangle6Rect.Top);
			rectangle6Path.LineTo(rectangle6Rect.Right, rectangle6Rect.Bottom);
			rectangle6Path.LineTo(rectangle6Rect.Left, rectangle6Rect.Bottom);
			rectangle6Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle6Path, iconPaint);


			// Rectangle 7 Drawing
			var rectangle7Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.69375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.175f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.94375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.225f) + 0.5f));
			// Top tread, for a 160 frame x 111 to 151 and y 28 to 36, which ends the climb near
			// the upper right corner.
			SKPath rectangle7Path = ShapeCache16.Path16G;
			rectangle7Path.Reset();
			rectangle7Path.MoveTo(rectangle7Rect.Left, rectangle7Rect.Top);
			rectangle7Path.LineTo(rectangle7Rect.Right, rectangle7Rect.Top);
			rectangle7Path.LineTo(rectangle7Rect.Right, rectangle7Rect.Bottom);
			rectangle7Path.LineTo(rectangle7Rect.Left, rectangle7Rect.Bottom);
			rectangle7Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle7Path, iconPaint);
		}

		/// <summary>
		/// Fills two horizontal bars and two parallel slanted strips that cross them, all in one
		/// color. The bars are rounded to whole units; the strips are not.
		/// </summary>
		public static void drawNumber(SKCanvas canvas, SKRect frame)
		{
			// Color Declarations
			var iconPaint = NumberStyle.Paint17;

			var color = Helpers.ColorFromArgb(255, 255, 149, 0);

			// Rectangle 2 Drawing
			var rectangle2Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.15625f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.3375f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.84375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.3875f) + 0.5f));
			// Upper bar. For a 160 by 160 frame at the origin it spans x 25 to 135 and y 54 to 62.
			SKPath rectangle2Path = NumberStyle.Path17A;
			rectangle2Path.Reset();
			rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
			rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
			rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
			rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
			rectangle2Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle2Path, iconPaint);


			// Rectangle 3 Drawing
			var rectangle3Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.15625f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.61875f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.84375f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.66875f) + 0.5f));
			// Lower bar, the same width as the upper bar. For a 160 frame it spans y 99 to 107.
			SKPath rectangle3Path = NumberStyle.Path17B;
			rectangle3Path.Reset();
			rectangle3Path.MoveTo(rectangle3Rect.Left, rectangle3Rect.Top);
			rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Top);
			rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Bottom);
			rectangle3Path.LineTo(rectangle3Rect.Left, rectangle3Rect.Bottom);
			rectangle3Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle3Path, iconPaint);

			// Rectangle 4 Drawing
			var rectangle4Rect = new SKRect(frame.Left + 41.5f, frame.Top + 16.5f, frame.Left + 70.5f, frame.Top + 144.5f);
			// Left strip, built directly from frame fractions rather than from a rect. Its
			// opposite edges move by the same 0.05 of the width and about 0.0133 of the height,
			// which makes it a parallelogram. It runs from near the bottom to near the top and
			// crosses both bars.
			SKPath rectangle4Path = NumberStyle.Path17C;
			rectangle4Path.Reset();
			rectangle4Path.MoveTo(frame.Left + frame.Width * 0.25938f, frame.Top + frame.Height * 0.88979f);
			rectangle4Path.LineTo(frame.Left + frame.Width * 0.30938f, frame.Top + frame.Height * 0.90312f);
			rectangle4Path.LineTo(frame.Left + frame.Width * 0.44062f, frame.Top + frame.Height * 0.11646f);
			rectangle4Path.LineTo(frame.Left + frame.Width * 0.39063f, frame.Top + frame.Height * 0.10312f);
			rectangle4Path.LineTo(frame.Left + frame.Width * 0.25938f, frame.Top + frame.Height * 0.88979f);
			rectangle4Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle4Path, iconPaint);

			// Rectangle 5 Drawing
			var rectangle5Rect = new SKRect(frame.Left + 89f, frame.Top + 16f, frame.Left + 118f, frame.Top + 144f);
			// Right strip, the left strip's shape moved about 0.3 of the width to the right and
			// slightly up, so the two stay parallel.
			SKPath rectangle5Path = NumberStyle.Path17D;
			rectangle5Path.Reset();
			rectangle5Path.MoveTo(frame.Left + frame.Width * 0.55625f, frame.Top + frame.Height * 0.88667f);
			rectangle5Path.LineTo(frame.Left + frame.Width * 0.60625f, frame.Top + frame.Height * 0.9f);
			rectangle5Path.LineTo(frame.Left + frame.Width * 0.7375f, frame.Top + frame.Height * 0.11333f);
			rectangle5Path.LineTo(frame.Left + frame.Width * 0.6875f, frame.Top + frame.Height * 0.1f);
			rectangle5Path.LineTo(frame.Left + frame.Width * 0.55625f, frame.Top + frame.Height * 0.88667f);
			rectangle5Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			iconPaint.Style = SKPaintStyle.Fill;
			iconPaint.Color = color;
			canvas.DrawPath(rectangle5Path, iconPaint);
		}

		/// <summary>
		/// Strokes the outline of a toothed ring with a round hole in its center. The outline is
		/// red-toned and 1.5 units wide, and the interior is not filled.
		/// </summary>
		public static void drawHDRProperty(SKCanvas canvas, SKRect frame)
		{
			// Uses this icon's own shared paint and sets a fixed color. Both are redone on each
			// call.
			var iconPaint = HdrPropertyStyle.Paint18;
			var color = Helpers.ColorFromArgb(255, 255, 59, 48);

			var squareOriginal = new SKRect(frame.Left + 23.67f, frame.Top + 23.67f, frame.Left + 136.33f, frame.Top + 136.33f);
			// The first contour alternates straight runs and short cubics around the center to
			// form the teeth, from about 0.148 to 0.852 of the frame on each axis. The path is
			// cleared first because it is a shared object.
			SKPath bezier2Path = HdrPropertyStyle.Path18A;
			bezier2Path.Reset();
			bezier2Path.MoveTo(frame.Left + frame.Width * 0.85208f, frame.Top + frame.Height * 0.56342f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.85208f, frame.Top + frame.Height * 0.43658f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.77286f, frame.Top + frame.Height * 0.42346f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.76846f, frame.Top + frame.Height * 0.40597f, frame.Left + frame.Width * 0.75966f, frame.Top + frame.Height * 0.38847f, frame.Left + frame.Width * 0.74646f, frame.Top + frame.Height * 0.36223f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.79487f, frame.Top + frame.Height * 0.29662f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.70245f, frame.Top + frame.Height * 0.20477f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.63643f, frame.Top + frame.Height * 0.25289f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.61443f, frame.Top + frame.Height * 0.23976f, frame.Left + frame.Width * 0.59242f, frame.Top + frame.Height * 0.23102f, frame.Left + frame.Width * 0.57482f, frame.Top + frame.Height * 0.22664f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.56602f, frame.Top + frame.Height * 0.14792f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.43839f, frame.Top + frame.Height * 0.14792f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.42518f, frame.Top + frame.Height * 0.22664f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.40318f, frame.Top + frame.Height * 0.23102f, frame.Left + frame.Width * 0.38557f, frame.Top + frame.Height * 0.23976f, frame.Left + frame.Width * 0.36357f, frame.Top + frame.Height * 0.25289f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.29755f, frame.Top + frame.Height * 0.20477f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.20513f, frame.Top + frame.Height * 0.29662f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.24914f, frame.Top + frame.Height * 0.36223f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.23594f, frame.Top + frame.Height * 0.3841f, frame.Left + frame.Width * 0.23154f, frame.Top + frame.Height * 0.40159f, frame.Left + frame.Width * 0.22273f, frame.Top + frame.Height * 0.42346f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.14792f, frame.Top + frame.Height * 0.43221f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.14792f, frame.Top + frame.Height * 0.55905f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.22714f, frame.Top + frame.Height * 0.57217f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.23154f, frame.Top + frame.Height * 0.59403f, frame.Left + frame.Width * 0.24034f, frame.Top + frame.Height * 0.61153f, frame.Left + frame.Width * 0.25354f, frame.Top + frame.Height * 0.6334f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.20953f, frame.Top + frame.Height * 0.699f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.30195f, frame.Top + frame.Height * 0.79085f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.36797f, frame.Top + frame.Height * 0.74711f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.38557f, frame.Top + frame.Height * 0.75586f, frame.Left + frame.Width * 0.40758f, frame.Top + frame.Height * 0.76461f, frame.Left + frame.Width * 0.42958f, frame.Top + frame.Height * 0.77336f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.44279f, frame.Top + frame.Height * 0.85208f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.57482f, frame.Top + frame.Height * 0.85208f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.58802f, frame.Top + frame.Height * 0.77336f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.61003f, frame.Top + frame.Height * 0.76898f, frame.Left + frame.Width * 0.62763f, frame.Top + frame.Height * 0.76024f, frame.Left + frame.Width * 0.64964f, frame.Top + frame.Height * 0.74711f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.71565f, frame.Top + frame.Height * 0.79523f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.80807f, frame.Top + frame.Height * 0.70338f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.75966f, frame.Top + frame.Height * 0.63777f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.77286f, frame.Top + frame.Height * 0.6159f, frame.Left + frame.Width * 0.78167f, frame.Top + frame.Height * 0.59403f, frame.Left + frame.Width * 0.78607f, frame.Top + frame.Height * 0.57654f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.85208f, frame.Top + frame.Height * 0.56342f);
			bezier2Path.Close();
			// A second contour in the same path: a near-circle of four cubics around (0.5, 0.498)
			// with a radius of about 0.13 of the frame. Because the path is stroked, both contours
			// are outlined and the fill rule has no effect.
			bezier2Path.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.62902f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.42518f, frame.Top + frame.Height * 0.62902f, frame.Left + frame.Width * 0.36797f, frame.Top + frame.Height * 0.57217f, frame.Left + frame.Width * 0.36797f, frame.Top + frame.Height * 0.49781f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.36797f, frame.Top + frame.Height * 0.42346f, frame.Left + frame.Width * 0.42518f, frame.Top + frame.Height * 0.3666f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.3666f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.57482f, frame.Top + frame.Height * 0.3666f, frame.Left + frame.Width * 0.63203f, frame.Top + frame.Height * 0.42346f, frame.Left + frame.Width * 0.63203f, frame.Top + frame.Height * 0.49781f);
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.63203f, frame.Top + frame.Height * 0.57217f, frame.Left + frame.Width * 0.57482f, frame.Top + frame.Height * 0.62902f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.62902f);
			bezier2Path.Close();
			iconPaint.Reset();
			iconPaint.IsAntialias = true;
			// The stroke width is absolute, not scaled with the frame, so the line stays 1.5 units
			// wide at any icon size.
			iconPaint.StrokeWidth = 1.5f;
			canvas.Save();
			// Stroke style outlines the path instead of filling it. Set after Reset, which returns
			// the paint to fill.
			iconPaint.Style = SKPaintStyle.Stroke;
			iconPaint.Color = color;
			canvas.DrawPath(bezier2Path, iconPaint);
			canvas.Restore();
		}
	}
}
