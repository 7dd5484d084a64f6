/*
 * Draws a video toggle button icon with SkiaSharp, scaled to fit any frame: a backing disc, a
 * camera body and lens triangle, and an optional ring outline. The three flags choose the colours
 * and the shadow. enabled sets the disc tint, on picks a centred white glow or an offset shadow
 * and a white or grey fill, and outlineVisible adds the ring. The paint and the four paths come
 * from ShadowedStyleCache and are shared between calls, so each one is reset before it is reused.
 * The triangle, ring and body are each drawn the same way: first the tinted, blurred shadow, then
 * the solid shape on top.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelStyleKit
	{
		/// <summary>
		/// Every coordinate is frame.Left or frame.Top plus a fraction of the frame size, so the
		/// icon stretches to the frame. With a 140×140 frame at the origin, the body spans x 28–78,
		/// and the ring's inner and outer radii are about 59 and 64.
		/// </summary>
		public static void drawVideoTogglePushButton(SKCanvas canvas, SKRect frame,
													 bool toggleButtonEnabled, bool toggleButtonOn, bool outlineVisible)
		{
			// Generated Code

			// Local Colors
			var paint = ShadowedStyleCache.PrimaryPaint;
			// Colours are built from four arguments. The first is alpha, judging by colorM80 being
			// half-transparent grey and colorM00 having alpha 0.
			var colorWhite = Helpers.ColorFromArgb(255, 255, 255, 255);
			var color92C9E5 = Helpers.ColorFromArgb(255, 200, 200, 200);
			var colorM80 = Helpers.ColorFromArgb(128, 128, 128, 128);
			// Alpha 0 makes the enabled backing disc fully transparent. Disabled buttons get the
			// 50% grey colorM80 instead.
			var colorM00 = Helpers.ColorFromArgb(0, 255, 255, 255);

			// Local Shadows
			var whiteGlow = ShadowedStyleCache.PrimaryShadow.get(colorWhite, 0, 0, 5);
			// Offset 3,3 with blur 5. The colour is black passed through colorByChangingAlpha with
			// alpha 0.
			var shadow = ShadowedStyleCache.SecondaryShadow.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);
			// A single shadow serves all three shaded shapes: the centred white glow when on, the
			// offset shadow when off.
			var tint = toggleButtonOn ? whiteGlow : shadow;

			var fillColor5 = toggleButtonEnabled ? colorM00 : colorM80;
			// Despite the name, this colour fills the triangle, ring and body. It is white when on
			// and light grey (200) when off.
			var strokeColor6 = toggleButtonOn ? colorWhite : color92C9E5;

			// Frames
			SKRect toggleButtonGroupFlattenedBehindRectangle2 = new SKRect(
				frame.Left + (float)Math.Floor(frame.Width * 0.07500f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.07500f + 0.5f),
				frame.Left + (float)Math.Floor(frame.Width * 0.92500f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.92500f + 0.5f));

			// Toggle Group (flattened)---Behind Rectangle
			var toggleButtonGroupFlattenedBehindRectangle = ShadowedStyleCache.FirstPath;
			// The path is cached and shared, so Reset clears geometry left over from a previous
			// draw.
			toggleButtonGroupFlattenedBehindRectangle.Reset();
			// The disc's edges are rounded to whole pixels with floor(x + 0.5), unlike the other
			// shapes. For a 40×40 frame, 40 × 0.075 + 0.5 floors to 3 and 40 × 0.925 + 0.5 floors
			// to 37, giving the oval 3,3,37,37.
			toggleButtonGroupFlattenedBehindRectangle.AddOval(toggleButtonGroupFlattenedBehindRectangle2);
			{
				// Resetting the shared paint drops any style, colour or blur left by an earlier
				// caller before this plain fill.
				paint.Reset();
				paint.IsAntialias = true;
				paint.Style = SKPaintStyle.Fill;
				paint.Color = fillColor5;
				canvas.DrawPath(toggleButtonGroupFlattenedBehindRectangle, paint);
			}

			// Play Triangle
			var playTriangle = ShadowedStyleCache.SecondPath;
			playTriangle.Reset();
			// The two points at x 0.81429 form the right edge, and the tip at x 0.58571 points
			// left toward the body. On a 140 frame these are x 114 and 82.
			playTriangle.MoveTo(frame.Left + frame.Width * 0.81429f, frame.Top + frame.Height * 0.37143f);
			playTriangle.LineTo(frame.Left + frame.Width * 0.81429f, frame.Top + frame.Height * 0.61429f);
			playTriangle.LineTo(frame.Left + frame.Width * 0.58571f, frame.Top + frame.Height * 0.49614f);
			playTriangle.LineTo(frame.Left + frame.Width * 0.81429f, frame.Top + frame.Height * 0.37143f);
			playTriangle.Close();
			{
				paint.Reset();
				paint.IsAntialias = true;

				// Shadow Declarations
				var playTriangleShadow = tint;
				var playTriangleShadowOffset = playTriangleShadow.dx;

				SKPaint fillPaint = Helpers.PaintWithAlpha(255);
				// This opaque layer isolates the shadow, so the SrcIn step below composites only
				// against the shape drawn here and not against the disc already on the canvas.
				canvas.SaveLayer(fillPaint);
				// The shadow offset is applied before drawing. The outer Restore later undoes both
				// the layer and this translation.
				canvas.Translate(playTriangleShadowOffset, playTriangleShadow.dy);
				{
					var shadowPaint = paint.Clone();
					// Drawing uses a clone, so the blur set here never reaches the shared paint
					// that fills the triangle afterwards.
					playTriangleShadow.setBlurOfPaint(shadowPaint);
					canvas.DrawPath(playTriangle, shadowPaint);

					SKPaint shadowStencil = shadowPaint;
					shadowStencil.BlendMode = SKBlendMode.SrcIn;
					// Using the blurred paint as the layer paint with SrcIn means that, on
					// restore, this layer's content is kept only where the blurred triangle has
					// coverage.
					canvas.SaveLayer(shadowStencil);

					// The colour flood with Src replaces the whole inner layer with the shadow
					// colour. The restore that follows masks it to the triangle's blurred shape.
					canvas.DrawColor(playTriangleShadow.color, SKBlendMode.Src);
					canvas.Restore();
					// The stencil is the same object as the cloned shadowPaint. It is disposed
					// only after the Restore that uses it as the layer paint.
					shadowStencil.Dispose();
				}
				// This composites the tinted shadow onto the canvas and ends the translation, so
				// the fill below lands at the untranslated position on top of it.
				canvas.Restore();

				paint.Style = SKPaintStyle.Fill;
				paint.Color = strokeColor6;
				canvas.DrawPath(playTriangle, paint);
			}

			// The ring is drawn only on request. Skipping it leaves ThirdPath untouched for this
			// call.
			if (outlineVisible)
			{
				// Outline
				var outline = ShadowedStyleCache.ThirdPath;
				outline.Reset();
				// The first subpath is the inner circle (radius 0.42143 around the centre), traced
				// from the top through the left side. The second subpath is the outer circle
				// (radius 0.45714), traced from the right through the bottom. Running in opposite
				// directions, they leave the inner disc empty under the default winding fill that
				// paint.Reset and path.Reset restore, so only a ring is painted.
				outline.MoveTo(frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.07857f);
				outline.CubicTo(frame.Left + frame.Width * 0.46025f, frame.Top + frame.Height * 0.07857f, frame.Left + frame.Width * 0.42179f, frame.Top + frame.Height * 0.08407f, frame.Left + frame.Width * 0.38533f, frame.Top + frame.Height * 0.09436f);
				outline.CubicTo(frame.Left + frame.Width * 0.34215f, frame.Top + frame.Height * 0.10654f, frame.Left + frame.Width * 0.30178f, frame.Top + frame.Height * 0.12544f, frame.Left + frame.Width * 0.26542f, frame.Top + frame.Height * 0.14984f);
				outline.CubicTo(frame.Left + frame.Width * 0.15273f, frame.Top + frame.Height * 0.22549f, frame.Left + frame.Width * 0.07857f, frame.Top + frame.Height * 0.35408f, frame.Left + frame.Width * 0.07857f, frame.Top + frame.Height * 0.50000f);
				outline.CubicTo(frame.Left + frame.Width * 0.07857f, frame.Top + frame.Height * 0.73275f, frame.Left + frame.Width * 0.26725f, frame.Top + frame.Height * 0.92143f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.92143f);
				outline.CubicTo(frame.Left + frame.Width * 0.73275f, frame.Top + frame.Height * 0.92143f, frame.Left + frame.Width * 0.92143f, frame.Top + frame.Height * 0.73275f, frame.Left + frame.Width * 0.92143f, frame.Top + frame.Height * 0.50000f);
				outline.CubicTo(frame.Left + frame.Width * 0.92143f, frame.Top + frame.Height * 0.26725f, frame.Left + frame.Width * 0.73275f, frame.Top + frame.Height * 0.07857f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.07857f);
				outline.Close();
				outline.MoveTo(frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.50000f);
				outline.CubicTo(frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.75247f, frame.Left + frame.Width * 0.75247f, frame.Top + frame.Height * 0.95714f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.95714f);
				outline.CubicTo(frame.Left + frame.Width * 0.24753f, frame.Top + frame.Height * 0.95714f, frame.Left + frame.Width * 0.04286f, frame.Top + frame.Height * 0.75247f, frame.Left + frame.Width * 0.04286f, frame.Top + frame.Height * 0.50000f);
				outline.CubicTo(frame.Left + frame.Width * 0.04286f, frame.Top + frame.Height * 0.34172f, frame.Left + frame.Width * 0.12330f, frame.Top + frame.Height * 0.20222f, frame.Left + frame.Width * 0.24554f, frame.Top + frame.Height * 0.12017f);
				outline.CubicTo(frame.Left + frame.Width * 0.28052f, frame.Top + frame.Height * 0.09669f, frame.Left + frame.Width * 0.31892f, frame.Top + frame.Height * 0.07791f, frame.Left + frame.Width * 0.35984f, frame.Top + frame.Height * 0.06474f);
				outline.CubicTo(frame.Left + frame.Width * 0.40401f, frame.Top + frame.Height * 0.05053f, frame.Left + frame.Width * 0.45111f, frame.Top + frame.Height * 0.04286f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.04286f);
				outline.CubicTo(frame.Left + frame.Width * 0.75247f, frame.Top + frame.Height * 0.04286f, frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.24753f, frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.50000f);
				outline.Close();
				{
					// The ring repeats the triangle's shadow-then-fill steps with its own clone
					// and stencil.
					paint.Reset();
					paint.IsAntialias = true;

					// Shadow Declarations
					var outlineShadow = tint;
					var outlineShadowOffset = outlineShadow.dx;

					SKPaint fillPaint6 = Helpers.PaintWithAlpha(255);
					canvas.SaveLayer(fillPaint6);
					canvas.Translate(outlineShadowOffset, outlineShadow.dy);
					{
						var shadowPaint2 = paint.Clone();
						outlineShadow.setBlurOfPaint(shadowPaint2);
						canvas.DrawPath(outline, shadowPaint2);

						SKPaint shadowStencil2 = shadowPaint2;
						shadowStencil2.BlendMode = SKBlendMode.SrcIn;
						canvas.SaveLayer(shadowStencil2);

						canvas.DrawColor(outlineShadow.color, SKBlendMode.Src);
						canvas.Restore();
						shadowStencil2.Dispose();
					}
					canvas.Restore();

					paint.Style = SKPaintStyle.Fill;
					paint.Color = strokeColor6;
					canvas.DrawPath(outline, paint);
					fillPaint6.Dispose();
				}
			}

			// Group 2
			var group = ShadowedStyleCache.FourthPath;
			// A rounded rectangle with small extra line segments near the corners, spanning x
			// 0.2–0.557 and y 0.271–0.714 of the frame. The lens triangle sits just to its right.
			group.Reset();
			group.MoveTo(frame.Left + frame.Width * 0.52843f, frame.Top + frame.Height * 0.27424f);
			group.LineTo(frame.Left + frame.Width * 0.53008f, frame.Top + frame.Height * 0.27464f);
			group.CubicTo(frame.Left + frame.Width * 0.54116f, frame.Top + frame.Height * 0.27867f, frame.Left + frame.Width * 0.54990f, frame.Top + frame.Height * 0.28741f, frame.Left + frame.Width * 0.55393f, frame.Top + frame.Height * 0.29849f);
			group.CubicTo(frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.30865f, frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.31808f, frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.33694f);
			group.LineTo(frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.64877f);
			group.CubicTo(frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.66764f, frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.67707f, frame.Left + frame.Width * 0.55434f, frame.Top + frame.Height * 0.68557f);
			group.LineTo(frame.Left + frame.Width * 0.55393f, frame.Top + frame.Height * 0.68722f);
			group.CubicTo(frame.Left + frame.Width * 0.54990f, frame.Top + frame.Height * 0.69831f, frame.Left + frame.Width * 0.54116f, frame.Top + frame.Height * 0.70704f, frame.Left + frame.Width * 0.53008f, frame.Top + frame.Height * 0.71108f);
			group.CubicTo(frame.Left + frame.Width * 0.51993f, frame.Top + frame.Height * 0.71429f, frame.Left + frame.Width * 0.51049f, frame.Top + frame.Height * 0.71429f, frame.Left + frame.Width * 0.49163f, frame.Top + frame.Height * 0.71429f);
			group.LineTo(frame.Left + frame.Width * 0.26551f, frame.Top + frame.Height * 0.71429f);
			group.CubicTo(frame.Left + frame.Width * 0.24665f, frame.Top + frame.Height * 0.71429f, frame.Left + frame.Width * 0.23722f, frame.Top + frame.Height * 0.71429f, frame.Left + frame.Width * 0.22871f, frame.Top + frame.Height * 0.71148f);
			group.LineTo(frame.Left + frame.Width * 0.22706f, frame.Top + frame.Height * 0.71108f);
			group.CubicTo(frame.Left + frame.Width * 0.21598f, frame.Top + frame.Height * 0.70704f, frame.Left + frame.Width * 0.20725f, frame.Top + frame.Height * 0.69831f, frame.Left + frame.Width * 0.20321f, frame.Top + frame.Height * 0.68722f);
			group.CubicTo(frame.Left + frame.Width * 0.20000f, frame.Top + frame.Height * 0.67707f, frame.Left + frame.Width * 0.20000f, frame.Top + frame.Height * 0.66764f, frame.Left + frame.Width * 0.20000f, frame.Top + frame.Height * 0.64877f);
			group.LineTo(frame.Left + frame.Width * 0.20000f, frame.Top + frame.Height * 0.33694f);
			group.CubicTo(frame.Left + frame.Width * 0.20000f, frame.Top + frame.Height * 0.31808f, frame.Left + frame.Width * 0.20000f, frame.Top + frame.Height * 0.30865f, frame.Left + frame.Width * 0.20281f, frame.Top + frame.Height * 0.30014f);
			group.LineTo(frame.Left + frame.Width * 0.20321f, frame.Top + frame.Height * 0.29849f);
			group.CubicTo(frame.Left + frame.Width * 0.20725f, frame.Top + frame.Height * 0.28741f, frame.Left + frame.Width * 0.21598f, frame.Top + frame.Height * 0.27867f, frame.Left + frame.Width * 0.22706f, frame.Top + frame.Height * 0.27464f);
			group.CubicTo(frame.Left + frame.Width * 0.23722f, frame.Top + frame.Height * 0.27143f, frame.Left + frame.Width * 0.24665f, frame.Top + frame.Height * 0.27143f, frame.Left + frame.Width * 0.26551f, frame.Top + frame.Height * 0.27143f);
			group.LineTo(frame.Left + frame.Width * 0.49163f, frame.Top + frame.Height * 0.27143f);
			group.CubicTo(frame.Left + frame.Width * 0.51049f, frame.Top + frame.Height * 0.27143f, frame.Left + frame.Width * 0.51993f, frame.Top + frame.Height * 0.27143f, frame.Left + frame.Width * 0.52843f, frame.Top + frame.Height * 0.27424f);
			group.Close();
			{
				paint.Reset();
				paint.IsAntialias = true;
				// The same shadow sequence is written inline here, using tint directly instead of
				// a local alias.
				SKPaint fillPaint8 = Helpers.PaintWithAlpha(255);
				canvas.SaveLayer(fillPaint8);
				canvas.Translate(tint.dx, tint.dy);
				var shadowPaint2 = paint.Clone();
				tint.setBlurOfPaint(shadowPaint2);
				canvas.DrawPath(group, shadowPaint2);

				SKPaint shadowStencil = shadowPaint2;
				shadowStencil.BlendMode = SKBlendMode.SrcIn;
				canvas.SaveLayer(shadowStencil);

				canvas.DrawColor(tint.color, SKBlendMode.Src);
				canvas.Restore();
				shadowStencil.Dispose();
				// This closes the outer layer and undoes the tint offset before the body is filled
				// at its true position.
				canvas.Restore();

				paint.Style = SKPaintStyle.Fill;
				paint.Color = strokeColor6;
				// The body is the last shape drawn, so its fill and shadow sit above the disc, the
				// triangle and the ring.
				canvas.DrawPath(group, paint);
			}
		}
	}
}
