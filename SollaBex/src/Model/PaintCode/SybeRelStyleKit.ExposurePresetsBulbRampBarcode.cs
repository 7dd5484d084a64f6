/*
 * Draws three icons with SkiaSharp, each fitted to the caller's frame rectangle. Each routine
 * takes a shared SKPaint and one or more SKPath objects from a holder type (ExposurePresetIcon,
 * BulbRampIcon or BarcodeIcon). It resets them, rebuilds the geometry from fixed fractions of the
 * frame, and draws onto the canvas it was given. Because the objects are reset before use, nothing
 * a previous call left in them carries into the new drawing. The exposure-preset icon is six
 * separate white wedges, the bulb-ramp icon is one black stroked outline, and the barcode is one
 * white path of six bars.
 */
using System;
using System.Drawing;
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelStyleKit {
        //// Drawing Methods

        public static void drawExposurePresets(SKCanvas canvas, SKRect frame) {
            // One paint object serves all six wedges below. It is reset and set up again before
            // every DrawPath, so each wedge is drawn with exactly the fill settings listed next to
            // it.
            SKPaint paint        = ExposurePresetIcon.Paint05;
            // The inset circle box is snapped with Math.Floor(x + c) + d so that each edge lands
            // on a fixed sub-pixel offset rather than an arbitrary fraction. For a 0,0,100,100
            // frame: Left = floor(8.515 + 0.33) + 0.17 = 8.17 and Right = floor(91.486 - 0.33) +
            // 0.83 = 91.83, giving a width of 83.66. Top and Bottom work out the same. Every wedge
            // below is expressed as fractions of this box, not of the raw frame.
            var     topLeftCircle           = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.08515f + 0.33f) + 0.17f, frame.Top + (float)Math.Floor(frame.Height * 0.08515f + 0.33f) + 0.17f, frame.Left + (float)Math.Floor(frame.Width * 0.91486f - 0.33f) + 0.83f, frame.Top + (float)Math.Floor(frame.Height * 0.91485f - 0.33f) + 0.83f);
            var     oneThirdIndicatorFrame  =
                new SKRect(topLeftCircle.Left, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.22058f - 0.07f) + 0.57f, topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.3429f + 0.19f) + 0.31f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.64771f - 0.09f) + 0.59f);

            // The path comes from the holder and is reused across calls. Reset clears the geometry
            // from the last call, so the wedge is not appended on top of earlier copies.
            SKPath bezier10Path = ExposurePresetIcon.Path05A;
            bezier10Path.Reset();
            // The first wedge runs from an inner point out to the circle's left edge. With the
            // 83.66-wide box from the example above, this start point is x = 8.17 + 83.66 * 0.3429
            // ≈ 36.86 and y = 8.17 + 83.66 * 0.64771 ≈ 62.36.
            bezier10Path.MoveTo(topLeftCircle.Left + topLeftCircle.Width * 0.3429f, topLeftCircle.Top + topLeftCircle.Height * 0.64771f);
            bezier10Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.08555f, topLeftCircle.Top + topLeftCircle.Height * 0.22058f);
            // These two cubics follow the circle's left rim, through its leftmost point at half
            // height (x fraction 0, y fraction 0.5), down to the lower corner at (0.02229,
            // 0.64771).
            bezier10Path.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.03156f, topLeftCircle.Top + topLeftCircle.Height * 0.30041f, topLeftCircle.Left, topLeftCircle.Top + topLeftCircle.Height * 0.39658f, topLeftCircle.Left, topLeftCircle.Top + topLeftCircle.Height * 0.5f);
            bezier10Path.CubicTo(topLeftCircle.Left, topLeftCircle.Top + topLeftCircle.Height * 0.5514f, topLeftCircle.Left + topLeftCircle.Width * 0.00781f, topLeftCircle.Top + topLeftCircle.Height * 0.601f, topLeftCircle.Left + topLeftCircle.Width * 0.02229f, topLeftCircle.Top + topLeftCircle.Height * 0.64771f);
            // Returning to the start point closes the wedge with a straight inner edge, so the
            // fill covers a region bounded by two chords and the rim arc.
            bezier10Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.3429f, topLeftCircle.Top + topLeftCircle.Height * 0.64771f);
            bezier10Path.Close();
            // Reset restores the paint's defaults first, so any stroke width, style or color left
            // by a previous user of this shared paint does not leak into the fill.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezier10Path, paint);

            var topIndicatorFrame = new SKRect(topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.45103f - 0.43f) + 0.93f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.01297f + 0.47f) + 0.03f, topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.95267f - 0.38f) + 0.88f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.288f - 0.44f) + 0.94f);

            // The second wedge sits at the top right. It is bounded by a horizontal chord at 0.288
            // of the height, running from x fraction 0.45103 to 0.95267, and by a single cubic arc
            // up toward the top of the circle. Its third side is a straight line back to the
            // start.
            SKPath bezier9Path = ExposurePresetIcon.Path05B;
            bezier9Path.Reset();
            // Both ends of the chord share the y fraction 0.288, so the wedge's lower edge is
            // exactly horizontal whatever the frame size.
            bezier9Path.MoveTo(topLeftCircle.Left + topLeftCircle.Width * 0.45103f, topLeftCircle.Top + topLeftCircle.Height * 0.288f);
            bezier9Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.95267f, topLeftCircle.Top + topLeftCircle.Height * 0.288f);
            bezier9Path.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.88824f, topLeftCircle.Top + topLeftCircle.Height * 0.15097f, topLeftCircle.Left + topLeftCircle.Width * 0.76342f, topLeftCircle.Top + topLeftCircle.Height * 0.04783f, topLeftCircle.Left + topLeftCircle.Width * 0.61267f, topLeftCircle.Top + topLeftCircle.Height * 0.01297f);
            bezier9Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.45103f, topLeftCircle.Top + topLeftCircle.Height * 0.288f);
            bezier9Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezier9Path, paint);

            var bezier8TopFrame = new SKRect(topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.12529f - 0.48f) + 0.98f, topLeftCircle.Top, topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.54881f - 0.21f) + 0.71f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.4428f + 0.23f) + 0.27f);

            // The third wedge covers the upper-left rim. It starts at an inner point (0.28999,
            // 0.4428) and goes up to just right of top centre. It then follows two cubics over the
            // top of the circle to (0.12529, 0.16948) and closes back to the start.
            SKPath bezier8Path = ExposurePresetIcon.Path05C;
            bezier8Path.Reset();
            bezier8Path.MoveTo(topLeftCircle.Left + topLeftCircle.Width * 0.28999f, topLeftCircle.Top + topLeftCircle.Height * 0.4428f);
            bezier8Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.54881f, topLeftCircle.Top + topLeftCircle.Height * 0.00242f);
            // This cubic ends at (0.49999, 0), which is the top of the circle, so the arc runs
            // through the box's top edge.
            bezier8Path.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.53274f, topLeftCircle.Top + topLeftCircle.Height * 0.00085f, topLeftCircle.Left + topLeftCircle.Width * 0.51646f, topLeftCircle.Top, topLeftCircle.Left + topLeftCircle.Width * 0.49999f, topLeftCircle.Top);
            bezier8Path.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.35092f, topLeftCircle.Top, topLeftCircle.Left + topLeftCircle.Width * 0.21697f, topLeftCircle.Top + topLeftCircle.Height * 0.06566f, topLeftCircle.Left + topLeftCircle.Width * 0.12529f, topLeftCircle.Top + topLeftCircle.Height * 0.16948f);
            bezier8Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.28999f, topLeftCircle.Top + topLeftCircle.Height * 0.4428f);
            bezier8Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezier8Path, paint);

            var bezier7TopFrame = new SKRect(topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.04556f - 0.13f) + 0.63f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.70813f + 0.1f) + 0.4f, topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.5526f + 0.48f) + 0.02f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.99104f - 0.44f) + 0.94f);

            // The fourth wedge covers the lower-left rim. It starts near the bottom, steps along a
            // horizontal chord at 0.70813 of the height, then follows one cubic back down toward
            // the bottom of the circle.
            SKPath bezier7Path = ExposurePresetIcon.Path05D;
            bezier7Path.Reset();
            bezier7Path.MoveTo(topLeftCircle.Left + topLeftCircle.Width * 0.39426f, topLeftCircle.Top + topLeftCircle.Height * 0.98427f);
            bezier7Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.5526f, topLeftCircle.Top + topLeftCircle.Height * 0.70813f);
            bezier7Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.04556f, topLeftCircle.Top + topLeftCircle.Height * 0.70813f);
            bezier7Path.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.11206f, topLeftCircle.Top + topLeftCircle.Height * 0.85276f, topLeftCircle.Left + topLeftCircle.Width * 0.24552f, topLeftCircle.Top + topLeftCircle.Height * 0.96036f, topLeftCircle.Left + topLeftCircle.Width * 0.40606f, topLeftCircle.Top + topLeftCircle.Height * 0.99104f);
            // The short line back to (0.39426, 0.98427) joins the curve's end at (0.40606,
            // 0.99104) to the start point before Close seals the shape.
            bezier7Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.39426f, topLeftCircle.Top + topLeftCircle.Height * 0.98427f);
            bezier7Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezier7Path, paint);

            var sevethFifthIndicatorFrame = new SKRect(topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.65631f + 0.22f) + 0.28f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.34843f - 0.25f) + 0.75f, topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 1f - 0.15f) + 0.65f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.787f - 0.19f) + 0.69f);

            // The fifth wedge covers the right rim. It goes from an inner point to (0.90905,
            // 0.787) and follows two cubics through the rightmost point (1, 0.5). It ends on a
            // horizontal chord at 0.34843 of the height.
            SKPath bezier6Path = ExposurePresetIcon.Path05E;
            bezier6Path.Reset();
            bezier6Path.MoveTo(topLeftCircle.Left + topLeftCircle.Width * 0.65631f, topLeftCircle.Top + topLeftCircle.Height * 0.34843f);
            bezier6Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.90905f, topLeftCircle.Top + topLeftCircle.Height * 0.787f);
            // A fraction of 1 is written as the box's full width, so this point lies exactly on
            // the right edge of the snapped box.
            bezier6Path.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.96627f, topLeftCircle.Top + topLeftCircle.Height * 0.70569f, topLeftCircle.Left + topLeftCircle.Width, topLeftCircle.Top + topLeftCircle.Height * 0.60674f, topLeftCircle.Left + topLeftCircle.Width, topLeftCircle.Top + topLeftCircle.Height * 0.5f);
            bezier6Path.CubicTo(topLeftCircle.Left + topLeftCircle.Width, topLeftCircle.Top + topLeftCircle.Height * 0.44717f, topLeftCircle.Left + topLeftCircle.Width * 0.9917f, topLeftCircle.Top + topLeftCircle.Height * 0.39626f, topLeftCircle.Left + topLeftCircle.Width * 0.97644f, topLeftCircle.Top + topLeftCircle.Height * 0.34843f);
            bezier6Path.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.65631f, topLeftCircle.Top + topLeftCircle.Height * 0.34843f);
            bezier6Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezier6Path, paint);

            var topRightCircleFrame = new SKRect(topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.45607f + 0.17f) + 0.33f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 0.55887f - 0.02f) + 0.52f, topLeftCircle.Left + (float)Math.Floor(topLeftCircle.Width * 0.86845f + 0.33f) + 0.17f, topLeftCircle.Top + (float)Math.Floor(topLeftCircle.Height * 1f - 0.15f) + 0.65f);

            // The sixth wedge covers the lower-right rim. It runs from (0.70783, 0.55887) to the
            // bottom near centre, follows two cubics across the bottom (reaching y fraction 1 at x
            // 0.49999) up to (0.86845, 0.83759), and then closes.
            SKPath bezierPath = ExposurePresetIcon.Path05F;
            bezierPath.Reset();
            bezierPath.MoveTo(topLeftCircle.Left + topLeftCircle.Width * 0.70783f, topLeftCircle.Top + topLeftCircle.Height * 0.55887f);
            bezierPath.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.45607f, topLeftCircle.Top + topLeftCircle.Height * 0.99797f);
            bezierPath.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.47055f, topLeftCircle.Top + topLeftCircle.Height * 0.99923f, topLeftCircle.Left + topLeftCircle.Width * 0.48519f, topLeftCircle.Top + topLeftCircle.Height, topLeftCircle.Left + topLeftCircle.Width * 0.49999f, topLeftCircle.Top + topLeftCircle.Height);
            bezierPath.CubicTo(topLeftCircle.Left + topLeftCircle.Width * 0.64568f, topLeftCircle.Top + topLeftCircle.Height, topLeftCircle.Left + topLeftCircle.Width * 0.77697f, topLeftCircle.Top + topLeftCircle.Height * 0.93734f, topLeftCircle.Left + topLeftCircle.Width * 0.86845f, topLeftCircle.Top + topLeftCircle.Height * 0.83759f);
            bezierPath.LineTo(topLeftCircle.Left + topLeftCircle.Width * 0.70783f, topLeftCircle.Top + topLeftCircle.Height * 0.55887f);
            bezierPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            // All six wedges are filled white, so each one is visible only on a darker background.
            canvas.DrawPath(bezierPath, paint);
        }

        /// <summary>
        /// Draws a single closed outline, stroked in black, whose points are all fractions of the
        /// full frame, so it scales with the frame in both directions.
        /// </summary>
        public static void drawBulbRamp(SKCanvas canvas, SKRect frame) {
            SKPaint paint        = BulbRampIcon.Paint06;
            var     barsFrame               = new SKRect(frame.Left + 10f, frame.Top + 20.5f, frame.Left + 88.5f, frame.Top + 88f);

            // Reset on the shared path drops the previous call's outline, so only the geometry
            // built below is stroked.
            SKPath bezierPath = BulbRampIcon.Path06A;
            bezierPath.Reset();
            // The outline starts on the left edge at 0.785 of the height, drops to the bottom-left
            // corner at (0.1, 0.88) and runs along the bottom to (0.88, 0.88). For a 100 by 100
            // frame, these points are (10, 78.5), (10, 88) and (88, 88).
            bezierPath.MoveTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.785f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.88f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.88f, frame.Top + frame.Height * 0.88f);
            // The right edge rises to x fraction 0.885, not 0.88, so it leans slightly outward
            // toward the top. With a 100-wide frame it goes from x = 88 at the bottom to x = 88.5
            // at y = 20.5.
            bezierPath.LineTo(frame.Left + frame.Width * 0.885f, frame.Top + frame.Height * 0.205f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.725f, frame.Top + frame.Height * 0.205f);
            // The first control point repeats the current point (0.725, 0.205), so the curve
            // leaves that corner heading toward the second control point. It bends down to (0.585,
            // 0.635).
            bezierPath.CubicTo(frame.Left + frame.Width * 0.725f, frame.Top + frame.Height * 0.205f, frame.Left + frame.Width * 0.73256f, frame.Top + frame.Height * 0.46625f, frame.Left + frame.Width * 0.585f, frame.Top + frame.Height * 0.635f);
            // The second cubic sweeps left to end exactly on the starting point (0.1, 0.785), and
            // Close then joins it without any visible gap.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.43744f, frame.Top + frame.Height * 0.80375f, frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.785f, frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.785f);
            bezierPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            // The 2-unit stroke width is fixed, not a fraction of the frame, so the line keeps the
            // same thickness in canvas units at any frame size.
            paint.StrokeWidth = 2f;
            // Round joins soften the corners where the straight edges meet, including the sharp
            // turn at the top of the right edge.
            paint.StrokeJoin = SKStrokeJoin.Round;
            paint.StrokeMiter = 10f;
            canvas.Save();
            paint.Style = SKPaintStyle.Stroke;
            // Unlike the other two icons, this outline is black and stroked rather than filled.
            paint.Color = Helpers.ColorBlack;
            canvas.DrawPath(bezierPath, paint);
            canvas.Restore();
        }

        /// <summary>
        /// Draws six filled bars as separate closed subpaths in one path, so a single DrawPath call
        /// paints them all.
        /// </summary>
        public static void drawBarcode(SKCanvas canvas, SKRect frame) {
            SKPaint paint        = BarcodeIcon.Paint07;
            var     outerFrame              = new SKRect(frame.Left + 9.6f, frame.Top + 22.08f, frame.Left + 86.22f, frame.Top + 72.96f);

            // The shared path is reset so the bars are rebuilt from scratch on each call rather
            // than piling up.
            SKPath bezierPath = BarcodeIcon.Path07A;
            bezierPath.Reset();
            // Each bar is traced starting at the middle of its left edge. It goes up, then across
            // the top through the top edge's midpoint, down the right side through its midpoint,
            // and back along the bottom. All bars span y fractions 0.23 to 0.76, which is 23 to 76
            // on a 100-high frame.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.1399f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.17981f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.17981f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.17981f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.1399f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.495f);
            bezierPath.Close();
            // A new MoveTo begins a separate subpath, so this bar is not joined to the previous
            // one by a connecting line. Every gap between bars is about 0.0399 of the width, for
            // example 0.21971 - 0.17981.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.21971f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.21971f, frame.Top + frame.Height * 0.23f);
            // The bar widths are whole multiples of that 0.0399 unit: 2, 4, 2, 3, 2 and 2 units
            // from left to right. This one is 0.37933 - 0.21971 = 0.15962, which is 4 units.
            bezierPath.LineTo(frame.Left + frame.Width * 0.29952f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.37933f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.37933f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.37933f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.29952f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.21971f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.21971f, frame.Top + frame.Height * 0.495f);
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.41924f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.41924f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.45914f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.49905f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.49905f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.49905f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.45914f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.41924f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.41924f, frame.Top + frame.Height * 0.495f);
            bezierPath.Close();
            // This bar is 3 units wide (0.65867 - 0.53895 = 0.11972). On a 200-wide frame it runs
            // from x = 107.79 to x = 131.73.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.53895f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.53895f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.59881f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.65867f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.65867f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.65867f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.59881f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.53895f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.53895f, frame.Top + frame.Height * 0.495f);
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.69857f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.69857f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.73848f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.77838f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.77838f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.77838f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.73848f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.69857f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.69857f, frame.Top + frame.Height * 0.495f);
            bezierPath.Close();
            // The last bar ends at x fraction 0.8981, so the barcode spans 0.1 to 0.8981 of the
            // frame width. That is 20 to 179.62 on a 200-wide frame.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.81829f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.81829f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.85819f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.8981f, frame.Top + frame.Height * 0.23f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.8981f, frame.Top + frame.Height * 0.495f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.8981f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.85819f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.81829f, frame.Top + frame.Height * 0.76f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.81829f, frame.Top + frame.Height * 0.495f);
            bezierPath.Close();
            // The bars are traced in the same direction and do not overlap, so every bar comes out
            // solid whatever fill rule the path uses.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezierPath, paint);
        }


    }
}
