/*
 * Draws a card-shaped icon onto a SkiaSharp canvas, with every coordinate scaled from the given
 * frame: a body with a clipped top-right corner, a row of gradient-filled contact pads, a solid
 * band and two light shapes with wavy edges. Drawing objects are not created per call. The
 * gradient, five paths and one paint live in GradientPathCache, and each path and the paint are
 * reset before use, so nothing from a previous call carries over. Layers are painted in a fixed
 * order: body fill, body outline, pads, band, lower shape, upper shape. Later layers cover earlier
 * ones where they overlap.
 */
using SollaBex.Model.PaintCode;
using SkiaSharp;
using System;
using System.Windows;
using System.Windows.Media;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {

        //// Drawing Methods

        public static void drawSDCard(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            var colCard = PaintCode.Helpers.ColorFromArgb(255, 80, 80, 80);
            // Colours are rebuilt on every call. col strokes the body outline, while col0, col1
            // and col4 fill the lower shape, the band and the upper shape.
            var col = PaintCode.Helpers.ColorFromArgb(255, 200, 200, 200);
            var col0 = PaintCode.Helpers.ColorFromArgb(255, 156, 182, 207);
            var col1 = PaintCode.Helpers.ColorFromArgb(255, 20, 78, 116);
            // col3 and col2 become the first and last stops of the pad gradient, at positions 0
            // and 1.
            var col2 = PaintCode.Helpers.ColorFromArgb(255, 255, 189, 77);
            var col3 = PaintCode.Helpers.ColorFromArgb(255, 253, 218, 118);
            var col4 = PaintCode.Helpers.ColorFromArgb(255, 220, 220, 220);

            //// Gradient Declarations
            if (GradientPathCache.Gradient == null)
                GradientPathCache.Gradient = new PaintCodeGradient(new SKColor[]{col3, col2}, new[]{0f, 1f});
            // The gradient is built only while the cache slot is null, so it keeps the col3 and
            // col2 values seen on the first call. Changing those two colours has no effect while
            // the slot already holds a gradient.
            var gradient = GradientPathCache.Gradient;

            //// Variable Declarations
            var sdCardTopLeft = new SKRect(frame.Left + (float) Math.Floor(frame.Width*0.15625f + 0.5f), frame.Top + (float) Math.Floor(frame.Height*0.1f + 0.5f), frame.Left + (float) Math.Floor(frame.Width*0.87031f - 0.35f) + 0.85f, frame.Top + (float) Math.Floor(frame.Height*0.88125f + 0.25f) + 0.25f);
            // sdCardTopLeft snaps its edges from the frame: for a 100 by 100 frame at the origin,
            // left is floor(15.625 + 0.5) = 16, top floor(10.5) = 10, right floor(86.681) + 0.85 =
            // 86.85, bottom floor(88.375) + 0.25 = 88.25. This line re-snaps that rect the same
            // way: floor(70.85 - 0.35) + 0.85 = 70.85 and floor(78.25 + 0.25) + 0.25 = 78.25, so
            // both rects come out equal for these inputs.
            var sdCardBottomRight = new SKRect(sdCardTopLeft.Left, sdCardTopLeft.Top, sdCardTopLeft.Left + (float) Math.Floor(sdCardTopLeft.Width - 0.35f) + 0.85f, sdCardTopLeft.Top + (float) Math.Floor(sdCardTopLeft.Height + 0.25f) + 0.25f);
            // Measured from sdCardTopLeft, not from the outline rect. With the rect above: left 16
            // + floor(8.99 - 0.4) + 0.9 = 24.9, top 10 + floor(5.63 + 0.25) + 0.25 = 15.25, right
            // 16 + floor(61.55 - 0.35) + 0.85 = 77.85, bottom 10 + floor(21.78 - 0.2) + 0.7 =
            // 31.7. That gives a 52.95 by 16.45 area for the pads.
            var contactAreaRect = new SKRect(sdCardTopLeft.Left + (float) Math.Floor(sdCardTopLeft.Width*0.12691f - 0.4f) + 0.9f, sdCardTopLeft.Top + (float) Math.Floor(sdCardTopLeft.Height*0.072f + 0.25f) + 0.25f, sdCardTopLeft.Left + (float) Math.Floor(sdCardTopLeft.Width*0.86871f - 0.35f) + 0.85f, sdCardTopLeft.Top + (float) Math.Floor(sdCardTopLeft.Height*0.2784f - 0.2f) + 0.7f);

            //// sdCard Drawing
            var sdCardPath = GradientPathCache.FirstPath;
            // The cached path still holds last call's contour; without Reset the new outline would
            // be appended to it and both would be filled.
            sdCardPath.Reset();
            // The outline starts on the top edge at 84.174% of the width and runs left. The points
            // at 76.357%, 21.004% and 12.293% lie on the same top line, so they add no visible
            // bend.
            sdCardPath.MoveTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.84174f), (float) sdCardBottomRight.Top);
            sdCardPath.LineTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.76357f), (float) sdCardBottomRight.Top);
            sdCardPath.LineTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.21004f), (float) sdCardBottomRight.Top);
            sdCardPath.LineTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.12293f), (float) sdCardBottomRight.Top);
            sdCardPath.LineTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.03951f), (float) sdCardBottomRight.Top);
            // Two cubics round the top-left corner, ending on the left edge 2.946% down.
            sdCardPath.CubicTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.02852f), (float) sdCardBottomRight.Top, (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.01922f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.00286f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.01149f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.00862f));
            sdCardPath.CubicTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.00383f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.01439f), (float) sdCardBottomRight.Left, (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.02137f), (float) sdCardBottomRight.Left, (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.02946f));
            // A straight left edge runs down to 97.054% of the height, where the bottom-left
            // rounding begins.
            sdCardPath.LineTo((float) sdCardBottomRight.Left, (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97054f));
            // Three cubics round the bottom-left corner and land on the bottom edge at 3.951% of
            // the width.
            sdCardPath.CubicTo((float) sdCardBottomRight.Left, (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97165f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.00007f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97271f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.00021f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97371f));
            sdCardPath.CubicTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.00113f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.98048f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.00489f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.98635f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.01149f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.99133f));
            sdCardPath.CubicTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.01922f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.99709f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.02859f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.03951f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height));
            // The bottom edge stops at 96.049%, mirroring the left-side inset so the two bottom
            // corners match.
            sdCardPath.LineTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.96049f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height));
            // The bottom-right corner uses the mirror image of the bottom-left cubics.
            sdCardPath.CubicTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.97141f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.98071f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.99709f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.98837f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.99133f));
            sdCardPath.CubicTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.99511f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.98635f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.99887f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.98048f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.99979f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97371f));
            sdCardPath.CubicTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.99993f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97271f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*1.00f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97165f), (float) (sdCardBottomRight.Left + sdCardBottomRight.Width*1.00f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.97054f));
            // The right edge only climbs to 11.801% of the height. The next line then cuts
            // diagonally back to the start, which makes the clipped corner. With the 100 by 100
            // example it runs from (86.85, 19.23) to (75.64, 10).
            sdCardPath.LineTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*1.00f), (float) (sdCardBottomRight.Top + sdCardBottomRight.Height*0.11801f));
            sdCardPath.LineTo((float) (sdCardBottomRight.Left + sdCardBottomRight.Width*0.84174f), (float) sdCardBottomRight.Top);
            // The path already ends at its start point. Close still matters because it makes the
            // contour closed, so the stroke gets a join at that corner instead of two open ends.
            sdCardPath.Close();
            // A solid colour, not a shader; the body fill has no gradient.
            var sdCardGradient2 = colCard;
            // One paint object serves every draw in this method, so each draw begins with Reset to
            // drop the style, colour and shader left by the previous one.
            var paint = GradientPathCache.PrimaryPaint;
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = sdCardGradient2;
            // The fill is drawn first so the outline drawn next sits on top of its edge.
            canvas.DrawPath(sdCardPath, paint);
            // Reset clears the Fill style before the paint is switched to stroking.
            paint.Reset();
            paint.IsAntialias = true;
            // The stroke is centred on the path, so a width of 2 puts 1 unit outside and 1 unit
            // over the fill.
            paint.StrokeWidth = 2f;
            canvas.Save();
            paint.Style = SKPaintStyle.Stroke;
            paint.Color = col;
            // Strokes the same path that was just filled, so the outline follows the clipped
            // corner exactly.
            canvas.DrawPath(sdCardPath, paint);
            canvas.Restore();

            //// Group
            {
                //// Rectangle Drawing
                var rectPath = GradientPathCache.SecondPath;
                // All pads are contours of one path, so a single fill with one gradient covers
                // them together.
                rectPath.Reset();
                // This is the rightmost pad, from 86.511% to 100% of the width. It starts 28.646%
                // down, so it is shorter than the other four pads, which run the full height.
                rectPath.MoveTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.89678f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.28646f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.87570f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.28646f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.86511f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.31296f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.86511f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.36620f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.86511f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.86511f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.87570f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.89678f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.96843f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.98951f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*1.00f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*1.00f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*1.00f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.36620f));
                // Both control points sit on the corner point, so this corner curves more tightly
                // than the others.
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*1.00f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.28646f), (float) (contactAreaRect.Left + contactAreaRect.Width*1.00f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.28646f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.96843f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.28646f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.89678f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.28646f));
                rectPath.Close();
                // The centre pad spans 43.256% to 56.744% of the width and the full height. Its
                // corners round over about 2.1% of the width and 8% of the height.
                rectPath.MoveTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.46422f), (float) contactAreaRect.Top);
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.44314f), (float) contactAreaRect.Top, (float) (contactAreaRect.Left + contactAreaRect.Width*0.43256f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.43256f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.43256f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.43256f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.44314f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.46422f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.53587f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.55695f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.56744f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.56744f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.56744f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.56744f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.55695f), (float) contactAreaRect.Top, (float) (contactAreaRect.Left + contactAreaRect.Width*0.53587f), (float) contactAreaRect.Top);
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.46422f), (float) contactAreaRect.Top);
                rectPath.Close();
                // This pad spans 64.883% to 78.372% and is traced starting from its top-right
                // corner.
                rectPath.MoveTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.78372f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.78372f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.77323f), (float) contactAreaRect.Top, (float) (contactAreaRect.Left + contactAreaRect.Width*0.75215f), (float) contactAreaRect.Top);
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.68050f), (float) contactAreaRect.Top);
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.65942f), (float) contactAreaRect.Top, (float) (contactAreaRect.Left + contactAreaRect.Width*0.64883f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.64883f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.64883f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.64883f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.65942f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.68050f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.75215f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.77323f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.78372f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.78372f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.78372f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.Close();
                // This pad spans 21.628% to 35.117% and starts at the bottom end of its right
                // edge.
                rectPath.MoveTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.35117f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.35117f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.35117f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.34067f), (float) contactAreaRect.Top, (float) (contactAreaRect.Left + contactAreaRect.Width*0.31960f), (float) contactAreaRect.Top);
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.24794f), (float) contactAreaRect.Top);
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.22686f), (float) contactAreaRect.Top, (float) (contactAreaRect.Left + contactAreaRect.Width*0.21628f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.21628f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.21628f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.21628f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.22686f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.24794f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.31960f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.34067f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.35117f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.35117f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.Close();
                // The leftmost pad spans 0% to 13.489%. With the 52.95-wide example area, every
                // pad is about 7.14 wide, and the gaps between pads are about 4.31.
                rectPath.MoveTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.03167f), (float) contactAreaRect.Top);
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.01059f), (float) contactAreaRect.Top, (float) contactAreaRect.Left, (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) contactAreaRect.Left, (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.LineTo((float) contactAreaRect.Left, (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.CubicTo((float) contactAreaRect.Left, (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.01059f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.03167f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.10332f), (float) (contactAreaRect.Top + contactAreaRect.Height));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.12440f), (float) (contactAreaRect.Top + contactAreaRect.Height), (float) (contactAreaRect.Left + contactAreaRect.Width*0.13489f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.97326f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.13489f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.92003f));
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.13489f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.07973f));
                rectPath.CubicTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.13489f), (float) (contactAreaRect.Top + contactAreaRect.Height*0.02650f), (float) (contactAreaRect.Left + contactAreaRect.Width*0.12440f), (float) contactAreaRect.Top, (float) (contactAreaRect.Left + contactAreaRect.Width*0.10332f), (float) contactAreaRect.Top);
                rectPath.LineTo((float) (contactAreaRect.Left + contactAreaRect.Width*0.03167f), (float) contactAreaRect.Top);
                rectPath.Close();
                // Tight bounds follow the curves, not the control points. The pads touch all four
                // sides of contactAreaRect, so in the example the bounds are (24.9, 15.25) to
                // (77.85, 31.7).
                var rectBounds = rectPath.ComputeTightBounds();
                // Reset drops the stroke style and width 2 left from the body outline.
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                // Start and end share the same x, so the colour changes only with y, from col3 at
                // the top to col2 at the bottom. The shorter right pad therefore begins about
                // 28.6% of the way into the gradient.
                paint.Shader = GradientPathCache.LinearGradient.get(gradient, rectBounds.Left, rectBounds.Top, rectBounds.Left, rectBounds.Bottom);
                canvas.DrawPath(rectPath, paint);

                //// Rectangle 2 Drawing
                var rectangle2Rect = new SKRect(frame.Left + (float) Math.Floor(frame.Width*0.21875f + 0.5f), frame.Top + (float) Math.Floor(frame.Height*0.5f + 0.5f), frame.Left + (float) Math.Floor(frame.Width*0.78125f + 0.5f), frame.Top + (float) Math.Floor(frame.Height*0.675f + 0.5f));
                // Unlike the card rects, each edge here is rounded to a whole unit with floor(x +
                // 0.5). For the 100 by 100 frame this gives (22, 50) to (78, 68).
                var rectangle2Path = GradientPathCache.ThirdPath;
                rectangle2Path.Reset();
                rectangle2Path.MoveTo((float) rectangle2Rect.Left, (float) rectangle2Rect.Top);
                rectangle2Path.LineTo((float) rectangle2Rect.Right, (float) rectangle2Rect.Top);
                rectangle2Path.LineTo((float) rectangle2Rect.Right, (float) rectangle2Rect.Bottom);
                rectangle2Path.LineTo((float) rectangle2Rect.Left, (float) rectangle2Rect.Bottom);
                rectangle2Path.Close();
                // Reset is needed here because a paint with a shader ignores its colour, and
                // without it col1 would be replaced by the pad gradient.
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                paint.Color = col1;
                // The band is painted before the two shapes below, which cover most of it.
                canvas.DrawPath(rectangle2Path, paint);
            }


            //// 252 Drawing
            var _252Path = GradientPathCache.FourthPath;
            // This shape and the next are placed straight from the frame, so the snapping applied
            // to the card rects does not move them.
            _252Path.Reset();
            // The top edge is a wavy curve. It starts at 56.444% of the height on the left, dips
            // to about 62.7% and ends near 60.9% on the right.
            _252Path.MoveTo((float) (frame.Left + frame.Width*0.22779f), (float) (frame.Top + frame.Height*0.56446f));
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.56444f), (float) (frame.Left + frame.Width*0.28666f), (float) (frame.Top + frame.Height*0.62444f), (float) (frame.Left + frame.Width*0.39039f), (float) (frame.Top + frame.Height*0.62667f));
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.49413f), (float) (frame.Top + frame.Height*0.62889f), (float) (frame.Left + frame.Width*0.67357f), (float) (frame.Top + frame.Height*0.58f), (float) (frame.Left + frame.Width*0.73245f), (float) (frame.Top + frame.Height*0.59111f));
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.79133f), (float) (frame.Top + frame.Height*0.60222f), (float) (frame.Left + frame.Width*0.78292f), (float) (frame.Top + frame.Height*0.60889f), (float) (frame.Left + frame.Width*0.78292f), (float) (frame.Top + frame.Height*0.60889f));
            // A straight right edge is drawn as a cubic whose control points lie on the line. It
            // runs down to 71.703% of the height.
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.78292f), (float) (frame.Top + frame.Height*0.60889f), (float) (frame.Left + frame.Width*0.78292f), (float) (frame.Top + frame.Height*0.66720f), (float) (frame.Left + frame.Width*0.78292f), (float) (frame.Top + frame.Height*0.71703f));
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.78319f), (float) (frame.Top + frame.Height*0.71799f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.71898f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.72000f));
            _252Path.LineTo((float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.79556f));
            // The bottom-right corner is rounded, and the bottom edge sits at 80.889% of the
            // height.
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.80292f), (float) (frame.Left + frame.Width*0.77587f), (float) (frame.Top + frame.Height*0.80889f), (float) (frame.Left + frame.Width*0.76667f), (float) (frame.Top + frame.Height*0.80889f));
            _252Path.LineTo((float) (frame.Left + frame.Width*0.24444f), (float) (frame.Top + frame.Height*0.80889f));
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.23524f), (float) (frame.Top + frame.Height*0.80889f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.80292f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.79556f));
            // These three cubics keep x fixed at 22.778%, so together they form the straight left
            // edge back up to the start.
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.79556f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.79210f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.78667f));
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.78667f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.75734f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.72000f));
            _252Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.65454f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.56444f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.56444f));
            _252Path.LineTo((float) (frame.Left + frame.Width*0.22779f), (float) (frame.Top + frame.Height*0.56446f));
            _252Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = col0;
            // In the 100 by 100 frame this shape spans x 22.78 to 78.33 and y 56.4 to 80.9,
            // covering the lower part of the band.
            canvas.DrawPath(_252Path, paint);


            //// 254 Drawing
            var _254Path = GradientPathCache.FifthPath;
            // The cached path is reset so this shape does not pick up the contour it held from the
            // previous call.
            _254Path.Reset();
            // The outline starts at the top-right corner, goes down the straight right edge to
            // 60.222% of the height, runs along a wavy bottom to the left, up the left edge, and
            // across the top.
            _254Path.MoveTo((float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.42667f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.42667f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.44077f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.45556f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.45556f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.46955f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.48889f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.53217f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.60222f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.60222f));
            // The wavy bottom edge rises from 60.222% on the right to 52.667% on the left edge.
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.60222f), (float) (frame.Left + frame.Width*0.77581f), (float) (frame.Top + frame.Height*0.59248f), (float) (frame.Left + frame.Width*0.70477f), (float) (frame.Top + frame.Height*0.58444f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.66549f), (float) (frame.Top + frame.Height*0.58f), (float) (frame.Left + frame.Width*0.61083f), (float) (frame.Top + frame.Height*0.58509f), (float) (frame.Left + frame.Width*0.54203f), (float) (frame.Top + frame.Height*0.59333f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.48641f), (float) (frame.Top + frame.Height*0.60000f), (float) (frame.Left + frame.Width*0.45000f), (float) (frame.Top + frame.Height*0.60222f), (float) (frame.Left + frame.Width*0.40735f), (float) (frame.Top + frame.Height*0.60222f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.31195f), (float) (frame.Top + frame.Height*0.60222f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.52667f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.52667f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.52592f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.50702f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.48889f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.48889f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.47182f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.45556f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.44077f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.42667f), (float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.42667f));
            // The top-left corner is rounded onto the top edge, which lies at 41.778% of the
            // height.
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.22778f), (float) (frame.Top + frame.Height*0.42176f), (float) (frame.Left + frame.Width*0.23275f), (float) (frame.Top + frame.Height*0.41778f), (float) (frame.Left + frame.Width*0.23889f), (float) (frame.Top + frame.Height*0.41778f));
            _254Path.LineTo((float) (frame.Left + frame.Width*0.77222f), (float) (frame.Top + frame.Height*0.41778f));
            _254Path.CubicTo((float) (frame.Left + frame.Width*0.77836f), (float) (frame.Top + frame.Height*0.41778f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.42176f), (float) (frame.Left + frame.Width*0.78333f), (float) (frame.Top + frame.Height*0.42667f));
            _254Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = col4;
            // This shape is drawn last, so it covers everything under it. Its wavy bottom stays
            // above the lower shape's wavy top: 52.67 against 56.45 on the left and 60.22 against
            // 60.89 on the right for a 100 by 100 frame. Both limits fall inside the band's 50 to
            // 68, so a thin wavy strip of col1 stays visible between the two shapes.
            canvas.DrawPath(_254Path, paint);

        }
    }
}
