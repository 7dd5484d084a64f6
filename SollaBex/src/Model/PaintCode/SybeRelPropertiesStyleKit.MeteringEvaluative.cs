/*
 * Draws an evaluative-metering icon into `frame` on a SkiaSharp canvas: a small filled oval in the
 * centre, a frame made of two bracket-shaped halves, and a ring split into an upper and a lower
 * band. Each of the three shapes goes through the same steps. First its path is built from
 * fractions of the frame's width and height. Then its shadow silhouette is drawn in an isolated
 * layer offset by the shadow's dx/dy. Finally the path is filled with the colour built from r, g
 * and b. The paint and paths are taken from ShapeGroup14 and reset before each use instead of
 * being created here.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// The colour channels arrive as fractions and are each multiplied by 255 and truncated, so
        /// 1.0 gives 255 and 0.5 gives 127. Note the parameter order: showShadow sits between g and
        /// b, so callers passing colours positionally must keep that order. `frame` can be any
        /// size, because every coordinate below is frame.Left/Top plus a fraction of
        /// frame.Width/Height.
        /// </summary>
        public static void drawMeteringMode_Evaluative(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
            // General Declarations
            SKPaint paint = ShapeGroup14.Paint1;
            // Visible shadow: black at alpha (byte)(0.75 * 255) = (byte)191.25 = 191, offset by 1
            // on each axis, with a blur value of 0.
            PaintCodeShadow visibleShadow = ShapeGroup14.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, (byte)(0.75f * 255)), 1, 1, 0);
            // Hidden shadow: black with alpha 0, offset 3 and blur 5. When showShadow is false the
            // shadow pass below still runs, but it paints this fully transparent colour, so
            // nothing shows.
            PaintCodeShadow hiddenShadow = ShapeGroup14.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);

            // Alpha is fixed at 255, so the icon is always opaque. This single colour fills the
            // oval, the frame and the ring alike.
            SKColor ringColor = Helpers.ColorFromArgb(255, (byte)(r * 255.0f), (byte)(g * 255.0f), (byte)(b * 255.0f));
            PaintCodeShadow shadowToUse = showShadow ? visibleShadow : hiddenShadow;

            // The oval's edges are rounded to whole-unit offsets with Floor(x + 0.5), unlike the
            // other paths, which use raw fractions. For a 70×70 frame: left 70*0.37143 = 26.0
            // rounds to 26, right 70*0.64 = 44.8 rounds to 45, top 25.2 rounds to 25, bottom 43.99
            // rounds to 44, giving a 19×19 oval.
            var ovalRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.37143f + 0.5f),
                                   frame.Top + (float)Math.Floor(frame.Height * 0.36f + 0.5f),
                                   frame.Left + (float)Math.Floor(frame.Width * 0.64f + 0.5f),
                                   frame.Top + (float)Math.Floor(frame.Height * 0.62857f + 0.5f));

            // The path object is reused, so Reset clears whatever an earlier call left in it
            // before the oval is added.
            SKPath path1 = ShapeGroup14.Path1;
            path1.Reset();
            path1.AddOval(ovalRect);

            paint.Reset();
            paint.IsAntialias = true;
            SKPaint layerPaintOval = Helpers.PaintWithAlpha(255);
            // This outer layer isolates the shadow so its blending affects only itself until the
            // matching Restore composites it onto the canvas.
            canvas.SaveLayer(layerPaintOval);
            // The offset is applied inside the layer, so the Restore below pops both the layer and
            // this translation, and the real fill at the end is drawn unshifted.
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            // A clone gets the blur so the shared paint stays blur-free for the solid fill that
            // follows.
            var ovalShadowPaint = paint.Clone();
            shadowToUse.setBlurOfPaint(ovalShadowPaint);
            // This draws the shape's silhouette, blurred according to the chosen shadow, in the
            // default colour of the freshly reset paint. Only its coverage matters, because the
            // next steps recolour it.
            canvas.DrawPath(path1, ovalShadowPaint);
            // SrcIn keeps the incoming colour only where the destination already has coverage.
            // When the inner layer is restored with this paint, the flat colour keeps only the
            // silhouette's shape and soft edges.
            ovalShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(ovalShadowPaint);
            // Src overwrites the whole inner layer with the shadow colour; the SrcIn composite on
            // Restore then trims it to the silhouette.
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            // The clone is released only after the Restore that composited the layer it was passed
            // to.
            ovalShadowPaint.Dispose();
            // This composites the tinted shadow onto the canvas and undoes the translation.
            canvas.Restore();
            paint.Style = SKPaintStyle.Fill;
            paint.Color = ringColor;
            // The fill goes on top of its own shadow. The shadow is offset by (1, 1) when visible,
            // so only a one-unit edge shows past the shape.
            canvas.DrawPath(path1, paint);

            // The frame path has two closed subpaths, a right bracket and a left bracket. Together
            // they outline a rounded rectangle from about 0.097 to 0.909 of the width, broken by a
            // gap between 0.44571 and 0.56571 at top and bottom.
            SKPath path2 = ShapeGroup14.Path2;
            path2.Reset();
            // The right bracket starts near its top-right corner. It runs down the outer right
            // edge, along the bottom to x 0.56571, steps up to the inner edge at y 0.86857, and
            // follows the inner edge back around the corners to the top.
            path2.MoveTo(frame.Left + (frame.Width * 0.88943f), frame.Top + (frame.Height * 0.09330f));
            path2.LineTo(frame.Left + (frame.Width * 0.89053f), frame.Top + (frame.Height * 0.09357f));
            path2.CubicTo(frame.Left + (frame.Width * 0.89792f), frame.Top + (frame.Height * 0.09626f), frame.Left + (frame.Width * 0.90374f), frame.Top + (frame.Height * 0.10208f), frame.Left + (frame.Width * 0.90643f), frame.Top + (frame.Height * 0.10947f));
            path2.CubicTo(frame.Left + (frame.Width * 0.90857f), frame.Top + (frame.Height * 0.11624f), frame.Left + (frame.Width * 0.90857f), frame.Top + (frame.Height * 0.12253f), frame.Left + (frame.Width * 0.90857f), frame.Top + (frame.Height * 0.13510f));
            path2.LineTo(frame.Left + (frame.Width * 0.90857f), frame.Top + (frame.Height * 0.85918f));
            path2.CubicTo(frame.Left + (frame.Width * 0.90857f), frame.Top + (frame.Height * 0.87176f), frame.Left + (frame.Width * 0.90857f), frame.Top + (frame.Height * 0.87805f), frame.Left + (frame.Width * 0.90670f), frame.Top + (frame.Height * 0.88372f));
            path2.LineTo(frame.Left + (frame.Width * 0.90643f), frame.Top + (frame.Height * 0.88481f));
            path2.CubicTo(frame.Left + (frame.Width * 0.90374f), frame.Top + (frame.Height * 0.89221f), frame.Left + (frame.Width * 0.89792f), frame.Top + (frame.Height * 0.89803f), frame.Left + (frame.Width * 0.89053f), frame.Top + (frame.Height * 0.90072f));
            path2.CubicTo(frame.Left + (frame.Width * 0.88376f), frame.Top + (frame.Height * 0.90286f), frame.Left + (frame.Width * 0.87747f), frame.Top + (frame.Height * 0.90286f), frame.Left + (frame.Width * 0.86490f), frame.Top + (frame.Height * 0.90286f));
            path2.LineTo(frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.90286f));
            // The control points keep x constant, so this cubic is a straight vertical end cap,
            // 0.90286 − 0.86857 of the height tall, closing the bracket's bottom arm; the cap at
            // the top arm works the same way.
            path2.CubicTo(frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.89379f), frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.88224f), frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.86857f));
            path2.LineTo(frame.Left + (frame.Width * 0.83061f), frame.Top + (frame.Height * 0.86857f));
            path2.CubicTo(frame.Left + (frame.Width * 0.84319f), frame.Top + (frame.Height * 0.86857f), frame.Left + (frame.Width * 0.84947f), frame.Top + (frame.Height * 0.86857f), frame.Left + (frame.Width * 0.85624f), frame.Top + (frame.Height * 0.86643f));
            path2.CubicTo(frame.Left + (frame.Width * 0.86363f), frame.Top + (frame.Height * 0.86374f), frame.Left + (frame.Width * 0.86946f), frame.Top + (frame.Height * 0.85792f), frame.Left + (frame.Width * 0.87215f), frame.Top + (frame.Height * 0.85053f));
            path2.LineTo(frame.Left + (frame.Width * 0.87241f), frame.Top + (frame.Height * 0.84943f));
            path2.CubicTo(frame.Left + (frame.Width * 0.87429f), frame.Top + (frame.Height * 0.84376f), frame.Left + (frame.Width * 0.87429f), frame.Top + (frame.Height * 0.83747f), frame.Left + (frame.Width * 0.87429f), frame.Top + (frame.Height * 0.82490f));
            path2.LineTo(frame.Left + (frame.Width * 0.87429f), frame.Top + (frame.Height * 0.16939f));
            path2.CubicTo(frame.Left + (frame.Width * 0.87429f), frame.Top + (frame.Height * 0.15681f), frame.Left + (frame.Width * 0.87429f), frame.Top + (frame.Height * 0.15053f), frame.Left + (frame.Width * 0.87215f), frame.Top + (frame.Height * 0.14376f));
            path2.CubicTo(frame.Left + (frame.Width * 0.86946f), frame.Top + (frame.Height * 0.13637f), frame.Left + (frame.Width * 0.86363f), frame.Top + (frame.Height * 0.13054f), frame.Left + (frame.Width * 0.85624f), frame.Top + (frame.Height * 0.12785f));
            path2.LineTo(frame.Left + (frame.Width * 0.85514f), frame.Top + (frame.Height * 0.12759f));
            path2.CubicTo(frame.Left + (frame.Width * 0.84947f), frame.Top + (frame.Height * 0.12571f), frame.Left + (frame.Width * 0.84319f), frame.Top + (frame.Height * 0.12571f), frame.Left + (frame.Width * 0.83061f), frame.Top + (frame.Height * 0.12571f));
            path2.LineTo(frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.12571f));
            path2.CubicTo(frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.11204f), frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.10049f), frame.Left + (frame.Width * 0.56571f), frame.Top + (frame.Height * 0.09143f));
            path2.LineTo(frame.Left + (frame.Width * 0.86490f), frame.Top + (frame.Height * 0.09143f));
            path2.CubicTo(frame.Left + (frame.Width * 0.87747f), frame.Top + (frame.Height * 0.09143f), frame.Left + (frame.Width * 0.88376f), frame.Top + (frame.Height * 0.09143f), frame.Left + (frame.Width * 0.88943f), frame.Top + (frame.Height * 0.09330f));
            path2.Close();
            // The left bracket mirrors the right one about the vertical centre. It starts at the
            // inner end of its top arm, traces the inner edge down and back along the bottom, then
            // returns up the outer left edge.
            path2.MoveTo(frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.12571f));
            path2.LineTo(frame.Left + (frame.Width * 0.17510f), frame.Top + (frame.Height * 0.12571f));
            path2.CubicTo(frame.Left + (frame.Width * 0.16253f), frame.Top + (frame.Height * 0.12571f), frame.Left + (frame.Width * 0.15624f), frame.Top + (frame.Height * 0.12571f), frame.Left + (frame.Width * 0.14947f), frame.Top + (frame.Height * 0.12785f));
            path2.CubicTo(frame.Left + (frame.Width * 0.14208f), frame.Top + (frame.Height * 0.13054f), frame.Left + (frame.Width * 0.13626f), frame.Top + (frame.Height * 0.13637f), frame.Left + (frame.Width * 0.13357f), frame.Top + (frame.Height * 0.14376f));
            path2.LineTo(frame.Left + (frame.Width * 0.13330f), frame.Top + (frame.Height * 0.14486f));
            path2.CubicTo(frame.Left + (frame.Width * 0.13143f), frame.Top + (frame.Height * 0.15053f), frame.Left + (frame.Width * 0.13143f), frame.Top + (frame.Height * 0.15681f), frame.Left + (frame.Width * 0.13143f), frame.Top + (frame.Height * 0.16939f));
            path2.LineTo(frame.Left + (frame.Width * 0.13143f), frame.Top + (frame.Height * 0.82490f));
            path2.CubicTo(frame.Left + (frame.Width * 0.13143f), frame.Top + (frame.Height * 0.83747f), frame.Left + (frame.Width * 0.13143f), frame.Top + (frame.Height * 0.84376f), frame.Left + (frame.Width * 0.13357f), frame.Top + (frame.Height * 0.85053f));
            path2.CubicTo(frame.Left + (frame.Width * 0.13626f), frame.Top + (frame.Height * 0.85792f), frame.Left + (frame.Width * 0.14208f), frame.Top + (frame.Height * 0.86374f), frame.Left + (frame.Width * 0.14947f), frame.Top + (frame.Height * 0.86643f));
            path2.LineTo(frame.Left + (frame.Width * 0.15057f), frame.Top + (frame.Height * 0.86670f));
            path2.CubicTo(frame.Left + (frame.Width * 0.15624f), frame.Top + (frame.Height * 0.86857f), frame.Left + (frame.Width * 0.16253f), frame.Top + (frame.Height * 0.86857f), frame.Left + (frame.Width * 0.17510f), frame.Top + (frame.Height * 0.86857f));
            path2.LineTo(frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.86857f));
            path2.CubicTo(frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.88224f), frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.89379f), frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.90286f));
            path2.LineTo(frame.Left + (frame.Width * 0.14082f), frame.Top + (frame.Height * 0.90286f));
            path2.CubicTo(frame.Left + (frame.Width * 0.12824f), frame.Top + (frame.Height * 0.90286f), frame.Left + (frame.Width * 0.12195f), frame.Top + (frame.Height * 0.90286f), frame.Left + (frame.Width * 0.11628f), frame.Top + (frame.Height * 0.90099f));
            path2.LineTo(frame.Left + (frame.Width * 0.11519f), frame.Top + (frame.Height * 0.90072f));
            path2.CubicTo(frame.Left + (frame.Width * 0.10779f), frame.Top + (frame.Height * 0.89803f), frame.Left + (frame.Width * 0.10197f), frame.Top + (frame.Height * 0.89221f), frame.Left + (frame.Width * 0.09928f), frame.Top + (frame.Height * 0.88481f));
            path2.CubicTo(frame.Left + (frame.Width * 0.09714f), frame.Top + (frame.Height * 0.87805f), frame.Left + (frame.Width * 0.09714f), frame.Top + (frame.Height * 0.87176f), frame.Left + (frame.Width * 0.09714f), frame.Top + (frame.Height * 0.85918f));
            path2.LineTo(frame.Left + (frame.Width * 0.09714f), frame.Top + (frame.Height * 0.13510f));
            path2.CubicTo(frame.Left + (frame.Width * 0.09714f), frame.Top + (frame.Height * 0.12253f), frame.Left + (frame.Width * 0.09714f), frame.Top + (frame.Height * 0.11624f), frame.Left + (frame.Width * 0.09901f), frame.Top + (frame.Height * 0.11057f));
            path2.LineTo(frame.Left + (frame.Width * 0.09928f), frame.Top + (frame.Height * 0.10947f));
            path2.CubicTo(frame.Left + (frame.Width * 0.10197f), frame.Top + (frame.Height * 0.10208f), frame.Left + (frame.Width * 0.10779f), frame.Top + (frame.Height * 0.09626f), frame.Left + (frame.Width * 0.11519f), frame.Top + (frame.Height * 0.09357f));
            // This short extra cubic splits the top-left outer corner into two segments where the
            // right bracket's matching corner uses one cubic; the outline still meets y 0.09143 at
            // x 0.14082.
            path2.CubicTo(frame.Left + (frame.Width * 0.11578f), frame.Top + (frame.Height * 0.09338f), frame.Left + (frame.Width * 0.11638f), frame.Top + (frame.Height * 0.09321f), frame.Left + (frame.Width * 0.11698f), frame.Top + (frame.Height * 0.09305f));
            path2.CubicTo(frame.Left + (frame.Width * 0.12312f), frame.Top + (frame.Height * 0.09143f), frame.Left + (frame.Width * 0.12936f), frame.Top + (frame.Height * 0.09143f), frame.Left + (frame.Width * 0.14082f), frame.Top + (frame.Height * 0.09143f));
            path2.LineTo(frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.09143f));
            path2.CubicTo(frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.10049f), frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.11204f), frame.Left + (frame.Width * 0.44571f), frame.Top + (frame.Height * 0.12571f));
            path2.Close();

            // The frame repeats the oval's steps: reset the paint, draw the translated blurred
            // silhouette, tint it with a SrcIn layer, restore, then fill unshifted.
            paint.Reset();
            paint.IsAntialias = true;
            SKPaint layerPaintBody = Helpers.PaintWithAlpha(255);
            // Because shapes are drawn in turn, the frame's shadow is composited after the oval's
            // fill, so any overlap puts this shadow over the oval.
            canvas.SaveLayer(layerPaintBody);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);

            var frameShadowPaint = paint.Clone();
            shadowToUse.setBlurOfPaint(frameShadowPaint);
            canvas.DrawPath(path2, frameShadowPaint);
            frameShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(frameShadowPaint);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            frameShadowPaint.Dispose();

            canvas.Restore();
            paint.Style = SKPaintStyle.Fill;
            paint.Color = ringColor;
            canvas.DrawPath(path2, paint);

            // The ring path has two closed bands, one above and one below the centre oval. They
            // are separated by a horizontal gap from 0.43429 to 0.54286 of the height, and each
            // has a thick curved outer edge and a thinner inner edge.
            SKPath path3 = ShapeGroup14.Path3;
            path3.Reset();
            // The upper band starts at its right end (x 0.78286). It runs left along y 0.43429 to
            // the inner arc, follows the inner arc over the top to x 0.30518, steps out to
            // 0.22286, and returns along the outer arc, which peaks at y 0.20571.
            path3.MoveTo(frame.Left + (frame.Width * 0.78286f), frame.Top + (frame.Height * 0.43429f));
            path3.LineTo(frame.Left + (frame.Width * 0.70053f), frame.Top + (frame.Height * 0.43429f));
            path3.CubicTo(frame.Left + (frame.Width * 0.67577f), frame.Top + (frame.Height * 0.34847f), frame.Left + (frame.Width * 0.59664f), frame.Top + (frame.Height * 0.28571f), frame.Left + (frame.Width * 0.50286f), frame.Top + (frame.Height * 0.28571f));
            path3.CubicTo(frame.Left + (frame.Width * 0.47377f), frame.Top + (frame.Height * 0.28571f), frame.Left + (frame.Width * 0.44609f), frame.Top + (frame.Height * 0.29175f), frame.Left + (frame.Width * 0.42100f), frame.Top + (frame.Height * 0.30264f));
            path3.CubicTo(frame.Left + (frame.Width * 0.36522f), frame.Top + (frame.Height * 0.32686f), frame.Left + (frame.Width * 0.32226f), frame.Top + (frame.Height * 0.37509f), frame.Left + (frame.Width * 0.30518f), frame.Top + (frame.Height * 0.43429f));
            path3.LineTo(frame.Left + (frame.Width * 0.22286f), frame.Top + (frame.Height * 0.43429f));
            path3.CubicTo(frame.Left + (frame.Width * 0.23968f), frame.Top + (frame.Height * 0.35139f), frame.Left + (frame.Width * 0.29240f), frame.Top + (frame.Height * 0.28153f), frame.Left + (frame.Width * 0.36407f), frame.Top + (frame.Height * 0.24163f));
            path3.CubicTo(frame.Left + (frame.Width * 0.37187f), frame.Top + (frame.Height * 0.23728f), frame.Left + (frame.Width * 0.37990f), frame.Top + (frame.Height * 0.23329f), frame.Left + (frame.Width * 0.38813f), frame.Top + (frame.Height * 0.22968f));
            path3.CubicTo(frame.Left + (frame.Width * 0.42324f), frame.Top + (frame.Height * 0.21427f), frame.Left + (frame.Width * 0.46205f), frame.Top + (frame.Height * 0.20571f), frame.Left + (frame.Width * 0.50286f), frame.Top + (frame.Height * 0.20571f));
            path3.CubicTo(frame.Left + (frame.Width * 0.64108f), frame.Top + (frame.Height * 0.20571f), frame.Left + (frame.Width * 0.75638f), frame.Top + (frame.Height * 0.30387f), frame.Left + (frame.Width * 0.78286f), frame.Top + (frame.Height * 0.43429f));
            path3.Close();
            // The lower band starts at its right end. It follows the outer arc down to y 0.77714
            // and back up to x 0.22176, steps in to x 0.30362, and runs the inner arc, bottoming
            // at 0.69714, back to x 0.70209.
            path3.MoveTo(frame.Left + (frame.Width * 0.78396f), frame.Top + (frame.Height * 0.54286f));
            path3.CubicTo(frame.Left + (frame.Width * 0.75973f), frame.Top + (frame.Height * 0.67611f), frame.Left + (frame.Width * 0.64309f), frame.Top + (frame.Height * 0.77714f), frame.Left + (frame.Width * 0.50286f), frame.Top + (frame.Height * 0.77714f));
            path3.CubicTo(frame.Left + (frame.Width * 0.36262f), frame.Top + (frame.Height * 0.77714f), frame.Left + (frame.Width * 0.24598f), frame.Top + (frame.Height * 0.67611f), frame.Left + (frame.Width * 0.22176f), frame.Top + (frame.Height * 0.54286f));
            path3.LineTo(frame.Left + (frame.Width * 0.30362f), frame.Top + (frame.Height * 0.54286f));
            path3.CubicTo(frame.Left + (frame.Width * 0.32646f), frame.Top + (frame.Height * 0.63158f), frame.Left + (frame.Width * 0.40700f), frame.Top + (frame.Height * 0.69714f), frame.Left + (frame.Width * 0.50286f), frame.Top + (frame.Height * 0.69714f));
            path3.CubicTo(frame.Left + (frame.Width * 0.59871f), frame.Top + (frame.Height * 0.69714f), frame.Left + (frame.Width * 0.67925f), frame.Top + (frame.Height * 0.63158f), frame.Left + (frame.Width * 0.70209f), frame.Top + (frame.Height * 0.54286f));
            path3.LineTo(frame.Left + (frame.Width * 0.78396f), frame.Top + (frame.Height * 0.54286f));
            path3.Close();

            // The ring repeats the shadow-then-fill steps used for the oval and the frame.
            paint.Reset();
            paint.IsAntialias = true;
            SKPaint layerPaint = Helpers.PaintWithAlpha(255);
            // The ring is drawn last, so its shadow and fill lie over the frame and the oval
            // wherever they overlap.
            canvas.SaveLayer(layerPaint);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            var ringShadowPaint = paint.Clone();
            // Each shape gets its own blurred clone, set from the same shadow chosen earlier, so
            // all three shadows share one offset, blur and colour.
            shadowToUse.setBlurOfPaint(ringShadowPaint);
            canvas.DrawPath(path3, ringShadowPaint);
            ringShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(ringShadowPaint);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            ringShadowPaint.Dispose();

            canvas.Restore();
            paint.Style = SKPaintStyle.Fill;
            paint.Color = ringColor;
            // The method ends after this fill. Each shadow clone has been disposed by this point,
            // while the shared paint and the three paths are left populated, ready to be reset on
            // the next call.
            canvas.DrawPath(path3, paint);
        }
    }
}
