/*
 * Draws three filled vector icons (an undo arrow, a tone-curve graph and a set of three slider
 * controls) onto a SkiaSharp canvas, each fitted to the caller's frame rectangle. Each method
 * takes a paint and one or more paths from its own PaintCacheGroup object and resets them before
 * rebuilding anything. It then computes every point as frame.Left or frame.Top plus a fixed
 * fraction of frame.Width or frame.Height, so the drawing stretches with the frame and is not
 * locked to a square. Finally it configures the paint as an antialiased fill and draws each path.
 * The methods share no state with one another and can be called in any order.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        #region Drawing Methods

        /// <summary>
        /// Builds the undo arrow as one closed outline in a single path and fills it in one
        /// DrawPath call. The outline starts at the lower end of the curved tail and runs up and
        /// left into a straight bar. It then goes out to the arrowhead tip on the left and back
        /// along the bar's upper edge. The outer edge of the curve brings it back to the start.
        /// </summary>
        public static void drawUndoIcon(SKCanvas canvas, SKRect frame)
        {
            //// Variable Declarations
            var undoIconPaint = PaintCacheGroup28.Paint1;
            // Opaque black given as alpha, red, green, blue; editing this value is the one place
            // to recolour the arrow.
            var bezier3DrawingColor = Helpers.ColorFromArgb(255, 0, 0, 0);

            //// Bezier 3 Drawing
            var bezier3DrawingPath = PaintCacheGroup28.Path1;
            // Reset empties the path; without it the new outline would be appended to whatever
            // contours the cached path already held.
            bezier3DrawingPath.Reset();
            // Start point at 40% of the width and 92% of the height; for a frame at (0,0) sized
            // 100 by 100 this is (40, 92), near the bottom of the icon.
            bezier3DrawingPath.MoveTo(frame.Left + frame.Width * 0.40000f, frame.Top + frame.Height * 0.92000f);
            // First control point equals the start point, so the curve leaves in the direction of
            // the second control point; it reaches (40%, 82%), the inner edge of the tail.
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.40000f, frame.Top + frame.Height * 0.92000f, frame.Left + frame.Width * 0.36791f, frame.Top + frame.Height * 0.84989f, frame.Left + frame.Width * 0.40000f, frame.Top + frame.Height * 0.82000f);
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.42028f, frame.Top + frame.Height * 0.80112f, frame.Left + frame.Width * 0.46929f, frame.Top + frame.Height * 0.81333f, frame.Left + frame.Width * 0.56000f, frame.Top + frame.Height * 0.81000f);
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.65070f, frame.Top + frame.Height * 0.80666f, frame.Left + frame.Width * 0.70261f, frame.Top + frame.Height * 0.77030f, frame.Left + frame.Width * 0.73000f, frame.Top + frame.Height * 0.75000f);
            // This segment forms the inner side of the hook, bulging right to about 85% of the
            // width between heights 75% and 42%.
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.85215f, frame.Top + frame.Height * 0.65945f, frame.Left + frame.Width * 0.85590f, frame.Top + frame.Height * 0.50481f, frame.Left + frame.Width * 0.73000f, frame.Top + frame.Height * 0.42000f);
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.69257f, frame.Top + frame.Height * 0.39478f, frame.Left + frame.Width * 0.63923f, frame.Top + frame.Height * 0.36000f, frame.Left + frame.Width * 0.48000f, frame.Top + frame.Height * 0.36000f);
            // Straight run along the lower edge of the shaft, which spans heights 36% to 26%, a
            // band one tenth of the frame height thick.
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.29000f, frame.Top + frame.Height * 0.36000f);
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.29000f, frame.Top + frame.Height * 0.46000f);
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.29000f, frame.Top + frame.Height * 0.46000f);
            // The arrowhead tip sits at 8% of the width and 30% of the height, the leftmost point
            // of the icon. The head's back edge lies at x = 29% and spans heights 46% down to 14%.
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.08000f, frame.Top + frame.Height * 0.30000f);
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.08000f, frame.Top + frame.Height * 0.30000f);
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.08000f, frame.Top + frame.Height * 0.30000f);
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.29000f, frame.Top + frame.Height * 0.14000f);
            // A small step out to (29.38%, 14.342%) before returning to x = 29% at height 26%,
            // where the upper edge of the shaft begins.
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.29380f, frame.Top + frame.Height * 0.14342f);
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.29000f, frame.Top + frame.Height * 0.26000f);
            bezier3DrawingPath.LineTo(frame.Left + frame.Width * 0.48000f, frame.Top + frame.Height * 0.26000f);
            // The outer edge of the hook starts here; its control points reach past the frame's
            // right side (100.38% of the width). The curve itself still ends inside at 84%.
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.65059f, frame.Top + frame.Height * 0.26458f, frame.Left + frame.Width * 0.66760f, frame.Top + frame.Height * 0.26948f, frame.Left + frame.Width * 0.73000f, frame.Top + frame.Height * 0.30000f);
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.95011f, frame.Top + frame.Height * 0.40765f, frame.Left + frame.Width * 1.00380f, frame.Top + frame.Height * 0.62789f, frame.Left + frame.Width * 0.84000f, frame.Top + frame.Height * 0.81000f);
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.73000f, frame.Top + frame.Height * 0.89000f, frame.Left + frame.Width * 0.71197f, frame.Top + frame.Height * 0.91420f, frame.Left + frame.Width * 0.56000f, frame.Top + frame.Height * 0.92000f);
            // The last curve ends exactly on the MoveTo point, so Close adds no visible segment.
            bezier3DrawingPath.CubicTo(frame.Left + frame.Width * 0.44259f, frame.Top + frame.Height * 0.92448f, frame.Left + frame.Width * 0.40000f, frame.Top + frame.Height * 0.92000f, frame.Left + frame.Width * 0.40000f, frame.Top + frame.Height * 0.92000f);
            bezier3DrawingPath.Close();
            // The paint is reset before configuring so that stroke width, shader or other
            // properties set by another user of this cached paint do not affect the fill.
            undoIconPaint.Reset();
            undoIconPaint.IsAntialias = true;
            undoIconPaint.Style = SKPaintStyle.Fill;
            undoIconPaint.Color = bezier3DrawingColor;
            // The path is drawn with the canvas's current transform and clip, so any scaling or
            // translation the caller applied comes on top of the frame mapping.
            canvas.DrawPath(bezier3DrawingPath, undoIconPaint);
        }

        /// <summary>
        /// Draws a tone-curve symbol: an L-shaped axis and an S-shaped curve band. Both are closed
        /// contours in the same path, filled with one DrawPath call. The axis outline and the curve
        /// band do not touch, so each contour fills as its own region.
        /// </summary>
        public static void drawToneCurve(SKCanvas canvas, SKRect frame)
        {
            //// Variable Declarations
            var toneCurvePaint = PaintCacheGroup29.Paint1;
            // Opaque black for both the axis and the curve, since they share one paint and one
            // draw call.
            var toneCurveColor = Helpers.ColorFromArgb(255, 0, 0, 0);

            // Tone Curve
            {
                // One cached path holds both contours; Reset clears it first so the two contours
                // added below are the only ones drawn.
                var bezier24DrawingPath = PaintCacheGroup29.Path1;
                bezier24DrawingPath.Reset();
                // First contour: the axis outline, starting near the bottom-left corner at
                // (5.987%, 94.768%). It runs up the vertical arm (x about 5% to 8.9%) to the top
                // at about 5% height.
                bezier24DrawingPath.MoveTo(frame.Left + frame.Width * 0.05987f, frame.Top + frame.Height * 0.94768f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.04956f, frame.Top + frame.Height * 0.94178f, frame.Left + frame.Width * 0.05014f, frame.Top + frame.Height * 0.96843f, frame.Left + frame.Width * 0.05007f, frame.Top + frame.Height * 0.49867f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.05000f, frame.Top + frame.Height * 0.06180f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.05564f, frame.Top + frame.Height * 0.05599f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.06167f, frame.Top + frame.Height * 0.04979f, frame.Left + frame.Width * 0.07171f, frame.Top + frame.Height * 0.04817f, frame.Left + frame.Width * 0.07907f, frame.Top + frame.Height * 0.05223f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.08918f, frame.Top + frame.Height * 0.05779f, frame.Left + frame.Width * 0.08862f, frame.Top + frame.Height * 0.03218f, frame.Left + frame.Width * 0.08862f, frame.Top + frame.Height * 0.48829f);
                // Inner corner of the L at (8.862%, 91.07%). From here the outline runs right
                // along the top of the horizontal arm to 93.851%, then rounds the right end and
                // returns along the bottom at about 95% height.
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.08862f, frame.Top + frame.Height * 0.91070f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.51356f, frame.Top + frame.Height * 0.91070f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.93851f, frame.Top + frame.Height * 0.91070f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.94415f, frame.Top + frame.Height * 0.91651f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.95156f, frame.Top + frame.Height * 0.92413f, frame.Left + frame.Width * 0.95198f, frame.Top + frame.Height * 0.93569f, frame.Left + frame.Width * 0.94514f, frame.Top + frame.Height * 0.94387f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.94048f, frame.Top + frame.Height * 0.94945f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.50248f, frame.Top + frame.Height * 0.94988f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.14133f, frame.Top + frame.Height * 0.95024f, frame.Left + frame.Width * 0.06367f, frame.Top + frame.Height * 0.94985f, frame.Left + frame.Width * 0.05987f, frame.Top + frame.Height * 0.94768f);
                // Closing the axis contour before the next MoveTo keeps the two shapes separate;
                // without Close, a fill still joins the ends implicitly, but the next MoveTo would
                // start a new contour either way.
                bezier24DrawingPath.Close();
                // Second contour: the S-curve band starting at its lower-left end, (19.24%,
                // 79.527%). The band rises through the middle near (52%, 48%) to its upper-right
                // end near (86%, 14.5%).
                bezier24DrawingPath.MoveTo(frame.Left + frame.Width * 0.19240f, frame.Top + frame.Height * 0.79527f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.18797f, frame.Top + frame.Height * 0.79261f, frame.Left + frame.Width * 0.18323f, frame.Top + frame.Height * 0.78301f, frame.Left + frame.Width * 0.18323f, frame.Top + frame.Height * 0.77668f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.18323f, frame.Top + frame.Height * 0.77391f, frame.Left + frame.Width * 0.18576f, frame.Top + frame.Height * 0.76873f, frame.Left + frame.Width * 0.18886f, frame.Top + frame.Height * 0.76517f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.19448f, frame.Top + frame.Height * 0.75869f);
                bezier24DrawingPath.LineTo(frame.Left + frame.Width * 0.23665f, frame.Top + frame.Height * 0.75732f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.30671f, frame.Top + frame.Height * 0.75505f, frame.Left + frame.Width * 0.34395f, frame.Top + frame.Height * 0.74742f, frame.Left + frame.Width * 0.38308f, frame.Top + frame.Height * 0.72731f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.40540f, frame.Top + frame.Height * 0.71584f, frame.Left + frame.Width * 0.41961f, frame.Top + frame.Height * 0.70533f, frame.Left + frame.Width * 0.43730f, frame.Top + frame.Height * 0.68721f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.48232f, frame.Top + frame.Height * 0.64107f, frame.Left + frame.Width * 0.50738f, frame.Top + frame.Height * 0.58158f, frame.Left + frame.Width * 0.52399f, frame.Top + frame.Height * 0.48145f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.53224f, frame.Top + frame.Height * 0.43167f, frame.Left + frame.Width * 0.54180f, frame.Top + frame.Height * 0.39125f, frame.Left + frame.Width * 0.55241f, frame.Top + frame.Height * 0.36120f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.59913f, frame.Top + frame.Height * 0.22894f, frame.Left + frame.Width * 0.68712f, frame.Top + frame.Height * 0.15508f, frame.Left + frame.Width * 0.81419f, frame.Top + frame.Height * 0.14146f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.84267f, frame.Top + frame.Height * 0.13840f, frame.Left + frame.Width * 0.85568f, frame.Top + frame.Height * 0.13952f, frame.Left + frame.Width * 0.86193f, frame.Top + frame.Height * 0.14556f);
                // A rounded cap at the upper-right end turns the outline back so the return path
                // traces the band's other edge, giving it thickness instead of drawing a hairline.
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.87164f, frame.Top + frame.Height * 0.15495f, frame.Left + frame.Width * 0.86928f, frame.Top + frame.Height * 0.17237f, frame.Left + frame.Width * 0.85769f, frame.Top + frame.Height * 0.17696f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.85472f, frame.Top + frame.Height * 0.17813f, frame.Left + frame.Width * 0.84360f, frame.Top + frame.Height * 0.17966f, frame.Left + frame.Width * 0.83298f, frame.Top + frame.Height * 0.18034f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.78984f, frame.Top + frame.Height * 0.18314f, frame.Left + frame.Width * 0.75731f, frame.Top + frame.Height * 0.19117f, frame.Left + frame.Width * 0.72514f, frame.Top + frame.Height * 0.20696f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.65920f, frame.Top + frame.Height * 0.23934f, frame.Left + frame.Width * 0.61215f, frame.Top + frame.Height * 0.30032f, frame.Left + frame.Width * 0.58404f, frame.Top + frame.Height * 0.38981f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.57469f, frame.Top + frame.Height * 0.41958f, frame.Left + frame.Width * 0.57091f, frame.Top + frame.Height * 0.43645f, frame.Left + frame.Width * 0.56268f, frame.Top + frame.Height * 0.48517f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.55142f, frame.Top + frame.Height * 0.55181f, frame.Left + frame.Width * 0.54049f, frame.Top + frame.Height * 0.59044f, frame.Left + frame.Width * 0.52124f, frame.Top + frame.Height * 0.63173f);
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.47497f, frame.Top + frame.Height * 0.73095f, frame.Left + frame.Width * 0.40159f, frame.Top + frame.Height * 0.78206f, frame.Left + frame.Width * 0.28753f, frame.Top + frame.Height * 0.79453f);
                // Returns to the contour's start point, so Close below adds no visible segment.
                bezier24DrawingPath.CubicTo(frame.Left + frame.Width * 0.25742f, frame.Top + frame.Height * 0.79781f, frame.Left + frame.Width * 0.19743f, frame.Top + frame.Height * 0.79828f, frame.Left + frame.Width * 0.19240f, frame.Top + frame.Height * 0.79527f);
                bezier24DrawingPath.Close();
                toneCurvePaint.Reset();
                toneCurvePaint.IsAntialias = true;
                toneCurvePaint.Style = SKPaintStyle.Fill;
                toneCurvePaint.Color = toneCurveColor;
                // One draw covers both contours, so changing the paint here changes axis and curve
                // together.
                canvas.DrawPath(bezier24DrawingPath, toneCurvePaint);
            }
        }

        /// <summary>
        /// Draws three vertical slider controls at the left, middle and right of the frame. Each
        /// has two bars with a round knob between them. All nine rectangles are computed first,
        /// then each shape gets its own cached path and is filled in turn. The paint is reset and
        /// reconfigured before every shape.
        /// </summary>
        public static void drawAdjust(SKCanvas canvas, SKRect frame)
        {
            //// Variable Declarations
            var paintCode_Image_Provided_28 = PaintCacheGroup30.Paint1;
            // Colour used by the knobs and by the upper bars of the left and middle sliders. The
            // other four bars are set to Helpers.ColorBlack, so changing this value alone does not
            // recolour them.
            var adjustColor = Helpers.ColorFromArgb(255, 0, 0, 0);
            // Each edge offset is rounded with Math.Floor(x + 0.5), snapping it to a whole unit
            // from frame.Left or frame.Top. For a frame 30 wide and 40 tall at (0,0): left 3.3→3,
            // top 2.0→2, right 5.1→5, bottom 20.0→20. That gives a bar 2 units wide from y 2 to
            // 20.
            var rectangleRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.11000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.05000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.17000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.50000f + 0.5f));
            // Left knob, a circle when the frame is square (18% by 18%). With the 30 by 40 frame
            // above: x 1.5→2 to 6.9→7, y 16.4→16 to 23.6→24. It overlaps the upper bar's bottom
            // (20) and leaves a gap before the lower bar starts at 26.
            var ovalRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.05000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.41000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.23000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.59000f + 0.5f));
            // Lower bar of the left slider, from 65% to 95% of the height, same horizontal span as
            // the upper bar.
            var rectangleRect2 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.11000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.65000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.17000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.95000f + 0.5f));
            // Middle slider: a short upper bar (5% to 27%), a knob at 18% to 36% and a long lower
            // bar from 44% to 95%, all centred on 50% of the width.
            var rectangle2Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.05000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.27000f + 0.5f));
            var ovalRect4 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.41000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.18000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.59000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.36000f + 0.5f));
            var rectangle2Rect2 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.47000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.44000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.95000f + 0.5f));
            // Right slider's lower bar is the short one (80% to 95%). Its upper bar
            // (rectangle6Rect) runs from 5% to 65%, and its knob sits at 56% to 74%.
            var rectangle5Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.83000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.80000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.89000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.95000f + 0.5f));
            var rectangle6Rect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.83000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.05000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.89000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.65000f + 0.5f));
            var ovalRect3 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.77000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.56000f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.95000f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.74000f + 0.5f));

            // adjust
            {
                // rectangle
                {
                    var bezierPath = PaintCacheGroup30.Path1;
                    bezierPath.Reset();
                    // Rectangles are traced as four explicit corners and closed rather than added
                    // with AddRect; the result is the same filled area.
                    bezierPath.MoveTo(rectangleRect.Left, rectangleRect.Top);
                    bezierPath.LineTo(rectangleRect.Right, rectangleRect.Top);
                    bezierPath.LineTo(rectangleRect.Right, rectangleRect.Bottom);
                    bezierPath.LineTo(rectangleRect.Left, rectangleRect.Bottom);
                    bezierPath.Close();
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    paintCode_Image_Provided_28.Color = adjustColor;
                    canvas.DrawPath(bezierPath, paintCode_Image_Provided_28);
                }

                // Oval
                {
                    var ovalPath = PaintCacheGroup30.Path2;
                    ovalPath.Reset();
                    // AddOval fits an ellipse exactly inside ovalRect; Path2 was reset just above,
                    // so the path holds only this ellipse.
                    ovalPath.AddOval(ovalRect, SKPathDirection.Clockwise);
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    paintCode_Image_Provided_28.Color = adjustColor;
                    canvas.DrawPath(ovalPath, paintCode_Image_Provided_28);
                }

                // Rectangle
                {
                    var bezierPath2 = PaintCacheGroup30.Path3;
                    bezierPath2.Reset();
                    bezierPath2.MoveTo(rectangleRect2.Left, rectangleRect2.Top);
                    bezierPath2.LineTo(rectangleRect2.Right, rectangleRect2.Top);
                    bezierPath2.LineTo(rectangleRect2.Right, rectangleRect2.Bottom);
                    bezierPath2.LineTo(rectangleRect2.Left, rectangleRect2.Bottom);
                    bezierPath2.Close();
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    // Fills with Helpers.ColorBlack instead of adjustColor. Since each shape
                    // resets and recolours the paint, the colour choice applies to this shape
                    // alone.
                    paintCode_Image_Provided_28.Color = Helpers.ColorBlack;
                    canvas.DrawPath(bezierPath2, paintCode_Image_Provided_28);
                }

                // rectangle 2
                {
                    var bezier2Path = PaintCacheGroup30.Path4;
                    bezier2Path.Reset();
                    bezier2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
                    bezier2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
                    bezier2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
                    bezier2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
                    bezier2Path.Close();
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    paintCode_Image_Provided_28.Color = adjustColor;
                    canvas.DrawPath(bezier2Path, paintCode_Image_Provided_28);
                }

                // oval 4
                {
                    var oval2Path = PaintCacheGroup30.Path5;
                    oval2Path.Reset();
                    // Middle knob is drawn after its upper bar, so if the two colours ever differ,
                    // the knob covers the overlap between heights 18% and 27%.
                    oval2Path.AddOval(ovalRect4, SKPathDirection.Clockwise);
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    paintCode_Image_Provided_28.Color = adjustColor;
                    canvas.DrawPath(oval2Path, paintCode_Image_Provided_28);
                }

                // rectangle 2
                {
                    var bezier3Path = PaintCacheGroup30.Path6;
                    bezier3Path.Reset();
                    bezier3Path.MoveTo(rectangle2Rect2.Left, rectangle2Rect2.Top);
                    bezier3Path.LineTo(rectangle2Rect2.Right, rectangle2Rect2.Top);
                    bezier3Path.LineTo(rectangle2Rect2.Right, rectangle2Rect2.Bottom);
                    bezier3Path.LineTo(rectangle2Rect2.Left, rectangle2Rect2.Bottom);
                    bezier3Path.Close();
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    // The lower middle bar starts at 44%, below the knob's bottom edge at 36%, so
                    // it does not overlap the knob.
                    paintCode_Image_Provided_28.Color = Helpers.ColorBlack;
                    canvas.DrawPath(bezier3Path, paintCode_Image_Provided_28);
                }

                // Rectangle 5
                {
                    var bezier4Path = PaintCacheGroup30.Path7;
                    bezier4Path.Reset();
                    bezier4Path.MoveTo(rectangle5Rect.Left, rectangle5Rect.Top);
                    bezier4Path.LineTo(rectangle5Rect.Right, rectangle5Rect.Top);
                    bezier4Path.LineTo(rectangle5Rect.Right, rectangle5Rect.Bottom);
                    bezier4Path.LineTo(rectangle5Rect.Left, rectangle5Rect.Bottom);
                    bezier4Path.Close();
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    // Short lower bar of the right slider; its top at 80% is below the knob's
                    // bottom at 74%, leaving a visible gap.
                    paintCode_Image_Provided_28.Color = Helpers.ColorBlack;
                    canvas.DrawPath(bezier4Path, paintCode_Image_Provided_28);
                }

                // rectangle 6
                {
                    var bezier5Path = PaintCacheGroup30.Path8;
                    bezier5Path.Reset();
                    bezier5Path.MoveTo(rectangle6Rect.Left, rectangle6Rect.Top);
                    bezier5Path.LineTo(rectangle6Rect.Right, rectangle6Rect.Top);
                    bezier5Path.LineTo(rectangle6Rect.Right, rectangle6Rect.Bottom);
                    bezier5Path.LineTo(rectangle6Rect.Left, rectangle6Rect.Bottom);
                    bezier5Path.Close();
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    paintCode_Image_Provided_28.Color = Helpers.ColorBlack;
                    // The right slider's upper bar reaches 65%, into the knob's span of 56% to
                    // 74%. The knob is drawn next, so it lies over that overlap.
                    canvas.DrawPath(bezier5Path, paintCode_Image_Provided_28);
                }

                // Oval 3
                {
                    var oval3Path = PaintCacheGroup30.Path01A;
                    oval3Path.Reset();
                    // Last shape drawn, using the cache's Path01A. The knob is filled with
                    // adjustColor over the bar just drawn in Helpers.ColorBlack, so adjustColor is
                    // what shows in their overlap.
                    oval3Path.AddOval(ovalRect3, SKPathDirection.Clockwise);
                    paintCode_Image_Provided_28.Reset();
                    paintCode_Image_Provided_28.IsAntialias = true;
                    paintCode_Image_Provided_28.Style = SKPaintStyle.Fill;
                    paintCode_Image_Provided_28.Color = adjustColor;
                    canvas.DrawPath(oval3Path, paintCode_Image_Provided_28);
                }
            }
        }

        #endregion
    }
}
