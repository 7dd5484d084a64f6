/*
 * Draws an icon onto a SkiaSharp canvas: a filled dot in the middle, a pair of thick arcs on
 * either side of it, and a rounded-rectangle border. Every coordinate is a fraction of the given
 * frame, and all three shapes are filled with one opaque colour built from r, g and b. Each shape
 * follows the same steps: reset the shared paint, draw a drop shadow in an offset, isolated layer,
 * then fill the shape on top. The paint and the three paths are static ShapeGroup16 members that
 * are cleared and rebuilt on every call. When showShadow is false the shadow steps still run, but
 * with a fully transparent colour.
 */
using System;
using SkiaSharp;
using static SollaBex.Model.PaintCode.Helpers;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// r, g and b are channel values expected in 0..1; b comes last, after showShadow. The
        /// frame can have any position and size, because every point is computed as frame.Left +
        /// frame.Width * fx and frame.Top + frame.Height * fy. For example, with a frame at (10,
        /// 20) sized 175 by 175, the fraction 0.56286 maps to x = 10 + 98.5 = 108.5.
        /// </summary>
        public static void drawMeteringMode_CenterWeighted_NIKON(SKCanvas canvas, SKRect frame, float r, float g,
            bool showShadow, float b)
        {
            // A shared paint object, reused for all three shapes. It is reset before each one so
            // that the fill colour and style of the previous shape do not leak into the next
            // shadow pass.
            var nikPaint = ShapeGroup16.Paint1;
            // The visible shadow is black at alpha 191 of 255. The hidden one below uses alpha 0,
            // so choosing it keeps the same drawing steps but leaves no visible mark.
            var visibleShadow = ShapeGroup16.Shadow1.get(PaintCodeColor.colorByChangingAlpha(ColorBlack, 191), 1f, 1f, 0f);
            var hiddenShadow = ShapeGroup16.Shadow2.get(PaintCodeColor.colorByChangingAlpha(ColorBlack, 0), 3f, 3f, 5f);
            // Each float channel is scaled to 0..255 and then cast, which truncates. For example,
            // r = 1 gives 255 and r = 0.5 gives 127. Alpha is fixed at 255, so the shapes are
            // always opaque.
            var nikColor = ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            var shadow = showShadow ? visibleShadow : hiddenShadow;

            // The dot's bounds are rounded to whole pixels with floor(x + 0.5), unlike the other
            // shapes, which use raw fractions. With a 175 by 175 frame at the origin this gives
            // left 65, top 63, right 112 and bottom 110, a 47 by 47 circle.
            var ellipseRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.37143f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.36f + 0.5f),
                frame.Left + (float)Math.Floor(frame.Width * 0.64000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.62857f + 0.5f));
            // The path is reset because it is a static object kept between calls; without the
            // reset each call would add another oval to it.
            var ellipse2Path = ShapeGroup16.Path1;
            ellipse2Path.Reset();
            ellipse2Path.AddOval(ellipseRect);
            nikPaint.Reset();
            nikPaint.IsAntialias = true;
            var dotLayerPaint = PaintWithAlpha(255);

            // The shadow is drawn inside its own layer. Restoring that layer also undoes the
            // translation below, so the real shape is drawn without the shadow offset.
            canvas.SaveLayer(dotLayerPaint);
            // Shifts the shadow drawing by the shadow's dx and dy. This has to come after
            // SaveLayer so that the matching Restore removes it.
            canvas.Translate(shadow.dx, shadow.dy);

            // The clone takes the freshly reset paint; its colour does not matter, because this
            // pass only marks where the shape covers the layer. Blur, if any, is applied to the
            // clone so that nikPaint itself stays unblurred.
            var nikShadow = nikPaint.Clone();
            shadow.setBlurOfPaint(nikShadow);
            canvas.DrawPath(ellipse2Path, nikShadow);
            // SrcIn is set after the shape is drawn, so it affects only the nested layer below:
            // when that layer is restored, its content survives only where the blurred shape
            // already has coverage.
            nikShadow.BlendMode = SKBlendMode.SrcIn;

            canvas.SaveLayer(nikShadow);
            // Floods the nested layer with the shadow colour; Src replaces whatever is there.
            // Through the SrcIn restore this yields the shape's silhouette in the shadow colour,
            // with alpha 0 when showShadow is false.
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            // The clone is a separate native paint, disposed once its layer has been restored;
            // nikPaint is left alive for the fill below.
            nikShadow.Dispose();

            // Composites the shadow layer onto the canvas and drops the translation, so the dot is
            // drawn next at its true position, on top of its shadow.
            canvas.Restore();

            // Style and colour are set only after the shadow pass, so that pass cloned a reset
            // paint rather than the fill colour.
            nikPaint.Style = SKPaintStyle.Fill;
            nikPaint.Color = nikColor;

            canvas.DrawPath(ellipse2Path, nikPaint);

            // Two closed subpaths, each a thick arc about 0.08 of the frame width across. The
            // right one spans x 0.563 to 0.789, and the left one spans x 0.217 to 0.449. Together
            // they curve around the dot at mid-height 0.49143.
            var nikCpath = ShapeGroup16.Path2;
            nikCpath.Reset();
            // Right arc: the outer curve runs from the top end out to x 0.78857 and back to the
            // bottom end, then a short straight run along x 0.56286, then the inner curve at x
            // 0.70857 back up to the start.
            nikCpath.MoveTo(frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.21202f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.69184f, frame.Top + frame.Height * 0.23959f, frame.Left + frame.Width * 0.78857f, frame.Top + frame.Height * 0.35421f, frame.Left + frame.Width * 0.78857f, frame.Top + frame.Height * 0.49143f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.78857f, frame.Top + frame.Height * 0.62864f, frame.Left + frame.Width * 0.69184f, frame.Top + frame.Height * 0.74327f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.77083f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.74534f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.71756f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.68825f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.6472f, frame.Top + frame.Height * 0.66258f, frame.Left + frame.Width * 0.70857f, frame.Top + frame.Height * 0.58417f, frame.Left + frame.Width * 0.70857f, frame.Top + frame.Height * 0.49143f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.70857f, frame.Top + frame.Height * 0.39869f, frame.Left + frame.Width * 0.6472f, frame.Top + frame.Height * 0.32028f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.2946f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.26521f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.23743f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.21202f);
            nikCpath.Close();
            // Left arc, mirroring the right one: down the straight end at x 0.44857, around the
            // inner curve at x 0.29714, back up through the outer curve at x 0.21714, then joining
            // the start again.
            nikCpath.MoveTo(frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.21087f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.23611f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.26372f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.29296f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.43909f, frame.Top + frame.Height * 0.29554f, frame.Left + frame.Width * 0.42989f, frame.Top + frame.Height * 0.29879f, frame.Left + frame.Width * 0.421f, frame.Top + frame.Height * 0.30264f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.34812f, frame.Top + frame.Height * 0.33429f, frame.Left + frame.Width * 0.29714f, frame.Top + frame.Height * 0.40691f, frame.Left + frame.Width * 0.29714f, frame.Top + frame.Height * 0.49143f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.29714f, frame.Top + frame.Height * 0.58625f, frame.Left + frame.Width * 0.3613f, frame.Top + frame.Height * 0.66609f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.6899f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.71905f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.74666f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.77199f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.31674f, frame.Top + frame.Height * 0.74663f, frame.Left + frame.Width * 0.21714f, frame.Top + frame.Height * 0.63066f, frame.Left + frame.Width * 0.21714f, frame.Top + frame.Height * 0.49143f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.21714f, frame.Top + frame.Height * 0.384f, frame.Left + frame.Width * 0.27643f, frame.Top + frame.Height * 0.29042f, frame.Left + frame.Width * 0.36407f, frame.Top + frame.Height * 0.24163f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.37187f, frame.Top + frame.Height * 0.23728f, frame.Left + frame.Width * 0.3799f, frame.Top + frame.Height * 0.23329f, frame.Left + frame.Width * 0.38813f, frame.Top + frame.Height * 0.22968f);
            nikCpath.CubicTo(frame.Left + frame.Width * 0.40727f, frame.Top + frame.Height * 0.22128f, frame.Left + frame.Width * 0.42751f, frame.Top + frame.Height * 0.21492f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.21087f);
            nikCpath.Close();
      
            // Same reset, shadow-layer and fill sequence as the dot, applied to the arcs; the
            // reasons for each step's order are the same.
            nikPaint.Reset();
            nikPaint.IsAntialias = true;
            var bracketLayerPaint = PaintWithAlpha(255);

            canvas.SaveLayer(bracketLayerPaint);
            canvas.Translate(shadow.dx, shadow.dy);

            var nikShadow2 = nikPaint.Clone();
            shadow.setBlurOfPaint(nikShadow2);
            // The blurred clone marks the arcs' coverage in the offset layer; this coverage is
            // what the SrcIn layer below tints with the shadow colour.
            canvas.DrawPath(nikCpath, nikShadow2);

            nikShadow2.BlendMode = SKBlendMode.SrcIn;

            canvas.SaveLayer(nikShadow2);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();

            nikShadow2.Dispose();

            // Restoring here brings back the untranslated matrix before the arcs are filled in
            // nikColor.
            canvas.Restore();

            nikPaint.Style = SKPaintStyle.Fill;
            nikPaint.Color = nikColor;

            canvas.DrawPath(nikCpath, nikPaint);

            // The border is built from two rounded rectangles. The first subpath is the inner
            // edge, spanning x 0.131 to 0.874 and running from the top-right corner leftwards. The
            // second is the outer edge, spanning x 0.097 to 0.909 and starting at the top right
            // going down. Because they run in opposite directions, a nonzero-winding fill leaves
            // the inner area empty and paints only a ring about 0.034 of the frame thick, which is
            // 6 px at a width of 175.
            var nikMpath = ShapeGroup16.Path3;
            nikMpath.Reset();
            nikMpath.MoveTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.12571f);
            // Each corner is a pair of short cubics joined by a tiny LineTo, all within about
            // 0.045 of the frame; the outer subpath rounds its corners the same way.
            nikMpath.CubicTo(frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.12785f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.14376f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.13330f, frame.Top + frame.Height * 0.14486f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.16939f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.82490f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.85053f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.86643f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.15057f, frame.Top + frame.Height * 0.86670f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.86857f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.86857f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.86643f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.85053f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.87241f, frame.Top + frame.Height * 0.84943f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.82490f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.16939f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.14376f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.12785f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.85514f, frame.Top + frame.Height * 0.12759f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
            nikMpath.Close();
            // Outer edge of the border, traced clockwise on screen (down the right side, left
            // along the bottom, up the left side and right along the top), which is the opposite
            // turn to the inner edge.
            nikMpath.MoveTo(frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.09357f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.10947f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.13510f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.90670f, frame.Top + frame.Height * 0.88372f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.88481f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.90072f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.90286f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.90286f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.11628f, frame.Top + frame.Height * 0.90099f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.90072f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.88481f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.85918f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.13510f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.09901f, frame.Top + frame.Height * 0.11057f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.10947f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.09357f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.09143f);
            nikMpath.LineTo(frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.09143f);
            nikMpath.CubicTo(frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
            nikMpath.Close();

            // The third pass repeats the same shadow-then-fill sequence for the border, which is
            // drawn last and so sits above the arcs and the dot wherever they overlap.
            nikPaint.Reset();
            nikPaint.IsAntialias = true;
            var frameLayerPaint = PaintWithAlpha(255);

            canvas.SaveLayer(frameLayerPaint);
            canvas.Translate(shadow.dx, shadow.dy);

            var nikShadow3 = nikPaint.Clone();
            shadow.setBlurOfPaint(nikShadow3);
            // The shadow mark covers only the ring, because the hole formed by the inner subpath
            // is also empty here.
            canvas.DrawPath(nikMpath, nikShadow3);
            nikShadow3.BlendMode = SKBlendMode.SrcIn;

            canvas.SaveLayer(nikShadow3);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();

            nikShadow3.Dispose();

            // Drops the shadow offset before the border fill, just as in the two earlier passes.
            canvas.Restore();

            nikPaint.Style = SKPaintStyle.Fill;
            nikPaint.Color = nikColor;
            // Fills the ring with the same nikColor as the other shapes. The paint keeps this fill
            // style and colour until the next call resets it.
            canvas.DrawPath(nikMpath, nikPaint);
        }
    }
}
