/*
 * Draws a fixed vector icon onto a SkiaSharp canvas in one colour chosen by the caller. The icon
 * is a filled circle ringed by twelve narrow bars, with a peaked outline containing a cut-out
 * triangle to its right. Each of the fourteen shapes goes through the same sequence: first an
 * offset shadow pass composited in its own layer, then the solid fill at the untranslated
 * position. The path and paint objects come from ShapeGroup22 and are reset and rebuilt for every
 * shape instead of being allocated, so one call must finish before another uses them. All geometry
 * is hard-coded as offsets added to frame.Left and frame.Top, and the frame's width and height are
 * never read, so the icon does not scale with the frame.
 */
using SkiaSharp;
using System.Drawing;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// r, g and b are colour fractions expected in 0 to 1, and b comes after showShadow, so
        /// callers passing arguments by position give the flag third. Each shape issues two
        /// SaveLayer calls matched by two Restore calls, so the canvas matrix and layer stack end
        /// as they started.
        /// </summary>
        public static void drawWhiteBalance_AutoNaturalLight(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
            // The same fill paint serves as the source of every shadow clone and draws every
            // visible fill below. It is Reset before each shape, so no colour or style carries
            // over from an earlier shape or an earlier call.
            SKPaint fillPaint = ShapeGroup22.Paint1;

            // This is the raised shadow: black at alpha 191 of 255 (about 75% opaque), offset 1, 1
            // and no blur.
            PaintCodeShadow shadow = ShapeGroup22.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1, 1, 0);

            // This alternative shadow has alpha 0. Its offset of 3, 3 and blur of 5 are still
            // applied, but the SrcIn recolouring below then leaves no visible pixels. That is how
            // showShadow false hides the shadow without a separate drawing path.
            PaintCodeShadow shadow2 = ShapeGroup22.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);

            // Each fraction is scaled by 255 and cast to byte, which truncates: 1 gives 255 and
            // 0.5 gives 127, not 128. There is no clamping, and C# leaves an out-of-range
            // float-to-byte cast unspecified, so inputs must stay within 0 to 1.
            SKColor color3 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // The shadow is chosen once and used by all fourteen shadow passes, so every shape
            // gets the same offset, blur and colour.
            PaintCodeShadow shownShadow = showShadow ? shadow : shadow2;


            // A circle of diameter 48 centred on (65, 95) relative to the frame. The bars below
            // sit about 10 units outside it; for example, the top bar ends at y 61 and the circle
            // starts at y 71.
            SKRect ovalRect = new SKRect(frame.Left + 41f, frame.Top + 71f, frame.Left + 89f, frame.Top + 119f);
            SKPath ovalPath = ShapeGroup22.Path1;
            // Reset clears whatever contour this reused path held from an earlier call before the
            // oval is added.
            ovalPath.Reset();

            ovalPath.AddOval(ovalRect, SKPathDirection.Clockwise);

            // Resetting before the clone gives the shadow paint default settings plus
            // antialiasing. Its colour does not matter, because only the coverage of the drawn
            // shape survives the SrcIn step.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;

            // The outer layer isolates the shadow work. The shape and its recolouring are composed
            // here and merged onto the canvas only at the matching Restore, so the SrcIn step
            // cannot change pixels already on the canvas.
            SKPaint layerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint);

            // This translation offsets only the shadow. The Restore that closes the outer layer
            // also removes it, so the fill below lands at the untranslated position.
            canvas.Translate(shownShadow.dx, shownShadow.dy);

            // A clone is needed so that the blur and, next, the SrcIn blend mode do not leak into
            // fillPaint, which draws the visible shape afterwards. The clone is disposed once the
            // shadow is finished.
            SKPaint shadowPaint = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint);

            // Draws the shape's coverage into the outer layer. This alpha is the mask that the
            // recolouring step keeps.
            canvas.DrawPath(ovalPath, shadowPaint);
            // With SrcIn set, the inner layer is merged back only where the outer layer already
            // holds the shape, scaled by that coverage. Everything outside the shape is discarded.
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            // Src replaces every pixel of the inner layer with the shadow colour instead of
            // blending with it. After the Restore, the outer layer holds the shape's silhouette in
            // that colour, or nothing at all when the transparent alternative was chosen.
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint.Dispose();

            // Merges the finished shadow onto the canvas and drops the translation in one step.
            canvas.Restore();

            // The visible fill is drawn after its own shadow, so it covers it. Because each shape
            // finishes before the next starts, a later shape's shadow can fall over an earlier
            // shape's fill.
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(ovalPath, fillPaint);

            // A vertical bar above the circle, 7 by 28 units, built as an explicit closed
            // four-point contour. The lines that follow repeat the circle's shadow-then-fill
            // sequence unchanged.
            SKRect rectangleRect = new SKRect(frame.Left + 62f, frame.Top + 33f, frame.Left + 69f, frame.Top + 61f);
            SKPath rectanglePath = ShapeGroup22.Path2;
            rectanglePath.Reset();
            rectanglePath.MoveTo(rectangleRect.Left, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Bottom);
            rectanglePath.LineTo(rectangleRect.Left, rectangleRect.Bottom);
            rectanglePath.Close();
            // Reset again so that the previous shape's Fill style and colour do not reach this
            // shadow clone.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint2 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint2);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint2 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint2);
            canvas.DrawPath(rectanglePath, shadowPaint2);
            shadowPaint2.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint2);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint2.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rectanglePath, fillPaint);

            // The vertical bar below the circle is the top bar reflected about y 95: its span of
            // 33 to 61 becomes 129 to 157.
            SKRect rect003Rect = new SKRect(frame.Left + 62f, frame.Top + 129f, frame.Left + 69f, frame.Top + 157f);
            SKPath rect003Path = ShapeGroup22.Path3;
            rect003Path.Reset();
            rect003Path.MoveTo(rect003Rect.Left, rect003Rect.Top);
            rect003Path.LineTo(rect003Rect.Right, rect003Rect.Top);
            rect003Path.LineTo(rect003Rect.Right, rect003Rect.Bottom);
            rect003Path.LineTo(rect003Rect.Left, rect003Rect.Bottom);
            rect003Path.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint3 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint3);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint3 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint3);
            canvas.DrawPath(rect003Path, shadowPaint3);
            shadowPaint3.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint3);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint3.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect003Path, fillPaint);

            // A steep diagonal bar up and to the right of the circle, given as four corner points.
            SKPath rectPath = ShapeGroup22.Path4;
            rectPath.Reset();
            rectPath.MoveTo(frame.Left + 79, frame.Top + 64);
            rectPath.LineTo(frame.Left + 93, frame.Top + 40);
            rectPath.LineTo(frame.Left + 99, frame.Top + 44);
            rectPath.LineTo(frame.Left + 85, frame.Top + 67);
            // No Close call precedes this. Filling treats an open contour as closed, so the last
            // point joins back to the first and the quad is still solid.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint4 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint4);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint4 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint4);
            canvas.DrawPath(rectPath, shadowPaint4);
            shadowPaint4.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint4);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint4.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rectPath, fillPaint);

            // A shallower diagonal bar on the upper right, between the steep bar and the right
            // horizontal bar.
            SKPath rect002Path = ShapeGroup22.Path5;
            rect002Path.Reset();
            rect002Path.MoveTo(frame.Left + 94, frame.Top + 77.58f);
            rect002Path.LineTo(frame.Left + 116.75f, frame.Top + 61);
            rect002Path.LineTo(frame.Left + 120, frame.Top + 66.53f);
            rect002Path.LineTo(frame.Left + 98.33f, frame.Top + 82);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint5 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint5);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint5 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint5);
            canvas.DrawPath(rect002Path, shadowPaint5);
            shadowPaint5.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint5);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint5.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect002Path, fillPaint);

            // A horizontal bar to the right, 28 by 6 units spanning x 99 to 127. The left bar at x
            // 3 to 31 is its reflection about the circle's centre x of 65.
            SKRect rect001Rect = new SKRect(frame.Left + 99, frame.Top + 92, frame.Left + 127, frame.Top + 98);
            SKPath rect001Path = ShapeGroup22.Path6;
            rect001Path.Reset();
            rect001Path.MoveTo(rect001Rect.Left, rect001Rect.Top);
            rect001Path.LineTo(rect001Rect.Right, rect001Rect.Top);
            rect001Path.LineTo(rect001Rect.Right, rect001Rect.Bottom);
            rect001Path.LineTo(rect001Rect.Left, rect001Rect.Bottom);
            rect001Path.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint6 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint6);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint6 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint6);
            canvas.DrawPath(rect001Path, shadowPaint6);
            shadowPaint6.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint6);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint6.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect001Path, fillPaint);

            // The lower-right counterpart of the steep upper-right bar, with y values reflected
            // about 95: 64 becomes 126, 40 becomes 150, 44 becomes 146 and 67 becomes 123.
            SKPath rectSPath = ShapeGroup22.Path7;
            rectSPath.Reset();
            rectSPath.MoveTo(frame.Left + 79, frame.Top + 126);
            rectSPath.LineTo(frame.Left + 93, frame.Top + 150);
            rectSPath.LineTo(frame.Left + 99, frame.Top + 146);
            rectSPath.LineTo(frame.Left + 85, frame.Top + 123);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint7 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint7);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint7 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint7);
            canvas.DrawPath(rectSPath, shadowPaint7);
            shadowPaint7.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint7);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint7.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rectSPath, fillPaint);

            // The lower-right counterpart of the shallow bar, reflected about y 94.5: 77.58
            // becomes 111.42, 61 becomes 128, 66.53 becomes 122.47 and 82 becomes 107.
            SKPath rect002SPath = ShapeGroup22.Path8;
            rect002SPath.Reset();
            rect002SPath.MoveTo(frame.Left + 94f, frame.Top + 111.42f);
            rect002SPath.LineTo(frame.Left + 116.75f, frame.Top + 128);
            rect002SPath.LineTo(frame.Left + 120, frame.Top + 122.47f);
            rect002SPath.LineTo(frame.Left + 98.33f, frame.Top + 107);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint8 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint8);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint8 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint8);
            canvas.DrawPath(rect002SPath, shadowPaint8);
            shadowPaint8.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint8);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint8.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect002SPath, fillPaint);

            // A steep diagonal bar on the upper left, leaning the other way. Its x values run from
            // 52 out to 38, where the upper-right bar runs from 79 out to 93.
            SKPath rect2Path = ShapeGroup22.Path9;
            rect2Path.Reset();
            rect2Path.MoveTo(frame.Left + 52, frame.Top + 64);
            rect2Path.LineTo(frame.Left + 38, frame.Top + 40);
            rect2Path.LineTo(frame.Left + 32, frame.Top + 44);
            rect2Path.LineTo(frame.Left + 46, frame.Top + 67);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint9 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint9);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint9 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint9);
            canvas.DrawPath(rect2Path, shadowPaint9);
            shadowPaint9.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint9);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint9.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect2Path, fillPaint);

            // A shallow bar on the upper left, facing the one that starts at x 94 across the
            // circle.
            SKPath rect002wPath = ShapeGroup22.Path10;
            rect002wPath.Reset();
            rect002wPath.MoveTo(frame.Left + 38, frame.Top + 78.58f);
            rect002wPath.LineTo(frame.Left + 15.25f, frame.Top + 62);
            rect002wPath.LineTo(frame.Left + 12, frame.Top + 67.53f);
            rect002wPath.LineTo(frame.Left + 33.67f, frame.Top + 83);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint10 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint10);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint10 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint10);
            canvas.DrawPath(rect002wPath, shadowPaint10);
            shadowPaint10.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint10);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint10.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect002wPath, fillPaint);

            // The left horizontal bar at x 3 to 31, in the same height band of 92 to 98 as the
            // right one.
            SKRect rect001wRect = new SKRect(frame.Left + 3, frame.Top + 92, frame.Left + 31, frame.Top + 98);
            SKPath rect001wPath = ShapeGroup22.Path11;
            rect001wPath.Reset();
            rect001wPath.MoveTo(rect001wRect.Left, rect001wRect.Top);
            rect001wPath.LineTo(rect001wRect.Right, rect001wRect.Top);
            rect001wPath.LineTo(rect001wRect.Right, rect001wRect.Bottom);
            rect001wPath.LineTo(rect001wRect.Left, rect001wRect.Bottom);
            rect001wPath.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint11 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint11);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint11 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint11);
            canvas.DrawPath(rect001wPath, shadowPaint11);
            shadowPaint11.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint11);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint11.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect001wPath, fillPaint);

            // A steep diagonal bar on the lower left, reaching down from about y 122 to 149.
            SKPath rect3Path = ShapeGroup22.Path12;
            rect3Path.Reset();
            rect3Path.MoveTo(frame.Left + 31, frame.Top + 146);
            rect3Path.LineTo(frame.Left + 45, frame.Top + 122);
            rect3Path.LineTo(frame.Left + 51, frame.Top + 126);
            rect3Path.LineTo(frame.Left + 37, frame.Top + 149);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint12 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint12);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint12 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint12);
            canvas.DrawPath(rect3Path, shadowPaint12);
            shadowPaint12.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint12);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint12.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect3Path, fillPaint);

            // A shallow bar on the lower left, the last of the twelve around the circle.
            SKPath rect002mPath = ShapeGroup22.Path13;
            rect002mPath.Reset();
            rect002mPath.MoveTo(frame.Left + 39, frame.Top + 111.42f);
            rect002mPath.LineTo(frame.Left + 16.25f, frame.Top + 128);
            rect002mPath.LineTo(frame.Left + 13, frame.Top + 122.47f);
            rect002mPath.LineTo(frame.Left + 34.67f, frame.Top + 107);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint13 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint13);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint13 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint13);
            canvas.DrawPath(rect002mPath, shadowPaint13);
            shadowPaint13.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint13);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint13.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            canvas.DrawPath(rect002mPath, fillPaint);

            // A peaked outline to the right of the circle, spanning x 127.5 to 187.5 and y 64.5 to
            // 127.5. It is built from two subpaths in one path.
            SKPath tPath = ShapeGroup22.Path14;
            tPath.Reset();
            // The inner triangle is traced top, then down-left, then right, which runs opposite to
            // the outer contour. Because of that, it cuts a hole under either the winding or the
            // even-odd fill rule.
            tPath.MoveTo(frame.Left + 158.5f, frame.Top + 76.5f);
            tPath.LineTo(frame.Left + 149.5f, frame.Top + 102.5f);
            tPath.LineTo(frame.Left + 165.5f, frame.Top + 102.5f);
            tPath.LineTo(frame.Left + 158.5f, frame.Top + 77.5f);
            tPath.LineTo(frame.Left + 158.5f, frame.Top + 76.5f);
            tPath.Close();
            // The outer outline runs across the top from 150.5 to 165.5 and down the right side.
            // It then follows the base with a notch raised to y 112.5 between x 146.5 and 169.5,
            // and climbs back up the left side.
            tPath.MoveTo(frame.Left + 165.5f, frame.Top + 64.5f);
            // Both control points coincide with the segment's end points, so this cubic draws a
            // straight edge from (165.5, 64.5) to (187.5, 127.5).
            tPath.CubicTo(frame.Left + 165.5f, frame.Top + 64.5f, frame.Left + 187.5f, frame.Top + 127.5f, frame.Left + 187.5f, frame.Top + 127.5f);
            tPath.LineTo(frame.Left + 173.5f, frame.Top + 127.5f);
            tPath.LineTo(frame.Left + 169.5f, frame.Top + 112.5f);
            tPath.LineTo(frame.Left + 146.5f, frame.Top + 112.5f);
            tPath.LineTo(frame.Left + 141.5f, frame.Top + 127.5f);
            tPath.LineTo(frame.Left + 127.5f, frame.Top + 127.5f);
            tPath.LineTo(frame.Left + 150.5f, frame.Top + 64.5f);
            tPath.LineTo(frame.Left + 165.5f, frame.Top + 64.5f);
            tPath.LineTo(frame.Left + 165.5f, frame.Top + 64.5f);
            tPath.Close();
            // This is the same shadow-then-fill sequence as every other shape. Both subpaths pass
            // through it together, so the triangular hole also appears in the shadow.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            SKPaint layerPaint14 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint14);
            canvas.Translate(shownShadow.dx, shownShadow.dy);
            SKPaint shadowPaint14 = fillPaint.Clone();
            shownShadow.setBlurOfPaint(shadowPaint14);
            canvas.DrawPath(tPath, shadowPaint14);
            shadowPaint14.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint14);
            canvas.DrawColor(shownShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint14.Dispose();
            canvas.Restore();
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = color3;
            // This is the final draw. Every SaveLayer above has already been matched by a Restore,
            // so the canvas state is back to what the caller passed in.
            canvas.DrawPath(tPath, fillPaint);
        }
    }
}
