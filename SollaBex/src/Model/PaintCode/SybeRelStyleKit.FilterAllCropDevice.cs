/*
 * Draws three white icons onto a SkiaSharp canvas, each scaled to a caller-supplied frame, and
 * holds lazily created static paints, shadows and paths. Each draw method takes a paint and one or
 * more paths from a static asset holder, resets each path and rebuilds it from fractions of the
 * frame's width and height offset by frame.Left and frame.Top. It then resets the paint, sets an
 * antialiased white fill and calls DrawPath. The paint and paths are shared static objects that
 * every call rebuilds in place, so draws that use them must run one after another. The nested
 * asset classes create each SKPaint, SKPath or PaintCodeShadow on first read and return that same
 * instance on every later read.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    /// <summary>
    /// Style kit used by SybeRel.
    /// </summary>
    public partial class SybeRelStyleKit
    {
        /// <summary>
        /// Fills two white shapes inside frame. The first is one closed outline spanning about
        /// 20.5%–80.8% of the width and 11.5%–70.5% of the height. The second is a path of four
        /// contours lying between about 77.5% and 93.6% of the height. Every point is frame.Left +
        /// frame.Width * fx, frame.Top + frame.Height * fy, so the drawing stretches with the
        /// frame, and a zero-size frame collapses every point onto its top-left corner.
        /// </summary>
        public static void drawFilterAllWithText(SKCanvas canvas, SKRect frame)
        {
            //// FilterAll
            //// White Box
            SKPaint boxStroke = FilterAllAssets.Paint;
            var boxRect = new SKRect(
                frame.Left + (float)Math.Floor((double)((frame.Width - 47F) * 0.51613F + 0.5F)),
                frame.Top + (float)Math.Floor((double)((frame.Height - 46F) * 0.28125F + 0.5F)),
                frame.Left + (float)Math.Floor((double)((frame.Width - 47F) * 0.51613F + 0.5F)) + 47F,
                frame.Top + (float)Math.Floor((double)((frame.Height - 46F) * 0.28125F + 0.5F)) + 46F);

            //// Top
            var topPath = FilterAllAssets.BoxPath;
            // Reset clears whatever the shared path held from the previous call. Without it the
            // new contour would be appended to the old one, and each draw would add another copy.
            topPath.Reset();
            // Starts near the right end of the top edge. For a 78×78 frame at the origin this
            // point is (62.05, 9.05), from 0.79551 × 78 and 0.11608 × 78.
            topPath.MoveTo(frame.Left + frame.Width * 0.79551F, frame.Top + frame.Height * 0.11608F);
            // These two cubics round the top-right corner into the right side, which then runs
            // straight down to 22.4% of the height.
            topPath.CubicTo(frame.Left + frame.Width * 0.80127F, frame.Top + frame.Height * 0.11755F, frame.Left + frame.Width * 0.80478F, frame.Top + frame.Height * 0.12016F, frame.Left + frame.Width * 0.8064F, frame.Top + frame.Height * 0.12348F);
            topPath.CubicTo(frame.Left + frame.Width * 0.80769F, frame.Top + frame.Height * 0.12652F, frame.Left + frame.Width * 0.80769F, frame.Top + frame.Height * 0.12934F, frame.Left + frame.Width * 0.80769F, frame.Top + frame.Height * 0.13498F);
            topPath.LineTo(frame.Left + frame.Width * 0.80769F, frame.Top + frame.Height * 0.22399F);
            topPath.CubicTo(frame.Left + frame.Width * 0.80769F, frame.Top + frame.Height * 0.22963F, frame.Left + frame.Width * 0.80769F, frame.Top + frame.Height * 0.23246F, frame.Left + frame.Width * 0.80656F, frame.Top + frame.Height * 0.235F);
            // From the right side the outline narrows toward the middle, reaching 58.388% of the
            // width at 48.3% of the height.
            topPath.CubicTo(frame.Left + frame.Width * 0.80656F, frame.Top + frame.Height * 0.235F, frame.Left + frame.Width * 0.67443F, frame.Top + frame.Height * 0.38495F, frame.Left + frame.Width * 0.58388F, frame.Top + frame.Height * 0.48322F);
            // This cubic's control points sit on the same x as its ends, so it draws a straight
            // vertical edge down to 70.5% of the height.
            topPath.CubicTo(frame.Left + frame.Width * 0.58388F, frame.Top + frame.Height * 0.52556F, frame.Left + frame.Width * 0.58388F, frame.Top + frame.Height * 0.70513F, frame.Left + frame.Width * 0.58388F, frame.Top + frame.Height * 0.70513F);
            // The bottom edge crosses from 58.388% to 42.894% of the width, a span of 0.15494 ×
            // width, about 12.1 units on a 78-wide frame.
            topPath.LineTo(frame.Left + frame.Width * 0.42894F, frame.Top + frame.Height * 0.70513F);
            topPath.CubicTo(frame.Left + frame.Width * 0.42894F, frame.Top + frame.Height * 0.70513F, frame.Left + frame.Width * 0.42894F, frame.Top + frame.Height * 0.52556F, frame.Left + frame.Width * 0.42894F, frame.Top + frame.Height * 0.48322F);
            // The left-hand taper climbs back out to the left side at about 20.6% of the width and
            // 23.6% of the height.
            topPath.CubicTo(frame.Left + frame.Width * 0.33839F, frame.Top + frame.Height * 0.38495F, frame.Left + frame.Width * 0.20646F, frame.Top + frame.Height * 0.23558F, frame.Left + frame.Width * 0.20646F, frame.Top + frame.Height * 0.23558F);
            topPath.CubicTo(frame.Left + frame.Width * 0.20513F, frame.Top + frame.Height * 0.23246F, frame.Left + frame.Width * 0.20513F, frame.Top + frame.Height * 0.22963F, frame.Left + frame.Width * 0.20513F, frame.Top + frame.Height * 0.22399F);
            topPath.LineTo(frame.Left + frame.Width * 0.20513F, frame.Top + frame.Height * 0.13498F);
            topPath.CubicTo(frame.Left + frame.Width * 0.20513F, frame.Top + frame.Height * 0.12934F, frame.Left + frame.Width * 0.20513F, frame.Top + frame.Height * 0.12652F, frame.Left + frame.Width * 0.20626F, frame.Top + frame.Height * 0.12397F);
            topPath.CubicTo(frame.Left + frame.Width * 0.20804F, frame.Top + frame.Height * 0.12016F, frame.Left + frame.Width * 0.21155F, frame.Top + frame.Height * 0.11755F, frame.Left + frame.Width * 0.216F, frame.Top + frame.Height * 0.11635F);
            topPath.CubicTo(frame.Left + frame.Width * 0.22008F, frame.Top + frame.Height * 0.11538F, frame.Left + frame.Width * 0.22387F, frame.Top + frame.Height * 0.11538F, frame.Left + frame.Width * 0.23145F, frame.Top + frame.Height * 0.11538F);
            // The straight top edge, ending where the rounded top-right corner begins.
            topPath.LineTo(frame.Left + frame.Width * 0.78137F, frame.Top + frame.Height * 0.11538F);
            topPath.CubicTo(frame.Left + frame.Width * 0.78895F, frame.Top + frame.Height * 0.11538F, frame.Left + frame.Width * 0.79274F, frame.Top + frame.Height * 0.11538F, frame.Left + frame.Width * 0.79616F, frame.Top + frame.Height * 0.11622F);
            // This LineTo lands exactly on the MoveTo point, so the Close below adds no further
            // segment.
            topPath.LineTo(frame.Left + frame.Width * 0.79551F, frame.Top + frame.Height * 0.11608F);
            // Close joins the contour so the fill treats it as one closed region.
            topPath.Close();
            // Reset returns the paint to SkiaSharp defaults. Only antialias, fill style and colour
            // are then set, so a stroke width or shader left by any earlier user is cleared.
            boxStroke.Reset();
            boxStroke.IsAntialias = true;
            boxStroke.Style = SKPaintStyle.Fill;
            boxStroke.Color = Helpers.ColorWhite;
            // Drawn before the lower shapes. The outline ends at 70.5% of the height and the lower
            // shapes start near 77.5%, so the two fills do not overlap and their order does not
            // change the picture.
            canvas.DrawPath(topPath, boxStroke);

            //// Text
            var textRect = new SKRect(frame.Left + 30.14F, frame.Top + 60.5F, frame.Left + 47.38F, frame.Top + 73F);

            //// White
            var whitePath = FilterAllAssets.TextPath;
            // Reset as for the top path. This path then gets four contours, each begun with MoveTo
            // and ended with Close, so they stay separate subpaths of one fill.
            whitePath.Reset();
            // First contour: an outline with a flat top between about 44.3% and 46.2% of the width
            // at 78.2% of the height. It has two bottom corners on the line at 93.59% of the
            // height and a notch whose upper edge is at 89.2%.
            whitePath.MoveTo(frame.Left + frame.Width * 0.49846F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.51857F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.46195F, frame.Top + frame.Height * 0.78233F);
            whitePath.LineTo(frame.Left + frame.Width * 0.44301F, frame.Top + frame.Height * 0.78233F);
            whitePath.LineTo(frame.Left + frame.Width * 0.3864F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.40651F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.42194F, frame.Top + frame.Height * 0.89195F);
            whitePath.LineTo(frame.Left + frame.Width * 0.48303F, frame.Top + frame.Height * 0.89195F);
            // These four cubics have control points almost in line with their ends. Together they
            // trace a nearly straight diagonal from (0.48303, 0.89195) back to the start at
            // (0.49846, 0.9359).
            whitePath.CubicTo(frame.Left + frame.Width * 0.48303F, frame.Top + frame.Height * 0.89195F, frame.Left + frame.Width * 0.48381F, frame.Top + frame.Height * 0.89416F, frame.Left + frame.Width * 0.48537F, frame.Top + frame.Height * 0.8986F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.48693F, frame.Top + frame.Height * 0.90303F, frame.Left + frame.Width * 0.48872F, frame.Top + frame.Height * 0.90814F, frame.Left + frame.Width * 0.49074F, frame.Top + frame.Height * 0.91392F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.49276F, frame.Top + frame.Height * 0.9197F, frame.Left + frame.Width * 0.49455F, frame.Top + frame.Height * 0.92481F, frame.Left + frame.Width * 0.49612F, frame.Top + frame.Height * 0.92925F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.49768F, frame.Top + frame.Height * 0.93368F, frame.Left + frame.Width * 0.49846F, frame.Top + frame.Height * 0.9359F, frame.Left + frame.Width * 0.49846F, frame.Top + frame.Height * 0.9359F);
            whitePath.Close();
            // Second contour: a small shape inside the first, between 80.7% and 87.6% of the
            // height. It winds opposite to the outer contour, so under SKPath's default winding
            // fill it is left unfilled.
            whitePath.MoveTo(frame.Left + frame.Width * 0.45163F, frame.Top + frame.Height * 0.80713F);
            whitePath.LineTo(frame.Left + frame.Width * 0.45333F, frame.Top + frame.Height * 0.80713F);
            whitePath.LineTo(frame.Left + frame.Width * 0.47739F, frame.Top + frame.Height * 0.87566F);
            whitePath.LineTo(frame.Left + frame.Width * 0.42758F, frame.Top + frame.Height * 0.87566F);
            // As in the first contour, these cubics step along a near-straight slanted edge back
            // to this contour's start.
            whitePath.CubicTo(frame.Left + frame.Width * 0.42758F, frame.Top + frame.Height * 0.87566F, frame.Left + frame.Width * 0.4284F, frame.Top + frame.Height * 0.87336F, frame.Left + frame.Width * 0.43003F, frame.Top + frame.Height * 0.86875F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.43166F, frame.Top + frame.Height * 0.86413F, frame.Left + frame.Width * 0.43366F, frame.Top + frame.Height * 0.85842F, frame.Left + frame.Width * 0.43604F, frame.Top + frame.Height * 0.85161F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.43842F, frame.Top + frame.Height * 0.8448F, frame.Left + frame.Width * 0.44079F, frame.Top + frame.Height * 0.83799F, frame.Left + frame.Width * 0.44317F, frame.Top + frame.Height * 0.83118F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.44555F, frame.Top + frame.Height * 0.82437F, frame.Left + frame.Width * 0.44755F, frame.Top + frame.Height * 0.81866F, frame.Left + frame.Width * 0.44918F, frame.Top + frame.Height * 0.81405F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.45082F, frame.Top + frame.Height * 0.80943F, frame.Left + frame.Width * 0.45163F, frame.Top + frame.Height * 0.80713F, frame.Left + frame.Width * 0.45163F, frame.Top + frame.Height * 0.80713F);
            whitePath.Close();
            // Third contour: a plain bar 0.0183 of the width wide, running from 77.6% to 93.6% of
            // the height. On a 78-wide frame it is about 1.43 units wide.
            whitePath.MoveTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.55752F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.55752F, frame.Top + frame.Height * 0.77563F);
            whitePath.LineTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.77563F);
            // Every point in these six cubics keeps x at 0.53922, so together they draw the bar's
            // straight left side from the top back down to the start.
            whitePath.CubicTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.77563F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.7795F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.78723F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.79496F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.80491F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.81708F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.82925F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.84214F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.85576F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.86938F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.88228F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.89445F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.90661F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.91656F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.9243F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.93203F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.9359F, frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.9359F);
            whitePath.Close();
            // Fourth contour: the same bar shape, shifted right by 0.04991 of the width.
            whitePath.MoveTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.60743F, frame.Top + frame.Height * 0.9359F);
            whitePath.LineTo(frame.Left + frame.Width * 0.60743F, frame.Top + frame.Height * 0.77563F);
            whitePath.LineTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.77563F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.77563F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.7795F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.78723F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.79496F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.80491F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.81708F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.82925F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.84214F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.85576F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.86938F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.88228F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.89445F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.90661F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.91656F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.9243F);
            whitePath.CubicTo(frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.93203F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.9359F, frame.Left + frame.Width * 0.58913F, frame.Top + frame.Height * 0.9359F);
            whitePath.Close();
            // Reset again before the second fill. It uses the same antialiased white fill settings
            // as the top outline.
            boxStroke.Reset();
            boxStroke.IsAntialias = true;
            boxStroke.Style = SKPaintStyle.Fill;
            boxStroke.Color = Helpers.ColorWhite;
            canvas.DrawPath(whitePath, boxStroke);
        }

        /// <summary>
        /// Fills two overlapping L-shaped bands, each 0.06667 of the frame thick. The first has a
        /// vertical arm at x 0.833–0.9 running from y 0.1 to the bottom and a horizontal arm at y
        /// 0.1–0.167 running from x 0 to 0.9. The second has a vertical arm at x 0.1–0.167 running
        /// from the top to y 0.9 and a horizontal arm at y 0.833–0.9 running from x 0.1 to the
        /// right edge. On a 72×72 frame each band is 4.8 units thick.
        /// </summary>
        public static void drawCrop(SKCanvas canvas, SKRect frame)
        {
            // Square
            SKPaint squareFillStroke = CropShapeAssets.Paint;
            var squareFillRect = new SKRect(frame.Left + 0F, frame.Top + 7.2F, frame.Left + 64.8F, frame.Top + 72F);
            var squareFillPath = CropShapeAssets.SquarePath;
            // Clears the previous outline so that only this call's L shape is filled.
            squareFillPath.Reset();
            // Starts at the outer top-right corner, (64.8, 7.2) on a 72×72 frame, then runs down
            // the outer side to the frame's bottom edge.
            squareFillPath.MoveTo(frame.Left + frame.Width * 0.90000F, frame.Top + frame.Height * 0.10001F);
            squareFillPath.LineTo(frame.Left + frame.Width * 0.90000F, frame.Top + frame.Height * 1.00000F);
            squareFillPath.LineTo(frame.Left + frame.Width * 0.83333F, frame.Top + frame.Height * 1.00000F);
            // The control points lie on x = 0.83333, so this cubic draws a straight line up the
            // inner side to 16.667% of the height.
            squareFillPath.CubicTo(frame.Left + frame.Width * 0.83333F, frame.Top + frame.Height * 0.78850F, frame.Left + frame.Width * 0.83333F, frame.Top + frame.Height * 0.16667F, frame.Left + frame.Width * 0.83333F, frame.Top + frame.Height * 0.16667F);
            // The horizontal arm's lower edge runs left all the way to frame.Left.
            squareFillPath.LineTo(frame.Left + frame.Width * 0.00000F, frame.Top + frame.Height * 0.16667F);
            // Another straight cubic, rising up the frame's left edge to the arm's top at 10% of
            // the height.
            squareFillPath.CubicTo(frame.Left + frame.Width * 0.00000F, frame.Top + frame.Height * 0.12500F, frame.Left + frame.Width * 0.00000F, frame.Top + frame.Height * 0.10000F, frame.Left + frame.Width * 0.00000F, frame.Top + frame.Height * 0.10000F);
            squareFillPath.LineTo(frame.Left + frame.Width * 0.90000F, frame.Top + frame.Height * 0.10001F);
            squareFillPath.Close();
            squareFillStroke.Reset();
            squareFillStroke.IsAntialias = true;
            squareFillStroke.Style = SKPaintStyle.Fill;
            squareFillStroke.Color = Helpers.ColorWhite;
            // Both L shapes use the same opaque white, so where they cross, near the top-left at x
            // 0.1–0.167 and y 0.1–0.167, the result looks the same whichever is drawn last.
            canvas.DrawPath(squareFillPath, squareFillStroke);

            // Canvas (Color Fill)
            var canvasColorFillRect = new SKRect(frame.Left + 7.2F, frame.Top + 0F, frame.Left + 72F, frame.Top + 64.8F);
            var canvasColorFillPath = CropShapeAssets.CanvasPath;
            // Clears the previous outline before this call's second L shape is built.
            canvasColorFillPath.Reset();
            // The second L starts on the inner side of its vertical arm, at 16.667% of the width,
            // right at the top of the frame.
            canvasColorFillPath.MoveTo(frame.Left + frame.Width * 0.16667F, frame.Top + ((frame.Height * 0.00004F)));
            // A straight cubic down the inner side to 83.333% of the height, where the bottom arm
            // begins.
            canvasColorFillPath.CubicTo(frame.Left + frame.Width * 0.16667F, frame.Top + 0F, frame.Left + frame.Width * 0.16667F, frame.Top + frame.Height * 0.83333F, frame.Left + frame.Width * 0.16667F, frame.Top + frame.Height * 0.83333F);
            // The bottom arm's upper edge runs to the frame's right edge, x 72 on a 72-wide frame.
            canvasColorFillPath.LineTo(frame.Left + frame.Width * 1.00000F, frame.Top + frame.Height * 0.83333F);
            canvasColorFillPath.CubicTo(frame.Left + frame.Width * 1.00000F, frame.Top + frame.Height * 0.87500F, frame.Left + frame.Width * 1.00000F, frame.Top + frame.Height * 0.90000F, frame.Left + frame.Width * 1.00000F, frame.Top + frame.Height * 0.90000F);
            // Along the bottom arm's lower edge at 90% of the height, back to the vertical arm's
            // outer side at 10% of the width.
            canvasColorFillPath.LineTo(frame.Left + frame.Width * 0.10000F, frame.Top + frame.Height * 0.90000F);
            canvasColorFillPath.CubicTo(frame.Left + frame.Width * 0.10000F, frame.Top + frame.Height * 0.89999F, frame.Left + frame.Width * 0.10000F, frame.Top + frame.Height * 0.00000F, frame.Left + frame.Width * 0.10000F, frame.Top + frame.Height * 0.00000F);
            // Across the top of the vertical arm, then a tiny step down to the start point, so
            // Close joins points that already meet.
            canvasColorFillPath.LineTo(frame.Left + frame.Width * 0.16667F, frame.Top + frame.Height * 0.00000F);
            canvasColorFillPath.LineTo(frame.Left + frame.Width * 0.16667F, frame.Top + ((frame.Height * 0.00004F)));
            canvasColorFillPath.Close();
            // Reset and refilled with the same settings as the first L, so both halves match.
            squareFillStroke.Reset();
            squareFillStroke.IsAntialias = true;
            squareFillStroke.Style = SKPaintStyle.Fill;
            squareFillStroke.Color = Helpers.ColorWhite;
            canvas.DrawPath(canvasColorFillPath, squareFillStroke);
        }

        /// <summary>
        /// Fills five white parts: a rounded rectangle across the middle band, two tall side bars
        /// and two small feet just inside the bars. The rounded rectangle uses unrounded fractions
        /// of the frame. The four rectangles snap each edge to a whole-unit offset from frame.Left
        /// and frame.Top.
        /// </summary>
        public static void drawSybeRelDevice(SKCanvas canvas, SKRect frame)
        {
            //// SybeRel Device
            //// White Fill Drawing
            SKPaint whiteRect = DeviceAssets.Paint;
            // Opaque white built from four 255 components. It is set on the paint before each of
            // the five fills.
            var frameColour = Helpers.ColorFromArgb(255, 255, 255, 255);

            //// Center Focus Rectangle Drawing
            var centerFocusRectRect = new SKRect(frame.Left + 2.7F, frame.Top + 8.6F, frame.Left + 17.3F, frame.Top + 15.4F);
            var centerFocusRectPath = DeviceAssets.FocusPath;
            centerFocusRectPath.Reset();
            // The rounded rectangle spans 13.5%–86.5% of the width and 43%–77% of the height. For
            // a 20×20 frame at the origin that is x 2.7 to 17.3 and y 8.6 to 15.4.
            centerFocusRectPath.MoveTo(frame.Left + frame.Width * 0.21143F, frame.Top + frame.Height * 0.43000F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.78857F, frame.Top + frame.Height * 0.43000F);
            // Each corner is two cubics joined by a short LineTo, and covers about 0.076 of the
            // width and 0.076 of the height. On a frame that is not square the corners therefore
            // become elliptical.
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.81058F, frame.Top + frame.Height * 0.43000F, frame.Left + frame.Width * 0.82158F, frame.Top + frame.Height * 0.43000F, frame.Left + frame.Width * 0.83150F, frame.Top + frame.Height * 0.43327F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.83343F, frame.Top + frame.Height * 0.43375F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.84636F, frame.Top + frame.Height * 0.43845F, frame.Left + frame.Width * 0.85655F, frame.Top + frame.Height * 0.44864F, frame.Left + frame.Width * 0.86125F, frame.Top + frame.Height * 0.46157F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.86500F, frame.Top + frame.Height * 0.47342F, frame.Left + frame.Width * 0.86500F, frame.Top + frame.Height * 0.48442F, frame.Left + frame.Width * 0.86500F, frame.Top + frame.Height * 0.50643F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.86500F, frame.Top + frame.Height * 0.69357F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.86500F, frame.Top + frame.Height * 0.71558F, frame.Left + frame.Width * 0.86500F, frame.Top + frame.Height * 0.72658F, frame.Left + frame.Width * 0.86173F, frame.Top + frame.Height * 0.73650F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.86125F, frame.Top + frame.Height * 0.73843F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.85655F, frame.Top + frame.Height * 0.75136F, frame.Left + frame.Width * 0.84636F, frame.Top + frame.Height * 0.76155F, frame.Left + frame.Width * 0.83343F, frame.Top + frame.Height * 0.76625F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.82158F, frame.Top + frame.Height * 0.77000F, frame.Left + frame.Width * 0.81058F, frame.Top + frame.Height * 0.77000F, frame.Left + frame.Width * 0.78857F, frame.Top + frame.Height * 0.77000F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.21143F, frame.Top + frame.Height * 0.77000F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.18942F, frame.Top + frame.Height * 0.77000F, frame.Left + frame.Width * 0.17842F, frame.Top + frame.Height * 0.77000F, frame.Left + frame.Width * 0.16850F, frame.Top + frame.Height * 0.76673F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.16657F, frame.Top + frame.Height * 0.76625F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.15364F, frame.Top + frame.Height * 0.76155F, frame.Left + frame.Width * 0.14345F, frame.Top + frame.Height * 0.75136F, frame.Left + frame.Width * 0.13875F, frame.Top + frame.Height * 0.73843F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.13500F, frame.Top + frame.Height * 0.72658F, frame.Left + frame.Width * 0.13500F, frame.Top + frame.Height * 0.71558F, frame.Left + frame.Width * 0.13500F, frame.Top + frame.Height * 0.69357F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.13500F, frame.Top + frame.Height * 0.50643F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.13500F, frame.Top + frame.Height * 0.48442F, frame.Left + frame.Width * 0.13500F, frame.Top + frame.Height * 0.47342F, frame.Left + frame.Width * 0.13827F, frame.Top + frame.Height * 0.46350F);
            centerFocusRectPath.LineTo(frame.Left + frame.Width * 0.13875F, frame.Top + frame.Height * 0.46157F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.14345F, frame.Top + frame.Height * 0.44864F, frame.Left + frame.Width * 0.15364F, frame.Top + frame.Height * 0.43845F, frame.Left + frame.Width * 0.16657F, frame.Top + frame.Height * 0.43375F);
            centerFocusRectPath.CubicTo(frame.Left + frame.Width * 0.17842F, frame.Top + frame.Height * 0.43000F, frame.Left + frame.Width * 0.18942F, frame.Top + frame.Height * 0.43000F, frame.Left + frame.Width * 0.21143F, frame.Top + frame.Height * 0.43000F);
            centerFocusRectPath.Close();
            // The paint is reset and given the device colour before each of the five DrawPath
            // calls.
            whiteRect.Reset();
            whiteRect.IsAntialias = true;
            whiteRect.Style = SKPaintStyle.Fill;
            whiteRect.Color = frameColour;
            canvas.DrawPath(centerFocusRectPath, whiteRect);

            //// Left EdgeDrawing
            var leftEdgeRect = new SKRect(frame.Left + (float)Math.Floor((double)(frame.Width * 0.05000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.20000F + 0.5F)), frame.Left + (float)Math.Floor((double)(frame.Width * 0.10000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.75000F + 0.5F)));
            var leftEdgePath = DeviceAssets.LeftEdgePath;
            // Cleared first, then traced from the top-left corner through the other three corners;
            // Close adds the left side.
            leftEdgePath.Reset();
            leftEdgePath.MoveTo(leftEdgeRect.Left, leftEdgeRect.Top);
            leftEdgePath.LineTo(leftEdgeRect.Right, leftEdgeRect.Top);
            leftEdgePath.LineTo(leftEdgeRect.Right, leftEdgeRect.Bottom);
            leftEdgePath.LineTo(leftEdgeRect.Left, leftEdgeRect.Bottom);
            leftEdgePath.Close();
            whiteRect.Reset();
            whiteRect.IsAntialias = true;
            whiteRect.Style = SKPaintStyle.Fill;
            whiteRect.Color = frameColour;
            canvas.DrawPath(leftEdgePath, whiteRect);

            //// Right Edge Drawing
            var rightVerticalSlantRect = new SKRect(frame.Left + (float)Math.Floor((double)(frame.Width * 0.90000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.20000F + 0.5F)), frame.Left + (float)Math.Floor((double)(frame.Width * 0.95000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.75000F + 0.5F)));
            var rightVerticalSlantPath = DeviceAssets.RightEdgePath;
            rightVerticalSlantPath.Reset();
            rightVerticalSlantPath.MoveTo(rightVerticalSlantRect.Left, rightVerticalSlantRect.Top);
            rightVerticalSlantPath.LineTo(rightVerticalSlantRect.Right, rightVerticalSlantRect.Top);
            rightVerticalSlantPath.LineTo(rightVerticalSlantRect.Right, rightVerticalSlantRect.Bottom);
            rightVerticalSlantPath.LineTo(rightVerticalSlantRect.Left, rightVerticalSlantRect.Bottom);
            rightVerticalSlantPath.Close();
            whiteRect.Reset();
            whiteRect.IsAntialias = true;
            whiteRect.Style = SKPaintStyle.Fill;
            whiteRect.Color = frameColour;
            canvas.DrawPath(rightVerticalSlantPath, whiteRect);

            //// Rectangle 4 Drawing
            var rectangle4Rect = new SKRect(frame.Left + (float)Math.Floor((double)(frame.Width * 0.10000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.65000F + 0.5F)), frame.Left + (float)Math.Floor((double)(frame.Width * 0.15000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.70000F + 0.5F)));
            var rectangle4Path = DeviceAssets.LeftFootPath;
            rectangle4Path.Reset();
            rectangle4Path.MoveTo(rectangle4Rect.Left, rectangle4Rect.Top);
            rectangle4Path.LineTo(rectangle4Rect.Right, rectangle4Rect.Top);
            rectangle4Path.LineTo(rectangle4Rect.Right, rectangle4Rect.Bottom);
            rectangle4Path.LineTo(rectangle4Rect.Left, rectangle4Rect.Bottom);
            rectangle4Path.Close();
            whiteRect.Reset();
            whiteRect.IsAntialias = true;
            whiteRect.Style = SKPaintStyle.Fill;
            whiteRect.Color = frameColour;
            canvas.DrawPath(rectangle4Path, whiteRect);

            //// Rectangle-2 Drawing
            var rectangle2Rect = new SKRect(frame.Left + (float)Math.Floor((double)(frame.Width * 0.85000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.65000F + 0.5F)), frame.Left + (float)Math.Floor((double)(frame.Width * 0.90000F + 0.5F)), frame.Top + (float)Math.Floor((double)(frame.Height * 0.70000F + 0.5F)));
            var rectangle2Path = DeviceAssets.RightFootPath;
            rectangle2Path.Reset();
            rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
            rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
            rectangle2Path.Close();
            whiteRect.Reset();
            whiteRect.IsAntialias = true;
            whiteRect.Style = SKPaintStyle.Fill;
            whiteRect.Color = frameColour;
            // The feet overlap the rounded rectangle's sides, for example x 2.7–3 on the 20×20
            // frame. Since every part is the same opaque colour, the overlapping interiors look
            // the same in any draw order.
            canvas.DrawPath(rectangle2Path, whiteRect);
        }

        /// <summary>
        /// Holds two paints, one PaintCodeShadow and nine paths as static fields. Each getter
        /// creates its object on first read and returns that same object on every later read. Every
        /// caller therefore gets shared objects, and anything one user sets on them stays until the
        /// next user resets it.
        /// </summary>
        internal static class FilterAssets {
            #region Paints
            /// <summary>
            /// Stays null until FillPaint is first read.
            /// </summary>
            private static SKPaint fillPaint;
            private static SKPaint strokePaint;

            public static SKPaint FillPaint {
                get {
                    // On the first read this creates the paint. Every later read skips the branch
                    // and returns the same instance.
                    if (fillPaint == null) {
                        fillPaint = new SKPaint();
                    }
                    return fillPaint;
                }
            }

            /// <summary>
            /// Uses the same create-on-first-read pattern as FillPaint, with its own object, so a
            /// fill setup and a stroke setup can be held at the same time.
            /// </summary>
            public static SKPaint StrokePaint {
                get {
                    if (strokePaint == null) {
                        strokePaint = new SKPaint();
                    }
                    return strokePaint;
                }
            }
            #endregion

            #region Shadows
            private static PaintCodeShadow shadow;

            /// <summary>
            /// Built with the parameterless constructor on first read and then shared by all
            /// callers.
            /// </summary>
            public static PaintCodeShadow Shadow {
                get {
                    if (shadow == null) {
                        shadow = new PaintCodeShadow();
                    }
                    return shadow;
                }
            }
            #endregion

            #region Paths
            /// <summary>
            /// Each field backs one getter below and is independent of the others. Code that builds
            /// a shape in one of these paths should Reset it first, as the draw methods above do
            /// with their paths.
            /// </summary>
            private static SKPath funnelPath;
            private static SKPath ringPath;
            private static SKPath bodyPath;
            private static SKPath stemPath;
            private static SKPath barPath;
            private static SKPath legPath;
            private static SKPath tabPath;
            private static SKPath edgePath;
            private static SKPath cornerPath;

            public static SKPath FunnelPath {
                get {
                    if (funnelPath == null) {
                        funnelPath = new SKPath();
                    }
                    return funnelPath;
                }
            }

            public static SKPath RingPath {
                get {
                    if (ringPath == null) {
                        ringPath = new SKPath();
                    }
                    return ringPath;
                }
            }

            public static SKPath BodyPath {
                get {
                    if (bodyPath == null) {
                        bodyPath = new SKPath();
                    }
                    return bodyPath;
                }
            }

            public static SKPath StemPath {
                get {
                    if (stemPath == null) {
                        stemPath = new SKPath();
                    }
                    return stemPath;
                }
            }

            public static SKPath BarPath {
                get {
                    if (barPath == null) {
                        barPath = new SKPath();
                    }
                    return barPath;
                }
            }

            public static SKPath LegPath {
                get {
                    if (legPath == null) {
                        legPath = new SKPath();
                    }
                    return legPath;
                }
            }

            public static SKPath TabPath {
                get {
                    if (tabPath == null) {
                        tabPath = new SKPath();
                    }
                    return tabPath;
                }
            }

            public static SKPath EdgePath {
                get {
                    if (edgePath == null) {
                        edgePath = new SKPath();
                    }
                    return edgePath;
                }
            }

            public static SKPath CornerPath {
                get {
                    if (cornerPath == null) {
                        cornerPath = new SKPath();
                    }
                    return cornerPath;
                }
            }
            #endregion
        }

        /// <summary>
        /// Holds one paint and one path, each created on first read and shared afterwards, in the
        /// same pattern as FilterAssets.
        /// </summary>
        internal static class CropAssets {
            #region Paints
            private static SKPaint glyphPaint;

            public static SKPaint GlyphPaint {
                get {
                    if (glyphPaint == null) {
                        glyphPaint = new SKPaint();
                    }
                    return glyphPaint;
                }
            }
            #endregion

            #region Paths
            private static SKPath glyphPath;

            /// <summary>
            /// Returns one shared path. A caller that rebuilds it replaces whatever the previous
            /// caller built.
            /// </summary>
            public static SKPath GlyphPath {
                get {
                    if (glyphPath == null) {
                        glyphPath = new SKPath();
                    }
                    return glyphPath;
                }
            }
            #endregion
        }

        /// <summary>
        /// Holds two paints, one PaintCodeShadow and two paths as lazily created static singletons,
        /// following the same pattern as FilterAssets.
        /// </summary>
        internal static class ShadowedAssets {
            #region Paints
            private static SKPaint fillPaint;
            private static SKPaint strokePaint;

            public static SKPaint FillPaint {
                get {
                    if (fillPaint == null) {
                        fillPaint = new SKPaint();
                    }
                    return fillPaint;
                }
            }

            public static SKPaint StrokePaint {
                get {
                    if (strokePaint == null) {
                        strokePaint = new SKPaint();
                    }
                    return strokePaint;
                }
            }
            #endregion

            #region Shadows
            private static PaintCodeShadow shadow;

            public static PaintCodeShadow Shadow {
                get {
                    if (shadow == null) {
                        shadow = new PaintCodeShadow();
                    }
                    return shadow;
                }
            }
            #endregion

            #region Paths
            private static SKPath outlinePath;
            private static SKPath highlightPath;

            /// <summary>
            /// One shared outline path, created empty on first read. Its contents persist between
            /// callers until someone resets it.
            /// </summary>
            public static SKPath OutlinePath {
                get {
                    if (outlinePath == null) {
                        outlinePath = new SKPath();
                    }
                    return outlinePath;
                }
            }

            public static SKPath HighlightPath {
                get {
                    if (highlightPath == null) {
                        highlightPath = new SKPath();
                    }
                    return highlightPath;
                }
            }
            #endregion
        }

        internal static partial class MiscAssets {
            #region Paints
            /// <summary>
            /// Backing field for Paint. MiscAssets is declared partial, so other parts of the class
            /// can add members alongside this one.
            /// </summary>
            private static SKPaint paint;

            /// <summary>
            /// Creates the paint on first read and returns that same instance from then on.
            /// </summary>
            public static SKPaint Paint {
                get {
                    if (paint == null) {
                        paint = new SKPaint();
                    }
                    return paint;
                }
            }
            #endregion

            #region Paths
            private static SKPath auxPath;
            private static SKPath secondPath;
            #endregion
        }
    }
}
