/*
 * Draws two vector icons onto a SkiaSharp canvas: a five-pointed star with a blurred glow, and a
 * battery made of a level bar, a rounded outline with a terminal nub, and an optional green
 * charging bolt. Both methods take their paint and path objects from static caches on the class
 * instead of allocating new ones, so each cached path and paint is Reset before it is rebuilt, and
 * one paint is reconfigured between draws. Shapes are laid out as fractions of frame's width and
 * height, offset from its left and top, so they scale with the frame; the battery's level bar is
 * the exception and uses fixed offsets. Drawing order sets the stacking, since each later draw
 * covers the earlier ones.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
	/// Drawing Class
	/// This class contains static method that draws the color and graphic assets of my app.
	
	public partial class SybeRelStyleKit
	{
		//// Drawing Methods

		//Draws a Star.
		public static void drawStarIcon(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, bool ratingHighlighted)
		{
			// The paint lives in ShadowedIconCache and is shared across calls, so it is Reset
			// before each use below and settings left by a previous draw do not leak into this
			// one.
			SkiaSharp.SKPaint createStar = SybeRelStyleKit.ShadowedIconCache.PrimaryPaint;
			SkiaSharp.SKColor highlights = Helpers.ColorFromArgb(255, 255, 255, 255);
			// Alpha is the first argument and is 0 here, so this red is fully transparent; an
			// unhighlighted star gets no visible fill, leaving the glow and the gray stroke.
			SkiaSharp.SKColor alphaRed = Helpers.ColorFromArgb(0, 204, 82, 82);
			// The shadow is built from opaque white with the values 0, 0 and 10; its dx, dy and
			// color drive the glow layer below, and setBlurOfPaint applies its blur to the glow
			// paint.
			PaintCodeShadow starHighlighted = SybeRelStyleKit.ShadowedIconCache.PrimaryShadow.get(highlights, 0.0f, 0.0f, 10.0f);
			// A highlighted star is filled opaque white; otherwise it gets the transparent red.
			SkiaSharp.SKColor color = ratingHighlighted ? highlights : alphaRed;
			SkiaSharp.SKRect rect1 = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor((double)(frame.Width * 0.035f)) + 0.5f, frame.Top + (float)Math.Floor((double)(frame.Height * 0.035f)) + 0.5f, frame.Left + (float)Math.Floor((double)(frame.Width * 0.965f)) + 0.5f, frame.Top + (float)Math.Floor((double)(frame.Height * 0.965f)) + 0.5f);
			SkiaSharp.SKPath createStarPath = SybeRelStyleKit.ShadowedIconCache.FirstPath;
			// The cached path may still hold the previous star, so it is cleared before the
			// outline is added again.
			createStarPath.Reset();
			// Traces ten points that alternate between outer tips and inner corners, clockwise on
			// screen from the top tip at x 0.5, mirrored about the vertical centre line (0.62031
			// pairs with 0.37969, 0.94224 with 0.05776). For a 100 by 100 frame at the origin, the
			// top tip lands at (50, 3.5) and the lower right tip at (77.332, 87.619).
			createStarPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.035f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.62031f, frame.Top + frame.Height * 0.33441f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.94224f, frame.Top + frame.Height * 0.35631f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.69466f, frame.Top + frame.Height * 0.56325f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.77332f, frame.Top + frame.Height * 0.87619f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.70468f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.22668f, frame.Top + frame.Height * 0.87619f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.30534f, frame.Top + frame.Height * 0.56325f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.05776f, frame.Top + frame.Height * 0.35631f);
			createStarPath.LineTo(frame.Left + frame.Width * 0.37969f, frame.Top + frame.Height * 0.33441f);
			// This returns to the top tip before Close, so the closing segment has zero length.
			createStarPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.035f);
			createStarPath.Close();
			// The paint is reset so the glow copy taken from it starts from default settings plus
			// antialiasing.
			createStar.Reset();
			createStar.IsAntialias = true;
			SkiaSharp.SKPaint paint = Helpers.PaintWithAlpha(0xFF);
			// Opens an offscreen layer for the glow; the Translate after it is undone by the
			// matching Restore, so the shadow offset never reaches the fill and stroke drawn
			// later.
			canvas.SaveLayer(paint);
			canvas.Translate(starHighlighted.dx, starHighlighted.dy);
			// The glow works on a copy so the blur set by setBlurOfPaint does not stay on the
			// cached paint used for the fill; the copy is disposed once its layer has been
			// composited.
			SkiaSharp.SKPaint skpaint = createStar.Clone();
			starHighlighted.setBlurOfPaint(skpaint);
			// Draws the blurred star silhouette into the layer; only its coverage matters, because
			// the next steps replace its color.
			canvas.DrawPath(createStarPath, skpaint);
			// With SrcIn, the inner layer opened next keeps its pixels only where the blurred
			// silhouette already has coverage. DrawColor can then tint the silhouette with the
			// shadow color instead of flooding the whole canvas.
			skpaint.BlendMode = SkiaSharp.SKBlendMode.SrcIn;
			canvas.SaveLayer(skpaint);
			// Src overwrites the inner layer with the shadow color, ignoring anything beneath it
			// in that layer.
			canvas.DrawColor(starHighlighted.color, SkiaSharp.SKBlendMode.Src);
			// Restoring composites the colored layer through SrcIn onto the silhouette, giving a
			// glow in the shadow color with the blurred edges.
			canvas.Restore();
			skpaint.Dispose();
			// Closes the outer layer and pops the Translate, placing the finished glow under the
			// star drawn next.
			canvas.Restore();
			// The star is filled on top of the glow, so the glow shows only where the blur spreads
			// past the star's edge, or through it when the fill is transparent.
			createStar.Style = SkiaSharp.SKPaintStyle.Fill;
			createStar.Color = color;
			canvas.DrawPath(createStarPath, createStar);
			// The paint is reset again so the fill color and style do not carry over into the
			// outline stroke.
			createStar.Reset();
			createStar.IsAntialias = true;
			// The outline is a thin 0.5-wide gray stroke over the fill. A star tip of roughly 36
			// degrees needs a miter ratio near 1 / sin(18°) ≈ 3.24, which is under the limit of
			// 10, so the tips keep pointed joins instead of being beveled.
			createStar.StrokeWidth = 0.5f;
			createStar.StrokeMiter = 10f;
			canvas.Save();
			createStar.Style = SkiaSharp.SKPaintStyle.Stroke;
			createStar.Color = Helpers.ColorGray;
			canvas.DrawPath(createStarPath, createStar);
			canvas.Restore();
		}

		//Draws A Battery
		public static void drawBattery(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float batteryPercentage, bool isCharging)
		{
            //// Color Declarations
            SkiaSharp.SKPaint batteryIndicatorStatus = SybeRelStyleKit.PaintWithPathsCache.PrimaryPaint;
            // Opaque light gray, used for both the bar and the outline unless the level is low.
            SkiaSharp.SKColor whiteFlatColour = Helpers.ColorFromArgb(255, 200, 200, 200);
            SkiaSharp.SKColor color1 = Helpers.ColorFromArgb(255, 255, 0, 0);

            // At 10 or below, including 0 and negative values, the bar and outline switch to red;
            // 10.5 stays gray.
            SkiaSharp.SKColor batteryColour = batteryPercentage <= 10f ? color1 : whiteFlatColour;

            //// batteryIndicator Drawing
            SkiaSharp.SKRect rect1 = new SkiaSharp.SKRect(frame.Left + 7f, frame.Top + 34f, frame.Left + 7f + batteryPercentage, frame.Top + 89f);
            // The bar uses fixed offsets from frame's corner rather than fractions of its size:
            // left at +7, top at +34, bottom at +89, and right at +7 plus batteryPercentage. With
            // 50 the bar runs from x 7 to 57 relative to frame.Left, and with 0 it has zero width.
            // Unlike the outline path below, these offsets do not scale with frame.
            SkiaSharp.SKPath batteryIndicatorPath = SybeRelStyleKit.PaintWithPathsCache.FirstPath;
            // The cached path is cleared so no earlier rectangle remains in it before the four
            // corners are added.
            batteryIndicatorPath.Reset();
            batteryIndicatorPath.MoveTo(rect1.Left, rect1.Top);
            batteryIndicatorPath.LineTo(rect1.Right, rect1.Top);
            batteryIndicatorPath.LineTo(rect1.Right, rect1.Bottom);
            batteryIndicatorPath.LineTo(rect1.Left, rect1.Bottom);
            batteryIndicatorPath.Close();
            // The shared paint is reset and set up as an antialiased fill in batteryColour.
            batteryIndicatorStatus.Reset();
            batteryIndicatorStatus.IsAntialias = true;
            batteryIndicatorStatus.Style = SkiaSharp.SKPaintStyle.Fill;
            batteryIndicatorStatus.Color = batteryColour;
            // The bar is drawn first, so the outline and bolt drawn after it sit on top.
            canvas.DrawPath(batteryIndicatorPath, batteryIndicatorStatus);
            SkiaSharp.SKRect rect2 = new SkiaSharp.SKRect(frame.Left + 5.77f, frame.Top + 30f, frame.Left + 113.77f, frame.Top + 90f);
            // A second cached path holds the outline, so the bar path above stays intact.
            SkiaSharp.SKPath path = SybeRelStyleKit.PaintWithPathsCache.SecondPath;
            path.Reset();
            // Inner contour: a rounded rectangle from about 0.088 to 0.863 of the width and 0.29
            // to 0.71 of the height, with a small nub out to 0.908 between heights 0.39 and 0.61.
            // It runs counterclockwise on screen, starting along the top edge towards the left.
            path.MoveTo(frame.Left + frame.Width * 0.82073f, frame.Top + frame.Height * 0.29f);
            path.LineTo(frame.Left + frame.Width * 0.12985f, frame.Top + frame.Height * 0.29f);
            path.CubicTo(frame.Left + frame.Width * 0.11782f, frame.Top + frame.Height * 0.29f, frame.Left + frame.Width * 0.1118f, frame.Top + frame.Height * 0.29f, frame.Left + frame.Width * 0.10533f, frame.Top + frame.Height * 0.29189f);
            path.CubicTo(frame.Left + frame.Width * 0.09826f, frame.Top + frame.Height * 0.29426f, frame.Left + frame.Width * 0.09269f, frame.Top + frame.Height * 0.2994f, frame.Left + frame.Width * 0.09011f, frame.Top + frame.Height * 0.30591f);
            path.LineTo(frame.Left + frame.Width * 0.08985f, frame.Top + frame.Height * 0.30688f);
            path.CubicTo(frame.Left + frame.Width * 0.08806f, frame.Top + frame.Height * 0.31188f, frame.Left + frame.Width * 0.08806f, frame.Top + frame.Height * 0.31743f, frame.Left + frame.Width * 0.08806f, frame.Top + frame.Height * 0.32852f);
            path.LineTo(frame.Left + frame.Width * 0.08806f, frame.Top + frame.Height * 0.67148f);
            path.CubicTo(frame.Left + frame.Width * 0.08806f, frame.Top + frame.Height * 0.68257f, frame.Left + frame.Width * 0.08806f, frame.Top + frame.Height * 0.68812f, frame.Left + frame.Width * 0.09011f, frame.Top + frame.Height * 0.69409f);
            path.CubicTo(frame.Left + frame.Width * 0.09269f, frame.Top + frame.Height * 0.7006f, frame.Left + frame.Width * 0.09826f, frame.Top + frame.Height * 0.70574f, frame.Left + frame.Width * 0.10533f, frame.Top + frame.Height * 0.70811f);
            path.LineTo(frame.Left + frame.Width * 0.10638f, frame.Top + frame.Height * 0.70835f);
            path.CubicTo(frame.Left + frame.Width * 0.1118f, frame.Top + frame.Height * 0.71f, frame.Left + frame.Width * 0.11782f, frame.Top + frame.Height * 0.71f, frame.Left + frame.Width * 0.12985f, frame.Top + frame.Height * 0.71f);
            path.LineTo(frame.Left + frame.Width * 0.82073f, frame.Top + frame.Height * 0.71f);
            path.CubicTo(frame.Left + frame.Width * 0.83276f, frame.Top + frame.Height * 0.71f, frame.Left + frame.Width * 0.83877f, frame.Top + frame.Height * 0.71f, frame.Left + frame.Width * 0.84525f, frame.Top + frame.Height * 0.70811f);
            path.CubicTo(frame.Left + frame.Width * 0.85232f, frame.Top + frame.Height * 0.70574f, frame.Left + frame.Width * 0.85789f, frame.Top + frame.Height * 0.7006f, frame.Left + frame.Width * 0.86046f, frame.Top + frame.Height * 0.69409f);
            path.LineTo(frame.Left + frame.Width * 0.86072f, frame.Top + frame.Height * 0.69312f);
            path.CubicTo(frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.68812f, frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.68257f, frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.67148f);
            // Every point of this cubic lies on x 0.86251, so it is a straight vertical step from
            // the rounded corner to where the nub starts; the matching cubic on the way back up
            // does the same.
            path.CubicTo(frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.67148f, frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.64612f, frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.6092f);
            path.LineTo(frame.Left + frame.Width * 0.86628f, frame.Top + frame.Height * 0.6092f);
            path.CubicTo(frame.Left + frame.Width * 0.87831f, frame.Top + frame.Height * 0.6092f, frame.Left + frame.Width * 0.88433f, frame.Top + frame.Height * 0.6092f, frame.Left + frame.Width * 0.8908f, frame.Top + frame.Height * 0.60731f);
            path.CubicTo(frame.Left + frame.Width * 0.89787f, frame.Top + frame.Height * 0.60494f, frame.Left + frame.Width * 0.90344f, frame.Top + frame.Height * 0.5998f, frame.Left + frame.Width * 0.90602f, frame.Top + frame.Height * 0.59329f);
            path.LineTo(frame.Left + frame.Width * 0.90627f, frame.Top + frame.Height * 0.59232f);
            path.CubicTo(frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.58732f, frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.58177f, frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.57068f);
            path.LineTo(frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.42932f);
            path.CubicTo(frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.41823f, frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.41268f, frame.Left + frame.Width * 0.90602f, frame.Top + frame.Height * 0.40671f);
            path.CubicTo(frame.Left + frame.Width * 0.90344f, frame.Top + frame.Height * 0.4002f, frame.Left + frame.Width * 0.89787f, frame.Top + frame.Height * 0.39506f, frame.Left + frame.Width * 0.8908f, frame.Top + frame.Height * 0.39269f);
            path.LineTo(frame.Left + frame.Width * 0.88975f, frame.Top + frame.Height * 0.39245f);
            path.CubicTo(frame.Left + frame.Width * 0.88433f, frame.Top + frame.Height * 0.3908f, frame.Left + frame.Width * 0.87831f, frame.Top + frame.Height * 0.3908f, frame.Left + frame.Width * 0.86628f, frame.Top + frame.Height * 0.3908f);
            path.LineTo(frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.3908f);
            path.CubicTo(frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.35388f, frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.32852f, frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.32852f);
            path.CubicTo(frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.31743f, frame.Left + frame.Width * 0.86251f, frame.Top + frame.Height * 0.31188f, frame.Left + frame.Width * 0.86046f, frame.Top + frame.Height * 0.30591f);
            path.CubicTo(frame.Left + frame.Width * 0.85789f, frame.Top + frame.Height * 0.2994f, frame.Left + frame.Width * 0.85232f, frame.Top + frame.Height * 0.29426f, frame.Left + frame.Width * 0.84525f, frame.Top + frame.Height * 0.29189f);
            path.LineTo(frame.Left + frame.Width * 0.8442f, frame.Top + frame.Height * 0.29165f);
            path.CubicTo(frame.Left + frame.Width * 0.83877f, frame.Top + frame.Height * 0.29f, frame.Left + frame.Width * 0.83276f, frame.Top + frame.Height * 0.29f, frame.Left + frame.Width * 0.82073f, frame.Top + frame.Height * 0.29f);
            // Close ends the inner contour; the MoveTo after it starts a second contour in the
            // same path.
            path.Close();
            // Outer contour: a larger rounded rectangle from about 0.048 to 0.898 of the width and
            // 0.25 to 0.75 of the height, with a nub out to 0.948 between heights 0.37 and 0.63.
            // It is traced clockwise on screen, opposite to the inner contour, so under the
            // default winding fill the region inside both has winding zero and stays empty. Only
            // the band between the two contours is painted.
            path.MoveTo(frame.Left + frame.Width * 0.87564f, frame.Top + frame.Height * 0.2513f);
            path.CubicTo(frame.Left + frame.Width * 0.87643f, frame.Top + frame.Height * 0.25149f, frame.Left + frame.Width * 0.87721f, frame.Top + frame.Height * 0.25171f, frame.Left + frame.Width * 0.87797f, frame.Top + frame.Height * 0.25196f);
            path.LineTo(frame.Left + frame.Width * 0.87912f, frame.Top + frame.Height * 0.25225f);
            path.CubicTo(frame.Left + frame.Width * 0.88688f, frame.Top + frame.Height * 0.25507f, frame.Left + frame.Width * 0.89299f, frame.Top + frame.Height * 0.26118f, frame.Left + frame.Width * 0.89582f, frame.Top + frame.Height * 0.26894f);
            path.CubicTo(frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.27605f, frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.28265f, frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.29586f);
            path.CubicTo(frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.29586f, frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.32604f, frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.37f);
            path.LineTo(frame.Left + frame.Width * 0.9022f, frame.Top + frame.Height * 0.37f);
            path.CubicTo(frame.Left + frame.Width * 0.91541f, frame.Top + frame.Height * 0.37f, frame.Left + frame.Width * 0.92201f, frame.Top + frame.Height * 0.37f, frame.Left + frame.Width * 0.92797f, frame.Top + frame.Height * 0.37196f);
            path.LineTo(frame.Left + frame.Width * 0.92912f, frame.Top + frame.Height * 0.37225f);
            path.CubicTo(frame.Left + frame.Width * 0.93688f, frame.Top + frame.Height * 0.37507f, frame.Left + frame.Width * 0.94299f, frame.Top + frame.Height * 0.38118f, frame.Left + frame.Width * 0.94582f, frame.Top + frame.Height * 0.38894f);
            path.CubicTo(frame.Left + frame.Width * 0.94806f, frame.Top + frame.Height * 0.39605f, frame.Left + frame.Width * 0.94806f, frame.Top + frame.Height * 0.40265f, frame.Left + frame.Width * 0.94806f, frame.Top + frame.Height * 0.41586f);
            path.LineTo(frame.Left + frame.Width * 0.94806f, frame.Top + frame.Height * 0.58414f);
            path.CubicTo(frame.Left + frame.Width * 0.94806f, frame.Top + frame.Height * 0.59735f, frame.Left + frame.Width * 0.94806f, frame.Top + frame.Height * 0.60395f, frame.Left + frame.Width * 0.9461f, frame.Top + frame.Height * 0.6099f);
            path.LineTo(frame.Left + frame.Width * 0.94582f, frame.Top + frame.Height * 0.61106f);
            path.CubicTo(frame.Left + frame.Width * 0.94299f, frame.Top + frame.Height * 0.61882f, frame.Left + frame.Width * 0.93688f, frame.Top + frame.Height * 0.62493f, frame.Left + frame.Width * 0.92912f, frame.Top + frame.Height * 0.62775f);
            path.CubicTo(frame.Left + frame.Width * 0.92201f, frame.Top + frame.Height * 0.63f, frame.Left + frame.Width * 0.91541f, frame.Top + frame.Height * 0.63f, frame.Left + frame.Width * 0.9022f, frame.Top + frame.Height * 0.63f);
            path.LineTo(frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.63f);
            path.CubicTo(frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.67396f, frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.70414f, frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.70414f);
            path.CubicTo(frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.71735f, frame.Left + frame.Width * 0.89806f, frame.Top + frame.Height * 0.72395f, frame.Left + frame.Width * 0.8961f, frame.Top + frame.Height * 0.7299f);
            path.LineTo(frame.Left + frame.Width * 0.89582f, frame.Top + frame.Height * 0.73106f);
            path.CubicTo(frame.Left + frame.Width * 0.89299f, frame.Top + frame.Height * 0.73882f, frame.Left + frame.Width * 0.88688f, frame.Top + frame.Height * 0.74493f, frame.Left + frame.Width * 0.87912f, frame.Top + frame.Height * 0.74775f);
            path.CubicTo(frame.Left + frame.Width * 0.87201f, frame.Top + frame.Height * 0.75f, frame.Left + frame.Width * 0.86541f, frame.Top + frame.Height * 0.75f, frame.Left + frame.Width * 0.8522f, frame.Top + frame.Height * 0.75f);
            path.LineTo(frame.Left + frame.Width * 0.09392f, frame.Top + frame.Height * 0.75f);
            path.CubicTo(frame.Left + frame.Width * 0.08072f, frame.Top + frame.Height * 0.75f, frame.Left + frame.Width * 0.07412f, frame.Top + frame.Height * 0.75f, frame.Left + frame.Width * 0.06816f, frame.Top + frame.Height * 0.74804f);
            path.LineTo(frame.Left + frame.Width * 0.06701f, frame.Top + frame.Height * 0.74775f);
            path.CubicTo(frame.Left + frame.Width * 0.05925f, frame.Top + frame.Height * 0.74493f, frame.Left + frame.Width * 0.05314f, frame.Top + frame.Height * 0.73882f, frame.Left + frame.Width * 0.05031f, frame.Top + frame.Height * 0.73106f);
            path.CubicTo(frame.Left + frame.Width * 0.04806f, frame.Top + frame.Height * 0.72395f, frame.Left + frame.Width * 0.04806f, frame.Top + frame.Height * 0.71735f, frame.Left + frame.Width * 0.04806f, frame.Top + frame.Height * 0.70414f);
            path.LineTo(frame.Left + frame.Width * 0.04806f, frame.Top + frame.Height * 0.29586f);
            path.CubicTo(frame.Left + frame.Width * 0.04806f, frame.Top + frame.Height * 0.28265f, frame.Left + frame.Width * 0.04806f, frame.Top + frame.Height * 0.27605f, frame.Left + frame.Width * 0.05003f, frame.Top + frame.Height * 0.2701f);
            path.LineTo(frame.Left + frame.Width * 0.05031f, frame.Top + frame.Height * 0.26894f);
            path.CubicTo(frame.Left + frame.Width * 0.05314f, frame.Top + frame.Height * 0.26118f, frame.Left + frame.Width * 0.05925f, frame.Top + frame.Height * 0.25507f, frame.Left + frame.Width * 0.06701f, frame.Top + frame.Height * 0.25225f);
            path.CubicTo(frame.Left + frame.Width * 0.07412f, frame.Top + frame.Height * 0.25f, frame.Left + frame.Width * 0.08072f, frame.Top + frame.Height * 0.25f, frame.Left + frame.Width * 0.09392f, frame.Top + frame.Height * 0.25f);
            path.LineTo(frame.Left + frame.Width * 0.8522f, frame.Top + frame.Height * 0.25f);
            path.CubicTo(frame.Left + frame.Width * 0.86372f, frame.Top + frame.Height * 0.25f, frame.Left + frame.Width * 0.87022f, frame.Top + frame.Height * 0.25f, frame.Left + frame.Width * 0.87564f, frame.Top + frame.Height * 0.2513f);
            path.Close();
            // The paint setup is repeated so the outline is drawn with batteryColour whatever the
            // bar draw left on the paint.
            batteryIndicatorStatus.Reset();
            batteryIndicatorStatus.IsAntialias = true;
            batteryIndicatorStatus.Style = SkiaSharp.SKPaintStyle.Fill;
            batteryIndicatorStatus.Color = batteryColour;
            // The outline uses the same color as the bar, so a level of 10 or below turns the
            // whole battery red.
            canvas.DrawPath(path, batteryIndicatorStatus);

            // The bolt is drawn only while charging, and it is drawn last, so it covers the bar
            // and outline where they overlap.
            if (isCharging) {
            //// Charging Bolt Drawing
            SkiaSharp.SKRect rect3 = new SkiaSharp.SKRect(frame.Left + 11f, frame.Top + 33f, frame.Left + 108f, frame.Top + 86f);
            // A third cached path keeps the bolt apart from the outline path object.
            SkiaSharp.SKPath path2 = SybeRelStyleKit.PaintWithPathsCache.ThirdPath;
            path2.Reset();
            // A right-pointing bolt: from (0.092, 0.455) across to 0.424, up to 0.275, out to the
            // tip at (0.9, 0.529), back to 0.575, down to 0.717, and back to the start. Close is
            // never called; filling treats the open contour as closed, and the final two LineTo
            // calls both end on the start point.
            path2.MoveTo(frame.Left + frame.Width * 0.09167f, frame.Top + frame.Height * 0.45537f);
            path2.LineTo(frame.Left + frame.Width * 0.42383f, frame.Top + frame.Height * 0.45537f);
            path2.LineTo(frame.Left + frame.Width * 0.42383f, frame.Top + frame.Height * 0.275f);
            path2.LineTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.52936f);
            path2.LineTo(frame.Left + frame.Width * 0.57481f, frame.Top + frame.Height * 0.52936f);
            path2.LineTo(frame.Left + frame.Width * 0.57481f, frame.Top + frame.Height * 0.71667f);
            path2.LineTo(frame.Left + frame.Width * 0.09167f, frame.Top + frame.Height * 0.45537f);
            path2.LineTo(frame.Left + frame.Width * 0.09167f, frame.Top + frame.Height * 0.45537f);
            batteryIndicatorStatus.Reset();
            batteryIndicatorStatus.IsAntialias = true;
            batteryIndicatorStatus.Style = SkiaSharp.SKPaintStyle.Fill;
            // The bolt is filled with Helpers.ColorGreen rather than batteryColour, so it stays
            // green even when the battery is red.
            batteryIndicatorStatus.Color = Helpers.ColorGreen;
            canvas.DrawPath(path2, batteryIndicatorStatus);
            }

        }
	}
}
