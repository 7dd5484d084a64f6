/*
 * Draws two vector icons onto a SkiaSharp canvas, each scaled into a caller-given frame: a grey
 * ring with eight white tick marks, and a white key with a hole in its bow. Every point is
 * computed as frame.Left + frame.Width * fx and frame.Top + frame.Height * fy, so the shapes
 * stretch with the frame. Stroke widths and the shadow blur are fixed canvas units and do not
 * stretch. Each method takes its paint and paths from its own static cache group and resets each
 * object before use, so geometry from one call does not leak into the next. Both methods leave the
 * canvas save stack and matrix as they found them.
 */
using SkiaSharp;


namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        //// Drawing Methods
        public static void drawElectronicLevel(SKCanvas canvas, SKRect frame)
        {
            //// General Declarations
            SKPaint _paint = PaintCacheGroup15.Paint1;

            //// Variable Declarations
            SKColor _electronicFillColor = Helpers.ColorFromArgb(128, 128, 128, 128);
            // The fill colour feeds every fill pass and the stroke colour every crisp stroke, so
            // changing either recolours the ring and all eight ticks at once.
            SKColor _electronicStrokeColor = Helpers.ColorFromArgb(255, 255, 255, 255);

            // This single shadow descriptor is reused for all nine strokes: its dx and dy feed
            // each Translate, its color each tint flood, and setBlurOfPaint applies it to each
            // cloned stroke paint.
            PaintCodeShadow _electronicFrameShadow = PaintCacheGroup15.Shadow.get(Helpers.ColorBlack, 0.0F, 0.0F, 2.0F);

            //// ElectronicLevel group
            //// ElectronicLevelFrame Drawing
            SKPath _electronicLevelFramePath = PaintCacheGroup15.Path1;
            // Reset empties the cached path so the new subpaths are not appended to earlier ones;
            // it also returns the fill type to winding, which the two-subpath ring below relies
            // on.
            _electronicLevelFramePath.Reset();
            // The first subpath is the inner circle, centred on (0.5, 0.5) with radius 0.42333 of
            // the frame, traced from the top through the left, bottom and right. For a 300x300
            // frame at the origin it starts at (150, 23) and has radius 127.
            _electronicLevelFramePath.MoveTo(frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.07667F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.41403F, frame.Top + frame.Height * 0.07667F, frame.Left + frame.Width * 0.33405F, frame.Top + frame.Height * 0.10229F, frame.Left + frame.Width * 0.26727F, frame.Top + frame.Height * 0.14632F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.15244F, frame.Top + frame.Height * 0.22203F, frame.Left + frame.Width * 0.07667F, frame.Top + frame.Height * 0.35217F, frame.Left + frame.Width * 0.07667F, frame.Top + frame.Height * 0.50000F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.07667F, frame.Top + frame.Height * 0.73380F, frame.Left + frame.Width * 0.26620F, frame.Top + frame.Height * 0.92333F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.92333F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.73380F, frame.Top + frame.Height * 0.92333F, frame.Left + frame.Width * 0.92333F, frame.Top + frame.Height * 0.73380F, frame.Left + frame.Width * 0.92333F, frame.Top + frame.Height * 0.50000F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.92333F, frame.Top + frame.Height * 0.26620F, frame.Left + frame.Width * 0.73380F, frame.Top + frame.Height * 0.07667F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.07667F);
            _electronicLevelFramePath.Close();
            // The second subpath is the outer circle of radius 0.46667, traced from the right
            // through the bottom, left and top, the reverse of the inner circle. Under nonzero
            // winding the inner disk sums to zero and stays empty, leaving a band 0.04333 of the
            // frame wide; for a 300x300 frame that is radii 127 to 140, a 13-pixel ring.
            _electronicLevelFramePath.MoveTo(frame.Left + frame.Width * 0.96667F, frame.Top + frame.Height * 0.50000F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.96667F, frame.Top + frame.Height * 0.75773F, frame.Left + frame.Width * 0.75773F, frame.Top + frame.Height * 0.96667F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.96667F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.24227F, frame.Top + frame.Height * 0.96667F, frame.Left + frame.Width * 0.03333F, frame.Top + frame.Height * 0.75773F, frame.Left + frame.Width * 0.03333F, frame.Top + frame.Height * 0.50000F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.03333F, frame.Top + frame.Height * 0.34326F, frame.Left + frame.Width * 0.11060F, frame.Top + frame.Height * 0.20457F, frame.Left + frame.Width * 0.22913F, frame.Top + frame.Height * 0.11995F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.30550F, frame.Top + frame.Height * 0.06542F, frame.Left + frame.Width * 0.39900F, frame.Top + frame.Height * 0.03333F, frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.03333F);
            _electronicLevelFramePath.CubicTo(frame.Left + frame.Width * 0.75773F, frame.Top + frame.Height * 0.03333F, frame.Left + frame.Width * 0.96667F, frame.Top + frame.Height * 0.24227F, frame.Left + frame.Width * 0.96667F, frame.Top + frame.Height * 0.50000F);
            _electronicLevelFramePath.Close();
            // The same paint object serves every pass, so each pass starts with Reset to drop the
            // previous pass's width, style and colour before setting its own.
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            // The band is filled before any stroke so the outlines and their shadows are painted
            // over it.
            canvas.DrawPath(_electronicLevelFramePath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            // Stroke width is in canvas units and is not scaled by frame, so the ring outline
            // stays 0.5 units wide at any frame size unless the caller scales the canvas.
            _paint.StrokeWidth = 0.5F;
            _paint.StrokeMiter = 10;
            // This Save pairs with the Restore after the crisp stroke; the two SaveLayer calls
            // inside it pair with the two Restores that come before that stroke.
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint = Helpers.PaintWithAlpha(255);
            // The first layer isolates the shadow so the blending below acts only on the shadow's
            // own pixels and not on the ring fill already on the canvas.
            canvas.SaveLayer(_shadow2LayerPaint);
            // The offset is applied inside the layer, so restoring the layer pops it and the crisp
            // stroke drawn afterwards lands unshifted.
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            // The stroke paint is cloned so the blur added for the shadow never reaches _paint,
            // which is needed unblurred for the crisp stroke after the layer closes.
            SKPaint _shadow2 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow2);
            // The blurred stroke is drawn in the stroke colour; only its coverage matters, because
            // the next steps replace its colour.
            canvas.DrawPath(_electronicLevelFramePath, _shadow2);
            // SrcIn on the second layer's paint makes that layer show only where the first layer
            // already has coverage, using that coverage as alpha.
            _shadow2.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow2);
            // Src replaces rather than blends, so the inner layer is flooded with exactly the
            // shadow colour. When the Restore below composites it with SrcIn, the colour survives
            // only inside the blurred stroke, turning the white blur into a shadow-coloured halo.
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow2).Dispose();
            // Composites the finished shadow onto the canvas and pops the shadow offset; the clone
            // was disposed only after the layer it configured had been closed.
            canvas.Restore();
            // The unblurred stroke goes over its own shadow, so the shadow shows only where the
            // blur spreads past the 0.5-unit line.
            canvas.DrawPath(_electronicLevelFramePath, _paint);
            // Matches the Save above, returning the canvas to the state it had before the ring
            // outline.
            canvas.Restore();

            ////// ElectronicLevelTopMark Drawing
            SKPath _electronicLevelTopMarkPath = PaintCacheGroup15.Path2;
            // Each tick has its own cached path, reset for the same reason as the ring path.
            _electronicLevelTopMarkPath.Reset();
            // The top tick runs from y 0.00667 to 0.11833 of the frame, crossing the ring band at
            // 0.03333 to 0.07667 and sticking out on both sides; for a 300x300 frame that is y 2
            // to 35.5 against a band from 10 to 23. Its end is 0.00167 to the right of its start.
            _electronicLevelTopMarkPath.MoveTo(frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.00667F);
            _electronicLevelTopMarkPath.LineTo(frame.Left + frame.Width * 0.50167F, frame.Top + frame.Height * 0.11833F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelTopMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            // Vertical and diagonal ticks use a 1.5-unit stroke, three times the ring outline,
            // again fixed in canvas units.
            _paint.StrokeWidth = 1.5F;
            _paint.StrokeMiter = 10;
            // From here the tick repeats the ring's shadow sequence: blurred clone in an isolated
            // layer, tinted by the SrcIn flood, then the crisp stroke on top.
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint1 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint1);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            // A fresh clone per tick keeps each blur confined to its own shadow and leaves _paint
            // unblurred.
            SKPaint _shadow21 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow21);
            canvas.DrawPath(_electronicLevelTopMarkPath, _shadow21);
            _shadow21.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow21);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow21).Dispose();
            canvas.Restore();
            // The crisp tick is drawn after the layers close, so it is neither shifted nor tinted.
            canvas.DrawPath(_electronicLevelTopMarkPath, _paint);
            canvas.Restore();

            ////// ElectronicLevelBottomMark Drawing
            SKPath _electronicLevelBottomMarkPath = PaintCacheGroup15.Path3;
            _electronicLevelBottomMarkPath.Reset();
            // Mirror of the top tick about y 0.5: it runs from 0.88 to 0.99167, crossing the band
            // between 0.92333 and 0.96667.
            _electronicLevelBottomMarkPath.MoveTo(frame.Left + frame.Width * 0.50000F, frame.Top + frame.Height * 0.88000F);
            _electronicLevelBottomMarkPath.LineTo(frame.Left + frame.Width * 0.50167F, frame.Top + frame.Height * 0.99167F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelBottomMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.StrokeWidth = 1.5F;
            _paint.StrokeMiter = 10;
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint2 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint2);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            SKPaint _shadow22 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow22);
            canvas.DrawPath(_electronicLevelBottomMarkPath, _shadow22);
            _shadow22.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow22);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow22).Dispose();
            canvas.Restore();
            canvas.DrawPath(_electronicLevelBottomMarkPath, _paint);
            canvas.Restore();

            ////// ElectronicLevelLeftMark Drawing
            SKPath _electronicLevelLeftMarkPath = PaintCacheGroup15.Path4;
            _electronicLevelLeftMarkPath.Reset();
            // The left tick is horizontal at y 0.50001, from x 0.00667 to 0.11333, crossing the
            // band between 0.03333 and 0.07667.
            _electronicLevelLeftMarkPath.MoveTo(frame.Left + frame.Width * 0.00667F, frame.Top + frame.Height * 0.50001F);
            _electronicLevelLeftMarkPath.LineTo(frame.Left + frame.Width * 0.11333F, frame.Top + frame.Height * 0.50001F);
            _electronicLevelLeftMarkPath.LineTo(frame.Left + frame.Width * 0.11333F, frame.Top + frame.Height * 0.50001F);
            _electronicLevelLeftMarkPath.LineTo(frame.Left + frame.Width * 0.11333F, frame.Top + frame.Height * 0.50001F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelLeftMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            // The two horizontal ticks use a 2.0-unit stroke, heavier than the 1.5-unit vertical
            // and diagonal ticks.
            _paint.StrokeWidth = 2.0F;
            _paint.StrokeMiter = 10;
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint3 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint3);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            SKPaint _shadow23 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow23);
            canvas.DrawPath(_electronicLevelLeftMarkPath, _shadow23);
            _shadow23.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow23);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow23).Dispose();
            canvas.Restore();
            canvas.DrawPath(_electronicLevelLeftMarkPath, _paint);
            canvas.Restore();

            ////// ElectronicLevelRightMark Drawing
            SKPath _electronicLevelRightMarkPath = PaintCacheGroup15.Path5;
            _electronicLevelRightMarkPath.Reset();
            // Mirror of the left tick about x 0.5: x 0.88667 to 0.99333 at the same height, since
            // 1 - 0.11333 = 0.88667 and 1 - 0.00667 = 0.99333.
            _electronicLevelRightMarkPath.MoveTo(frame.Left + frame.Width * 0.88667F, frame.Top + frame.Height * 0.50001F);
            _electronicLevelRightMarkPath.LineTo(frame.Left + frame.Width * 0.99333F, frame.Top + frame.Height * 0.50001F);
            _electronicLevelRightMarkPath.LineTo(frame.Left + frame.Width * 0.99333F, frame.Top + frame.Height * 0.50001F);
            _electronicLevelRightMarkPath.LineTo(frame.Left + frame.Width * 0.99333F, frame.Top + frame.Height * 0.50001F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelRightMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.StrokeWidth = 2.0F;
            _paint.StrokeMiter = 10;
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint4 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint4);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            SKPaint _shadow24 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow24);
            canvas.DrawPath(_electronicLevelRightMarkPath, _shadow24);
            _shadow24.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow24);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow24).Dispose();
            canvas.Restore();
            canvas.DrawPath(_electronicLevelRightMarkPath, _paint);
            canvas.Restore();

            ////// ElectronicLevelTopRightMark Drawing
            SKPath _electronicLevelTopRightMarkPath = PaintCacheGroup15.Path6;
            _electronicLevelTopRightMarkPath.Reset();
            // By its coordinates this tick lies on the line x = y in the upper-left of the frame.
            // Its ends are about 0.387 and 0.500 of the frame from the centre, for example (0.5 -
            // 0.22667) * sqrt(2) ≈ 0.387, so it crosses the ring band between radii 0.423 and
            // 0.467.
            _electronicLevelTopRightMarkPath.MoveTo(frame.Left + frame.Width * 0.22667F, frame.Top + frame.Height * 0.22667F);
            _electronicLevelTopRightMarkPath.LineTo(frame.Left + frame.Width * 0.14667F, frame.Top + frame.Height * 0.14667F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelTopRightMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.StrokeWidth = 1.5F;
            _paint.StrokeMiter = 10;
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint5 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint5);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            SKPaint _shadow25 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow25);
            canvas.DrawPath(_electronicLevelTopRightMarkPath, _shadow25);
            _shadow25.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow25);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow25).Dispose();
            canvas.Restore();
            canvas.DrawPath(_electronicLevelTopRightMarkPath, _paint);
            canvas.Restore();

            ////// ElectronicLevelBottomRightMark Drawing
            SKPath _electronicLevelBottomRightMarkPath = PaintCacheGroup15.Path7;
            _electronicLevelBottomRightMarkPath.Reset();
            // Point-symmetric to the upper-left tick about the centre, in the lower-right of the
            // frame: 1 - 0.22667 = 0.77333 and 1 - 0.14667 = 0.85333.
            _electronicLevelBottomRightMarkPath.MoveTo(frame.Left + frame.Width * 0.85333F, frame.Top + frame.Height * 0.85333F);
            _electronicLevelBottomRightMarkPath.LineTo(frame.Left + frame.Width * 0.77333F, frame.Top + frame.Height * 0.77333F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelBottomRightMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.StrokeWidth = 1.5F;
            _paint.StrokeMiter = 10;
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint6 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint6);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            SKPaint _shadow26 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow26);
            canvas.DrawPath(_electronicLevelBottomRightMarkPath, _shadow26);
            _shadow26.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow26);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow26).Dispose();
            canvas.Restore();
            canvas.DrawPath(_electronicLevelBottomRightMarkPath, _paint);
            canvas.Restore();

            ////// ElectronicLevelTopLeftMark Drawing
            SKPath _electronicLevelTopLeftMarkPath = PaintCacheGroup15.Path8;
            _electronicLevelTopLeftMarkPath.Reset();
            // The upper-left tick mirrored in x, lying on the line x + y = 1 in the upper-right of
            // the frame; both endpoints sum to 1.
            _electronicLevelTopLeftMarkPath.MoveTo(frame.Left + frame.Width * 0.77333F, frame.Top + frame.Height * 0.22667F);
            _electronicLevelTopLeftMarkPath.LineTo(frame.Left + frame.Width * 0.85333F, frame.Top + frame.Height * 0.14667F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelTopLeftMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.StrokeWidth = 1.5F;
            _paint.StrokeMiter = 10;
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint7 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint7);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            SKPaint _shadow27 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow27);
            canvas.DrawPath(_electronicLevelTopLeftMarkPath, _shadow27);
            _shadow27.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow27);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow27).Dispose();
            canvas.Restore();
            canvas.DrawPath(_electronicLevelTopLeftMarkPath, _paint);
            canvas.Restore();

            ////// ElectronicLevelBottomLeftMark Drawing
            SKPath _electronicLevelBottomLeftMarkPath = PaintCacheGroup15.Path9;
            _electronicLevelBottomLeftMarkPath.Reset();
            // The upper-left tick mirrored in y, in the lower-left of the frame. With it the eight
            // ticks cover the four compass points and the four 45-degree diagonals.
            _electronicLevelBottomLeftMarkPath.MoveTo(frame.Left + frame.Width * 0.14667F, frame.Top + frame.Height * 0.85333F);
            _electronicLevelBottomLeftMarkPath.LineTo(frame.Left + frame.Width * 0.22667F, frame.Top + frame.Height * 0.77333F);
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _electronicFillColor;
            canvas.DrawPath(_electronicLevelBottomLeftMarkPath, _paint);

            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.StrokeWidth = 1.5F;
            _paint.StrokeMiter = 10;
            canvas.Save();
            _paint.Style = SKPaintStyle.Stroke;
            _paint.Color = _electronicStrokeColor;
            SKPaint _shadow2LayerPaint8 = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(_shadow2LayerPaint8);
            canvas.Translate(_electronicFrameShadow.dx, _electronicFrameShadow.dy);
            SKPaint _shadow28 = _paint.Clone();
            _electronicFrameShadow.setBlurOfPaint(_shadow28);
            canvas.DrawPath(_electronicLevelBottomLeftMarkPath, _shadow28);
            _shadow28.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(_shadow28);
            canvas.DrawColor(_electronicFrameShadow.color, SKBlendMode.Src);
            canvas.Restore();
            ((SKNativeObject)_shadow28).Dispose();
            canvas.Restore();
            canvas.DrawPath(_electronicLevelBottomLeftMarkPath, _paint);
            // Final Restore; after it the save stack and matrix match what the caller passed in.
            canvas.Restore();
        }

        /// <summary>
        /// Fills a key in one pass with no stroke or shadow; the outline and the bow hole share one
        /// path, so a single DrawPath renders both.
        /// </summary>
        public static void drawKey(SKCanvas canvas, SKRect frame)
        {
            // The key uses its own cache group, so drawing it does not disturb the ring's cached
            // paint or paths.
            SKPaint _paint = PaintCacheGroup16.Paint1;

            // White is the only colour used, built with 255 for each argument like the ring's
            // stroke colour.
            SKColor _white100R = Helpers.ColorFromArgb(255, 255, 255, 255);

            SKPath _openKeyPath = PaintCacheGroup16.Path1;
            // Reset empties the cached path; otherwise a second call would append another key
            // outline to the one already stored.
            _openKeyPath.Reset();
            // The outer outline starts at the left of the bow, climbs over its top, runs down the
            // shaft to the bit at the lower right, and returns along the underside, turning
            // clockwise on screen.
            _openKeyPath.MoveTo(frame.Left + frame.Width * 0.10526F, frame.Top + frame.Height * 0.47368F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.05263F, frame.Top + frame.Height * 0.36842F, frame.Left + frame.Width * 0.07018F, frame.Top + frame.Height * 0.27632F, frame.Left + frame.Width * 0.07895F, frame.Top + frame.Height * 0.24123F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.08348F, frame.Top + frame.Height * 0.22310F, frame.Left + frame.Width * 0.10386F, frame.Top + frame.Height * 0.17043F, frame.Left + frame.Width * 0.14064F, frame.Top + frame.Height * 0.13505F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.16711F, frame.Top + frame.Height * 0.10959F, frame.Left + frame.Width * 0.17774F, frame.Top + frame.Height * 0.10204F, frame.Left + frame.Width * 0.20652F, frame.Top + frame.Height * 0.08827F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.28353F, frame.Top + frame.Height * 0.05142F, frame.Left + frame.Width * 0.37219F, frame.Top + frame.Height * 0.05377F, frame.Left + frame.Width * 0.44780F, frame.Top + frame.Height * 0.09468F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.47365F, frame.Top + frame.Height * 0.10866F, frame.Left + frame.Width * 0.48603F, frame.Top + frame.Height * 0.11905F, frame.Left + frame.Width * 0.51376F, frame.Top + frame.Height * 0.15002F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.53591F, frame.Top + frame.Height * 0.17476F, frame.Left + frame.Width * 0.54051F, frame.Top + frame.Height * 0.18097F, frame.Left + frame.Width * 0.54860F, frame.Top + frame.Height * 0.19695F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.57890F, frame.Top + frame.Height * 0.25689F, frame.Left + frame.Width * 0.58716F, frame.Top + frame.Height * 0.32018F, frame.Left + frame.Width * 0.57282F, frame.Top + frame.Height * 0.38259F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.56914F, frame.Top + frame.Height * 0.39862F);
            // Straight edges here are split into two equal segments through their midpoint, for
            // example (0.56914, 0.39862) to (0.75159, 0.59057) to (0.93403, 0.78251), where
            // 0.75159 ≈ (0.56914 + 0.93403) / 2; the split leaves the shape unchanged.
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.75159F, frame.Top + frame.Height * 0.59057F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.93403F, frame.Top + frame.Height * 0.78251F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.93202F, frame.Top + frame.Height * 0.84828F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.93005F, frame.Top + frame.Height * 0.91277F, frame.Left + frame.Width * 0.92763F, frame.Top + frame.Height * 0.92915F, frame.Left + frame.Width * 0.91925F, frame.Top + frame.Height * 0.93486F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.91556F, frame.Top + frame.Height * 0.93738F, frame.Left + frame.Width * 0.81987F, frame.Top + frame.Height * 0.93860F, frame.Left + frame.Width * 0.76730F, frame.Top + frame.Height * 0.93681F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.74545F, frame.Top + frame.Height * 0.93607F);
            // From here the outline climbs back in stairs of about 0.09 in each direction, forming
            // the bit's notches: x steps from 0.74761 to 0.65621, y from 0.84449 to 0.75265, then
            // x to 0.57166.
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.74653F, frame.Top + frame.Height * 0.89028F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.74761F, frame.Top + frame.Height * 0.84449F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.70191F, frame.Top + frame.Height * 0.84337F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.65621F, frame.Top + frame.Height * 0.84225F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.65726F, frame.Top + frame.Height * 0.79745F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.65832F, frame.Top + frame.Height * 0.75265F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.61499F, frame.Top + frame.Height * 0.75078F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.57166F, frame.Top + frame.Height * 0.74891F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.57167F, frame.Top + frame.Height * 0.73045F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.57168F, frame.Top + frame.Height * 0.72030F, frame.Left + frame.Width * 0.57179F, frame.Top + frame.Height * 0.69994F, frame.Left + frame.Width * 0.57192F, frame.Top + frame.Height * 0.68520F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.57216F, frame.Top + frame.Height * 0.65840F);
            // The underside of the shaft runs left at y about 0.656 and then diagonally up-left
            // back toward the bow before curving around it to the start point.
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.51249F, frame.Top + frame.Height * 0.65691F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.45282F, frame.Top + frame.Height * 0.65542F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.41573F, frame.Top + frame.Height * 0.61649F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.37864F, frame.Top + frame.Height * 0.57757F);
            _openKeyPath.LineTo(frame.Left + frame.Width * 0.35948F, frame.Top + frame.Height * 0.58116F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.34894F, frame.Top + frame.Height * 0.58313F, frame.Left + frame.Width * 0.32860F, frame.Top + frame.Height * 0.58455F, frame.Left + frame.Width * 0.31427F, frame.Top + frame.Height * 0.58431F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.25701F, frame.Top + frame.Height * 0.58337F, frame.Left + frame.Width * 0.21215F, frame.Top + frame.Height * 0.56931F, frame.Left + frame.Width * 0.16735F, frame.Top + frame.Height * 0.53829F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.15062F, frame.Top + frame.Height * 0.52670F, frame.Left + frame.Width * 0.11842F, frame.Top + frame.Height * 0.50000F, frame.Left + frame.Width * 0.10526F, frame.Top + frame.Height * 0.47368F);
            _openKeyPath.Close();
            // The second subpath is the bow hole, a loop centred near (0.24, 0.24) with a radius
            // of about 0.07 of the frame. It is traced from its bottom through right, top and
            // left, opposite to the outer outline, so under the winding fill type set by Reset the
            // windings cancel and the hole stays unpainted.
            _openKeyPath.MoveTo(frame.Left + frame.Width * 0.21000F, frame.Top + frame.Height * 0.30433F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.21997F, frame.Top + frame.Height * 0.31003F, frame.Left + frame.Width * 0.24876F, frame.Top + frame.Height * 0.31086F, frame.Left + frame.Width * 0.26444F, frame.Top + frame.Height * 0.30589F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.28023F, frame.Top + frame.Height * 0.30089F, frame.Left + frame.Width * 0.29944F, frame.Top + frame.Height * 0.28294F, frame.Left + frame.Width * 0.30563F, frame.Top + frame.Height * 0.26741F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.31154F, frame.Top + frame.Height * 0.25257F, frame.Left + frame.Width * 0.31227F, frame.Top + frame.Height * 0.23197F, frame.Left + frame.Width * 0.30744F, frame.Top + frame.Height * 0.21658F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.30199F, frame.Top + frame.Height * 0.19920F, frame.Left + frame.Width * 0.28480F, frame.Top + frame.Height * 0.18028F, frame.Left + frame.Width * 0.26858F, frame.Top + frame.Height * 0.17380F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.25280F, frame.Top + frame.Height * 0.16749F, frame.Left + frame.Width * 0.23375F, frame.Top + frame.Height * 0.16715F, frame.Left + frame.Width * 0.21754F, frame.Top + frame.Height * 0.17288F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.17963F, frame.Top + frame.Height * 0.18628F, frame.Left + frame.Width * 0.16032F, frame.Top + frame.Height * 0.22805F, frame.Left + frame.Width * 0.17458F, frame.Top + frame.Height * 0.26578F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.17877F, frame.Top + frame.Height * 0.27685F, frame.Left + frame.Width * 0.18139F, frame.Top + frame.Height * 0.28066F, frame.Left + frame.Width * 0.19088F, frame.Top + frame.Height * 0.28942F);
            _openKeyPath.CubicTo(frame.Left + frame.Width * 0.19711F, frame.Top + frame.Height * 0.29517F, frame.Left + frame.Width * 0.20571F, frame.Top + frame.Height * 0.30188F, frame.Left + frame.Width * 0.21000F, frame.Top + frame.Height * 0.30433F);
            _openKeyPath.Close();
            // The cached paint is reset so nothing set by an earlier drawing carries over into
            // this fill.
            _paint.Reset();
            _paint.IsAntialias = true;
            _paint.Style = SKPaintStyle.Fill;
            _paint.Color = _white100R;
            // This is the only draw call, and no canvas state is saved or changed, so the caller's
            // matrix and clip are untouched.
            canvas.DrawPath(_openKeyPath, _paint);
        }
    }
}
