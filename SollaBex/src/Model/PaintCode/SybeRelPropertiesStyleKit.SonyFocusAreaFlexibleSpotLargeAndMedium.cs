/*
 * Draws two variants of a focus-area icon with SkiaSharp, stretched to fit a caller-given frame
 * and filled in one opaque color built from caller-given red, green and blue fractions. Each
 * method fills seven paths: a frame outline left open at its lower-right corner, a centred dot,
 * four triangles pointing up, down, right and left away from the dot, and a small glyph that sits
 * in the open corner (an L shape in the first method, an M shape in the second). Nearly all
 * coordinates are fractions of frame width and height added to the frame's left and top, so the
 * icon scales to any rectangle, while the dot's edges are rounded to whole pixels. The first
 * method takes its paths and paint from BadgeStyles2 and the second from DialogStyles2, resetting
 * each object before building or drawing with it.
 */
using System;
using SkiaSharp;
using SollaBex.Model.PaintCode;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
		/// <summary>
		/// Fills the glyph first, then the dot, the up, down, right and left triangles, and the
		/// outline last. Each shape follows the same steps: reset a path from BadgeStyles2, add its
		/// geometry relative to frame, reset the paint, set a fill with fillColor, and draw. The r,
		/// g and b arguments are used as fractions that are scaled by 255.
		/// </summary>
		public static void drawSony_FocusArea_FlexibleSpotLarge(SKCanvas canvas, SKRect frame, float r, float g, float b)
		{
			// One paint object serves all seven shapes, so its settings are reset and set again
			// before every draw.
			var paint = BadgeStyles2.Paint1;
			// Main
			var fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
			var focusAreaRect = new SKRect(frame.Left + 126, frame.Top + 103, frame.Left + 145, frame.Top + 130);
			var toPath = BadgeStyles2.Path1;
			toPath.Reset();
			// Traces an L shape in the lower-right corner. With a 150 by 150 frame at the origin,
			// the vertical stroke spans x 126 to 132.7 from y 103 down to 123.5, and the base
			// spans x 126 to 145 from y 123.5 to 130.
			toPath.MoveTo(frame.Left + 0.88471F * frame.Width, frame.Top + 0.68668F * frame.Height);
			// All four points of this cubic share one x, so it renders as a straight vertical
			// edge. The same holds for the other cubics in both methods, each of which keeps a
			// single x.
			toPath.CubicTo(frame.Left + 0.88471F * frame.Width, frame.Top + 0.68667F * frame.Height, frame.Left + 0.88471F * frame.Width, frame.Top + 0.77021F * frame.Height, frame.Left + 0.88471F * frame.Width, frame.Top + 0.82347F * frame.Height);
			toPath.LineTo(frame.Left + 0.96667F * frame.Width, frame.Top + 0.82347F * frame.Height);
			toPath.LineTo(frame.Left + 0.96667F * frame.Width, frame.Top + 0.86667F * frame.Height);
			toPath.LineTo(frame.Left + 0.84F * frame.Width, frame.Top + 0.86667F * frame.Height);
			toPath.LineTo(frame.Left + 0.84F * frame.Width, frame.Top + 0.82347F * frame.Height);
			toPath.CubicTo(frame.Left + 0.84F * frame.Width, frame.Top + 0.77021F * frame.Height, frame.Left + 0.84F * frame.Width, frame.Top + 0.68667F * frame.Height, frame.Left + 0.84F * frame.Width, frame.Top + 0.68667F * frame.Height);
			toPath.LineTo(frame.Left + 0.88471F * frame.Width, frame.Top + 0.68667F * frame.Height);
			toPath.LineTo(frame.Left + 0.88471F * frame.Width, frame.Top + 0.68668F * frame.Height);
			toPath.Close();

			// Clearing the paint first keeps any setting left from an earlier use of the same
			// object out of this fill. Only antialiasing, fill style and color are set again
			// afterwards.
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(toPath, paint);
			// Each edge is rounded to the nearest whole pixel by adding 0.5 and flooring. With
			// width 150, 150 × 0.38667 = 58.0005 rounds to 58 and 150 × 0.61333 = 91.9995 rounds
			// to 92, giving a 34-pixel dot centred near the frame's middle.
			var ovalRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.38667F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.38667F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 0.61333F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.61333F + 0.5F));
			var fromPath = BadgeStyles2.Path2;
			fromPath.Reset();
			// AddOval fits an ellipse to the rounded rectangle, so it becomes a circle only when
			// the frame is square.
			fromPath.AddOval(ovalRect);
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(fromPath, paint);
			var rectangle6Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.4F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.24333F) + 0.5F, frame.Left + (float)Math.Floor(frame.Width * 0.6F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.39667F) + 0.5F);
			var toPath1 = BadgeStyles2.Path3;
			toPath1.Reset();
			// Up-pointing triangle above the dot, with its apex on the vertical centre line. For a
			// 150 frame the apex is at (75, 36.5) and the base runs from x 62.0 to 88.0 at y
			// 53.75, which stays above the dot's top at 58.
			toPath1.MoveTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.24333F * frame.Height);
			toPath1.LineTo(frame.Left + 0.58660F * frame.Width, frame.Top + 0.35833F * frame.Height);
			toPath1.LineTo(frame.Left + 0.41340F * frame.Width, frame.Top + 0.35833F * frame.Height);
			toPath1.LineTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.24333F * frame.Height);
			toPath1.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(toPath1, paint);
			var rectangle6Rect1 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.4F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.60333F) + 0.5F, frame.Left + (float)Math.Floor(frame.Width * 0.6F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.75667F) + 0.5F);
			var fromPath1 = BadgeStyles2.Path4;
			fromPath1.Reset();
			// Mirrors the up triangle about y = 0.5: 1 − 0.24333 = 0.75667 for the apex and 1 −
			// 0.35833 = 0.64167 for the base, so it points down, away from the dot.
			fromPath1.MoveTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.75667F * frame.Height);
			fromPath1.LineTo(frame.Left + 0.41340F * frame.Width, frame.Top + 0.64167F * frame.Height);
			fromPath1.LineTo(frame.Left + 0.58660F * frame.Width, frame.Top + 0.64167F * frame.Height);
			fromPath1.LineTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.75667F * frame.Height);
			fromPath1.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(fromPath1, paint);
			var rectangle6Rect1_ = new SKRect(frame.Left + 97, frame.Top + 62, frame.Left + 114, frame.Top + 87);
			var fromPath1_ = BadgeStyles2.Path5;
			fromPath1_.Reset();
			// Right-pointing triangle: its vertical back edge is at x 0.64667 and its tip at
			// (0.76, 0.5). For a 150 frame that is x 97 to 114 and y 62 to 87. Filling treats the
			// contour as a closed triangle.
			fromPath1_.MoveTo(frame.Left + 0.64667F * frame.Width, frame.Top + 0.41333F * frame.Height);
			fromPath1_.LineTo(frame.Left + 0.64667F * frame.Width, frame.Top + 0.58F * frame.Height);
			fromPath1_.LineTo(frame.Left + 0.76F * frame.Width, frame.Top + 0.5F * frame.Height);
			fromPath1_.LineTo(frame.Left + 0.64667F * frame.Width, frame.Top + 0.41333F * frame.Height);
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(fromPath1_, paint);
			var rectangle6Rect1__ = new SKRect(frame.Left + 36, frame.Top + 62, frame.Left + 53, frame.Top + 87);
			var fromPath1__ = BadgeStyles2.Path6;
			fromPath1__.Reset();
			// Mirrors the right triangle about x = 0.5 (1 − 0.64667 = 0.35333, 1 − 0.76 = 0.24),
			// so it points left.
			fromPath1__.MoveTo(frame.Left + 0.35333F * frame.Width, frame.Top + 0.41333F * frame.Height);
			fromPath1__.LineTo(frame.Left + 0.35333F * frame.Width, frame.Top + 0.58F * frame.Height);
			fromPath1__.LineTo(frame.Left + 0.24F * frame.Width, frame.Top + 0.5F * frame.Height);
			fromPath1__.LineTo(frame.Left + 0.35333F * frame.Width, frame.Top + 0.41333F * frame.Height);
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(fromPath1__, paint);
			var rectangleRect = new SKRect(frame.Left + 2, frame.Top + 22, frame.Left + 148, frame.Top + 127);
			var fromPath2 = BadgeStyles2.Path7;
			fromPath2.Reset();
			// Outline of the frame as one filled band. The outer edge runs from x 0.01333 to
			// 0.98667 and from y 0.14667 to 0.84667, and the inner edge from 0.07417 to 0.92583
			// and from 0.20193 to 0.79140. The right side stops at y 0.65333 and the bottom side
			// at x 0.76667, which leaves the lower-right corner open for the glyph.
			fromPath2.MoveTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14668F * frame.Height);
			fromPath2.CubicTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14668F * frame.Height, frame.Left + 0.98667F * frame.Width, frame.Top + 0.44615F * frame.Height, frame.Left + 0.98667F * frame.Width, frame.Top + 0.65333F * frame.Height);
			// Steps inward from the outer right edge to the inner one at y 0.65333, about 0.06 of
			// the width, which makes the right side of the band that thick.
			fromPath2.LineTo(frame.Left + 0.92583F * frame.Width, frame.Top + 0.65333F * frame.Height);
			fromPath2.CubicTo(frame.Left + 0.92583F * frame.Width, frame.Top + 0.47911F * frame.Height, frame.Left + 0.92583F * frame.Width, frame.Top + 0.20193F * frame.Height, frame.Left + 0.92583F * frame.Width, frame.Top + 0.20193F * frame.Height);
			fromPath2.LineTo(frame.Left + 0.07417F * frame.Width, frame.Top + 0.20193F * frame.Height);
			fromPath2.LineTo(frame.Left + 0.07417F * frame.Width, frame.Top + 0.79140F * frame.Height);
			// The inner bottom edge ends at y 0.79333, slightly lower than the 0.79140 where it
			// starts, so that edge tilts a little.
			fromPath2.LineTo(frame.Left + 0.76667F * frame.Width, frame.Top + 0.79333F * frame.Height);
			fromPath2.CubicTo(frame.Left + 0.76667F * frame.Width, frame.Top + 0.81255F * frame.Height, frame.Left + 0.76667F * frame.Width, frame.Top + 0.82961F * frame.Height, frame.Left + 0.76667F * frame.Width, frame.Top + 0.84667F * frame.Height);
			// Runs back along the outer bottom edge to the left side. The two cubics that follow
			// together form the straight outer left edge up to the top.
			fromPath2.LineTo(frame.Left + 0.01333F * frame.Width, frame.Top + 0.84667F * frame.Height);
			fromPath2.CubicTo(frame.Left + 0.01333F * frame.Width, frame.Top + 0.84667F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.67676F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.50436F * frame.Height);
			fromPath2.CubicTo(frame.Left + 0.01333F * frame.Width, frame.Top + 0.32683F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.14667F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.14667F * frame.Height);
			fromPath2.LineTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14667F * frame.Height);
			fromPath2.LineTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14668F * frame.Height);
			fromPath2.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(fromPath2, paint);
		}

		/// <summary>
		/// Draws the same outline, dot and four triangles as the first method with the same
		/// coordinates, but uses paths and paint from DialogStyles2, draws the outline first, and
		/// puts an M-shaped glyph in the open corner. The glyph reaches a little further left
		/// (0.79667 of the width) than the first method's L (0.84).
		/// </summary>
		public static void drawSony_FocusArea_FlexibleSpotMedium(SKCanvas canvas, SKRect frame, float r, float g, float b)
		{
			// Same conversion as the first method, so equal r, g and b give the same color in both
			// variants.
			var fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
			// Rectangle2
			var rectangleRect = new SKRect(frame.Left + 2, frame.Top + 22, frame.Left + 148, frame.Top + 127);
			// The outline is built here in full before the paint is fetched. The path is cleared
			// first so that geometry from an earlier call is not added to again.
			var rectanglePath = DialogStyles2.Path1;
			rectanglePath.Reset();
			rectanglePath.MoveTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14668F * frame.Height);
			rectanglePath.CubicTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14668F * frame.Height, frame.Left + 0.98667F * frame.Width, frame.Top + 0.44615F * frame.Height, frame.Left + 0.98667F * frame.Width, frame.Top + 0.65333F * frame.Height);
			rectanglePath.LineTo(frame.Left + 0.92583F * frame.Width, frame.Top + 0.65333F * frame.Height);
			rectanglePath.CubicTo(frame.Left + 0.92583F * frame.Width, frame.Top + 0.47911F * frame.Height, frame.Left + 0.92583F * frame.Width, frame.Top + 0.20193F * frame.Height, frame.Left + 0.92583F * frame.Width, frame.Top + 0.20193F * frame.Height);
			rectanglePath.LineTo(frame.Left + 0.07417F * frame.Width, frame.Top + 0.20193F * frame.Height);
			rectanglePath.LineTo(frame.Left + 0.07417F * frame.Width, frame.Top + 0.79140F * frame.Height);
			rectanglePath.LineTo(frame.Left + 0.76667F * frame.Width, frame.Top + 0.79333F * frame.Height);
			rectanglePath.CubicTo(frame.Left + 0.76667F * frame.Width, frame.Top + 0.81255F * frame.Height, frame.Left + 0.76667F * frame.Width, frame.Top + 0.82961F * frame.Height, frame.Left + 0.76667F * frame.Width, frame.Top + 0.84667F * frame.Height);
			rectanglePath.LineTo(frame.Left + 0.01333F * frame.Width, frame.Top + 0.84667F * frame.Height);
			rectanglePath.CubicTo(frame.Left + 0.01333F * frame.Width, frame.Top + 0.84667F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.67676F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.50436F * frame.Height);
			rectanglePath.CubicTo(frame.Left + 0.01333F * frame.Width, frame.Top + 0.32683F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.14667F * frame.Height, frame.Left + 0.01333F * frame.Width, frame.Top + 0.14667F * frame.Height);
			rectanglePath.LineTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14667F * frame.Height);
			rectanglePath.LineTo(frame.Left + 0.98667F * frame.Width, frame.Top + 0.14668F * frame.Height);
			rectanglePath.Close();
			var paint = DialogStyles2.Paint1;
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(rectanglePath, paint);
			// Same pixel-rounded dot as the first method, so for a 150 frame it spans 58 to 92 on
			// both axes.
			var ovalRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.38667F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.38667F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 0.61333F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.61333F + 0.5F));
			var ovalPath = DialogStyles2.Path2;
			ovalPath.Reset();
			ovalPath.AddOval(ovalRect);
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(ovalPath, paint);
			var rectangle6Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.4F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.24333F) + 0.5F, frame.Left + (float)Math.Floor(frame.Width * 0.6F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.39667F) + 0.5F);
			var toPath1 = DialogStyles2.Path3;
			toPath1.Reset();
			toPath1.MoveTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.24333F * frame.Height);
			toPath1.LineTo(frame.Left + 0.58660F * frame.Width, frame.Top + 0.35833F * frame.Height);
			toPath1.LineTo(frame.Left + 0.41340F * frame.Width, frame.Top + 0.35833F * frame.Height);
			toPath1.LineTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.24333F * frame.Height);
			toPath1.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(toPath1, paint);
			var rectangle6Rect1 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.4F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.60333F) + 0.5F, frame.Left + (float)Math.Floor(frame.Width * 0.6F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.75667F) + 0.5F);
			// Down-pointing triangle, mirrored from the one above about y = 0.5, with the same
			// points as in the first method.
			var toExtendedFocalPoint = DialogStyles2.Path4;
			toExtendedFocalPoint.Reset();
			toExtendedFocalPoint.MoveTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.75667F * frame.Height);
			toExtendedFocalPoint.LineTo(frame.Left + 0.41340F * frame.Width, frame.Top + 0.64167F * frame.Height);
			toExtendedFocalPoint.LineTo(frame.Left + 0.58660F * frame.Width, frame.Top + 0.64167F * frame.Height);
			toExtendedFocalPoint.LineTo(frame.Left + 0.50000F * frame.Width, frame.Top + 0.75667F * frame.Height);
			toExtendedFocalPoint.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(toExtendedFocalPoint, paint);
			var rectangle6Rect1_ = new SKRect(frame.Left + 97, frame.Top + 62, frame.Left + 114, frame.Top + 87);
			// Right-pointing triangle with the same points as in the first method. As there, the
			// contour has no Close call and is closed by the fill.
			var toExtendedFocalPoint_ = DialogStyles2.Path5;
			toExtendedFocalPoint_.Reset();
			toExtendedFocalPoint_.MoveTo(frame.Left + 0.64667F * frame.Width, frame.Top + 0.41333F * frame.Height);
			toExtendedFocalPoint_.LineTo(frame.Left + 0.64667F * frame.Width, frame.Top + 0.58F * frame.Height);
			toExtendedFocalPoint_.LineTo(frame.Left + 0.76F * frame.Width, frame.Top + 0.5F * frame.Height);
			toExtendedFocalPoint_.LineTo(frame.Left + 0.64667F * frame.Width, frame.Top + 0.41333F * frame.Height);
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(toExtendedFocalPoint_, paint);
			var rectangle6Rect1__ = new SKRect(frame.Left + 36, frame.Top + 62, frame.Left + 53, frame.Top + 87);
			var toExtendedFocalPoint__ = DialogStyles2.Path6;
			toExtendedFocalPoint__.Reset();
			toExtendedFocalPoint__.MoveTo(frame.Left + 0.35333F * frame.Width, frame.Top + 0.41333F * frame.Height);
			toExtendedFocalPoint__.LineTo(frame.Left + 0.35333F * frame.Width, frame.Top + 0.58F * frame.Height);
			toExtendedFocalPoint__.LineTo(frame.Left + 0.24F * frame.Width, frame.Top + 0.5F * frame.Height);
			toExtendedFocalPoint__.LineTo(frame.Left + 0.35333F * frame.Width, frame.Top + 0.41333F * frame.Height);
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(toExtendedFocalPoint__, paint);
			// Traces an M outline in the open corner. For a 150 frame the glyph runs from x 119.5
			// to 148.5 and y 103.5 to 130.5, below the right side of the band, which ends at y 98.
			var rectangle119Rect = new SKRect(frame.Left + 119.5F, frame.Top + 103.5F, frame.Left + 148.5F, frame.Top + 130.5F);
			var toPath = DialogStyles2.Path7;
			toPath.Reset();
			toPath.MoveTo(frame.Left + 0.79667F * frame.Width, frame.Top + 0.87000F * frame.Height);
			toPath.LineTo(frame.Left + 0.79667F * frame.Width, frame.Top + 0.69000F * frame.Height);
			toPath.LineTo(frame.Left + 0.86333F * frame.Width, frame.Top + 0.69000F * frame.Height);
			// The middle V of the M: from the top of the left leg at x 0.86333 down to (0.89,
			// 0.80333), then back up to x 0.92333.
			toPath.LineTo(frame.Left + 0.89000F * frame.Width, frame.Top + 0.80333F * frame.Height);
			toPath.LineTo(frame.Left + 0.92333F * frame.Width, frame.Top + 0.69000F * frame.Height);
			toPath.LineTo(frame.Left + 0.99000F * frame.Width, frame.Top + 0.69000F * frame.Height);
			toPath.LineTo(frame.Left + 0.99000F * frame.Width, frame.Top + 0.87000F * frame.Height);
			toPath.LineTo(frame.Left + 0.95000F * frame.Width, frame.Top + 0.87000F * frame.Height);
			// The inner edges of the legs climb from the baseline to y 0.73667 and meet the
			// diagonal strokes, which leaves the gap under the V unfilled.
			toPath.LineTo(frame.Left + 0.95000F * frame.Width, frame.Top + 0.73667F * frame.Height);
			toPath.LineTo(frame.Left + 0.91000F * frame.Width, frame.Top + 0.87000F * frame.Height);
			toPath.LineTo(frame.Left + 0.87000F * frame.Width, frame.Top + 0.87000F * frame.Height);
			toPath.LineTo(frame.Left + 0.83667F * frame.Width, frame.Top + 0.73667F * frame.Height);
			toPath.LineTo(frame.Left + 0.83667F * frame.Width, frame.Top + 0.87000F * frame.Height);
			toPath.LineTo(frame.Left + 0.79667F * frame.Width, frame.Top + 0.87000F * frame.Height);
			toPath.Close();
			paint.Reset();
			paint.IsAntialias = true;
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(toPath, paint);
		}
	}
}
