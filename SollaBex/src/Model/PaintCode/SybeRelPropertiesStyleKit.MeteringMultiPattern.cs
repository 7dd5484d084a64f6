/*
 * Draws a vector icon onto a SkiaSharp canvas, scaled to a given frame and filled with one RGB
 * color: a central oval, a rounded rectangular ring, and four corner tiles whose inner corners
 * curve away from the oval. Each of the three shapes is rebuilt into a path held by ShapeGroup18,
 * then drawn twice in the same order: first an offset, tinted shadow inside saved layers, then the
 * plain fill on top. All three shapes share the paint ShapeGroup18.Paint1, which is reset before
 * each shape. The showShadow flag only chooses which of two shadow values is used, so the same
 * drawing passes run either way.
 */
using SkiaSharp;


using static SollaBex.Model.PaintCode.Helpers;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {




        #region Drawing Methods

        /// <summary>
        /// Every coordinate is a fraction of frame, so any frame size works and the icon stretches
        /// with its aspect ratio. For a 175 by 175 frame at the origin, the ring's outer edge spans
        /// x 17 to 159 and the corner tiles span x 32 to 78 and 100 to 144. Note that b is the last
        /// parameter, after showShadow, so callers must not pass the color components in r, g, b
        /// order as the first three arguments.
        /// </summary>
        public static void drawMeteringMode_MultiPattern(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
            // A shared paint object rather than a new one; each shape block resets it before use
            // so style or color left by earlier drawing does not leak into the next shadow pass.
            var meteringMode_MultiPatternPaint = ShapeGroup18.Paint1;

            // Both shadows are built on every call even though only one is used. This one passes
            // alpha 191 to the color helper along with the numbers 1, 1 and 0.
            PaintCodeShadow visibleShadow = ShapeGroup18.Shadow1.@get(PaintCodeColor.colorByChangingAlpha(ColorBlack, 191), 1f, 1f, 0f);
            // The hidden choice passes alpha 0, so selecting it still runs the full shadow passes
            // below, just with a tint of zero alpha and different numbers.
            PaintCodeShadow hiddenShadow = ShapeGroup18.Shadow2.@get(PaintCodeColor.colorByChangingAlpha(ColorBlack, 0), 3f, 3f, 5f);

            // Each component is scaled by 255 and cast to byte, which truncates. For example, r =
            // 0.5 gives 127.5, which becomes 127, and 1.0 gives 255. Inputs are expected in 0 to
            // 1, because a float outside the byte range does not convert to a meaningful
            // component.
            var mainColor = ColorFromArgb(255, (byte) (r * 255), (byte) (g * 255), (byte) (b * 255));
            // The chosen shadow's dx, dy, color and blur are reused for all three shapes, so the
            // shapes always share one shadow look.
            var shadow = showShadow ? visibleShadow : hiddenShadow;

            // Only the oval's bounds are snapped to whole units with Floor(x + 0.5), which rounds
            // to nearest with halves going up. For a 175 frame: 175 × 0.37143 ≈ 65.0 gives 65, 175
            // × 0.64 = 112 gives 112, and the height gives 62 and 109. The result is a 47 by 47
            // oval, whose edges sit on whole pixels only when frame.Left and frame.Top are whole
            // too.
            var largeMiddleRounRectRect = new SKRect(frame.Left + (float) System.Math.Floor(frame.Width * 0.37143f + .5f), frame.Top + (float) System.Math.Floor(frame.Height * 0.35429f + .5f), frame.Left + (float) System.Math.Floor(frame.Width * 0.64000f + .5f), frame.Top + (float) System.Math.Floor(frame.Height * 0.62286f + .5f));
            var largeMiddleRoundRectPath = ShapeGroup18.Path1;
            // The path object persists between calls, so without this Reset each call would append
            // a new oval to the previous contours.
            largeMiddleRoundRectPath.Reset();
            // An ellipse inscribed in the snapped bounds; it is a circle only when the snapped
            // width equals the snapped height.
            largeMiddleRoundRectPath.AddOval(largeMiddleRounRectRect);

            // Resetting before Clone means the shadow paint starts from defaults plus
            // antialiasing, not from a color set by earlier drawing.
            meteringMode_MultiPatternPaint.Reset();
            meteringMode_MultiPatternPaint.IsAntialias = true;

            // The outer layer collects the shadow so that the translate and the tinting below stay
            // isolated from the rest of the canvas until the matching Restore.
            var mask = PaintWithAlpha(255);
            canvas.SaveLayer(mask);
            canvas.Translate(shadow.dx, shadow.dy);
            // The clone carries the shadow-only settings; disposing it at the end of the block
            // leaves the shared paint untouched.
            using (var groupPaint = meteringMode_MultiPatternPaint.Clone())
            {
                // Applies the shadow's blur to the clone only; the shared paint is not passed
                // here, so the later fill is not blurred by this call.
                shadow.setBlurOfPaint(groupPaint);
                {
                    // This pass gives the shadow its shape and its coverage; its own color is
                    // replaced by the tint below.
                    canvas.DrawPath(largeMiddleRoundRectPath, groupPaint);
                }

                // With SrcIn, the layer opened next is composited only where this blurred shape
                // already drew, and is scaled by that coverage.
                groupPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(groupPaint);
                // Src replaces the whole inner layer with the shadow color. On Restore, SrcIn
                // clips that color to the blurred shape, giving a tinted silhouette.
                canvas.DrawColor(shadow.color, SKBlendMode.Src);
                canvas.Restore();
            }

            // Pops the outer layer and the translate together. The fill below must come after
            // this, or it would be drawn shifted by the shadow offset and inside the shadow layer.
            canvas.Restore();

            {
                // The fill goes on after the shadow so it covers the shadow's unshifted part. The
                // color is set here, after the clone was taken, which is why mainColor never
                // reaches the shadow paint.
                meteringMode_MultiPatternPaint.Style = SKPaintStyle.Fill;
                meteringMode_MultiPatternPaint.Color = mainColor;
                canvas.DrawPath(largeMiddleRoundRectPath, meteringMode_MultiPatternPaint);
            }

            // Two closed contours with a gap between them form the ring. For a 175 frame, the
            // inner contour spans x 23 to 153 and y 22 to 152, and the outer one spans x 17 to 159
            // and y 16 to 158, making each side 6 units thick.
            var largeOuterRoundRectPath = ShapeGroup18.Path2;
            largeOuterRoundRectPath.Reset();
            largeOuterRoundRectPath.MoveTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.12571f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.12785f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.14376f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.13330f, frame.Top + frame.Height * 0.14486f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.16939f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.82490f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.85053f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.86643f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.15057f, frame.Top + frame.Height * 0.86670f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.86857f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.86857f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.86643f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.85053f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.87241f, frame.Top + frame.Height * 0.84943f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.82490f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.16939f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.14376f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.12785f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.85514f, frame.Top + frame.Height * 0.12759f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
            largeOuterRoundRectPath.Close();
            // The outer contour starts near the top right corner and runs down the right side
            // first, so it circles the opposite way from the inner contour.
            largeOuterRoundRectPath.MoveTo(frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.09357f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.10947f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.13510f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.90670f, frame.Top + frame.Height * 0.88372f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.88481f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.90072f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.90286f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.90286f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.11628f, frame.Top + frame.Height * 0.90099f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.90072f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.88481f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.85918f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.13510f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.09901f, frame.Top + frame.Height * 0.11057f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.10947f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.09357f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.09143f);
            largeOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.09143f);
            largeOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
            largeOuterRoundRectPath.Close();

            // This clears mainColor, which was set for the oval, before the ring's shadow clone is
            // taken. The block that follows then repeats the oval's shadow-then-fill steps for the
            // ring.
            meteringMode_MultiPatternPaint.Reset();
            meteringMode_MultiPatternPaint.IsAntialias = true;

            var mask1 = PaintWithAlpha(255);
            canvas.SaveLayer(mask1);
            canvas.Translate(shadow.dx, shadow.dy);
            using (var groupPaint = meteringMode_MultiPatternPaint.Clone())
            {
                shadow.setBlurOfPaint(groupPaint);
                {
                    canvas.DrawPath(largeOuterRoundRectPath, groupPaint);
                }

                groupPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(groupPaint);
                canvas.DrawColor(shadow.color, SKBlendMode.Src);
                canvas.Restore();
            }

            // This ends the ring's shadow layer and its offset, so the ring fill below lands on
            // the unshifted frame.
            canvas.Restore();

            {
                meteringMode_MultiPatternPaint.Style = SKPaintStyle.Fill;
                meteringMode_MultiPatternPaint.Color = mainColor;
                // The ring's fill is drawn after the oval's shadow and fill, so where the two
                // overlap, the ring sits on top.
                canvas.DrawPath(largeOuterRoundRectPath, meteringMode_MultiPatternPaint);
            }

            // Four separate closed contours, one per corner tile, each filled as a solid shape.
            // For a 175 frame, the tiles span x 32 to 78 and 100 to 144, and y 30 to 74 and 96 to
            // 142, which leaves a 22 unit cross-shaped gap through the middle where the oval sits.
            var smallOuterRoundRectPath = ShapeGroup18.Path3;
            smallOuterRoundRectPath.Reset();
            smallOuterRoundRectPath.MoveTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.30073f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.43953f, frame.Top + frame.Height * 0.30270f, frame.Left + frame.Width * 0.43348f, frame.Top + frame.Height * 0.30497f, frame.Left + frame.Width * 0.42758f, frame.Top + frame.Height * 0.30752f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.37745f, frame.Top + frame.Height * 0.32918f, frame.Left + frame.Width * 0.33810f, frame.Top + frame.Height * 0.37105f, frame.Left + frame.Width * 0.31979f, frame.Top + frame.Height * 0.42286f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.42286f);
            // The control points share x = 0.18286 with the end point, so this cubic is a straight
            // vertical edge running from y 0.42286 up to 0.19763, or from 74 to about 34.6 in a
            // 175 frame.
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.30205f, frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.19763f, frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.19763f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.19009f, frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.18632f, frame.Left + frame.Width * 0.18398f, frame.Top + frame.Height * 0.18291f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.18414f, frame.Top + frame.Height * 0.18225f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.18576f, frame.Top + frame.Height * 0.17782f, frame.Left + frame.Width * 0.18925f, frame.Top + frame.Height * 0.17433f, frame.Left + frame.Width * 0.19368f, frame.Top + frame.Height * 0.17271f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.19774f, frame.Top + frame.Height * 0.17143f, frame.Left + frame.Width * 0.20152f, frame.Top + frame.Height * 0.17143f, frame.Left + frame.Width * 0.20906f, frame.Top + frame.Height * 0.17143f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.17143f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.19929f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.24548f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.30073f);
            smallOuterRoundRectPath.Close();
            smallOuterRoundRectPath.MoveTo(frame.Left + frame.Width * 0.57144f, frame.Top + frame.Height * 0.17143f);
            // All points share y = 0.17143, so this cubic is the tile's straight top edge from x
            // 0.57144 to 0.79665.
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.17143f, frame.Left + frame.Width * 0.79665f, frame.Top + frame.Height * 0.17143f, frame.Left + frame.Width * 0.79665f, frame.Top + frame.Height * 0.17143f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.79953f, frame.Top + frame.Height * 0.17143f, frame.Left + frame.Width * 0.80187f, frame.Top + frame.Height * 0.17143f, frame.Left + frame.Width * 0.80384f, frame.Top + frame.Height * 0.17149f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.80703f, frame.Top + frame.Height * 0.17159f, frame.Left + frame.Width * 0.80927f, frame.Top + frame.Height * 0.17186f, frame.Left + frame.Width * 0.81137f, frame.Top + frame.Height * 0.17255f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.81203f, frame.Top + frame.Height * 0.17271f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.81647f, frame.Top + frame.Height * 0.17433f, frame.Left + frame.Width * 0.81996f, frame.Top + frame.Height * 0.17782f, frame.Left + frame.Width * 0.82157f, frame.Top + frame.Height * 0.18225f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.18632f, frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.19009f, frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.19763f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.19763f, frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.30205f, frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.42286f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.69164f, frame.Top + frame.Height * 0.42286f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.67184f, frame.Top + frame.Height * 0.36684f, frame.Left + frame.Width * 0.62744f, frame.Top + frame.Height * 0.32245f, frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.30265f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.24655f, frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.19962f, frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.17143f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.57144f, frame.Top + frame.Height * 0.17143f);
            smallOuterRoundRectPath.Close();
            smallOuterRoundRectPath.MoveTo(frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.54857f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.67414f, frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.78522f, frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.78522f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.79277f, frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.79654f, frame.Left + frame.Width * 0.82173f, frame.Top + frame.Height * 0.79994f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.82157f, frame.Top + frame.Height * 0.80060f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.81996f, frame.Top + frame.Height * 0.80504f, frame.Left + frame.Width * 0.81647f, frame.Top + frame.Height * 0.80853f, frame.Left + frame.Width * 0.81203f, frame.Top + frame.Height * 0.81014f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.80797f, frame.Top + frame.Height * 0.81143f, frame.Left + frame.Width * 0.80420f, frame.Top + frame.Height * 0.81143f, frame.Left + frame.Width * 0.79665f, frame.Top + frame.Height * 0.81143f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.81143f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.79470f, frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.74265f, frame.Left + frame.Width * 0.57143f, frame.Top + frame.Height * 0.67450f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.62934f, frame.Top + frame.Height * 0.65403f, frame.Left + frame.Width * 0.67483f, frame.Top + frame.Height * 0.60727f, frame.Left + frame.Width * 0.69356f, frame.Top + frame.Height * 0.54857f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.82286f, frame.Top + frame.Height * 0.54857f);
            smallOuterRoundRectPath.Close();
            smallOuterRoundRectPath.MoveTo(frame.Left + frame.Width * 0.31787f, frame.Top + frame.Height * 0.54857f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.33721f, frame.Top + frame.Height * 0.60919f, frame.Left + frame.Width * 0.38509f, frame.Top + frame.Height * 0.65707f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.67642f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.74363f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.79485f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.81143f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.20906f, frame.Top + frame.Height * 0.81143f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.20152f, frame.Top + frame.Height * 0.81143f, frame.Left + frame.Width * 0.19774f, frame.Top + frame.Height * 0.81143f, frame.Left + frame.Width * 0.19434f, frame.Top + frame.Height * 0.81031f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.19368f, frame.Top + frame.Height * 0.81014f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.18925f, frame.Top + frame.Height * 0.80853f, frame.Left + frame.Width * 0.18576f, frame.Top + frame.Height * 0.80504f, frame.Left + frame.Width * 0.18414f, frame.Top + frame.Height * 0.80060f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.79654f, frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.79277f, frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.78522f);
            smallOuterRoundRectPath.CubicTo(frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.78522f, frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.67414f, frame.Left + frame.Width * 0.18286f, frame.Top + frame.Height * 0.54857f);
            smallOuterRoundRectPath.LineTo(frame.Left + frame.Width * 0.31787f, frame.Top + frame.Height * 0.54857f);
            smallOuterRoundRectPath.Close();

            meteringMode_MultiPatternPaint.Reset();
            meteringMode_MultiPatternPaint.IsAntialias = true;

            var mask2 = PaintWithAlpha(255);
            canvas.SaveLayer(mask2);
            canvas.Translate(shadow.dx, shadow.dy);
            using (var groupPaint = meteringMode_MultiPatternPaint.Clone())
            {
                shadow.setBlurOfPaint(groupPaint);
                {
                    canvas.DrawPath(smallOuterRoundRectPath, groupPaint);
                }

                // This clips the shadow color to the tiles' blurred coverage. The shadow is drawn
                // only after the oval and ring are filled, so it is painted over them wherever the
                // two overlap.
                groupPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(groupPaint);
                canvas.DrawColor(shadow.color, SKBlendMode.Src);
                canvas.Restore();
            }

            canvas.Restore();

            {
                // The tiles are filled last, so they appear above every earlier shadow and fill.
                // The shared paint keeps this fill style and color after the method returns.
                meteringMode_MultiPatternPaint.Style = SKPaintStyle.Fill;
                meteringMode_MultiPatternPaint.Color = mainColor;
                canvas.DrawPath(smallOuterRoundRectPath, meteringMode_MultiPatternPaint);
            }
        }

        #endregion
    }
}
