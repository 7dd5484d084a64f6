/*
 * Draws two icons onto a SkiaSharp canvas. Every path point is a fraction of the caller's frame,
 * so each shape stretches with the frame's width and height. drawTripodJoystick fills a
 * translucent ring and eight small triangles around it. The triangle whose code equals
 * selectedArrow is filled red and the others white, and each shape then gets a thin white outline
 * laid over a blurred, tinted copy built from the shared FilterAssets.Shadow. drawGear only
 * strokes an eight-toothed outline with a round centre hole. Both methods take their paints and
 * paths from FilterAssets or CropAssets, reset them before reuse, and pair every canvas save with
 * a restore.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{

    public partial class SybeRelStyleKit
    {



        //// Drawing Methods

        public static void drawTripodJoystick(SKCanvas canvas, SKRect frame, float selectedArrow)
        {
            //// Color Declarations
            SKPaint fillPaint = SybeRelStyleKit.FilterAssets.FillPaint;
            SKColor white = Helpers.ColorFromArgb(255, 255, 255, 255);
            SKColor red = Helpers.ColorFromArgb(255, 255, 0, 0);
            // halfWhite is used only for the ring's fill; every triangle fill uses white or red,
            // and every outline uses white.
            SKColor halfWhite = Helpers.ColorFromArgb(128, 128, 128, 128);

            // One shadow object is built per call and read by all nine outline passes below. It is
            // requested with white, offset arguments 0.0 and 0.0 and a blur argument of 5.0. The
            // passes use its dx, dy, color and setBlurOfPaint, so a change here alters the glow on
            // the ring and every triangle alike.
            var shadow = SybeRelStyleKit.FilterAssets.Shadow.get(white, 0.0f, 0.0f, 5.0f);
            // selectedArrow is a float compared by exact equality. Codes 1, 2, 4, 5, 6, 8, 9 and
            // 10 each turn one triangle red; any other value, such as 0, 3, 7 or 2.5, leaves all
            // eight white. Trace each colour to its DrawPath below: 1 fills the top triangle, 2
            // the bottom, 8 the right, 4 the left, 9 the upper right, 5 the upper left, 10 the
            // lower right and 6 the lower left.
            SKColor leftArrowColor = 10.0f == selectedArrow ? red : white;
            SKColor downRightArrowColor = 6.0f == selectedArrow ? red : white;
            SKColor downLeftArrowColor = 5.0f == selectedArrow ? red : white;
            SKColor rightArrowColor = 9.0f == selectedArrow ? red : white;
            SKColor upArrowColor = 2.0f == selectedArrow ? red : white;
            SKColor upRightArrowColor = 1.0f == selectedArrow ? red : white;
            SKColor downArrowColor = 4.0f == selectedArrow ? red : white;
            SKColor rightArrowColor0 = 8.0f == selectedArrow ? red : white;

            //// Frames
            SKRect shadowArea = new SKRect(frame.Left + 4.0f, frame.Top + 4.0f, frame.Left + 96.0f, frame.Top + 96.0f);

            //// Resources
            SKPath funnelPath = SybeRelStyleKit.FilterAssets.FunnelPath;
            // The shared path is cleared first. Without Reset, this call's contours would be
            // appended to whatever geometry the path already holds.
            funnelPath.Reset();
            // First contour: an inner circle of four cubic arcs around the frame centre. For a
            // 100×100 frame at the origin it starts at (26.975, 26.975). The first arc's midpoint
            // is x = 0.25×26.975 + 0.75×14.259 ≈ 17.44 at y = 50, which gives a radius of about
            // 32.6.
            funnelPath.MoveTo(frame.Left + 0.26975f * frame.Width, frame.Top + 0.26975f * frame.Height);
            funnelPath.CubicTo(frame.Left + 0.14259f * frame.Width, frame.Top + 0.39691f * frame.Height, frame.Left + 0.14259f * frame.Width, frame.Top + 0.60309f * frame.Height, frame.Left + 0.26975f * frame.Width, frame.Top + 0.73025f * frame.Height);
            funnelPath.CubicTo(frame.Left + 0.39692f * frame.Width, frame.Top + 0.85741f * frame.Height, frame.Left + 0.60308f * frame.Width, frame.Top + 0.85741f * frame.Height, frame.Left + 0.73025f * frame.Width, frame.Top + 0.73025f * frame.Height);
            funnelPath.CubicTo(frame.Left + 0.85741f * frame.Width, frame.Top + 0.60309f * frame.Height, frame.Left + 0.85741f * frame.Width, frame.Top + 0.39691f * frame.Height, frame.Left + 0.73025f * frame.Width, frame.Top + 0.26975f * frame.Height);
            funnelPath.CubicTo(frame.Left + 0.60308f * frame.Width, frame.Top + 0.14259f * frame.Height, frame.Left + 0.39692f * frame.Width, frame.Top + 0.14259f * frame.Height, frame.Left + 0.26975f * frame.Width, frame.Top + 0.26975f * frame.Height);
            funnelPath.Close();
            // Second contour: the outer circle, traced in the opposite rotation to the inner one.
            // Its control points reach -0.00491 and 1.00491 of the frame, but each arc's midpoint
            // lies at 0.25×0.82527 + 0.75×1.00491 ≈ 0.96. The curve therefore stays inside the
            // frame, with a radius near 0.46 of its size.
            funnelPath.MoveTo(frame.Left + 0.82527f * frame.Width, frame.Top + 0.17473f * frame.Height);
            funnelPath.CubicTo(frame.Left + 1.00491f * frame.Width, frame.Top + 0.35437f * frame.Height, frame.Left + 1.00491f * frame.Width, frame.Top + 0.64563f * frame.Height, frame.Left + 0.82527f * frame.Width, frame.Top + 0.82527f * frame.Height);
            funnelPath.CubicTo(frame.Left + 0.64563f * frame.Width, frame.Top + 1.00491f * frame.Height, frame.Left + 0.35437f * frame.Width, frame.Top + 1.00491f * frame.Height, frame.Left + 0.17473f * frame.Width, frame.Top + 0.82527f * frame.Height);
            funnelPath.CubicTo(frame.Left + -0.00491f * frame.Width, frame.Top + 0.64563f * frame.Height, frame.Left + -0.00491f * frame.Width, frame.Top + 0.35437f * frame.Height, frame.Left + 0.17473f * frame.Width, frame.Top + 0.17473f * frame.Height);
            funnelPath.CubicTo(frame.Left + 0.35437f * frame.Width, frame.Top + -0.00491f * frame.Height, frame.Left + 0.64563f * frame.Width, frame.Top + -0.00491f * frame.Height, frame.Left + 0.82527f * frame.Width, frame.Top + 0.17473f * frame.Height);
            funnelPath.Close();

            // The two loops run in opposite directions, so under a winding fill the centre disc
            // nets to zero. Only the band between radii of roughly 0.33 and 0.46 gets the
            // halfWhite fill.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = halfWhite;
            canvas.DrawPath(funnelPath,fillPaint);

            //// facet 1 Drawing
            fillPaint.Reset();
            // Each outline pass strokes at a fixed 1.0 width that does not depend on frame, so
            // outlines keep the same thickness whatever size the icon is drawn at.
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            // This Save pairs with the last Restore of the block. Inside it, SaveLayer opens an
            // offscreen layer that collects the blurred glow before it is merged onto the canvas.
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            // The paint from Helpers.PaintWithAlpha(255) is handed to SaveLayer and used when that
            // layer is merged back at its matching Restore.
            var facet1SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet1SKPaint);
            // The offset is applied after SaveLayer, so it belongs to the layer's saved state. The
            // second Restore below undoes it, and the sharp outline is then drawn without the
            // shift.
            canvas.Translate(shadow.dx, shadow.dy);
            // The clone is taken after the stroke settings, so the glow uses the same 1.0 stroke.
            // The blur and the later blend mode are applied to the clone only, which leaves
            // fillPaint unchanged for the sharp outline.
            var shadowPaint = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint);
            canvas.DrawPath(funnelPath,shadowPaint);


            // Tinting step: SrcIn keeps colour only where the blurred stroke already has coverage.
            // The nested layer is flooded with shadow.color in Src mode, so restoring it recolours
            // just the blurred shape rather than the whole layer.
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            // The clone is disposed only after the tint layer that used it has been restored.
            shadowPaint.Dispose();

            // The order of these three lines matters. This Restore merges the glow layer and drops
            // the translation. The DrawPath then puts the sharp white outline on top of the glow,
            // and the final Restore closes the outer Save. Drawing before this Restore would place
            // the outline inside the shifted glow layer.
            canvas.Restore();
            canvas.DrawPath(funnelPath, fillPaint);
            canvas.Restore();
            //// Rectangle Drawing
            SKRect rectangleRect = new SKRect(frame.Left + 43.5f, frame.Top + 6.5f, frame.Left + 57.5f, frame.Top + 13.5f);
            // Top triangle, apex up, reddened by code 1. For a 200×200 frame at the origin its
            // points are (87, 27), (101, 13) and (115, 27).
            SKPath ringPath = SybeRelStyleKit.FilterAssets.RingPath;
            ringPath.Reset();
            ringPath.MoveTo(frame.Left + 0.435f * frame.Width, frame.Top + 0.135f * frame.Height);
            ringPath.LineTo(frame.Left + 0.505f * frame.Width, frame.Top + 0.065f * frame.Height);
            ringPath.LineTo(frame.Left + 0.575f * frame.Width, frame.Top + 0.135f * frame.Height);
            ringPath.LineTo(frame.Left + 0.435f * frame.Width, frame.Top + 0.135f * frame.Height);
            ringPath.Close();

            // The fill comes before the outline pass, so the glow and the white edge of the next
            // block are painted over the triangle's border.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = upRightArrowColor;
            canvas.DrawPath(ringPath, fillPaint);

            //// facet 2 Drawing
            fillPaint.Reset();
            // Same glow-then-outline sequence as for the ring. Each block keeps its own Save, two
            // SaveLayers and three Restores, so the save stack stays balanced only if a block is
            // changed as a whole.
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facet2SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet2SKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint1 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint1);
            canvas.DrawPath(ringPath, shadowPaint1);


            shadowPaint1.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint1);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint1.Dispose();

            canvas.Restore();
            canvas.DrawPath(ringPath, fillPaint);
            canvas.Restore();

            //// Rectangle 2 Drawing
            SKRect rectangle2Rect = new SKRect(frame.Left + 42.5f, frame.Top + 86.5f, frame.Left + 56.5f, frame.Top + 93.5f);
            // Bottom triangle, apex down at 0.935 of the height, reddened by code 2. Its centre is
            // at x = 0.495, against 0.505 for the top triangle.
            SKPath bodyPath = SybeRelStyleKit.FilterAssets.BodyPath;
            bodyPath.Reset();
            bodyPath.MoveTo(frame.Left + 0.425f * frame.Width, frame.Top + 0.865f * frame.Height);
            bodyPath.LineTo(frame.Left + 0.495f * frame.Width, frame.Top + 0.935f * frame.Height);
            bodyPath.LineTo(frame.Left + 0.565f * frame.Width, frame.Top + 0.865f * frame.Height);
            bodyPath.LineTo(frame.Left + 0.425f * frame.Width, frame.Top + 0.865f * frame.Height);
            bodyPath.Close();

            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = upArrowColor;
            canvas.DrawPath(bodyPath, fillPaint);

            //// facet Drawing
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facetSKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facetSKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint2 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint2);
            // Later shapes are drawn after earlier ones, so this glow and outline overlay any
            // earlier shape they overlap.
            canvas.DrawPath(bodyPath, shadowPaint2);


            shadowPaint2.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint2);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint2.Dispose();

            canvas.Restore();
            canvas.DrawPath(bodyPath, fillPaint);
            canvas.Restore();

            //// Rectangle 3 Drawing
            SKRect rectangle3Rect = new SKRect(frame.Left + 86.46f, frame.Top + 42.52f, frame.Left + 93.46f, frame.Top + 56.52f);
            // Right triangle with its apex at 0.93463 of the width, reddened by code 8. Its base
            // corners sit at x = 0.86463 and 0.86528, so the base is not quite vertical.
            SKPath stemPath = SybeRelStyleKit.FilterAssets.StemPath;
            stemPath.Reset();
            stemPath.MoveTo(frame.Left + 0.86463f * frame.Width, frame.Top + 0.42519f * frame.Height);
            stemPath.LineTo(frame.Left + 0.93463f * frame.Width, frame.Top + 0.49486f * frame.Height);
            stemPath.LineTo(frame.Left + 0.86528f * frame.Width, frame.Top + 0.56518f * frame.Height);
            stemPath.LineTo(frame.Left + 0.86463f * frame.Width, frame.Top + 0.42519f * frame.Height);
            stemPath.Close();

            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = rightArrowColor0;
            canvas.DrawPath(stemPath, fillPaint);

            //// facet 3 Drawing
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facet3SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet3SKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint3 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint3);
            canvas.DrawPath(stemPath, shadowPaint3);


            shadowPaint3.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint3);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint3.Dispose();

            canvas.Restore();
            canvas.DrawPath(stemPath, fillPaint);
            canvas.Restore();

            //// Rectangle 4 Drawing
            SKRect rectangle4Rect = new SKRect(frame.Left + 6.46f, frame.Top + 42.52f, frame.Left + 13.46f, frame.Top + 56.52f);
            // Left triangle with its apex at 0.06463 of the width, reddened by code 4. For a
            // 100×100 frame its points are (13.463, 42.519), (6.463, 49.486) and (13.399, 56.519).
            SKPath barPath = SybeRelStyleKit.FilterAssets.BarPath;
            barPath.Reset();
            barPath.MoveTo(frame.Left + 0.13463f * frame.Width, frame.Top + 0.42519f * frame.Height);
            barPath.LineTo(frame.Left + 0.06463f * frame.Width, frame.Top + 0.49486f * frame.Height);
            barPath.LineTo(frame.Left + 0.13399f * frame.Width, frame.Top + 0.56519f * frame.Height);
            barPath.LineTo(frame.Left + 0.13463f * frame.Width, frame.Top + 0.42519f * frame.Height);
            barPath.Close();

            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = downArrowColor;
            canvas.DrawPath(barPath, fillPaint);

            //// facet 4 Drawing
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facet4SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet4SKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint4 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint4);
            canvas.DrawPath(barPath, shadowPaint4);


            shadowPaint4.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint4);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint4.Dispose();

            canvas.Restore();
            canvas.DrawPath(barPath, fillPaint);
            canvas.Restore();

            //// Rectangle 5 Drawing
            SKRect rectangle5Rect = new SKRect(frame.Left + 71.87f, frame.Top + 19.97f, frame.Left + 81.74f, frame.Top + 30.25f);
            // Upper-right triangle, reddened by code 9. For a 100×100 frame at the origin it runs
            // (71.874, 19.967), (81.742, 20.375), (81.379, 30.245).
            SKPath legPath = SybeRelStyleKit.FilterAssets.LegPath;
            legPath.Reset();
            legPath.MoveTo(frame.Left + 0.71874f * frame.Width, frame.Top + 0.19967f * frame.Height);
            legPath.LineTo(frame.Left + 0.81742f * frame.Width, frame.Top + 0.20375f * frame.Height);
            legPath.LineTo(frame.Left + 0.81379f * frame.Width, frame.Top + 0.30245f * frame.Height);
            legPath.LineTo(frame.Left + 0.71874f * frame.Width, frame.Top + 0.19967f * frame.Height);
            legPath.Close();

            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = rightArrowColor;
            canvas.DrawPath(legPath, fillPaint);

            //// facet 5 Drawing
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facet5SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet5SKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint5 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint5);
            canvas.DrawPath(legPath,  shadowPaint5);


            shadowPaint5.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint5);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint5.Dispose();

            canvas.Restore();
            canvas.DrawPath(legPath, fillPaint);
            canvas.Restore();

            //// Rectangle 6 Drawing
            SKRect rectangle6Rect = new SKRect(frame.Left + 18.87f, frame.Top + 19.97f, frame.Left + 28.74f, frame.Top + 30.25f);
            // Upper-left triangle, spanning about 0.19 to 0.29 across and 0.20 to 0.30 down,
            // reddened by code 5.
            SKPath tabPath = SybeRelStyleKit.FilterAssets.TabPath;
            tabPath.Reset();
            tabPath.MoveTo(frame.Left + 0.28742f * frame.Width, frame.Top + 0.19967f * frame.Height);
            tabPath.LineTo(frame.Left + 0.18874f * frame.Width, frame.Top + 0.20375f * frame.Height);
            tabPath.LineTo(frame.Left + 0.19236f * frame.Width, frame.Top + 0.30245f * frame.Height);
            tabPath.LineTo(frame.Left + 0.28742f * frame.Width, frame.Top + 0.19967f * frame.Height);
            tabPath.Close();

            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = downLeftArrowColor;
            canvas.DrawPath(tabPath, fillPaint);

            //// facet 6 Drawing
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facet6SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet6SKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint6 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint6);
            canvas.DrawPath(tabPath, shadowPaint6);


            shadowPaint6.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint6);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint6.Dispose();

            canvas.Restore();
            canvas.DrawPath(tabPath, fillPaint);
            canvas.Restore();

            //// Rectangle 7 Drawing
            SKRect rectangle7Rect = new SKRect(frame.Left + 71.87f, frame.Top + 69.97f, frame.Left + 81.74f, frame.Top + 80.25f);
            // Lower-right triangle, spanning about 0.72 to 0.82 across and 0.70 to 0.80 down,
            // reddened by code 10.
            SKPath edgePath = SybeRelStyleKit.FilterAssets.EdgePath;
            edgePath.Reset();
            edgePath.MoveTo(frame.Left + 0.71874f * frame.Width, frame.Top + 0.80245f * frame.Height);
            edgePath.LineTo(frame.Left + 0.81742f * frame.Width, frame.Top + 0.79838f * frame.Height);
            edgePath.LineTo(frame.Left + 0.81379f * frame.Width, frame.Top + 0.69967f * frame.Height);
            edgePath.LineTo(frame.Left + 0.71874f * frame.Width, frame.Top + 0.80245f * frame.Height);
            edgePath.Close();

            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = leftArrowColor;
            canvas.DrawPath(edgePath, fillPaint);

            //// facet 7 Drawing
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facet7SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet7SKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint7 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint7);
            canvas.DrawPath(edgePath, shadowPaint7);


            shadowPaint7.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint7);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint7.Dispose();

            canvas.Restore();
            canvas.DrawPath(edgePath, fillPaint);
            canvas.Restore();

            //// Rectangle 8 Drawing
            SKRect rectangle8Rect = new SKRect(frame.Left + 18.87f, frame.Top + 69.97f, frame.Left + 28.74f, frame.Top + 80.25f);
            // Lower-left triangle, spanning about 0.19 to 0.29 across and 0.70 to 0.80 down,
            // reddened by code 6. It is the last shape drawn, so its glow sits above everything
            // else it reaches.
            SKPath cornerPath = SybeRelStyleKit.FilterAssets.CornerPath;
            cornerPath.Reset();
            cornerPath.MoveTo(frame.Left + 0.28742f * frame.Width, frame.Top + 0.80245f * frame.Height);
            cornerPath.LineTo(frame.Left + 0.18874f * frame.Width, frame.Top + 0.79838f * frame.Height);
            cornerPath.LineTo(frame.Left + 0.19236f * frame.Width, frame.Top + 0.69967f * frame.Height);
            cornerPath.LineTo(frame.Left + 0.28742f * frame.Width, frame.Top + 0.80245f * frame.Height);
            cornerPath.Close();

            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = downRightArrowColor;
            canvas.DrawPath(cornerPath, fillPaint);

            //// facet 8 Drawing
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.StrokeWidth = 1.0f;
            fillPaint.StrokeMiter = 10.0f;
            canvas.Save();
            fillPaint.Style = SKPaintStyle.Stroke;
            fillPaint.Color = white;
            var facet8SKPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(facet8SKPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            var shadowPaint8 = fillPaint.Clone();
            shadow.setBlurOfPaint(shadowPaint8);
            canvas.DrawPath(cornerPath, shadowPaint8);


            shadowPaint8.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint8);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint8.Dispose();

            canvas.Restore();
            canvas.DrawPath(cornerPath, fillPaint);
            canvas.Restore();

        }
        /// <summary>
        /// Strokes a gear into frame. It has no selection code, fill or glow, and it uses the
        /// CropAssets paint and path rather than the joystick's FilterAssets ones.
        /// </summary>
        public static void drawGear(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations

            SKPaint glyphPaint = SybeRelStyleKit.CropAssets.GlyphPaint;
            // The only colour in this method; both the teeth and the hole are outlined in it.
            SKColor white = Helpers.ColorFromArgb(255, 255, 255, 255);


            //// Frames

            SKRect gearArea = new SKRect(frame.Left + 3.67f, frame.Top + 3.67f, frame.Left + 62.33f, frame.Top + 62.33f);


            //// Resources

            SKPath glyphPath = SybeRelStyleKit.CropAssets.GlyphPath;
            // The path is cleared and rebuilt on every call. The outer contour starts on the right
            // edge and goes round the gear, alternating flat tooth tops made of straight lines
            // with short cubic shoulders between teeth. It has eight teeth: right, upper right,
            // top, upper left, left, lower left, bottom and lower right.
            glyphPath.Reset();
            // For a 90×90 frame at the origin, the first tooth top runs from (85, 52.2) to (85,
            // 37.8), five units inside the right edge. The same 0.05556 margin appears on the
            // left, top and bottom teeth.
            glyphPath.MoveTo(frame.Left + 0.94444f * frame.Width, frame.Top + 0.58006f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.94444f * frame.Width, frame.Top + 0.41994f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.84444f * frame.Width, frame.Top + 0.40338f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.83889f * frame.Width, frame.Top + 0.3813f * frame.Height, frame.Left + 0.82778f * frame.Width, frame.Top + 0.35921f * frame.Height, frame.Left + 0.81111f * frame.Width, frame.Top + 0.32609f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.87222f * frame.Width, frame.Top + 0.24327f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.75556f * frame.Width, frame.Top + 0.12733f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.67222f * frame.Width, frame.Top + 0.18806f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.64444f * frame.Width, frame.Top + 0.1715f * frame.Height, frame.Left + 0.61667f * frame.Width, frame.Top + 0.16046f * frame.Height, frame.Left + 0.59444f * frame.Width, frame.Top + 0.15493f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.58333f * frame.Width, frame.Top + 0.05556f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.42222f * frame.Width, frame.Top + 0.05556f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.40556f * frame.Width, frame.Top + 0.15493f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.37778f * frame.Width, frame.Top + 0.16046f * frame.Height, frame.Left + 0.35556f * frame.Width, frame.Top + 0.1715f * frame.Height, frame.Left + 0.32778f * frame.Width, frame.Top + 0.18806f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.24444f * frame.Width, frame.Top + 0.12733f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.12778f * frame.Width, frame.Top + 0.24327f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.18333f * frame.Width, frame.Top + 0.32609f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.16667f * frame.Width, frame.Top + 0.35369f * frame.Height, frame.Left + 0.16111f * frame.Width, frame.Top + 0.37578f * frame.Height, frame.Left + 0.15f * frame.Width, frame.Top + 0.40338f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.05556f * frame.Width, frame.Top + 0.41442f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.05556f * frame.Width, frame.Top + 0.57453f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.15556f * frame.Width, frame.Top + 0.5911f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.16111f * frame.Width, frame.Top + 0.6187f * frame.Height, frame.Left + 0.17222f * frame.Width, frame.Top + 0.64079f * frame.Height, frame.Left + 0.18889f * frame.Width, frame.Top + 0.66839f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.13333f * frame.Width, frame.Top + 0.75121f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.25f * frame.Width, frame.Top + 0.86715f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.33333f * frame.Width, frame.Top + 0.81194f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.35556f * frame.Width, frame.Top + 0.82298f * frame.Height, frame.Left + 0.38333f * frame.Width, frame.Top + 0.83402f * frame.Height, frame.Left + 0.41111f * frame.Width, frame.Top + 0.84507f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.42778f * frame.Width, frame.Top + 0.94444f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.59444f * frame.Width, frame.Top + 0.94444f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.61111f * frame.Width, frame.Top + 0.84507f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.63889f * frame.Width, frame.Top + 0.83954f * frame.Height, frame.Left + 0.66111f * frame.Width, frame.Top + 0.8285f * frame.Height, frame.Left + 0.68889f * frame.Width, frame.Top + 0.81194f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.77222f * frame.Width, frame.Top + 0.87267f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.88889f * frame.Width, frame.Top + 0.75673f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.82778f * frame.Width, frame.Top + 0.67391f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.84444f * frame.Width, frame.Top + 0.64631f * frame.Height, frame.Left + 0.85556f * frame.Width, frame.Top + 0.6187f * frame.Height, frame.Left + 0.86111f * frame.Width, frame.Top + 0.59662f * frame.Height);
            glyphPath.LineTo(frame.Left + 0.94444f * frame.Width, frame.Top + 0.58006f * frame.Height);
            glyphPath.Close();
            // Second contour: the centre hole, a circle of four cubics around (0.5, 0.497) with a
            // radius of about 0.167 of the width. The path is only stroked, so its direction
            // relative to the outer contour does not matter and both outlines are drawn.
            glyphPath.MoveTo(frame.Left + 0.5f * frame.Width, frame.Top + 0.66287f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.40556f * frame.Width, frame.Top + 0.66287f * frame.Height, frame.Left + 0.33333f * frame.Width, frame.Top + 0.5911f * frame.Height, frame.Left + 0.33333f * frame.Width, frame.Top + 0.49724f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.33333f * frame.Width, frame.Top + 0.40338f * frame.Height, frame.Left + 0.40556f * frame.Width, frame.Top + 0.33161f * frame.Height, frame.Left + 0.5f * frame.Width, frame.Top + 0.33161f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.59444f * frame.Width, frame.Top + 0.33161f * frame.Height, frame.Left + 0.66667f * frame.Width, frame.Top + 0.40338f * frame.Height, frame.Left + 0.66667f * frame.Width, frame.Top + 0.49724f * frame.Height);
            glyphPath.CubicTo(frame.Left + 0.66667f * frame.Width, frame.Top + 0.5911f * frame.Height, frame.Left + 0.59444f * frame.Width, frame.Top + 0.66287f * frame.Height, frame.Left + 0.5f * frame.Width, frame.Top + 0.66287f * frame.Height);
            glyphPath.Close();

            // Reset clears any style, colour or width left on the shared paint by an earlier use
            // before this method's stroke settings are applied.
            glyphPaint.Reset();
            glyphPaint.IsAntialias = true;
            // The 1.5 width is fixed rather than derived from frame, so a larger gear gets
            // relatively thinner lines.
            glyphPaint.StrokeWidth = 1.5f;
            // This Save pairs with the Restore after the draw. Nothing in between changes the
            // matrix or clip, so the canvas is returned in the state it was received.
            canvas.Save();
            glyphPaint.Style = SKPaintStyle.Stroke;
            glyphPaint.Color = white;
            canvas.DrawPath(glyphPath, glyphPaint);

            canvas.Restore();
        }

    }
}
