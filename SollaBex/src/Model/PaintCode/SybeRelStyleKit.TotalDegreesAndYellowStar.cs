/*
 * Draws two vector icons with SkiaSharp into a caller-supplied frame: a green emblem made of four
 * filled shapes, and a five-point star whose fill and shadow depend on a highlight flag. Both
 * methods reuse static path and paint objects from the shape caches and reset each one before
 * refilling it. Most coordinates are fractions of the frame size, so those shapes scale with the
 * frame.
 */
using SkiaSharp;
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using Point = SkiaSharp.SKPoint;

namespace SollaBex.Model.PaintCode {
	public partial class SybeRelStyleKit {

		#region Drawing Methods

		//// <summary>Draw Total Degrees</summary>
		public static void drawTotalDegrees(SKCanvas canvas, SKRect frame) {
			//// Color Declarations
			SKColor neonGreen = Helpers.ColorFromArgb(255, 76, 217, 100);
			SKColor grayLight = Helpers.ColorFromArgb(255, 200, 200, 200);

			// The 126×26 rectangle is centered horizontally and placed at 0.78358 of the spare
			// height, rounded by Floor(x + 0.5); for a 160×160 frame, left = Floor(34 × 0.5 + 0.5)
			// = 17 and top = Floor(134 × 0.78358 + 0.5) = 105.
			var ovalStrokeRect = new SKRect(frame.Left + (float)Math.Floor(((frame.Width - 126) * 0.5f + 0.5f)), frame.Top + (float)Math.Floor(((frame.Height - 26) * 0.78358f + 0.5f)), frame.Left + (float)Math.Floor(((frame.Width - 126) * 0.5f + 0.5f)) + 126, frame.Top + (float)Math.Floor(((frame.Height - 26) * 0.78358f + 0.5f)) + 26);
			var bezierPath = SybeRelStyleKit.ShapeCache27.Path27A;
			// The path comes from a static cache, so Reset clears any geometry left from an
			// earlier draw before new segments are appended.
			bezierPath.Reset();
			// Outlines a closed band between an upper curve from x 0.15625 to 0.84375 and a lower
			// curve from x 0.10625 to 0.89375, joined by short horizontal steps at y 0.65625.
			bezierPath.MoveTo(frame.Left + frame.Width * 0.15625f, frame.Top + frame.Height * 0.65625f);
			bezierPath.CubicTo(frame.Left + frame.Width * 0.15625f, frame.Top + frame.Height * 0.65625f, frame.Left + frame.Width * 0.18125f, frame.Top + frame.Height * 0.775f, frame.Left + frame.Width * 0.5125f, frame.Top + frame.Height * 0.775f);
			bezierPath.CubicTo(frame.Left + frame.Width * 0.84375f, frame.Top + frame.Height * 0.775f, frame.Left + frame.Width * 0.84375f, frame.Top + frame.Height * 0.65625f, frame.Left + frame.Width * 0.84375f, frame.Top + frame.Height * 0.65625f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.89375f, frame.Top + frame.Height * 0.65625f);
			bezierPath.CubicTo(frame.Left + frame.Width * 0.89375f, frame.Top + frame.Height * 0.65625f, frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 0.81875f, frame.Left + frame.Width * 0.5125f, frame.Top + frame.Height * 0.81875f);
			bezierPath.CubicTo(frame.Left + frame.Width * 0.15f, frame.Top + frame.Height * 0.81875f, frame.Left + frame.Width * 0.10625f, frame.Top + frame.Height * 0.65625f, frame.Left + frame.Width * 0.10625f, frame.Top + frame.Height * 0.65625f);
			bezierPath.LineTo(frame.Left + frame.Width * 0.15625f, frame.Top + frame.Height * 0.65625f);
			bezierPath.Close();
			var paint = SybeRelStyleKit.ShapeCache27.Paint27;
            // The cached paint may still hold settings from another draw, so it is reset and fully
            // reconfigured before each shape.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = neonGreen;
            canvas.DrawPath(bezierPath, paint);

		//// Oval 4 Drawing
			var oval4Rect = new SKRect(frame.Left + 10.86f, frame.Top + 96.07f, frame.Left + 36.23f, frame.Top + 120.04f);
			var bezier2Path = SybeRelStyleKit.ShapeCache27.Path27B;
			bezier2Path.Reset();
			// A six-vertex polygon near the left edge, given in frame fractions.
			bezier2Path.MoveTo(frame.Left + frame.Width * 0.09288f, frame.Top + frame.Height * 0.60044f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.06788f, frame.Top + frame.Height * 0.70044f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.10211f, frame.Top + frame.Height * 0.75022f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.13038f, frame.Top + frame.Height * 0.65669f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.22646f, frame.Top + frame.Height * 0.66634f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.19151f, frame.Top + frame.Height * 0.61453f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.09288f, frame.Top + frame.Height * 0.60044f);
			bezier2Path.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = neonGreen;
			canvas.DrawPath(bezier2Path, paint);

		//// Oval 5 Drawing
			var oval5Rect = new SKRect(frame.Left + 123.77f, frame.Top + 96.07f, frame.Left + 149.14f, frame.Top + 120.04f);
			var bezier3Path = SybeRelStyleKit.ShapeCache27.Path27C;
			bezier3Path.Reset();
			// Mirrors the left polygon about the frame's vertical center: each x here is 1 minus
			// the matching x there, for example 0.09288 becomes 0.90712.
			bezier3Path.MoveTo(frame.Left + frame.Width * 0.90712f, frame.Top + frame.Height * 0.60044f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.93212f, frame.Top + frame.Height * 0.70044f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.89789f, frame.Top + frame.Height * 0.75022f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.86962f, frame.Top + frame.Height * 0.65669f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.77354f, frame.Top + frame.Height * 0.66634f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.80849f, frame.Top + frame.Height * 0.61453f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.90712f, frame.Top + frame.Height * 0.60044f);
			bezier3Path.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = neonGreen;
			canvas.DrawPath(bezier3Path, paint);

		//// Oval 2 Drawing
			var oval2Rect = new SKRect(frame.Left + 17, frame.Top + 26, frame.Left + 146, frame.Top + 113);
			var bezier4Path = SybeRelStyleKit.ShapeCache27.Path27D;
			bezier4Path.Reset();
			// Unlike the shapes above, this wedge uses fixed pixel offsets from the frame's
			// top-left corner. Its size therefore does not change with the frame.
			bezier4Path.MoveTo(frame.Left + 82, frame.Top + 113);
			bezier4Path.LineTo(frame.Left + 146, frame.Top + 49);
			bezier4Path.CubicTo(frame.Left + 146, frame.Top + 49, frame.Left + 128, frame.Top + 26, frame.Left + 82, frame.Top + 26);
			bezier4Path.CubicTo(frame.Left + 36, frame.Top + 26, frame.Left + 17, frame.Top + 49, frame.Left + 17, frame.Top + 49);
			bezier4Path.LineTo(frame.Left + 82, frame.Top + 113);
			bezier4Path.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = neonGreen;
			canvas.DrawPath(bezier4Path, paint);
		}

