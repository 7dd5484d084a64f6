/*
 * Draws a set of vector icons with SkiaSharp by scaling fractional coordinates onto a
 * caller-supplied frame: an SD-card graphic, an exposure icon and a contrast icon, plus a method
 * that draws nothing. Each drawing method takes one paint and several paths from its own cache
 * group, resets each object before it builds or configures it, and then fills or strokes shapes in
 * a fixed order so that later layers cover earlier ones. The cached objects are shared between
 * calls to the same method, so everything a shape needs is set again after each reset. Nothing is
 * returned: the result is only what lands on the canvas.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        /// <summary>
        /// Paints five layers in order: a black card body, a 1-pixel white outline over it, a row
        /// of gray rounded bars near the top, a white upper panel and a gray lower panel with
        /// rounded bottom corners. All later rectangles are derived from header1Rect, which depends
        /// only on frame, so the whole card scales with the frame.
        /// </summary>
        public static void drawSDCard_NoMargin(SKCanvas canvas, SKRect frame)
        {
            // This paint is reused for every layer below, and for every call. Each layer starts
            // with Reset, so a color or style set for one layer cannot carry over into the next.
            var paint = PaintCacheGroup10.Paint1;
            // This gray is used twice, for the bar row and for the lower panel, so both show the
            // same shade.
            SKColor colorFFC8C8C8 = Helpers.ColorFromArgb(255, 200, 200, 200);
            // Used only for the outline stroke. The white panel takes its color from
            // Helpers.ColorWhite instead.
            SKColor colorFFFFFFFF = Helpers.ColorFromArgb(255, 255, 255, 255);

            // Snaps the card area to the pixel grid. Left and top are rounded to whole pixels with
            // floor(x + 0.5). Right and bottom are floored with an offset and then given a fixed
            // fraction (.85 and .25). Example for frame (0,0,100,100): left floor(12.5+0.5)=13,
            // top floor(1.042+0.5)=1, right floor(87.344-0.35)+0.85=86.85, bottom
            // floor(99.219+0.25)+0.25=99.25.
            var header1Rect = new SKRect(frame.Left + ((float)Math.Floor(frame.Width * 0.125f + 0.5f)), frame.Top + ((float)Math.Floor(frame.Height * 0.01042f + 0.5f)), frame.Left + ((float)Math.Floor(frame.Width * 0.87344f - 0.35f)) + 0.85f, frame.Top + ((float)Math.Floor(frame.Height * 0.99219f + 0.25f)) + 0.25f);
            // Re-snaps header1Rect's size with the same pattern. Its width is always a whole
            // number plus 0.85, and floor(n+0.85-0.35)+0.85 gives n+0.85 back. The height works
            // the same way, so in exact arithmetic this equals header1Rect. In the example, width
            // 73.85 stays 73.85 and height 98.25 stays 98.25.
            var header22Rect = new SKRect(header1Rect.Left, header1Rect.Top, header1Rect.Left + ((float)Math.Floor(header1Rect.Width - 0.35f)) + 0.85f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height + 0.25f)) + 0.25f);
            var backRect = new SKRect(header1Rect.Left, header1Rect.Top, header1Rect.Left + ((float)Math.Floor(header1Rect.Width - 0.35f)) + 0.85f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height + 0.25f)) + 0.25f);
            var header2Rect = new SKRect(header1Rect.Left, header1Rect.Top, header1Rect.Left + ((float)Math.Floor(header1Rect.Width - 0.35f)) + 0.85f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height + 0.25f)) + 0.25f);
            // The card silhouette. It starts on the top edge at 84% of the width and runs left,
            // then rounds the top-left corner. It goes down the left edge, rounds both bottom
            // corners and climbs the right edge only to 11.8% of the height. A diagonal back to
            // the start cuts off the top-right corner.
            var backPath = PaintCacheGroup10.Path1;
            backPath.Reset();
            backPath.MoveTo(header22Rect.Left + header22Rect.Width * 0.84174f, header22Rect.Top);
            backPath.LineTo(header22Rect.Left + header22Rect.Width * 0.76357f, header22Rect.Top);
            backPath.LineTo(header22Rect.Left + header22Rect.Width * 0.21004f, header22Rect.Top);
            backPath.LineTo(header22Rect.Left + header22Rect.Width * 0.12293f, header22Rect.Top);
            backPath.LineTo(header22Rect.Left + header22Rect.Width * 0.03951f, header22Rect.Top);
            backPath.CubicTo(header22Rect.Left + header22Rect.Width * 0.02852f, header22Rect.Top, header22Rect.Left + header22Rect.Width * 0.01922f, header22Rect.Top + header22Rect.Height * 0.00286f, header22Rect.Left + header22Rect.Width * 0.01149f, header22Rect.Top + header22Rect.Height * 0.00862f);
            backPath.CubicTo(header22Rect.Left + header22Rect.Width * 0.00383f, header22Rect.Top + header22Rect.Height * 0.01439f, header22Rect.Left, header22Rect.Top + header22Rect.Height * 0.02137f, header22Rect.Left, header22Rect.Top + header22Rect.Height * 0.02946f);
            backPath.LineTo(header22Rect.Left, header22Rect.Top + header22Rect.Height * 0.97054f);
            backPath.CubicTo(header22Rect.Left, header22Rect.Top + header22Rect.Height * 0.97165f, header22Rect.Left + header22Rect.Width * 0.00007f, header22Rect.Top + header22Rect.Height * 0.97271f, header22Rect.Left + header22Rect.Width * 0.00021f, header22Rect.Top + header22Rect.Height * 0.97371f);
            backPath.CubicTo(header22Rect.Left + header22Rect.Width * 0.00113f, header22Rect.Top + header22Rect.Height * 0.98048f, header22Rect.Left + header22Rect.Width * 0.00489f, header22Rect.Top + header22Rect.Height * 0.98635f, header22Rect.Left + header22Rect.Width * 0.01149f, header22Rect.Top + header22Rect.Height * 0.99133f);
            backPath.CubicTo(header22Rect.Left + header22Rect.Width * 0.01922f, header22Rect.Top + header22Rect.Height * 0.99709f, header22Rect.Left + header22Rect.Width * 0.02859f, header22Rect.Top + header22Rect.Height, header22Rect.Left + header22Rect.Width * 0.03951f, header22Rect.Top + header22Rect.Height);
            backPath.LineTo(header22Rect.Left + header22Rect.Width * 0.96049f, header22Rect.Top + header22Rect.Height);
            backPath.CubicTo(header22Rect.Left + header22Rect.Width * 0.97141f, header22Rect.Top + header22Rect.Height, header22Rect.Left + header22Rect.Width * 0.98071f, header22Rect.Top + header22Rect.Height * 0.99709f, header22Rect.Left + header22Rect.Width * 0.98837f, header22Rect.Top + header22Rect.Height * 0.99133f);
            backPath.CubicTo(header22Rect.Left + header22Rect.Width * 0.99511f, header22Rect.Top + header22Rect.Height * 0.98635f, header22Rect.Left + header22Rect.Width * 0.99887f, header22Rect.Top + header22Rect.Height * 0.98048f, header22Rect.Left + header22Rect.Width * 0.99979f, header22Rect.Top + header22Rect.Height * 0.97371f);
            backPath.CubicTo(header22Rect.Left + header22Rect.Width * 0.99993f, header22Rect.Top + header22Rect.Height * 0.97271f, header22Rect.Left + header22Rect.Width, header22Rect.Top + header22Rect.Height * 0.97165f, header22Rect.Left + header22Rect.Width, header22Rect.Top + header22Rect.Height * 0.97054f);
            backPath.LineTo(header22Rect.Left + header22Rect.Width, header22Rect.Top + header22Rect.Height * 0.11801f);
            backPath.LineTo(header22Rect.Left + header22Rect.Width * 0.84174f, header22Rect.Top);
            backPath.Close();
            // A fresh Reset is needed here because the paint may still hold another call's stroke
            // settings.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorBlack;
            canvas.DrawPath(backPath, paint);

            // Reset drops the black fill color. The stroke width is set before the style switch,
            // and neither order matters until DrawPath reads them.
            paint.Reset();
            paint.IsAntialias = true;
            paint.StrokeWidth = 1f;

            canvas.Save();
            paint.Style = SKPaintStyle.Stroke;
            paint.Color = colorFFFFFFFF;
            // Strokes the same path that was just filled, so the 1-pixel white line sits centered
            // on the body's edge, half over the black fill and half outside it. It must come after
            // the fill or the fill would cover its inner half.
            canvas.DrawPath(backPath, paint);
            canvas.Restore();
            
            // A band across the card, from about 12.4% to 87.5% of header1Rect's width and from
            // 6.6% to 29.4% of its height, snapped so its edges fall at .9, .25, .85 and .7 past
            // whole pixels. With header1Rect 73.85 by 98.25 at origin 0: left
            // floor(9.148-0.4)+0.9=8.9, top floor(6.515+0.25)+0.25=6.25, right
            // floor(64.60-0.35)+0.85=64.85, bottom floor(28.876-0.2)+0.7=28.7.
            var header31Rect = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.12387f - 0.4f)) + 0.9f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.06631f + 0.25f)) + 0.25f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.87474f - 0.35f)) + 0.85f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.2939f - 0.2f)) + 0.7f);
            var rectangleRect = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.12387f - 0.4f)) + 0.9f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.06631f + 0.25f)) + 0.25f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.87474f - 0.35f)) + 0.85f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.2939f - 0.2f)) + 0.7f);
            var header42Rect = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.12387f - 0.4f)) + 0.9f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.06631f + 0.25f)) + 0.25f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.87474f - 0.35f)) + 0.85f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.2939f - 0.2f)) + 0.7f);
            var header41Rect = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.12387f - 0.4f)) + 0.9f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.06631f + 0.25f)) + 0.25f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.87474f - 0.35f)) + 0.85f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.2939f - 0.2f)) + 0.7f);
            // Five closed, rounded bars in one path, filled by a single DrawPath. Four span the
            // band's full height, at width fractions 0–0.135, 0.216–0.351, 0.433–0.567 and
            // 0.649–0.784. The fifth, at 0.865–1, starts lower, at 28.6% of the height. None of
            // them overlap, so the fill rule does not change what is painted.
            var rectangle2Path = PaintCacheGroup10.Path2;
            rectangle2Path.Reset();
            // The shorter fifth bar is traced first. Its top-right curve (the cubic ending at
            // 0.96843) has both control points on the corner itself, so that corner comes out much
            // tighter than the others.
            rectangle2Path.MoveTo(header41Rect.Left + header41Rect.Width * 0.89678f, header41Rect.Top + header41Rect.Height * 0.28646f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.8757f, header41Rect.Top + header41Rect.Height * 0.28646f, header41Rect.Left + header41Rect.Width * 0.86511f, header41Rect.Top + header41Rect.Height * 0.31296f, header41Rect.Left + header41Rect.Width * 0.86511f, header41Rect.Top + header41Rect.Height * 0.3662f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.86511f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.86511f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.8757f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.89678f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.96843f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.98951f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width, header41Rect.Top + header41Rect.Height * 0.3662f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width, header41Rect.Top + header41Rect.Height * 0.28646f, header41Rect.Left + header41Rect.Width, header41Rect.Top + header41Rect.Height * 0.28646f, header41Rect.Left + header41Rect.Width * 0.96843f, header41Rect.Top + header41Rect.Height * 0.28646f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.89678f, header41Rect.Top + header41Rect.Height * 0.28646f);
            rectangle2Path.Close();
            // The middle bar. From here on each bar follows the same pattern: rounded ends from
            // cubics reaching 0.0265 and 0.97326 of the height, joined by straight sides.
            rectangle2Path.MoveTo(header41Rect.Left + header41Rect.Width * 0.46422f, header41Rect.Top);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.44314f, header41Rect.Top, header41Rect.Left + header41Rect.Width * 0.43256f, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left + header41Rect.Width * 0.43256f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.43256f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.43256f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.44314f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.46422f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.53587f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.55695f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.56744f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.56744f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.56744f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.56744f, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left + header41Rect.Width * 0.55695f, header41Rect.Top, header41Rect.Left + header41Rect.Width * 0.53587f, header41Rect.Top);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.46422f, header41Rect.Top);
            rectangle2Path.Close();
            rectangle2Path.MoveTo(header41Rect.Left + header41Rect.Width * 0.78372f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.78372f, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left + header41Rect.Width * 0.77323f, header41Rect.Top, header41Rect.Left + header41Rect.Width * 0.75215f, header41Rect.Top);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.6805f, header41Rect.Top);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.65942f, header41Rect.Top, header41Rect.Left + header41Rect.Width * 0.64883f, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left + header41Rect.Width * 0.64883f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.64883f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.64883f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.65942f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.6805f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.75215f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.77323f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.78372f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.78372f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.78372f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.Close();
            // This bar starts at its bottom-left instead of on the top edge. It closes correctly
            // because its last cubic ends where the MoveTo began.
            rectangle2Path.MoveTo(header41Rect.Left + header41Rect.Width * 0.35117f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.35117f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.35117f, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left + header41Rect.Width * 0.34067f, header41Rect.Top, header41Rect.Left + header41Rect.Width * 0.3196f, header41Rect.Top);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.24794f, header41Rect.Top);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.22686f, header41Rect.Top, header41Rect.Left + header41Rect.Width * 0.21628f, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left + header41Rect.Width * 0.21628f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.21628f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.21628f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.22686f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.24794f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.3196f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.34067f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.35117f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.35117f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.Close();
            rectangle2Path.MoveTo(header41Rect.Left + header41Rect.Width * 0.03167f, header41Rect.Top);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.01059f, header41Rect.Top, header41Rect.Left, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.LineTo(header41Rect.Left, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.CubicTo(header41Rect.Left, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.01059f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.03167f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.10332f, header41Rect.Top + header41Rect.Height);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.1244f, header41Rect.Top + header41Rect.Height, header41Rect.Left + header41Rect.Width * 0.13489f, header41Rect.Top + header41Rect.Height * 0.97326f, header41Rect.Left + header41Rect.Width * 0.13489f, header41Rect.Top + header41Rect.Height * 0.92003f);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.13489f, header41Rect.Top + header41Rect.Height * 0.07973f);
            rectangle2Path.CubicTo(header41Rect.Left + header41Rect.Width * 0.13489f, header41Rect.Top + header41Rect.Height * 0.0265f, header41Rect.Left + header41Rect.Width * 0.1244f, header41Rect.Top, header41Rect.Left + header41Rect.Width * 0.10332f, header41Rect.Top);
            rectangle2Path.LineTo(header41Rect.Left + header41Rect.Width * 0.03167f, header41Rect.Top);
            rectangle2Path.Close();
            // Gray fill over the black body. The bars lie inside the card, so the outline stays
            // visible around them.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = colorFFC8C8C8;
            canvas.DrawPath(rectangle2Path, paint);

            // Bounds of the lower card area: 11.8%–88.4% of header1Rect's width and 36.3%–90.6% of
            // its height. centralRect (next lines) shares this top but ends at 56.7%, where
            // rectangleBottomRoundedRect begins. That split, (0.56693-0.3634)/(0.90557-0.3634) ≈
            // 0.3754 of this height, is the 0.37541 fraction used by both panel paths below.
            var centralRectAngle2Rect = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.11761f + 0.05f)) + 0.45f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.3634f + 0.25f)) + 0.25f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.88448f - 0.05f)) + 0.55f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.90557f + 0.15f)) + 0.35f);
            var whiteBkg = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.11761f + 0.05f)) + 0.45f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.3634f + 0.25f)) + 0.25f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.88448f - 0.05f)) + 0.55f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.90557f + 0.15f)) + 0.35f);
            var centralRect = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.11761f + 0.05f)) + 0.45f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.3634f + 0.25f)) + 0.25f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.88448f - 0.05f)) + 0.55f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.56693f + 0.07f)) + 0.43f);
            // The upper white panel: the top 37.541% of whiteBkg. It has a tiny curve at the
            // top-left and an almost vertical right edge that leans in to 0.99972 of the width at
            // the top. It is built from whiteBkg fractions, so it follows the same snapped bounds
            // as the gray panel.
            var whiteBkgTop = PaintCacheGroup10.Path3;
            whiteBkgTop.Reset();
            whiteBkgTop.MoveTo(whiteBkg.Left + whiteBkg.Width, whiteBkg.Top + whiteBkg.Height * 0.37541f);
            whiteBkgTop.LineTo(whiteBkg.Left + whiteBkg.Width * 0.99972f, whiteBkg.Top);
            whiteBkgTop.LineTo(whiteBkg.Left + whiteBkg.Width * 0.00037f, whiteBkg.Top);
            whiteBkgTop.CubicTo(whiteBkg.Left, whiteBkg.Top + whiteBkg.Height * 0.00316f, whiteBkg.Left, whiteBkg.Top + whiteBkg.Height * 0.00316f, whiteBkg.Left, whiteBkg.Top + whiteBkg.Height * 0.00766f);
            whiteBkgTop.LineTo(whiteBkg.Left, whiteBkg.Top + whiteBkg.Height * 0.37541f);
            whiteBkgTop.LineTo(whiteBkg.Left + whiteBkg.Width, whiteBkg.Top + whiteBkg.Height * 0.37541f);
            whiteBkgTop.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            // Painted after the gray bars. The two regions do not overlap, so this order changes
            // nothing at their shared pixels.
            canvas.DrawPath(whiteBkgTop, paint);

            var rectangleBottomRoundedRect = new SKRect(header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.11761f + 0.05f)) + 0.45f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.56693f + 0.07f)) + 0.43f, header1Rect.Left + ((float)Math.Floor(header1Rect.Width * 0.88448f - 0.05f)) + 0.55f, header1Rect.Top + ((float)Math.Floor(header1Rect.Height * 0.90557f + 0.15f)) + 0.35f);
            // The gray lower panel, from 37.541% of whiteBkg's height down to its bottom, with
            // rounded bottom corners. It takes its coordinates from whiteBkg rather than from
            // rectangleBottomRoundedRect. Because of that, its top edge lies exactly on the white
            // panel's bottom edge, and the two panels meet without a gap or overlap.
            var rectangleBottomRoundedPath = PaintCacheGroup10.Path4;
            rectangleBottomRoundedPath.Reset();
            rectangleBottomRoundedPath.MoveTo(whiteBkg.Left + whiteBkg.Width * 0.02158f, whiteBkg.Top + whiteBkg.Height * 0.97749f);
            rectangleBottomRoundedPath.CubicTo(whiteBkg.Left + whiteBkg.Width * 0.03606f, whiteBkg.Top + whiteBkg.Height * 0.99253f, whiteBkg.Left + whiteBkg.Width * 0.0534f, whiteBkg.Top + whiteBkg.Height, whiteBkg.Left + whiteBkg.Width * 0.07379f, whiteBkg.Top + whiteBkg.Height);
            rectangleBottomRoundedPath.LineTo(whiteBkg.Left + whiteBkg.Width * 0.92621f, whiteBkg.Top + whiteBkg.Height);
            rectangleBottomRoundedPath.CubicTo(whiteBkg.Left + whiteBkg.Width * 0.9466f, whiteBkg.Top + whiteBkg.Height, whiteBkg.Left + whiteBkg.Width * 0.96394f, whiteBkg.Top + whiteBkg.Height * 0.99253f, whiteBkg.Left + whiteBkg.Width * 0.97833f, whiteBkg.Top + whiteBkg.Height * 0.97749f);
            rectangleBottomRoundedPath.CubicTo(whiteBkg.Left + whiteBkg.Width * 0.99281f, whiteBkg.Top + whiteBkg.Height * 0.96256f, whiteBkg.Left + whiteBkg.Width, whiteBkg.Top + whiteBkg.Height * 0.94455f, whiteBkg.Left + whiteBkg.Width, whiteBkg.Top + whiteBkg.Height * 0.92339f);
            rectangleBottomRoundedPath.LineTo(whiteBkg.Left + whiteBkg.Width, whiteBkg.Top + whiteBkg.Height * 0.37541f);
            rectangleBottomRoundedPath.LineTo(whiteBkg.Left, whiteBkg.Top + whiteBkg.Height * 0.37541f);
            rectangleBottomRoundedPath.LineTo(whiteBkg.Left, whiteBkg.Top + whiteBkg.Height * 0.92339f);
            // Closes the bottom-left rounding back to the start point (0.02158, 0.97749). The path
            // then ends where it began, so Close adds no extra edge.
            rectangleBottomRoundedPath.CubicTo(whiteBkg.Left, whiteBkg.Top + whiteBkg.Height * 0.94455f, whiteBkg.Left + whiteBkg.Width * 0.00719f, whiteBkg.Top + whiteBkg.Height * 0.96256f, whiteBkg.Left + whiteBkg.Width * 0.02158f, whiteBkg.Top + whiteBkg.Height * 0.97749f);
            rectangleBottomRoundedPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = colorFFC8C8C8;
            canvas.DrawPath(rectangleBottomRoundedPath, paint);
        }

        /// <summary>
        /// Paints two white shapes, both scaled from frame fractions. The first is a plus-shaped
        /// outline in the upper left. The second is a right triangle in the lower right with a
        /// horizontal bar left unpainted inside it.
        /// </summary>
        public static void drawAdjustExposure(SKCanvas canvas, SKRect frame)
        {
            // Group 11's paint and paths are distinct from the SD card's group 10 objects. Each is
            // still reset before use because it persists between calls.
            var paint = PaintCacheGroup11.Paint1;
            SKColor colorFFFFFFFF = Helpers.ColorFromArgb(255, 255, 255, 255);

            // minus-outline
            var minusOutlineRect = new SKRect(frame.Left + 15.6f, frame.Top + 13.8f, frame.Left + 35.4f, frame.Top + 33.6f);
            // A plus sign traced as one twelve-corner outline. Its vertical bar covers x
            // 0.31667–0.4 and y 0.19167–0.46667, and its horizontal bar covers x 0.21667–0.49167
            // and y 0.29167–0.375. The cubics have control points on their own segments, so they
            // draw straight edges. The fixed rect above matches these fractions only for a 72×72
            // frame: 0.21667×72=15.6, 0.49167×72=35.4, 0.19167×72=13.8 and 0.46667×72=33.6.
            var minusOutlinePath = PaintCacheGroup11.Path1;
            minusOutlinePath.Reset();
            minusOutlinePath.MoveTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.19168f);
            minusOutlinePath.CubicTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.19167f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.23746f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.29167f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.49167f, frame.Top + frame.Height * 0.29167f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.49167f, frame.Top + frame.Height * 0.375f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.375f);
            minusOutlinePath.CubicTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.42549f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.46667f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.46667f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.46667f);
            minusOutlinePath.CubicTo(frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.46667f, frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.42549f, frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.375f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.21667f, frame.Top + frame.Height * 0.375f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.21667f, frame.Top + frame.Height * 0.29167f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.29167f);
            minusOutlinePath.CubicTo(frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.23746f, frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.19167f, frame.Left + frame.Width * 0.31667f, frame.Top + frame.Height * 0.19167f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.19167f);
            minusOutlinePath.LineTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.19168f);
            minusOutlinePath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = colorFFFFFFFF;
            canvas.DrawPath(minusOutlinePath, paint);

            // Oval
            var ovalRect = new SKRect(frame.Left + 9.3f, frame.Top + 8.7f, frame.Left + 63.3f, frame.Top + 62.7f);
            // Two subpaths in one path. The first is a bar at x 0.50833–0.78333, y 0.625–0.70833.
            // The second is a triangle with corners (0.87917,0.12083), (0.87917,0.87083) and
            // (0.12917,0.87083). The bar lies wholly inside the triangle, because x+y is at least
            // 1.133 there while the hypotenuse is x+y=1.
            var ovalPath = PaintCacheGroup11.Path2;
            ovalPath.Reset();
            // The bar is traced in the opposite direction to the triangle: the shoelace sums are
            // about -0.046 and +0.5625. With the nonzero winding fill a path has after Reset, the
            // two contours cancel inside the bar and leave it unpainted. Reversing one contour or
            // changing the fill type would paint the bar solid white.
            ovalPath.MoveTo(frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.625f);
            ovalPath.LineTo(frame.Left + frame.Width * 0.50833f, frame.Top + frame.Height * 0.625f);
            ovalPath.LineTo(frame.Left + frame.Width * 0.50833f, frame.Top + frame.Height * 0.70833f);
            ovalPath.LineTo(frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.70833f);
            ovalPath.LineTo(frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.625f);
            ovalPath.Close();
            ovalPath.MoveTo(frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.12084f);
            // Both control points sit on the triangle's right edge, so this cubic draws the
            // straight vertical side from top to bottom. The ovalRect offsets above match these
            // fractions only at 72×72: 0.12917×72=9.3 and 0.87917×72=63.3.
            ovalPath.CubicTo(frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.12083f, frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.87083f, frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.87083f);
            ovalPath.LineTo(frame.Left + frame.Width * 0.12917f, frame.Top + frame.Height * 0.87083f);
            ovalPath.LineTo(frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.12083f);
            ovalPath.LineTo(frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.12084f);
            ovalPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = colorFFFFFFFF;
            canvas.DrawPath(ovalPath, paint);
        }

        /// <summary>
        /// Paints a white ring with its right half filled solid. Both shapes are centered at
        /// (0.50417, 0.49583) of frame and scale with it.
        /// </summary>
        public static void drawContrastIcon(SKCanvas canvas, SKRect frame) {
            var paint = PaintCacheGroup12.Paint1;

            // Combined Shape
            var combinedShapeRect = new SKRect(frame.Left + 15, frame.Top + 14, frame.Left + 106, frame.Top + 105);
            // Two circles, each made of four cubics. The inner one has radius 0.32917 and is
            // traced top→left→bottom→right. The outer one has radius 0.37917 and is traced
            // right→bottom→left→top. Because the directions are opposite, the nonzero fill paints
            // only the ring between them, 0.05 of the frame thick, which is 6 px on a 120×120
            // frame. The fixed rect above (15..106, 14..105) matches the outer circle's bounds
            // only at 120×120, since 0.125×120=15 and 0.88333×120=106.
            var combinedShapePath = PaintCacheGroup12.Path1;
            combinedShapePath.Reset();
            combinedShapePath.MoveTo(frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.16667f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.44602f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.39139f, frame.Top + frame.Height * 0.18174f, frame.Left + frame.Width * 0.34398f, frame.Top + frame.Height * 0.2082f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.24317f, frame.Top + frame.Height * 0.26446f, frame.Left + frame.Width * 0.175f, frame.Top + frame.Height * 0.37219f, frame.Left + frame.Width * 0.175f, frame.Top + frame.Height * 0.49583f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.175f, frame.Top + frame.Height * 0.67763f, frame.Left + frame.Width * 0.32237f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.825f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.68596f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.67763f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.49583f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.31404f, frame.Left + frame.Width * 0.68596f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.16667f);
            combinedShapePath.Close();
            combinedShapePath.MoveTo(frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.49583f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.70524f, frame.Left + frame.Width * 0.71357f, frame.Top + frame.Height * 0.875f, frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.875f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.29476f, frame.Top + frame.Height * 0.875f, frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.70524f, frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.49583f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.125f, frame.Top + frame.Height * 0.36f, frame.Left + frame.Width * 0.19642f, frame.Top + frame.Height * 0.24086f, frame.Left + frame.Width * 0.30376f, frame.Top + frame.Height * 0.1739f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.3619f, frame.Top + frame.Height * 0.13762f, frame.Left + frame.Width * 0.43059f, frame.Top + frame.Height * 0.11667f, frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.11667f);
            combinedShapePath.CubicTo(frame.Left + frame.Width * 0.71357f, frame.Top + frame.Height * 0.11667f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.28643f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.49583f);
            combinedShapePath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            // The ring must be painted before the half-disc. Both are white, so the order only
            // matters if one of the colors is changed.
            canvas.DrawPath(combinedShapePath, paint);

            // Rectangle
            var rectangleRect = new SKRect(frame.Left + 60, frame.Top + 14, frame.Left + 106, frame.Top + 105);
            // The right half of the outer circle. It arcs from the rightmost point down to the
            // bottom, goes up a straight edge, and arcs from the top back to the start. Filled on
            // its own, it covers the ring's right half and the right side of the ring's hole.
            var rectanglePath = PaintCacheGroup12.Path2;
            rectanglePath.Reset();
            rectanglePath.MoveTo(frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.49583f);
            rectanglePath.CubicTo(frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.70524f, frame.Left + frame.Width * 0.71357f, frame.Top + frame.Height * 0.875f, frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.875f);
            // Steps from the circle's center x of 0.50417 to 0.5, so the straight edge lies
            // 0.00417 of the width left of center.
            rectanglePath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.87498f);
            // Both control points lie on x = 0.5, so this cubic draws a straight vertical edge
            // from near the bottom (0.87498) to near the top (0.11669).
            rectanglePath.CubicTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.65514f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.25645f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.11669f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.11667f);
            rectanglePath.CubicTo(frame.Left + frame.Width * 0.71357f, frame.Top + frame.Height * 0.11667f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.28643f, frame.Left + frame.Width * 0.88333f, frame.Top + frame.Height * 0.49583f);
            rectanglePath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath, paint);
        }

        /// <summary>
        /// Leaves the canvas unchanged and uses no cached paint or path. It returns as soon as it
        /// is called.
        /// </summary>
        public static void drawBlank(SKCanvas canvas) {
        }
    }
}
