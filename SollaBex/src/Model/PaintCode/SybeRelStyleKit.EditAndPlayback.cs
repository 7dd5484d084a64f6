/*
 * Draws white icons on a SkiaSharp canvas inside a frame the caller passes in: an edit mark made
 * of three shapes, a play triangle, two pause bars, a filled oval, and a camera-like icon on a
 * colored rounded background. Most coordinates are a fraction of the frame's width or height added
 * to its left or top edge, so each icon stretches with the frame. Each shape is rebuilt in a
 * cached path and painted with a cached paint from a PaintCacheGroup holder, and both are reset
 * first, so calls that use the same group overwrite the same objects. Shapes with a shadow draw it
 * first inside two nested layers, restore both, and then draw the sharp fill on top.
 */
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {

        //// Drawing Methods

        public static void drawEdit(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame)
        {
            //// Color Declarations
            SkiaSharp.SKColor color = Helpers.ColorFromArgb(255, 255, 255, 255);

            //// Shadow Declarations
            var editShadow = PaintCacheGroup04.Shadow.get(Helpers.ColorBlack, 1, 1, 1);

            //// editIcon Drawing
            SkiaSharp.SKRect editIconRect = new SkiaSharp.SKRect(frame.Left + 47.5f, frame.Top + 54.5f, frame.Left + 62.5f, frame.Top + 70.5f);
            // Path1 of group 04 is reused on every call, so it is reset first. Without Reset, each
            // call would append another triangle to the one left by the previous call.
            var editIconPath = PaintCacheGroup04.Path1;
            {                editIconPath.Reset();
                // In a 120 by 120 frame these points are (50.5, 54.5), (62.5, 66.5) and (47.5,
                // 70.5), which matches the bounds in editIconRect. The fourth point repeats the
                // first before Close.
                editIconPath.MoveTo(frame.Left + frame.Width * 0.42083f, frame.Top + frame.Height * 0.45417f);
                editIconPath.LineTo(frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.55417f);
                editIconPath.LineTo(frame.Left + frame.Width * 0.39583f, frame.Top + frame.Height * 0.5875f);
                editIconPath.LineTo(frame.Left + frame.Width * 0.42083f, frame.Top + frame.Height * 0.45417f);
                editIconPath.Close();
            }
            // Paint1 is shared by all three shapes in this method. Reset drops the style and color
            // set by the previous shape or call, so the shadow clone below starts from default
            // settings.
            PaintCacheGroup04.Paint1.Reset();
            PaintCacheGroup04.Paint1.IsAntialias = true;
            {
                //// Shadow Begin
                SkiaSharp.SKPaint editIconFillPaint = Helpers.PaintWithAlpha(255);
                // The shadow goes into its own layer, composited back with the paint from
                // PaintWithAlpha(255). The matching Restore also undoes the Translate that
                // follows, so only the shadow is offset and the white fill is not.
                canvas.SaveLayer(editIconFillPaint);
                canvas.Translate(editShadow.dx, editShadow.dy);
                // The clone is taken before Style and Color are set, so the shadow shape uses the
                // reset paint. Its color does not matter, because the SrcIn step replaces it and
                // keeps only the shape's coverage.
                SkiaSharp.SKPaint shadowPaintCopy = PaintCacheGroup04.Paint1.Clone();
                // The blur is applied only to the clone, so the shared Paint1 used for the fill
                // stays sharp.
                editShadow.setBlurOfPaint(shadowPaintCopy);
                canvas.DrawPath(editIconPath, shadowPaintCopy);
                // With SrcIn on the clone, the next layer is kept on Restore only where the
                // blurred shape has already been drawn.
                shadowPaintCopy.BlendMode = SkiaSharp.SKBlendMode.SrcIn;
                canvas.SaveLayer(shadowPaintCopy);
                // DrawColor with Src floods the whole inner layer with the shadow color. The SrcIn
                // composite then cuts it down to the shape, which tints the mask.
                canvas.DrawColor(editShadow.color, SkiaSharp.SKBlendMode.Src);
                // Closes the inner layer and merges the tinted shadow into the outer layer.
                canvas.Restore();
                // The clone belongs to this shape only and is disposed after its last use as a
                // layer paint.
                shadowPaintCopy.Dispose();
                shadowPaintCopy = null;
                //// Shadow End
                canvas.Restore(); // Transparency Layer End

                // The fill is drawn after both layers are restored, so it sits on top of the
                // shadow at the untranslated position.
                PaintCacheGroup04.Paint1.Style = SkiaSharp.SKPaintStyle.Fill;
                PaintCacheGroup04.Paint1.Color = color;
                canvas.DrawPath(editIconPath, PaintCacheGroup04.Paint1);
            }


            //// CircleElipse_Drawing
            SkiaSharp.SKRect circleElipseRect = new SkiaSharp.SKRect(frame.Left + 52, frame.Top + 8, frame.Left + 109, frame.Top + 65);
            // Path2 outlines a small cap near the top right and a longer slanted body below it,
            // separated by a thin gap. Several cubics here have control points at or next to their
            // ends, so they trace straight edges.
            var circleElipsePath = PaintCacheGroup04.Path2;
            {
                circleElipsePath.Reset();
                // In a 120 by 120 frame the cap runs (97, 8), (109, 20), (102, 27), (90.5, 14.5).
                // The path then steps to (87.5, 17.5) to start the body.
                circleElipsePath.MoveTo(frame.Left + frame.Width * 0.80835f, frame.Top + frame.Height * 0.06668f);
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.80833f, frame.Top + frame.Height * 0.06667f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.16667f);
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.88268f, frame.Top + frame.Height * 0.19232f, frame.Left + frame.Width * 0.85f, frame.Top + frame.Height * 0.225f);
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.85f, frame.Top + frame.Height * 0.225f, frame.Left + frame.Width * 0.75417f, frame.Top + frame.Height * 0.12083f, frame.Left + frame.Width * 0.75417f, frame.Top + frame.Height * 0.12083f);
                circleElipsePath.LineTo(frame.Left + frame.Width * 0.72917f, frame.Top + frame.Height * 0.14583f);
                circleElipsePath.LineTo(frame.Left + frame.Width * 0.82917f, frame.Top + frame.Height * 0.24583f);
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.82945f, frame.Top + frame.Height * 0.24555f, frame.Left + frame.Width * 0.82917f, frame.Top + frame.Height * 0.24583f, frame.Left + frame.Width * 0.82917f, frame.Top + frame.Height * 0.24583f);
                // This cubic is the long straight edge of the body down to (64, 65) at 120 by 120.
                // The next LineTo crosses the end to (52, 53), on a line parallel to the small
                // triangle's upper edge and about 2.1 units from it.
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.71913f, frame.Top + frame.Height * 0.35587f, frame.Left + frame.Width * 0.53333f, frame.Top + frame.Height * 0.54167f, frame.Left + frame.Width * 0.53333f, frame.Top + frame.Height * 0.54167f);
                circleElipsePath.LineTo(frame.Left + frame.Width * 0.43333f, frame.Top + frame.Height * 0.44167f);
                // Runs back up the other long edge to (87.5, 17.5). The following cubics retrace
                // the step to the cap and close at the start point.
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.43358f, frame.Top + frame.Height * 0.44142f, frame.Left + frame.Width * 0.72931f, frame.Top + frame.Height * 0.14569f, frame.Left + frame.Width * 0.72931f, frame.Top + frame.Height * 0.14569f);
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.72917f, frame.Top + frame.Height * 0.14583f, frame.Left + frame.Width * 0.75417f, frame.Top + frame.Height * 0.12083f, frame.Left + frame.Width * 0.75417f, frame.Top + frame.Height * 0.12083f);
                circleElipsePath.CubicTo(frame.Left + frame.Width * 0.78685f, frame.Top + frame.Height * 0.08815f, frame.Left + frame.Width * 0.80833f, frame.Top + frame.Height * 0.06667f, frame.Left + frame.Width * 0.80833f, frame.Top + frame.Height * 0.06667f);
                // The start point differs from the previous end only in the fifth decimal, and
                // this LineTo joins the two before Close.
                circleElipsePath.LineTo(frame.Left + frame.Width * 0.80835f, frame.Top + frame.Height * 0.06668f);
                circleElipsePath.Close();
            }
            // Reset again, because the previous block left Paint1 with the fill style and the
            // white color. The same editShadow serves all three shapes.
            PaintCacheGroup04.Paint1.Reset();
            PaintCacheGroup04.Paint1.IsAntialias = true;
            {
                //// Shadow Begin
                SkiaSharp.SKPaint circleElipseFillPaint = Helpers.PaintWithAlpha(255);
                // Same two-layer shadow sequence as for the triangle: draw the offset blurred
                // mask, tint it through an SrcIn layer, then restore both layers before the sharp
                // fill.
                canvas.SaveLayer(circleElipseFillPaint);
                canvas.Translate(editShadow.dx, editShadow.dy);
                SkiaSharp.SKPaint shadowPaintCopy = PaintCacheGroup04.Paint1.Clone();
                editShadow.setBlurOfPaint(shadowPaintCopy);
                canvas.DrawPath(circleElipsePath, shadowPaintCopy);
                shadowPaintCopy.BlendMode = SkiaSharp.SKBlendMode.SrcIn;
                canvas.SaveLayer(shadowPaintCopy);
                canvas.DrawColor(editShadow.color, SkiaSharp.SKBlendMode.Src);
                canvas.Restore();
                shadowPaintCopy.Dispose();
                shadowPaintCopy = null;
                //// Shadow End
                canvas.Restore(); // Transparency Layer End

                PaintCacheGroup04.Paint1.Style = SkiaSharp.SKPaintStyle.Fill;
                PaintCacheGroup04.Paint1.Color = color;
                canvas.DrawPath(circleElipsePath, PaintCacheGroup04.Paint1);
            }
            
            //// Rectangle Drawing
            SkiaSharp.SKRect rectangleRect = new SkiaSharp.SKRect(frame.Left + 10, frame.Top + 10, frame.Left + 109, frame.Top + 109);
            // Path3 is a thick rounded square band that is open at the top right. In a 120 by 120
            // frame its inner edge spans 19 to 100 and its outer edge 10 to 109, so the band is 9
            // units wide. It stops at x = 78 on top and at y = 42 on the right, leaving room for
            // the slanted body.
            var rectanglePath = PaintCacheGroup04.Path3;
            {
                rectanglePath.Reset();
                // Tracing starts on the inner top edge at the opening, goes around the inner edge,
                // steps out, and comes back along the outer edge. One closed contour therefore
                // outlines the whole band and needs no hole.
                rectanglePath.MoveTo(frame.Left + frame.Width * 0.65f, frame.Top + frame.Height * 0.15833f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.22203f, frame.Top + frame.Height * 0.15833f);
                // Inner corners curve over about 0.064 of the frame, roughly 7.6 units at 120. The
                // outer corners further on curve over about 0.153, roughly 18.3 units, so the band
                // looks wider at its corners.
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.20369f, frame.Top + frame.Height * 0.15833f, frame.Left + frame.Width * 0.19452f, frame.Top + frame.Height * 0.15833f, frame.Left + frame.Width * 0.18465f, frame.Top + frame.Height * 0.16145f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.17387f, frame.Top + frame.Height * 0.16538f, frame.Left + frame.Width * 0.16538f, frame.Top + frame.Height * 0.17387f, frame.Left + frame.Width * 0.16145f, frame.Top + frame.Height * 0.18465f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.16106f, frame.Top + frame.Height * 0.18625f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.15833f, frame.Top + frame.Height * 0.19452f, frame.Left + frame.Width * 0.15833f, frame.Top + frame.Height * 0.20369f, frame.Left + frame.Width * 0.15833f, frame.Top + frame.Height * 0.22203f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.15833f, frame.Top + frame.Height * 0.76964f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.15833f, frame.Top + frame.Height * 0.78798f, frame.Left + frame.Width * 0.15833f, frame.Top + frame.Height * 0.79715f, frame.Left + frame.Width * 0.16145f, frame.Top + frame.Height * 0.80702f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.16538f, frame.Top + frame.Height * 0.8178f, frame.Left + frame.Width * 0.17387f, frame.Top + frame.Height * 0.82629f, frame.Left + frame.Width * 0.18465f, frame.Top + frame.Height * 0.83021f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.18625f, frame.Top + frame.Height * 0.8306f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.19452f, frame.Top + frame.Height * 0.83333f, frame.Left + frame.Width * 0.20369f, frame.Top + frame.Height * 0.83333f, frame.Left + frame.Width * 0.22203f, frame.Top + frame.Height * 0.83333f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.76964f, frame.Top + frame.Height * 0.83333f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.78798f, frame.Top + frame.Height * 0.83333f, frame.Left + frame.Width * 0.79715f, frame.Top + frame.Height * 0.83333f, frame.Left + frame.Width * 0.80702f, frame.Top + frame.Height * 0.83021f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.8178f, frame.Top + frame.Height * 0.82629f, frame.Left + frame.Width * 0.82629f, frame.Top + frame.Height * 0.8178f, frame.Left + frame.Width * 0.83021f, frame.Top + frame.Height * 0.80702f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.8306f, frame.Top + frame.Height * 0.80542f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.79715f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.78798f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.76964f);
                // From the inner bottom-right corner the edge runs straight up to y = 0.35. Its
                // control points share one x, which keeps the cubic straight.
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.76964f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.51183f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.35f);
                // Steps out across the band width to the outer edge, closing the lower end of the
                // opening.
                rectanglePath.LineTo(frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.35f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.50284f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.75547f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.75547f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.79948f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.82149f, frame.Left + frame.Width * 0.90178f, frame.Top + frame.Height * 0.84134f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.90084f, frame.Top + frame.Height * 0.84518f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.89143f, frame.Top + frame.Height * 0.87105f, frame.Left + frame.Width * 0.87105f, frame.Top + frame.Height * 0.89143f, frame.Left + frame.Width * 0.84518f, frame.Top + frame.Height * 0.90084f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.82149f, frame.Top + frame.Height * 0.90833f, frame.Left + frame.Width * 0.79948f, frame.Top + frame.Height * 0.90833f, frame.Left + frame.Width * 0.75547f, frame.Top + frame.Height * 0.90833f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.2362f, frame.Top + frame.Height * 0.90833f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.19218f, frame.Top + frame.Height * 0.90833f, frame.Left + frame.Width * 0.17017f, frame.Top + frame.Height * 0.90833f, frame.Left + frame.Width * 0.15033f, frame.Top + frame.Height * 0.90178f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.14648f, frame.Top + frame.Height * 0.90084f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.12062f, frame.Top + frame.Height * 0.89143f, frame.Left + frame.Width * 0.10024f, frame.Top + frame.Height * 0.87105f, frame.Left + frame.Width * 0.09082f, frame.Top + frame.Height * 0.84518f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.82149f, frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.79948f, frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.75547f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.2362f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.19218f, frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.17017f, frame.Left + frame.Width * 0.08988f, frame.Top + frame.Height * 0.15033f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.09082f, frame.Top + frame.Height * 0.14648f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.09868f, frame.Top + frame.Height * 0.1249f, frame.Left + frame.Width * 0.11417f, frame.Top + frame.Height * 0.10713f, frame.Left + frame.Width * 0.13412f, frame.Top + frame.Height * 0.09637f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.13807f, frame.Top + frame.Height * 0.09424f, frame.Left + frame.Width * 0.1422f, frame.Top + frame.Height * 0.09238f, frame.Left + frame.Width * 0.14648f, frame.Top + frame.Height * 0.09082f);
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.17017f, frame.Top + frame.Height * 0.08333f, frame.Left + frame.Width * 0.19218f, frame.Top + frame.Height * 0.08333f, frame.Left + frame.Width * 0.2362f, frame.Top + frame.Height * 0.08333f);
                rectanglePath.LineTo(frame.Left + frame.Width * 0.65f, frame.Top + frame.Height * 0.08333f);
                // The outer top edge ended at x = 0.65. This straight cubic drops back down to the
                // start point, closing the left end of the opening.
                rectanglePath.CubicTo(frame.Left + frame.Width * 0.65f, frame.Top + frame.Height * 0.1011f, frame.Left + frame.Width * 0.65f, frame.Top + frame.Height * 0.12892f, frame.Left + frame.Width * 0.65f, frame.Top + frame.Height * 0.15833f);
                rectanglePath.Close();
            }
            // Reset clears the fill settings left by the slanted shape before cloning for the
            // band's shadow.
            PaintCacheGroup04.Paint1.Reset();
            PaintCacheGroup04.Paint1.IsAntialias = true;
            {
                //// Shadow Begin
                SkiaSharp.SKPaint rectangleFillPaint = Helpers.PaintWithAlpha(255);
                // The band's shadow follows the same steps, with the same offset and blur as the
                // other two shapes.
                canvas.SaveLayer(rectangleFillPaint);
                canvas.Translate(editShadow.dx, editShadow.dy);
                SkiaSharp.SKPaint shadowPaintCopy = PaintCacheGroup04.Paint1.Clone();
                editShadow.setBlurOfPaint(shadowPaintCopy);
                canvas.DrawPath(rectanglePath, shadowPaintCopy);
                shadowPaintCopy.BlendMode = SkiaSharp.SKBlendMode.SrcIn;
                canvas.SaveLayer(shadowPaintCopy);
                canvas.DrawColor(editShadow.color, SkiaSharp.SKBlendMode.Src);
                canvas.Restore();
                shadowPaintCopy.Dispose();
                shadowPaintCopy = null;
                //// Shadow End
                canvas.Restore(); // Transparency Layer End

                // Drawn last, the white band covers any shadow the earlier shapes cast onto its
                // area.
                PaintCacheGroup04.Paint1.Style = SkiaSharp.SKPaintStyle.Fill;
                PaintCacheGroup04.Paint1.Color = color;
                canvas.DrawPath(rectanglePath, PaintCacheGroup04.Paint1);
            }
        }

        /// <summary>
        /// Draws a white play triangle with an offset shadow. The apex is at 84 percent of the
        /// width and half the height, and the back edge is at 16 percent of the width from 11 to 89
        /// percent of the height. A 100 by 100 frame gives (84, 50), (16, 11) and (16, 89).
        /// </summary>
        public static void drawPlay(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame)
        {
            //// Color Declarations
            SkiaSharp.SKColor color6 = Helpers.ColorWhite;

            //// Shadow Declarations
            var triangleShadow = PaintCacheGroup05.Shadow.get(Helpers.ColorBlack, 2, 2, 0);

            //// Triangle Drawing
            SkiaSharp.SKRect triangleRect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor((frame.Width - 112.88f) * 0.5f - 0.06f) + 0.56f, frame.Top + (float)Math.Floor((frame.Height - 129.48f) * 0.5f + 0.24f) + 0.26f, frame.Left + (float)Math.Floor((frame.Width - 112.88f) * 0.5f - 0.06f) + 0.56f + 112.88f, frame.Top + (float)Math.Floor((frame.Height - 129.48f) * 0.5f + 0.24f) + 0.26f + 129.48f);
            // Group 05 has its own path and paint, so this method does not overwrite the objects
            // used by drawEdit.
            var trianglePath = PaintCacheGroup05.Path1;
            {
                trianglePath.Reset();
                trianglePath.MoveTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.5f);
                trianglePath.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.11f);
                trianglePath.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.89f);
                trianglePath.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.5f);
                trianglePath.Close();
            }
            // Reset clears state left on the shared paint by an earlier call, since Style and
            // Color are set on it later in this method.
            PaintCacheGroup05.Paint1.Reset();
            PaintCacheGroup05.Paint1.IsAntialias = true;
            {
                //// Shadow Begin
                SkiaSharp.SKPaint triangleFillPaint = Helpers.PaintWithAlpha(255);
                // Mirrors the shadow pass in drawEdit: the translated, blurred clone draws the
                // triangle, an SrcIn layer tints it with triangleShadow.color, and two Restores
                // undo the translate before the white fill.
                canvas.SaveLayer(triangleFillPaint);
                canvas.Translate(triangleShadow.dx, triangleShadow.dy);
                SkiaSharp.SKPaint shadowPaintCopy = PaintCacheGroup05.Paint1.Clone();
                triangleShadow.setBlurOfPaint(shadowPaintCopy);
                canvas.DrawPath(trianglePath, shadowPaintCopy);
                shadowPaintCopy.BlendMode = SkiaSharp.SKBlendMode.SrcIn;
                canvas.SaveLayer(shadowPaintCopy);
                canvas.DrawColor(triangleShadow.color, SkiaSharp.SKBlendMode.Src);
                canvas.Restore();
                shadowPaintCopy.Dispose();
                shadowPaintCopy = null;
                //// Shadow End
                canvas.Restore(); // Transparency Layer End

                // The fill uses the same path as the shadow, so the shadow shows only where the
                // offset pushes it past the triangle's edges.
                PaintCacheGroup05.Paint1.Style = SkiaSharp.SKPaintStyle.Fill;
                PaintCacheGroup05.Paint1.Color = color6;
                canvas.DrawPath(trianglePath, PaintCacheGroup05.Paint1);
            }
        }

        /// <summary>
        /// Draws two white pause bars, each with its own shadow. Bar edges are rounded to whole
        /// units with Math.Floor(x + 0.5) before being added to the frame origin. For a 100 by 100
        /// frame the left bar spans x 18 to 44, the right bar x 56 to 82 (both 26 wide), and both
        /// span y 13 to 87.
        /// </summary>
        public static void drawPause(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame)
        {
            //// Color Declarations
            SkiaSharp.SKColor color6 = Helpers.ColorWhite;

            //// Shadow Declarations
            var leftShadow = PaintCacheGroup06.Shadow.get(Helpers.ColorBlack, 2, 2, 0);

            //// Left Drawing
            SkiaSharp.SKRect leftRect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.18072f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.13253f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.43976f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.86747f + 0.5f));
            // The four corners of leftRect are added in turn, so the path is an axis-aligned
            // rectangle on whole-unit offsets from the frame origin.
            var leftPath = PaintCacheGroup06.Path1;
            {
                leftPath.Reset();
                leftPath.MoveTo(leftRect.Left, leftRect.Top);
                leftPath.LineTo(leftRect.Right, leftRect.Top);
                leftPath.LineTo(leftRect.Right, leftRect.Bottom);
                leftPath.LineTo(leftRect.Left, leftRect.Bottom);
                leftPath.Close();
            }
            // Paint1 of group 06 is reused for both bars and across calls, so it is reset before
            // each bar.
            PaintCacheGroup06.Paint1.Reset();
            PaintCacheGroup06.Paint1.IsAntialias = true;
            {
                //// Shadow Begin
                SkiaSharp.SKPaint leftFillPaint = Helpers.PaintWithAlpha(255);
                // Same layered shadow steps as the other icons: offset and blur the mask, tint it
                // with SrcIn, and restore both layers so the fill is not shifted.
                canvas.SaveLayer(leftFillPaint);
                canvas.Translate(leftShadow.dx, leftShadow.dy);
                SkiaSharp.SKPaint shadowPaintCopy = PaintCacheGroup06.Paint1.Clone();
                leftShadow.setBlurOfPaint(shadowPaintCopy);
                canvas.DrawPath(leftPath, shadowPaintCopy);
                shadowPaintCopy.BlendMode = SkiaSharp.SKBlendMode.SrcIn;
                canvas.SaveLayer(shadowPaintCopy);
                canvas.DrawColor(leftShadow.color, SkiaSharp.SKBlendMode.Src);
                canvas.Restore();
                shadowPaintCopy.Dispose();
                shadowPaintCopy = null;
                //// Shadow End
                canvas.Restore(); // Transparency Layer End

                // The left bar is filled before the right bar's path is built. Each bar is
                // shadowed and filled in turn, not both shadows first.
                PaintCacheGroup06.Paint1.Style = SkiaSharp.SKPaintStyle.Fill;
                PaintCacheGroup06.Paint1.Color = color6;
                canvas.DrawPath(leftPath, PaintCacheGroup06.Paint1);
            }


            //// Right Drawing
            SkiaSharp.SKRect rightRect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.56024f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.13253f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.81928f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.86747f + 0.5f));
            // The right bar uses Path2 but shares Paint1 and the leftShadow settings, so both bars
            // get the same shadow offset and blur.
            var rightPath = PaintCacheGroup06.Path2;
            {
                rightPath.Reset();
                rightPath.MoveTo(rightRect.Left, rightRect.Top);
                rightPath.LineTo(rightRect.Right, rightRect.Top);
                rightPath.LineTo(rightRect.Right, rightRect.Bottom);
                rightPath.LineTo(rightRect.Left, rightRect.Bottom);
                rightPath.Close();
            }
            // Reset is needed because the left bar's fill set Style and Color on Paint1, and the
            // next clone must start from the reset paint.
            PaintCacheGroup06.Paint1.Reset();
            PaintCacheGroup06.Paint1.IsAntialias = true;
            {
                //// Shadow Begin
                SkiaSharp.SKPaint rightFillPaint = Helpers.PaintWithAlpha(255);
                // Layers and translate are opened and closed exactly as for the left bar, so the
                // canvas state after this block matches its state on entry.
                canvas.SaveLayer(rightFillPaint);
                canvas.Translate(leftShadow.dx, leftShadow.dy);
                SkiaSharp.SKPaint shadowPaintCopy = PaintCacheGroup06.Paint1.Clone();
                leftShadow.setBlurOfPaint(shadowPaintCopy);
                canvas.DrawPath(rightPath, shadowPaintCopy);
                shadowPaintCopy.BlendMode = SkiaSharp.SKBlendMode.SrcIn;
                canvas.SaveLayer(shadowPaintCopy);
                canvas.DrawColor(leftShadow.color, SkiaSharp.SKBlendMode.Src);
                canvas.Restore();
                shadowPaintCopy.Dispose();
                shadowPaintCopy = null;
                //// Shadow End
                canvas.Restore(); // Transparency Layer End

                // Style and Color are set again here because Reset cleared them.
                PaintCacheGroup06.Paint1.Style = SkiaSharp.SKPaintStyle.Fill;
                PaintCacheGroup06.Paint1.Color = color6;
                canvas.DrawPath(rightPath, PaintCacheGroup06.Paint1);
            }
        }

        /// <summary>
        /// Fills an oval inscribed in the whole frame with the given color and no shadow. A square
        /// frame gives a circle.
        /// </summary>
        public static void drawCircle(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame)
        {
            //// Color Declarations
            SkiaSharp.SKColor color = Helpers.ColorFromArgb(255, 255, 255, 255);

            //// ovalRect
            SkiaSharp.SKRect ovalRect = new SkiaSharp.SKRect(frame.Left, frame.Top, frame.Right, frame.Bottom);
            var ovalPath = PaintCacheGroup07.Path1;
            {                ovalPath.Reset();
                // AddOval uses the frame bounds directly, so the oval touches all four frame
                // edges.
                ovalPath.AddOval(ovalRect);
            }
            // The paint is reset and then fully set before the single draw, since Paint1 of group
            // 07 is reused on each call.
            PaintCacheGroup07.Paint1.Reset();
            PaintCacheGroup07.Paint1.IsAntialias = true;
            PaintCacheGroup07.Paint1.Style = SkiaSharp.SKPaintStyle.Fill;
            PaintCacheGroup07.Paint1.Color = color;
            canvas.DrawPath(ovalPath, PaintCacheGroup07.Paint1);
        }

        /// <summary>
        /// Draws a rounded rectangle background over the frame, then two white shapes on it: a
        /// camera body on the left and a left-pointing triangle on the right. One cached paint,
        /// fillColor10, is reset and recolored before each of the three fills, so the order of the
        /// draws decides what ends up on top.
        /// </summary>
        public static void drawMovieIcon(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame)
        {
            //// Color Declarations
            var fillColor10 = PaintCacheGroup08.Paint1;
            SkiaSharp.SKColor color = Helpers.ColorFromArgb(255, 255, 255, 255);

            //// videosendRect
            SkiaSharp.SKRect videosendRect = new SkiaSharp.SKRect(frame.Left, frame.Top, frame.Left + (float)Math.Floor(frame.Width + 0.5f), frame.Top + (float)Math.Floor(frame.Height + 0.5f));
            // The right and bottom edges are the frame width and height rounded to whole units.
            // For a frame 40.3 wide, Math.Floor(40.8) gives 40, so the rectangle ends at Left +
            // 40.
            var videosendPath = PaintCacheGroup08.Path1;
            {                videosendPath.Reset();
                // AddRoundRect gives the background corners of radius 2 in both directions,
                // whatever the frame size.
                videosendPath.AddRoundRect(videosendRect, 2, 2);
            }
            // fillColor10 is the cached Paint1 of group 08, so it may still hold settings from the
            // last call until this Reset.
            fillColor10.Reset();
            fillColor10.IsAntialias = true;
            fillColor10.Style = SkiaSharp.SKPaintStyle.Fill;
            fillColor10.Color = Helpers.ColorFromArgb(255, 0, 0, 255);
            canvas.DrawPath(videosendPath, fillColor10);


            //// webcamRect
            SkiaSharp.SKRect webcamRect = new SkiaSharp.SKRect(frame.Left + 25, frame.Top + 13, frame.Left + 25 + 12, frame.Top + 13 + 13);

            //// movieArrowPath_Drawing
            var movieArrowPathPath = PaintCacheGroup08.Path2;
            {                movieArrowPathPath.Reset();
                // The triangle's right edge is vertical at 92.5 percent of the width, from 32.5 to
                // 65 percent of the height, and its tip is at 62.5 percent of the width. For a 40
                // by 40 frame that gives (37, 13), (37, 26) and (25, 19.68).
                movieArrowPathPath.MoveTo(frame.Left + frame.Width * 0.925f, frame.Top + frame.Height * 0.325f);
                movieArrowPathPath.LineTo(frame.Left + frame.Width * 0.925f, frame.Top + frame.Height * 0.65f);
                movieArrowPathPath.LineTo(frame.Left + frame.Width * 0.625f, frame.Top + frame.Height * 0.49189f);
                movieArrowPathPath.LineTo(frame.Left + frame.Width * 0.925f, frame.Top + frame.Height * 0.325f);
                movieArrowPathPath.Close();
            }
            // Reset before recoloring so no setting from the background fill carries over to the
            // white shapes.
            fillColor10.Reset();
            fillColor10.IsAntialias = true;
            fillColor10.Style = SkiaSharp.SKPaintStyle.Fill;
            fillColor10.Color = Helpers.ColorWhite;
            canvas.DrawPath(movieArrowPathPath, fillColor10);


            //// whangRect
            SkiaSharp.SKRect whangRect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor((frame.Width - 19f) * 0.19048f + 0.5f), frame.Top + (float)Math.Floor((frame.Height - 27f) * 0.46154f + 0.5f), frame.Left + (float)Math.Floor((frame.Width - 19f) * 0.19048f + 0.5f) + 19f, frame.Top + (float)Math.Floor((frame.Height - 27f) * 0.46154f + 0.5f) + 27f);

            //// movieCameraBody_Drawing
            var movieCameraBodyPath = PaintCacheGroup08.Path3;
            {
                movieCameraBodyPath.Reset();
                // The body is a rounded rectangle from 10 to 57.5 percent of the width and 15 to
                // 82.5 percent of the height, about 4 to 23 by 6 to 33 in a 40 by 40 frame. The
                // short LineTo steps between cubics join each corner curve to its straight side.
                movieCameraBodyPath.MoveTo(frame.Left + frame.Width * 0.53681f, frame.Top + frame.Height * 0.15428f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.539f, frame.Top + frame.Height * 0.15489f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.55375f, frame.Top + frame.Height * 0.16104f, frame.Left + frame.Width * 0.56536f, frame.Top + frame.Height * 0.17435f, frame.Left + frame.Width * 0.57073f, frame.Top + frame.Height * 0.19125f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.575f, frame.Top + frame.Height * 0.20673f, frame.Left + frame.Width * 0.575f, frame.Top + frame.Height * 0.2211f, frame.Left + frame.Width * 0.575f, frame.Top + frame.Height * 0.24986f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.575f, frame.Top + frame.Height * 0.72514f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.575f, frame.Top + frame.Height * 0.7539f, frame.Left + frame.Width * 0.575f, frame.Top + frame.Height * 0.76827f, frame.Left + frame.Width * 0.57127f, frame.Top + frame.Height * 0.78124f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.57073f, frame.Top + frame.Height * 0.78375f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.56536f, frame.Top + frame.Height * 0.80065f, frame.Left + frame.Width * 0.55375f, frame.Top + frame.Height * 0.81396f, frame.Left + frame.Width * 0.539f, frame.Top + frame.Height * 0.82011f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.5255f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.51296f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.48787f, frame.Top + frame.Height * 0.825f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.18713f, frame.Top + frame.Height * 0.825f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.16204f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.1495f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.13819f, frame.Top + frame.Height * 0.82072f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.136f, frame.Top + frame.Height * 0.82011f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.12125f, frame.Top + frame.Height * 0.81396f, frame.Left + frame.Width * 0.10964f, frame.Top + frame.Height * 0.80065f, frame.Left + frame.Width * 0.10427f, frame.Top + frame.Height * 0.78375f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.76827f, frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.7539f, frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.72514f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.24986f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.2211f, frame.Left + frame.Width * 0.1f, frame.Top + frame.Height * 0.20673f, frame.Left + frame.Width * 0.10373f, frame.Top + frame.Height * 0.19376f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.10427f, frame.Top + frame.Height * 0.19125f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.10964f, frame.Top + frame.Height * 0.17435f, frame.Left + frame.Width * 0.12125f, frame.Top + frame.Height * 0.16104f, frame.Left + frame.Width * 0.136f, frame.Top + frame.Height * 0.15489f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.1495f, frame.Top + frame.Height * 0.15f, frame.Left + frame.Width * 0.16204f, frame.Top + frame.Height * 0.15f, frame.Left + frame.Width * 0.18713f, frame.Top + frame.Height * 0.15f);
                movieCameraBodyPath.LineTo(frame.Left + frame.Width * 0.48787f, frame.Top + frame.Height * 0.15f);
                movieCameraBodyPath.CubicTo(frame.Left + frame.Width * 0.51296f, frame.Top + frame.Height * 0.15f, frame.Left + frame.Width * 0.5255f, frame.Top + frame.Height * 0.15f, frame.Left + frame.Width * 0.53681f, frame.Top + frame.Height * 0.15428f);
                movieCameraBodyPath.Close();
            }
            // The body ends at 57.5 percent of the width and the triangle starts at 62.5 percent,
            // so the two white shapes do not overlap. Both are drawn over the background.
            fillColor10.Reset();
            fillColor10.IsAntialias = true;
            fillColor10.Style = SkiaSharp.SKPaintStyle.Fill;
            fillColor10.Color = Helpers.ColorWhite;
            canvas.DrawPath(movieCameraBodyPath, fillColor10);
        }
    }
}
