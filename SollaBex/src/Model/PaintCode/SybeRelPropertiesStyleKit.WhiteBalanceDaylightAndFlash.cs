/*
 * Draws two icons onto a SkiaSharp canvas, each scaled into a caller-given frame: a sun (an oval
 * ringed by twelve rays) and a lightning bolt. Every shape follows the same sequence: rebuild a
 * pooled path from fractions of the frame, draw a blurred, tinted copy offset by the chosen shadow
 * inside nested layers, then fill the shape on top with an RGB colour built from the r, g and b
 * arguments. The sun borrows its paint and paths from MenuStyles and the bolt borrows from
 * BadgeStyles. Those objects are static and outlive each call, so every path and the paint are
 * reset before reuse. The showShadow flag picks one of two shadows, and the same shadow is applied
 * to every shape of an icon.
 */
using System;
using System.Drawing;
using System.Windows;
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelPropertiesStyleKit {

        /// <summary>
        /// Draws the sun icon. The oval is drawn first, then twelve rays, each with its own shadow
        /// pass and fill. Note the parameter order: the blue component b comes after showShadow,
        /// not next to g. Coordinates are fractions of frame, so the icon scales with the frame's
        /// width and height independently.
        /// </summary>
        public static void drawWhiteBalance_Daylight(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b) {
            // The same static paint is reused for every shape below. Each block resets it before
            // use so the colour and style from the previous fill do not carry over.
            SKPaint whiteBalance_DaylightPaint = MenuStyles.Paint1;
            // Shadow used when showShadow is true: black with its alpha changed to 191, built with
            // the values 1, 1 and 0.
            PaintCodeShadow whiteBalance_DaylightShadow3 = MenuStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, .0f);
            // Shadow used when showShadow is false. With its colour's alpha changed to 0, the tint
            // written into the shadow layer is fully transparent, so the shadow pass still runs
            // but leaves no visible colour.
            PaintCodeShadow hiddenShadow = MenuStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);

            // Each component is scaled from 0–1 to a byte and truncated, not rounded. For example,
            // r = 0.5 gives 127.5, which becomes 127, and r = 1 gives 255.
            SkiaSharp.SKColor color5 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            PaintCodeShadow shadowToUse = showShadow ? whiteBalance_DaylightShadow3 : hiddenShadow;

            // Each edge is rounded to the nearest whole offset with Floor(x + 0.5). For a 100×100
            // frame at the origin, the left edge is Floor(32.609 + 0.5) = 33 and the right edge is
            // Floor(67.391 + 0.5) = 67, so the oval spans 33 to 67 on both axes.
            SKRect whiteBalanceFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.32609f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.32609f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.67391f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.67391f + 0.5f));
            // The pooled path still holds the shape from the previous call. Reset clears it so
            // AddOval does not append a second contour.
            SKPath whiteBalancePath = MenuStyles.Path1;
            whiteBalancePath.Reset();
            whiteBalancePath.AddOval(whiteBalanceFrame);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            // The outer layer isolates the shadow so the blur, the translation and the SrcIn
            // compositing affect only this shape's shadow. Its Restore composites the finished
            // shadow onto the canvas.
            SKPaint layerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint);
            // The shadow is offset by the shadow's dx and dy. The translation is made inside the
            // saved layer, so the matching Restore undoes it and the fill is drawn back at the
            // untranslated position.
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            // The clone receives the blur and the SrcIn blend mode, so those changes never reach
            // the shared paint that fills the shape afterwards. Its colour is whatever Reset left,
            // because the shadow colour comes from DrawColor.
            SKPaint p = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p);
            canvas.DrawPath(whiteBalancePath, p);
            // The SrcIn layer opened with the blurred shape as its paint keeps its content only
            // where the shape was drawn when it is restored. Inside it, DrawColor fills the layer
            // with the shadow colour, which tints the shape. The two Restore calls must stay paired with the two SaveLayer
            // calls in this order, or the canvas state leaks into later shapes.
            p.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p.Dispose();
            canvas.Restore();
            // The fill is drawn after both Restore calls, so it sits on top of its shadow at the
            // original position with no blur.
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(whiteBalancePath, whiteBalance_DaylightPaint);

            // Top ray, a narrow vertical bar above the oval. For a 100×100 frame the rounded edges
            // are left 48, right 53, top Floor(5.072 + 0.5) = 5 and bottom Floor(25.362 + 0.5) =
            // 25, giving a 5×20 bar.
            SKRect group_SunFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47826f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.05072f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.52899f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.25362f + 0.5f));
            SKPath bezier2Path = MenuStyles.Path2;
            bezier2Path.Reset();
            // The rectangle is built as an explicitly closed four-point path rather than with
            // AddRect.
            bezier2Path.MoveTo(group_SunFrame.Left, group_SunFrame.Top);
            bezier2Path.LineTo(group_SunFrame.Right, group_SunFrame.Top);
            bezier2Path.LineTo(group_SunFrame.Right, group_SunFrame.Bottom);
            bezier2Path.LineTo(group_SunFrame.Left, group_SunFrame.Bottom);
            bezier2Path.Close();
            // Same shadow-then-fill sequence as the oval, repeated unchanged for every ray that
            // follows.
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p2 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p2);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p3 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p3);
            canvas.DrawPath(bezier2Path, p3);
            p3.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p3);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p3.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(bezier2Path, whiteBalance_DaylightPaint);

            // Bottom ray. It uses the same x range as the top ray, with its y range starting at
            // 0.74638, which is 1 minus the top ray's 0.25362.
            SKRect group_3SunFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47826f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.74638f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.52899f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.94928f + 0.5f));
            SKPath bezier3Path = MenuStyles.Path3;
            bezier3Path.Reset();
            bezier3Path.MoveTo(group_3SunFrame.Left, group_3SunFrame.Top);
            bezier3Path.LineTo(group_3SunFrame.Right, group_3SunFrame.Top);
            bezier3Path.LineTo(group_3SunFrame.Right, group_3SunFrame.Bottom);
            bezier3Path.LineTo(group_3SunFrame.Left, group_3SunFrame.Bottom);
            bezier3Path.Close();
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p4 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p4);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p5 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p5);
            canvas.DrawPath(bezier3Path, p5);
            p5.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p5);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p5.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(bezier3Path, whiteBalance_DaylightPaint);

            // Upper right ray, a slanted quadrilateral given as four points with no Close call.
            // Filling still treats the open contour as closed back to its first point. For a
            // 100×100 frame it starts near (60.1, 27.5) and reaches out to about (74.6, 13.0).
            SKPath bezier4Path = MenuStyles.Path4;
            bezier4Path.Reset();
            bezier4Path.MoveTo(frame.Left + frame.Width * 0.60145f, frame.Top + frame.Height * 0.27536f);
            bezier4Path.LineTo(frame.Left + frame.Width * 0.7029f, frame.Top + frame.Height * 0.10145f);
            bezier4Path.LineTo(frame.Left + frame.Width * 0.74638f, frame.Top + frame.Height * 0.13043f);
            bezier4Path.LineTo(frame.Left + frame.Width * 0.64493f, frame.Top + frame.Height * 0.2971f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p6 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p6);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p7 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p7);
            canvas.DrawPath(bezier4Path, p7);
            p7.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p7);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p7.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(bezier4Path, whiteBalance_DaylightPaint);

            // Shallower upper right ray, reaching from about 71% to 90% of the width while staying
            // between 25% and 41% of the height. Like the other slanted rays, its points are not
            // rounded.
            SKPath bezier5Path = MenuStyles.Path5;
            bezier5Path.Reset();
            bezier5Path.MoveTo(frame.Left + frame.Width * 0.71014f, frame.Top + frame.Height * 0.37376f);
            bezier5Path.LineTo(frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 0.25362f);
            bezier5Path.LineTo(frame.Left + frame.Width * 0.89855f, frame.Top + frame.Height * 0.29367f);
            bezier5Path.LineTo(frame.Left + frame.Width * 0.74155f, frame.Top + frame.Height * 0.4058f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p8 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p8);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p9 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p9);
            canvas.DrawPath(bezier5Path, p9);
            p9.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p9);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p9.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(bezier5Path, whiteBalance_DaylightPaint);

            // Right ray, a horizontal bar at mid-height. Its x range of 0.74638–0.94928 and y
            // range of 0.47826–0.52174 swap the axes of the top ray's bounds.
            SKRect group_6SunFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.74638f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.47826f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.94928f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.52174f + 0.5f));
            SKPath bezier6Path = MenuStyles.Path6;
            bezier6Path.Reset();
            bezier6Path.MoveTo(group_6SunFrame.Left, group_6SunFrame.Top);
            bezier6Path.LineTo(group_6SunFrame.Right, group_6SunFrame.Top);
            bezier6Path.LineTo(group_6SunFrame.Right, group_6SunFrame.Bottom);
            bezier6Path.LineTo(group_6SunFrame.Left, group_6SunFrame.Bottom);
            bezier6Path.Close();
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p10 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p10);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p11 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p11);
            canvas.DrawPath(bezier6Path, p11);
            p11.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p11);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p11.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(bezier6Path, whiteBalance_DaylightPaint);

            // Lower right steep ray. Its y fractions are 1 minus those of the upper right steep
            // ray (0.27536 becomes 0.72464, 0.10145 becomes 0.89855), so it reflects that ray
            // across the frame's horizontal centre line.
            SKPath bezier7Path = MenuStyles.Path7;
            bezier7Path.Reset();
            bezier7Path.MoveTo(frame.Left + frame.Width * 0.60145f, frame.Top + frame.Height * 0.72464f);
            bezier7Path.LineTo(frame.Left + frame.Width * 0.7029f, frame.Top + frame.Height * 0.89855f);
            bezier7Path.LineTo(frame.Left + frame.Width * 0.74638f, frame.Top + frame.Height * 0.86957f);
            bezier7Path.LineTo(frame.Left + frame.Width * 0.64493f, frame.Top + frame.Height * 0.7029f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p12 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p12);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p13 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p13);
            canvas.DrawPath(bezier7Path, p13);
            p13.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p13);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p13.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(bezier7Path, whiteBalance_DaylightPaint);

            // Lower right shallow ray, the lower counterpart of the shallower upper right ray,
            // spanning from about 59% to 74% of the height.
            SKPath bezier8Path = MenuStyles.Path8;
            bezier8Path.Reset();
            bezier8Path.MoveTo(frame.Left + frame.Width * 0.71014f, frame.Top + frame.Height * 0.61899f);
            bezier8Path.LineTo(frame.Left + frame.Width * 0.875f, frame.Top + frame.Height * 0.73913f);
            bezier8Path.LineTo(frame.Left + frame.Width * 0.89855f, frame.Top + frame.Height * 0.69908f);
            bezier8Path.LineTo(frame.Left + frame.Width * 0.74155f, frame.Top + frame.Height * 0.58696f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p14 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p14);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p15 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p15);
            canvas.DrawPath(bezier8Path, p15);
            p15.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p15);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p15.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(bezier8Path, whiteBalance_DaylightPaint);

            // Upper left steep ray, leaning the other way from the upper right one. Its points sit
            // between 26% and 41% of the width.
            SKPath whiteBalancePath2 = MenuStyles.Path9;
            whiteBalancePath2.Reset();
            whiteBalancePath2.MoveTo(frame.Left + frame.Width * 0.4058f, frame.Top + frame.Height * 0.27536f);
            whiteBalancePath2.LineTo(frame.Left + frame.Width * 0.30435f, frame.Top + frame.Height * 0.10145f);
            whiteBalancePath2.LineTo(frame.Left + frame.Width * 0.26087f, frame.Top + frame.Height * 0.13043f);
            whiteBalancePath2.LineTo(frame.Left + frame.Width * 0.36232f, frame.Top + frame.Height * 0.2971f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p16 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p16);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p17 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p17);
            canvas.DrawPath(whiteBalancePath2, p17);
            p17.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p17);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p17.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(whiteBalancePath2, whiteBalance_DaylightPaint);

            // Upper left shallow ray, running from about 30% of the width out to about 12%.
            SKPath whiteBalancePath3 = MenuStyles.Path10;
            whiteBalancePath3.Reset();
            whiteBalancePath3.MoveTo(frame.Left + frame.Width * 0.30435f, frame.Top + frame.Height * 0.38101f);
            whiteBalancePath3.LineTo(frame.Left + frame.Width * 0.13949f, frame.Top + frame.Height * 0.26087f);
            whiteBalancePath3.LineTo(frame.Left + frame.Width * 0.11594f, frame.Top + frame.Height * 0.30092f);
            whiteBalancePath3.LineTo(frame.Left + frame.Width * 0.27295f, frame.Top + frame.Height * 0.41304f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p18 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p18);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p19 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p19);
            canvas.DrawPath(whiteBalancePath3, p19);
            p19.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p19);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p19.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(whiteBalancePath3, whiteBalance_DaylightPaint);

            // Left ray, a horizontal bar at mid-height. For a 100×100 frame it spans x =
            // Floor(5.072 + 0.5) = 5 to Floor(25.362 + 0.5) = 25 and y = 48 to 52.
            SKRect whiteBalanceFrame4 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.05072f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.47826f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.25362f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.52174f + 0.5f));
            SKPath whiteBalancePath4 = MenuStyles.Path11;
            whiteBalancePath4.Reset();
            whiteBalancePath4.MoveTo(whiteBalanceFrame4.Left, whiteBalanceFrame4.Top);
            whiteBalancePath4.LineTo(whiteBalanceFrame4.Right, whiteBalanceFrame4.Top);
            whiteBalancePath4.LineTo(whiteBalanceFrame4.Right, whiteBalanceFrame4.Bottom);
            whiteBalancePath4.LineTo(whiteBalanceFrame4.Left, whiteBalanceFrame4.Bottom);
            whiteBalancePath4.Close();
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p20 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p20);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p21 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p21);
            canvas.DrawPath(whiteBalancePath4, p21);
            p21.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p21);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p21.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(whiteBalancePath4, whiteBalance_DaylightPaint);

            // Lower left steep ray, between about 25% and 40% of the width and 70% and 89% of the
            // height.
            SKPath whiteBalancePath5 = MenuStyles.Path12;
            whiteBalancePath5.Reset();
            whiteBalancePath5.MoveTo(frame.Left + frame.Width * 0.25362f, frame.Top + frame.Height * 0.86957f);
            whiteBalancePath5.LineTo(frame.Left + frame.Width * 0.35507f, frame.Top + frame.Height * 0.69565f);
            whiteBalancePath5.LineTo(frame.Left + frame.Width * 0.39855f, frame.Top + frame.Height * 0.72464f);
            whiteBalancePath5.LineTo(frame.Left + frame.Width * 0.2971f, frame.Top + frame.Height * 0.8913f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p22 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p22);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p23 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p23);
            canvas.DrawPath(whiteBalancePath5, p23);
            p23.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p23);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p23.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(whiteBalancePath5, whiteBalance_DaylightPaint);

            // Lower left shallow ray, the last of the twelve. After its fill, both layers opened
            // for its shadow have been restored, so the canvas is left with the same save depth
            // and translation it had on entry.
            SKPath whiteBalancePath6 = MenuStyles.Path13;
            whiteBalancePath6.Reset();
            whiteBalancePath6.MoveTo(frame.Left + frame.Width * 0.31159f, frame.Top + frame.Height * 0.61899f);
            whiteBalancePath6.LineTo(frame.Left + frame.Width * 0.14674f, frame.Top + frame.Height * 0.73913f);
            whiteBalancePath6.LineTo(frame.Left + frame.Width * 0.12319f, frame.Top + frame.Height * 0.69908f);
            whiteBalancePath6.LineTo(frame.Left + frame.Width * 0.28019f, frame.Top + frame.Height * 0.58696f);
            whiteBalance_DaylightPaint.Reset();
            whiteBalance_DaylightPaint.IsAntialias = true;
            SKPaint p24 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(p24);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p25 = whiteBalance_DaylightPaint.Clone();
            shadowToUse.setBlurOfPaint(p25);
            canvas.DrawPath(whiteBalancePath6, p25);
            p25.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p25);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p25.Dispose();
            canvas.Restore();
            whiteBalance_DaylightPaint.Style = SKPaintStyle.Fill;
            whiteBalance_DaylightPaint.Color = color5;
            canvas.DrawPath(whiteBalancePath6, whiteBalance_DaylightPaint);
        }



        /// <summary>
        /// Draws the lightning-bolt icon as a single polygon, using the same shadow-then-fill
        /// sequence as each sun shape. The paint and path come from BadgeStyles rather than
        /// MenuStyles, and b again follows showShadow in the parameter list.
        /// </summary>
        public static void drawWhiteBalance_Flash(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b) {
            SKPaint whiteBalance_FlashPaint = BadgeStyles.Paint1;
            // Shadow used when showShadow is true, built with the same colour and values as the
            // sun's visible shadow.
            PaintCodeShadow whiteBalance_FlashShadow4 = BadgeStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
            // Shadow used when showShadow is false. Its colour's alpha is changed to 0, so its
            // tint leaves nothing visible.
            PaintCodeShadow whiteBalance_FlashShadow31 = BadgeStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);

            // Same conversion as in the sun icon: components in 0–1 are scaled to 0–255 and
            // truncated, so 0.5 becomes 127.
            SKColor color5 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            PaintCodeShadow shadowToUse = showShadow ? whiteBalance_FlashShadow4 : whiteBalance_FlashShadow31;

            // The pooled path is reset before the eleven vertices are added, so a previous call's
            // bolt is cleared. For a 100×100 frame the outline starts at about (41.3, 18.1), drops
            // to its lowest point near (50.7, 89.1), and ends at about (53.6, 18.1).
            SKPath lightningPath = BadgeStyles.Path1;
            lightningPath.Reset();
            lightningPath.MoveTo(frame.Left + frame.Width * 0.41304f, frame.Top + frame.Height * 0.18116f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.44203f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.50725f, frame.Top + frame.Height * 0.44203f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.46377f, frame.Top + frame.Height * 0.60145f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.37681f, frame.Top + frame.Height * 0.60145f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.50725f, frame.Top + frame.Height * 0.8913f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.60145f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.57971f, frame.Top + frame.Height * 0.60145f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.63768f, frame.Top + frame.Height * 0.38406f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.48551f, frame.Top + frame.Height * 0.38406f);
            lightningPath.LineTo(frame.Left + frame.Width * 0.53623f, frame.Top + frame.Height * 0.18116f);
            // The contour is left open. Filling closes it from the last vertex back to the first,
            // which forms the flat top edge at 18% of the height.
            whiteBalance_FlashPaint.Reset();
            whiteBalance_FlashPaint.IsAntialias = true;
            // Outer layer for the bolt's shadow. Its Restore also undoes the shadow translation
            // made next.
            SKPaint layerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint);
            canvas.Translate(shadowToUse.dx, shadowToUse.dy);
            SKPaint p = whiteBalance_FlashPaint.Clone();
            shadowToUse.setBlurOfPaint(p);
            canvas.DrawPath(lightningPath, p);
            // Same SrcIn tinting as in the sun shapes: the shadow colour survives only where the
            // blurred bolt was drawn.
            p.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(p);
            canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
            canvas.Restore();
            p.Dispose();
            canvas.Restore();
            // The fill comes last and outside both layers, so the bolt sits over its shadow at the
            // untranslated position.
            whiteBalance_FlashPaint.Style = SKPaintStyle.Fill;
            whiteBalance_FlashPaint.Color = color5;
            canvas.DrawPath(lightningPath, whiteBalance_FlashPaint);
        }
    }
}
