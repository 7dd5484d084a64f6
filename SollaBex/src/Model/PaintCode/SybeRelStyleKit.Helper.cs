/*
 * Draws four vector icons with SkiaSharp onto a caller's canvas, each scaled to a frame rectangle
 * the caller supplies. Three are white triangular arrows (down, left, right) with a soft black
 * shadow, and one is a grey tile with a question mark. Each method takes a paint and a path from
 * its own PaintCacheGroup and resets both before rebuilding the geometry, so nothing from an
 * earlier call carries over. The geometry is built from fractions of the frame, then filled. For
 * the arrows, a blurred shadow is built in an offscreen layer first, and the crisp white triangle
 * is filled on top afterwards. Every SaveLayer is matched by a Restore, so the canvas matrix and
 * save depth are left as they were found.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        /// <summary>
        /// Fills a downward-pointing white triangle over a blurred black shadow. The vertices are
        /// fractions of frame, so the arrow grows and shrinks with the frame and stays inside it.
        /// </summary>
        public static void drawWhiteArrowDown(SKCanvas canvas, SKRect frame)
        {
            //// General Declarations
            SKPaint whiteArrowDown = PaintCacheGroup22.Paint1;

            // Builds a black shadow from the group's shadow cache. Its dx and dy are read back
            // below for the translate, its color is used for the tint, and it also configures the
            // blur on the paint copy.
            PaintCodeShadow shadow = PaintCacheGroup22.Shadow.get(Helpers.ColorBlack, 0f, 0f, 5f);

            // For a 150x100 frame at the origin this gives (16.5, 16) to (133.5, 83). Those are
            // the same corners the triangle below reaches: 0.11*150 = 16.5, 0.16*100 = 16,
            // 0.89*150 = 133.5, 0.83*100 = 83.
            SKRect rectangleRect = new SKRect(frame.Left + 16.5f, frame.Top + 16, frame.Left + 133.5f, frame.Top + 83);

            SKPath bezierPath = PaintCacheGroup22.Path1;
            // The cached path is reset so that contours from a previous call are not appended to
            // this one.
            bezierPath.Reset();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.11f, frame.Top + frame.Height * 0.16f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.83f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.89f, frame.Top + frame.Height * 0.16f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.11f, frame.Top + frame.Height * 0.16f);
            bezierPath.Close();

            // Resetting clears the style, color and effects left on the cached paint by earlier
            // use. Antialiasing is then turned back on so the diagonal edges render smoothly.
            whiteArrowDown.Reset();
            whiteArrowDown.IsAntialias = true;
            

            SKPaint transparencyLayerPaint = Helpers.PaintWithAlpha(255);
            // Opens an offscreen layer so the shadow is assembled in isolation. The matching
            // Restore at the end of the shadow block composites the layer back at full opacity.
            canvas.SaveLayer(transparencyLayerPaint);

            // The translate is applied inside the layer, so the closing Restore undoes it and the
            // white fill below lands at the untranslated position.
            canvas.Translate(shadow.dx, shadow.dy);
            // The blur goes on a clone so that the cached paint, which later fills the crisp
            // arrow, never picks up the blur. The clone is disposed once the shadow is done.
            SKPaint shadowPaintCopy = whiteArrowDown.Clone();
            shadow.setBlurOfPaint(shadowPaintCopy);
            // Drawing the blurred triangle leaves a soft coverage mask in the layer. Its color
            // does not matter, because the next steps replace it.
            canvas.DrawPath(bezierPath, shadowPaintCopy);
            // The inner layer is restored with SrcIn, so its solid shadow color survives only
            // where the blurred shape left coverage. The result is the soft silhouette tinted with
            // shadow.color.
            shadowPaintCopy.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaintCopy);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaintCopy.Dispose();
            // This closes the outer layer after the inner one, compositing the tinted shadow onto
            // the canvas and discarding the translate.
            canvas.Restore();
            
            // The arrow is filled only after the shadow has been composited, so the white shape
            // sits on top of its shadow.
            whiteArrowDown.Style = SKPaintStyle.Fill;
            whiteArrowDown.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezierPath, whiteArrowDown);
            
        }


        /// <summary>
        /// Fills a left-pointing white triangle over a blurred black shadow. The tip is at 16% of
        /// the width at mid-height, and the base is a vertical edge at 84% of the width running
        /// from 11% to 89% of the height.
        /// </summary>
        public static void drawWhiteArrowLeft(SKCanvas canvas, SKRect frame)
        {
            //// General Declarations
            SKPaint whiteArrowRight = PaintCacheGroup23.Paint1;

            PaintCodeShadow shadow = PaintCacheGroup23.Shadow.get(Helpers.ColorBlack, 0f, 0f, 5f);

            // Centres a 68x117 box in the frame. For a 100x150 frame: left = floor(16 + 0.5) = 16,
            // top = floor(16.5) + 0.5 = 16.5, giving (16, 16.5, 84, 133.5). The left edge rounds
            // the half-offset, while the top floors it and then adds 0.5.
            SKRect shape2Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 68) * 0.5f + 0.5f), frame.Top + (float)Math.Floor((frame.Height - 117) * 0.5f) + 0.5f, frame.Left + (float)Math.Floor((frame.Width - 68) * 0.5f + 0.5f) + 68, frame.Top + (float)Math.Floor((frame.Height - 117) * 0.5f) + 0.5f + 117);

            SKPath bezier2Path = PaintCacheGroup23.Path1;
            // The cached path is cleared so that only this call's triangle is drawn.
            bezier2Path.Reset();
            // Three vertices are enough for the fills below, because filling a path closes an open
            // contour back to its starting point.
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.5f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.11f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.89f);


            // The cached paint is reset to defaults and then set to antialias before it is cloned
            // for the shadow.
            whiteArrowRight.Reset();
            whiteArrowRight.IsAntialias = true;


            SKPaint transparencyLayerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(transparencyLayerPaint);

            // This is the same shadow sequence as the down arrow. The translate and the blurred
            // clone exist only inside the outer layer, so neither affects the white fill that
            // follows.
            canvas.Translate(shadow.dx, shadow.dy);
            SKPaint shadow2PaintCopy = whiteArrowRight.Clone();
            shadow.setBlurOfPaint(shadow2PaintCopy);
            canvas.DrawPath(bezier2Path, shadow2PaintCopy);
            shadow2PaintCopy.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadow2PaintCopy);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadow2PaintCopy.Dispose();
            canvas.Restore();

            // Filled after the shadow layer has been restored, so the white triangle covers the
            // shadow's centre.
            whiteArrowRight.Style = SKPaintStyle.Fill;
            whiteArrowRight.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezier2Path, whiteArrowRight);


        }

        /// <summary>
        /// Mirror of the left arrow. Fills a right-pointing white triangle whose tip is at 84% of
        /// the width and whose base edge is at 16% of the width, over the same blurred black
        /// shadow.
        /// </summary>
        public static void drawWhiteArrowRight(SKCanvas canvas, SKRect frame)
        {
            //// General Declarations
            SKPaint whiteArrowLeft = PaintCacheGroup24.Paint1;

            PaintCodeShadow shadow = PaintCacheGroup24.Shadow.get(Helpers.ColorBlack, 0f, 0f, 5f);

            SKRect shape2Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 68) * 0.5f + 0.5f), frame.Top + (float)Math.Floor((frame.Height - 117) * 0.5f) + 0.5f, frame.Left + (float)Math.Floor((frame.Width - 68) * 0.5f + 0.5f) + 68, frame.Top + (float)Math.Floor((frame.Height - 117) * 0.5f) + 0.5f + 117);

            SKPath bezier2Path = PaintCacheGroup24.Path1;
            bezier2Path.Reset();
            // For a 100x100 frame at the origin the closed triangle runs (84, 50) to (16, 11) to
            // (16, 89) and back to (84, 50).
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.5f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.11f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.89f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.5f);
            bezier2Path.Close();


            whiteArrowLeft.Reset();
            whiteArrowLeft.IsAntialias = true;


            SKPaint transparencyLayerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(transparencyLayerPaint);

            canvas.Translate(shadow.dx, shadow.dy);
            // The blur goes on a clone so the cached paint stays free of it for the crisp fill;
            // the clone is disposed after the tint layer is restored.
            SKPaint shadow2PaintCopy = whiteArrowLeft.Clone();
            shadow.setBlurOfPaint(shadow2PaintCopy);
            canvas.DrawPath(bezier2Path, shadow2PaintCopy);
            shadow2PaintCopy.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadow2PaintCopy);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadow2PaintCopy.Dispose();
            canvas.Restore();

            whiteArrowLeft.Style = SKPaintStyle.Fill;
            whiteArrowLeft.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezier2Path, whiteArrowLeft);


        }

        /// <summary>
        /// Paints a solid background tile the size of the frame, then fills a question-mark glyph
        /// centred inside it. Both fills reuse one cached paint, which is reset between them.
        /// </summary>
        public static void drawUnknownThumbnail(SKCanvas canvas, SKRect frame)
        {
            //// General Declarations
            SKPaint unknownThumbnailPaint = PaintCacheGroup25.Paint1;
            SKColor backgroundColor = Helpers.ColorFromArgb(255, 100, 100, 100);
            SKColor fontColor = Helpers.ColorFromArgb(255, 255, 255, 0);

            // Width and height are rounded to whole units relative to the left and top edges. A
            // width of 99.6 becomes floor(100.1) = 100, and 99.4 becomes floor(99.9) = 99.
            SKRect rectangleRect = new SKRect(frame.Left, frame.Top, frame.Left + (float)(Math.Floor(frame.Width + 0.5f)), frame.Top + (float)(Math.Floor(frame.Height + 0.5f)));

            // Rectangle Drawing
            SKPath rectanglePath = PaintCacheGroup25.Path1;
            // The tile is built as a closed four-corner contour on the rounded rectangle.
            rectanglePath.Reset();
            rectanglePath.MoveTo(rectangleRect.Left, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Bottom);
            rectanglePath.LineTo(rectangleRect.Left, rectangleRect.Bottom);
            rectanglePath.Close();
            
            unknownThumbnailPaint.Reset();
            unknownThumbnailPaint.IsAntialias = true;
            
            unknownThumbnailPaint.Style = SKPaintStyle.Fill;
            unknownThumbnailPaint.Color = backgroundColor;
            // The background is filled before the glyph so that the question mark is drawn over
            // it.
            canvas.DrawPath(rectanglePath, unknownThumbnailPaint);
            

            // Places the glyph box as fractions of the frame, snapped near whole units. For a
            // 360x540 frame: left = floor(97.9992 - 0.5) + 1 = 98, top = floor(63.0018 + 0.5) =
            // 63, right = floor(263.0364) + 0.53 = 263.53, bottom = floor(477.7678) + 0.13 =
            // 477.13.
            SKRect frame2Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.27222f - 0.5f) + 1, frame.Top + (float)Math.Floor(frame.Height * 0.11667f + 0.5f) + 0, frame.Left + (float)Math.Floor(frame.Width * 0.73074f - 0.03f) + 0.53f, frame.Top + (float)Math.Floor(frame.Height * 0.88407f + 0.37f) + 0.13f);
            // Re-snaps the size of frame2Rect. In the 360x540 case the width is 165.53, giving
            // floor(165.5) + 0.53 = 165.53, and the height is 414.13, giving floor(414.5) + 0.13 =
            // 414.13. So frame3Rect equals frame2Rect there.
            SKRect frame3Rect = new SKRect(frame2Rect.Left, frame2Rect.Top,  frame2Rect.Left + (float)Math.Floor(frame2Rect.Width - 0.03f) + 0.53f, frame2Rect.Top + (float)Math.Floor(frame2Rect.Height + 0.37f) + 0.13f);

            SKPath questionMarkPath = PaintCacheGroup25.Path2;
            questionMarkPath.Reset();
            // Every point is a fraction of frame3Rect. This first contour traces the hook and
            // stem: it starts at the top near the centre, sweeps around the left, down through the
            // stem and back up the right side.
            questionMarkPath.MoveTo(frame3Rect.Left + frame3Rect.Width * 0.51945f, frame3Rect.Top);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.35698f, frame3Rect.Top, frame3Rect.Left + frame3Rect.Width * 0.22883f, frame3Rect.Top + frame3Rect.Height * 0.03022f, frame3Rect.Left + frame3Rect.Width * 0.13501f, frame3Rect.Top + frame3Rect.Height * 0.09066f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.04577f, frame3Rect.Top + frame3Rect.Height * 0.14835f, frame3Rect.Left, frame3Rect.Top + frame3Rect.Height * 0.22527f, frame3Rect.Left, frame3Rect.Top + frame3Rect.Height * 0.32143f);
            questionMarkPath.LineTo(frame3Rect.Left + frame3Rect.Width * 0.18307f, frame3Rect.Top + frame3Rect.Height * 0.32143f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.18307f, frame3Rect.Top + frame3Rect.Height * 0.25412f, frame3Rect.Left + frame3Rect.Width * 0.20824f, frame3Rect.Top + frame3Rect.Height * 0.20192f, frame3Rect.Left + frame3Rect.Width * 0.25629f, frame3Rect.Top + frame3Rect.Height * 0.16346f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.3135f, frame3Rect.Top + frame3Rect.Height * 0.11813f, frame3Rect.Left + frame3Rect.Width * 0.39817f, frame3Rect.Top + frame3Rect.Height * 0.09615f, frame3Rect.Left + frame3Rect.Width * 0.5103f, frame3Rect.Top + frame3Rect.Height * 0.09615f);

            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.60641f, frame3Rect.Top + frame3Rect.Height * 0.09615f, frame3Rect.Left + frame3Rect.Width * 0.68192f, frame3Rect.Top + frame3Rect.Height * 0.11126f, frame3Rect.Left + frame3Rect.Width * 0.73684f, frame3Rect.Top + frame3Rect.Height * 0.14423f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.78719f, frame3Rect.Top + frame3Rect.Height * 0.17445f, frame3Rect.Left + frame3Rect.Width * 0.81236f, frame3Rect.Top + frame3Rect.Height * 0.21703f, frame3Rect.Left + frame3Rect.Width * 0.81236f, frame3Rect.Top + frame3Rect.Height * 0.27198f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.81236f, frame3Rect.Top + frame3Rect.Height * 0.31044f, frame3Rect.Left + frame3Rect.Width * 0.78947f, frame3Rect.Top + frame3Rect.Height * 0.34615f, frame3Rect.Left + frame3Rect.Width * 0.746f, frame3Rect.Top + frame3Rect.Height * 0.38049f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.72998f, frame3Rect.Top + frame3Rect.Height * 0.39148f, frame3Rect.Left + frame3Rect.Width * 0.70481f, frame3Rect.Top + frame3Rect.Height * 0.40797f, frame3Rect.Left + frame3Rect.Width * 0.66819f, frame3Rect.Top + frame3Rect.Height * 0.42995f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.54462f, frame3Rect.Top + frame3Rect.Height * 0.49588f, frame3Rect.Left + frame3Rect.Width * 0.46682f, frame3Rect.Top + frame3Rect.Height * 0.54808f, frame3Rect.Left + frame3Rect.Width * 0.43707f, frame3Rect.Top + frame3Rect.Height * 0.58929f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.40732f, frame3Rect.Top + frame3Rect.Height * 0.62363f, frame3Rect.Left + frame3Rect.Width * 0.39359f, frame3Rect.Top + frame3Rect.Height * 0.66346f, frame3Rect.Left + frame3Rect.Width * 0.39359f, frame3Rect.Top + frame3Rect.Height * 0.70879f);
            // The stem's bottom edge is at 74% of the box height, spanning from 39% to 58% of its
            // width.
            questionMarkPath.LineTo(frame3Rect.Left + frame3Rect.Width * 0.39359f, frame3Rect.Top + frame3Rect.Height * 0.74038f);
            questionMarkPath.LineTo(frame3Rect.Left + frame3Rect.Width * 0.57895f, frame3Rect.Top + frame3Rect.Height * 0.74038f);
            questionMarkPath.LineTo(frame3Rect.Left + frame3Rect.Width * 0.57895f, frame3Rect.Top + frame3Rect.Height * 0.70879f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.57895f, frame3Rect.Top + frame3Rect.Height * 0.6717f, frame3Rect.Left + frame3Rect.Width * 0.59268f, frame3Rect.Top + frame3Rect.Height * 0.63736f, frame3Rect.Left + frame3Rect.Width * 0.62243f, frame3Rect.Top + frame3Rect.Height * 0.60714f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.64531f, frame3Rect.Top + frame3Rect.Height * 0.58242f, frame3Rect.Left + frame3Rect.Width * 0.67963f, frame3Rect.Top + frame3Rect.Height * 0.55769f, frame3Rect.Left + frame3Rect.Width * 0.72769f, frame3Rect.Top + frame3Rect.Height * 0.53297f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.82838f, frame3Rect.Top + frame3Rect.Height * 0.4794f, frame3Rect.Left + frame3Rect.Width * 0.89245f, frame3Rect.Top + frame3Rect.Height * 0.44368f, frame3Rect.Left + frame3Rect.Width * 0.91533f, frame3Rect.Top + frame3Rect.Height * 0.4272f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.97025f, frame3Rect.Top + frame3Rect.Height * 0.38187f, frame3Rect.Left + frame3Rect.Width * 1, frame3Rect.Top + frame3Rect.Height * 0.3283f, frame3Rect.Left + frame3Rect.Width * 1, frame3Rect.Top + frame3Rect.Height * 0.26648f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 1, frame3Rect.Top + frame3Rect.Height * 0.18407f, frame3Rect.Left + frame3Rect.Width * 0.95652f, frame3Rect.Top + frame3Rect.Height * 0.11951f, frame3Rect.Left + frame3Rect.Width * 0.87185f, frame3Rect.Top + frame3Rect.Height * 0.0728f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.7849f, frame3Rect.Top + frame3Rect.Height * 0.02335f, frame3Rect.Left + frame3Rect.Width * 0.6659f, frame3Rect.Top, frame3Rect.Left + frame3Rect.Width * 0.51945f, frame3Rect.Top);
            questionMarkPath.Close();
            // The second contour is the dot. It spans 83.7% to 100% of the height and 35% to 62%
            // of the width, below the stem, so it does not overlap the first contour.
            questionMarkPath.MoveTo(frame3Rect.Left + frame3Rect.Width * 0.48741f, frame3Rect.Top + frame3Rect.Height * 0.83654f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.44622f, frame3Rect.Top + frame3Rect.Height * 0.83654f, frame3Rect.Left + frame3Rect.Width * 0.41419f, frame3Rect.Top + frame3Rect.Height * 0.84341f, frame3Rect.Left + frame3Rect.Width * 0.38902f, frame3Rect.Top + frame3Rect.Height * 0.85989f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.36156f, frame3Rect.Top + frame3Rect.Height * 0.875f, frame3Rect.Left + frame3Rect.Width * 0.34783f, frame3Rect.Top + frame3Rect.Height * 0.89423f, frame3Rect.Left + frame3Rect.Width * 0.34783f, frame3Rect.Top + frame3Rect.Height * 0.91758f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.34783f, frame3Rect.Top + frame3Rect.Height * 0.94093f, frame3Rect.Left + frame3Rect.Width * 0.36156f, frame3Rect.Top + frame3Rect.Height * 0.96016f, frame3Rect.Left + frame3Rect.Width * 0.38902f, frame3Rect.Top + frame3Rect.Height * 0.97665f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.41419f, frame3Rect.Top + frame3Rect.Height * 0.99176f, frame3Rect.Left + frame3Rect.Width * 0.44622f, frame3Rect.Top + frame3Rect.Height * 1, frame3Rect.Left + frame3Rect.Width * 0.48741f, frame3Rect.Top + frame3Rect.Height * 1);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.52403f, frame3Rect.Top + frame3Rect.Height * 1, frame3Rect.Left + frame3Rect.Width * 0.55835f, frame3Rect.Top + frame3Rect.Height * 0.99176f, frame3Rect.Left + frame3Rect.Width * 0.58581f, frame3Rect.Top + frame3Rect.Height * 0.97665f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.61098f, frame3Rect.Top + frame3Rect.Height * 0.96154f, frame3Rect.Left + frame3Rect.Width * 0.62471f, frame3Rect.Top + frame3Rect.Height * 0.94231f, frame3Rect.Left + frame3Rect.Width * 0.62471f, frame3Rect.Top + frame3Rect.Height * 0.91758f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.62471f, frame3Rect.Top + frame3Rect.Height * 0.89423f, frame3Rect.Left + frame3Rect.Width * 0.61098f, frame3Rect.Top + frame3Rect.Height * 0.875f, frame3Rect.Left + frame3Rect.Width * 0.58581f, frame3Rect.Top + frame3Rect.Height * 0.85989f);
            questionMarkPath.CubicTo(frame3Rect.Left + frame3Rect.Width * 0.55835f, frame3Rect.Top + frame3Rect.Height * 0.84341f, frame3Rect.Left + frame3Rect.Width * 0.52632f, frame3Rect.Top + frame3Rect.Height * 0.83654f, frame3Rect.Left + frame3Rect.Width * 0.48741f, frame3Rect.Top + frame3Rect.Height * 0.83654f);
            questionMarkPath.Close();

            // The paint is reset again so the glyph fill carries only the fill style and font
            // color set below.
            unknownThumbnailPaint.Reset();
            unknownThumbnailPaint.IsAntialias = true;

            unknownThumbnailPaint.Style = SKPaintStyle.Fill;
            unknownThumbnailPaint.Color = fontColor;
            // Both contours are filled in one call; because they do not overlap, the fill shows as
            // a hook with a separate dot.
            canvas.DrawPath(questionMarkPath, unknownThumbnailPaint);


        }
    }
}
