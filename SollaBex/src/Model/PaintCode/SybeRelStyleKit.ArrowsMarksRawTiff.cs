/*
 * Draws small vector icons onto a SkiaSharp canvas: outward- and inward-pointing double arrows
 * whose fill depends on highlight and enabled flags, a check mark, an X mark, a curved
 * double-headed arrow, and RAW and TIFF labels as filled rounded badges with centred white text.
 * Every coordinate is a fraction of the caller's frame, so each icon scales to whatever rectangle
 * it is given, and some bar edges are snapped to whole-pixel offsets from the frame's origin. Each
 * method takes its paint and paths from its own static cache class and resets each one before
 * building and filling its shapes. The methods do not call each other and can run in any order;
 * none leaves the canvas clipped or translated.
 */
using SkiaSharp;
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelStyleKit {
        #region Drawing Methoden
        /// <summary>
        /// Draws two arrows pointing away from the centre, left tip near x 4% and right tip near x
        /// 96%. Each has a horizontal shaft and a short vertical bar at its inner end, all filled
        /// in one colour.
        /// </summary>
        public static void drawArrowsOut(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled) {

            SKPaint arrowsOutPaint = ArcPathCache.PrimaryPaint;
            SKColor color1 = Helpers.ColorFromArgb(200, 0, 90, 220);
            SKColor color2 = Helpers.ColorFromArgb(255, 200, 200, 200);
            SKColor color3 = Helpers.ColorFromArgb(255, 100, 100, 100);
            // Highlight wins over the enabled flag: highlighted gives color1, whose alpha of 200
            // makes it partly transparent, whatever buttonEnabled is. Otherwise enabled gives the
            // light grey color2 and disabled the darker color3.
            SKColor color4 = buttonHighlighted ? color1 : buttonEnabled ? color2 : color3;

            // Triangle tip at (4%, 50%), base at x 26% from y 31% to 69%. The contour is never
            // closed, but a fill treats an open contour as closed, so it still paints a triangle.
            SKPath leftArrowPath = ArcPathCache.FirstPath;
            leftArrowPath.Reset();
            leftArrowPath.MoveTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.5f);
            leftArrowPath.LineTo(frame.Left + frame.Width * 0.26f, frame.Top + frame.Height * 0.31f);
            leftArrowPath.LineTo(frame.Left + frame.Width * 0.26f, frame.Top + frame.Height * 0.69f);


            // The shared paint is reset before every shape, so settings left by an earlier caller
            // of the same cache cannot leak into this fill.
            arrowsOutPaint.Reset();
            arrowsOutPaint.IsAntialias = true;
            arrowsOutPaint.IsStroke = false;
            arrowsOutPaint.Color = color4;
            canvas.DrawPath(leftArrowPath, arrowsOutPaint);


            // Mirror image of the left arrow, tip at x 96%. It also repeats the start point and
            // closes the contour, which gives the same filled triangle.
            SKPath rightArrowPath = ArcPathCache.SecondPath;
            rightArrowPath.Reset();
            rightArrowPath.MoveTo(frame.Left + frame.Width * 0.96f, frame.Top + frame.Height * 0.5f);
            rightArrowPath.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.31f);
            rightArrowPath.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.69f);
            rightArrowPath.LineTo(frame.Left + frame.Width * 0.96f, frame.Top + frame.Height * 0.5f);
            rightArrowPath.Close();

            arrowsOutPaint.Reset();
            arrowsOutPaint.IsAntialias = true;
            arrowsOutPaint.IsStroke = false;
            arrowsOutPaint.Color = color4;
            canvas.DrawPath(rightArrowPath, arrowsOutPaint);


            // Despite its name, this is the shaft of the right arrow, running from x 53% to 76%.
            // Math.Floor(v + 0.5) rounds each offset to the nearest whole unit from the frame's
            // origin. For a 40×40 frame: 0.53·40=21.2→21, 0.76·40=30.4→30, 0.46·40=18.4→18,
            // 0.54·40=21.6→22. The bar therefore spans Left+21..Left+30 and Top+18..Top+22.
            var leftBorderRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.53f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.46f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.76f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.54f + 0.5f)));

            // Each of the six shapes uses its own cached path, reset first so geometry from a
            // previous call does not accumulate.
            SKPath leftBorderPath = ArcPathCache.ThirdPath;
            leftBorderPath.Reset();
            leftBorderPath.MoveTo(leftBorderRect.Left, leftBorderRect.Top);
            leftBorderPath.LineTo(leftBorderRect.Right, leftBorderRect.Top);
            leftBorderPath.LineTo(leftBorderRect.Right, leftBorderRect.Bottom);
            leftBorderPath.LineTo(leftBorderRect.Left, leftBorderRect.Bottom);
            leftBorderPath.Close();

            arrowsOutPaint.Reset();
            arrowsOutPaint.IsAntialias = true;
            arrowsOutPaint.IsStroke = false;
            arrowsOutPaint.Color = color4;
            canvas.DrawPath(leftBorderPath, arrowsOutPaint);


            // Shaft of the left arrow, x 24% to 47%, ending 6% short of the right shaft to leave a
            // gap at the centre.
            var rightBorderRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.24f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.46f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.47f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.54f + 0.5f)));

            SKPath rightBorderPath = ArcPathCache.FourthPath;
            rightBorderPath.Reset();
            rightBorderPath.MoveTo(rightBorderRect.Left, rightBorderRect.Top);
            rightBorderPath.LineTo(rightBorderRect.Right, rightBorderRect.Top);
            rightBorderPath.LineTo(rightBorderRect.Right, rightBorderRect.Bottom);
            rightBorderPath.LineTo(rightBorderRect.Left, rightBorderRect.Bottom);
            rightBorderPath.Close();

            arrowsOutPaint.Reset();
            arrowsOutPaint.IsAntialias = true;
            arrowsOutPaint.IsStroke = false;
            arrowsOutPaint.Color = color4;
            canvas.DrawPath(rightBorderPath, arrowsOutPaint);



            // Vertical bar at x 41% to 47% and y 38% to 62%, closing the inner end of the left
            // shaft. It is taller than the shaft, so it reads as a stop line.
            var leftRightMiddleRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.41f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.38f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.47f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.62f + 0.5f)));

            SKPath leftRightMiddlePath = ArcPathCache.FifthPath;
            leftRightMiddlePath.Reset();
            leftRightMiddlePath.MoveTo(leftRightMiddleRect.Left, leftRightMiddleRect.Top);
            leftRightMiddlePath.LineTo(leftRightMiddleRect.Right, leftRightMiddleRect.Top);
            leftRightMiddlePath.LineTo(leftRightMiddleRect.Right, leftRightMiddleRect.Bottom);
            leftRightMiddlePath.LineTo(leftRightMiddleRect.Left, leftRightMiddleRect.Bottom);
            leftRightMiddlePath.Close();

            arrowsOutPaint.Reset();
            arrowsOutPaint.IsAntialias = true;
            arrowsOutPaint.IsStroke = false;
            arrowsOutPaint.Color = color4;
            canvas.DrawPath(leftRightMiddlePath, arrowsOutPaint);


            // Matching vertical bar at x 53% to 59% on the inner end of the right shaft.
            var middleDividerRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.53f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.38f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.59f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.62f + 0.5f)));

            SKPath middleDividerPath = ArcPathCache.SixthPath;
            middleDividerPath.Reset();
            middleDividerPath.MoveTo(middleDividerRect.Left, middleDividerRect.Top);
            middleDividerPath.LineTo(middleDividerRect.Right, middleDividerRect.Top);
            middleDividerPath.LineTo(middleDividerRect.Right, middleDividerRect.Bottom);
            middleDividerPath.LineTo(middleDividerRect.Left, middleDividerRect.Bottom);
            middleDividerPath.Close();

            arrowsOutPaint.Reset();
            arrowsOutPaint.IsAntialias = true;
            arrowsOutPaint.IsStroke = false;
            arrowsOutPaint.Color = color4;
            canvas.DrawPath(middleDividerPath, arrowsOutPaint);
        }
        /// <summary>
        /// Same six-shape layout as drawArrowsOut with the directions reversed. Both triangles
        /// point inward to tips at x 54% and 46%, the shafts run out to the edges, and the vertical
        /// bars sit at the outer ends. It uses its own cache, so its paths and paint are distinct
        /// from drawArrowsOut's.
        /// </summary>
        public static void drawArrowsIn(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled) {

            SKPaint arrowsInPaint = HeaderPathCache.PrimaryPaint;
            SKColor color1 = Helpers.ColorFromArgb(200, 0, 90, 220);
            SKColor color2 = Helpers.ColorFromArgb(255, 200, 200, 200);
            SKColor color3 = Helpers.ColorFromArgb(255, 100, 100, 100);
            // Highlighted overrides enabled, exactly as in drawArrowsOut.
            SKColor color4 = buttonHighlighted ? color1 : buttonEnabled ? color2 : color3;


            // Triangle on the right half pointing left: tip (54%, 50%), base at x 76%. The contour
            // is left open and is implicitly closed by the fill.
            SKPath leftArrowPath = HeaderPathCache.FirstPath;
            leftArrowPath.Reset();
            leftArrowPath.MoveTo(frame.Left + frame.Width * 0.54f, frame.Top + frame.Height * 0.5f);
            leftArrowPath.LineTo(frame.Left + frame.Width * 0.76f, frame.Top + frame.Height * 0.31f);
            leftArrowPath.LineTo(frame.Left + frame.Width * 0.76f, frame.Top + frame.Height * 0.69f);

            arrowsInPaint.Reset();
            arrowsInPaint.IsAntialias = true;
            arrowsInPaint.IsStroke = false;
            arrowsInPaint.Color = color4;
            canvas.DrawPath(leftArrowPath, arrowsInPaint);


            // Triangle on the left half pointing right: tip (46%, 50%), base at x 24%.
            SKPath rightArrowPath = HeaderPathCache.SecondPath;
            rightArrowPath.Reset();
            rightArrowPath.MoveTo(frame.Left + frame.Width * 0.46f, frame.Top + frame.Height * 0.5f);
            rightArrowPath.LineTo(frame.Left + frame.Width * 0.24f, frame.Top + frame.Height * 0.31f);
            rightArrowPath.LineTo(frame.Left + frame.Width * 0.24f, frame.Top + frame.Height * 0.69f);
            rightArrowPath.LineTo(frame.Left + frame.Width * 0.46f, frame.Top + frame.Height * 0.5f);
            rightArrowPath.Close();

            arrowsInPaint.Reset();
            arrowsInPaint.IsAntialias = true;
            arrowsInPaint.IsStroke = false;
            arrowsInPaint.Color = color4;
            canvas.DrawPath(rightArrowPath, arrowsInPaint);

            // Right-hand shaft from x 74% to 97%, starting just inside the right triangle's base
            // at 76% so the two overlap. Offsets are rounded to whole units as in drawArrowsOut.
            var leftBorderRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.74f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.46f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.97f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.54f + 0.5f)));

            SKPath leftBorderPath = HeaderPathCache.ThirdPath;
            leftBorderPath.Reset();
            leftBorderPath.MoveTo(leftBorderRect.Left, leftBorderRect.Top);
            leftBorderPath.LineTo(leftBorderRect.Right, leftBorderRect.Top);
            leftBorderPath.LineTo(leftBorderRect.Right, leftBorderRect.Bottom);
            leftBorderPath.LineTo(leftBorderRect.Left, leftBorderRect.Bottom);
            leftBorderPath.Close();

            arrowsInPaint.Reset();
            arrowsInPaint.IsAntialias = true;
            arrowsInPaint.IsStroke = false;
            arrowsInPaint.Color = color4;
            canvas.DrawPath(leftBorderPath, arrowsInPaint);


            // Left-hand shaft from x 3% to 26%, overlapping the left triangle's base at 24%.
            var rightBorderRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.03f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.46f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.26f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.54f + 0.5f)));

            SKPath rightBorderPath = HeaderPathCache.FourthPath;
            rightBorderPath.Reset();
            rightBorderPath.MoveTo(rightBorderRect.Left, rightBorderRect.Top);
            rightBorderPath.LineTo(rightBorderRect.Right, rightBorderRect.Top);
            rightBorderPath.LineTo(rightBorderRect.Right, rightBorderRect.Bottom);
            rightBorderPath.LineTo(rightBorderRect.Left, rightBorderRect.Bottom);
            rightBorderPath.Close();

            arrowsInPaint.Reset();
            arrowsInPaint.IsAntialias = true;
            arrowsInPaint.IsStroke = false;
            arrowsInPaint.Color = color4;
            canvas.DrawPath(rightBorderPath, arrowsInPaint);


            // Vertical bar at the far left end, x 2% to 8%, spanning y 38% to 62%.
            var leftRightMiddleRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.02f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.38f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.08f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.62f + 0.5f)));

            SKPath leftRightMiddlePath = HeaderPathCache.FifthPath;
            leftRightMiddlePath.Reset();
            leftRightMiddlePath.MoveTo(leftRightMiddleRect.Left, leftRightMiddleRect.Top);
            leftRightMiddlePath.LineTo(leftRightMiddleRect.Right, leftRightMiddleRect.Top);
            leftRightMiddlePath.LineTo(leftRightMiddleRect.Right, leftRightMiddleRect.Bottom);
            leftRightMiddlePath.LineTo(leftRightMiddleRect.Left, leftRightMiddleRect.Bottom);
            leftRightMiddlePath.Close();

            arrowsInPaint.Reset();
            arrowsInPaint.IsAntialias = true;
            arrowsInPaint.IsStroke = false;
            arrowsInPaint.Color = color4;
            canvas.DrawPath(leftRightMiddlePath, arrowsInPaint);


            // Vertical bar at the far right end, x 92% to 98%.
            var middleDividerRect = new SKRect((float)(frame.Left + Math.Floor(frame.Width * 0.92f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.38f + 0.5f)), (float)(frame.Left + Math.Floor(frame.Width * 0.98f + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height * 0.62f + 0.5f)));

            SKPath middleDividerPath = HeaderPathCache.SixthPath;
            middleDividerPath.Reset();
            middleDividerPath.MoveTo(middleDividerRect.Left, middleDividerRect.Top);
            middleDividerPath.LineTo(middleDividerRect.Right, middleDividerRect.Top);
            middleDividerPath.LineTo(middleDividerRect.Right, middleDividerRect.Bottom);
            middleDividerPath.LineTo(middleDividerRect.Left, middleDividerRect.Bottom);
            middleDividerPath.Close();

            arrowsInPaint.Reset();
            arrowsInPaint.IsAntialias = true;
            arrowsInPaint.IsStroke = false;
            arrowsInPaint.Color = color4;
            canvas.DrawPath(middleDividerPath, arrowsInPaint);
        }
        /// <summary>
        /// Fills a single green six-sided check-mark polygon scaled to the frame. It takes no state
        /// flags, so it always looks the same.
        /// </summary>
        public static void drawCheckMark(SKCanvas canvas, SKRect frame) {
            SKPaint checkMarkPaint = PaintPathPairCache.PrimaryPaint;
            SKColor color1 = Helpers.ColorFromArgb(255, 76, 217, 100);

            SKPath checkMarkPath = PaintPathPairCache.FirstPath;
            checkMarkPath.Reset();
            // Outline order: bottom vertex (37%, 85%), up the long stroke to (93%, 29%) and (82%,
            // 18%), back down to the inner corner (37%, 63%), out along the short stroke to (21%,
            // 47%) and (10%, 58%), then back to the start. For a 100×100 frame the bottom vertex
            // lands at (37, 85).
            checkMarkPath.MoveTo(frame.Left + frame.Width * 0.37f, frame.Top + frame.Height * 0.85f);
            checkMarkPath.LineTo(frame.Left + frame.Width * 0.93f, frame.Top + frame.Height * 0.29f);
            checkMarkPath.LineTo(frame.Left + frame.Width * 0.82f, frame.Top + frame.Height * 0.18f);
            checkMarkPath.LineTo(frame.Left + frame.Width * 0.37f, frame.Top + frame.Height * 0.63f);
            checkMarkPath.LineTo(frame.Left + frame.Width * 0.21f, frame.Top + frame.Height * 0.47f);
            checkMarkPath.LineTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.58f);
            checkMarkPath.LineTo(frame.Left + frame.Width * 0.37f, frame.Top + frame.Height * 0.85f);
            checkMarkPath.Close();

            checkMarkPaint.Reset();
            checkMarkPaint.IsAntialias = true;
            checkMarkPaint.IsStroke = false;
            checkMarkPaint.Color = color1;
            canvas.DrawPath(checkMarkPath, checkMarkPaint);
        }
        /// <summary>
        /// Fills two crossing red bars forming an X, each a four-cornered band drawn with the same
        /// cached paint.
        /// </summary>
        public static void drawXMark(SKCanvas canvas, SKRect frame) {

            SKPaint checkMark2Paint = ThreePathCache.PrimaryPaint;
            SKColor color1 = Helpers.ColorFromArgb(255, 255, 59, 48);


            // Bar from lower left (19%, 74%) to upper right (75%, 18%). Its thickness comes from
            // the 8% offset in both x and y between the two long edges.
            SKPath checkMark2Path = ThreePathCache.FirstPath;
            checkMark2Path.Reset();
            checkMark2Path.MoveTo(frame.Left + frame.Width * 0.19f, frame.Top + frame.Height * 0.74f);
            checkMark2Path.LineTo(frame.Left + frame.Width * 0.75f, frame.Top + frame.Height * 0.18f);
            checkMark2Path.LineTo(frame.Left + frame.Width * 0.83f, frame.Top + frame.Height * 0.26f);
            checkMark2Path.LineTo(frame.Left + frame.Width * 0.27f, frame.Top + frame.Height * 0.82f);
            checkMark2Path.LineTo(frame.Left + frame.Width * 0.19f, frame.Top + frame.Height * 0.74f);
            checkMark2Path.Close();

            checkMark2Paint.Reset();
            checkMark2Paint.IsAntialias = true;
            checkMark2Paint.IsStroke = false;
            checkMark2Paint.Color = color1;
            canvas.DrawPath(checkMark2Path, checkMark2Paint);


            // Mirror bar from upper left to lower right. It crosses the first bar near the frame's
            // centre.
            SKPath checkMark3Path = ThreePathCache.SecondPath;
            checkMark3Path.Reset();
            checkMark3Path.MoveTo(frame.Left + frame.Width * 0.18f, frame.Top + frame.Height * 0.26f);
            checkMark3Path.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.82f);
            checkMark3Path.LineTo(frame.Left + frame.Width * 0.82f, frame.Top + frame.Height * 0.74f);
            checkMark3Path.LineTo(frame.Left + frame.Width * 0.26f, frame.Top + frame.Height * 0.18f);
            checkMark3Path.LineTo(frame.Left + frame.Width * 0.18f, frame.Top + frame.Height * 0.26f);
            checkMark3Path.Close();

            // The paint is reset and set up again identically, so this bar gets the same red fill
            // as the first.
            checkMark2Paint.Reset();
            checkMark2Paint.IsAntialias = true;
            checkMark2Paint.IsStroke = false;
            checkMark2Paint.Color = color1;
            canvas.DrawPath(checkMark3Path, checkMark2Paint);
        }
        /// <summary>
        /// Fills one closed outline of a horizontal double-headed arrow with curved barbs, always
        /// in light grey; it has no highlight or enabled state.
        /// </summary>
        public static void drawArrowsPointingOut(SKCanvas canvas, SKRect frame) {

            SKPaint arrowsPointing_OutPaint = IconPaintCache.PrimaryPaint;
            SKColor color1 = Helpers.ColorFromArgb(255, 200, 200, 200);

            SKPath arrowsPointing_OutPath = IconPaintCache.FirstPath;
            arrowsPointing_OutPath.Reset();
            // The outline starts at the right tip (94%, ~49.6%), runs down the lower right barb
            // and along the shaft's underside at y 52%. It then passes the lower left barb to the
            // left tip at 4%, climbs the upper left barb, runs back along the top of the shaft at
            // y ~47.3% and returns to the right tip.
            arrowsPointing_OutPath.MoveTo(frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.49627f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.91689f, frame.Top + frame.Height * 0.51938f, frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.67333f, frame.Left + frame.Width * 0.77333f, frame.Top + frame.Height * 0.67333f);
            arrowsPointing_OutPath.LineTo(frame.Left + frame.Width * 0.73333f, frame.Top + frame.Height * 0.64f);
            arrowsPointing_OutPath.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.52f);
            // Bottom edge of the shaft, straight across from x 84% to 14%. The shaft is about 4.7%
            // of the frame's height thick.
            arrowsPointing_OutPath.LineTo(frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.52f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.18542f, frame.Top + frame.Height * 0.56557f, frame.Left + frame.Width * 0.25333f, frame.Top + frame.Height * 0.61333f, frame.Left + frame.Width * 0.25333f, frame.Top + frame.Height * 0.61333f);
            arrowsPointing_OutPath.LineTo(frame.Left + frame.Width * 0.22667f, frame.Top + frame.Height * 0.66f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.22667f, frame.Top + frame.Height * 0.66f, frame.Left + frame.Width * 0.06311f, frame.Top + frame.Height * 0.51938f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.49627f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.12208f, frame.Top + frame.Height * 0.41419f, frame.Left + frame.Width * 0.22668f, frame.Top + frame.Height * 0.32666f, frame.Left + frame.Width * 0.22667f, frame.Top + frame.Height * 0.32667f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.22713f, frame.Top + frame.Height * 0.32712f, frame.Left + frame.Width * 0.25333f, frame.Top + frame.Height * 0.36667f, frame.Left + frame.Width * 0.25333f, frame.Top + frame.Height * 0.36667f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.25333f, frame.Top + frame.Height * 0.36667f, frame.Left + frame.Width * 0.1793f, frame.Top + frame.Height * 0.43403f, frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.47333f);
            // Every point of this cubic lies at y ~47.3%, so it draws a straight top edge of the
            // shaft from x 14% to 84%.
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.47333f, frame.Left + frame.Width * 0.68575f, frame.Top + frame.Height * 0.47333f, frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.47333f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.8007f, frame.Top + frame.Height * 0.43403f, frame.Left + frame.Width * 0.73333f, frame.Top + frame.Height * 0.36667f, frame.Left + frame.Width * 0.73333f, frame.Top + frame.Height * 0.36667f);
            arrowsPointing_OutPath.CubicTo(frame.Left + frame.Width * 0.73333f, frame.Top + frame.Height * 0.36667f, frame.Left + frame.Width * 0.76933f, frame.Top + frame.Height * 0.32771f, frame.Left + frame.Width * 0.77034f, frame.Top + frame.Height * 0.3267f);
            // Final segment back to the start point, followed by an explicit close so the fill
            // covers a single region.
            arrowsPointing_OutPath.LineTo(frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.49627f);
            arrowsPointing_OutPath.Close();
            arrowsPointing_OutPaint.Reset();
            arrowsPointing_OutPaint.IsAntialias = true;
            arrowsPointing_OutPaint.IsStroke = false;
            arrowsPointing_OutPaint.Color = color1;
            canvas.DrawPath(arrowsPointing_OutPath, arrowsPointing_OutPaint);
        }
        /// <summary>
        /// Fills a rounded badge over the frame using Helpers.ColorRed, then draws the white text
        /// "RAW" centred inside it at the given font size.
        /// </summary>
        public static void drawRaw(SKCanvas canvas, Context context, SKRect frame, float fontSize) {
            SKPaint rAWPaint = StaticLayoutCache.PrimaryPaint;
            SKColor color2 = Helpers.ColorFromArgb(255, 255, 255, 255);


            // Keeps the frame's left and top as they are and rounds only width and height to whole
            // units. Width 47.6 becomes 48, so the right edge is Left+48.
            var rectangle2Rect = new SKRect((float)frame.Left, (float)frame.Top, (float)(frame.Left + Math.Floor(frame.Width + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height + 0.5f)));

            SKPath rectangle2Path = StaticLayoutCache.FirstPath;
            rectangle2Path.Reset();
            // Rounded rectangle with 2-unit corner radii in both directions, filled before the
            // text so the text lands on top.
            rectangle2Path.AddRoundRect(rectangle2Rect, 2f, 2f);

            rAWPaint.Reset();
            rAWPaint.IsAntialias = true;
            rAWPaint.IsStroke = false;
            rAWPaint.Color = Helpers.ColorRed;
            canvas.DrawPath(rectangle2Path, rAWPaint);

            // The secondary cached paint holds the text settings, so the badge's fill paint is
            // left unchanged.
            SKPaint fillPaint = StaticLayoutCache.SecondaryPaint;
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Color = color2;
            // Typeface is resolved by name through TypefaceManager each call, since the paint
            // reset clears the earlier setting.
            fillPaint.Typeface = TypefaceManager.GetTypeface("HelveticaNeue");
            fillPaint.TextSize = fontSize;
            // We need to measure the text before we draw it
            // Measure = Create a new StaticLayout
            StaticLayout rAWRect = StaticLayoutCache.Layout.get((int)rectangle2Rect.Width, SKTextAlign.Center, "RAW", fillPaint);
            // Saving first lets the later Restore undo both the clip and the translate. The
            // translate's y offset centres the layout vertically: badge height 20 and layout
            // height 14 give Top+3. A layout taller than the badge gives a negative offset, and
            // the clip then cuts the text off at the badge edges. The clip is not antialiased, so
            // its edge is hard.
            canvas.Save();
            // Clip to the rectangle
            canvas.ClipRect(rectangle2Rect, SKClipOperation.Intersect, false);
            // Move to the start of the rectangle and set it to MIDDLE => Vertical Alignment
            canvas.Translate(rectangle2Rect.Left, rectangle2Rect.Top + (rectangle2Rect.Height - rAWRect.getHeight()) / 2f);
            // Finally, draw it
            rAWRect.draw(canvas);
            // Without this restore the caller's canvas would stay clipped to the badge and shifted
            // by the translate.
            canvas.Restore();
        }
        /// <summary>
        /// Same badge-and-label drawing as drawRaw, but filled with Helpers.ColorGreen and showing
        /// "TIFF". It uses its own cache, so its paints and paths are separate from drawRaw's.
        /// </summary>
        public static void drawTiff(SKCanvas canvas, Context context, SKRect frame, float fontSize) {
            SKPaint tIFFPaint = StaticLayoutPaintCache.PrimaryPaint;
            SKColor color = Helpers.ColorFromArgb(255, 255, 255, 255);


            // Only width and height are rounded to whole units; left and top come straight from
            // the frame.
            var rectangleRect = new SKRect((float)frame.Left, (float)frame.Top, (float)(frame.Left + Math.Floor(frame.Width + 0.5f)), (float)(frame.Top + Math.Floor(frame.Height + 0.5f)));

            SKPath rectanglePath = StaticLayoutPaintCache.FirstPath;
            rectanglePath.Reset();
            rectanglePath.AddRoundRect(rectangleRect, 2f, 2f);

            tIFFPaint.Reset();
            tIFFPaint.IsAntialias = true;
            tIFFPaint.IsStroke = false;
            // The badge colour is the only visual difference from drawRaw apart from the text.
            tIFFPaint.Color = Helpers.ColorGreen;
            canvas.DrawPath(rectanglePath, tIFFPaint);

            SKPaint fillPaint = StaticLayoutPaintCache.SecondaryPaint;
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Color = color;
            fillPaint.Typeface = TypefaceManager.GetTypeface("HelveticaNeue");
            fillPaint.TextSize = fontSize;
            // We need to measure the text before we draw it
            // Measure = Create a new StaticLayout
            StaticLayout tIFFRect = StaticLayoutPaintCache.Layout.get((int)rectangleRect.Width, SKTextAlign.Center, "TIFF", fillPaint);
            // The save pairs with the Restore below. The vertical centring works as in drawRaw:
            // Top + (badge height − layout height) / 2.
            canvas.Save();
            // Clip to the rectangle
            canvas.ClipRect(rectangleRect, SKClipOperation.Intersect, false);
            // Move to the start of the rectangle and set it to MIDDLE => Vertical Alignment
            canvas.Translate(rectangleRect.Left, rectangleRect.Top + (rectangleRect.Height - tIFFRect.getHeight()) / 2f);
            // Finally, draw it
            tIFFRect.draw(canvas);
            // Undoes the clip and translate so later drawing on the canvas is not affected.
            canvas.Restore();
        }
        #endregion
    }
}
