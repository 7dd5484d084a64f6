/*
 * Draws six vector icons onto a SkiaSharp canvas, each scaled to a caller-supplied frame
 * rectangle: a white folder, a cluster of five stars, an SD-card button, gray plus and minus
 * discs, and a white upward triangle with a blurred shadow. Every coordinate is a fraction of the
 * frame's width or height added to its left or top edge, so each icon stretches to fit any frame.
 * Paints and paths come from static PaintCacheGroup members that persist between calls, so each
 * method that uses them resets them before building and painting. The star and SD-card methods
 * delegate to drawStarIcon and drawSDCard_NoMargin after clipping and translating the canvas to a
 * pixel-rounded sub-rectangle.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {        
        /// <summary>
        /// Fills two white shapes inside frame. The lower body spans 0.34 to 0.90 of the height and
        /// the upper tab spans 0.10 to 0.30, so the band between 0.30 and 0.34 is left unpainted
        /// and whatever lies beneath shows through as a divider. Nothing is stroked; both shapes
        /// use fill style.
        /// </summary>
        public static void drawFolder(
            SKCanvas canvas, 
            SKRect frame)
        {
            // One cached paint serves both shapes. It is reset and reconfigured before each
            // DrawPath, so no setting left by an earlier caller carries into this drawing.
            SKPaint boldStrokePaint = PaintCacheGroup17.Paint1;
            // Opaque white, with all four channels at 255.
            SKColor backgroundColor = Helpers.ColorFromArgb(255, 255, 255, 255);
            
            SKPath bottomPath = PaintCacheGroup17.Path1;
            // Reset clears the contour left by the previous call; without it, each call would
            // append another copy of the outline to the cached path.
            bottomPath.Reset();
            // Points are frame-relative: for frame (0,0,200,100) this start point is (187.05, 34).
            // The outline runs leftward along the top edge, down the left side, across the bottom
            // at 0.90 and back up the right side. Both sides taper inward toward the bottom: the
            // left from x 0.021 to 0.053 and the right from 0.980 to 0.949.
            bottomPath.MoveTo(frame.Left + frame.Width * 0.93525f, frame.Top + frame.Height * 0.34000f);
            bottomPath.LineTo(frame.Left + frame.Width * 0.06475f, frame.Top + frame.Height * 0.34000f);
            bottomPath.CubicTo(frame.Left + frame.Width * 0.02050f, frame.Top + frame.Height * 0.34000f, frame.Left + frame.Width * 0.01825f, frame.Top + frame.Height * 0.36300f, frame.Left + frame.Width * 0.02075f, frame.Top + frame.Height * 0.39125f);
            bottomPath.LineTo(frame.Left + frame.Width * 0.05325f, frame.Top + frame.Height * 0.84875f);
            bottomPath.CubicTo(frame.Left + frame.Width * 0.05550f, frame.Top + frame.Height * 0.87675f, frame.Left + frame.Width * 0.06200f, frame.Top + frame.Height * 0.90000f, frame.Left + frame.Width * 0.10600f, frame.Top + frame.Height * 0.90000f);
            bottomPath.LineTo(frame.Left + frame.Width * 0.89650f, frame.Top + frame.Height * 0.90000f);
            bottomPath.CubicTo(frame.Left + frame.Width * 0.94150f, frame.Top + frame.Height * 0.90000f, frame.Left + frame.Width * 0.94675f, frame.Top + frame.Height * 0.87700f, frame.Left + frame.Width * 0.94925f, frame.Top + frame.Height * 0.84875f);
            bottomPath.LineTo(frame.Left + frame.Width * 0.97950f, frame.Top + frame.Height * 0.38550f);
            bottomPath.CubicTo(frame.Left + frame.Width * 0.98175f, frame.Top + frame.Height * 0.35750f, frame.Left + frame.Width * 0.97950f, frame.Top + frame.Height * 0.34000f, frame.Left + frame.Width * 0.93525f, frame.Top + frame.Height * 0.34000f);
            bottomPath.Close();
            boldStrokePaint.Reset();
            boldStrokePaint.IsAntialias = true;
            boldStrokePaint.Style = SKPaintStyle.Fill;
            boldStrokePaint.Color = backgroundColor;
            canvas.DrawPath(bottomPath, boldStrokePaint);
            
            // The tab outline starts near the right end and climbs to the 0.18 level. Between
            // about x 0.53 and 0.34 it rises to the 0.10 level for the raised left part, then
            // drops to 0.30 and closes along that flat bottom edge back to the start.
            SKPath topPath = PaintCacheGroup17.Path2;
            topPath.Reset();
            topPath.MoveTo(frame.Left + frame.Width * 0.92550f, frame.Top + frame.Height * 0.21825f);
            topPath.CubicTo(frame.Left + frame.Width * 0.92425f, frame.Top + frame.Height * 0.18725f, frame.Left + frame.Width * 0.91425f, frame.Top + frame.Height * 0.18000f, frame.Left + frame.Width * 0.88775f, frame.Top + frame.Height * 0.18000f);
            topPath.CubicTo(frame.Left + frame.Width * 0.88775f, frame.Top + frame.Height * 0.18000f, frame.Left + frame.Width * 0.58425f, frame.Top + frame.Height * 0.18000f, frame.Left + frame.Width * 0.52975f, frame.Top + frame.Height * 0.18000f);
            topPath.CubicTo(frame.Left + frame.Width * 0.47525f, frame.Top + frame.Height * 0.18000f, frame.Left + frame.Width * 0.46875f, frame.Top + frame.Height * 0.18075f, frame.Left + frame.Width * 0.42750f, frame.Top + frame.Height * 0.13650f);
            topPath.CubicTo(frame.Left + frame.Width * 0.39325f, frame.Top + frame.Height * 0.09950f, frame.Left + frame.Width * 0.40675f, frame.Top + frame.Height * 0.10000f, frame.Left + frame.Width * 0.33600f, frame.Top + frame.Height * 0.10000f);
            topPath.CubicTo(frame.Left + frame.Width * 0.27950f, frame.Top + frame.Height * 0.10000f, frame.Left + frame.Width * 0.14775f, frame.Top + frame.Height * 0.10000f, frame.Left + frame.Width * 0.14775f, frame.Top + frame.Height * 0.10000f);
            topPath.CubicTo(frame.Left + frame.Width * 0.10425f, frame.Top + frame.Height * 0.10000f, frame.Left + frame.Width * 0.08875f, frame.Top + frame.Height * 0.09625f, frame.Left + frame.Width * 0.08475f, frame.Top + frame.Height * 0.14150f);
            topPath.CubicTo(frame.Left + frame.Width * 0.08100f, frame.Top + frame.Height * 0.18325f, frame.Left + frame.Width * 0.07225f, frame.Top + frame.Height * 0.28450f, frame.Left + frame.Width * 0.07100f, frame.Top + frame.Height * 0.30000f);
            topPath.LineTo(frame.Left + frame.Width * 0.92950f, frame.Top + frame.Height * 0.30000f);
            topPath.LineTo(frame.Left + frame.Width * 0.92550f, frame.Top + frame.Height * 0.21825f);
            topPath.Close();
            // The paint is reset again before reuse, so this second draw is configured from
            // defaults exactly like the first.
            boldStrokePaint.Reset();
            boldStrokePaint.IsAntialias = true;
            boldStrokePaint.Style = SKPaintStyle.Fill;
            boldStrokePaint.Color = backgroundColor;
            canvas.DrawPath(topPath, boldStrokePaint);
        }

        /// <summary>
        /// Draws five stars, each by calling drawStarIcon inside its own sub-rectangle about 0.317
        /// of the frame on each side. One sits near the top, two sit at the left and right edges of
        /// the middle band (0.30 to 0.617 of the height), and two sit along the bottom band (0.65
        /// to 0.967). Every sub-rectangle goes through the same Save, clip, translate, draw,
        /// Restore sequence.
        /// </summary>
        public static void drawFiveStar(
            SKCanvas canvas, 
            SKRect frame)
        {
            // Each edge offset is rounded to the nearest whole unit with Floor(x + 0.5). For a
            // 120-wide frame, 0.35833 * 120 = 42.9996 rounds to 43 and 0.675 * 120 = 81 stays 81,
            // giving a 38-wide star. frame.Left itself is added unrounded.
            SKRect starUpperRightRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.35833f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.06667f + 0.5f), 
                frame.Left + (float)Math.Floor(frame.Width * 0.67500f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.38333f + 0.5f));
            // Save records the current clip and transform so that Restore below can undo both.
            // Without it, clips and translations would accumulate, and the next star would be
            // drawn offset and clipped to this rectangle.
            canvas.Save();
            // Intersecting with the sub-rectangle stops anything drawStarIcon paints beyond its
            // bounds from spilling onto neighbouring stars.
            canvas.ClipRect(starUpperRightRect, SKClipOperation.Intersect);
            // After this translation, drawStarIcon can be given a rectangle anchored at the
            // origin; its real position comes from the canvas transform.
            canvas.Translate(starUpperRightRect.Left, starUpperRightRect.Top);
            // The same third argument, true, is passed for all five stars.
            SybeRelStyleKit.drawStarIcon(canvas, new SKRect(0, 0, starUpperRightRect.Width, starUpperRightRect.Height), true);
            canvas.Restore();
            
            
            // The middle-left star uses the same top and bottom fractions as the middle-right
            // star, so the two round to identical rows for any frame.
            SKRect starLeftRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.05000f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.30000f + 0.5f), 
                frame.Left + (float)Math.Floor(frame.Width * 0.36667f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.61667f + 0.5f));
            canvas.Save();
            canvas.ClipRect(starLeftRect, SKClipOperation.Intersect);
            canvas.Translate(starLeftRect.Left, starLeftRect.Top);
            SybeRelStyleKit.drawStarIcon(canvas, new SKRect(0, 0, starLeftRect.Width, starLeftRect.Height), true);
            canvas.Restore();
            
            
            SKRect starRightRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.66667f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.30000f + 0.5f), 
                frame.Left + (float)Math.Floor(frame.Width * 0.98333f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.61667f + 0.5f));
            canvas.Save();
            canvas.ClipRect(starRightRect, SKClipOperation.Intersect);
            canvas.Translate(starRightRect.Left, starRightRect.Top);
            SybeRelStyleKit.drawStarIcon(canvas, new SKRect(0, 0, starRightRect.Width, starRightRect.Height), true);
            canvas.Restore();
            
            
            // The two bottom stars share the 0.65 to 0.96667 height band; horizontally they start
            // at 0.175 and 0.533 of the width.
            SKRect starBottomLeftRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.17500f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.65000f + 0.5f), 
                frame.Left + (float)Math.Floor(frame.Width * 0.49167f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.96667f + 0.5f));
            canvas.Save();
            canvas.ClipRect(starBottomLeftRect, SKClipOperation.Intersect);
            canvas.Translate(starBottomLeftRect.Left, starBottomLeftRect.Top);
            SybeRelStyleKit.drawStarIcon(canvas, new SKRect(0, 0, starBottomLeftRect.Width, starBottomLeftRect.Height), true);
            canvas.Restore();
            
            
            SKRect starBottomRightRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.53333f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.65000f + 0.5f), 
                frame.Left + (float)Math.Floor(frame.Width * 0.85000f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.96667f + 0.5f));
            canvas.Save();
            canvas.ClipRect(starBottomRightRect, SKClipOperation.Intersect);
            canvas.Translate(starBottomRightRect.Left, starBottomRightRect.Top);
            SybeRelStyleKit.drawStarIcon(canvas, new SKRect(0, 0, starBottomRightRect.Width, starBottomRightRect.Height), true);
            canvas.Restore();
        }
        
        /// <summary>
        /// Paints a white rounded rectangle filling frame, then draws the SD card graphic through
        /// drawSDCard_NoMargin inside an inset rectangle. The inset leaves an equal margin of about
        /// 13.6 percent of the width or height on every side.
        /// </summary>
        public static void drawSdCardButton(
            SKCanvas canvas, 
            SKRect frame)
        {
            SKPaint backgroundPaint = PaintCacheGroup18.Paint1;
            // Only the width and height are rounded to whole units; the rectangle still starts at
            // the unrounded frame.Left and frame.Top. For example, a frame 43.6 wide yields a
            // 44-wide background.
            SKRect roundedWhiteRect = new SKRect(
                    frame.Left, 
                    frame.Top, 
                    frame.Left + (float)Math.Floor(frame.Width + 0.5f), 
                    frame.Top + (float)Math.Floor(frame.Height + 0.5f));
            SKPath roundedWhiteRectPath = PaintCacheGroup18.Path1;
            roundedWhiteRectPath.Reset();
            // The corner radius is a fixed 9 units in both directions and does not scale with
            // frame, so small frames get proportionally rounder corners.
            roundedWhiteRectPath.AddRoundRect(roundedWhiteRect, 9, 9);
            backgroundPaint.Reset();
            backgroundPaint.IsAntialias = true;
            backgroundPaint.Style = SKPaintStyle.Fill;
            backgroundPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(roundedWhiteRectPath, backgroundPaint);

            
            
            // For a 44 by 44 frame, 0.13636 * 44 = 5.99984 rounds to 6 and 0.86364 * 44 = 38.00016
            // rounds to 38. That gives a 32 by 32 card area with a 6-unit margin on each side.
            SKRect sdCardBeigeRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.13636f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.13636f + 0.5f), 
                frame.Left + (float)Math.Floor(frame.Width * 0.86364f + 0.5f), 
                frame.Top + (float)Math.Floor(frame.Height * 0.86364f + 0.5f));
            // This is the same clip-and-translate pattern as the stars: the card is drawn at the
            // origin into its own rectangle, and Restore undoes both changes so that later drawing
            // on the canvas is unaffected.
            canvas.Save();
            canvas.ClipRect(sdCardBeigeRect, SKClipOperation.Intersect);
            canvas.Translate(sdCardBeigeRect.Left, sdCardBeigeRect.Top);
            // The white background is painted before this call; painting it afterwards would cover
            // the card.
            SybeRelStyleKit.drawSDCard_NoMargin(canvas, new SKRect(0, 0, sdCardBeigeRect.Width, sdCardBeigeRect.Height));
            canvas.Restore();
        }
        
        /// <summary>
        /// Fills one light gray path made of two contours: a plus sign with rounded arm ends, and a
        /// circle of radius 0.45 of the frame centred at (0.5, 0.5). The plus contour turns in the
        /// opposite direction to the circle, so under the path's default nonzero winding fill the
        /// plus becomes a hole. The result is a gray disc with a plus-shaped cutout.
        /// </summary>
        public static void drawPlus(
            SKCanvas canvas,
            SKRect frame)
        {
            SKPaint plusPaint = PaintCacheGroup19.Paint1;
            // Opaque light gray, with red, green and blue all at 200.
            SKColor lightRoundColor = Helpers.ColorFromArgb(255, 200, 200, 200);
            
            SKPath path = PaintCacheGroup19.Path1;
            
            // The cached path is cleared before the first contour. Both contours are then added to
            // it, so a single DrawPath paints them together under one fill rule.
            path.Reset();
            // The outline begins at the top of the vertical arm, which spans x 0.45 to 0.55 from y
            // 0.10 to 0.90. The horizontal arm spans y 0.45 to 0.55 from x 0.10 to 0.90. For a 40
            // by 40 frame, the vertical arm is 4 units wide and 32 tall.
            path.MoveTo(frame.Left + frame.Width * 0.50250f, frame.Top + frame.Height * 0.10000f);
            path.LineTo(frame.Left + frame.Width * 0.49750f, frame.Top + frame.Height * 0.10000f);
            path.CubicTo(frame.Left + frame.Width * 0.47793f, frame.Top + frame.Height * 0.10000f, frame.Left + frame.Width * 0.46044f, frame.Top + frame.Height * 0.11224f, frame.Left + frame.Width * 0.45375f, frame.Top + frame.Height * 0.13064f);
            path.LineTo(frame.Left + frame.Width * 0.45327f, frame.Top + frame.Height * 0.13256f);
            path.CubicTo(frame.Left + frame.Width * 0.45077f, frame.Top + frame.Height * 0.14014f, frame.Left + frame.Width * 0.45018f, frame.Top + frame.Height * 0.14834f, frame.Left + frame.Width * 0.45004f, frame.Top + frame.Height * 0.45000f);
            path.LineTo(frame.Left + frame.Width * 0.17550f, frame.Top + frame.Height * 0.45000f);
            path.CubicTo(frame.Left + frame.Width * 0.17193f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.16865f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.16561f, frame.Top + frame.Height * 0.45002f);
            path.CubicTo(frame.Left + frame.Width * 0.14990f, frame.Top + frame.Height * 0.45010f, frame.Left + frame.Width * 0.14056f, frame.Top + frame.Height * 0.45061f, frame.Left + frame.Width * 0.13064f, frame.Top + frame.Height * 0.45375f);
            path.CubicTo(frame.Left + frame.Width * 0.11224f, frame.Top + frame.Height * 0.46044f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.47793f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.49750f);
            path.LineTo(frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50000f);
            // All control points of this curve sit on its start point, so it acts as a short
            // straight segment from y 0.50 to 0.5025.
            path.CubicTo(frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50250f);
            path.CubicTo(frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.52207f, frame.Left + frame.Width * 0.11224f, frame.Top + frame.Height * 0.53956f, frame.Left + frame.Width * 0.13064f, frame.Top + frame.Height * 0.54625f);
            path.LineTo(frame.Left + frame.Width * 0.13256f, frame.Top + frame.Height * 0.54673f);
            path.CubicTo(frame.Left + frame.Width * 0.14248f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.15349f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.17643f, frame.Top + frame.Height * 0.55000f);
            path.LineTo(frame.Left + frame.Width * 0.45001f, frame.Top + frame.Height * 0.55000f);
            path.CubicTo(frame.Left + frame.Width * 0.45000f, frame.Top + frame.Height * 0.62613f, frame.Left + frame.Width * 0.45000f, frame.Top + frame.Height * 0.71642f, frame.Left + frame.Width * 0.45000f, frame.Top + frame.Height * 0.82357f);
            path.CubicTo(frame.Left + frame.Width * 0.45000f, frame.Top + frame.Height * 0.84651f, frame.Left + frame.Width * 0.45000f, frame.Top + frame.Height * 0.85752f, frame.Left + frame.Width * 0.45375f, frame.Top + frame.Height * 0.86936f);
            path.CubicTo(frame.Left + frame.Width * 0.46044f, frame.Top + frame.Height * 0.88776f, frame.Left + frame.Width * 0.47793f, frame.Top + frame.Height * 0.90000f, frame.Left + frame.Width * 0.49750f, frame.Top + frame.Height * 0.90000f);
            path.LineTo(frame.Left + frame.Width * 0.50250f, frame.Top + frame.Height * 0.90000f);
            path.CubicTo(frame.Left + frame.Width * 0.52207f, frame.Top + frame.Height * 0.90000f, frame.Left + frame.Width * 0.53956f, frame.Top + frame.Height * 0.88776f, frame.Left + frame.Width * 0.54625f, frame.Top + frame.Height * 0.86936f);
            path.LineTo(frame.Left + frame.Width * 0.54673f, frame.Top + frame.Height * 0.86744f);
            path.CubicTo(frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.85752f, frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.84651f, frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.82357f);
            path.CubicTo(frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.82357f, frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.69356f, frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.55000f);
            path.LineTo(frame.Left + frame.Width * 0.82450f, frame.Top + frame.Height * 0.55000f);
            path.CubicTo(frame.Left + frame.Width * 0.84651f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.85752f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.86936f, frame.Top + frame.Height * 0.54625f);
            path.CubicTo(frame.Left + frame.Width * 0.88776f, frame.Top + frame.Height * 0.53956f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.52207f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50250f);
            path.LineTo(frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50000f);
            path.CubicTo(frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.49750f);
            path.CubicTo(frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.47793f, frame.Left + frame.Width * 0.88776f, frame.Top + frame.Height * 0.46044f, frame.Left + frame.Width * 0.86936f, frame.Top + frame.Height * 0.45375f);
            path.LineTo(frame.Left + frame.Width * 0.86744f, frame.Top + frame.Height * 0.45327f);
            path.CubicTo(frame.Left + frame.Width * 0.85752f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.84651f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.82357f, frame.Top + frame.Height * 0.45000f);
            path.LineTo(frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.45000f);
            path.CubicTo(frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.30607f, frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.17550f, frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.17550f);
            path.CubicTo(frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.15349f, frame.Left + frame.Width * 0.55000f, frame.Top + frame.Height * 0.14248f, frame.Left + frame.Width * 0.54625f, frame.Top + frame.Height * 0.13064f);
            path.CubicTo(frame.Left + frame.Width * 0.53956f, frame.Top + frame.Height * 0.11224f, frame.Left + frame.Width * 0.52207f, frame.Top + frame.Height * 0.10000f, frame.Left + frame.Width * 0.50250f, frame.Top + frame.Height * 0.10000f);
            // Closing here ends the plus contour, so the following MoveTo starts a separate
            // contour instead of joining the circle to the plus.
            path.Close();
            
            // The circle starts at its rightmost point and runs through the bottom, left and top,
            // which is the reverse of the plus outline's turning direction. Reversing either
            // contour would make the plus fill in solid with the disc.
            path.MoveTo(frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.50000f);
            path.CubicTo(frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.74853f, frame.Left + frame.Width * 0.74853f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.95000f);
            path.CubicTo(frame.Left + frame.Width * 0.25147f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.05000f, frame.Top + frame.Height * 0.74853f, frame.Left + frame.Width * 0.05000f, frame.Top + frame.Height * 0.50000f);
            path.CubicTo(frame.Left + frame.Width * 0.05000f, frame.Top + frame.Height * 0.41965f, frame.Left + frame.Width * 0.07106f, frame.Top + frame.Height * 0.34422f, frame.Left + frame.Width * 0.10796f, frame.Top + frame.Height * 0.27893f);
            path.CubicTo(frame.Left + frame.Width * 0.14126f, frame.Top + frame.Height * 0.22000f, frame.Left + frame.Width * 0.18747f, frame.Top + frame.Height * 0.16932f, frame.Left + frame.Width * 0.24274f, frame.Top + frame.Height * 0.13074f);
            path.CubicTo(frame.Left + frame.Width * 0.31565f, frame.Top + frame.Height * 0.07985f, frame.Left + frame.Width * 0.40434f, frame.Top + frame.Height * 0.05000f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.05000f);
            path.CubicTo(frame.Left + frame.Width * 0.74853f, frame.Top + frame.Height * 0.05000f, frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.25147f, frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.50000f);
            path.Close();
            
            // Reset before setting fill style and gray color, so no state from a previous caller
            // remains on the cached paint.
            plusPaint.Reset();
            plusPaint.IsAntialias = true;
            plusPaint.Style = SKPaintStyle.Fill;
            plusPaint.Color = lightRoundColor;
            canvas.DrawPath(path, plusPaint);
        }
        
        /// <summary>
        /// Uses the same construction as drawPlus, with only a horizontal bar running from x 0.10
        /// to 0.90 between y 0.45 and 0.55. It then adds the same 0.45-radius circle and fills both
        /// in light gray, so the bar is cut out of the disc. Its paint and path come from their own
        /// cache group.
        /// </summary>
        public static void drawMinus(
            SKCanvas canvas,
            SKRect frame)
        {
            SKPaint minusPaint = PaintCacheGroup20.Paint1;
            SKColor lightRoundColor = Helpers.ColorFromArgb(255, 200, 200, 200);

            SKPath path = PaintCacheGroup20.Path1;
            path.Reset();
            // The bar outline starts at its top-right end and runs leftward along the top edge.
            // That is the opposite turning direction to the circle added afterwards, which is what
            // leaves the bar unfilled.
            path.MoveTo(frame.Left + frame.Width * 0.82357f, frame.Top + frame.Height * 0.45000f);
            path.LineTo(frame.Left + frame.Width * 0.17550f, frame.Top + frame.Height * 0.45000f);
            path.CubicTo(frame.Left + frame.Width * 0.17193f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.16865f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.16561f, frame.Top + frame.Height * 0.45002f);
            path.CubicTo(frame.Left + frame.Width * 0.14990f, frame.Top + frame.Height * 0.45010f, frame.Left + frame.Width * 0.14056f, frame.Top + frame.Height * 0.45061f, frame.Left + frame.Width * 0.13064f, frame.Top + frame.Height * 0.45375f);
            path.CubicTo(frame.Left + frame.Width * 0.11224f, frame.Top + frame.Height * 0.46044f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.47793f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.49750f);
            path.LineTo(frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50000f);
            path.CubicTo(frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.50250f);
            path.CubicTo(frame.Left + frame.Width * 0.10000f, frame.Top + frame.Height * 0.52207f, frame.Left + frame.Width * 0.11224f, frame.Top + frame.Height * 0.53956f, frame.Left + frame.Width * 0.13064f, frame.Top + frame.Height * 0.54625f);
            path.LineTo(frame.Left + frame.Width * 0.13256f, frame.Top + frame.Height * 0.54673f);
            path.CubicTo(frame.Left + frame.Width * 0.14248f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.15349f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.17643f, frame.Top + frame.Height * 0.55000f);
            path.LineTo(frame.Left + frame.Width * 0.82450f, frame.Top + frame.Height * 0.55000f);
            path.CubicTo(frame.Left + frame.Width * 0.84651f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.85752f, frame.Top + frame.Height * 0.55000f, frame.Left + frame.Width * 0.86936f, frame.Top + frame.Height * 0.54625f);
            path.CubicTo(frame.Left + frame.Width * 0.88776f, frame.Top + frame.Height * 0.53956f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.52207f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50250f);
            path.LineTo(frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50000f);
            path.CubicTo(frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.49750f);
            path.CubicTo(frame.Left + frame.Width * 0.90000f, frame.Top + frame.Height * 0.47793f, frame.Left + frame.Width * 0.88776f, frame.Top + frame.Height * 0.46044f, frame.Left + frame.Width * 0.86936f, frame.Top + frame.Height * 0.45375f);
            path.LineTo(frame.Left + frame.Width * 0.86744f, frame.Top + frame.Height * 0.45327f);
            path.CubicTo(frame.Left + frame.Width * 0.85752f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.84651f, frame.Top + frame.Height * 0.45000f, frame.Left + frame.Width * 0.82357f, frame.Top + frame.Height * 0.45000f);
            path.Close();
            
            // The circle has the same start point and direction as in drawPlus; only the split of
            // its upper-left quarter into curve segments differs.
            path.MoveTo(frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.50000f);
            path.CubicTo(frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.74853f, frame.Left + frame.Width * 0.74853f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.95000f);
            path.CubicTo(frame.Left + frame.Width * 0.25147f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.05000f, frame.Top + frame.Height * 0.74853f, frame.Left + frame.Width * 0.05000f, frame.Top + frame.Height * 0.50000f);
            path.CubicTo(frame.Left + frame.Width * 0.05000f, frame.Top + frame.Height * 0.34713f, frame.Left + frame.Width * 0.12622f, frame.Top + frame.Height * 0.21207f, frame.Left + frame.Width * 0.24274f, frame.Top + frame.Height * 0.13074f);
            path.CubicTo(frame.Left + frame.Width * 0.31565f, frame.Top + frame.Height * 0.07985f, frame.Left + frame.Width * 0.40434f, frame.Top + frame.Height * 0.05000f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.05000f);
            path.CubicTo(frame.Left + frame.Width * 0.74853f, frame.Top + frame.Height * 0.05000f, frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.25147f, frame.Left + frame.Width * 0.95000f, frame.Top + frame.Height * 0.50000f);
            path.Close();
            
            // The paint is reset, then set to an antialiased light-gray fill, before the combined
            // path is drawn.
            minusPaint.Reset();
            minusPaint.IsAntialias = true;
            minusPaint.Style = SKPaintStyle.Fill;
            minusPaint.Color = lightRoundColor;
            canvas.DrawPath(path, minusPaint);
        }
        
        /// <summary>
        /// Draws a white triangle pointing up over a blurred shadow. The apex is at (0.5, 0.16) and
        /// the base runs along y 0.835 from x 0.10163 to 0.89837. The shadow is rendered first in
        /// offscreen layers, and the white fill is painted last so that it sits on top.
        /// </summary>
        public static void drawWhiteArrowUp(
            SKCanvas canvas, 
            SKRect frame)
        {
            
            SKPaint whiteArrowUpPaint = PaintCacheGroup21.Paint1;
            // Takes a black shadow from the cache with the arguments 0, 0 and 5. Its dx, dy and
            // color fields drive the layering below.
            PaintCodeShadow whiteArrowUpShadow = PaintCacheGroup21.Shadow.get(Helpers.ColorBlack, 0f, 0f, 5f);
            
            SKPath whiteArrowUpPath = PaintCacheGroup21.Path1;
            // The cached path is cleared so this call draws only one triangle.
            whiteArrowUpPath.Reset();
            // For a 100 by 100 frame, the triangle's corners are (50, 16), (89.837, 83.5) and
            // (10.163, 83.5).
            whiteArrowUpPath.MoveTo(frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.16000f);
            whiteArrowUpPath.LineTo(frame.Left + frame.Width * 0.89837f, frame.Top + frame.Height * 0.83500f);
            whiteArrowUpPath.LineTo(frame.Left + frame.Width * 0.10163f, frame.Top + frame.Height * 0.83500f);
            whiteArrowUpPath.LineTo(frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.16000f);
            whiteArrowUpPath.Close();
            
            // The paint is reset before cloning, so the shadow copy starts from default settings.
            // Style and Color are set only after the shadow is done, so the clone keeps the
            // default style and color.
            whiteArrowUpPaint.Reset();
            whiteArrowUpPaint.IsAntialias = true;
            // The outer layer isolates the shadow compositing: blend modes used inside it act on
            // this layer's pixels, not on what is already on the canvas.
            var backgroundPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(backgroundPaint);
            // The offset is applied inside the layer, so the matching Restore also removes it
            // before the white triangle is drawn.
            canvas.Translate(whiteArrowUpShadow.dx, whiteArrowUpShadow.dy);
            // A copy is blurred and blended, which leaves the cached paint unblurred for the final
            // fill.
            var whiteArrowUpShadowPaint = whiteArrowUpPaint.Clone();
            whiteArrowUpShadow.setBlurOfPaint(whiteArrowUpShadowPaint);
            // Paints the blurred triangle into the layer; only its coverage matters, because the
            // next steps replace its color.
            canvas.DrawPath(whiteArrowUpPath, whiteArrowUpShadowPaint);
            // With SrcIn, the inner layer's pixels are kept only where the blurred shape already
            // has coverage, scaled by that shape's alpha.
            whiteArrowUpShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(whiteArrowUpShadowPaint);
            // Src fills the whole inner layer with the shadow color. On the following Restore, the
            // SrcIn layer paint masks it to the blurred triangle, which tints the shadow.
            canvas.DrawColor(whiteArrowUpShadow.color, SKBlendMode.Src);
            canvas.Restore();
            // The copy is disposed after the inner layer using it has been composited; the cached
            // paint stays available for reuse.
            whiteArrowUpShadowPaint.Dispose();
            // Composites the finished shadow onto the canvas and removes the shadow translation.
            canvas.Restore();
            whiteArrowUpPaint.Style = SKPaintStyle.Fill;
            whiteArrowUpPaint.Color = Helpers.ColorWhite;
            // Drawn last, unblurred and opaque white, on top of the shadow just composited.
            canvas.DrawPath(whiteArrowUpPath, whiteArrowUpPaint);
        }
    }
}
