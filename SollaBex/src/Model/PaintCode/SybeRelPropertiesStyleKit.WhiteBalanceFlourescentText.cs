/*
 * Draws a fluorescent-light icon at fractional positions inside a frame, and a centred text label
 * to its right, both in one RGB colour built from 0–1 components. The icon path and the text are
 * each drawn twice: first as an offset, blurred shadow tinted with the shadow colour inside a
 * layer, then as the normal fill. Paints, the path and the layouts come from shared ShapeGroup11
 * objects that are reset and refilled on every call.
 */
using System;
using System.Linq;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelPropertiesStyleKit
	{
		public static void drawWhiteBalance_FlourescentText(SKCanvas canvas, Context context, SKRect frame, float r, float g
			, bool showShadow, float b, float fontSize, string bracketTopText)
		{
			// Shared paint reused across calls, so it must be reset before the fill settings below
			// are applied.
			SKPaint paint = ShapeGroup11.Paint1;
			PaintCodeShadow shadow = ShapeGroup11.Shadow1.@get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
			PaintCodeShadow shadow2 = ShapeGroup11.Shadow2.@get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
			// Components are expected in 0..1; for example r = 0.5 gives (byte)127.5 = 127. Values
			// outside that range do not map to a valid 0–255 channel.
			SKColor fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255f), (byte)(g * 255f), (byte
				)(b * 255f));
			// With showShadow false, the chosen shadow colour has alpha 0, so the tinted shadow
			// adds no visible colour.
			PaintCodeShadow shadow3 = showShadow ? shadow : shadow2;
			SKRect childFrame = new SKRect(frame.Left + 7.0f, frame.Top + 31.0f, frame.Left + 85.0f, frame.Top + 112.0f);
			SKPath path = ShapeGroup11.Path1;
			// Reset clears the geometry left in the shared path by an earlier call; without it,
			// the new subpaths would be appended to the old ones.
			path.Reset();
			// Every point is a fraction of the frame, so the icon scales with it; for example, a
			// frame at Left 0 with Width 100 puts this x at 54.98.
			path.MoveTo(frame.Left + frame.Width * 0.5498f, frame.Top + frame.Height * 0.45458f);
			path.LineTo(frame.Left + frame.Width * 0.5017f, frame.Top + frame.Height * 0.45458f);
			path.LineTo(frame.Left + frame.Width * 0.5017f, frame.Top + frame.Height * 0.5756f);
			path.LineTo(frame.Left + frame.Width * 0.5498f, frame.Top + frame.Height * 0.5756f);
			path.LineTo(frame.Left + frame.Width * 0.5498f, frame.Top + frame.Height * 0.45458f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.15294f, frame.Top + frame.Height * 0.45458f);
			path.LineTo(frame.Left + frame.Width * 0.10484f, frame.Top + frame.Height * 0.45458f);
			path.LineTo(frame.Left + frame.Width * 0.10484f, frame.Top + frame.Height * 0.5756f);
			path.LineTo(frame.Left + frame.Width * 0.15294f, frame.Top + frame.Height * 0.5756f);
			path.LineTo(frame.Left + frame.Width * 0.15294f, frame.Top + frame.Height * 0.45458f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.57385f, frame.Top + frame.Height * 0.43038f);
			// The control points equal the end points, so this cubic is a straight vertical edge.
			path.CubicTo(frame.Left + frame.Width * 0.57385f, frame.Top + frame.Height * 0.43038f, frame.Left + frame.Width * 0.57385f
				, frame.Top + frame.Height * 0.59981f, frame.Left + frame.Width * 0.57385f, frame.Top + frame.Height * 0.59981f);
			path.LineTo(frame.Left + frame.Width * 0.08079f, frame.Top + frame.Height * 0.59981f);
			path.LineTo(frame.Left + frame.Width * 0.08079f, frame.Top + frame.Height * 0.43038f);
			path.LineTo(frame.Left + frame.Width * 0.57385f, frame.Top + frame.Height * 0.43038f);
			path.LineTo(frame.Left + frame.Width * 0.57385f, frame.Top + frame.Height * 0.43038f);
			path.Close();
			// The subpaths from here on are short bars and slanted quads placed above and below
			// the body.
			path.MoveTo(frame.Left + frame.Width * 0.30928f, frame.Top + frame.Height * 0.37592f);
			path.LineTo(frame.Left + frame.Width * 0.34536f, frame.Top + frame.Height * 0.37592f);
			path.LineTo(frame.Left + frame.Width * 0.34536f, frame.Top + frame.Height * 0.22464f);
			path.LineTo(frame.Left + frame.Width * 0.30928f, frame.Top + frame.Height * 0.22464f);
			path.LineTo(frame.Left + frame.Width * 0.30928f, frame.Top + frame.Height * 0.37592f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.30928f, frame.Top + frame.Height * 0.81159f);
			path.LineTo(frame.Left + frame.Width * 0.34536f, frame.Top + frame.Height * 0.81159f);
			path.LineTo(frame.Left + frame.Width * 0.34536f, frame.Top + frame.Height * 0.66032f);
			path.LineTo(frame.Left + frame.Width * 0.30928f, frame.Top + frame.Height * 0.66032f);
			path.LineTo(frame.Left + frame.Width * 0.30928f, frame.Top + frame.Height * 0.81159f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.39346f, frame.Top + frame.Height * 0.37592f);
			path.LineTo(frame.Left + frame.Width * 0.45961f, frame.Top + frame.Height * 0.24279f);
			path.LineTo(frame.Left + frame.Width * 0.49568f, frame.Top + frame.Height * 0.26094f);
			path.LineTo(frame.Left + frame.Width * 0.42954f, frame.Top + frame.Height * 0.38802f);
			path.LineTo(frame.Left + frame.Width * 0.39346f, frame.Top + frame.Height * 0.37592f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.39346f, frame.Top + frame.Height * 0.66637f);
			path.LineTo(frame.Left + frame.Width * 0.45961f, frame.Top + frame.Height * 0.79949f);
			path.LineTo(frame.Left + frame.Width * 0.49568f, frame.Top + frame.Height * 0.78134f);
			path.LineTo(frame.Left + frame.Width * 0.42954f, frame.Top + frame.Height * 0.65427f);
			path.LineTo(frame.Left + frame.Width * 0.39346f, frame.Top + frame.Height * 0.66637f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.2732f, frame.Top + frame.Height * 0.37592f);
			path.LineTo(frame.Left + frame.Width * 0.20706f, frame.Top + frame.Height * 0.24279f);
			path.LineTo(frame.Left + frame.Width * 0.17098f, frame.Top + frame.Height * 0.26094f);
			path.LineTo(frame.Left + frame.Width * 0.23713f, frame.Top + frame.Height * 0.38802f);
			path.LineTo(frame.Left + frame.Width * 0.2732f, frame.Top + frame.Height * 0.37592f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.2732f, frame.Top + frame.Height * 0.66032f);
			path.LineTo(frame.Left + frame.Width * 0.20706f, frame.Top + frame.Height * 0.79344f);
			path.LineTo(frame.Left + frame.Width * 0.17098f, frame.Top + frame.Height * 0.77529f);
			path.LineTo(frame.Left + frame.Width * 0.23713f, frame.Top + frame.Height * 0.64821f);
			path.LineTo(frame.Left + frame.Width * 0.2732f, frame.Top + frame.Height * 0.66032f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.47764f, frame.Top + frame.Height * 0.38802f);
			path.LineTo(frame.Left + frame.Width * 0.56784f, frame.Top + frame.Height * 0.28515f);
			path.LineTo(frame.Left + frame.Width * 0.5979f, frame.Top + frame.Height * 0.30935f);
			path.LineTo(frame.Left + frame.Width * 0.50771f, frame.Top + frame.Height * 0.41222f);
			path.LineTo(frame.Left + frame.Width * 0.47764f, frame.Top + frame.Height * 0.38802f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.49568f, frame.Top + frame.Height * 0.66032f);
			path.LineTo(frame.Left + frame.Width * 0.58588f, frame.Top + frame.Height * 0.76319f);
			path.LineTo(frame.Left + frame.Width * 0.61594f, frame.Top + frame.Height * 0.73898f);
			path.LineTo(frame.Left + frame.Width * 0.52575f, frame.Top + frame.Height * 0.63611f);
			path.LineTo(frame.Left + frame.Width * 0.49568f, frame.Top + frame.Height * 0.66032f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.18902f, frame.Top + frame.Height * 0.38802f);
			path.LineTo(frame.Left + frame.Width * 0.09883f, frame.Top + frame.Height * 0.28515f);
			path.LineTo(frame.Left + frame.Width * 0.06876f, frame.Top + frame.Height * 0.30935f);
			path.LineTo(frame.Left + frame.Width * 0.15896f, frame.Top + frame.Height * 0.41222f);
			path.LineTo(frame.Left + frame.Width * 0.18902f, frame.Top + frame.Height * 0.38802f);
			path.Close();
			path.MoveTo(frame.Left + frame.Width * 0.17098f, frame.Top + frame.Height * 0.66032f);
			path.LineTo(frame.Left + frame.Width * 0.08079f, frame.Top + frame.Height * 0.76319f);
			path.LineTo(frame.Left + frame.Width * 0.05072f, frame.Top + frame.Height * 0.73898f);
			path.LineTo(frame.Left + frame.Width * 0.14092f, frame.Top + frame.Height * 0.63611f);
			path.LineTo(frame.Left + frame.Width * 0.17098f, frame.Top + frame.Height * 0.66032f);
			path.Close();
			paint.Reset();
			paint.IsAntialias = true;
			SKPaint objectLayerPaint = Helpers.PaintWithAlpha(255);
			// The shadow is built in its own layer. The shape is drawn blurred at the offset, then
			// a SrcIn layer filled with the shadow colour keeps that colour only where the shape
			// has coverage, which recolours the blurred shape.
			canvas.SaveLayer(objectLayerPaint);
			canvas.Translate(shadow3.dx, shadow3.dy);
			SKPaint shadowPaint = paint.Clone();
			shadow3.setBlurOfPaint(shadowPaint);
			canvas.DrawPath(path, shadowPaint);
			shadowPaint.BlendMode = SKBlendMode.SrcIn;
			canvas.SaveLayer(shadowPaint);
			canvas.DrawColor(shadow3.color, SKBlendMode.Src);
			canvas.Restore();
			shadowPaint.Dispose();
			// Restoring the outer layer also undoes the shadow translation, so the real fill below
			// is drawn at the unshifted position.
			canvas.Restore();
			paint.Style = SKPaintStyle.Fill;
			paint.Color = fillColor;
			canvas.DrawPath(path, paint);
			// Each edge is rounded to the nearest pixel with Floor(x + 0.5). For example, with
			// Width 150 and Height 120 the rect spans x 91..150 and y 47..77, giving a height of
			// 30.
			SKRect whiteBalanceTextRect = new SKRect(frame.Left + (float)System.Math.Floor((double)(frame.Width * 0.6087f + 0.5f)
				), frame.Top + (float)System.Math.Floor((double)(frame.Height * 0.39132f + 0.5f)) + 0.0f, frame.Left + (float)System.Math.Floor((double
				)(frame.Width + 0.5f)), frame.Top + (float)System.Math.Floor((double)(frame.Height * 0.63768f + 0.5f)));
			SKPaint fontPaint = ShapeGroup11.Paint4;
			// Same reset rule as for the icon paint: this shared text paint keeps its old settings
			// unless reset.
			fontPaint.Reset();
			fontPaint.IsAntialias = true;
			fontPaint.Color = fillColor;
			fontPaint.Typeface = TypefaceManager.GetTypeface(ResourceStrings.eii(24506)
				);
			fontPaint.TextSize = fontSize;
			// This layout is the one measured for vertical centring and drawn as the visible text.
			// Its wrap width is the rect width truncated to an int.
			StaticLayout fontLayout = ShapeGroup11.Layout2.@get((int)whiteBalanceTextRect.Width, SKTextAlign.Center, bracketTopText, fontPaint);
			// Save before clipping so that the final Restore removes both the clip and the
			// translations that follow.
			canvas.Save();
			canvas.ClipRect(whiteBalanceTextRect, SKClipOperation.Intersect, false);
			// Centres the layout vertically in the rect; for example, a rect height of 30 and a
			// layout height of 20 give a 5-pixel top offset.
			canvas.Translate(whiteBalanceTextRect.Left, whiteBalanceTextRect.Top + (whiteBalanceTextRect.Height - fontLayout
				.getHeight()) / 2.0f);
			SKPaint fontLayerPaint = Helpers.PaintWithAlpha(255);
			canvas.SaveLayer(fontLayerPaint);
			canvas.Translate(shadow3.dx, shadow3.dy);
			// The shadow text uses a blurred clone, so the blur and the SrcIn blend mode set below
			// never reach fontPaint, which draws the visible text afterwards.
			SKPaint fontShadowPaint = fontPaint.Clone();
			shadow3.setBlurOfPaint(fontShadowPaint);
			// The shadow text is laid out separately from fontLayout because it needs the blurred
			// clone paint.
			ShapeGroup11.Layout1.@get((int)whiteBalanceTextRect.Width, SKTextAlign.Center
				, bracketTopText, fontShadowPaint).draw(canvas);
			fontShadowPaint.BlendMode = SKBlendMode.SrcIn;
			canvas.SaveLayer(fontShadowPaint);
			canvas.DrawColor(shadow3.color, SKBlendMode.Src);
			canvas.Restore();
			fontShadowPaint.Dispose();
			// Restoring the layer drops the shadow offset, so the text is drawn at the centred
			// position.
			canvas.Restore();
			fontLayout.draw(canvas);
			canvas.Restore();
		}
	}
}
