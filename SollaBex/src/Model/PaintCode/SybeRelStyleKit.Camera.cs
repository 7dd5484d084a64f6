/*
 * Draws a camera icon with SkiaSharp into any rectangle. Every point is a fraction of the frame's
 * width and height, so the icon stretches to the frame's aspect ratio. The method builds one path
 * of three closed contours: a small inner disc, a larger lens circle and the camera body with its
 * raised top. It fills that path black, then strokes the same path with a one-unit white line. The
 * path and paint come from PaintCacheGroup09 and are shared across calls, so each is reset before
 * use.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        #region Drawings

        /// <summary>
        /// Renders the camera into frame on canvas. Both the fill and the stroke reuse the single
        /// cached path built here, so the stroke traces exactly the filled outline.
        /// </summary>
        public static void drawCamera(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            var cameraPaint = PaintCacheGroup09.Paint1;

            //// Frames
            var background = new SKRect(frame.Left + 1f, frame.Top + 20f, frame.Left + 121f, frame.Top + 102f);

            //// Bezier Drawing
            var bezierPath = PaintCacheGroup09.Path1;
            // The cached path keeps its contours between calls, and without this reset each call
            // would append another copy of the camera. Resetting also returns the fill type to
            // Winding, which the fill below depends on.
            bezierPath.Reset();
            // First contour is the small inner disc, traced clockwise on screen: right, bottom,
            // left, top. With a 122 by 122 frame at the origin its center is about (61.5, 65.5)
            // and its radius about 12.5.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.60656f, frame.Top + frame.Height * 0.53689f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.60656f, frame.Top + frame.Height * 0.59347f, frame.Left + frame.Width * 0.56068f, frame.Top + frame.Height * 0.63934f, frame.Left + frame.Width * 0.5041f, frame.Top + frame.Height * 0.63934f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.44751f, frame.Top + frame.Height * 0.63934f, frame.Left + frame.Width * 0.40164f, frame.Top + frame.Height * 0.59347f, frame.Left + frame.Width * 0.40164f, frame.Top + frame.Height * 0.53689f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.40164f, frame.Top + frame.Height * 0.48753f, frame.Left + frame.Width * 0.43653f, frame.Top + frame.Height * 0.44633f, frame.Left + frame.Width * 0.483f, frame.Top + frame.Height * 0.4366f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.48981f, frame.Top + frame.Height * 0.43518f, frame.Left + frame.Width * 0.49687f, frame.Top + frame.Height * 0.43443f, frame.Left + frame.Width * 0.5041f, frame.Top + frame.Height * 0.43443f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.56068f, frame.Top + frame.Height * 0.43443f, frame.Left + frame.Width * 0.60656f, frame.Top + frame.Height * 0.4803f, frame.Left + frame.Width * 0.60656f, frame.Top + frame.Height * 0.53689f);
            bezierPath.Close();
            // Second contour is the lens circle, traced counterclockwise: top, left, bottom,
            // right. In a 122-wide frame its radius is about 21 (0.17213 of the width).
            bezierPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.36066f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.4827f, frame.Top + frame.Height * 0.36066f, frame.Left + frame.Width * 0.466f, frame.Top + frame.Height * 0.36321f, frame.Left + frame.Width * 0.45025f, frame.Top + frame.Height * 0.36795f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.43869f, frame.Top + frame.Height * 0.37144f, frame.Left + frame.Width * 0.42764f, frame.Top + frame.Height * 0.37611f, frame.Left + frame.Width * 0.41725f, frame.Top + frame.Height * 0.38182f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.36398f, frame.Top + frame.Height * 0.41108f, frame.Left + frame.Width * 0.32787f, frame.Top + frame.Height * 0.46772f, frame.Left + frame.Width * 0.32787f, frame.Top + frame.Height * 0.53279f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.32787f, frame.Top + frame.Height * 0.62785f, frame.Left + frame.Width * 0.40493f, frame.Top + frame.Height * 0.70492f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.70492f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.59507f, frame.Top + frame.Height * 0.70492f, frame.Left + frame.Width * 0.67213f, frame.Top + frame.Height * 0.62785f, frame.Left + frame.Width * 0.67213f, frame.Top + frame.Height * 0.53279f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.67213f, frame.Top + frame.Height * 0.43772f, frame.Left + frame.Width * 0.59507f, frame.Top + frame.Height * 0.36066f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.36066f);
            bezierPath.Close();
            // Third contour is the body outline, traced clockwise from near the right end of the
            // raised top strip. In a 122 by 122 frame the body spans x from 1 to 121 and y from 30
            // to 102, and the raised strip reaches up to about y = 20.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.75101f, frame.Top + frame.Height * 0.16491f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.75618f, frame.Top + frame.Height * 0.16671f, frame.Left + frame.Width * 0.75952f, frame.Top + frame.Height * 0.17005f, frame.Left + frame.Width * 0.76107f, frame.Top + frame.Height * 0.17429f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.7623f, frame.Top + frame.Height * 0.17817f, frame.Left + frame.Width * 0.7623f, frame.Top + frame.Height * 0.18178f, frame.Left + frame.Width * 0.7623f, frame.Top + frame.Height * 0.18899f);
            // Both control points equal the start point, so this curve draws a straight vertical
            // segment down to the body's top edge.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.7623f, frame.Top + frame.Height * 0.18899f, frame.Left + frame.Width * 0.7623f, frame.Top + frame.Height * 0.21546f, frame.Left + frame.Width * 0.7623f, frame.Top + frame.Height * 0.2459f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.8665f, frame.Top + frame.Height * 0.2459f);
            // Each body corner is a short cubic plus a tiny LineTo. Together they give a rounded
            // corner about 0.13 of the width across.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.90258f, frame.Top + frame.Height * 0.2459f, frame.Left + frame.Width * 0.92062f, frame.Top + frame.Height * 0.2459f, frame.Left + frame.Width * 0.93689f, frame.Top + frame.Height * 0.25127f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.94004f, frame.Top + frame.Height * 0.25204f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.96124f, frame.Top + frame.Height * 0.25976f, frame.Left + frame.Width * 0.97795f, frame.Top + frame.Height * 0.27646f, frame.Left + frame.Width * 0.98566f, frame.Top + frame.Height * 0.29766f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.9918f, frame.Top + frame.Height * 0.31708f, frame.Left + frame.Width * 0.9918f, frame.Top + frame.Height * 0.33512f, frame.Left + frame.Width * 0.9918f, frame.Top + frame.Height * 0.3712f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.9918f, frame.Top + frame.Height * 0.71077f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.9918f, frame.Top + frame.Height * 0.74684f, frame.Left + frame.Width * 0.9918f, frame.Top + frame.Height * 0.76488f, frame.Left + frame.Width * 0.98643f, frame.Top + frame.Height * 0.78115f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.98566f, frame.Top + frame.Height * 0.7843f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.97795f, frame.Top + frame.Height * 0.80551f, frame.Left + frame.Width * 0.96124f, frame.Top + frame.Height * 0.82221f, frame.Left + frame.Width * 0.94004f, frame.Top + frame.Height * 0.82993f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92062f, frame.Top + frame.Height * 0.83607f, frame.Left + frame.Width * 0.90258f, frame.Top + frame.Height * 0.83607f, frame.Left + frame.Width * 0.8665f, frame.Top + frame.Height * 0.83607f);
            // Straight bottom edge of the body, running leftward from the right corner to the left
            // corner.
            bezierPath.LineTo(frame.Left + frame.Width * 0.1335f, frame.Top + frame.Height * 0.83607f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.09742f, frame.Top + frame.Height * 0.83607f, frame.Left + frame.Width * 0.07938f, frame.Top + frame.Height * 0.83607f, frame.Left + frame.Width * 0.06311f, frame.Top + frame.Height * 0.8307f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.05996f, frame.Top + frame.Height * 0.82993f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.03876f, frame.Top + frame.Height * 0.82221f, frame.Left + frame.Width * 0.02205f, frame.Top + frame.Height * 0.80551f, frame.Left + frame.Width * 0.01434f, frame.Top + frame.Height * 0.7843f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.0082f, frame.Top + frame.Height * 0.76488f, frame.Left + frame.Width * 0.0082f, frame.Top + frame.Height * 0.74684f, frame.Left + frame.Width * 0.0082f, frame.Top + frame.Height * 0.71077f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.0082f, frame.Top + frame.Height * 0.3712f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.0082f, frame.Top + frame.Height * 0.33512f, frame.Left + frame.Width * 0.0082f, frame.Top + frame.Height * 0.31708f, frame.Left + frame.Width * 0.01357f, frame.Top + frame.Height * 0.30081f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.01434f, frame.Top + frame.Height * 0.29766f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.02205f, frame.Top + frame.Height * 0.27646f, frame.Left + frame.Width * 0.03876f, frame.Top + frame.Height * 0.25976f, frame.Left + frame.Width * 0.05996f, frame.Top + frame.Height * 0.25204f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07938f, frame.Top + frame.Height * 0.2459f, frame.Left + frame.Width * 0.09742f, frame.Top + frame.Height * 0.2459f, frame.Left + frame.Width * 0.1335f, frame.Top + frame.Height * 0.2459f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.27049f, frame.Top + frame.Height * 0.2459f);
            // This degenerate cubic mirrors the one on the right side, rising straight from the
            // body's top edge to the raised strip.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.27049f, frame.Top + frame.Height * 0.21546f, frame.Left + frame.Width * 0.27049f, frame.Top + frame.Height * 0.18899f, frame.Left + frame.Width * 0.27049f, frame.Top + frame.Height * 0.18899f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.27049f, frame.Top + frame.Height * 0.18178f, frame.Left + frame.Width * 0.27049f, frame.Top + frame.Height * 0.17817f, frame.Left + frame.Width * 0.27157f, frame.Top + frame.Height * 0.17492f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.27326f, frame.Top + frame.Height * 0.17005f, frame.Left + frame.Width * 0.2766f, frame.Top + frame.Height * 0.16671f, frame.Left + frame.Width * 0.28084f, frame.Top + frame.Height * 0.16516f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.28473f, frame.Top + frame.Height * 0.16393f, frame.Left + frame.Width * 0.28834f, frame.Top + frame.Height * 0.16393f, frame.Left + frame.Width * 0.29555f, frame.Top + frame.Height * 0.16393f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.73724f, frame.Top + frame.Height * 0.16393f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.74445f, frame.Top + frame.Height * 0.16393f, frame.Left + frame.Width * 0.74806f, frame.Top + frame.Height * 0.16393f, frame.Left + frame.Width * 0.75131f, frame.Top + frame.Height * 0.16501f);
            // This final short segment returns close to the contour's start point before Close
            // joins the two.
            bezierPath.LineTo(frame.Left + frame.Width * 0.75101f, frame.Top + frame.Height * 0.16491f);
            bezierPath.Close();
            // The fill uses the nonzero winding rule. The body (clockwise, +1) and the lens circle
            // (counterclockwise, -1) cancel inside the ring, so the ring area is left unpainted.
            // The inner disc (clockwise) brings the count back to +1, so it is painted.
            cameraPaint.Reset();
            cameraPaint.IsAntialias = true;
            cameraPaint.Style = SKPaintStyle.Fill;
            cameraPaint.Color = Helpers.ColorBlack;
            // The fill draws the body and the inner disc in black and leaves the ring between the
            // two circles empty.
            canvas.DrawPath(bezierPath, cameraPaint);

            //// Bezier 2 Drawing
            cameraPaint.Reset();
            // The paint was reset again just above, so nothing from the fill step carries over
            // apart from what is set here.
            cameraPaint.IsAntialias = true;
            cameraPaint.StrokeWidth = 1f;
            cameraPaint.StrokeJoin = SKStrokeJoin.Round;
            cameraPaint.StrokeMiter = 10f;
            // The save is matched by the Restore below, so the canvas state after this block is
            // the same as at its start.
            canvas.Save();

            // Stroking the same three contours draws a white edge around the body, the lens circle
            // and the inner disc, half inside and half outside each edge.
            cameraPaint.Style = SKPaintStyle.Stroke;
            cameraPaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(bezierPath, cameraPaint);

            // Pops the state pushed by Save. Leaving this out would leave an extra entry on the
            // caller's canvas save stack.
            canvas.Restore();
        }

        #endregion Drawings
    }
}
