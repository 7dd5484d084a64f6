/*
 * Draws a brightness icon scaled into frame: four small squares at the top, bottom, right and left
 * edges, eight slanted bars in the diagonal gaps, a ring in the middle and a solid half-disc
 * filling the ring's right half. Each shape goes through the same sequence: rebuild a cached path,
 * draw a blurred, offset copy tinted with the shadow colour into a temporary layer, then fill the
 * path white over it. buttonHighlighted only chooses which cached shadow is used. The paint and
 * all fourteen paths come from PaintCacheGroup26 and are mutated on every call, so each one is
 * reset before it is reused.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        //// Drawing Methods
        public static void drawBrightness(SKCanvas canvas, SKRect frame, bool buttonHighlighted)
        {
            // Shared cached paint used for every shape. Its style and colour from the previous
            // shape's white fill are cleared by a Reset before each shadow pass.
            SKPaint shadowPaint = PaintCacheGroup26.Paint1;
            SKColor shadowColor = Helpers.ColorFromArgb(255, 255, 255, 255);
            // Highlighted shadow: opaque white with no offset and blur 5. With no offset it
            // surrounds every shape evenly instead of falling to one side.
            PaintCodeShadow shadow = PaintCacheGroup26.Shadow1.get(shadowColor, 0, 0, 5);
            // Non-highlighted shadow: offset 3,3 with blur 5, coloured by passing black through
            // colorByChangingAlpha with alpha 0.
            PaintCodeShadow shadow_ = PaintCacheGroup26.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);

            // This choice is made once, and the same shadow is applied to all fourteen shapes
            // below.
            PaintCodeShadow buttonShadow = buttonHighlighted ? shadow : shadow_;
            // Floor(x + 0.5) rounds each edge to the nearest whole unit, so the squares stay on
            // pixel boundaries. For a 36×36 frame at the origin: 36 × 0.47222 ≈ 17 and 36 ×
            // 0.52778 ≈ 19, so the square spans x 17..19 and y 0..8.
            SKRect topDot = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47222f + 0.5f),
                            frame.Top,
                            frame.Left + (float)Math.Floor(frame.Width * 0.52778f + 0.5f),
                            frame.Top + (float)Math.Floor(frame.Height * 0.22222f + 0.5f));
            // The cached path still holds the contour from the previous call, so Reset must come
            // before the rectangle is traced again.
            SKPath topDotPath = PaintCacheGroup26.Path1;
            topDotPath.Reset();
            topDotPath.MoveTo(topDot.Left, topDot.Top);
            topDotPath.LineTo(topDot.Right, topDot.Top);
            topDotPath.LineTo(topDot.Right, topDot.Bottom);
            topDotPath.LineTo(topDot.Left, topDot.Bottom);
            topDotPath.Close();
            // After the Reset the paint has default settings, so the clone made below starts
            // without the white colour or fill style left over from the last shape.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            // The outer layer isolates the shadow drawing. The Translate comes after SaveLayer, so
            // the matching Restore also removes the offset and later fills are not shifted.
            SKPaint saveLayerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            // Blur and blend mode are applied to a clone so that shadowPaint, which is used for
            // the visible fill, keeps neither of them.
            SKPaint setBlurPaint = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint);
            // Draws the blurred silhouette into the layer. Only its coverage matters, because the
            // colour is replaced in the next steps.
            canvas.DrawPath(topDotPath, setBlurPaint);
            // The inner layer is composited with SrcIn, so the flat shadow colour painted into it
            // survives only where the blurred silhouette already has coverage. The result is the
            // silhouette recoloured to buttonShadow.color with its blurred alpha kept.
            setBlurPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint);
            // Src replaces the inner layer's pixels with the shadow colour everywhere. The SrcIn
            // composite on the next Restore trims it back to the silhouette.
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint.Dispose();

            // Restoring the outer layer blends the tinted shadow onto the canvas and pops the
            // shadow offset.
            canvas.Restore();

            // The shape itself is filled white at its true position, on top of its own shadow.
            // Because each shape finishes before the next begins, a later shape's shadow can fall
            // over an earlier shape's fill.
            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(topDotPath, shadowPaint);


            // Mirror of the top square along the bottom edge. With a 36×36 frame at the origin,
            // the top is 36 × 0.77778 ≈ 28 and the bottom is Floor(36 + 0.5) = 36, so the square
            // spans y 28..36 and x 17..19.
            SKRect bottomDot = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47222f + 0.5f),
                            frame.Top + (float)Math.Floor(frame.Height * 0.77778f + 0.5f),
                            frame.Left + (float)Math.Floor(frame.Width * 0.52778f + 0.5f),
                            frame.Top + (float)Math.Floor(frame.Height + 0.5f));
            SKPath bottomDotPath = PaintCacheGroup26.Path2;
            bottomDotPath.Reset();
            bottomDotPath.MoveTo(bottomDot.Left, bottomDot.Top);
            bottomDotPath.LineTo(bottomDot.Right, bottomDot.Top);
            bottomDotPath.LineTo(bottomDot.Right, bottomDot.Bottom);
            bottomDotPath.LineTo(bottomDot.Left, bottomDot.Bottom);
            bottomDotPath.Close();
            // The same reset, shadow and fill sequence as for the top square, now applied to the
            // bottom square's path.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint_ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint_);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint_ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint_);
            canvas.DrawPath(bottomDotPath, setBlurPaint_);
            setBlurPaint_.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint_);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint_.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bottomDotPath, shadowPaint);


            // First slanted bar in the upper-right gap. Its four corners are not snapped to
            // pixels, and the contour is left open; filling closes it implicitly. For a 124×124
            // frame at the origin the corners are (76,31), (90,7), (96,11) and (82,34).
            SKPath rectanglePath = PaintCacheGroup26.Path3;
            rectanglePath.Reset();
            rectanglePath.MoveTo(frame.Left + frame.Width * 0.61290f, frame.Top + frame.Height * 0.25000f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.72581f, frame.Top + frame.Height * 0.05645f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.77419f, frame.Top + frame.Height * 0.08871f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.66129f, frame.Top + frame.Height * 0.27419f);


            // No Close was called on this path, but that does not matter here because the shadow
            // and the fill both fill the area rather than stroke an outline.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint__ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint__);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint__ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint__);
            canvas.DrawPath(rectanglePath, setBlurPaint__);
            setBlurPaint__.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint__);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint__.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath, shadowPaint);

            // Second bar in the upper-right gap, slanted closer to horizontal and sitting nearer
            // the right edge.
            SKPath rectanglePath_ = PaintCacheGroup26.Path4;
            rectanglePath_.Reset();
            rectanglePath_.MoveTo(frame.Left + frame.Width * 0.73387f, frame.Top + frame.Height * 0.35951f);
            rectanglePath_.LineTo(frame.Left + frame.Width * 0.91734f, frame.Top + frame.Height * 0.22581f);
            rectanglePath_.LineTo(frame.Left + frame.Width * 0.94355f, frame.Top + frame.Height * 0.27037f);
            rectanglePath_.LineTo(frame.Left + frame.Width * 0.76882f, frame.Top + frame.Height * 0.39516f);

            // Repeats the shadow-then-fill sequence for the second upper-right bar.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint___ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint___);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint___ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint___);
            canvas.DrawPath(rectanglePath_, setBlurPaint___);
            setBlurPaint___.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint___);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint___.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath_, shadowPaint);


            // Right-edge square, the vertical counterpart of the top and bottom squares. With a
            // 36×36 frame at the origin it spans x 28..36 and y 17..19, using the same
            // nearest-unit rounding.
            SKRect rightDot = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.77778f + 0.5f),
                            frame.Top + (float)Math.Floor(frame.Height * 0.47222f + 0.5f),
                            frame.Left + (float)Math.Floor(frame.Width + 0.5f),
                            frame.Top + (float)Math.Floor(frame.Height * 0.52778f + 0.5f));
            SKPath rightDotPath = PaintCacheGroup26.Path5;
            rightDotPath.Reset();
            rightDotPath.MoveTo(rightDot.Left, rightDot.Top);
            rightDotPath.LineTo(rightDot.Right, rightDot.Top);
            rightDotPath.LineTo(rightDot.Right, rightDot.Bottom);
            rightDotPath.LineTo(rightDot.Left, rightDot.Bottom);
            rightDotPath.Close();
            // Repeats the shadow-then-fill sequence for the right-edge square.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint____ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint____);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint____ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint____);
            canvas.DrawPath(rightDotPath, setBlurPaint____);
            setBlurPaint____.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint____);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint____.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rightDotPath, shadowPaint);


            // Lower-right bar. It uses the same x fractions as the first upper-right bar, with its
            // y values reflected about the frame's middle (0.25 becomes 0.75, and so on).
            SKPath rectanglePath__ = PaintCacheGroup26.Path6;
            rectanglePath__.Reset();
            rectanglePath__.MoveTo(frame.Left + frame.Width * 0.61290f, frame.Top + frame.Height * 0.75000f);
            rectanglePath__.LineTo(frame.Left + frame.Width * 0.72581f, frame.Top + frame.Height * 0.94355f);
            rectanglePath__.LineTo(frame.Left + frame.Width * 0.77419f, frame.Top + frame.Height * 0.91129f);
            rectanglePath__.LineTo(frame.Left + frame.Width * 0.66129f, frame.Top + frame.Height * 0.72581f);

            // Repeats the shadow-then-fill sequence for the first lower-right bar.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint_____ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint_____);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint_____ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint_____);
            canvas.DrawPath(rectanglePath__, setBlurPaint_____);
            setBlurPaint_____.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint_____);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint_____.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath__, shadowPaint);

            // Second lower-right bar, the vertical reflection of the second upper-right bar.
            SKPath rectanglePath___ = PaintCacheGroup26.Path7;
            rectanglePath___.Reset();
            rectanglePath___.MoveTo(frame.Left + frame.Width * 0.73387f, frame.Top + frame.Height * 0.63243f);
            rectanglePath___.LineTo(frame.Left + frame.Width * 0.91734f, frame.Top + frame.Height * 0.76613f);
            rectanglePath___.LineTo(frame.Left + frame.Width * 0.94355f, frame.Top + frame.Height * 0.72156f);
            rectanglePath___.LineTo(frame.Left + frame.Width * 0.76882f, frame.Top + frame.Height * 0.59677f);

            // Repeats the shadow-then-fill sequence for the second lower-right bar.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint______ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint______);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint______ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint______);
            canvas.DrawPath(rectanglePath___, setBlurPaint______);
            setBlurPaint______.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint______);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint______.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath___, shadowPaint);


            // Upper-left bar. Its y values match the first upper-right bar, and its x values lie
            // on the left side of centre.
            SKPath rectanglePath____ = PaintCacheGroup26.Path8;
            rectanglePath____.Reset();
            rectanglePath____.MoveTo(frame.Left + frame.Width * 0.39516f, frame.Top + frame.Height * 0.25000f);
            rectanglePath____.LineTo(frame.Left + frame.Width * 0.28226f, frame.Top + frame.Height * 0.05645f);
            rectanglePath____.LineTo(frame.Left + frame.Width * 0.23387f, frame.Top + frame.Height * 0.08871f);
            rectanglePath____.LineTo(frame.Left + frame.Width * 0.34677f, frame.Top + frame.Height * 0.27419f);

            // Repeats the shadow-then-fill sequence for the first upper-left bar.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint_______ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint_______);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint_______ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint_______);
            canvas.DrawPath(rectanglePath____, setBlurPaint_______);
            setBlurPaint_______.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint_______);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint_______.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath____, shadowPaint);

            // Second upper-left bar, slanted nearer horizontal and sitting close to the left edge.
            SKPath rectanglePath_____ = PaintCacheGroup26.Path9;
            rectanglePath_____.Reset();
            rectanglePath_____.MoveTo(frame.Left + frame.Width * 0.28226f, frame.Top + frame.Height * 0.36757f);
            rectanglePath_____.LineTo(frame.Left + frame.Width * 0.09879f, frame.Top + frame.Height * 0.23387f);
            rectanglePath_____.LineTo(frame.Left + frame.Width * 0.07258f, frame.Top + frame.Height * 0.27844f);
            rectanglePath_____.LineTo(frame.Left + frame.Width * 0.24731f, frame.Top + frame.Height * 0.40323f);

            // Repeats the shadow-then-fill sequence for the second upper-left bar.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint________ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint________);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint________ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint________);
            canvas.DrawPath(rectanglePath_____, setBlurPaint________);
            setBlurPaint________.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint________);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint________.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath_____, shadowPaint);


            // Left-edge square. Its left side is frame.Left itself, not a rounded offset. With a
            // 36×36 frame at the origin it spans x 0..8 and y 17..19.
            SKRect leftDot =
                new SKRect(frame.Left, frame.Top + (float)Math.Floor(frame.Height * 0.47222f + 0.5f),
                          frame.Left + (float)Math.Floor(frame.Width * 0.22222f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.52778f + 0.5f));
            SKPath leftDotPath = PaintCacheGroup26.Path10;
            leftDotPath.Reset();
            leftDotPath.MoveTo(leftDot.Left, leftDot.Top);
            leftDotPath.LineTo(leftDot.Right, leftDot.Top);
            leftDotPath.LineTo(leftDot.Right, leftDot.Bottom);
            leftDotPath.LineTo(leftDot.Left, leftDot.Bottom);
            leftDotPath.Close();
            // Repeats the shadow-then-fill sequence for the left-edge square.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint_________ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint_________);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint_________ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint_________);
            canvas.DrawPath(leftDotPath, setBlurPaint_________);
            setBlurPaint_________.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint_________);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint_________.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(leftDotPath, shadowPaint);

            // First lower-left bar, traced from its lower end upward.
            SKPath rectanglePath______ = PaintCacheGroup26.Path11;
            rectanglePath______.Reset();
            rectanglePath______.MoveTo(frame.Left + frame.Width * 0.22581f, frame.Top + frame.Height * 0.91129f);
            rectanglePath______.LineTo(frame.Left + frame.Width * 0.33871f, frame.Top + frame.Height * 0.71774f);
            rectanglePath______.LineTo(frame.Left + frame.Width * 0.38710f, frame.Top + frame.Height * 0.75000f);
            rectanglePath______.LineTo(frame.Left + frame.Width * 0.27419f, frame.Top + frame.Height * 0.93548f);

            // Repeats the shadow-then-fill sequence for the first lower-left bar.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint__________ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint__________);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint__________ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint__________);
            canvas.DrawPath(rectanglePath______, setBlurPaint__________);
            setBlurPaint__________.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint__________);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint__________.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath______, shadowPaint);

            // Second lower-left bar, the vertical reflection of the second upper-left bar with
            // slightly shifted x fractions.
            SKPath rectanglePath_______ = PaintCacheGroup26.Path12;
            rectanglePath_______.Reset();
            rectanglePath_______.MoveTo(frame.Left + frame.Width * 0.29032f, frame.Top + frame.Height * 0.63243f);
            rectanglePath_______.LineTo(frame.Left + frame.Width * 0.10685f, frame.Top + frame.Height * 0.76613f);
            rectanglePath_______.LineTo(frame.Left + frame.Width * 0.08065f, frame.Top + frame.Height * 0.72156f);
            rectanglePath_______.LineTo(frame.Left + frame.Width * 0.25538f, frame.Top + frame.Height * 0.59677f);

            // Repeats the shadow-then-fill sequence for the second lower-left bar.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint___________ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint___________);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint___________ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint___________);
            canvas.DrawPath(rectanglePath_______, setBlurPaint___________);
            setBlurPaint___________.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint___________);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint___________.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(rectanglePath_______, shadowPaint);


            // The ring is one path with two circular contours. The inner circle has radius 0.15323
            // of the frame and the outer has 0.19355, which is 19 and 24 units in a 124-unit
            // frame. The contours run in opposite directions, so under the nonzero winding rule
            // the inner disc cancels out and only the 5-unit band is filled.
            SKPath ovalPath = PaintCacheGroup26.Path13;
            ovalPath.Reset();
            // Inner circle: it starts at the top and runs through the left, bottom and right
            // points back to the top. The extra node near the top only splits the first arc and
            // does not change the shape.
            ovalPath.MoveTo(frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.34677f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.48638f, frame.Top + frame.Height * 0.34677f, frame.Left + frame.Width * 0.47318f, frame.Top + frame.Height * 0.34855f, frame.Left + frame.Width * 0.46061f, frame.Top + frame.Height * 0.35188f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.39508f, frame.Top + frame.Height * 0.36927f, frame.Left + frame.Width * 0.34677f, frame.Top + frame.Height * 0.42899f, frame.Left + frame.Width * 0.34677f, frame.Top + frame.Height * 0.50000f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.34677f, frame.Top + frame.Height * 0.58462f, frame.Left + frame.Width * 0.41538f, frame.Top + frame.Height * 0.65323f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.65323f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.58462f, frame.Top + frame.Height * 0.65323f, frame.Left + frame.Width * 0.65323f, frame.Top + frame.Height * 0.58462f, frame.Left + frame.Width * 0.65323f, frame.Top + frame.Height * 0.50000f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.65323f, frame.Top + frame.Height * 0.41538f, frame.Left + frame.Width * 0.58462f, frame.Top + frame.Height * 0.34677f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.34677f);
            ovalPath.Close();

            // Outer circle: it starts at the right point and runs the opposite way round to the
            // inner one, through bottom, left and top. This opposite direction is what leaves the
            // centre of the ring empty.
            ovalPath.MoveTo(frame.Left + frame.Width * 0.69355f, frame.Top + frame.Height * 0.50000f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.69355f, frame.Top + frame.Height * 0.60689f, frame.Left + frame.Width * 0.60689f, frame.Top + frame.Height * 0.69355f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.69355f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.39311f, frame.Top + frame.Height * 0.69355f, frame.Left + frame.Width * 0.30645f, frame.Top + frame.Height * 0.60689f, frame.Left + frame.Width * 0.30645f, frame.Top + frame.Height * 0.50000f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.30645f, frame.Top + frame.Height * 0.41380f, frame.Left + frame.Width * 0.36280f, frame.Top + frame.Height * 0.34077f, frame.Left + frame.Width * 0.44066f, frame.Top + frame.Height * 0.31572f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.45936f, frame.Top + frame.Height * 0.30970f, frame.Left + frame.Width * 0.47930f, frame.Top + frame.Height * 0.30645f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.30645f);
            ovalPath.CubicTo(frame.Left + frame.Width * 0.60689f, frame.Top + frame.Height * 0.30645f, frame.Left + frame.Width * 0.69355f, frame.Top + frame.Height * 0.39311f, frame.Left + frame.Width * 0.69355f, frame.Top + frame.Height * 0.50000f);
            ovalPath.Close();


            // The ring's shadow is cast from the compound path, so the empty centre casts no
            // shadow of its own.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint____________ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint____________);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint____________ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint____________);
            canvas.DrawPath(ovalPath, setBlurPaint____________);
            setBlurPaint____________.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint____________);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint____________.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(ovalPath, shadowPaint);


            // Half-disc covering the right half of the ring's opening. It starts just right of
            // centre (x 0.50806) at the outer circle's top and arcs out to the outer radius and
            // back down.
            SKPath ovalPath_ = PaintCacheGroup26.Path14;
            ovalPath_.Reset();
            ovalPath_.MoveTo(frame.Left + frame.Width * 0.50806f, frame.Top + frame.Height * 0.30662f);
            ovalPath_.CubicTo(frame.Left + frame.Width * 0.61122f, frame.Top + frame.Height * 0.31084f, frame.Left + frame.Width * 0.69355f, frame.Top + frame.Height * 0.39581f, frame.Left + frame.Width * 0.69355f, frame.Top + frame.Height * 0.50000f);
            ovalPath_.CubicTo(frame.Left + frame.Width * 0.69355f, frame.Top + frame.Height * 0.60419f, frame.Left + frame.Width * 0.61122f, frame.Top + frame.Height * 0.68916f, frame.Left + frame.Width * 0.50806f, frame.Top + frame.Height * 0.69338f);
            // The closing edge is written as a cubic whose control points all lie on x 0.50806, so
            // it is a straight vertical line back to the start.
            ovalPath_.CubicTo(frame.Left + frame.Width * 0.50806f, frame.Top + frame.Height * 0.61018f, frame.Left + frame.Width * 0.50806f, frame.Top + frame.Height * 0.38982f, frame.Left + frame.Width * 0.50806f, frame.Top + frame.Height * 0.30662f);
            ovalPath_.Close();


            // Repeats the shadow-then-fill sequence for the half-disc. This is the last shape
            // drawn, so its shadow and fill sit above everything drawn earlier.
            shadowPaint.Reset();
            shadowPaint.IsAntialias = true;

            SKPaint saveLayerPaint_____________ = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(saveLayerPaint_____________);
            canvas.Translate(buttonShadow.dx, buttonShadow.dy);

            SKPaint setBlurPaint_____________ = shadowPaint.Clone();
            buttonShadow.setBlurOfPaint(setBlurPaint_____________);
            canvas.DrawPath(ovalPath_, setBlurPaint_____________);
            setBlurPaint_____________.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(setBlurPaint_____________);
            canvas.DrawColor(buttonShadow.color, SKBlendMode.Src);
            canvas.Restore();
            setBlurPaint_____________.Dispose();

            canvas.Restore();

            shadowPaint.Style = SKPaintStyle.Fill;
            shadowPaint.Color = Helpers.ColorWhite;
            // The white fill overlaps the right side of the ring, so the right half of the centre
            // reads as solid while the left half stays hollow.
            canvas.DrawPath(ovalPath_, shadowPaint);
        }
    }
}
