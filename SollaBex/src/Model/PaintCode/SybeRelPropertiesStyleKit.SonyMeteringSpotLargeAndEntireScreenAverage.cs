/*
 * Draws two shapes onto a SkiaSharp canvas. The first is a centred circle, a notched
 * rounded-square band and a small L-shaped bar set in the notch; the second is a rounded-square
 * ring with a solid square inside it. Both methods follow the same path: choose one of two shadow
 * settings from showShadow, build each part as a path whose coordinates are fractions of frame,
 * draw that part's shadow through two nested layers, then fill the part with one opaque colour
 * made from r, g and b. Paint and path objects come from the shared ButtonShadows and CardShadows
 * holders and are reset before each use, so calls that use the same holder must not run at the
 * same time.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelPropertiesStyleKit {
        /// <summary>
        /// Colour channels arrive as 0..1 floats and are multiplied by 255 and cast to Byte, which
        /// truncates, so 0.5 gives 127; blue is the last parameter, after showShadow. Every
        /// coordinate is frame.Left or frame.Top plus a fraction of frame.Width or frame.Height, so
        /// a non-square frame stretches the drawing rather than letterboxing it. The three parts
        /// are drawn in order (circle, bar, band), and each part draws its shadow immediately
        /// before its own fill.
        /// </summary>
        public static void drawSony_MeteringMode_SpotLarge(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b) {
            //// General Declarations
            var lPaint = ButtonShadows.ButtonPaintA;

            // Shadows
            var shadow3 = ButtonShadows.ButtonShadowA.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
            // A true showShadow selects shadow3, built from black with alpha 191; otherwise
            // shadow4 is used, built from black with its alpha changed to 0. If that gives a fully
            // transparent colour, the SrcIn tinting step below paints the shadow shape with
            // nothing, so passing false draws the parts with no visible shadow, even though the
            // layer work still runs.
            var shadow4 = ButtonShadows.ButtonShadowB.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);

            // Colors
            SKColor lcolor = Helpers.ColorFromArgb(255, (Byte)(r * 255), (Byte)(g * 255), (Byte)(b * 255));

            //// Shadow Declarations
            PaintCodeShadow spotLargeShadow = showShadow ? shadow3 : shadow4;

            //// Oval Drawing
            var l_ovalRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.36628f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.36047f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.63953f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.63372f + 0.5f));
            // The path is a shared object from ButtonShadows, not a new one, so Reset must come
            // before AddOval; otherwise the oval would be appended to whatever contours the
            // previous call left in it.
            SKPath l_ovalPath = ButtonShadows.ButtonPathA;
            l_ovalPath.Reset();
            // l_ovalRect snaps each edge to a whole pixel with Math.Floor(x + 0.5), which rounds
            // to nearest. For a 172 by 172 frame at the origin: left 172 × 0.36628 = 63.0 → 63,
            // top 62.0 → 62, right 109.999 → 110, bottom 108.9998 → 109, giving a 47 by 47 circle
            // from (63,62) to (110,109).
            l_ovalPath.AddOval(l_ovalRect);
            // lPaint is shared too, and the previous part left it as a coloured fill, so Reset
            // clears that state. The clone taken for the shadow then starts from a default paint
            // plus antialiasing.
            lPaint.Reset();
            lPaint.IsAntialias = true;
            // The outer layer isolates the shadow so the tinting below only combines with the
            // shadow's own pixels and not with anything already on the canvas; it is composited
            // back when the matching Restore runs.
            SKPaint spotLargePaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(spotLargePaint);
            // The translation shifts only the shadow drawing by the shadow's dx and dy, because
            // the later Restore of the outer layer also pops this matrix change.
            canvas.Translate(spotLargeShadow.dx, spotLargeShadow.dy);
            // The blur is put on a clone so that setBlurOfPaint never alters the shared lPaint
            // used for the fill; the clone is disposed once its layer is restored.
            SKPaint spotLargeShadowPaint = lPaint.Clone();
            spotLargeShadow.setBlurOfPaint(spotLargeShadowPaint);
            // This lays down the part's coverage, with whatever blur setBlurOfPaint applied, in
            // the paint's default colour. Only its alpha matters, because the next steps replace
            // the colour.
            canvas.DrawPath(l_ovalPath, spotLargeShadowPaint);
            spotLargeShadowPaint.BlendMode = SKBlendMode.SrcIn;
            // Reusing the clone as the layer paint with SrcIn means that, on Restore, the inner
            // layer's pixels survive only where the outer layer already has coverage, scaled by
            // that coverage.
            canvas.SaveLayer(spotLargeShadowPaint);
            // Src overwrites every pixel of the inner layer with the shadow colour instead of
            // blending, so after the inner Restore the shadow shape carries exactly that colour
            // and keeps the soft edges from the blurred draw.
            canvas.DrawColor(spotLargeShadow.color, SKBlendMode.Src);
            canvas.Restore();
            spotLargeShadowPaint.Dispose();
            // Popping the outer layer composites the tinted shadow onto the canvas and undoes the
            // translation, so the fill below lands at the part's real position.
            canvas.Restore();
            // The fill comes after the shadow so it covers the shadow beneath the part itself.
            // Because lPaint was reset, its style and colour must be set again for every part;
            // lcolor is always built with alpha 255.
            lPaint.Style = SKPaintStyle.Fill;
            lPaint.Color = lcolor;
            canvas.DrawPath(l_ovalPath, lPaint);

            //// Rectangle 2 Drawing
            var l_rectangle2Rect = new SKRect(frame.Left + 142, frame.Top + 133, frame.Left + 166, frame.Top + 169);
            // ButtonPathB is shared and reset for the same reason as the oval path. The outline
            // forms an L: a stem from x 0.82558 to 0.87483 running down from y 0.77326 to 0.93233,
            // then a foot widening right to x 0.96512 down to y 0.98256. In a 172-pixel frame that
            // is a stem from 142 to 150.5 and a foot from 142 to 166, spanning y 133 to 169.
            SKPath l_rectangle2Path = ButtonShadows.ButtonPathB;
            l_rectangle2Path.Reset();
            l_rectangle2Path.MoveTo(frame.Left + 0.87483f * frame.Width, frame.Top + 0.77327f * frame.Height);
            // Both control points lie on the same vertical line as the end points, so this cubic,
            // and its twin on the other side, draws a straight edge.
            l_rectangle2Path.CubicTo(frame.Left + 0.87483f * frame.Width, frame.Top + (float)0.77326f * frame.Height, frame.Left + 0.87483f * frame.Width, frame.Top + (float)0.8704f * frame.Height, frame.Left + 0.87483f * frame.Width, frame.Top + (float)0.93233f * frame.Height);
            l_rectangle2Path.LineTo(frame.Left + 0.96512f * frame.Width, frame.Top + 0.93233f * frame.Height);
            l_rectangle2Path.LineTo(frame.Left + 0.96512f * frame.Width, frame.Top + 0.98256f * frame.Height);
            l_rectangle2Path.LineTo(frame.Left + 0.82558f * frame.Width, frame.Top + 0.98256f * frame.Height);
            l_rectangle2Path.LineTo(frame.Left + 0.82558f * frame.Width, frame.Top + 0.93233f * frame.Height);
            l_rectangle2Path.CubicTo(frame.Left + 0.82558f * frame.Width, frame.Top + (float)0.8704f * frame.Height, frame.Left + 0.82558f * frame.Width, frame.Top + (float)0.77326f * frame.Height, frame.Left + 0.82558f * frame.Width, frame.Top + (float)0.77326f * frame.Height);
            l_rectangle2Path.LineTo(frame.Left + 0.87483f * frame.Width, frame.Top + (float)0.77326f * frame.Height);
            // The start point sits at 0.77327 while the top edge is at 0.77326, so this final
            // short step closes a hairline gap before Close.
            l_rectangle2Path.LineTo(frame.Left + 0.87483f * frame.Width, frame.Top + (float)0.77327f * frame.Height);
            l_rectangle2Path.Close();
            // The same shadow-then-fill sequence as for the circle, reusing the local variable
            // names; a new PaintWithAlpha paint and a new clone are taken for this part.
            lPaint.Reset();
            lPaint.IsAntialias = true;
            spotLargePaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(spotLargePaint);
            canvas.Translate(spotLargeShadow.dx, spotLargeShadow.dy);
            spotLargeShadowPaint = lPaint.Clone();
            spotLargeShadow.setBlurOfPaint(spotLargeShadowPaint);
            canvas.DrawPath(l_rectangle2Path, spotLargeShadowPaint);
            spotLargeShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(spotLargeShadowPaint);
            canvas.DrawColor(spotLargeShadow.color, SKBlendMode.Src);
            canvas.Restore();
            spotLargeShadowPaint.Dispose();
            canvas.Restore();
            lPaint.Style = SKPaintStyle.Fill;
            lPaint.Color = lcolor;
            canvas.DrawPath(l_rectangle2Path, lPaint);

            //// Rectangle 1 Drawing
            var l_rectangle1Rect = new SKRect(frame.Left + 15, frame.Top + 15, frame.Left + 157, frame.Top + 157);
            // ButtonPathC is reset before the band is traced into it.
            SKPath l_rectanglePath = ButtonShadows.ButtonPathC;
            l_rectanglePath.Reset();
            // The single closed contour starts at the outer top-right corner, runs down the outer
            // right edge at x 0.91279, steps in to the inner edge at 0.87791 and climbs back, then
            // runs left along the inner top at y 0.12209, down the inner left at x 0.12209 and
            // right along the inner bottom at y 0.87791. It then drops to the outer bottom at
            // 0.91279 and returns around the outer left and top edges. The band is 0.03488 of the
            // frame thick, which is 6 pixels at 172.
            l_rectanglePath.MoveTo(frame.Left + 0.89332f * frame.Width, frame.Top + 0.08911f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.89443f * frame.Width, frame.Top + 0.08939f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.90195f * frame.Width, frame.Top + 0.09212f * frame.Height, frame.Left + 0.90788f * frame.Width, frame.Top + 0.09805f * frame.Height, frame.Left + 0.91061f * frame.Width, frame.Top + 0.10557f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.91279f * frame.Width, frame.Top + 0.11245f * frame.Height, frame.Left + 0.91279f * frame.Width, frame.Top + 0.11885f * frame.Height, frame.Left + 0.91279f * frame.Width, frame.Top + 0.13165f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.91279f * frame.Width, frame.Top + 0.13165f * frame.Height, frame.Left + 0.91279f * frame.Width, frame.Top + 0.53422f * frame.Height, frame.Left + 0.91279f * frame.Width, frame.Top + 0.74419f * frame.Height);
            // The outer right edge stops at y 0.74419, above the bar's top at 0.77326. That leaves
            // 0.02907, about 5 pixels at 172, between band and bar on this side.
            l_rectanglePath.LineTo(frame.Left + 0.87791f * frame.Width, frame.Top + 0.74419f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.87791f * frame.Width, frame.Top + 0.56244f * frame.Height, frame.Left + 0.87791f * frame.Width, frame.Top + 0.16653f * frame.Height, frame.Left + 0.87791f * frame.Width, frame.Top + 0.16653f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.87791f * frame.Width, frame.Top + 0.15374f * frame.Height, frame.Left + 0.87791f * frame.Width, frame.Top + 0.14734f * frame.Height, frame.Left + 0.87573f * frame.Width, frame.Top + 0.14045f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.87299f * frame.Width, frame.Top + 0.13293f * frame.Height, frame.Left + 0.86707f * frame.Width, frame.Top + 0.12701f * frame.Height, frame.Left + 0.85955f * frame.Width, frame.Top + 0.12427f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.85843f * frame.Width, frame.Top + 0.124f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.85266f * frame.Width, frame.Top + 0.12209f * frame.Height, frame.Left + 0.84626f * frame.Width, frame.Top + 0.12209f * frame.Height, frame.Left + 0.83347f * frame.Width, frame.Top + 0.12209f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.16653f * frame.Width, frame.Top + 0.12209f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.15374f * frame.Width, frame.Top + 0.12209f * frame.Height, frame.Left + 0.14734f * frame.Width, frame.Top + 0.12209f * frame.Height, frame.Left + 0.14045f * frame.Width, frame.Top + 0.12427f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.13293f * frame.Width, frame.Top + 0.12701f * frame.Height, frame.Left + 0.12701f * frame.Width, frame.Top + 0.13293f * frame.Height, frame.Left + 0.12427f * frame.Width, frame.Top + 0.14045f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.124f * frame.Width, frame.Top + 0.14157f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.12209f * frame.Width, frame.Top + 0.14734f * frame.Height, frame.Left + 0.12209f * frame.Width, frame.Top + 0.15374f * frame.Height, frame.Left + 0.12209f * frame.Width, frame.Top + 0.16653f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.12209f * frame.Width, frame.Top + 0.83347f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.12209f * frame.Width, frame.Top + 0.84626f * frame.Height, frame.Left + 0.12209f * frame.Width, frame.Top + 0.85266f * frame.Height, frame.Left + 0.12427f * frame.Width, frame.Top + 0.85955f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.12701f * frame.Width, frame.Top + 0.86707f * frame.Height, frame.Left + 0.13293f * frame.Width, frame.Top + 0.87299f * frame.Height, frame.Left + 0.14045f * frame.Width, frame.Top + 0.87573f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.14157f * frame.Width, frame.Top + 0.876f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.14734f * frame.Width, frame.Top + 0.87791f * frame.Height, frame.Left + 0.15374f * frame.Width, frame.Top + 0.87791f * frame.Height, frame.Left + 0.16653f * frame.Width, frame.Top + 0.87791f * frame.Height);
            // The inner bottom edge stops at x 0.77907, left of the bar's stem at 0.82558. That
            // leaves 0.04651, about 8 pixels at 172, so the notch at the lower-right corner holds
            // the bar without touching it.
            l_rectanglePath.LineTo(frame.Left + 0.77907f * frame.Width, frame.Top + 0.87791f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.77907f * frame.Width, frame.Top + 0.89005f * frame.Height, frame.Left + 0.77907f * frame.Width, frame.Top + 0.90187f * frame.Height, frame.Left + 0.77907f * frame.Width, frame.Top + 0.91279f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.13165f * frame.Width, frame.Top + 0.91279f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.11885f * frame.Width, frame.Top + 0.91279f * frame.Height, frame.Left + 0.11245f * frame.Width, frame.Top + 0.91279f * frame.Height, frame.Left + 0.10668f * frame.Width, frame.Top + 0.91089f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.10557f * frame.Width, frame.Top + 0.91061f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.09805f * frame.Width, frame.Top + 0.90788f * frame.Height, frame.Left + 0.09212f * frame.Width, frame.Top + 0.90195f * frame.Height, frame.Left + 0.08939f * frame.Width, frame.Top + 0.89443f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.08721f * frame.Width, frame.Top + 0.88755f * frame.Height, frame.Left + 0.08721f * frame.Width, frame.Top + 0.88115f * frame.Height, frame.Left + 0.08721f * frame.Width, frame.Top + 0.86835f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.08721f * frame.Width, frame.Top + 0.13165f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.08721f * frame.Width, frame.Top + 0.11885f * frame.Height, frame.Left + 0.08721f * frame.Width, frame.Top + 0.11245f * frame.Height, frame.Left + 0.08911f * frame.Width, frame.Top + 0.10668f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.08939f * frame.Width, frame.Top + 0.10557f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.09212f * frame.Width, frame.Top + 0.09805f * frame.Height, frame.Left + 0.09805f * frame.Width, frame.Top + 0.09212f * frame.Height, frame.Left + 0.10557f * frame.Width, frame.Top + 0.08939f * frame.Height);
            // This corner is drawn as two cubics plus short line steps, as the other corners are,
            // rather than as a circular arc, so corner shape changes by editing these fractions.
            l_rectanglePath.CubicTo(frame.Left + 0.10969f * frame.Width, frame.Top + (float)0.08808f * frame.Height, frame.Left + 0.11364f * frame.Width, frame.Top + (float)0.08756f * frame.Height, frame.Left + 0.11889f * frame.Width, frame.Top + (float)0.08735f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.12241f * frame.Width, frame.Top + 0.08721f * frame.Height, frame.Left + 0.12651f * frame.Width, frame.Top + 0.08721f * frame.Height, frame.Left + 0.13165f * frame.Width, frame.Top + 0.08721f * frame.Height);
            l_rectanglePath.LineTo(frame.Left + 0.86835f * frame.Width, frame.Top + 0.08721f * frame.Height);
            l_rectanglePath.CubicTo(frame.Left + 0.88115f * frame.Width, frame.Top + 0.08721f * frame.Height, frame.Left + 0.88755f * frame.Width, frame.Top + 0.08721f * frame.Height, frame.Left + 0.89332f * frame.Width, frame.Top + 0.08911f * frame.Height);
            l_rectanglePath.Close();
            // The shadow-then-fill sequence repeats for the band. It is the last part, so its
            // shadow is drawn over the circle or bar wherever the offset or blurred shadow
            // overlaps them.
            lPaint.Reset();
            lPaint.IsAntialias = true;
            spotLargePaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(spotLargePaint);
            canvas.Translate(spotLargeShadow.dx, spotLargeShadow.dy);
            spotLargeShadowPaint = lPaint.Clone();
            spotLargeShadow.setBlurOfPaint(spotLargeShadowPaint);
            canvas.DrawPath(l_rectanglePath, spotLargeShadowPaint);
            spotLargeShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(spotLargeShadowPaint);
            canvas.DrawColor(spotLargeShadow.color, SKBlendMode.Src);
            canvas.Restore();
            spotLargeShadowPaint.Dispose();
            canvas.Restore();
            lPaint.Style = SKPaintStyle.Fill;
            lPaint.Color = lcolor;
            // The fill uses the same lcolor as the circle and bar, so the whole drawing is one
            // colour apart from the shadows.
            canvas.DrawPath(l_rectanglePath, lPaint);
        }

        /// <summary>
        /// Draws a rounded-square ring and, inside its hole, a solid square with fixed 2-pixel
        /// corners, each with its own shadow pass. Parameters, colour conversion and shadow
        /// selection behave as in the spot method above, including blue being the last parameter
        /// and a non-square frame stretching the shapes.
        /// </summary>
        public static void drawSony_MeteringMode_EntireScreenAverage(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b) {
            //// General Declarations
            var lPaint = CardShadows.CardPaintA;

            // Shadows
            var shadow3 = CardShadows.CardShadowA.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
            // The colours and values match the spot method's shadows. Taking them, the paint and
            // the paths from CardShadows instead of ButtonShadows means this method rebuilds
            // different shared objects from the spot method.
            var shadow4 = CardShadows.CardShadowB.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);

            // Colors
            SKColor lcolor = Helpers.ColorFromArgb(255, (Byte)(r * 255), (Byte)(g * 255), (Byte)(b * 255));

            //// Shadow Declarations
            PaintCodeShadow rectangle2Shadow = showShadow ? shadow3 : shadow4;
            ////// Rounded Rectangle 2 Drawing
            var l_roundedRectangle2Rect = new SKRect(frame.Left + 17, frame.Top + 16, frame.Left + 159, frame.Top + 158);
            // CardPathA is shared, so Reset must clear the previous call's two contours before
            // both are added again.
            SKPath l_roundedRectangle2Path = CardShadows.CardPathA;
            l_roundedRectangle2Path.Reset();
            // The first contour is the ring's inner edge (x 0.13143 to 0.87429, y 0.12571 to
            // 0.86857). It is traced from the top-right leftwards, which is anticlockwise on
            // screen.
            l_roundedRectangle2Path.MoveTo(frame.Left + 0.83061f * frame.Width, frame.Top + 0.12571f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.1751f * frame.Width, frame.Top + 0.12571f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.16253f * frame.Width, frame.Top + 0.12571f * frame.Height, frame.Left + 0.15624f * frame.Width, frame.Top + 0.12571f * frame.Height, frame.Left + 0.14947f * frame.Width, frame.Top + (float)0.12785f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.14208f * frame.Width, frame.Top + (float)0.13054f * frame.Height, frame.Left + 0.13626f * frame.Width, frame.Top + (float)0.13637f * frame.Height, frame.Left + 0.13357f * frame.Width, frame.Top + (float)0.14376f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.1333f * frame.Width, frame.Top + 0.14486f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.13143f * frame.Width, frame.Top + (float)0.15053f * frame.Height, frame.Left + 0.13143f * frame.Width, frame.Top + (float)0.15681f * frame.Height, frame.Left + 0.13143f * frame.Width, frame.Top + (float)0.16939f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.13143f * frame.Width, frame.Top + (float)0.8249f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.13143f * frame.Width, frame.Top + (float)0.83747f * frame.Height, frame.Left + 0.13143f * frame.Width, frame.Top + (float)0.84376f * frame.Height, frame.Left + 0.13357f * frame.Width, frame.Top + (float)0.85053f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.13626f * frame.Width, frame.Top + (float)0.85792f * frame.Height, frame.Left + 0.14208f * frame.Width, frame.Top + (float)0.86374f * frame.Height, frame.Left + 0.14947f * frame.Width, frame.Top + (float)0.86643f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.15057f * frame.Width, frame.Top + 0.8667f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.15624f * frame.Width, frame.Top + (float)0.86857f * frame.Height, frame.Left + 0.16253f * frame.Width, frame.Top + (float)0.86857f * frame.Height, frame.Left + 0.1751f * frame.Width, frame.Top + (float)0.86857f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.83061f * frame.Width, frame.Top + (float)0.86857f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.84319f * frame.Width, frame.Top + (float)0.86857f * frame.Height, frame.Left + 0.84947f * frame.Width, frame.Top + (float)0.86857f * frame.Height, frame.Left + 0.85624f * frame.Width, frame.Top + (float)0.86643f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.86363f * frame.Width, frame.Top + (float)0.86374f * frame.Height, frame.Left + 0.86946f * frame.Width, frame.Top + (float)0.85792f * frame.Height, frame.Left + 0.87215f * frame.Width, frame.Top + (float)0.85053f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.87241f * frame.Width, frame.Top + (float)0.84943f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.87429f * frame.Width, frame.Top + (float)0.84376f * frame.Height, frame.Left + 0.87429f * frame.Width, frame.Top + (float)0.83747f * frame.Height, frame.Left + 0.87429f * frame.Width, frame.Top + (float)0.8249f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.87429f * frame.Width, frame.Top + (float)0.16939f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.87429f * frame.Width, frame.Top + (float)0.15681f * frame.Height, frame.Left + 0.87429f * frame.Width, frame.Top + (float)0.15053f * frame.Height, frame.Left + 0.87215f * frame.Width, frame.Top + (float)0.14376f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.86946f * frame.Width, frame.Top + (float)0.13637f * frame.Height, frame.Left + 0.86363f * frame.Width, frame.Top + (float)0.13054f * frame.Height, frame.Left + 0.85624f * frame.Width, frame.Top + (float)0.12785f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.85514f * frame.Width, frame.Top + (float)0.12759f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.84947f * frame.Width, frame.Top + (float)0.12571f * frame.Height, frame.Left + 0.84319f * frame.Width, frame.Top + (float)0.12571f * frame.Height, frame.Left + 0.83061f * frame.Width, frame.Top + (float)0.12571f * frame.Height);
            l_roundedRectangle2Path.Close();
            // The second contour is the outer edge (x 0.09714 to 0.90857, y 0.09143 to 0.90286),
            // traced from the top-right downwards, which is clockwise on screen. Because the two
            // contours run in opposite directions, the winding rule gives the enclosed area a
            // total of zero, and even-odd would also leave it empty. The fill is therefore a ring
            // 0.03429 of the frame thick, which is 6 pixels at 175.
            l_roundedRectangle2Path.MoveTo(frame.Left + 0.88943f * frame.Width, frame.Top + 0.0933f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.89053f * frame.Width, frame.Top + (float)0.09357f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.89792f * frame.Width, frame.Top + (float)0.09626f * frame.Height, frame.Left + 0.90374f * frame.Width, frame.Top + (float)0.10208f * frame.Height, frame.Left + 0.90643f * frame.Width, frame.Top + (float)0.10947f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.90857f * frame.Width, frame.Top + (float)0.11624f * frame.Height, frame.Left + 0.90857f * frame.Width, frame.Top + (float)0.12253f * frame.Height, frame.Left + 0.90857f * frame.Width, frame.Top + (float)0.1351f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.90857f * frame.Width, frame.Top + (float)0.85918f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.90857f * frame.Width, frame.Top + (float)0.87176f * frame.Height, frame.Left + 0.90857f * frame.Width, frame.Top + (float)0.87805f * frame.Height, frame.Left + 0.9067f * frame.Width, frame.Top + (float)0.88372f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.90643f * frame.Width, frame.Top + (float)0.88481f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.90374f * frame.Width, frame.Top + (float)0.89221f * frame.Height, frame.Left + 0.89792f * frame.Width, frame.Top + (float)0.89803f * frame.Height, frame.Left + 0.89053f * frame.Width, frame.Top + (float)0.90072f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.88376f * frame.Width, frame.Top + (float)0.90286f * frame.Height, frame.Left + 0.87747f * frame.Width, frame.Top + (float)0.90286f * frame.Height, frame.Left + 0.8649f * frame.Width, frame.Top + (float)0.90286f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.14082f * frame.Width, frame.Top + (float)0.90286f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.12824f * frame.Width, frame.Top + (float)0.90286f * frame.Height, frame.Left + 0.12195f * frame.Width, frame.Top + (float)0.90286f * frame.Height, frame.Left + 0.11628f * frame.Width, frame.Top + (float)0.90099f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.11519f * frame.Width, frame.Top + (float)0.90072f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.10779f * frame.Width, frame.Top + (float)0.89803f * frame.Height, frame.Left + 0.10197f * frame.Width, frame.Top + (float)0.89221f * frame.Height, frame.Left + 0.09928f * frame.Width, frame.Top + (float)0.88481f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.09714f * frame.Width, frame.Top + (float)0.87805f * frame.Height, frame.Left + 0.09714f * frame.Width, frame.Top + (float)0.87176f * frame.Height, frame.Left + 0.09714f * frame.Width, frame.Top + (float)0.85918f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.09714f * frame.Width, frame.Top + (float)0.1351f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.09714f * frame.Width, frame.Top + (float)0.12253f * frame.Height, frame.Left + 0.09714f * frame.Width, frame.Top + (float)0.11624f * frame.Height, frame.Left + 0.09901f * frame.Width, frame.Top + (float)0.11057f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.09928f * frame.Width, frame.Top + (float)0.10947f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.10197f * frame.Width, frame.Top + (float)0.10208f * frame.Height, frame.Left + 0.10779f * frame.Width, frame.Top + (float)0.09626f * frame.Height, frame.Left + 0.11519f * frame.Width, frame.Top + (float)0.09357f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.12195f * frame.Width, frame.Top + (float)0.09143f * frame.Height, frame.Left + 0.12824f * frame.Width, frame.Top + (float)0.09143f * frame.Height, frame.Left + 0.14082f * frame.Width, frame.Top + (float)0.09143f * frame.Height);
            l_roundedRectangle2Path.LineTo(frame.Left + 0.8649f * frame.Width, frame.Top + (float)0.09143f * frame.Height);
            l_roundedRectangle2Path.CubicTo(frame.Left + 0.87747f * frame.Width, frame.Top + (float)0.09143f * frame.Height, frame.Left + 0.88376f * frame.Width, frame.Top + (float)0.09143f * frame.Height, frame.Left + 0.88943f * frame.Width, frame.Top + 0.0933f * frame.Height);
            l_roundedRectangle2Path.Close();

            // Both contours go through one shadow pass, so the shadow follows the ring's outline
            // with the hole left open.
            lPaint.Reset();
            lPaint.IsAntialias = true;
            SKPaint rectangle2Paint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(rectangle2Paint);
            canvas.Translate(rectangle2Shadow.dx, rectangle2Shadow.dy);
            SKPaint rectangle2ShadowPaint = lPaint.Clone();
            rectangle2Shadow.setBlurOfPaint(rectangle2ShadowPaint);
            canvas.DrawPath(l_roundedRectangle2Path, rectangle2ShadowPaint);
            rectangle2ShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(rectangle2ShadowPaint);
            canvas.DrawColor(rectangle2Shadow.color, SKBlendMode.Src);
            canvas.Restore();
            rectangle2ShadowPaint.Dispose();
            canvas.Restore();
            lPaint.Style = SKPaintStyle.Fill;
            lPaint.Color = lcolor;
            canvas.DrawPath(l_roundedRectangle2Path, lPaint);

            //// Rounded Rectangle 1 Drawing
            var l_roundedRectangle1Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.18286f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.17143f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.82286f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.81143f + 0.5f));
            // The inner square's rectangle snaps each edge to the nearest pixel. For a 175 by 175
            // frame at the origin: left 175 × 0.18286 = 32.0 → 32, top 30.0 → 30, right 144.0 →
            // 144, bottom 142.0 → 142, a 112 by 112 square. That sits inside the ring's inner edge
            // at 23..153 by 22..152 with a gap of 8 to 10 pixels.
            SKPath l_roundedRectangle1Path = CardShadows.CardPathB;
            l_roundedRectangle1Path.Reset();
            // The radii of 2 are absolute pixels, not fractions of frame, so the corners stay 2
            // pixels at any frame size while the square itself scales.
            l_roundedRectangle1Path.AddRoundedRect(l_roundedRectangle1Rect, 2, 2);
            // The shadow-then-fill sequence repeats for the square. It is drawn after the ring, so
            // its shadow can fall only inside the hole or over the ring where they overlap.
            lPaint.Reset();
            lPaint.IsAntialias = true;
            rectangle2Paint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(rectangle2Paint);
            canvas.Translate(rectangle2Shadow.dx, rectangle2Shadow.dy);
            rectangle2ShadowPaint = lPaint.Clone();
            rectangle2Shadow.setBlurOfPaint(rectangle2ShadowPaint);
            canvas.DrawPath(l_roundedRectangle1Path, rectangle2ShadowPaint);
            rectangle2ShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(rectangle2ShadowPaint);
            canvas.DrawColor(rectangle2Shadow.color, SKBlendMode.Src);
            canvas.Restore();
            rectangle2ShadowPaint.Dispose();
            canvas.Restore();
            lPaint.Style = SKPaintStyle.Fill;
            lPaint.Color = lcolor;
            // The square is filled with the same lcolor as the ring.
            canvas.DrawPath(l_roundedRectangle1Path, lPaint);
        }
    }
}