		//// <summary>Draw Yellow Star Icon</summary>
		public static void drawYellowStarIcon(SKCanvas canvas, SKRect frame, bool ratingHighlighted) {
			//// Color Declarations
			SKColor alphaRed = Helpers.ColorFromArgb(0, 204, 82, 82);
			// alphaRed has alpha 0, so when it is used as the fill, the star body is transparent.
			SKColor colorYellow_v2 = Helpers.ColorFromArgb(255, 255, 255, 0);

			//// Shadow Declarations
			var starIconYellowShadow = SybeRelStyleKit.ShapeCache28.Shadow28A.get(
				PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);
			// The highlighted look is a yellow glow with no offset and blur 10. The plain look
			// uses black made fully transparent, offset 3,3 with blur 5.
			var starIconYellow = SybeRelStyleKit.ShapeCache28.Shadow28B.get(colorYellow_v2, 0, 0, 10);

			//// Abstracted Attributes
			var starFillColor = ratingHighlighted ? colorYellow_v2 : alphaRed;
			// One flag picks both the fill color and the shadow, so the two always switch
			// together.
			var parentShadow = ratingHighlighted ? starIconYellow : starIconYellowShadow;

			//// Oval 13 Drawing
			var oval13Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.035f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.035f) + 0.5f, frame.Left + (float)Math.Floor(frame.Width * 0.965f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.965f) + 0.5f);
			var starShapePath = SybeRelStyleKit.ShapeCache28.Path28A;
			starShapePath.Reset();
			// Ten vertices alternate between outer points and inner corners. They are symmetric
			// about x = 0.5 (0.62031 pairs with 0.37969), and the top point sits at y 0.035.
			starShapePath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.035f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.62031f, frame.Top + frame.Height * 0.33441f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.94224f, frame.Top + frame.Height * 0.35631f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.69466f, frame.Top + frame.Height * 0.56325f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.77332f, frame.Top + frame.Height * 0.87619f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.70468f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.22668f, frame.Top + frame.Height * 0.87619f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.30534f, frame.Top + frame.Height * 0.56325f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.05776f, frame.Top + frame.Height * 0.35631f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.37969f, frame.Top + frame.Height * 0.33441f);
			starShapePath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.035f);
			starShapePath.Close();
			// Local Graphics Context
		var paint = SybeRelStyleKit.ShapeCache28.Paint28A;
				paint.Reset();
				paint.IsAntialias = true;
				var shadowLayerPaint = Helpers.PaintWithAlpha(255);
				// The shadow is drawn inside its own layer so that tinting it below affects only
				// the shadow pixels.
				canvas.SaveLayer(shadowLayerPaint);
				canvas.Translate(parentShadow.dx, parentShadow.dy);
				// The clone receives the blur, so the cached paint stays free of it for the fill.
				// Disposing the clone leaves the cached paint untouched.
				var shadowPaint = paint.Clone();
				parentShadow.setBlurOfPaint(shadowPaint);
				canvas.DrawPath(starShapePath, shadowPaint);

				// With SrcIn, the color drawn in the next layer keeps only where the blurred star
				// already has alpha, which tints the blur to the shadow color.
				shadowPaint.BlendMode = SKBlendMode.SrcIn;
				canvas.SaveLayer(shadowPaint);
				canvas.DrawColor(parentShadow.color,  SKBlendMode.Src);
				canvas.Restore();
				shadowPaint.Dispose();

				// This restore composites the shadow layer and undoes the shadow offset. Fill and
				// stroke must come after it so they land unshifted and on top of the shadow.
				canvas.Restore();
				paint.Style = SKPaintStyle.Fill;
				paint.Color = starFillColor;
				canvas.DrawPath(starShapePath, paint);

				// The reset drops the fill color and style before the star is outlined with a
				// 0.5-wide gray stroke.
				paint.Reset();
				paint.IsAntialias = true;
				paint.StrokeWidth = 0.5f;
				paint.StrokeMiter = 10;
				canvas.Save();
				paint.Style = SKPaintStyle.Stroke;
				paint.Color = Helpers.ColorGray;
				canvas.DrawPath(starShapePath, paint);
				canvas.Restore();
		}
        #endregion
	}
}
