/*
 * Draws five fixed vector icons with SkiaSharp into whatever rectangle the caller passes. Each
 * method scales hard-coded fractional coordinates by the frame's width and height separately, so a
 * non-square frame stretches the artwork. Paths and paints come from static ShapeCacheNN holders
 * rather than new objects, so every shape first resets its path and paint, then builds geometry,
 * sets style and color, and draws. That Reset-then-configure-then-DrawPath order keeps settings
 * and geometry from one shape or call from leaking into the next. The methods share no other state
 * and can be called in any order.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {

        // Drawing Methods
        public static void drawStartMiddle(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            var busy = Helpers.ColorFromArgb(255, 90, 200, 250);

            //// Frames
            var startMiddleFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47500F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.10625F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 0.52500F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.89375F + 0.5F));

            //// StartMiddle Drawing
            var startMiddlePath = ShapeCache19.Path19A;
            // The cached path keeps its geometry between calls, and MoveTo/LineTo append to it.
            // Without this Reset, every draw would add another copy of the bar to the same path.
            startMiddlePath.Reset();
            // Corners come from startMiddleFrame, whose offsets are rounded half-up with
            // Math.Floor(x + 0.5). For a 160 by 160 frame at the origin, 160 × 0.475 = 76 gives
            // left 76, 0.525 gives 84, 0.10625 gives 17 and 0.89375 gives 143, so the bar is 8 by
            // 126. Only the offsets are rounded; frame.Left and frame.Top are added as given.
            startMiddlePath.MoveTo(startMiddleFrame.Left, startMiddleFrame.Top);
            startMiddlePath.LineTo(startMiddleFrame.Right, startMiddleFrame.Top);
            startMiddlePath.LineTo(startMiddleFrame.Right, startMiddleFrame.Bottom);
            startMiddlePath.LineTo(startMiddleFrame.Left, startMiddleFrame.Bottom);
            startMiddlePath.Close();
            // Paint19 serves both shapes here and persists between calls, so Reset clears whatever
            // an earlier use left on it before the fill settings are applied.
            ShapeCache19.Paint19.Reset();
            ShapeCache19.Paint19.IsAntialias = true;
            ShapeCache19.Paint19.Style = SKPaintStyle.Fill;
            ShapeCache19.Paint19.Color = busy;
            // The bar covers x 0.475 to 0.525 of the frame. The two side pieces drawn next stop at
            // 0.36875 and start at 0.63125, so the pieces do not touch.
            canvas.DrawPath(startMiddlePath, ShapeCache19.Paint19);

            //// ExtraShape Drawing
            var extraShapePath = ShapeCache19.Path19B;
            // This is a second cached path, reset for the same reason as the bar's path. It
            // receives two closed subpaths that one DrawPath fills together.
            extraShapePath.Reset();
            // The first subpath is the right-hand piece, spanning x 0.63125 to 0.925. Unlike the
            // bar, these coordinates are not rounded to whole pixels, so edges can fall between
            // pixels and rely on antialiasing.
            extraShapePath.MoveTo(frame.Left + frame.Width * 0.76595F, frame.Top + frame.Height * 0.33753F);
            // Each control point equals an end point, so this cubic is a straight segment from
            // (0.76595, 0.33753) to the right tip at (0.925, 0.4965).
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.76595F, frame.Top + frame.Height * 0.33753F, frame.Left + frame.Width * 0.92500F, frame.Top + frame.Height * 0.49650F, frame.Left + frame.Width * 0.92500F, frame.Top + frame.Height * 0.49650F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.90333F, frame.Top + frame.Height * 0.51817F, frame.Left + frame.Width * 0.76875F, frame.Top + frame.Height * 0.66250F, frame.Left + frame.Width * 0.76875F, frame.Top + frame.Height * 0.66250F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.73125F, frame.Top + frame.Height * 0.63125F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.83125F, frame.Top + frame.Height * 0.51875F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.63125F, frame.Top + frame.Height * 0.51875F);
            // All four points share x 0.63125, so this is a straight vertical run from y 0.51875
            // up to 0.475. It forms the piece's inner end nearest the bar.
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.63125F, frame.Top + frame.Height * 0.50423F, frame.Left + frame.Width * 0.63125F, frame.Top + frame.Height * 0.48942F, frame.Left + frame.Width * 0.63125F, frame.Top + frame.Height * 0.47500F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.71473F, frame.Top + frame.Height * 0.47500F, frame.Left + frame.Width * 0.78880F, frame.Top + frame.Height * 0.47500F, frame.Left + frame.Width * 0.83125F, frame.Top + frame.Height * 0.47500F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.81374F, frame.Top + frame.Height * 0.45749F, frame.Left + frame.Width * 0.79029F, frame.Top + frame.Height * 0.43404F, frame.Left + frame.Width * 0.77050F, frame.Top + frame.Height * 0.41425F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.74864F, frame.Top + frame.Height * 0.39239F, frame.Left + frame.Width * 0.73125F, frame.Top + frame.Height * 0.37500F, frame.Left + frame.Width * 0.73125F, frame.Top + frame.Height * 0.37500F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.73125F, frame.Top + frame.Height * 0.37500F, frame.Left + frame.Width * 0.76500F, frame.Top + frame.Height * 0.33848F, frame.Left + frame.Width * 0.76595F, frame.Top + frame.Height * 0.33753F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.76595F, frame.Top + frame.Height * 0.33753F);
            extraShapePath.Close();
            // A new MoveTo starts the left-hand subpath, spanning x 0.08125 to 0.36875. Its tip at
            // 0.08125 roughly mirrors the right tip at 0.925 about the frame's centre line.
            extraShapePath.MoveTo(frame.Left + frame.Width * 0.25626F, frame.Top + frame.Height * 0.33752F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.25668F, frame.Top + frame.Height * 0.33792F, frame.Left + frame.Width * 0.28125F, frame.Top + frame.Height * 0.37500F, frame.Left + frame.Width * 0.28125F, frame.Top + frame.Height * 0.37500F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.28125F, frame.Top + frame.Height * 0.37500F, frame.Left + frame.Width * 0.21185F, frame.Top + frame.Height * 0.43816F, frame.Left + frame.Width * 0.17500F, frame.Top + frame.Height * 0.47500F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.17500F, frame.Top + frame.Height * 0.47500F, frame.Left + frame.Width * 0.25910F, frame.Top + frame.Height * 0.47500F, frame.Left + frame.Width * 0.36875F, frame.Top + frame.Height * 0.47500F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.36875F, frame.Top + frame.Height * 0.48942F, frame.Left + frame.Width * 0.36875F, frame.Top + frame.Height * 0.50423F, frame.Left + frame.Width * 0.36875F, frame.Top + frame.Height * 0.51875F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.17500F, frame.Top + frame.Height * 0.51875F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.21758F, frame.Top + frame.Height * 0.56148F, frame.Left + frame.Width * 0.28125F, frame.Top + frame.Height * 0.60625F, frame.Left + frame.Width * 0.28125F, frame.Top + frame.Height * 0.60625F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.25625F, frame.Top + frame.Height * 0.65000F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.25625F, frame.Top + frame.Height * 0.65000F, frame.Left + frame.Width * 0.10292F, frame.Top + frame.Height * 0.51817F, frame.Left + frame.Width * 0.08125F, frame.Top + frame.Height * 0.49650F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.15820F, frame.Top + frame.Height * 0.41956F, frame.Left + frame.Width * 0.25626F, frame.Top + frame.Height * 0.33749F, frame.Left + frame.Width * 0.25625F, frame.Top + frame.Height * 0.33750F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.25626F, frame.Top + frame.Height * 0.33752F);
            extraShapePath.Close();
            // Resetting again before the second fill keeps this block independent of the bar's
            // block, so either can be moved or removed without changing the other's paint.
            ShapeCache19.Paint19.Reset();
            ShapeCache19.Paint19.IsAntialias = true;
            ShapeCache19.Paint19.Style = SKPaintStyle.Fill;
            ShapeCache19.Paint19.Color = busy;
            canvas.DrawPath(extraShapePath, ShapeCache19.Paint19);
        }
        /// <summary>
        /// Draws one filled chevron whose band is about 0.067 of the frame's height thick at the
        /// centre. For a 120 by 120 frame at the origin, the inner apex lands at (60, 81.5) and the
        /// outer apex at (60, 89.5).
        /// </summary>
        public static void drawDismissDown(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            var fill = Helpers.ColorFromArgb(255, 200, 200, 200);

            //// ExtraShape Drawing
            var extraShapePath = ShapeCache20.Path20A;
            // Path20A is used only by this method but still persists between calls, so Reset stops
            // repeated draws from stacking geometry.
            extraShapePath.Reset();
            // Six points trace the band. It runs down the inner edge to the apex, up to the right
            // inner point, out to the right tip, down the outer edge, up to the left tip and back.
            // The tips at x 0.0625 and 0.9375 sit slightly outside the inner points at 0.0963 and
            // 0.9037, which slants the ends.
            extraShapePath.MoveTo(frame.Left + frame.Width * 0.0963F, frame.Top + frame.Height * 0.24583F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.5F, frame.Top + frame.Height * 0.67917F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.9037F, frame.Top + frame.Height * 0.24583F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.9375F, frame.Top + frame.Height * 0.27917F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.5F, frame.Top + frame.Height * 0.74583F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.0625F, frame.Top + frame.Height * 0.27917F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.0963F, frame.Top + frame.Height * 0.24583F);
            extraShapePath.Close();
            // Fill style with no stroke settings. The band's thickness comes only from the two
            // offset edges, not from a stroke width.
            ShapeCache20.Paint20.Reset();
            ShapeCache20.Paint20.IsAntialias = true;
            ShapeCache20.Paint20.Style = SKPaintStyle.Fill;
            ShapeCache20.Paint20.Color = fill;
            canvas.DrawPath(extraShapePath, ShapeCache20.Paint20);
        }
        /// <summary>
        /// Draws four parts in one color. The top and bottom outlines are stroked only; the part
        /// between y 0.31563 and 0.49688 and the base below y 0.69687 are filled and then stroked.
        /// Stroke width 1 is in canvas units, not a fraction of the frame, so outlines stay the
        /// same thickness as the frame grows.
        /// </summary>
        public static void drawHourglass(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            var refocus = Helpers.ColorFromArgb(255, 255, 59, 48);

            //// HourglassBottom
            {
                //// HourglassBottom Drawing
                var hourglassBottomPath = ShapeCache21.Path21A;
                // Path21A is cleared before use because its contents survive from earlier calls.
                hourglassBottomPath.Reset();
                // The outline starts on the bottom edge at y 0.8825 and rises through cubics to a
                // narrow waist near y 0.509.
                hourglassBottomPath.MoveTo(frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.8825F);
                hourglassBottomPath.LineTo(frame.Left + frame.Width * 0.7525F, frame.Top + frame.Height * 0.8825F);
                hourglassBottomPath.CubicTo(frame.Left + frame.Width * 0.7525F, frame.Top + frame.Height * 0.8825F, frame.Left + frame.Width * 0.64937F, frame.Top + frame.Height * 0.55687F, frame.Left + frame.Width * 0.54687F, frame.Top + frame.Height * 0.50938F);
                // The control points cross over, with x 0.44437 before 0.55562. Traced at t = 0.5,
                // the curve passes (0.5, about 0.474), so the waist edge bulges upward above its
                // end points at y 0.50938.
                hourglassBottomPath.CubicTo(frame.Left + frame.Width * 0.44437F, frame.Top + frame.Height * 0.46187F, frame.Left + frame.Width * 0.55562F, frame.Top + frame.Height * 0.46187F, frame.Left + frame.Width * 0.45312F, frame.Top + frame.Height * 0.50938F);
                hourglassBottomPath.CubicTo(frame.Left + frame.Width * 0.35063F, frame.Top + frame.Height * 0.55687F, frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.8825F, frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.8825F);
                hourglassBottomPath.Close();
                ShapeCache21.Paint21.Reset();
                ShapeCache21.Paint21.IsAntialias = true;
                // Reset returns width and miter to defaults, so both must be set again before
                // every stroke. The miter limit of 10 bevels only very sharp corners, like the
                // pointed ends where the straight edge meets the curves.
                ShapeCache21.Paint21.StrokeWidth = 1F;
                ShapeCache21.Paint21.StrokeMiter = 10F;
                // Save and Restore bracket the stroke, so any transform or clip later added inside
                // the pair is undone before the next part is drawn.
                canvas.Save();
                // Style and color are paint properties, not canvas state, so Restore does not undo
                // them. This is why each following block resets the paint itself.
                ShapeCache21.Paint21.Style = SKPaintStyle.Stroke;
                ShapeCache21.Paint21.Color = refocus;
                canvas.DrawPath(hourglassBottomPath, ShapeCache21.Paint21);
                canvas.Restore();
            }

            //// HourglassTop
            {
                //// HourglassTop Drawing
                var hourglassTopPath = ShapeCache21.Path21B;
                // Path21B is cleared for the same reason as Path21A.
                hourglassTopPath.Reset();
                // The top outline mirrors the bottom about y 0.5, since 0.1175 + 0.8825 = 1. The
                // waist differs: two short cubics dip to (0.50313, 0.45937) instead of one crossed
                // cubic.
                hourglassTopPath.MoveTo(frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.1175F);
                hourglassTopPath.LineTo(frame.Left + frame.Width * 0.7525F, frame.Top + frame.Height * 0.1175F);
                hourglassTopPath.CubicTo(frame.Left + frame.Width * 0.7525F, frame.Top + frame.Height * 0.1175F, frame.Left + frame.Width * 0.64937F, frame.Top + frame.Height * 0.44312F, frame.Left + frame.Width * 0.54687F, frame.Top + frame.Height * 0.49062F);
                hourglassTopPath.CubicTo(frame.Left + frame.Width * 0.48883F, frame.Top + frame.Height * 0.51753F, frame.Left + frame.Width * 0.50171F, frame.Top + frame.Height * 0.46294F, frame.Left + frame.Width * 0.50313F, frame.Top + frame.Height * 0.45937F);
                hourglassTopPath.CubicTo(frame.Left + frame.Width * 0.50421F, frame.Top + frame.Height * 0.45664F, frame.Left + frame.Width * 0.49758F, frame.Top + frame.Height * 0.51122F, frame.Left + frame.Width * 0.45312F, frame.Top + frame.Height * 0.49062F);
                hourglassTopPath.CubicTo(frame.Left + frame.Width * 0.35063F, frame.Top + frame.Height * 0.44312F, frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.1175F, frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.1175F);
                hourglassTopPath.Close();
                ShapeCache21.Paint21.Reset();
                ShapeCache21.Paint21.IsAntialias = true;
                ShapeCache21.Paint21.StrokeWidth = 1F;
                ShapeCache21.Paint21.StrokeMiter = 10F;
                canvas.Save();
                ShapeCache21.Paint21.Style = SKPaintStyle.Stroke;
                ShapeCache21.Paint21.Color = refocus;
                canvas.DrawPath(hourglassTopPath, ShapeCache21.Paint21);
                canvas.Restore();
            }

            //// HourglassGlass
            {
                //// HourglassGlass Drawing
                var hourglassGlassPath = ShapeCache21.Path21C;
                // Path21C holds the filled part of the upper chamber and is reset before reuse.
                hourglassGlassPath.Reset();
                // The shape begins at (0.67474, 0.31563) on a flat upper edge, then curves down
                // both sides toward the waist.
                hourglassGlassPath.MoveTo(frame.Left + frame.Width * 0.67474F, frame.Top + frame.Height * 0.31563F);
                hourglassGlassPath.CubicTo(frame.Left + frame.Width * 0.63805F, frame.Top + frame.Height * 0.39356F, frame.Left + frame.Width * 0.59240F, frame.Top + frame.Height * 0.46953F, frame.Left + frame.Width * 0.54687F, frame.Top + frame.Height * 0.49062F);
                hourglassGlassPath.CubicTo(frame.Left + frame.Width * 0.54216F, frame.Top + frame.Height * 0.49281F, frame.Left + frame.Width * 0.53790F, frame.Top + frame.Height * 0.49489F, frame.Left + frame.Width * 0.53405F, frame.Top + frame.Height * 0.49687F);
                // This flat bottom edge runs from x 0.53405 to 0.46595 just above the waist. It
                // leaves a small gap before the bottom outline's waist near y 0.509.
                hourglassGlassPath.LineTo(frame.Left + frame.Width * 0.46595F, frame.Top + frame.Height * 0.49688F);
                hourglassGlassPath.CubicTo(frame.Left + frame.Width * 0.46210F, frame.Top + frame.Height * 0.49489F, frame.Left + frame.Width * 0.45784F, frame.Top + frame.Height * 0.49281F, frame.Left + frame.Width * 0.45312F, frame.Top + frame.Height * 0.49062F);
                hourglassGlassPath.CubicTo(frame.Left + frame.Width * 0.40760F, frame.Top + frame.Height * 0.46953F, frame.Left + frame.Width * 0.36293F, frame.Top + frame.Height * 0.39356F, frame.Left + frame.Width * 0.32735F, frame.Top + frame.Height * 0.31563F);
                hourglassGlassPath.LineTo(frame.Left + frame.Width * 0.67474F, frame.Top + frame.Height * 0.31563F);
                hourglassGlassPath.Close();
                // The same path is filled here and then stroked below in the same color. The
                // stroke spreads half its width, 0.5 units, outside the fill edge, so the visible
                // shape is slightly larger than the path and shows no lighter seam along its
                // border.
                ShapeCache21.Paint21.Reset();
                ShapeCache21.Paint21.IsAntialias = true;
                ShapeCache21.Paint21.Style = SKPaintStyle.Fill;
                ShapeCache21.Paint21.Color = refocus;
                canvas.DrawPath(hourglassGlassPath, ShapeCache21.Paint21);
                // The paint is reset between fill and stroke, which clears Fill style before the
                // stroke width and miter are applied.
                ShapeCache21.Paint21.Reset();
                ShapeCache21.Paint21.IsAntialias = true;
                ShapeCache21.Paint21.StrokeWidth = 1F;
                ShapeCache21.Paint21.StrokeMiter = 10F;
                canvas.Save();
                ShapeCache21.Paint21.Style = SKPaintStyle.Stroke;
                ShapeCache21.Paint21.Color = refocus;
                canvas.DrawPath(hourglassGlassPath, ShapeCache21.Paint21);
                canvas.Restore();
            }

            //// HourglassBase
            {
                //// HourglassBase Drawing
                var hourglassBasePath = ShapeCache21.Path21D;
                // Path21D is reset before it receives the base geometry.
                hourglassBasePath.Reset();
                // The base shares its bottom corners near (0.2525, 0.8825) and (0.7525, 0.8825)
                // with the bottom outline, so the two overlap along the bottom edge. Its flat top
                // sits at y 0.69687.
                hourglassBasePath.MoveTo(frame.Left + frame.Width * 0.75241F, frame.Top + frame.Height * 0.88223F);
                hourglassBasePath.LineTo(frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.8825F);
                hourglassBasePath.CubicTo(frame.Left + frame.Width * 0.2525F, frame.Top + frame.Height * 0.8825F, frame.Left + frame.Width * 0.28028F, frame.Top + frame.Height * 0.79031F, frame.Left + frame.Width * 0.32172F, frame.Top + frame.Height * 0.69687F);
                hourglassBasePath.LineTo(frame.Left + frame.Width * 0.68054F, frame.Top + frame.Height * 0.69688F);
                hourglassBasePath.CubicTo(frame.Left + frame.Width * 0.7233F, frame.Top + frame.Height * 0.79031F, frame.Left + frame.Width * 0.7525F, frame.Top + frame.Height * 0.8825F, frame.Left + frame.Width * 0.7525F, frame.Top + frame.Height * 0.8825F);
                hourglassBasePath.LineTo(frame.Left + frame.Width * 0.75241F, frame.Top + frame.Height * 0.88223F);
                hourglassBasePath.Close();
                // Fill comes first and the stroke follows, matching the order used for the part
                // inside the upper chamber.
                ShapeCache21.Paint21.Reset();
                ShapeCache21.Paint21.IsAntialias = true;
                ShapeCache21.Paint21.Style = SKPaintStyle.Fill;
                ShapeCache21.Paint21.Color = refocus;
                canvas.DrawPath(hourglassBasePath, ShapeCache21.Paint21);
                // The paint is cleared again so the stroke does not inherit Fill style from the
                // draw above.
                ShapeCache21.Paint21.Reset();
                ShapeCache21.Paint21.IsAntialias = true;
                ShapeCache21.Paint21.StrokeWidth = 1F;
                ShapeCache21.Paint21.StrokeMiter = 10F;
                canvas.Save();
                ShapeCache21.Paint21.Style = SKPaintStyle.Stroke;
                ShapeCache21.Paint21.Color = refocus;
                canvas.DrawPath(hourglassBasePath, ShapeCache21.Paint21);
                canvas.Restore();
            }
        }
        /// <summary>
        /// Draws a stroked circle inscribed in a rounded inner frame, plus a wedge that is both
        /// filled and stroked. The wedge runs from near the circle's centre straight up to its top,
        /// then curves round to the upper right.
        /// </summary>
        public static void drawInterval(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            var refocus = Helpers.ColorFromArgb(255, 90, 200, 250);

            //// Frames
            var indicatorFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.12857F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.12857F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 0.87857F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.87857F + 0.5F));

            //// IndicatorRed Drawing
            var indicatorRedPath = ShapeCache22.Path22A;
            // Path22A is reset so the oval is not added beside one from a previous call.
            indicatorRedPath.Reset();
            // AddOval inscribes an ellipse in indicatorFrame, which is rounded half-up like the
            // other frames. For a 140 by 140 frame at the origin, 0.12857 × 140 rounds to 18 and
            // 0.87857 × 140 to 123, giving a 105-unit circle. A non-square frame yields an
            // ellipse.
            indicatorRedPath.AddOval(indicatorFrame);
            ShapeCache22.Paint22.Reset();
            ShapeCache22.Paint22.IsAntialias = true;
            ShapeCache22.Paint22.StrokeWidth = 1F;
            ShapeCache22.Paint22.StrokeMiter = 10F;
            canvas.Save();
            ShapeCache22.Paint22.Style = SKPaintStyle.Stroke;
            ShapeCache22.Paint22.Color = refocus;
            canvas.DrawPath(indicatorRedPath, ShapeCache22.Paint22);
            // Restore closes the Save made before the outline, leaving the canvas as it was before
            // the wedge is drawn.
            canvas.Restore();

            //// ExtraShape Drawing
            var extraShapePath = ShapeCache22.Path22B;
            // Path22B is reset before receiving the wedge.
            extraShapePath.Reset();
            // The wedge starts on the right at (0.82762, 0.31734) and runs to (0.5, 0.50649) near
            // the centre. Its top point at y 0.12857 uses the same fraction as indicatorFrame's
            // unrounded top. In the 140-unit example that is about 18.0, matching the rounded
            // circle top.
            extraShapePath.MoveTo(frame.Left + frame.Width * 0.82762F, frame.Top + frame.Height * 0.31734F);
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.70913F, frame.Top + frame.Height * 0.38575F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.50649F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.50649F);
            // Every point lies on x 0.5, so this cubic is a straight vertical edge up to the top
            // of the circle.
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.50649F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.26547F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.12857F);
            // This curve closes the wedge by bending from the top point back to the right-hand
            // start, roughly following the circle's outline.
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.63991F, frame.Top + frame.Height * 0.12857F, frame.Left + frame.Width * 0.76209F, frame.Top + frame.Height * 0.20447F, frame.Left + frame.Width * 0.82762F, frame.Top + frame.Height * 0.31734F);
            extraShapePath.Close();
            ShapeCache22.Paint22.Reset();
            ShapeCache22.Paint22.IsAntialias = true;
            ShapeCache22.Paint22.Style = SKPaintStyle.Fill;
            ShapeCache22.Paint22.Color = refocus;
            canvas.DrawPath(extraShapePath, ShapeCache22.Paint22);
            // After the fill, the paint is reset and reconfigured for a 1-unit stroke in the same
            // color, so the wedge edge thickens by half a unit on each side.
            ShapeCache22.Paint22.Reset();
            ShapeCache22.Paint22.IsAntialias = true;
            ShapeCache22.Paint22.StrokeWidth = 1F;
            ShapeCache22.Paint22.StrokeMiter = 10F;
            canvas.Save();
            ShapeCache22.Paint22.Style = SKPaintStyle.Stroke;
            ShapeCache22.Paint22.Color = refocus;
            canvas.DrawPath(extraShapePath, ShapeCache22.Paint22);
            canvas.Restore();
        }
        /// <summary>
        /// Draws a rounded filled rectangle at the lower right, a rectangular ring, several
        /// 45-degree strips and an open bracket. Every part is filled with the same paint settings
        /// and color. Later shapes paint over earlier ones where they overlap.
        /// </summary>
        public static void drawHDRColor(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            var refocus = Helpers.ColorFromArgb(255, 76, 217, 100);

            //// Frames
            var redIndicatorFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.36F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.5F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 0.915F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.905F + 0.5F));

            //// RedIndicator Drawing
            var redIndicatorPath = ShapeCache23.Path23A;
            // Path23A is reset because it keeps the rectangle from the previous call.
            redIndicatorPath.Reset();
            // Corners come from redIndicatorFrame, rounded half-up. For a 200 by 200 frame at the
            // origin, 0.36 gives left 72, 0.5 gives top 100, 0.915 gives right 183 and 0.905 gives
            // bottom 181.
            redIndicatorPath.MoveTo(redIndicatorFrame.Left, redIndicatorFrame.Top);
            redIndicatorPath.LineTo(redIndicatorFrame.Right, redIndicatorFrame.Top);
            redIndicatorPath.LineTo(redIndicatorFrame.Right, redIndicatorFrame.Bottom);
            redIndicatorPath.LineTo(redIndicatorFrame.Left, redIndicatorFrame.Bottom);
            redIndicatorPath.Close();
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            // This rectangle is drawn first, so the ring and strips below cover it where they
            // overlap.
            canvas.DrawPath(redIndicatorPath, ShapeCache23.Paint23);

            //// ExtraShape Drawing
            var extraShapePath = ShapeCache23.Path23B;
            // Path23B gets two rectangle subpaths; reset clears them and restores the default
            // winding fill rule.
            extraShapePath.Reset();
            // The inner rectangle, x 0.27358 to 0.73585 and y 0.33962 to 0.65094, is traced left,
            // down, right, then up.
            extraShapePath.MoveTo(frame.Left + frame.Width * 0.73585F, frame.Top + frame.Height * 0.33962F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.27358F, frame.Top + frame.Height * 0.33962F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.27358F, frame.Top + frame.Height * 0.65094F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.73585F, frame.Top + frame.Height * 0.65094F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.73585F, frame.Top + frame.Height * 0.33962F);
            extraShapePath.Close();
            // The outer rectangle, x 0.22642 to 0.78302 and y 0.29245 to 0.69811, is traced down,
            // left, up, then right, the opposite turning direction. Under the winding rule, the
            // inner area then counts zero and stays unfilled, leaving a ring about 0.047 of the
            // frame thick.
            extraShapePath.MoveTo(frame.Left + frame.Width * 0.78302F, frame.Top + frame.Height * 0.29247F);
            // Both control points lie on x 0.78302, so this cubic is the outer rectangle's
            // straight right edge.
            extraShapePath.CubicTo(frame.Left + frame.Width * 0.78302F, frame.Top + frame.Height * 0.29245F, frame.Left + frame.Width * 0.78302F, frame.Top + frame.Height * 0.69811F, frame.Left + frame.Width * 0.78302F, frame.Top + frame.Height * 0.69811F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.22642F, frame.Top + frame.Height * 0.69811F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.22642F, frame.Top + frame.Height * 0.29245F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.78302F, frame.Top + frame.Height * 0.29245F);
            extraShapePath.LineTo(frame.Left + frame.Width * 0.78302F, frame.Top + frame.Height * 0.29247F);
            extraShapePath.Close();
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            canvas.DrawPath(extraShapePath, ShapeCache23.Paint23);

            ////// FrameBG Drawing
            var frameBGPath = ShapeCache23.Path23C;
            // The strip is a thin parallelogram with 45-degree sides in a square frame: dx and dy
            // are both 0.0849. Its ends are 0.03774 wide at y 0.33491 and at x 0.26887, near the
            // ring's top-left inner corner.
            frameBGPath.Reset();
            frameBGPath.MoveTo(frame.Left + frame.Width * 0.26887F, frame.Top + frame.Height * 0.41981F);
            frameBGPath.LineTo(frame.Left + frame.Width * 0.35377F, frame.Top + frame.Height * 0.33491F);
            frameBGPath.LineTo(frame.Left + frame.Width * 0.39151F, frame.Top + frame.Height * 0.33491F);
            frameBGPath.LineTo(frame.Left + frame.Width * 0.26887F, frame.Top + frame.Height * 0.45755F);
            frameBGPath.LineTo(frame.Left + frame.Width * 0.26887F, frame.Top + frame.Height * 0.41981F);
            frameBGPath.Close();
            // The paint is reset and reapplied before every fill in this method, even though each
            // fill uses identical settings.
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            canvas.DrawPath(frameBGPath, ShapeCache23.Paint23);

            ////// FrameBGFullscreen Drawing
            var frameBGFullscreenPath = ShapeCache23.Path23D;
            // This is a longer 45-degree strip. Its end points sit exactly on the inner
            // rectangle's left edge, x 0.27358, and top edge, y 0.33962.
            frameBGFullscreenPath.Reset();
            frameBGFullscreenPath.MoveTo(frame.Left + frame.Width * 0.27358F, frame.Top + frame.Height * 0.51887F);
            frameBGFullscreenPath.LineTo(frame.Left + frame.Width * 0.45283F, frame.Top + frame.Height * 0.33962F);
            frameBGFullscreenPath.LineTo(frame.Left + frame.Width * 0.49057F, frame.Top + frame.Height * 0.33962F);
            frameBGFullscreenPath.LineTo(frame.Left + frame.Width * 0.27358F, frame.Top + frame.Height * 0.55660F);
            frameBGFullscreenPath.LineTo(frame.Left + frame.Width * 0.27358F, frame.Top + frame.Height * 0.51887F);
            frameBGFullscreenPath.Close();
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            canvas.DrawPath(frameBGFullscreenPath, ShapeCache23.Paint23);

            ////// FrameCutoutSel Drawing
            var frameCutoutSelPath = ShapeCache23.Path23E;
            // Traces an open rectangular bracket 0.04717 thick around the region x 0.09434 to
            // 0.65094, y 0.09434 to 0.5. Only the top-left part is enclosed: the right arm stops
            // at y 0.33019, and the lower arm reaches only x 0.24528.
            frameCutoutSelPath.Reset();
            frameCutoutSelPath.MoveTo(frame.Left + frame.Width * 0.65094F, frame.Top + frame.Height * 0.09435F);
            // All four points share x 0.65094, so this is the bracket's straight outer right edge,
            // running down to y 0.33019.
            frameCutoutSelPath.CubicTo(frame.Left + frame.Width * 0.65094F, frame.Top + frame.Height * 0.09435F, frame.Left + frame.Width * 0.65094F, frame.Top + frame.Height * 0.21906F, frame.Left + frame.Width * 0.65094F, frame.Top + frame.Height * 0.33019F);
            frameCutoutSelPath.LineTo(frame.Left + frame.Width * 0.60377F, frame.Top + frame.Height * 0.33019F);
            frameCutoutSelPath.CubicTo(frame.Left + frame.Width * 0.60377F, frame.Top + frame.Height * 0.24308F, frame.Left + frame.Width * 0.60377F, frame.Top + frame.Height * 0.14151F, frame.Left + frame.Width * 0.60377F, frame.Top + frame.Height * 0.14151F);
            frameCutoutSelPath.LineTo(frame.Left + frame.Width * 0.14151F, frame.Top + frame.Height * 0.14151F);
            frameCutoutSelPath.LineTo(frame.Left + frame.Width * 0.14151F, frame.Top + frame.Height * 0.45283F);
            frameCutoutSelPath.LineTo(frame.Left + frame.Width * 0.24528F, frame.Top + frame.Height * 0.45283F);
            frameCutoutSelPath.CubicTo(frame.Left + frame.Width * 0.24528F, frame.Top + frame.Height * 0.46929F, frame.Left + frame.Width * 0.24528F, frame.Top + frame.Height * 0.48548F, frame.Left + frame.Width * 0.24528F, frame.Top + frame.Height * 0.50000F);
            frameCutoutSelPath.LineTo(frame.Left + frame.Width * 0.09434F, frame.Top + frame.Height * 0.50000F);
            // These two cubics together run straight up the bracket's outer left edge at x
            // 0.09434, split at y 0.30189.
            frameCutoutSelPath.CubicTo(frame.Left + frame.Width * 0.09434F, frame.Top + frame.Height * 0.50000F, frame.Left + frame.Width * 0.09434F, frame.Top + frame.Height * 0.40171F, frame.Left + frame.Width * 0.09434F, frame.Top + frame.Height * 0.30189F);
            frameCutoutSelPath.CubicTo(frame.Left + frame.Width * 0.09434F, frame.Top + frame.Height * 0.19892F, frame.Left + frame.Width * 0.09434F, frame.Top + frame.Height * 0.09434F, frame.Left + frame.Width * 0.09434F, frame.Top + frame.Height * 0.09434F);
            frameCutoutSelPath.LineTo(frame.Left + frame.Width * 0.65094F, frame.Top + frame.Height * 0.09435F);
            frameCutoutSelPath.Close();
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            canvas.DrawPath(frameCutoutSelPath, ShapeCache23.Paint23);

            ////// FrameCutoutFullscreenSel Drawing
            var frameCutoutFullscreenSelPath = ShapeCache23.Path23F;
            // This 45-degree strip runs from (0.26415, 0.63208) up to y 0.33019. That level
            // matches the lower end of the bracket's right arm, which also spans x 0.56604 to
            // 0.60377 there.
            frameCutoutFullscreenSelPath.Reset();
            frameCutoutFullscreenSelPath.MoveTo(frame.Left + frame.Width * 0.26415F, frame.Top + frame.Height * 0.63208F);
            frameCutoutFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.56604F, frame.Top + frame.Height * 0.33019F);
            frameCutoutFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.60377F, frame.Top + frame.Height * 0.33019F);
            frameCutoutFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.26415F, frame.Top + frame.Height * 0.66981F);
            frameCutoutFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.26415F, frame.Top + frame.Height * 0.63208F);
            frameCutoutFullscreenSelPath.Close();
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            canvas.DrawPath(frameCutoutFullscreenSelPath, ShapeCache23.Paint23);

            ////// FrameSel Drawing
            var frameSelPath = ShapeCache23.Path23G;
            // Unlike the other strips, this one has horizontal ends. It is 0.03774 wide at y
            // 0.33962, the inner rectangle's top, and at y 0.66038, just below the inner
            // rectangle's bottom at 0.65094.
            frameSelPath.Reset();
            frameSelPath.MoveTo(frame.Left + frame.Width * 0.33962F, frame.Top + frame.Height * 0.66038F);
            frameSelPath.LineTo(frame.Left + frame.Width * 0.66038F, frame.Top + frame.Height * 0.33962F);
            frameSelPath.LineTo(frame.Left + frame.Width * 0.69811F, frame.Top + frame.Height * 0.33962F);
            frameSelPath.LineTo(frame.Left + frame.Width * 0.37736F, frame.Top + frame.Height * 0.66038F);
            frameSelPath.LineTo(frame.Left + frame.Width * 0.33962F, frame.Top + frame.Height * 0.66038F);
            frameSelPath.Close();
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            canvas.DrawPath(frameSelPath, ShapeCache23.Paint23);

            ////// FrameFullscreenSel Drawing
            var frameFullscreenSelPath = ShapeCache23.Path23H;
            // This 45-degree strip runs from (0.43396, 0.66981) up to y 0.36792. Its upper-left
            // corner sits on the inner rectangle's right edge at x 0.73585.
            frameFullscreenSelPath.Reset();
            frameFullscreenSelPath.MoveTo(frame.Left + frame.Width * 0.43396F, frame.Top + frame.Height * 0.66981F);
            frameFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.73585F, frame.Top + frame.Height * 0.36792F);
            frameFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.77358F, frame.Top + frame.Height * 0.36792F);
            frameFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.43396F, frame.Top + frame.Height * 0.70755F);
            frameFullscreenSelPath.LineTo(frame.Left + frame.Width * 0.43396F, frame.Top + frame.Height * 0.66981F);
            frameFullscreenSelPath.Close();
            // This is the last shape, so it is painted over every earlier shape it overlaps.
            ShapeCache23.Paint23.Reset();
            ShapeCache23.Paint23.IsAntialias = true;
            ShapeCache23.Paint23.Style = SKPaintStyle.Fill;
            ShapeCache23.Paint23.Color = refocus;
            canvas.DrawPath(frameFullscreenSelPath, ShapeCache23.Paint23);
        }
    }
}
