/*
 * Draws four button graphics onto a SkiaSharp canvas: a ringed play symbol, a plain rounded
 * button, a ringed eye-shaped toggle and a rounded capture button. The boolean arguments choose
 * only colors and which shadow is used. Each routine borrows a paint and paths from one static
 * holder (ShadowedAssets, MiscAssets, ShadowedPaintCache or PaintAndPathCache) and resets them
 * before filling them in, so those objects keep nothing useful between calls and are overwritten
 * on every draw. Curved shapes are given as fractions of the frame's width and height, while the
 * rounded rectangles use fixed 8-unit corners. Glows and shadows all come from one repeated layer
 * sequence: draw a blurred silhouette, recolor it with SrcIn, then paint the shape on top. Every
 * Save or SaveLayer has a matching Restore, so the canvas matrix and save stack are left as they
 * were found.
 */
using global::System;
using global::System.Collections.Generic;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        /// <summary>
        /// Draws a translucent green ring with a right-pointing triangle inside it, each with a
        /// white glow and a light gray one-unit outline. Both shapes scale with frame, and their
        /// fractions are chosen so that a 70×70 frame lands them on whole or half units.
        /// </summary>
        public static void drawPlayCircle(SKCanvas canvas, SKRect frame)
        {
            //// Shadow Declarations
            var shadow2 = ShadowedAssets.Shadow.get(Helpers.ColorFromArgb(255, 255, 255, 255), 0, 0, 5);

            //// Circle Drawing
            SKRect circleRect = new SKRect(frame.Left + 5F, frame.Top + 5F, frame.Left + 65F, frame.Top + 65F);
            // The two closed contours below run in opposite directions: the inner one goes top,
            // left, bottom, right, and the outer one goes right, bottom, left, top. Under the
            // winding fill that Reset restores, the inner circle therefore stays empty and the
            // filled shape is a ring. In a 70-wide frame the inner radius is 0.34286 × 70 = 24 and
            // the outer radius is 0.42857 × 70 = 30, a ring 6 units thick centred at (35, 35).
            var circlePath = ShadowedAssets.OutlinePath;
            circlePath.Reset();
            circlePath.MoveTo(frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.15714F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.39663F), frame.Top + frame.Height * 0.15714F, frame.Left + (frame.Width * 0.30394F), frame.Top + frame.Height * 0.20289F, frame.Left + (frame.Width * 0.24108F), frame.Top + frame.Height * 0.27524F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.1888F), frame.Top + frame.Height * 0.33542F, frame.Left + (frame.Width * 0.15714F), frame.Top + frame.Height * 0.41401F, frame.Left + (frame.Width * 0.15714F), frame.Top + frame.Height * 0.5F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.15714F), frame.Top + frame.Height * 0.68935F, frame.Left + (frame.Width * 0.31065F), frame.Top + frame.Height * 0.84286F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.84286F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.68935F), frame.Top + frame.Height * 0.84286F, frame.Left + (frame.Width * 0.84286F), frame.Top + frame.Height * 0.68935F, frame.Left + (frame.Width * 0.84286F), frame.Top + frame.Height * 0.5F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.84286F), frame.Top + frame.Height * 0.31065F, frame.Left + (frame.Width * 0.68935F), frame.Top + frame.Height * 0.15714F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.15714F);
            circlePath.Close();
            circlePath.MoveTo(frame.Left + (frame.Width * 0.92857F), frame.Top + frame.Height * 0.5F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.92857F), frame.Top + frame.Height * 0.73669F, frame.Left + (frame.Width * 0.73669F), frame.Top + frame.Height * 0.92857F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.92857F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.26331F), frame.Top + frame.Height * 0.92857F, frame.Left + (frame.Width * 0.07143F), frame.Top + frame.Height * 0.73669F, frame.Left + (frame.Width * 0.07143F), frame.Top + frame.Height * 0.5F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.07143F), frame.Top + frame.Height * 0.39757F, frame.Left + (frame.Width * 0.10737F), frame.Top + frame.Height * 0.30353F, frame.Left + (frame.Width * 0.16732F), frame.Top + frame.Height * 0.2298F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.2459F), frame.Top + frame.Height * 0.13317F, frame.Left + (frame.Width * 0.36574F), frame.Top + frame.Height * 0.07143F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.07143F);
            circlePath.CubicTo(frame.Left + (frame.Width * 0.73669F), frame.Top + frame.Height * 0.07143F, frame.Left + (frame.Width * 0.92857F), frame.Top + frame.Height * 0.26331F, frame.Left + (frame.Width * 0.92857F), frame.Top + frame.Height * 0.5F);
            circlePath.Close();

            // FillPaint is shared state, and the same object is reused for the triangle below.
            // Reset clears whatever style, color or effects the last user left on it.
            var circlePaint = ShadowedAssets.FillPaint;
            circlePaint.Reset();
            circlePaint.IsAntialias = true;
            var alpha = Helpers.PaintWithAlpha(255);
            // The glow is built inside its own layer so that the Translate and the recoloring stay
            // confined to it and are undone by the second Restore below.
            canvas.SaveLayer(alpha);
            // Shifts the silhouette by the shadow's offset; for shadow2 both values are 0, so
            // nothing moves.
            canvas.Translate(shadow2.dx, shadow2.dy);
            // A clone takes the blur and the blend mode, so circlePaint itself is unchanged for
            // the fill and stroke drawn after the layer is restored.
            var circleShadowPaint = circlePaint.Clone();
            shadow2.setBlurOfPaint(circleShadowPaint);
            canvas.DrawPath(circlePath, circleShadowPaint);
            // The path drawn with the blurred clone has left a soft silhouette in the layer. The
            // inner layer is flooded with the shadow color by DrawColor with Src, then composited
            // back with SrcIn, so that color survives only where the silhouette has coverage and
            // takes on its alpha.
            circleShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(circleShadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.Src);
            canvas.Restore();
            // The clone is only needed until the inner layer has been restored with it.
            circleShadowPaint.Dispose();
            // Closes the glow layer, merging the colored glow onto the canvas and discarding the
            // Translate.
            canvas.Restore();
            circlePaint.Style = SKPaintStyle.Fill;
            // Alpha 175 of 255, about 69 percent opacity, lets the glow behind show through the
            // green fill.
            circlePaint.Color = Helpers.ColorFromArgb(175, 0, 255, 0);
            canvas.DrawPath(circlePath, circlePaint);
            // Reset drops the fill style and green color, so the paint carries only the stroke
            // values set here.
            circlePaint.Reset();
            circlePaint.IsAntialias = true;
            circlePaint.StrokeWidth = 1;
            circlePaint.StrokeMiter = 10;
            canvas.Save();
            circlePaint.Style = SKPaintStyle.Stroke;
            circlePaint.Color = Helpers.ColorFromArgb(255, 200, 200, 200);
            canvas.DrawPath(circlePath, circlePaint);
            canvas.Restore();

            //// Image 2 Drawing
            SKRect image2Rect = new SKRect(frame.Left + 23.5F, frame.Top + 19.5F, frame.Left + 53.5F, frame.Top + 49.5F);
            // Triangle pointing right. For a 70×70 frame its corners sit at (23.5, 19.5), (53.5,
            // 34.5) and (23.5, 49.5) from the frame's top-left, so the left edge's one-unit stroke
            // spans exactly 23 to 24.
            var image2Path = ShadowedAssets.HighlightPath;
            image2Path.Reset();
            image2Path.MoveTo(frame.Left + (frame.Width * 0.33571F), frame.Top + frame.Height * 0.27857F);
            image2Path.LineTo(frame.Left + (frame.Width * 0.76429F), frame.Top + frame.Height * 0.49286F);
            image2Path.LineTo(frame.Left + (frame.Width * 0.33571F), frame.Top + frame.Height * 0.70714F);
            image2Path.LineTo(frame.Left + (frame.Width * 0.33571F), frame.Top + frame.Height * 0.27857F);

            // This is the same shared FillPaint object as circlePaint; the Reset below removes the
            // ring's stroke style and gray color.
            var image2Paint = ShadowedAssets.FillPaint;
            image2Paint.Reset();
            image2Paint.IsAntialias = true;
            alpha = Helpers.PaintWithAlpha(255);
            // The triangle's glow repeats the ring's layer sequence with the same shadow2, so both
            // shapes glow alike.
            canvas.SaveLayer(alpha);
            canvas.Translate(shadow2.dx, shadow2.dy);
            var image2ShadowPaint = image2Paint.Clone();
            shadow2.setBlurOfPaint(image2ShadowPaint);
            canvas.DrawPath(image2Path, image2ShadowPaint);
            image2ShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(image2ShadowPaint);
            canvas.DrawColor(shadow2.color, SKBlendMode.Src);
            canvas.Restore();
            image2ShadowPaint.Dispose();
            canvas.Restore();
            image2Paint.Style = SKPaintStyle.Fill;
            image2Paint.Color = Helpers.ColorFromArgb(175, 0, 255, 0);
            canvas.DrawPath(image2Path, image2Paint);
            image2Paint.Reset();
            image2Paint.IsAntialias = true;
            image2Paint.StrokeWidth = 1;
            image2Paint.StrokeMiter = 10;
            canvas.Save();
            image2Paint.Style = SKPaintStyle.Stroke;
            image2Paint.Color = Helpers.ColorFromArgb(255, 200, 200, 200);
            canvas.DrawPath(image2Path, image2Paint);
            canvas.Restore();
        }
        /// <summary>
        /// Draws a rounded-rectangle button that fills frame, plus an inner rounded rectangle inset
        /// 24 units on every side, which is tinted gray only when the button is disabled.
        /// </summary>
        public static void drawDefaultButton(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled)
        {
            var defaultButtonPaint = MiscAssets.Paint;
            
            // Alpha 0 makes this color fully transparent, so any draw that uses it paints nothing
            // visible.
            var fillColor = Helpers.ColorFromArgb(0, 204, 82, 82);
            var overlayColor = Helpers.ColorFromArgb(150, 128, 128, 128);
            var whiteColor = Helpers.ColorFromArgb(255, 255, 255, 255);
            var activeFillColor = Helpers.ColorFromArgb(255, 200, 200, 200);
            // Enabled picks the transparent color and disabled picks the gray at alpha 150, so the
            // inner rectangle shows only in the disabled state.
            var tintColor = buttonEnabled ? fillColor : overlayColor;
            // Highlighted fills the outer rectangle white; otherwise the fill is transparent. With
            // highlighted false and enabled true, nothing is visible except the one-unit gray
            // outline of value 200.
            var brightFillColor = buttonHighlighted ? whiteColor : fillColor;
            
            //// Button Drawing
            var roundedRectangleRect = new SKRect(frame.Left, frame.Top, frame.Right, frame.Bottom);
            // MiscAssets.FirstPath and SecondPath are separate shared objects. Each is reset
            // before AddRoundRect, so shapes from earlier calls are not appended to.
            var roundedRectanglePath = MiscAssets.FirstPath;
            roundedRectanglePath.Reset();
            roundedRectanglePath.AddRoundRect(roundedRectangleRect, 8, 8, SKPathDirection.Clockwise);
            
            // Fill Style
            defaultButtonPaint.Reset();
            // The shared Paint was reset just above, so no stroke or color from a previous call
            // carries into this fill.
            defaultButtonPaint.IsAntialias = true;
            defaultButtonPaint.Style = SKPaintStyle.Fill;
            defaultButtonPaint.Color = brightFillColor;
            canvas.DrawPath(roundedRectanglePath, defaultButtonPaint);
            
            // Stroke Style
            defaultButtonPaint.Reset();
            defaultButtonPaint.IsAntialias = true;
            defaultButtonPaint.StrokeWidth = 1;
            defaultButtonPaint.StrokeMiter = 10;
            canvas.Save();
            defaultButtonPaint.Style = SKPaintStyle.Stroke;
            defaultButtonPaint.Color = activeFillColor;
            canvas.DrawPath(roundedRectanglePath, defaultButtonPaint);
            canvas.Restore();
            
            //// Image Drawing
            var imageRect = new SKRect(frame.Left + 24, frame.Top + 24, frame.Right - 24, frame.Bottom - 24);
            // The inset is fixed, not proportional: the inner rectangle is 48 units narrower and
            // shorter than frame. A 100×60 frame gives a 52×12 inner rectangle with the same
            // 8-unit corners.
            var roundedPath2 = MiscAssets.SecondPath;
            roundedPath2.Reset();
            roundedPath2.AddRoundRect(imageRect, 8, 8, SKPathDirection.Clockwise);
            
            // Fill Style
            defaultButtonPaint.Reset();
            defaultButtonPaint.IsAntialias = true;
            defaultButtonPaint.Style = SKPaintStyle.Fill;
            defaultButtonPaint.Color = tintColor;
            canvas.DrawPath(roundedPath2, defaultButtonPaint);
        }
        /// <summary>
        /// Draws a circular toggle made of a background disc, an eye-shaped icon and an outer ring,
        /// with the icon and ring sharing one shadow. When toggleButtonOn is true it uses a white
        /// zero-offset glow with white shapes; otherwise it uses a black shadow offset by (3, 3)
        /// with light gray shapes. toggleButtonEnabled only decides whether the disc is transparent
        /// or a translucent gray.
        /// </summary>
        public static void drawLiveViewTogglePushButton(SKCanvas canvas, SKRect frame, bool toggleButtonEnabled, bool toggleButtonOn)
        {
            var liveViewTogglePushButtonPaint = ShadowedPaintCache.PrimaryPaint;
            
            var colorWhite = Helpers.ColorFromArgb(255, 255, 255, 255);
            var colorLightGray = Helpers.ColorFromArgb(255, 200, 200, 200);
            var colorTranslucentGray = Helpers.ColorFromArgb(128, 128, 128, 128);
            // Alpha 0 makes this fully transparent, so an enabled toggle has no visible disc.
            var colorTranslucentWhite = Helpers.ColorFromArgb(0, 255, 255, 255);


            // Shadow Declarations
            var shadowWhite = ShadowedPaintCache.PrimaryShadow.get(colorWhite, 0, 0, 5);
            // The black shadow's color is passed through colorByChangingAlpha with alpha 0, and
            // the shadow is offset 3 units right and 3 down with blur 5.
            var shadowBlack = ShadowedPaintCache.SecondaryShadow.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);

            //// Common Declarations
            var shadow = toggleButtonOn ? shadowWhite : shadowBlack;
            // Enabled gives the transparent disc, and disabled gives the gray at alpha 128.
            var fillColor = toggleButtonEnabled ? colorTranslucentWhite : colorTranslucentGray;
            var darkFillColor = toggleButtonOn ? colorWhite : colorLightGray;
            
            //// Ellipse Drawing
            var ellipseRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.07143F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.07143F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 0.92857F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.92857F + 0.5F));
            // Each edge is the frame size times a fraction, rounded to the nearest whole unit by
            // Floor(x + 0.5). For a 70×70 frame, 0.07143 × 70 + 0.5 floors to 5 and 0.92857 × 70 +
            // 0.5 floors to 65, giving a 60-unit disc from 5 to 65.
            var ellipsePath = ShadowedPaintCache.FirstPath;
            ellipsePath.Reset();
            ellipsePath.AddOval(ellipseRect, SKPathDirection.Clockwise);
            
            // Fill Style
            liveViewTogglePushButtonPaint.Reset();
            liveViewTogglePushButtonPaint.IsAntialias = true;
            liveViewTogglePushButtonPaint.Style = SKPaintStyle.Fill;
            liveViewTogglePushButtonPaint.Color = fillColor;
            // The disc is drawn first so that the icon and ring below are painted over it.
            canvas.DrawPath(ellipsePath, liveViewTogglePushButtonPaint);
            
            //// Image 2 Drawing
            var image2Rect = new SKRect(frame.Left + 11, frame.Top + 21, frame.Left + 59, frame.Top + 49);
            // Four nested closed contours alternate in direction: a small dot (radius about 0.033
            // of the width), a ring around it (about 0.086), an inner almond outline and an outer
            // almond outline. With the winding fill the counts are 1, 0, 1, 0 from the outside in.
            // The filled result is an almond band and a ring, with a clear gap between them and an
            // empty centre dot.
            var image2Path = ShadowedPaintCache.SecondPath;
            image2Path.Reset();
            image2Path.MoveTo(frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.46957F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.49307F), frame.Top + frame.Height * 0.46957F, frame.Left + (frame.Width * 0.48664F), frame.Top + frame.Height * 0.47165F, frame.Left + (frame.Width * 0.48132F), frame.Top + frame.Height * 0.47522F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.47257F), frame.Top + frame.Height * 0.48109F, frame.Left + (frame.Width * 0.46682F), frame.Top + frame.Height * 0.49097F, frame.Left + (frame.Width * 0.46682F), frame.Top + frame.Height * 0.50217F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.46682F), frame.Top + frame.Height * 0.52018F, frame.Left + (frame.Width * 0.48168F), frame.Top + frame.Height * 0.53478F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.53478F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.51832F), frame.Top + frame.Height * 0.53478F, frame.Left + (frame.Width * 0.53318F), frame.Top + frame.Height * 0.52018F, frame.Left + (frame.Width * 0.53318F), frame.Top + frame.Height * 0.50217F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.53318F), frame.Top + frame.Height * 0.48416F, frame.Left + (frame.Width * 0.51832F), frame.Top + frame.Height * 0.46957F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.46957F);
            image2Path.Close();
            image2Path.MoveTo(frame.Left + (frame.Width * 0.58627F), frame.Top + frame.Height * 0.50217F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.58627F), frame.Top + frame.Height * 0.549F, frame.Left + (frame.Width * 0.54764F), frame.Top + frame.Height * 0.58696F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.58696F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.45236F), frame.Top + frame.Height * 0.58696F, frame.Left + (frame.Width * 0.41373F), frame.Top + frame.Height * 0.549F, frame.Left + (frame.Width * 0.41373F), frame.Top + frame.Height * 0.50217F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.41373F), frame.Top + frame.Height * 0.47545F, frame.Left + (frame.Width * 0.42632F), frame.Top + frame.Height * 0.45161F, frame.Left + (frame.Width * 0.44598F), frame.Top + frame.Height * 0.43607F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.46077F), frame.Top + frame.Height * 0.42438F, frame.Left + (frame.Width * 0.47955F), frame.Top + frame.Height * 0.41739F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.41739F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.54764F), frame.Top + frame.Height * 0.41739F, frame.Left + (frame.Width * 0.58627F), frame.Top + frame.Height * 0.45535F, frame.Left + (frame.Width * 0.58627F), frame.Top + frame.Height * 0.50217F);
            image2Path.Close();
            image2Path.MoveTo(frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.36957F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.37281F), frame.Top + frame.Height * 0.36957F, frame.Left + (frame.Width * 0.24562F), frame.Top + frame.Height * 0.49783F, frame.Left + (frame.Width * 0.24562F), frame.Top + frame.Height * 0.49783F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.24562F), frame.Top + frame.Height * 0.49783F, frame.Left + (frame.Width * 0.35951F), frame.Top + frame.Height * 0.62609F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.62609F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.64049F), frame.Top + frame.Height * 0.62609F, frame.Left + (frame.Width * 0.75438F), frame.Top + frame.Height * 0.49783F, frame.Left + (frame.Width * 0.75438F), frame.Top + frame.Height * 0.49783F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.75438F), frame.Top + frame.Height * 0.49783F, frame.Left + (frame.Width * 0.62719F), frame.Top + frame.Height * 0.36957F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.36957F);
            image2Path.Close();
            // Outer almond, running from 0.15714 to 0.84286 of the width and from 0.3 to 0.7 of
            // the height. In a 70×70 frame that is (11, 21) to (59, 49); against the inner
            // almond's top at 0.36957 × 70 ≈ 25.9, the band is about 4.9 units thick at the top.
            image2Path.MoveTo(frame.Left + (frame.Width * 0.84286F), frame.Top + frame.Height * 0.5F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.84286F), frame.Top + frame.Height * 0.5F, frame.Left + (frame.Width * 0.68935F), frame.Top + frame.Height * 0.7F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.7F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.31065F), frame.Top + frame.Height * 0.7F, frame.Left + (frame.Width * 0.15714F), frame.Top + frame.Height * 0.5F, frame.Left + (frame.Width * 0.15714F), frame.Top + frame.Height * 0.5F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.15714F), frame.Top + frame.Height * 0.5F, frame.Left + (frame.Width * 0.32857F), frame.Top + frame.Height * 0.3F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.3F);
            image2Path.CubicTo(frame.Left + (frame.Width * 0.67143F), frame.Top + frame.Height * 0.3F, frame.Left + (frame.Width * 0.84286F), frame.Top + frame.Height * 0.5F, frame.Left + (frame.Width * 0.84286F), frame.Top + frame.Height * 0.5F);
            image2Path.Close();
            // The paint still holds the disc's fill style and color, so it is reset before being
            // cloned. The clone then carries only antialiasing plus whatever setBlurOfPaint adds.
            liveViewTogglePushButtonPaint.Reset();
            liveViewTogglePushButtonPaint.IsAntialias = true;
            var alpha = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(alpha);
            // For the white glow the offset is 0. For the black shadow the silhouette moves 3
            // right and 3 down inside the layer, and the outer Restore discards that move before
            // the icon is filled at its true position.
            canvas.Translate(shadow.dx, shadow.dy);
            var image2Paint = liveViewTogglePushButtonPaint.Clone();
            shadow.setBlurOfPaint(image2Paint);
            canvas.DrawPath(image2Path, image2Paint);
            image2Paint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(image2Paint);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            image2Paint.Dispose();
            canvas.Restore();
           // Fill Style
            liveViewTogglePushButtonPaint.Style = SKPaintStyle.Fill;
            liveViewTogglePushButtonPaint.Color = darkFillColor;
            canvas.DrawPath(image2Path, liveViewTogglePushButtonPaint);

            //// Rectangle Drawing
            var rectangleRect = new SKRect(frame.Left + (float)Math.Floor(( frame.Width - 64) * 0.5F + 0.5F), frame.Top + (float)Math.Floor(( frame.Height - 64 ) * 0.5F + 0.5F), frame.Left + (float)Math.Floor((frame.Width - 64) * 0.5F + 0.5F) + 64, frame.Top + (float)Math.Floor((frame.Height - 64) * 0.5F + 0.5F) + 64);
            // Two circles of opposite direction form a thin ring, with inner radius 0.42143 and
            // outer radius 0.45714 of the frame. For 70×70 these are 29.5 and 32, a ring 2.5 units
            // thick with an outer diameter of 64, centred in the frame.
            var rectanglePath = ShadowedPaintCache.ThirdPath;
            rectanglePath.Reset();
            rectanglePath.MoveTo(frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.07857F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.46025F), frame.Top + frame.Height * 0.07857F, frame.Left + (frame.Width * 0.42179F), frame.Top + frame.Height * 0.08407F, frame.Left + (frame.Width * 0.38533F), frame.Top + frame.Height * 0.09436F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.34215F), frame.Top + frame.Height * 0.10654F, frame.Left + (frame.Width * 0.30178F), frame.Top + frame.Height * 0.12544F, frame.Left + (frame.Width * 0.26542F), frame.Top + frame.Height * 0.14984F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.15273F), frame.Top + frame.Height * 0.22549F, frame.Left + (frame.Width * 0.07857F), frame.Top + frame.Height * 0.35408F, frame.Left + (frame.Width * 0.07857F), frame.Top + frame.Height * 0.5F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.07857F), frame.Top + frame.Height * 0.73275F, frame.Left + (frame.Width * 0.26725F), frame.Top + frame.Height * 0.92143F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.92143F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.73275F), frame.Top + frame.Height * 0.92143F, frame.Left + (frame.Width * 0.92143F), frame.Top + frame.Height * 0.73275F, frame.Left + (frame.Width * 0.92143F), frame.Top + frame.Height * 0.5F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.92143F), frame.Top + frame.Height * 0.26725F, frame.Left + (frame.Width * 0.73275F), frame.Top + frame.Height * 0.07857F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.07857F);
            rectanglePath.Close();
            rectanglePath.MoveTo(frame.Left + (frame.Width * 0.95714F), frame.Top + frame.Height * 0.5F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.95714F), frame.Top + frame.Height * 0.75247F, frame.Left + (frame.Width * 0.75247F), frame.Top + frame.Height * 0.95714F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.95714F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.24753F), frame.Top + frame.Height * 0.95714F, frame.Left + (frame.Width * 0.04286F), frame.Top + frame.Height * 0.75247F, frame.Left + (frame.Width * 0.04286F), frame.Top + frame.Height * 0.5F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.04286F), frame.Top + frame.Height * 0.34172F, frame.Left + (frame.Width * 0.1233F), frame.Top + frame.Height * 0.20222F, frame.Left + (frame.Width * 0.24554F), frame.Top + frame.Height * 0.12017F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.28052F), frame.Top + frame.Height * 0.09669F, frame.Left + (frame.Width * 0.31892F), frame.Top + frame.Height * 0.07791F, frame.Left + (frame.Width * 0.35984F), frame.Top + frame.Height * 0.06474F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.40401F), frame.Top + frame.Height * 0.05053F, frame.Left + (frame.Width * 0.45111F), frame.Top + frame.Height * 0.04286F, frame.Left + (frame.Width * 0.5F), frame.Top + frame.Height * 0.04286F);
            rectanglePath.CubicTo(frame.Left + (frame.Width * 0.75247F), frame.Top + frame.Height * 0.04286F, frame.Left + (frame.Width * 0.95714F), frame.Top + frame.Height * 0.24753F, frame.Left + (frame.Width * 0.95714F), frame.Top + frame.Height * 0.5F);
            rectanglePath.Close();
            
            //Shadow
            liveViewTogglePushButtonPaint.Reset();
            // Same shadow sequence as for the icon, using the same shadow, so the ring and icon
            // glow or cast a shadow together.
            liveViewTogglePushButtonPaint.IsAntialias = true;
            var alpha2 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(alpha2);
            canvas.Translate(shadow.dx, shadow.dy);
            var rectangle2Paint = liveViewTogglePushButtonPaint.Clone();
            shadow.setBlurOfPaint(rectangle2Paint);
            canvas.DrawPath(rectanglePath, rectangle2Paint);
            rectangle2Paint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(rectangle2Paint);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            rectangle2Paint.Dispose();
            canvas.Restore();
            //Fill Style
            liveViewTogglePushButtonPaint.Style = SKPaintStyle.Fill;
            liveViewTogglePushButtonPaint.Color = darkFillColor;
            // The ring is painted last, over the disc's edge. In a 70 frame the disc reaches 30
            // units from the centre, and the ring covers 29.5 to 32.
            canvas.DrawPath(rectanglePath, liveViewTogglePushButtonPaint);
            
        }
        /// <summary>
        /// Draws a rounded capture button over the full frame. Its fill and outline swap between
        /// red and white with highlighting, and a translucent gray layer of the same shape covers
        /// it when it is disabled.
        /// </summary>
        public static void drawCaptureButton(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled)
        {
            var captureButtonPaint = PaintAndPathCache.PrimaryPaint;
            
            var colorWhite = Helpers.ColorFromArgb(255, 255, 255, 255);
            // Alpha 0 makes this fully transparent, so an enabled button gets no overlay.
            var colorRedFill = Helpers.ColorFromArgb(0, 204, 82, 82);
            var translucentGray = Helpers.ColorFromArgb(150, 128, 128, 128);
            var red = Helpers.ColorFromArgb(255, 255, 0, 0);
            // The stroke and fill colors are always opposite. Not highlighted gives a red fill
            // with a white outline; highlighted gives a white fill with a red outline.
            var highlightedTint = buttonHighlighted ? red : colorWhite;
            var whiteForEnabled = buttonEnabled ? colorRedFill : translucentGray;
            var highlightedActive = buttonHighlighted ? colorWhite : red;

            //// Button Drawing
            var roundedRectangleRect = new SKRect(frame.Left, frame.Top, frame.Right, frame.Bottom);
            // The PaintAndPathCache paths and paint are shared between calls, so each is reset
            // before use.
            var roundedRectanglePath = PaintAndPathCache.FirstPath;
            roundedRectanglePath.Reset();
            roundedRectanglePath.AddRoundRect(roundedRectangleRect, 8, 8, SKPathDirection.Clockwise);
            //Fill Style
            captureButtonPaint.Reset();
            captureButtonPaint.IsAntialias = true;
            captureButtonPaint.Style = SKPaintStyle.Fill;
            captureButtonPaint.Color = highlightedActive;
            canvas.DrawPath(roundedRectanglePath, captureButtonPaint);
            //Stroke Style
            captureButtonPaint.Reset();
            captureButtonPaint.IsAntialias = true;
            captureButtonPaint.StrokeWidth = 1;
            captureButtonPaint.StrokeMiter = 10;
            canvas.Save();
            captureButtonPaint.Style = SKPaintStyle.Stroke;
            captureButtonPaint.Color = highlightedTint;
            canvas.DrawPath(roundedRectanglePath, captureButtonPaint);
            canvas.Restore();

            //// Group Drawing
            //// Image Drawing
            var imageRect = new SKRect(frame.Left, frame.Top, frame.Right, frame.Bottom);
            // imageRect equals frame, so this second path has exactly the outer rectangle's shape.
            // It is drawn last, and its overlay covers the fill and the inner half of the one-unit
            // outline. For highlighted true and enabled false, the result is a white fill under
            // 150-alpha gray, with a red outline partly greyed.
            var roundedPath2 = PaintAndPathCache.SecondPath;
            roundedPath2.Reset();
            roundedPath2.AddRoundRect(imageRect, 8, 8, SKPathDirection.Clockwise);
            //Fill Style
            captureButtonPaint.Reset();
            captureButtonPaint.IsAntialias = true;
            captureButtonPaint.Style = SKPaintStyle.Fill;
            captureButtonPaint.Color = whiteForEnabled;
            canvas.DrawPath(roundedPath2, captureButtonPaint);
        }
    }
}
