/*
 * Draws two white icons on a SkiaSharp canvas, an expand glyph and a shrink glyph, each made of
 * four arrow-shaped polygons scaled into the given frame. Every vertex is frame.Left or frame.Top
 * plus a fraction of the frame's width or height, so the icon stretches with the frame. The paint
 * and paths come from cache groups and are reset before each reuse, so each call rebuilds all
 * geometry from scratch. drawExpand gives all four arrows a blurred, offset drop shadow.
 * drawShrink shadows only its first arrow and fills the other three plainly.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        #region Drawing Methods

        /// <summary>
        /// Paints four arrows whose heads sit in the frame's corners, each drawn as shadow first
        /// and then fill. For a frame at (0,0) measuring 150 by 150, the first vertex (0.93333,
        /// 0.06667) lands at (140, 10). With zero width and height, every vertex collapses onto the
        /// frame's top-left point.
        /// </summary>
        public static void drawExpand(SKCanvas canvas, SKRect frame)
        {
            // This cached paint is shared by all four shapes. It is reset before each shape so the
            // fill style and colour left by the previous shape do not carry into the next shadow
            // clone.
            SKPaint expand = PaintCacheGroup13.Paint1;
            SKColor expandFill = Helpers.ColorFromArgb(255, 255, 255, 255);
            // Only dx, dy and color are read from this shadow, along with setBlurOfPaint, which is
            // applied to each cloned shadow paint.
            PaintCodeShadow expandShadow = PaintCacheGroup13.Shadow.get(Helpers.ColorBlack, 1, 1, 1);

            var arrowBitmapRect = new SKRect(frame.Left + 88, frame.Top + 10, frame.Left + 140, frame.Top + 62);

            // ExpandPath Drawing
            SKPath expandPath = PaintCacheGroup13.Path1;
            // Reset empties the cached path, which may still hold geometry from an earlier call.
            // Without it, each call would append another contour to the path.
            expandPath.Reset();
            // This is the top-right arrow. For a 150 by 150 frame it runs (140,10), (102,10),
            // (102,22), (119,22), then down the diagonal shaft to (88,53) and (97,62), back up to
            // (128,31), (128,49) and (140,49). The contour is left open, and filling treats it as
            // closed back to (140,10).
            expandPath.MoveTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.06667f);
            expandPath.LineTo(frame.Left + frame.Width * 0.68f, frame.Top + frame.Height * 0.06667f);
            expandPath.LineTo(frame.Left + frame.Width * 0.68f, frame.Top + frame.Height * 0.14667f);
            expandPath.LineTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.14667f);
            expandPath.LineTo(frame.Left + frame.Width * 0.58667f, frame.Top + frame.Height * 0.35333f);
            expandPath.LineTo(frame.Left + frame.Width * 0.64667f, frame.Top + frame.Height * 0.41333f);
            expandPath.LineTo(frame.Left + frame.Width * 0.85333f, frame.Top + frame.Height * 0.20667f);
            expandPath.LineTo(frame.Left + frame.Width * 0.85333f, frame.Top + frame.Height * 0.32667f);
            expandPath.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.32667f);
            // The paint is reset before it is cloned below, so the shadow paint starts from
            // defaults with only antialiasing turned on.
            expand.Reset();
            expand.IsAntialias = true;
            SKPaint copyExpand = Helpers.PaintWithAlpha(255);
            // The outer layer isolates the shadow so that the later SrcIn compositing only affects
            // what is drawn inside it. Its Restore also undoes the Translate, so the fill below is
            // drawn unshifted.
            canvas.SaveLayer(copyExpand);
            canvas.Translate(expandShadow.dx, expandShadow.dy);
            // The blur goes onto a clone, which keeps the cached paint unblurred for the fill. The
            // clone is disposed once the shadow is composited.
            SKPaint expandShadowPaint = expand.Clone();
            expandShadow.setBlurOfPaint(expandShadowPaint);
            // This draws the blurred silhouette, shifted by dx and dy, in the paint's default
            // colour. Only its coverage matters, because the next steps recolour it.
            canvas.DrawPath(expandPath, expandShadowPaint);
            // On restore, this inner layer is composited with SrcIn. DrawColor with Src floods the
            // layer with the shadow colour, and SrcIn keeps that colour only where the silhouette
            // beneath has coverage, giving a shadow-coloured blurred shape.
            expandShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(expandShadowPaint);
            canvas.DrawColor(expandShadow.color, SKBlendMode.Src);
            canvas.Restore();
            expandShadowPaint.Dispose();
            // Closing the outer layer merges the finished shadow into the canvas before the fill
            // is drawn.
            canvas.Restore();
            // The fill uses the same path and is drawn after the shadow, so the white shape sits
            // on top of it. Drawing in the reverse order would let the shadow cover the icon.
            expand.Style = SKPaintStyle.Fill;
            expand.Color = expandFill;
            canvas.DrawPath(expandPath, expand);


            var exitTop = new SKRect(frame.Left + 10, frame.Top + 10, frame.Left + 61, frame.Top + 61);

            // ExitTopPath Drawing
            SKPath exitTopPath = PaintCacheGroup13.Path2;
            exitTopPath.Reset();
            // This arrow points into the top-left corner. For a 150 by 150 frame it starts at
            // (10,10), and its shaft runs between (52,61) and (61,52). Unlike the first path, this
            // contour is closed explicitly.
            exitTopPath.MoveTo(frame.Left + frame.Width * 0.06667f, frame.Top + frame.Height * 0.06667f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.06667f, frame.Top + frame.Height * 0.31333f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.31333f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.2f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.34667f, frame.Top + frame.Height * 0.40667f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.40667f, frame.Top + frame.Height * 0.34667f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.2f, frame.Top + frame.Height * 0.14f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.32f, frame.Top + frame.Height * 0.14f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.32f, frame.Top + frame.Height * 0.06667f);
            exitTopPath.LineTo(frame.Left + frame.Width * 0.06667f, frame.Top + frame.Height * 0.06667f);
            exitTopPath.Close();
            // The same shadow-then-fill sequence repeats with a fresh clone. Each shape's shadow
            // is composited in its own pair of layers, so shadows of different arrows do not
            // interact through SrcIn.
            expand.Reset();
            expand.IsAntialias = true;
            SKPaint copyExpand1 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(copyExpand1);
            canvas.Translate(expandShadow.dx, expandShadow.dy);
            SKPaint expandShadowCopy1 = expand.Clone();
            expandShadow.setBlurOfPaint(expandShadowCopy1);
            canvas.DrawPath(exitTopPath, expandShadowCopy1);
            expandShadowCopy1.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(expandShadowCopy1);
            canvas.DrawColor(expandShadow.color, SKBlendMode.Src);
            canvas.Restore();
            expandShadowCopy1.Dispose();
            canvas.Restore();
            expand.Style = SKPaintStyle.Fill;
            expand.Color = expandFill;
            canvas.DrawPath(exitTopPath, expand);


            var exitBottom = new SKRect(frame.Left + 10, frame.Top + 90, frame.Left + 61, frame.Top + 140);

            // ExitBottomPath Drawing
            SKPath exitBottomPath = PaintCacheGroup13.Path3;
            exitBottomPath.Reset();
            // This is the bottom-left arrow. The start, both control points and the end of the
            // CubicTo all lie at height 0.93333, so it draws a straight horizontal edge out to x
            // 0.31333, which is 47 for a 150-wide frame.
            exitBottomPath.MoveTo(frame.Left + frame.Width * 0.06667f, frame.Top + frame.Height * 0.93333f);
            exitBottomPath.CubicTo(frame.Left + frame.Width * 0.31342f, frame.Top + frame.Height * 0.93333f, frame.Left + frame.Width * 0.31333f, frame.Top + frame.Height * 0.93333f, frame.Left + frame.Width * 0.31333f, frame.Top + frame.Height * 0.93333f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.31333f, frame.Top + frame.Height * 0.86667f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.2f, frame.Top + frame.Height * 0.86667f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.40667f, frame.Top + frame.Height * 0.66f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.34667f, frame.Top + frame.Height * 0.6f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.80667f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.14f, frame.Top + frame.Height * 0.68667f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.06667f, frame.Top + frame.Height * 0.68667f);
            // The last two points sit at (10.5,102.5) for a 150 by 150 frame, about half a pixel
            // from the previous vertex. The contour is not closed, so the fill joins it back to
            // the start.
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.07f, frame.Top + frame.Height * 0.68333f);
            exitBottomPath.LineTo(frame.Left + frame.Width * 0.07f, frame.Top + frame.Height * 0.68333f);
            expand.Reset();
            expand.IsAntialias = true;
            SKPaint copyExpand2 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(copyExpand2);
            canvas.Translate(expandShadow.dx, expandShadow.dy);
            SKPaint expandShadowCopy2 = expand.Clone();
            expandShadow.setBlurOfPaint(expandShadowCopy2);
            canvas.DrawPath(exitBottomPath, expandShadowCopy2);
            expandShadowCopy2.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(expandShadowCopy2);
            canvas.DrawColor(expandShadow.color, SKBlendMode.Src);
            canvas.Restore();
            expandShadowCopy2.Dispose();
            canvas.Restore();
            expand.Style = SKPaintStyle.Fill;
            expand.Color = Helpers.ColorWhite;
            canvas.DrawPath(exitBottomPath, expand);


            var enterBottom = new SKRect(frame.Left + 88.5f, frame.Top + 88.5f, frame.Left + 140, frame.Top + 140);

            // EnterBottomPath Drawing
            SKPath enterBottomPath = PaintCacheGroup13.Path4;
            enterBottomPath.Reset();
            // This arrow sits in the bottom-right corner. For a 150 by 150 frame it starts at
            // (140,140), rises to (139.5,103.5), and its path later returns to the corner before
            // an explicit Close.
            enterBottomPath.MoveTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.93333f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.93f, frame.Top + frame.Height * 0.69f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.85f, frame.Top + frame.Height * 0.69f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.85f, frame.Top + frame.Height * 0.79667f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.65f, frame.Top + frame.Height * 0.59f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.59f, frame.Top + frame.Height * 0.65f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.79667f, frame.Top + frame.Height * 0.85667f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.85333f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.93333f);
            enterBottomPath.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.93333f);
            enterBottomPath.Close();
            expand.Reset();
            expand.IsAntialias = true;
            SKPaint copyExpand3 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(copyExpand3);
            canvas.Translate(expandShadow.dx, expandShadow.dy);
            SKPaint expandShadowCopy3 = expand.Clone();
            expandShadow.setBlurOfPaint(expandShadowCopy3);
            canvas.DrawPath(enterBottomPath, expandShadowCopy3);
            expandShadowCopy3.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(expandShadowCopy3);
            canvas.DrawColor(expandShadow.color, SKBlendMode.Src);
            canvas.Restore();
            expandShadowCopy3.Dispose();
            canvas.Restore();
            expand.Style = SKPaintStyle.Fill;
            expand.Color = expandFill;
            canvas.DrawPath(enterBottomPath, expand);
        }

        /// <summary>
        /// Paints four arrows whose heads point inward toward the frame's centre, using the same
        /// fraction-of-frame scheme with paint and paths from its own cache group. Only the first
        /// arrow gets the layered shadow. The other three are plain antialiased fills drawn in
        /// sequence.
        /// </summary>
        public static void drawShrink(SKCanvas canvas, SKRect frame)
        {
            SKPaint shrink = PaintCacheGroup14.Paint1;
            SKColor shrinkFill = Helpers.ColorFromArgb(255, 255, 255, 255);
            // This shadow is read only by the first arrow below.
            PaintCodeShadow shrinkShadow = PaintCacheGroup14.Shadow.get(Helpers.ColorBlack, 1, 1, 1);

            var exitBottom = new SKRect(frame.Left + 89, frame.Top + 88, frame.Left + 140, frame.Top + 139);

            // ExitBottomItemsPath Drawing
            SKPath exitBottomItemsPath = PaintCacheGroup14.Path1;
            exitBottomItemsPath.Reset();
            // This arrow has its head at (89,88) for a 150 by 150 frame at the origin. Its shaft
            // runs out between (131,139) and (140,130) toward the bottom-right corner.
            exitBottomItemsPath.MoveTo(frame.Left + frame.Width * 0.59333f, frame.Top + frame.Height * 0.58667f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.59333f, frame.Top + frame.Height * 0.83333f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.83333f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.72f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.92667f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.86667f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.72667f, frame.Top + frame.Height * 0.66f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.66f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.58667f);
            exitBottomItemsPath.LineTo(frame.Left + frame.Width * 0.59333f, frame.Top + frame.Height * 0.58667f);
            exitBottomItemsPath.Close();
            // This follows the same layered shadow sequence as drawExpand: a blurred silhouette
            // offset by dx and dy, recoloured through a SrcIn layer, with the fill drawn
            // untranslated afterward.
            shrink.Reset();
            shrink.IsAntialias = true;
            SKPaint copyShrink = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(copyShrink);
            canvas.Translate(shrinkShadow.dx, shrinkShadow.dy);
            SKPaint shrinkShadowCopy1 = shrink.Clone();
            shrinkShadow.setBlurOfPaint(shrinkShadowCopy1);
            canvas.DrawPath(exitBottomItemsPath, shrinkShadowCopy1);
            shrinkShadowCopy1.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shrinkShadowCopy1);
            canvas.DrawColor(shrinkShadow.color, SKBlendMode.Src);
            canvas.Restore();
            shrinkShadowCopy1.Dispose();
            canvas.Restore();
            shrink.Style = SKPaintStyle.Fill;
            shrink.Color = shrinkFill;
            canvas.DrawPath(exitBottomItemsPath, shrink);


            var exitTop = new SKRect(frame.Left + 88.5f, frame.Top + 10, frame.Left + 139.5f, frame.Top + 60);

            // ExitTopItemsPath Drawing
            SKPath exitTopItemsPath = PaintCacheGroup14.Path2;
            exitTopItemsPath.Reset();
            // This is the top-right arrow, with its head at (88.5,60) for a 150 by 150 frame. All
            // the CubicTo's points share height 0.4, which makes it a straight edge. The contour
            // ends near its start without a Close, and the fill closes it.
            exitTopItemsPath.MoveTo(frame.Left + frame.Width * 0.59f, frame.Top + frame.Height * 0.4f);
            exitTopItemsPath.CubicTo(frame.Left + frame.Width * 0.83676f, frame.Top + frame.Height * 0.4f, frame.Left + frame.Width * 0.83667f, frame.Top + frame.Height * 0.4f, frame.Left + frame.Width * 0.83667f, frame.Top + frame.Height * 0.4f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.83667f, frame.Top + frame.Height * 0.33333f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.72333f, frame.Top + frame.Height * 0.33333f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.93f, frame.Top + frame.Height * 0.12667f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.87f, frame.Top + frame.Height * 0.06667f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.66333f, frame.Top + frame.Height * 0.27333f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.66333f, frame.Top + frame.Height * 0.15333f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.59f, frame.Top + frame.Height * 0.15333f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.59333f, frame.Top + frame.Height * 0.15f);
            exitTopItemsPath.LineTo(frame.Left + frame.Width * 0.59333f, frame.Top + frame.Height * 0.15f);
            // Reset clears the style and colour set for the previous shape. No shadow layers are
            // used for this arrow, so only the fill reaches the canvas.
            shrink.Reset();
            shrink.IsAntialias = true;
            shrink.Style = SKPaintStyle.Fill;
            shrink.Color = Helpers.ColorWhite;
            canvas.DrawPath(exitTopItemsPath, shrink);


            var shrinkBitmapRect = new SKRect(frame.Left + 10, frame.Top + 87.5f, frame.Left + 62, frame.Top + 139.5f);

            // EnterBottomItemsPath Drawing
            SKPath enterBottomItemsPath = PaintCacheGroup14.Path3;
            enterBottomItemsPath.Reset();
            // This is the bottom-left arrow, with its head at (62,87.5) for a 150 by 150 frame.
            // The contour stays open, and the fill closes it back to that head.
            enterBottomItemsPath.MoveTo(frame.Left + frame.Width * 0.41333f, frame.Top + frame.Height * 0.58333f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.58333f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.66333f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.66333f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.06667f, frame.Top + frame.Height * 0.87f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.12667f, frame.Top + frame.Height * 0.93f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.72333f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.84333f);
            enterBottomItemsPath.LineTo(frame.Left + frame.Width * 0.41333f, frame.Top + frame.Height * 0.84333f);
            shrink.Reset();
            shrink.IsAntialias = true;
            shrink.Style = SKPaintStyle.Fill;
            shrink.Color = shrinkFill;
            canvas.DrawPath(enterBottomItemsPath, shrink);


            var enterTop = new SKRect(frame.Left + 10, frame.Top + 10, frame.Left + 61.5f, frame.Top + 61.5f);

            // EnterTopItemsPath Drawing
            SKPath enterTopItemsPath = PaintCacheGroup14.Path4;
            enterTopItemsPath.Reset();
            // This is the top-left arrow, with its head at (61.5,61.5) for a 150 by 150 frame, and
            // it is closed explicitly. As the last shape, it leaves the cached paint set to a
            // white fill until the next Reset.
            enterTopItemsPath.MoveTo(frame.Left + frame.Width * 0.41f, frame.Top + frame.Height * 0.41f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.40667f, frame.Top + frame.Height * 0.16667f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.32667f, frame.Top + frame.Height * 0.16667f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.32667f, frame.Top + frame.Height * 0.27333f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.12667f, frame.Top + frame.Height * 0.06667f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.06667f, frame.Top + frame.Height * 0.12667f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.33333f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.14333f, frame.Top + frame.Height * 0.33f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.14333f, frame.Top + frame.Height * 0.41f);
            enterTopItemsPath.LineTo(frame.Left + frame.Width * 0.41f, frame.Top + frame.Height * 0.41f);
            enterTopItemsPath.Close();
            shrink.Reset();
            shrink.IsAntialias = true;
            shrink.Style = SKPaintStyle.Fill;
            shrink.Color = shrinkFill;
            canvas.DrawPath(enterTopItemsPath, shrink);
        }
        #endregion

    }
}
