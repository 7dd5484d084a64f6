/*
 * Renders three single-colour vector icons with SkiaSharp onto a canvas the caller supplies. Each
 * icon is scaled to the given frame, and its colour is built from r, g and b components multiplied
 * by 255. Most geometry is written as fractions of the frame's width and height, so the icons
 * stretch with the frame; three small bars are instead snapped to whole pixels. Every method
 * reuses paint and path objects held by FooterStyles, IconStyles or LabelStyles and resets them
 * before use, so after a call those objects hold whatever the last shape left in them. Only the
 * white-balance glyph draws a shadow: it runs a shadow pass and then a plain fill for each of its
 * nine pieces, with the offset and colour chosen by showShadow. The two image-format glyphs are
 * each a single plain fill.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Draws nine filled pieces in one colour: a stem opening into a round body, a short bar
        /// below it, bars on its left and right, four slanted strips at its diagonals and two
        /// strips curving down beneath it. Each piece gets its own shadow pass before its fill.
        /// Note that showShadow sits between g and b in the parameter list, so positional callers
        /// must pass the colour components around it.
        /// </summary>
        public static void drawWhiteBalance_Tungsten(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
        {
            // Shared paint object. It is reset before every piece because the previous piece's
            // fill leaves its style and colour set on it.
            var paint = FooterStyles.Paint1;
            // Visible shadow: black at alpha 191 out of 255, with the remaining arguments passed
            // to the shadow factory.
            PaintCodeShadow shadow = FooterStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1.0f, 1.0f, 0.0f);
            // Alternative with a fully transparent black. When showShadow is false, the shadow
            // pass still runs but tints the silhouette with alpha 0, so it leaves no visible mark.
            PaintCodeShadow noShadow = FooterStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3.0f, 3.0f, 5.0f);
            // Each component is scaled by 255 and truncated toward zero by the byte cast. For
            // example, r = 0.5 gives 127.5, which becomes 127, and r = 1 gives 255.
            SKColor color = Helpers.ColorFromArgb(255, (byte) (r * 255.0f), (byte) (g * 255.0f), (byte) (b * 255.0f));

            // The same layer work runs on both branches; only the offset, blur and colour taken
            // from the chosen shadow differ.
            PaintCodeShadow drawingShadow = showShadow ? shadow : noShadow;
            SKRect group = new SKRect(frame.Left + 49.0f, frame.Top + 31.0f, frame.Left + 89.0f, frame.Top + 89.0f);
            SKPath rectanglePath = FooterStyles.Path1;
            // Path1 is a shared object. Without Reset, this call's contours would be appended to
            // geometry left over from an earlier call and drawn together with it.
            rectanglePath.Reset();
            // Outline of the stem and round body. For frame (0,0,100,100) this point is (55.544,
            // 22.701). The stem spans x 0.42029 to 0.57971 of the width, and the body bulges out
            // to x 0.35507 and 0.64493, forming a near-circle of radius about 0.145 centred on the
            // frame.
            rectanglePath.MoveTo(frame.Left + 0.55544f * frame.Width, frame.Top + 0.22701f * frame.Height);
            rectanglePath.LineTo(frame.Left + 0.55683f * frame.Width, frame.Top + 0.22735f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.56620f * frame.Width, frame.Top + 0.23076f * frame.Height, frame.Left + 0.57358f * frame.Width, frame.Top + 0.23815f * frame.Height, frame.Left + 0.57700f * frame.Width, frame.Top + 0.24752f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.57971f * frame.Width, frame.Top + 0.25610f * frame.Height, frame.Left + 0.57971f * frame.Width, frame.Top + 0.26408f * frame.Height, frame.Left + 0.57971f * frame.Width, frame.Top + 0.28002f * frame.Height);
            // Control points and end point share one x, so this segment is a straight vertical
            // stem edge down to y 0.37894, where the body begins.
            rectanglePath.CubicTo(frame.Left + 0.57971f * frame.Width, frame.Top + 0.28002f * frame.Height, frame.Left + 0.57971f * frame.Width, frame.Top + 0.33308f * frame.Height, frame.Left + 0.57971f * frame.Width, frame.Top + 0.37894f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.61900f * frame.Width, frame.Top + 0.40487f * frame.Height, frame.Left + 0.64493f * frame.Width, frame.Top + 0.44941f * frame.Height, frame.Left + 0.64493f * frame.Width, frame.Top + 0.50000f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.64493f * frame.Width, frame.Top + 0.58004f * frame.Height, frame.Left + 0.58004f * frame.Width, frame.Top + 0.64493f * frame.Height, frame.Left + 0.50000f * frame.Width, frame.Top + 0.64493f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.41996f * frame.Width, frame.Top + 0.64493f * frame.Height, frame.Left + 0.35507f * frame.Width, frame.Top + 0.58004f * frame.Height, frame.Left + 0.35507f * frame.Width, frame.Top + 0.50000f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.35507f * frame.Width, frame.Top + 0.44941f * frame.Height, frame.Left + 0.38100f * frame.Width, frame.Top + 0.40487f * frame.Height, frame.Left + 0.42029f * frame.Width, frame.Top + 0.37894f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.42029f * frame.Width, frame.Top + 0.33308f * frame.Height, frame.Left + 0.42029f * frame.Width, frame.Top + 0.28002f * frame.Height, frame.Left + 0.42029f * frame.Width, frame.Top + 0.28002f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.42029f * frame.Width, frame.Top + 0.26408f * frame.Height, frame.Left + 0.42029f * frame.Width, frame.Top + 0.25610f * frame.Height, frame.Left + 0.42266f * frame.Width, frame.Top + 0.24891f * frame.Height);
            rectanglePath.LineTo(frame.Left + 0.42300f * frame.Width, frame.Top + 0.24752f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.42642f * frame.Width, frame.Top + 0.23815f * frame.Height, frame.Left + 0.43380f * frame.Width, frame.Top + 0.23076f * frame.Height, frame.Left + 0.44317f * frame.Width, frame.Top + 0.22735f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.45175f * frame.Width, frame.Top + 0.22464f * frame.Height, frame.Left + 0.45973f * frame.Width, frame.Top + 0.22464f * frame.Height, frame.Left + 0.47568f * frame.Width, frame.Top + 0.22464f * frame.Height);
            rectanglePath.LineTo(frame.Left + 0.52432f * frame.Width, frame.Top + 0.22464f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.54027f * frame.Width, frame.Top + 0.22464f * frame.Height, frame.Left + 0.54825f * frame.Width, frame.Top + 0.22464f * frame.Height, frame.Left + 0.55544f * frame.Width, frame.Top + 0.22701f * frame.Height);
            // Close joins the short top edge back to the start point, so the outline is sealed for
            // both the blurred pass and the fill.
            rectanglePath.Close();
            // Resetting here means the clone made for the shadow starts from default settings
            // rather than from anything another caller or an earlier fill set on the shared paint.
            paint.Reset();
            paint.IsAntialias = (true);
            // An opaque layer groups the shadow pass. The SrcIn step below then combines only with
            // the silhouette drawn inside this layer, not with content already on the canvas.
            SKPaint paint0 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint0);
            // This offset applies only inside the saved layer. The Restore after the using block
            // removes it, so the fill that follows is drawn at the untranslated position.
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // The blur is applied to a disposable copy so the shared paint keeps no blur for the
            // fill. The using block disposes the copy after the pass.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                // Sets the chosen shadow's blur on the copy only.
                drawingShadow.setBlurOfPaint(paint_with_blur);
                // Draws the silhouette with the copy's default colour. Only its coverage matters,
                // because the next steps replace its colour.
                canvas.DrawPath(rectanglePath, paint_with_blur);
                // The inner layer is later restored through this paint. With SrcIn, the layer's
                // pixels are kept only where the silhouette has alpha, scaled by that alpha.
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                // Src overwrites the whole inner layer with the shadow colour. When the layer is
                // restored through SrcIn, the silhouette takes that colour while keeping its
                // blurred edges.
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            // Pops the translation and composites the tinted silhouette onto the canvas at full
            // opacity. The fill below therefore lands on top of its shadow.
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectanglePath, paint);

            // Each edge is rounded to the nearest whole pixel relative to the frame origin with
            // Floor(x + 0.5). For frame (0,0,100,100): left 47.826 + 0.5 floors to 48, right
            // 52.674 floors to 52, top 70.79 floors to 70 and bottom 87.457 floors to 87, giving a
            // 4 by 17 bar below the body. If frame.Left is fractional, the edges stay fractional,
            // because the offset is added after rounding.
            SKRect frame1 = new SKRect(frame.Left + (float) System.Math.Floor((double) (frame.Width * 0.47826f + 0.5f)), frame.Top + (float) System.Math.Floor((double) (frame.Height * 0.70290f + 0.5f)), frame.Left + (float) System.Math.Floor((double) (frame.Width * 0.52174f + 0.5f)), frame.Top + (float) System.Math.Floor((double) (frame.Height * 0.86957f + 0.5f)));
            // A separate shared path per piece. Each must be reset here for the same reason as
            // Path1.
            SKPath rectangle1Path = FooterStyles.Path2;
            rectangle1Path.Reset();
            rectangle1Path.MoveTo(frame1.Left, frame1.Top);
            rectangle1Path.LineTo(frame1.Right, frame1.Top);
            rectangle1Path.LineTo(frame1.Right, frame1.Bottom);
            rectangle1Path.LineTo(frame1.Left, frame1.Bottom);
            rectangle1Path.Close();
            // The reset clears the colour and fill style that the previous piece's fill set on the
            // shared paint.
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint1 = Helpers.PaintWithAlpha(255);
            // Same shadow-then-fill sequence as the stem piece, with this bar's geometry.
            canvas.SaveLayer(paint1);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle1Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle1Path, paint);


            // Left bar, rounded the same way. For width and height 100: x 13.768 + 0.5 floors to
            // 14 and 30.935 floors to 30, and y runs from 48 to 52.
            SKRect frame2 = new SKRect(frame.Left + (float) System.Math.Floor((double) (frame.Width * 0.13768f + 0.5f)), frame.Top + (float) System.Math.Floor((double) (frame.Height * 0.47826f + 0.5f)), frame.Left + (float) System.Math.Floor((double) (frame.Width * 0.30435f + 0.5f)), frame.Top + (float) System.Math.Floor((double) (frame.Height * 0.52174f + 0.5f)));
            SKPath rectangle2Path = FooterStyles.Path3;
            rectangle2Path.Reset();
            rectangle2Path.MoveTo(frame2.Left, frame2.Top);
            rectangle2Path.LineTo(frame2.Right, frame2.Top);
            rectangle2Path.LineTo(frame2.Right, frame2.Bottom);
            rectangle2Path.LineTo(frame2.Left, frame2.Bottom);
            rectangle2Path.Close();
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint2 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint2);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the left bar: offset, blur, tint through SrcIn, then restore before
            // the fill.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle2Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle2Path, paint);

            // Right bar, mirroring the left one about the centre. At width 100, x runs from 70 to
            // 87.
            SKRect frame3 = new SKRect(frame.Left + (float) System.Math.Floor((double) (frame.Width * 0.70290f + 0.5f)), frame.Top + (float) System.Math.Floor((double) (frame.Height * 0.47826f + 0.5f)), frame.Left + (float) System.Math.Floor((double) (frame.Width * 0.86957f + 0.5f)), frame.Top + (float) System.Math.Floor((double) (frame.Height * 0.52174f + 0.5f)));
            SKPath rectangle3Path = FooterStyles.Path4;
            rectangle3Path.Reset();
            rectangle3Path.MoveTo(frame3.Left, frame3.Top);
            rectangle3Path.LineTo(frame3.Right, frame3.Top);
            rectangle3Path.LineTo(frame3.Right, frame3.Bottom);
            rectangle3Path.LineTo(frame3.Left, frame3.Bottom);
            rectangle3Path.Close();
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint3 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint3);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the right bar, identical in order to the others.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle3Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle3Path, paint);

            SKRect frame4 = new SKRect(frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.78261f + 0.5f)), frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.66667f + 0.5f)), frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.78261f + 0.5f)) + 23.0f, frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.66667f + 0.5f)) + 18.0f);
            SKPath rectangle4Path = FooterStyles.Path5;
            rectangle4Path.Reset();
            // Four-corner strip slanting down and to the right of the body. The contour is not
            // closed, but filling treats an open contour as closed, so both the blurred pass and
            // the fill cover the whole quadrilateral.
            rectangle4Path.MoveTo(frame.Left + 0.68841f * frame.Width, frame.Top + 0.57971f * frame.Height);
            rectangle4Path.LineTo(frame.Left + 0.81884f * frame.Width, frame.Top + 0.66667f * frame.Height);
            rectangle4Path.LineTo(frame.Left + 0.78986f * frame.Width, frame.Top + 0.71014f * frame.Height);
            rectangle4Path.LineTo(frame.Left + 0.65217f * frame.Width, frame.Top + 0.62319f * frame.Height);
            // Reset again so the previous bar's colour does not leak into this strip's shadow
            // copy.
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint4 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint4);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the lower-right strip.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle4Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle4Path, paint);

            SKRect frame5 = new SKRect(frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.7913f + 0.5f)), frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.34167f + 0.5f)), frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.7913f + 0.5f)) + 23.0f, frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.34167f + 0.5f)) + 18.0f);
            SKPath rectangle5Path = FooterStyles.Path6;
            rectangle5Path.Reset();
            // Strip slanting up and to the right, the vertical mirror of the previous strip about
            // the body's centre line. It is also left open and is closed implicitly by the fill.
            rectangle5Path.MoveTo(frame.Left + 0.69565f * frame.Width, frame.Top + 0.42754f * frame.Height);
            rectangle5Path.LineTo(frame.Left + 0.82609f * frame.Width, frame.Top + 0.34058f * frame.Height);
            rectangle5Path.LineTo(frame.Left + 0.79710f * frame.Width, frame.Top + 0.29710f * frame.Height);
            rectangle5Path.LineTo(frame.Left + 0.65942f * frame.Width, frame.Top + 0.38406f * frame.Height);
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint5 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint5);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the upper-right strip.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle5Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle5Path, paint);

            SKRect frame6 = new SKRect(frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.21739f + 0.5f)), frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.65833f + 0.5f)), frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.21739f + 0.5f)) + 23.0f, frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.65833f + 0.5f)) + 18.0f);
            SKPath rectangle6Path = FooterStyles.Path7;
            rectangle6Path.Reset();
            // Lower-left strip, roughly mirroring the lower-right one about the vertical centre.
            rectangle6Path.MoveTo(frame.Left + 0.31159f * frame.Width, frame.Top + 0.57246f * frame.Height);
            rectangle6Path.LineTo(frame.Left + 0.18116f * frame.Width, frame.Top + 0.65942f * frame.Height);
            rectangle6Path.LineTo(frame.Left + 0.21014f * frame.Width, frame.Top + 0.70290f * frame.Height);
            rectangle6Path.LineTo(frame.Left + 0.34783f * frame.Width, frame.Top + 0.61594f * frame.Height);
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint6 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint6);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the lower-left strip.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle6Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle6Path, paint);

            SKRect frame7 = new SKRect(frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.20870f + 0.5f)), frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.35000f + 0.5f)), frame.Left + (float) System.Math.Floor((double) ((frame.Width - 23.0f) * 0.20870f + 0.5f)) + 23.0f, frame.Top + (float) System.Math.Floor((double) ((frame.Height - 18.0f) * 0.35000f + 0.5f)) + 18.0f);
            SKPath rectangle7Path = FooterStyles.Path8;
            rectangle7Path.Reset();
            // Upper-left strip, completing the four diagonal strips.
            rectangle7Path.MoveTo(frame.Left + 0.30435f * frame.Width, frame.Top + 0.43478f * frame.Height);
            rectangle7Path.LineTo(frame.Left + 0.17391f * frame.Width, frame.Top + 0.34783f * frame.Height);
            rectangle7Path.LineTo(frame.Left + 0.20290f * frame.Width, frame.Top + 0.30435f * frame.Height);
            rectangle7Path.LineTo(frame.Left + 0.34058f * frame.Width, frame.Top + 0.39130f * frame.Height);
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint7 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint7);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the upper-left strip.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle7Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle7Path, paint);

            SKRect frame8 = new SKRect(frame.Left + (float) System.Math.Floor((double) ((frame.Width - 15.0f) * 0.65041f + 0.5f)), frame.Top + (float) System.Math.Floor((double) ((frame.Height - 22.0f) * 0.78448f + 0.5f)), frame.Left + (float) System.Math.Floor((double) ((frame.Width - 15.0f) * 0.65041f + 0.5f)) + 15.0f, frame.Top + (float) System.Math.Floor((double) ((frame.Height - 22.0f) * 0.78448f + 0.5f)) + 22.0f);
            SKPath rectangle8Path = FooterStyles.Path9;
            rectangle8Path.Reset();
            // Strip below and right of the body. It starts with a cubic whose second control point
            // equals its end point, then returns through two straight edges; the fill closes it
            // back to the start point.
            rectangle8Path.MoveTo(frame.Left + 0.62319f * frame.Width, frame.Top + 0.65942f * frame.Height);
            rectangle8Path.CubicTo(frame.Left + 0.68841f * frame.Width, frame.Top + 0.80435f * frame.Height, frame.Left + 0.68841f * frame.Width, frame.Top + 0.79710f * frame.Height, frame.Left + 0.68841f * frame.Width, frame.Top + 0.79710f * frame.Height);
            rectangle8Path.LineTo(frame.Left + 0.64493f * frame.Width, frame.Top + 0.81884f * frame.Height);
            rectangle8Path.LineTo(frame.Left + 0.57971f * frame.Width, frame.Top + 0.68116f * frame.Height);
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint8 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint8);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the lower-right curved strip.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle8Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            canvas.DrawPath(rectangle8Path, paint);

            SKRect frame9 = new SKRect(frame.Left + (float) System.Math.Floor((double) ((frame.Width - 15.0f) * 0.34959f + 0.5f)), frame.Top + (float) System.Math.Floor((double) ((frame.Height - 22.0f) * 0.77586f + 0.5f)), frame.Left + (float) System.Math.Floor((double) ((frame.Width - 15.0f) * 0.34959f + 0.5f)) + 15.0f, frame.Top + (float) System.Math.Floor((double) ((frame.Height - 22.0f) * 0.77586f + 0.5f)) + 22.0f);
            SKPath rectangle9Path = FooterStyles.Path10;
            rectangle9Path.Reset();
            // Mirror of the previous curved strip on the left side of the body, built in the same
            // order.
            rectangle9Path.MoveTo(frame.Left + 0.37681f * frame.Width, frame.Top + 0.65217f * frame.Height);
            rectangle9Path.CubicTo(frame.Left + 0.31159f * frame.Width, frame.Top + 0.79710f * frame.Height, frame.Left + 0.31159f * frame.Width, frame.Top + 0.78986f * frame.Height, frame.Left + 0.31159f * frame.Width, frame.Top + 0.78986f * frame.Height);
            rectangle9Path.LineTo(frame.Left + 0.35507f * frame.Width, frame.Top + 0.81159f * frame.Height);
            rectangle9Path.LineTo(frame.Left + 0.42029f * frame.Width, frame.Top + 0.67391f * frame.Height);
            paint.Reset();
            paint.IsAntialias = (true);
            SKPaint paint9 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(paint9);
            canvas.Translate(drawingShadow.dx, drawingShadow.dy);
            // Shadow pass for the last piece. It is again drawn before that piece's fill so the
            // fill lies on top.
            using (SKPaint paint_with_blur = paint.Clone())
            {
                drawingShadow.setBlurOfPaint(paint_with_blur);
                canvas.DrawPath(rectangle9Path, paint_with_blur);
                paint_with_blur.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(paint_with_blur);
                canvas.DrawColor(drawingShadow.color, SKBlendMode.Src);
                canvas.Restore();
            }
            canvas.Restore();
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            // Last fill. When the method returns, the shared paint holds this fill's colour and
            // style, and the canvas save count is back where it was on entry.
            canvas.DrawPath(rectangle9Path, paint);
        }

        /// <summary>
        /// Draws one closed, filled shape in the given colour, with no shadow and no layers. It
        /// uses IconStyles' shared paint and path instead of the footer objects.
        /// </summary>
        public static void drawImageFormat_Smooth(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            SKPaint paint = IconStyles.Paint1;
            // Same byte conversion as the white-balance glyph: components are scaled by 255 and
            // truncated, so 0.5 gives 127.
            SKColor color = Helpers.ColorFromArgb(255, (byte)(r * 255.0f), (byte)(g * 255.0f), (byte)(b * 255.0f));

            SKRect group = new SKRect(frame.Left + 2.0f, frame.Top + 2.0f, frame.Left + 38.0f, frame.Top + 55.0f);
            SKPath bezierPath = IconStyles.Path1;
            // IconStyles.Path1 is shared, so it is cleared before new geometry is added to it.
            bezierPath.Reset();
            // The shape has a straight right edge and bottom edge and a convex curve from
            // bottom-left to top-right. For frame (0,0,100,100) it starts at (94.163, 3.509).
            bezierPath.MoveTo(frame.Left + 0.94163f * frame.Width, frame.Top + 0.03509f * frame.Height);
            // A tiny cubic that moves only about 0.008 of the width, stepping the outline onto x
            // 0.94994.
            bezierPath.CubicTo(frame.Left + 0.94161f * frame.Width, frame.Top + 0.03509f * frame.Height, frame.Left + 0.94994f * frame.Width, frame.Top + 0.03513f * frame.Height, frame.Left + 0.94994f * frame.Width, frame.Top + 0.03513f * frame.Height);
            // All control points share x 0.94994, so this segment is the straight right edge
            // running down to y 0.96491.
            bezierPath.CubicTo(frame.Left + 0.94994f * frame.Width, frame.Top + 0.18965f * frame.Height, frame.Left + 0.94994f * frame.Width, frame.Top + 0.57642f * frame.Height, frame.Left + 0.94994f * frame.Width, frame.Top + 0.96491f * frame.Height);
            bezierPath.LineTo(frame.Left + 0.05000f * frame.Width, frame.Top + 0.96491f * frame.Height);
            // Two cubics form the curved side, rising from the bottom-left corner at x 0.05 back
            // toward the top-right.
            bezierPath.CubicTo(frame.Left + 0.05194f * frame.Width, frame.Top + 0.74175f * frame.Height, frame.Left + 0.12787f * frame.Width, frame.Top + 0.53719f * frame.Height, frame.Left + 0.25321f * frame.Width, frame.Top + 0.37711f * frame.Height);
            bezierPath.CubicTo(frame.Left + 0.40100f * frame.Width, frame.Top + 0.18836f * frame.Height, frame.Left + 0.61748f * frame.Width, frame.Top + 0.06144f * frame.Height, frame.Left + 0.86238f * frame.Width, frame.Top + 0.03874f * frame.Height);
            bezierPath.CubicTo(frame.Left + 0.88849f * frame.Width, frame.Top + 0.03632f * frame.Height, frame.Left + 0.91491f * frame.Width, frame.Top + 0.03509f * frame.Height, frame.Left + 0.94161f * frame.Width, frame.Top + 0.03509f * frame.Height);
            // Returns to the exact start point, and Close then seals the outline.
            bezierPath.LineTo(frame.Left + 0.94163f * frame.Width, frame.Top + 0.03509f * frame.Height);
            bezierPath.Close();
            // Clears whatever an earlier use of the shared icon paint left on it before the fill
            // settings are applied.
            paint.Reset();
            paint.IsAntialias = (true);
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            // One fill drawn directly at the frame position; there is no translation or layer to
            // restore afterwards.
            canvas.DrawPath(bezierPath, paint);
        }

        /// <summary>
        /// Draws a filled staircase in the given colour, with no shadow. It uses LabelStyles'
        /// shared paint and path.
        /// </summary>
        public static void drawImageFormat_Compressed(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            SKPaint paint = LabelStyles.Paint1;
            // Same truncating byte conversion as the other two methods.
            SKColor color = Helpers.ColorFromArgb(255, (byte)(r * 255.0f), (byte)(g * 255.0f), (byte)(b * 255.0f));

            SKRect group = new SKRect(frame.Left + 2.0f, frame.Top + 2.0f, frame.Left + 38.0f, frame.Top + 55.0f);
            SKPath shapePath = LabelStyles.Path1;
            // LabelStyles.Path1 is shared, so it is reset before the staircase is built.
            shapePath.Reset();
            // Each riser moves right by about 0.1494 of the width, and most steps rise about
            // 0.1479 of the height; the middle step rises about 0.19. For frame (0,0,100,100) the
            // risers fall at x 5.347, 20.29, 35.232, 50.174, 65.116, 80.058 and 95.
            shapePath.MoveTo(frame.Left + 0.05f * frame.Width, frame.Top + 0.96491f * frame.Height);
            shapePath.LineTo(frame.Left + 0.05347f * frame.Width, frame.Top + 0.96491f * frame.Height);
            shapePath.LineTo(frame.Left + 0.05347f * frame.Width, frame.Top + 0.81699f * frame.Height);
            shapePath.LineTo(frame.Left + 0.20290f * frame.Width, frame.Top + 0.81699f * frame.Height);
            shapePath.LineTo(frame.Left + 0.20290f * frame.Width, frame.Top + 0.66906f * frame.Height);
            shapePath.LineTo(frame.Left + 0.35232f * frame.Width, frame.Top + 0.66906f * frame.Height);
            shapePath.LineTo(frame.Left + 0.35232f * frame.Width, frame.Top + 0.52113f * frame.Height);
            shapePath.LineTo(frame.Left + 0.50174f * frame.Width, frame.Top + 0.52113f * frame.Height);
            // This step is taller than the others: it rises from y 0.52113 to 0.33094.
            shapePath.LineTo(frame.Left + 0.50174f * frame.Width, frame.Top + 0.33094f * frame.Height);
            shapePath.LineTo(frame.Left + 0.65116f * frame.Width, frame.Top + 0.33094f * frame.Height);
            shapePath.LineTo(frame.Left + 0.65116f * frame.Width, frame.Top + 0.18301f * frame.Height);
            shapePath.LineTo(frame.Left + 0.80058f * frame.Width, frame.Top + 0.18301f * frame.Height);
            shapePath.LineTo(frame.Left + 0.80058f * frame.Width, frame.Top + 0.03509f * frame.Height);
            shapePath.LineTo(frame.Left + 0.95000f * frame.Width, frame.Top + 0.03509f * frame.Height);
            // The last point returns to the bottom at x 0.95. Without an explicit Close, the fill
            // joins it back to the start along the bottom edge, which seals the staircase.
            shapePath.LineTo(frame.Left + 0.95000f * frame.Width, frame.Top + 0.96491f * frame.Height);
            // Clears the shared label paint before it is set up for this fill.
            paint.Reset();
            paint.IsAntialias = (true);
            paint.Style = (SKPaintStyle.Fill);
            paint.Color = (color);
            // Single fill with antialiasing, drawn directly onto the canvas at the frame position.
            canvas.DrawPath(shapePath, paint);
        }
    }
}
