/*
 * Draws three icons with SkiaSharp into a frame the caller passes in. Two of them are a circle
 * inside a rectangular ring; in the second, the ring opens at its top-right corner, where a
 * four-pointed star sits. The third is a rounded badge with centered text. Shape coordinates are
 * fractions of the frame's width and height, so the shapes scale with the frame, and every shape
 * is filled with one opaque color built from the r, g and b arguments. Each method draws into
 * static paint and path objects held by separate asset holders and resets each one before
 * refilling it, so earlier contents never matter, but overlapping calls would write into the same
 * objects. The two ring-and-circle methods run a blurred, offset shadow pass before each fill, and
 * a nested holder lazily creates further shared paints, shadows and a path.
 */
using System;

using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        //// Drawing Methods

        /// <summary>
        /// Draws the Imageformat Sony MeteringMode Spot_Standard.
        /// </summary>
        public static void drawSony_MeteringMode_SpotStandard(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
                // Builds a circle and a closed ring, and draws each the same way: reset the shared
                // paint, run the shadow pass, then fill with the custom color. The circle is drawn
                // before the ring. Note the parameter order: b comes after showShadow, not right
                // after g.
                var paint1 = PanelShadows.PanelPaintA;
                // Alpha 191 of 255 gives a mostly opaque black for the visible shadow variant.
                var color = PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191);
                var shadow = PanelShadows.PanelShadowA.get(color, 1, 1, 0);
                // With alpha 0 the flood color is fully transparent, so when showShadow is false
                // the shadow pass leaves nothing visible even though every drawing step still
                // runs.
                var color2 = PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0);
                var shadow2 = PanelShadows.PanelShadowB.get(color2, 3, 3, 5);
                // Each channel is scaled from the 0–1 range and truncated by the byte cast. For
                // example, r = 1 gives 255 and r = 0.5 gives 127.5, which becomes 127. Inputs
                // above 1 do not fit in a byte. Alpha is fixed at 255, so the fill is always
                // opaque.
                var customColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
                // Shadow Declarations
                var innerShadow = showShadow ? shadow : shadow2;

                // Each edge is rounded to a whole unit with floor(x + 0.5). For a 175×175 frame:
                // left = floor(65.0 + 0.5) = 65, top = floor(63.0 + 0.5) = 63, right = floor(112 +
                // 0.5) = 112, bottom = floor(110.0 + 0.5) = 110. That gives a 47×47 square, so
                // AddOval yields a circle.
                var ovalRect = new SKRect(
                    frame.Left + (float)Math.Floor(frame.Width * 0.37143f + 0.5f),
                    frame.Top + (float)Math.Floor(frame.Height * 0.36000f + 0.5f),
                    frame.Left + (float)Math.Floor(frame.Width * 0.64000f + 0.5f),
                    frame.Top + (float)Math.Floor(frame.Height * 0.62857f + 0.5f));
                // The path object is shared and static, so it must be cleared before the oval is
                // added; otherwise contours from an earlier call would still be in it.
                var ovalPath = PanelShadows.PanelPathA;
                ovalPath.Reset();
                ovalPath.AddOval(ovalRect);

                //// Oval Drawing
                paint1.Reset();
                // Antialiasing is set before cloning so that the shadow paint cloned below
                // inherits it. The Reset above drops any color or style left from earlier use.
                paint1.IsAntialias = true;

                //// Oval Inner Shadow
                var ovalOpaquePaint = Helpers.PaintWithAlpha(255);
                // Shadow pass: an opaque layer isolates the work, and the shape is drawn into it
                // shifted and blurred. A SrcIn layer flooded with the shadow color then keeps that
                // color only where the shifted shape has coverage. Both layers are merged back
                // onto the canvas when restored.
                canvas.SaveLayer(ovalOpaquePaint);
                // The translation is applied inside the saved layer, so the matching Restore below
                // undoes it. If it were moved outside, the fill drawn afterwards would be shifted
                // too.
                canvas.Translate(innerShadow.dx, innerShadow.dy);
                var ovalSubtractPaint = paint1.Clone();
                // The blur goes onto the clone only, leaving paint1 free of the mask filter for
                // the real fill.
                innerShadow.setBlurOfPaint(ovalSubtractPaint);
                canvas.DrawPath(ovalPath, ovalSubtractPaint);
                // Switching the clone to SrcIn before it is used as the inner layer's paint makes
                // the flooded color composite only onto pixels already covered by the shifted
                // shape.
                ovalSubtractPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(ovalSubtractPaint);
                // Src replaces every pixel of the inner layer with the shadow color. The SrcIn
                // paint then trims it to the shape when the layer is restored.
                canvas.DrawColor(innerShadow.color, SKBlendMode.Src);
                canvas.Restore();
                // The clone is disposed only after the layer that used it has been restored.
                ovalSubtractPaint.Dispose();
                // This closes the outer layer and ends the shadow translation, so later drawing
                // uses the untranslated canvas.
                canvas.Restore();

                // The fill is drawn after the shadow pass and covers the unshifted shape. What
                // stays visible of the shadow is the margin where the shifted copy extends past
                // the fill.
                paint1.Style = SKPaintStyle.Fill;
                paint1.Color = customColor;
                canvas.DrawPath(ovalPath, paint1);

                //// Metering Mode
                var meteringModeRect = new SKRect(frame.Left + 17, frame.Top + 16, frame.Left + 159, frame.Top + 158);
                // The ring is two closed contours in one path: an inner rounded rectangle and an
                // outer one around it.
                var meteringPath = PanelShadows.PanelPathB;
                meteringPath.Reset();
                // The inner contour starts near the top-right corner and runs left along the top,
                // down the left side, right along the bottom and back up the right side.
                meteringPath.MoveTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.12571f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.12785f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.14376f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.13330f, frame.Top + frame.Height * 0.14486f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.16939f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.82490f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.85053f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.86643f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.15057f, frame.Top + frame.Height * 0.86670f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.86857f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.86857f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.86643f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.85053f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.87241f, frame.Top + frame.Height * 0.84943f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.82490f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.16939f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.14376f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.12785f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.85514f, frame.Top + frame.Height * 0.12759f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
                meteringPath.Close();
                // The outer contour runs the opposite way round from the inner one, so under
                // either nonzero or even-odd filling the area inside the inner contour stays
                // unpainted. On a 175-wide frame the band is (0.13143 − 0.09714) × 175 ≈ 6 units
                // thick at the sides, and about the same at the top and bottom.
                meteringPath.MoveTo(frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.09357f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.10947f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.13510f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.90670f, frame.Top + frame.Height * 0.88372f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.88481f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.90072f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.90286f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.90286f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.11628f, frame.Top + frame.Height * 0.90099f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.90072f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.88481f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.85918f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.13510f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.09901f, frame.Top + frame.Height * 0.11057f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.10947f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.09357f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.09143f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.09143f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
                meteringPath.Close();

                //// Metreing Mode Drawing
                paint1.Reset();
                // paint1 still holds the circle's fill style and color, so it is reset again
                // before being cloned for the ring's shadow pass.
                paint1.IsAntialias = true;

                //// Metreing Mode Inner Shadow
                var meteringOpaquePaint = Helpers.PaintWithAlpha(255);
                // Same shadow sequence as for the circle, applied to the ring path. The layer,
                // translation and clone all end with the two Restores below.
                canvas.SaveLayer(meteringOpaquePaint);
                canvas.Translate(innerShadow.dx, innerShadow.dy);
                var meteringSubtractPaint = paint1.Clone();
                innerShadow.setBlurOfPaint(meteringSubtractPaint);
                canvas.DrawPath(meteringPath, meteringSubtractPaint);
                meteringSubtractPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(meteringSubtractPaint);
                canvas.DrawColor(innerShadow.color, SKBlendMode.Src);
                canvas.Restore();
                meteringSubtractPaint.Dispose();
                canvas.Restore();

                // The ring's fill uses the same custom color as the circle, over the ring's shadow
                // pass.
                paint1.Style = SKPaintStyle.Fill;
                paint1.Color = customColor;
                canvas.DrawPath(meteringPath, paint1);
        }

        /// <summary>
        /// Draws the Imageformat Sony MeteringMode Highlight.
        /// </summary>
        public static void drawSony_MeteringMode_Highlight(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
                // Draws a circle, a four-pointed star in the top-right corner and a ring that is
                // open around that star. Each shape gets the same shadow-then-fill sequence as in
                // the method above, but uses its own set of shared objects. As above, b follows
                // showShadow in the parameter list.
                var paint1 = HighlightMeteringAssets.ListPaintA;
                var color = PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191);
                var shadow = HighlightMeteringAssets.ListShadowA.get(color, 1, 1, 0);
                var color2 = PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0);
                var shadow2 = HighlightMeteringAssets.ListShadowB.get(color2, 3, 3, 5);
                // Same 0–1 to byte conversion as above; for example, g = 0.2 gives 51.
                var customColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

                // Shadow Declarations
                var innerShadow = showShadow ? shadow : shadow2;

                // The vertical fractions are slightly smaller than in the first method. On a
                // 175-tall frame the top is floor(62.0 + 0.5) = 62 and the bottom is floor(109.0 +
                // 0.5) = 109, so the circle sits one unit higher than in the first method while
                // keeping its 47-unit size.
                var ovalRect = new SKRect(
                    frame.Left + (float)Math.Floor(frame.Width * 0.37143f + 0.5f),
                    frame.Top + (float)Math.Floor(frame.Height * 0.35429f + 0.5f),
                    frame.Left + (float)Math.Floor(frame.Width * 0.64000f + 0.5f),
                    frame.Top + (float)Math.Floor(frame.Height * 0.62286f + 0.5f));
                // This shared path is reset before reuse, exactly as in the first method.
                var ovalPath = HighlightMeteringAssets.ListPathA;
                ovalPath.Reset();
                ovalPath.AddOval(ovalRect);

            //// Oval Drawing
            paint1.Reset();
            paint1.IsAntialias = true;

            //// Oval Inner Shadow
            var ovalOpaquePaint = Helpers.PaintWithAlpha(255);
            // Shadow pass for the circle: an offset, blurred copy of the shape is drawn into a
            // layer and tinted through a SrcIn layer. The translation and layers end with the two
            // Restores below.
            canvas.SaveLayer(ovalOpaquePaint);
            canvas.Translate(innerShadow.dx, innerShadow.dy);
            var ovalSubtractPaint = paint1.Clone();
            innerShadow.setBlurOfPaint(ovalSubtractPaint);
            canvas.DrawPath(ovalPath, ovalSubtractPaint);
            ovalSubtractPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(ovalSubtractPaint);
            canvas.DrawColor(innerShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ovalSubtractPaint.Dispose();
            canvas.Restore();



            // The fill comes after the shadow pass and hides the part of the shadow lying under
            // the circle itself.
            paint1.Style = SKPaintStyle.Fill;
                paint1.Color = customColor;
                canvas.DrawPath(ovalPath, paint1);


                //// Star Drawing
                var starRect = new SKRect(
                    frame.Left + (float)Math.Floor(frame.Width * 0.76571f + 0.5f),
                    frame.Top + (float)Math.Floor(frame.Height * 0.01143f + 0.5f),
                    frame.Left + (float)Math.Floor(frame.Width * 0.99429f + 0.5f),
                    frame.Top + (float)Math.Floor(frame.Height * 0.24000f + 0.5f));
                // The star has eight vertices around the center (0.88, 0.12571) of the frame. Its
                // tips reach 0.11429 of the frame out from the center, and its inner corners sit
                // 0.02645 of the frame from the center on each axis.
                var star = HighlightMeteringAssets.ListPathB;
                star.Reset();
                // The points go clockwise on screen from the top tip: right, bottom, left, and
                // back to the top.
                star.MoveTo(frame.Left + frame.Width * 0.88000f, frame.Top + frame.Height * 0.01143f);
                star.LineTo(frame.Left + frame.Width * 0.90645f, frame.Top + frame.Height * 0.09926f);
                star.LineTo(frame.Left + frame.Width * 0.99429f, frame.Top + frame.Height * 0.12571f);
                star.LineTo(frame.Left + frame.Width * 0.90645f, frame.Top + frame.Height * 0.15217f);
                star.LineTo(frame.Left + frame.Width * 0.88000f, frame.Top + frame.Height * 0.24000f);
                star.LineTo(frame.Left + frame.Width * 0.85355f, frame.Top + frame.Height * 0.15217f);
                star.LineTo(frame.Left + frame.Width * 0.76571f, frame.Top + frame.Height * 0.12571f);
                star.LineTo(frame.Left + frame.Width * 0.85355f, frame.Top + frame.Height * 0.09926f);
                // The final LineTo returns to the start point, and Close then ends the contour.
                star.LineTo(frame.Left + frame.Width * 0.88000f, frame.Top + frame.Height * 0.01143f);
                star.Close();

                // The reset removes the circle's fill color before the star's shadow clone is
                // made.
                paint1.Reset();
                paint1.IsAntialias = true;

                //// Star Inner Shadow
                var starOpaquePaint = Helpers.PaintWithAlpha(255);
                // Same layered shadow pass, now for the star.
                canvas.SaveLayer(starOpaquePaint);
                canvas.Translate(innerShadow.dx, innerShadow.dy);
                var starSubtractPaint = paint1.Clone();
                innerShadow.setBlurOfPaint(starSubtractPaint);
                canvas.DrawPath(star, starSubtractPaint);
                starSubtractPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(starSubtractPaint);
                canvas.DrawColor(innerShadow.color, SKBlendMode.Src);
                canvas.Restore();
                starSubtractPaint.Dispose();
                canvas.Restore();

                // The star is filled with the same custom color as the circle and the ring.
                paint1.Style = SKPaintStyle.Fill;
                paint1.Color = customColor;
                canvas.DrawPath(star, paint1);

                var textRect = new SKRect(frame.Left + 17, frame.Top + 16, frame.Left + 159, frame.Top + 158);

                //// Metreing Mode Drawing
                var meteringPath = HighlightMeteringAssets.ListPathC;
                // Unlike the closed ring in the first method, this is one contour. It goes around
                // the inner edge, crosses to the outer edge at the right side, goes back around
                // the outer edge and returns along the top. This leaves an opening at the
                // top-right corner.
                meteringPath.Reset();
                // The inner edge begins at x = 0.73143 rather than at the corner, so the top edge
                // stops short of the star, whose left tip is at 0.76571.
                meteringPath.MoveTo(frame.Left + frame.Width * 0.73143f, frame.Top + frame.Height * 0.12571f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.12571f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.12785f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.14376f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.13330f, frame.Top + frame.Height * 0.14486f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.16939f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.82490f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.85053f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.86643f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.15057f, frame.Top + frame.Height * 0.86670f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.86857f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.86857f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.86643f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.85053f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.87241f, frame.Top + frame.Height * 0.84943f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.82490f);
                // The inner right edge ends at y = 0.28571, below the star's lowest point at
                // 0.24000.
                meteringPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.82490f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.47405f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.28571f);
                // This crosses the band to the outer right edge at the same height, closing the
                // band's end just below the star.
                meteringPath.LineTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.28571f);
                // The outer right edge runs back down toward the bottom corner.
                meteringPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.49788f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.90670f, frame.Top + frame.Height * 0.88372f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.88481f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.90072f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.90286f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.90286f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.11628f, frame.Top + frame.Height * 0.90099f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.90072f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.88481f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.85918f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.13510f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.09901f, frame.Top + frame.Height * 0.11057f);
                meteringPath.LineTo(frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.10947f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.09357f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.11934f, frame.Top + frame.Height * 0.09226f, frame.Left + frame.Width * 0.12331f, frame.Top + frame.Height * 0.09175f, frame.Left + frame.Width * 0.12866f, frame.Top + frame.Height * 0.09155f);
                meteringPath.CubicTo(frame.Left + frame.Width * 0.13204f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.13596f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.09143f);
                // The outer top edge also ends at x = 0.73143, so the band's upper end sits left
                // of the star.
                meteringPath.LineTo(frame.Left + frame.Width * 0.73143f, frame.Top + frame.Height * 0.09143f);
                // This drops straight down to the inner top edge to close the band's upper end.
                // Close then joins it to the start point.
                meteringPath.CubicTo(frame.Left + frame.Width * 0.73143f, frame.Top + frame.Height * 0.10146f, frame.Left + frame.Width * 0.73143f, frame.Top + frame.Height * 0.11315f, frame.Left + frame.Width * 0.73143f, frame.Top + frame.Height * 0.12571f);
                meteringPath.Close();

                // The star's fill color is cleared before the band's shadow clone is made.
                paint1.Reset();
                paint1.IsAntialias = true;

                //// Metreing Mode Inner Shadow
                var meteringOpaquePaint = Helpers.PaintWithAlpha(255);
                // Shadow pass for the open band, with the same layering and Restore order as the
                // other shapes.
                canvas.SaveLayer(meteringOpaquePaint);
                canvas.Translate(innerShadow.dx, innerShadow.dy);
                var meteringSubtractPaint = paint1.Clone();
                innerShadow.setBlurOfPaint(meteringSubtractPaint);
                canvas.DrawPath(meteringPath, meteringSubtractPaint);
                meteringSubtractPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(meteringSubtractPaint);
                canvas.DrawColor(innerShadow.color, SKBlendMode.Src);
                canvas.Restore();
                meteringSubtractPaint.Dispose();
                canvas.Restore();

                // The band is filled last, on top of its own shadow, with the same custom color.
                paint1.Style = SKPaintStyle.Fill;
                paint1.Color = customColor;
                canvas.DrawPath(meteringPath, paint1);
        }

        /// <summary>
        /// Draws the Image format Fuji.
        /// </summary>
        public static void drawImageFormat_Fuji(SKCanvas canvas, Context context, SKRect frame, float r, float g, float b, float fontSize, string customText)
        {
            // Fills a rounded badge with the custom color and writes customText centered inside it
            // in black. There is no shadow pass here. The shape scales with the frame, but the
            // text box uses fixed offsets from the frame's top-left corner.
            var paint1 = FujiFormatAssets.StaticPaintA;
            // Same byte conversion as in the other methods, here with r, g and b in order.
            var customColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            
            var rectangle66Rect = new SKRect(frame.Left + 6.5f, frame.Top + 28.5f, frame.Left + 113.5f, frame.Top + 92.5f);
            // Outline: vertical sides at x = 0.05417 and 0.94583 of the frame. The top and bottom
            // edges are cubic curves that meet the horizontal center 0.50417 at heights 0.23750
            // and 0.77083.
            var rectangle66Path = FujiFormatAssets.StaticPathA;
            rectangle66Path.Reset();
            rectangle66Path.MoveTo(frame.Left + frame.Width * 0.05417f, frame.Top + frame.Height * 0.32917f);
            rectangle66Path.LineTo(frame.Left + frame.Width * 0.05417f, frame.Top + frame.Height * 0.67917f);
            // The first control point repeats the start point, which makes the curve leave the
            // corner tangent to nothing in particular and bow out toward the bottom edge.
            rectangle66Path.CubicTo(frame.Left + frame.Width * 0.05417f, frame.Top + frame.Height * 0.67917f, frame.Left + frame.Width * 0.06250f, frame.Top + frame.Height * 0.77083f, frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.77083f);
            rectangle66Path.CubicTo(frame.Left + frame.Width * 0.94583f, frame.Top + frame.Height * 0.77083f, frame.Left + frame.Width * 0.94583f, frame.Top + frame.Height * 0.67917f, frame.Left + frame.Width * 0.94583f, frame.Top + frame.Height * 0.67917f);
            rectangle66Path.LineTo(frame.Left + frame.Width * 0.94583f, frame.Top + frame.Height * 0.32917f);
            rectangle66Path.CubicTo(frame.Left + frame.Width * 0.94583f, frame.Top + frame.Height * 0.32917f, frame.Left + frame.Width * 0.95417f, frame.Top + frame.Height * 0.23750f, frame.Left + frame.Width * 0.50417f, frame.Top + frame.Height * 0.23750f);
            rectangle66Path.CubicTo(frame.Left + frame.Width * 0.05417f, frame.Top + frame.Height * 0.23750f, frame.Left + frame.Width * 0.05417f, frame.Top + frame.Height * 0.32917f, frame.Left + frame.Width * 0.05417f, frame.Top + frame.Height * 0.32917f);
            rectangle66Path.Close();

            // The paint is reset and antialiased before the fill. There is no shadow layer, so the
            // path is drawn straight onto the canvas.
            paint1.Reset();
            paint1.IsAntialias = true;

            paint1.Style = SKPaintStyle.Fill;
            paint1.Color = customColor;
            canvas.DrawPath(rectangle66Path, paint1);

            // The text box is 107 × 51 units at a fixed offset from the frame. It does not grow
            // with the frame, unlike the badge shape.
            var customTextRect = new SKRect(frame.Left + 7, frame.Top + 35, frame.Left + 114, frame.Top + 86);
            // This shared text paint is reset so that size, color and typeface from earlier calls
            // do not carry over.
            var paintCustomText = FujiFormatAssets.StaticPaintB;
            paintCustomText.Reset();
            paintCustomText.IsAntialias = true;
            paintCustomText.Color = Helpers.ColorBlack;
            // The typeface is looked up by name through the helper on every call.
            paintCustomText.Typeface = TypefaceManager.GetTypeface(".SF Compact");
            paintCustomText.TextSize = fontSize;
            // The wrap width is truncated to an int, for example 107.0 to 107. Lines are centered
            // horizontally within that width.
            StaticLayout layout = FujiFormatAssets.StaticLayout.get((int)customTextRect.Width, SKTextAlign.Center, customText, paintCustomText);
            // Save brackets the clip and translation, so Restore removes both and later drawing on
            // the canvas is unaffected.
            canvas.Save();
            // Text taller or wider than the box is cut off at the box edges instead of spilling
            // over the badge.
            canvas.ClipRect(customTextRect, SKClipOperation.Intersect);

            // This centers vertically. For a layout 21 units tall, the offset is (51 − 21) / 2 =
            // 15, so the text block starts 15 units below the box top. A layout taller than 51
            // gives a negative offset, and the clip trims the overflow equally above and below.
            canvas.Translate(customTextRect.Left, customTextRect.Top + (customTextRect.Height - layout.getHeight()) / 2);
            layout.draw(canvas);
            // This undoes the clip and translation applied above.
            canvas.Restore();
        }

        /// <summary>
        /// Holds shared paints, shadows and a path. Each object is created on first access and
        /// returned unchanged on every later access.
        /// </summary>
        internal static class PaintResources {
            // Styles paint

            static SkiaSharp.SKPaint fillPaint;
            /// <summary>
            /// The null-coalescing assignment builds the paint only when the field is still null.
            /// Every later read returns that same instance, so changes made by one caller are seen
            /// by the next.
            /// </summary>
            public static SkiaSharp.SKPaint FillPaint { get { return fillPaint ?? (fillPaint = new SkiaSharp.SKPaint()); } }

            static SkiaSharp.SKPaint strokePaint;
            public static SkiaSharp.SKPaint StrokePaint { get { return strokePaint ?? (strokePaint = new SkiaSharp.SKPaint()); } }

            static PaintCodeShadow softShadow;
            public static PaintCodeShadow SoftShadow { get { return softShadow ?? (softShadow = new PaintCodeShadow()); } }

            static PaintCodeShadow hardShadow;
            public static PaintCodeShadow HardShadow { get { return hardShadow ?? (hardShadow = new PaintCodeShadow()); } }

            static SkiaSharp.SKPath outlinePath;
            public static SkiaSharp.SKPath OutlinePath { get { return outlinePath ?? (outlinePath = new SkiaSharp.SKPath()); } }
        }
    } // class SybeRelPropertiesStyleKit
}
