/*
 * Draws two white vector icons with SkiaSharp, where every path point is computed as frame.Left +
 * frame.Width × fx and frame.Top + frame.Height × fy, so the artwork stretches to fill the
 * caller's rectangle, independently on each axis. drawWhiteTrash builds three shapes in turn. For
 * each shape it first composites a blurred, offset shadow through two nested layers, then fills
 * the shape in opaque white on top. drawCompare fills a single multi-contour path with no shadow.
 * Both methods take their SKPaint and SKPath objects from static cache groups instead of
 * allocating them, so each use starts by resetting the cached object, and each SaveLayer is
 * matched by a Restore so the canvas matrix and layer stack end as they began.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelStyleKit {
        #region Drawing Methods

        /// <summary>
        /// Draws, in this order, the lid, a band below it and a body with three vertical openings,
        /// all within 0.075–0.95 of the frame height. The paint comes from PaintCacheGroup02.Paint1
        /// and the paths from that group's Path1–Path3. The shadow object from
        /// PaintCacheGroup02.Shadow.get is built from Helpers.ColorBlack and supplies the offset
        /// (dx, dy), the color and the blur used for every shape. Each shadow is composited after
        /// the previous shape's white fill, so a shadow that reaches an earlier shape paints over
        /// it, and reordering the shapes changes that overlap.
        /// </summary>
        public static void drawWhiteTrash(SKCanvas canvas, SKRect frame) {
            //// General Declarations
            var paint = PaintCacheGroup02.Paint1;

            //// Color Declarations
            var fillColor = Helpers.ColorFromArgb(255, 255, 255, 255);

            //// Shadow Declarations
            var shadow = PaintCacheGroup02.Shadow.get(Helpers.ColorBlack, 1f, 1f, 1f);


            //// Lid Drawing
            var lidPath = PaintCacheGroup02.Path1;
            // The cached path can still hold contours from an earlier call. Reset clears them;
            // without it, the new points would be appended and the old geometry drawn again as
            // well.
            lidPath.Reset();
            // Worked example: with frame Left 10, Top 20, Width 100, Height 120, this start point
            // lands at (10 + 44.261, 20 + 9.0) = (54.261, 29.0). A zero Width or Height collapses
            // every point onto one line, so the path encloses no area and nothing is filled.
            lidPath.MoveTo(frame.Left + frame.Width * 0.44261f, frame.Top + frame.Height * 0.07500f);
            // All control points sit on y = 0.075, so this cubic is the straight top edge of the
            // lid, running right to x = 0.57408, about 0.13147 of the frame width.
            lidPath.CubicTo(frame.Left + frame.Width * 0.44259f, frame.Top + frame.Height * 0.07500f, frame.Left + frame.Width * 0.57408f, frame.Top + frame.Height * 0.07500f, frame.Left + frame.Width * 0.57408f, frame.Top + frame.Height * 0.07500f);
            // Curves down and outward to the lower right corner of the lid at y = 0.11667.
            lidPath.CubicTo(frame.Left + frame.Width * 0.58494f, frame.Top + frame.Height * 0.08639f, frame.Left + frame.Width * 0.59418f, frame.Top + frame.Height * 0.10053f, frame.Left + frame.Width * 0.60125f, frame.Top + frame.Height * 0.11667f);
            // This segment and the next run straight back left along y = 0.11667 to x = 0.41542,
            // making the lower edge wider than the top edge.
            lidPath.CubicTo(frame.Left + frame.Width * 0.58679f, frame.Top + frame.Height * 0.11667f, frame.Left + frame.Width * 0.57189f, frame.Top + frame.Height * 0.11667f, frame.Left + frame.Width * 0.55676f, frame.Top + frame.Height * 0.11667f);
            lidPath.CubicTo(frame.Left + frame.Width * 0.50975f, frame.Top + frame.Height * 0.11667f, frame.Left + frame.Width * 0.46050f, frame.Top + frame.Height * 0.11667f, frame.Left + frame.Width * 0.41542f, frame.Top + frame.Height * 0.11667f);
            // These two cubics curve up the left side and end at x = 0.44259. The LineTo then
            // bridges the 0.00002 gap to the start point before Close.
            lidPath.CubicTo(frame.Left + frame.Width * 0.41700f, frame.Top + frame.Height * 0.11305f, frame.Left + frame.Width * 0.41869f, frame.Top + frame.Height * 0.10953f, frame.Left + frame.Width * 0.42049f, frame.Top + frame.Height * 0.10613f);
            lidPath.CubicTo(frame.Left + frame.Width * 0.42671f, frame.Top + frame.Height * 0.09433f, frame.Left + frame.Width * 0.43416f, frame.Top + frame.Height * 0.08384f, frame.Left + frame.Width * 0.44259f, frame.Top + frame.Height * 0.07500f);
            lidPath.LineTo(frame.Left + frame.Width * 0.44261f, frame.Top + frame.Height * 0.07500f);
            lidPath.Close();
            // Reset returns the shared paint to its defaults, so style, color, blend mode or blur
            // left by earlier use cannot leak into this shape. Antialiasing is off in the default
            // state, which is why it is switched on again for every shape.
            paint.Reset();
            paint.IsAntialias = true;
            // The outer layer isolates the shadow work. The SrcIn step below therefore blends only
            // against the blurred silhouette drawn into this layer, not against pixels already on
            // the canvas. Alpha 255 lets the finished layer composite back at full opacity.
            var lidShadowLayer = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(lidShadowLayer);
            // The offset is applied after SaveLayer, so the Restore that closes this layer also
            // removes it. That is why the white fill afterwards lands at the unshifted position.
            canvas.Translate(shadow.dx, shadow.dy);
            // The shadow work uses a clone so that the blur and SrcIn blend never touch the shared
            // paint, which later draws the plain fill.
            var lidShadowPaint = paint.Clone();
            // The shadow object puts its blur on the clone, so the silhouette drawn next has soft
            // edges. Its own color does not matter, because only its coverage survives the
            // recoloring step.
            shadow.setBlurOfPaint(lidShadowPaint);
            canvas.DrawPath(lidPath, lidShadowPaint);
            // SrcIn keeps the source only where the destination already has alpha, so the layer
            // opened with this paint is masked by the blurred silhouette when it is restored.
            lidShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(lidShadowPaint);
            // Src floods the whole inner layer with shadow.color. When that layer is composited
            // with SrcIn, the color remains only where the silhouette has coverage, which recolors
            // the shape to the shadow color while keeping its soft edge.
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            // This Restore composites the flooded layer through SrcIn onto the silhouette, which
            // is the last use of the clone.
            canvas.Restore();
            // The clone was created here and is used by nothing else, so it is disposed once its
            // layer has been restored.
            lidShadowPaint.Dispose();
            // Composites the finished shadow onto the canvas and drops the offset applied inside
            // the layer.
            canvas.Restore();
            // The fill is drawn after both restores: unblurred, unshifted and fully white, on top
            // of its own shadow.
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(lidPath, paint);


            //// Rectangle 2 Drawing
            var rectangle2Path = PaintCacheGroup02.Path2;
            // Reset for the same reason as the lid path, because this cached path is reused on
            // every call.
            rectangle2Path.Reset();
            // Together with the next two cubics, this forms the straight top edge at y = 0.125
            // from x = 0.24605 to 0.76792, split at x = 0.55676.
            rectangle2Path.MoveTo(frame.Left + frame.Width * 0.24605f, frame.Top + frame.Height * 0.12500f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.24604f, frame.Top + frame.Height * 0.12500f, frame.Left + frame.Width * 0.41201f, frame.Top + frame.Height * 0.12500f, frame.Left + frame.Width * 0.55676f, frame.Top + frame.Height * 0.12500f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.66868f, frame.Top + frame.Height * 0.12500f, frame.Left + frame.Width * 0.76792f, frame.Top + frame.Height * 0.12500f, frame.Left + frame.Width * 0.76792f, frame.Top + frame.Height * 0.12500f);
            // Curves down to the lower right corner (0.85833, 0.25833). The bottom edge therefore
            // spans 0.70271 of the width against 0.52188 at the top, so the band widens downward.
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.81462f, frame.Top + frame.Height * 0.16126f, frame.Left + frame.Width * 0.84694f, frame.Top + frame.Height * 0.20728f, frame.Left + frame.Width * 0.85833f, frame.Top + frame.Height * 0.25833f);
            // The straight bottom edge, drawn right to left. The next cubic mirrors the right-hand
            // curve back up to the start.
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.15562f, frame.Top + frame.Height * 0.25833f);
            rectangle2Path.CubicTo(frame.Left + frame.Width * 0.16702f, frame.Top + frame.Height * 0.20728f, frame.Left + frame.Width * 0.19934f, frame.Top + frame.Height * 0.16126f, frame.Left + frame.Width * 0.24604f, frame.Top + frame.Height * 0.12500f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.24605f, frame.Top + frame.Height * 0.12500f);
            rectangle2Path.Close();
            // The same shadow-then-fill sequence as the lid. A fresh clone is taken from the reset
            // paint, so no blur or blend setting carries over from the lid.
            paint.Reset();
            paint.IsAntialias = true;
            var rectangle2ShadowLayer = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(rectangle2ShadowLayer);
            canvas.Translate(shadow.dx, shadow.dy);
            var rectangle2ShadowPaint = paint.Clone();
            shadow.setBlurOfPaint(rectangle2ShadowPaint);
            canvas.DrawPath(rectangle2Path, rectangle2ShadowPaint);
            rectangle2ShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(rectangle2ShadowPaint);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            rectangle2ShadowPaint.Dispose();
            canvas.Restore();
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(rectangle2Path, paint);


            //// Rectangle 2 2 Drawing
            var rectangle22Path = PaintCacheGroup02.Path3;
            // This one path holds four closed outlines plus the two short contours at x = 0.475,
            // so a single shadow pass and a single fill cover the whole body.
            rectangle22Path.Reset();
            // The rightmost opening spans x 0.64167–0.70833 (0.06667 wide) and y 0.34167–0.85,
            // with rounded ends. It is traced leftward along its top, down, rightward along its
            // bottom and back up, which is the opposite turning to the body outline added later.
            rectangle22Path.MoveTo(frame.Left + frame.Width * 0.67667f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.66028f, frame.Top + frame.Height * 0.34167f, frame.Left + frame.Width * 0.64863f, frame.Top + frame.Height * 0.34983f, frame.Left + frame.Width * 0.64416f, frame.Top + frame.Height * 0.36209f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.64385f, frame.Top + frame.Height * 0.36337f);
            // The left side of the opening is a straight vertical run down x = 0.64167. The
            // following short cubics stay on that line before the rounded bottom end begins.
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.64169f, frame.Top + frame.Height * 0.36993f, frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.37719f, frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.79967f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.80043f, frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.81178f, frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.81178f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.80772f, frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.80369f, frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.79971f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.80437f, frame.Left + frame.Width * 0.64167f, frame.Top + frame.Height * 0.80832f, frame.Left + frame.Width * 0.64175f, frame.Top + frame.Height * 0.81178f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.64192f, frame.Top + frame.Height * 0.81910f, frame.Left + frame.Width * 0.64247f, frame.Top + frame.Height * 0.82421f, frame.Left + frame.Width * 0.64416f, frame.Top + frame.Height * 0.82958f);
            // The rounded bottom of the opening reaches y = 0.85 and then runs right to x =
            // 0.67667.
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.64863f, frame.Top + frame.Height * 0.84184f, frame.Left + frame.Width * 0.66028f, frame.Top + frame.Height * 0.85000f, frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.85000f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.67667f, frame.Top + frame.Height * 0.85000f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.68972f, frame.Top + frame.Height * 0.85000f, frame.Left + frame.Width * 0.70137f, frame.Top + frame.Height * 0.84184f, frame.Left + frame.Width * 0.70584f, frame.Top + frame.Height * 0.82958f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.70615f, frame.Top + frame.Height * 0.82829f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.70833f, frame.Top + frame.Height * 0.82168f, frame.Left + frame.Width * 0.70833f, frame.Top + frame.Height * 0.81434f, frame.Left + frame.Width * 0.70833f, frame.Top + frame.Height * 0.81178f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.70833f, frame.Top + frame.Height * 0.39200f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.70833f, frame.Top + frame.Height * 0.37732f, frame.Left + frame.Width * 0.70833f, frame.Top + frame.Height * 0.36999f, frame.Left + frame.Width * 0.70584f, frame.Top + frame.Height * 0.36209f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.70137f, frame.Top + frame.Height * 0.34983f, frame.Left + frame.Width * 0.68972f, frame.Top + frame.Height * 0.34167f, frame.Left + frame.Width * 0.67667f, frame.Top + frame.Height * 0.34167f);
            // Closes the rightmost opening. The outline only returns to its start because the last
            // cubic ends exactly on the MoveTo point.
            rectangle22Path.Close();
            rectangle22Path.MoveTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80545f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80637f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80584f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80611f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80637f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80557f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80545f);
            rectangle22Path.Close();
            rectangle22Path.MoveTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.81152f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.81178f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.81178f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.81178f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.81152f);
            rectangle22Path.Close();
            // The middle opening is the rightmost one shifted left by 0.16667: x 0.475–0.54167,
            // with the same y range 0.34167–0.85.
            rectangle22Path.MoveTo(frame.Left + frame.Width * 0.51000f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.50667f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.49362f, frame.Top + frame.Height * 0.34167f, frame.Left + frame.Width * 0.48196f, frame.Top + frame.Height * 0.34983f, frame.Left + frame.Width * 0.47750f, frame.Top + frame.Height * 0.36209f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.47718f, frame.Top + frame.Height * 0.36337f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.47502f, frame.Top + frame.Height * 0.36993f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.37719f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.79967f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80018f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80286f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80557f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.79971f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80180f, frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.80375f, frame.Left + frame.Width * 0.47501f, frame.Top + frame.Height * 0.80557f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.47501f, frame.Top + frame.Height * 0.80637f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.47502f, frame.Top + frame.Height * 0.80831f, frame.Left + frame.Width * 0.47504f, frame.Top + frame.Height * 0.81010f, frame.Left + frame.Width * 0.47508f, frame.Top + frame.Height * 0.81178f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.47526f, frame.Top + frame.Height * 0.81910f, frame.Left + frame.Width * 0.47580f, frame.Top + frame.Height * 0.82421f, frame.Left + frame.Width * 0.47750f, frame.Top + frame.Height * 0.82958f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.48196f, frame.Top + frame.Height * 0.84184f, frame.Left + frame.Width * 0.49362f, frame.Top + frame.Height * 0.85000f, frame.Left + frame.Width * 0.50667f, frame.Top + frame.Height * 0.85000f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.51000f, frame.Top + frame.Height * 0.85000f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.52305f, frame.Top + frame.Height * 0.85000f, frame.Left + frame.Width * 0.53471f, frame.Top + frame.Height * 0.84184f, frame.Left + frame.Width * 0.53917f, frame.Top + frame.Height * 0.82958f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.53948f, frame.Top + frame.Height * 0.82829f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.54167f, frame.Top + frame.Height * 0.82168f, frame.Left + frame.Width * 0.54167f, frame.Top + frame.Height * 0.81434f, frame.Left + frame.Width * 0.54167f, frame.Top + frame.Height * 0.81178f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.54167f, frame.Top + frame.Height * 0.39200f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.54167f, frame.Top + frame.Height * 0.37732f, frame.Left + frame.Width * 0.54167f, frame.Top + frame.Height * 0.36999f, frame.Left + frame.Width * 0.53917f, frame.Top + frame.Height * 0.36209f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.53471f, frame.Top + frame.Height * 0.34983f, frame.Left + frame.Width * 0.52305f, frame.Top + frame.Height * 0.34167f, frame.Left + frame.Width * 0.51000f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.Close();
            // The left opening is shifted a further 0.16667, to x 0.30833–0.375. The left edges at
            // 0.30833, 0.475 and 0.64167 are therefore evenly spaced.
            rectangle22Path.MoveTo(frame.Left + frame.Width * 0.34333f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.32695f, frame.Top + frame.Height * 0.34167f, frame.Left + frame.Width * 0.31529f, frame.Top + frame.Height * 0.34983f, frame.Left + frame.Width * 0.31083f, frame.Top + frame.Height * 0.36209f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.31052f, frame.Top + frame.Height * 0.36337f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.30835f, frame.Top + frame.Height * 0.36993f, frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.37719f, frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.79967f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.80029f, frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.80284f, frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.80545f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.80462f, frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.79971f, frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.79971f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.80175f, frame.Left + frame.Width * 0.30833f, frame.Top + frame.Height * 0.80366f, frame.Left + frame.Width * 0.30834f, frame.Top + frame.Height * 0.80545f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.30835f, frame.Top + frame.Height * 0.80821f, frame.Left + frame.Width * 0.30837f, frame.Top + frame.Height * 0.80992f, frame.Left + frame.Width * 0.30841f, frame.Top + frame.Height * 0.81152f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.30859f, frame.Top + frame.Height * 0.81910f, frame.Left + frame.Width * 0.30913f, frame.Top + frame.Height * 0.82421f, frame.Left + frame.Width * 0.31083f, frame.Top + frame.Height * 0.82958f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.31529f, frame.Top + frame.Height * 0.84184f, frame.Left + frame.Width * 0.32695f, frame.Top + frame.Height * 0.85000f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.85000f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.34333f, frame.Top + frame.Height * 0.85000f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.35638f, frame.Top + frame.Height * 0.85000f, frame.Left + frame.Width * 0.36804f, frame.Top + frame.Height * 0.84184f, frame.Left + frame.Width * 0.37250f, frame.Top + frame.Height * 0.82958f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.37282f, frame.Top + frame.Height * 0.82829f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.37500f, frame.Top + frame.Height * 0.82168f, frame.Left + frame.Width * 0.37500f, frame.Top + frame.Height * 0.81434f, frame.Left + frame.Width * 0.37500f, frame.Top + frame.Height * 0.81178f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.37500f, frame.Top + frame.Height * 0.39200f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.37500f, frame.Top + frame.Height * 0.37732f, frame.Left + frame.Width * 0.37500f, frame.Top + frame.Height * 0.36999f, frame.Left + frame.Width * 0.37250f, frame.Top + frame.Height * 0.36209f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.36804f, frame.Top + frame.Height * 0.34983f, frame.Left + frame.Width * 0.35638f, frame.Top + frame.Height * 0.34167f, frame.Left + frame.Width * 0.34333f, frame.Top + frame.Height * 0.34167f);
            rectangle22Path.Close();
            // The body outline starts on the right edge at x = 0.78333 and runs down it, around a
            // rounded corner, left along the bottom at y = 0.95, up the left edge at x = 0.225 and
            // right along the top. This turning is opposite to that of the openings.
            rectangle22Path.MoveTo(frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.34453f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.79713f);
            // The lower right corner arcs from y = 0.79713 down to the bottom edge at y = 0.95.
            // The lower left corner later mirrors it.
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.84115f, frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.86316f, frame.Left + frame.Width * 0.77678f, frame.Top + frame.Height * 0.88301f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.77584f, frame.Top + frame.Height * 0.88685f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.76643f, frame.Top + frame.Height * 0.91272f, frame.Left + frame.Width * 0.74605f, frame.Top + frame.Height * 0.93309f, frame.Left + frame.Width * 0.72018f, frame.Top + frame.Height * 0.94251f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.69649f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.67448f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.63047f, frame.Top + frame.Height * 0.95000f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.37787f, frame.Top + frame.Height * 0.95000f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.33385f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.31184f, frame.Top + frame.Height * 0.95000f, frame.Left + frame.Width * 0.29199f, frame.Top + frame.Height * 0.94345f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.28815f, frame.Top + frame.Height * 0.94251f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.26228f, frame.Top + frame.Height * 0.93309f, frame.Left + frame.Width * 0.24191f, frame.Top + frame.Height * 0.91272f, frame.Left + frame.Width * 0.23249f, frame.Top + frame.Height * 0.88685f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.22500f, frame.Top + frame.Height * 0.86316f, frame.Left + frame.Width * 0.22500f, frame.Top + frame.Height * 0.84115f, frame.Left + frame.Width * 0.22500f, frame.Top + frame.Height * 0.79713f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.22500f, frame.Top + frame.Height * 0.34453f);
            // The top edge sits at y = 0.26667, which is 0.00834 below the band's bottom edge at
            // 0.25833. That leaves a thin gap between the band and the body.
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.22500f, frame.Top + frame.Height * 0.30632f, frame.Left + frame.Width * 0.22500f, frame.Top + frame.Height * 0.28469f, frame.Left + frame.Width * 0.22929f, frame.Top + frame.Height * 0.26667f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.23921f, frame.Top + frame.Height * 0.26667f, frame.Left + frame.Width * 0.24995f, frame.Top + frame.Height * 0.26667f, frame.Left + frame.Width * 0.26138f, frame.Top + frame.Height * 0.26667f);
            rectangle22Path.LineTo(frame.Left + frame.Width * 0.26440f, frame.Top + frame.Height * 0.26667f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.30191f, frame.Top + frame.Height * 0.26667f, frame.Left + frame.Width * 0.34663f, frame.Top + frame.Height * 0.26667f, frame.Left + frame.Width * 0.39447f, frame.Top + frame.Height * 0.26667f);
            // Completes the top edge out to x = 0.779. The next cubic turns down to meet the start
            // of the right edge.
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.52818f, frame.Top + frame.Height * 0.26667f, frame.Left + frame.Width * 0.68619f, frame.Top + frame.Height * 0.26666f, frame.Left + frame.Width * 0.77900f, frame.Top + frame.Height * 0.26666f);
            rectangle22Path.CubicTo(frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.28648f, frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.30787f, frame.Left + frame.Width * 0.78333f, frame.Top + frame.Height * 0.34453f);
            // Each opening lies inside this outline. Under even-odd filling, its interior is
            // crossed by two contours. Under nonzero winding, the opposite directions sum to zero.
            // Either way the openings stay unfilled in both the shadow and the white fill.
            rectangle22Path.Close();
            // The same shadow-then-fill sequence again. The body's shadow is composited after the
            // band's fill, so any part of it that reaches the band draws over that fill.
            paint.Reset();
            paint.IsAntialias = true;
            var rectangle22ShadowLayer = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(rectangle22ShadowLayer);
            canvas.Translate(shadow.dx, shadow.dy);
            var rectangle22ShadowPaint = paint.Clone();
            shadow.setBlurOfPaint(rectangle22ShadowPaint);
            // The blurred silhouette already includes the openings, so the shadow also shows
            // through them, shifted by dx and dy.
            canvas.DrawPath(rectangle22Path, rectangle22ShadowPaint);
            rectangle22ShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(rectangle22ShadowPaint);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            rectangle22ShadowPaint.Dispose();
            // This final Restore drops the shadow offset, leaving the canvas matrix as the caller
            // set it.
            canvas.Restore();
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            // After this call the cached paint still holds white fill settings and the three paths
            // still hold their geometry, until the next Reset.
            canvas.DrawPath(rectangle22Path, paint);
        }

        /// <summary>
        /// Fills a square frame with four square windows in a 2×2 grid, as one white fill with no
        /// shadow, using PaintCacheGroup03's paint and path. For a 60×60 frame, the outer square
        /// runs from 5 to 55, each window is 20 px, the border is 3.5 px and the bars between
        /// windows are 3 px.
        /// </summary>
        public static void drawCompare(SKCanvas canvas, SKRect frame) {
            //// General Declarations
            var paint = PaintCacheGroup03.Paint1;

            //// Color Declarations
            var color = Helpers.ColorFromArgb(255, 255, 255, 255);


            //// Group
            {
                //// Bezier Drawing
                var bezierPath = PaintCacheGroup03.Path1;
                // The cached path is cleared first so that contours from an earlier call are not
                // filled again.
                bezierPath.Reset();
                // The top right window covers x 0.525–0.85833 and y 0.14167–0.475. It is traced
                // from its upper right corner leftward, down, right and up, which is opposite to
                // the outer square's turning.
                bezierPath.MoveTo(frame.Left + frame.Width * 0.85833f, frame.Top + frame.Height * 0.14167f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.52500f, frame.Top + frame.Height * 0.14167f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.52500f, frame.Top + frame.Height * 0.47500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.85833f, frame.Top + frame.Height * 0.47500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.85833f, frame.Top + frame.Height * 0.14167f);
                bezierPath.Close();
                // The top left window is the same 0.33333 square at x 0.14167–0.475, with the same
                // turning. It is separated from the top right window by a 0.05 wide bar.
                bezierPath.MoveTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.14167f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.14167f, frame.Top + frame.Height * 0.14167f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.14167f, frame.Top + frame.Height * 0.47500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.47500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.14167f);
                bezierPath.Close();
                // The bottom right window is at y 0.525–0.85833, again 0.05 below the upper row.
                bezierPath.MoveTo(frame.Left + frame.Width * 0.85833f, frame.Top + frame.Height * 0.52500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.52500f, frame.Top + frame.Height * 0.52500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.52500f, frame.Top + frame.Height * 0.85833f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.85833f, frame.Top + frame.Height * 0.85833f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.85833f, frame.Top + frame.Height * 0.52500f);
                bezierPath.Close();
                // The bottom left window completes the grid with the same size and turning.
                bezierPath.MoveTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.52500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.14167f, frame.Top + frame.Height * 0.52500f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.14167f, frame.Top + frame.Height * 0.85833f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.85833f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.47500f, frame.Top + frame.Height * 0.52500f);
                bezierPath.Close();
                // The outer square covers 0.08333–0.91667 on both axes. It starts just below the
                // top right corner and runs down the right edge, along the bottom, up the left
                // edge and right along the top.
                bezierPath.MoveTo(frame.Left + frame.Width * 0.91667f, frame.Top + frame.Height * 0.08334f);
                // All control points of this cubic lie on x = 0.91667, so it draws a straight
                // right edge.
                bezierPath.CubicTo(frame.Left + frame.Width * 0.91667f, frame.Top + frame.Height * 0.08333f, frame.Left + frame.Width * 0.91667f, frame.Top + frame.Height * 0.91667f, frame.Left + frame.Width * 0.91667f, frame.Top + frame.Height * 0.91667f);
                bezierPath.LineTo(frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.91667f);
                // Goes straight up the left edge. The two cubics that follow draw the top edge as
                // two straight pieces meeting at x = 0.30881.
                bezierPath.CubicTo(frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.91667f, frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.08649f, frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.08334f);
                bezierPath.CubicTo(frame.Left + frame.Width * 0.08333f, frame.Top + frame.Height * 0.08334f, frame.Left + frame.Width * 0.18067f, frame.Top + frame.Height * 0.08334f, frame.Left + frame.Width * 0.30881f, frame.Top + frame.Height * 0.08334f);
                bezierPath.CubicTo(frame.Left + frame.Width * 0.55561f, frame.Top + frame.Height * 0.08334f, frame.Left + frame.Width * 0.91667f, frame.Top + frame.Height * 0.08333f, frame.Left + frame.Width * 0.91667f, frame.Top + frame.Height * 0.08333f);
                // The top edge ends at y = 0.08333. This LineTo steps the 0.00001 back to the
                // start point at 0.08334 before Close.
                bezierPath.LineTo(frame.Left + frame.Width * 0.91667f, frame.Top + frame.Height * 0.08334f);
                bezierPath.Close();
                // Under either fill rule, each window interior is crossed by two contours of
                // opposite turning, so the windows stay unfilled and show whatever lies beneath.
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                paint.Color = color;
                // Only one plain draw is made, with no layers or transforms, so the canvas state
                // is untouched. The cached paint keeps its white fill settings until the next
                // Reset.
                canvas.DrawPath(bezierPath, paint);
            }
        }
        #endregion
    }
}
