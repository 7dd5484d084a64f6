/*
 * Fills a ring and a small four-cornered mark inside it onto a SkiaSharp canvas, both in the
 * colour Helpers.ColorWhite and sized to a rectangle the caller passes in. Every path point is a
 * fraction of the frame's width or height added to its left or top edge, so the figure stretches
 * with the frame and becomes elliptical in a frame that is not square. The one method builds and
 * fills two paths in turn with one paint, all three objects taken from ShapeCache10. Each path and
 * the paint are reset before use, so contours or settings already in them cannot carry into this
 * drawing. The ring is a single path of two circles wound in opposite directions, which makes the
 * inner circle a hole when filled; the mark is filled afterwards and lies wholly inside that hole.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        /// <summary>
        /// Draws straight onto the canvas and returns nothing. It changes no canvas state (no
        /// transform, clip or save), so the current matrix and clip of the canvas apply to the
        /// whole figure. Every point is computed as frame.Left + frame.Width * fx or frame.Top +
        /// frame.Height * fy. With frame (0, 0, 100, 100) the inner circle has radius 39.622, the
        /// outer edge about 49.76, and the ring is about 10.1 units wide. A frame of zero width or
        /// height collapses all points onto one line, so nothing is filled.
        /// </summary>
        public static void drawVibrance(SKCanvas canvas, SKRect frame)
        {
            // This one paint object fills both paths. Its settings are rebuilt by Reset and
            // explicit assignments right before each DrawPath, so the method does not depend on
            // whatever state the paint held when it was obtained from ShapeCache10.
            SKPaint vibranceColor = ShapeCache10.Paint10;

            //// Vibrance Drawing
            SKRect path321 = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 71.65f) * 0.49999f + 0.33f) + 0.17f, frame.Top + (float)Math.Floor((frame.Height - 71.65f) * 0.49999f + 0.33f) + 0.17f, frame.Left + (float)Math.Floor((frame.Width - 71.65f) * 0.49999f + 0.33f) + 0.17f + 71.65f, frame.Top + (float)Math.Floor((frame.Height - 71.65f) * 0.49999f + 0.33f) + 0.17f + 71.65f);
            // The ring path comes from ShapeCache10 rather than being created here. Everything it
            // will contain is added below after the Reset on the next line.
            SKPath pathPath = ShapeCache10.Path10A;
            // Reset empties the path of any earlier contours and returns its fill type to the
            // default nonzero winding rule. Without it, new contours would be appended to old ones
            // and the fill would cover shapes from earlier calls.
            pathPath.Reset();
            // Starts the inner circle at its top point. The circle is centred at (0.5, 0.5) of the
            // frame with radius 0.5 - 0.10378 = 0.39622, so its edge touches 0.10378 and 0.89622
            // on both axes. With a 100 by 100 frame this first point is (50, 10.378).
            pathPath.MoveTo(frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.10378f);
            // The first quarter of the inner circle, from top towards left, is split into two
            // cubics. The split point (0.31770, 0.14811) is about 0.3963 from the centre (dx
            // -0.1823, dy -0.3519), so it lies on the same circle and the join stays smooth.
            pathPath.CubicTo(frame.Left + frame.Width * 0.43427f, frame.Top + frame.Height * 0.10378f, frame.Left + frame.Width * 0.37227f, frame.Top + frame.Height * 0.11978f, frame.Left + frame.Width * 0.31770f, frame.Top + frame.Height * 0.14811f);
            // Ends at the leftmost point of the inner circle, (0.10378, 0.5). Together with the
            // previous cubic this completes the quarter from the top point to the left one.
            pathPath.CubicTo(frame.Left + frame.Width * 0.19060f, frame.Top + frame.Height * 0.21409f, frame.Left + frame.Width * 0.10378f, frame.Top + frame.Height * 0.34691f, frame.Left + frame.Width * 0.10378f, frame.Top + frame.Height * 0.50000f);
            // Quarter arc from left to bottom. The control points sit 0.21883 from the endpoints,
            // which is 0.39622 times about 0.5523, the usual factor for approximating a quarter
            // circle with one cubic.
            pathPath.CubicTo(frame.Left + frame.Width * 0.10378f, frame.Top + frame.Height * 0.71883f, frame.Left + frame.Width * 0.28117f, frame.Top + frame.Height * 0.89622f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.89622f);
            // Quarter arc from bottom to right, using the same 0.21883 control offset as the
            // previous quarter, so this part of the outline is a close approximation of the
            // circle.
            pathPath.CubicTo(frame.Left + frame.Width * 0.71883f, frame.Top + frame.Height * 0.89622f, frame.Left + frame.Width * 0.89622f, frame.Top + frame.Height * 0.71883f, frame.Left + frame.Width * 0.89622f, frame.Top + frame.Height * 0.50000f);
            // Returns to the starting top point. The inner contour therefore runs top, left,
            // bottom, right, which on a y-down canvas is the opposite turning direction to the
            // outer contour built next; that opposition is what turns this circle into a hole.
            pathPath.CubicTo(frame.Left + frame.Width * 0.89622f, frame.Top + frame.Height * 0.28117f, frame.Left + frame.Width * 0.71883f, frame.Top + frame.Height * 0.10378f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.10378f);
            // Ends the inner contour. The MoveTo on the next line opens a second contour in the
            // same path, so both circles are filled by one DrawPath call and the fill rule sees
            // them together.
            pathPath.Close();
            // Starts the outer circle just right of its top point. Relative to the centre this
            // point is (0.02073, -0.49716), which gives a distance of about 0.4976. The outer
            // circle therefore has radius about 0.4976 and the ring is about 0.1014 of the frame
            // thick.
            pathPath.MoveTo(frame.Left + frame.Width * 0.52073f, frame.Top + frame.Height * 0.00284f);
            // From here to the rightmost point the outer edge is traced by many short straight
            // segments instead of curves. Sample points such as (0.52331, 0.00295) and (0.52626,
            // 0.00310) also sit about 0.4976 from the centre, so the polyline follows the same
            // circle as the curves used on the left half.
            pathPath.LineTo(frame.Left + frame.Width * 0.52331f, frame.Top + frame.Height * 0.00295f);
            pathPath.LineTo(frame.Left + frame.Width * 0.52626f, frame.Top + frame.Height * 0.00310f);
            pathPath.LineTo(frame.Left + frame.Width * 0.52961f, frame.Top + frame.Height * 0.00328f);
            pathPath.LineTo(frame.Left + frame.Width * 0.53253f, frame.Top + frame.Height * 0.00346f);
            pathPath.LineTo(frame.Left + frame.Width * 0.53590f, frame.Top + frame.Height * 0.00369f);
            pathPath.LineTo(frame.Left + frame.Width * 0.53878f, frame.Top + frame.Height * 0.00390f);
            pathPath.LineTo(frame.Left + frame.Width * 0.54217f, frame.Top + frame.Height * 0.00418f);
            pathPath.LineTo(frame.Left + frame.Width * 0.54501f, frame.Top + frame.Height * 0.00442f);
            pathPath.LineTo(frame.Left + frame.Width * 0.54844f, frame.Top + frame.Height * 0.00474f);
            pathPath.LineTo(frame.Left + frame.Width * 0.55121f, frame.Top + frame.Height * 0.00502f);
            pathPath.LineTo(frame.Left + frame.Width * 0.55472f, frame.Top + frame.Height * 0.00539f);
            pathPath.LineTo(frame.Left + frame.Width * 0.55739f, frame.Top + frame.Height * 0.00569f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56103f, frame.Top + frame.Height * 0.00612f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56355f, frame.Top + frame.Height * 0.00644f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56748f, frame.Top + frame.Height * 0.00695f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56969f, frame.Top + frame.Height * 0.00726f);
            pathPath.LineTo(frame.Left + frame.Width * 0.57467f, frame.Top + frame.Height * 0.00798f);
            pathPath.LineTo(frame.Left + frame.Width * 0.57580f, frame.Top + frame.Height * 0.00815f);
            pathPath.LineTo(frame.Left + frame.Width * 0.58189f, frame.Top + frame.Height * 0.00912f);
            pathPath.LineTo(frame.Left + frame.Width * 0.58366f, frame.Top + frame.Height * 0.00942f);
            // The x and y steps between neighbouring points stay very small, a few thousandths of
            // the frame, so at normal sizes the straight segments read as a smooth arc. Changing
            // any one point by more than that shows up as a visible kink.
            pathPath.LineTo(frame.Left + frame.Width * 0.58795f, frame.Top + frame.Height * 0.01016f);
            pathPath.LineTo(frame.Left + frame.Width * 0.59029f, frame.Top + frame.Height * 0.01059f);
            pathPath.LineTo(frame.Left + frame.Width * 0.59399f, frame.Top + frame.Height * 0.01128f);
            pathPath.LineTo(frame.Left + frame.Width * 0.59653f, frame.Top + frame.Height * 0.01177f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60000f, frame.Top + frame.Height * 0.01247f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60264f, frame.Top + frame.Height * 0.01301f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60599f, frame.Top + frame.Height * 0.01373f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60868f, frame.Top + frame.Height * 0.01432f);
            pathPath.LineTo(frame.Left + frame.Width * 0.61195f, frame.Top + frame.Height * 0.01506f);
            pathPath.LineTo(frame.Left + frame.Width * 0.61467f, frame.Top + frame.Height * 0.01569f);
            pathPath.LineTo(frame.Left + frame.Width * 0.61788f, frame.Top + frame.Height * 0.01646f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62062f, frame.Top + frame.Height * 0.01714f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62378f, frame.Top + frame.Height * 0.01793f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62654f, frame.Top + frame.Height * 0.01865f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62966f, frame.Top + frame.Height * 0.01948f);
            pathPath.LineTo(frame.Left + frame.Width * 0.63242f, frame.Top + frame.Height * 0.02023f);
            pathPath.LineTo(frame.Left + frame.Width * 0.63551f, frame.Top + frame.Height * 0.02109f);
            pathPath.LineTo(frame.Left + frame.Width * 0.63827f, frame.Top + frame.Height * 0.02188f);
            pathPath.LineTo(frame.Left + frame.Width * 0.64133f, frame.Top + frame.Height * 0.02277f);
            pathPath.LineTo(frame.Left + frame.Width * 0.64408f, frame.Top + frame.Height * 0.02360f);
            pathPath.LineTo(frame.Left + frame.Width * 0.64712f, frame.Top + frame.Height * 0.02452f);
            pathPath.LineTo(frame.Left + frame.Width * 0.64987f, frame.Top + frame.Height * 0.02538f);
            pathPath.LineTo(frame.Left + frame.Width * 0.65288f, frame.Top + frame.Height * 0.02634f);
            pathPath.LineTo(frame.Left + frame.Width * 0.65562f, frame.Top + frame.Height * 0.02724f);
            pathPath.LineTo(frame.Left + frame.Width * 0.65861f, frame.Top + frame.Height * 0.02823f);
            pathPath.LineTo(frame.Left + frame.Width * 0.66134f, frame.Top + frame.Height * 0.02916f);
            pathPath.LineTo(frame.Left + frame.Width * 0.66431f, frame.Top + frame.Height * 0.03018f);
            pathPath.LineTo(frame.Left + frame.Width * 0.66703f, frame.Top + frame.Height * 0.03114f);
            // Points near the top right keep the same radius: (0.66998, 0.03220) is about (0.17,
            // -0.4678) from the centre, which is again about 0.4976. Any replacement points need
            // to stay on that radius, or the outer edge stops being round.
            pathPath.LineTo(frame.Left + frame.Width * 0.66998f, frame.Top + frame.Height * 0.03220f);
            pathPath.LineTo(frame.Left + frame.Width * 0.67269f, frame.Top + frame.Height * 0.03320f);
            pathPath.LineTo(frame.Left + frame.Width * 0.67561f, frame.Top + frame.Height * 0.03429f);
            pathPath.LineTo(frame.Left + frame.Width * 0.67831f, frame.Top + frame.Height * 0.03532f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68122f, frame.Top + frame.Height * 0.03644f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68390f, frame.Top + frame.Height * 0.03750f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68679f, frame.Top + frame.Height * 0.03866f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68946f, frame.Top + frame.Height * 0.03975f);
            pathPath.LineTo(frame.Left + frame.Width * 0.69233f, frame.Top + frame.Height * 0.04095f);
            pathPath.LineTo(frame.Left + frame.Width * 0.69498f, frame.Top + frame.Height * 0.04207f);
            pathPath.LineTo(frame.Left + frame.Width * 0.69783f, frame.Top + frame.Height * 0.04330f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70047f, frame.Top + frame.Height * 0.04445f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70331f, frame.Top + frame.Height * 0.04571f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70592f, frame.Top + frame.Height * 0.04689f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70874f, frame.Top + frame.Height * 0.04819f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71134f, frame.Top + frame.Height * 0.04940f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71415f, frame.Top + frame.Height * 0.05073f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71672f, frame.Top + frame.Height * 0.05197f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71951f, frame.Top + frame.Height * 0.05333f);
            pathPath.LineTo(frame.Left + frame.Width * 0.72207f, frame.Top + frame.Height * 0.05460f);
            pathPath.LineTo(frame.Left + frame.Width * 0.72485f, frame.Top + frame.Height * 0.05600f);
            pathPath.LineTo(frame.Left + frame.Width * 0.72738f, frame.Top + frame.Height * 0.05729f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73015f, frame.Top + frame.Height * 0.05872f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73266f, frame.Top + frame.Height * 0.06004f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73541f, frame.Top + frame.Height * 0.06151f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73789f, frame.Top + frame.Height * 0.06286f);
            pathPath.LineTo(frame.Left + frame.Width * 0.74063f, frame.Top + frame.Height * 0.06437f);
            pathPath.LineTo(frame.Left + frame.Width * 0.74309f, frame.Top + frame.Height * 0.06573f);
            pathPath.LineTo(frame.Left + frame.Width * 0.74582f, frame.Top + frame.Height * 0.06728f);
            pathPath.LineTo(frame.Left + frame.Width * 0.74825f, frame.Top + frame.Height * 0.06867f);
            // This point sits roughly halfway along the upper right quarter. Relative to the
            // centre it is (0.25098, -0.42974), which gives a distance of about 0.4977, still on
            // the outer circle.
            pathPath.LineTo(frame.Left + frame.Width * 0.75098f, frame.Top + frame.Height * 0.07026f);
            pathPath.LineTo(frame.Left + frame.Width * 0.75337f, frame.Top + frame.Height * 0.07167f);
            pathPath.LineTo(frame.Left + frame.Width * 0.75610f, frame.Top + frame.Height * 0.07329f);
            pathPath.LineTo(frame.Left + frame.Width * 0.75845f, frame.Top + frame.Height * 0.07472f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76118f, frame.Top + frame.Height * 0.07639f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76350f, frame.Top + frame.Height * 0.07783f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76624f, frame.Top + frame.Height * 0.07956f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76850f, frame.Top + frame.Height * 0.08100f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77127f, frame.Top + frame.Height * 0.08280f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77346f, frame.Top + frame.Height * 0.08423f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77630f, frame.Top + frame.Height * 0.08611f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77838f, frame.Top + frame.Height * 0.08751f);
            pathPath.LineTo(frame.Left + frame.Width * 0.78134f, frame.Top + frame.Height * 0.08953f);
            pathPath.LineTo(frame.Left + frame.Width * 0.78326f, frame.Top + frame.Height * 0.09086f);
            pathPath.LineTo(frame.Left + frame.Width * 0.78657f, frame.Top + frame.Height * 0.09317f);
            pathPath.LineTo(frame.Left + frame.Width * 0.78810f, frame.Top + frame.Height * 0.09425f);
            // The step from (0.78810, 0.09425) to (0.79289, 0.09771) and on to (0.79764, 0.10122)
            // is wider than those around it. The points are still on the circle, so the polyline
            // just has a longer chord here.
            pathPath.LineTo(frame.Left + frame.Width * 0.79289f, frame.Top + frame.Height * 0.09771f);
            pathPath.LineTo(frame.Left + frame.Width * 0.79764f, frame.Top + frame.Height * 0.10122f);
            pathPath.LineTo(frame.Left + frame.Width * 0.79928f, frame.Top + frame.Height * 0.10245f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80235f, frame.Top + frame.Height * 0.10478f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80425f, frame.Top + frame.Height * 0.10624f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80702f, frame.Top + frame.Height * 0.10840f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80901f, frame.Top + frame.Height * 0.10997f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81164f, frame.Top + frame.Height * 0.11207f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81368f, frame.Top + frame.Height * 0.11372f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81622f, frame.Top + frame.Height * 0.11580f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81828f, frame.Top + frame.Height * 0.11751f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82075f, frame.Top + frame.Height * 0.11957f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82282f, frame.Top + frame.Height * 0.12133f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82523f, frame.Top + frame.Height * 0.12341f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82730f, frame.Top + frame.Height * 0.12521f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82967f, frame.Top + frame.Height * 0.12729f);
            pathPath.LineTo(frame.Left + frame.Width * 0.83174f, frame.Top + frame.Height * 0.12913f);
            pathPath.LineTo(frame.Left + frame.Width * 0.83406f, frame.Top + frame.Height * 0.13122f);
            pathPath.LineTo(frame.Left + frame.Width * 0.83612f, frame.Top + frame.Height * 0.13310f);
            pathPath.LineTo(frame.Left + frame.Width * 0.83841f, frame.Top + frame.Height * 0.13521f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84045f, frame.Top + frame.Height * 0.13712f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84271f, frame.Top + frame.Height * 0.13925f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84473f, frame.Top + frame.Height * 0.14118f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84696f, frame.Top + frame.Height * 0.14333f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84897f, frame.Top + frame.Height * 0.14530f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85116f, frame.Top + frame.Height * 0.14747f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85315f, frame.Top + frame.Height * 0.14946f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85531f, frame.Top + frame.Height * 0.15165f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85728f, frame.Top + frame.Height * 0.15368f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85941f, frame.Top + frame.Height * 0.15589f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86136f, frame.Top + frame.Height * 0.15794f);
            // In this stretch x and y change at about the same rate, which places it near the
            // 45-degree point of the upper right quarter. Segments continue to alternate between
            // slightly longer and shorter steps.
            pathPath.LineTo(frame.Left + frame.Width * 0.86347f, frame.Top + frame.Height * 0.16017f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86540f, frame.Top + frame.Height * 0.16224f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86747f, frame.Top + frame.Height * 0.16450f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86938f, frame.Top + frame.Height * 0.16660f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87142f, frame.Top + frame.Height * 0.16888f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87330f, frame.Top + frame.Height * 0.17100f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87532f, frame.Top + frame.Height * 0.17330f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87718f, frame.Top + frame.Height * 0.17545f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.17778f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88101f, frame.Top + frame.Height * 0.17994f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88297f, frame.Top + frame.Height * 0.18230f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88478f, frame.Top + frame.Height * 0.18448f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88672f, frame.Top + frame.Height * 0.18686f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88850f, frame.Top + frame.Height * 0.18907f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89041f, frame.Top + frame.Height * 0.19147f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89216f, frame.Top + frame.Height * 0.19370f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89405f, frame.Top + frame.Height * 0.19612f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89577f, frame.Top + frame.Height * 0.19837f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89763f, frame.Top + frame.Height * 0.20082f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89933f, frame.Top + frame.Height * 0.20308f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90116f, frame.Top + frame.Height * 0.20557f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90283f, frame.Top + frame.Height * 0.20784f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90464f, frame.Top + frame.Height * 0.21035f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90627f, frame.Top + frame.Height * 0.21265f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.21519f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90966f, frame.Top + frame.Height * 0.21749f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91143f, frame.Top + frame.Height * 0.22006f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91300f, frame.Top + frame.Height * 0.22238f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91474f, frame.Top + frame.Height * 0.22498f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91627f, frame.Top + frame.Height * 0.22731f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91800f, frame.Top + frame.Height * 0.22995f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91949f, frame.Top + frame.Height * 0.23227f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92120f, frame.Top + frame.Height * 0.23496f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92265f, frame.Top + frame.Height * 0.23728f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92435f, frame.Top + frame.Height * 0.24002f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92576f, frame.Top + frame.Height * 0.24233f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92744f, frame.Top + frame.Height * 0.24513f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92880f, frame.Top + frame.Height * 0.24742f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93049f, frame.Top + frame.Height * 0.25031f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93179f, frame.Top + frame.Height * 0.25255f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93351f, frame.Top + frame.Height * 0.25557f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93471f, frame.Top + frame.Height * 0.25771f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93653f, frame.Top + frame.Height * 0.26098f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93758f, frame.Top + frame.Height * 0.26292f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93974f, frame.Top + frame.Height * 0.26694f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94039f, frame.Top + frame.Height * 0.26816f);
            // Near the middle of the right side the steps in y grow while x barely changes,
            // because the arc is turning towards vertical. The pair (0.94039, 0.26816) to
            // (0.94313, 0.27344) is one of the longer steps in this run.
            pathPath.LineTo(frame.Left + frame.Width * 0.94313f, frame.Top + frame.Height * 0.27344f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94385f, frame.Top + frame.Height * 0.27484f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94581f, frame.Top + frame.Height * 0.27875f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94681f, frame.Top + frame.Height * 0.28077f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94843f, frame.Top + frame.Height * 0.28410f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94951f, frame.Top + frame.Height * 0.28635f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95099f, frame.Top + frame.Height * 0.28949f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95209f, frame.Top + frame.Height * 0.29186f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95349f, frame.Top + frame.Height * 0.29491f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95459f, frame.Top + frame.Height * 0.29736f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95592f, frame.Top + frame.Height * 0.30037f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95701f, frame.Top + frame.Height * 0.30288f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95829f, frame.Top + frame.Height * 0.30586f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95936f, frame.Top + frame.Height * 0.30842f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96059f, frame.Top + frame.Height * 0.31139f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96165f, frame.Top + frame.Height * 0.31398f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96283f, frame.Top + frame.Height * 0.31695f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96386f, frame.Top + frame.Height * 0.31957f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96501f, frame.Top + frame.Height * 0.32254f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96601f, frame.Top + frame.Height * 0.32519f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96712f, frame.Top + frame.Height * 0.32816f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96809f, frame.Top + frame.Height * 0.33085f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96916f, frame.Top + frame.Height * 0.33382f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97011f, frame.Top + frame.Height * 0.33653f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97113f, frame.Top + frame.Height * 0.33951f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97205f, frame.Top + frame.Height * 0.34224f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97304f, frame.Top + frame.Height * 0.34523f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97393f, frame.Top + frame.Height * 0.34798f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97489f, frame.Top + frame.Height * 0.35098f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97574f, frame.Top + frame.Height * 0.35375f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97666f, frame.Top + frame.Height * 0.35676f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97749f, frame.Top + frame.Height * 0.35955f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97836f, frame.Top + frame.Height * 0.36257f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97916f, frame.Top + frame.Height * 0.36537f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98000f, frame.Top + frame.Height * 0.36841f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98076f, frame.Top + frame.Height * 0.37123f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98157f, frame.Top + frame.Height * 0.37428f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98229f, frame.Top + frame.Height * 0.37711f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98306f, frame.Top + frame.Height * 0.38018f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98376f, frame.Top + frame.Height * 0.38302f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98449f, frame.Top + frame.Height * 0.38610f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98515f, frame.Top + frame.Height * 0.38896f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98584f, frame.Top + frame.Height * 0.39206f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98647f, frame.Top + frame.Height * 0.39493f);
            // Along the right edge x changes by only about 0.0006 per point while y advances about
            // 0.003. Both still keep the points at the outer radius of about 0.4976.
            pathPath.LineTo(frame.Left + frame.Width * 0.98713f, frame.Top + frame.Height * 0.39804f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98772f, frame.Top + frame.Height * 0.40092f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98834f, frame.Top + frame.Height * 0.40405f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98890f, frame.Top + frame.Height * 0.40694f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98948f, frame.Top + frame.Height * 0.41008f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99000f, frame.Top + frame.Height * 0.41298f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99055f, frame.Top + frame.Height * 0.41614f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99103f, frame.Top + frame.Height * 0.41905f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99154f, frame.Top + frame.Height * 0.42223f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99199f, frame.Top + frame.Height * 0.42514f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99246f, frame.Top + frame.Height * 0.42835f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99287f, frame.Top + frame.Height * 0.43126f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99331f, frame.Top + frame.Height * 0.43449f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99368f, frame.Top + frame.Height * 0.43740f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99408f, frame.Top + frame.Height * 0.44065f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99442f, frame.Top + frame.Height * 0.44356f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99478f, frame.Top + frame.Height * 0.44684f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99508f, frame.Top + frame.Height * 0.44975f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99540f, frame.Top + frame.Height * 0.45307f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99566f, frame.Top + frame.Height * 0.45596f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99595f, frame.Top + frame.Height * 0.45932f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99617f, frame.Top + frame.Height * 0.46219f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99641f, frame.Top + frame.Height * 0.46560f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99660f, frame.Top + frame.Height * 0.46844f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99681f, frame.Top + frame.Height * 0.47193f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99695f, frame.Top + frame.Height * 0.47471f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99712f, frame.Top + frame.Height * 0.47831f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99723f, frame.Top + frame.Height * 0.48100f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99736f, frame.Top + frame.Height * 0.48479f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99743f, frame.Top + frame.Height * 0.48732f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99751f, frame.Top + frame.Height * 0.49154f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99754f, frame.Top + frame.Height * 0.49365f);
            // Rightmost point of the outer circle, exactly 0.49758 from the centre on the
            // horizontal axis. It is where x stops increasing and the polyline turns back down the
            // lower right quarter.
            pathPath.LineTo(frame.Left + frame.Width * 0.99758f, frame.Top + frame.Height * 0.50000f);
            // The lower right quarter nearly mirrors the upper one about y = 0.5. For example
            // (0.99754, 0.50635) matches (0.99754, 0.49365), both 0.00635 from the axis. Some
            // pairs differ slightly, such as 0.51513 here against 0.48479 above, so the two halves
            // are not exact copies.
            pathPath.LineTo(frame.Left + frame.Width * 0.99754f, frame.Top + frame.Height * 0.50635f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99751f, frame.Top + frame.Height * 0.50846f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99743f, frame.Top + frame.Height * 0.51268f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99736f, frame.Top + frame.Height * 0.51513f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99723f, frame.Top + frame.Height * 0.51900f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99712f, frame.Top + frame.Height * 0.52169f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99695f, frame.Top + frame.Height * 0.52529f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99681f, frame.Top + frame.Height * 0.52807f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99660f, frame.Top + frame.Height * 0.53156f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99641f, frame.Top + frame.Height * 0.53440f);
            // This point (0.99621, 0.53720) has no exact partner in the upper quarter. Together
            // with similar points below, this is why the lower half cannot be regenerated by
            // simply flipping the upper one.
            pathPath.LineTo(frame.Left + frame.Width * 0.99621f, frame.Top + frame.Height * 0.53720f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99595f, frame.Top + frame.Height * 0.54068f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99566f, frame.Top + frame.Height * 0.54404f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99540f, frame.Top + frame.Height * 0.54693f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99508f, frame.Top + frame.Height * 0.55025f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99478f, frame.Top + frame.Height * 0.55316f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99452f, frame.Top + frame.Height * 0.55553f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99408f, frame.Top + frame.Height * 0.55935f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99381f, frame.Top + frame.Height * 0.56159f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99331f, frame.Top + frame.Height * 0.56551f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99287f, frame.Top + frame.Height * 0.56874f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99246f, frame.Top + frame.Height * 0.57165f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99199f, frame.Top + frame.Height * 0.57486f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99154f, frame.Top + frame.Height * 0.57777f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99103f, frame.Top + frame.Height * 0.58095f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99068f, frame.Top + frame.Height * 0.58309f);
            pathPath.LineTo(frame.Left + frame.Width * 0.99000f, frame.Top + frame.Height * 0.58702f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98948f, frame.Top + frame.Height * 0.58992f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98890f, frame.Top + frame.Height * 0.59306f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98834f, frame.Top + frame.Height * 0.59595f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98772f, frame.Top + frame.Height * 0.59908f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98713f, frame.Top + frame.Height * 0.60196f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98647f, frame.Top + frame.Height * 0.60507f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98595f, frame.Top + frame.Height * 0.60745f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98515f, frame.Top + frame.Height * 0.61104f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98458f, frame.Top + frame.Height * 0.61350f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98376f, frame.Top + frame.Height * 0.61698f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98306f, frame.Top + frame.Height * 0.61982f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98229f, frame.Top + frame.Height * 0.62289f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98157f, frame.Top + frame.Height * 0.62572f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98088f, frame.Top + frame.Height * 0.62833f);
            pathPath.LineTo(frame.Left + frame.Width * 0.98000f, frame.Top + frame.Height * 0.63159f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97932f, frame.Top + frame.Height * 0.63405f);
            // A short cubic is spliced into the polyline here. Its end (0.97836, 0.63743) is about
            // (0.47836, 0.13743) from the centre, again about 0.4977, so the curve joins the
            // surrounding straight segments on the same circle.
            pathPath.CubicTo(frame.Left + frame.Width * 0.97890f, frame.Top + frame.Height * 0.63556f, frame.Left + frame.Width * 0.97863f, frame.Top + frame.Height * 0.63650f, frame.Left + frame.Width * 0.97836f, frame.Top + frame.Height * 0.63743f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97749f, frame.Top + frame.Height * 0.64045f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97666f, frame.Top + frame.Height * 0.64324f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97574f, frame.Top + frame.Height * 0.64625f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97489f, frame.Top + frame.Height * 0.64902f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97393f, frame.Top + frame.Height * 0.65202f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97329f, frame.Top + frame.Height * 0.65401f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97205f, frame.Top + frame.Height * 0.65776f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97113f, frame.Top + frame.Height * 0.66049f);
            pathPath.LineTo(frame.Left + frame.Width * 0.97011f, frame.Top + frame.Height * 0.66347f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96916f, frame.Top + frame.Height * 0.66618f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96809f, frame.Top + frame.Height * 0.66915f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96728f, frame.Top + frame.Height * 0.67137f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96601f, frame.Top + frame.Height * 0.67481f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96501f, frame.Top + frame.Height * 0.67746f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96386f, frame.Top + frame.Height * 0.68043f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96283f, frame.Top + frame.Height * 0.68305f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96165f, frame.Top + frame.Height * 0.68602f);
            pathPath.LineTo(frame.Left + frame.Width * 0.96059f, frame.Top + frame.Height * 0.68861f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95936f, frame.Top + frame.Height * 0.69158f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95829f, frame.Top + frame.Height * 0.69414f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95701f, frame.Top + frame.Height * 0.69712f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95592f, frame.Top + frame.Height * 0.69963f);
            // Lower right arc continues with the same small steps. (0.95493, 0.70187) is a point
            // with no exact mirror in the upper quarter, but it still lies on the outer radius.
            pathPath.LineTo(frame.Left + frame.Width * 0.95493f, frame.Top + frame.Height * 0.70187f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95349f, frame.Top + frame.Height * 0.70509f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95209f, frame.Top + frame.Height * 0.70814f);
            pathPath.LineTo(frame.Left + frame.Width * 0.95099f, frame.Top + frame.Height * 0.71051f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94951f, frame.Top + frame.Height * 0.71365f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94843f, frame.Top + frame.Height * 0.71590f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94695f, frame.Top + frame.Height * 0.71895f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94581f, frame.Top + frame.Height * 0.72125f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94385f, frame.Top + frame.Height * 0.72516f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94313f, frame.Top + frame.Height * 0.72656f);
            pathPath.LineTo(frame.Left + frame.Width * 0.94039f, frame.Top + frame.Height * 0.73184f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93974f, frame.Top + frame.Height * 0.73306f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93758f, frame.Top + frame.Height * 0.73708f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93653f, frame.Top + frame.Height * 0.73902f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93471f, frame.Top + frame.Height * 0.74229f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93351f, frame.Top + frame.Height * 0.74443f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93181f, frame.Top + frame.Height * 0.74741f);
            pathPath.LineTo(frame.Left + frame.Width * 0.93049f, frame.Top + frame.Height * 0.74969f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92880f, frame.Top + frame.Height * 0.75258f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92744f, frame.Top + frame.Height * 0.75487f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92589f, frame.Top + frame.Height * 0.75745f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92435f, frame.Top + frame.Height * 0.75998f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92274f, frame.Top + frame.Height * 0.76258f);
            pathPath.LineTo(frame.Left + frame.Width * 0.92120f, frame.Top + frame.Height * 0.76504f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91949f, frame.Top + frame.Height * 0.76773f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91800f, frame.Top + frame.Height * 0.77005f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91627f, frame.Top + frame.Height * 0.77269f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91474f, frame.Top + frame.Height * 0.77502f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91300f, frame.Top + frame.Height * 0.77762f);
            pathPath.LineTo(frame.Left + frame.Width * 0.91143f, frame.Top + frame.Height * 0.77994f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90966f, frame.Top + frame.Height * 0.78251f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90806f, frame.Top + frame.Height * 0.78481f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90627f, frame.Top + frame.Height * 0.78735f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90464f, frame.Top + frame.Height * 0.78965f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90283f, frame.Top + frame.Height * 0.79216f);
            pathPath.LineTo(frame.Left + frame.Width * 0.90116f, frame.Top + frame.Height * 0.79443f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89933f, frame.Top + frame.Height * 0.79692f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89763f, frame.Top + frame.Height * 0.79918f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89577f, frame.Top + frame.Height * 0.80163f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89405f, frame.Top + frame.Height * 0.80388f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89216f, frame.Top + frame.Height * 0.80630f);
            pathPath.LineTo(frame.Left + frame.Width * 0.89041f, frame.Top + frame.Height * 0.80853f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88850f, frame.Top + frame.Height * 0.81093f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88672f, frame.Top + frame.Height * 0.81314f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88478f, frame.Top + frame.Height * 0.81552f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88297f, frame.Top + frame.Height * 0.81770f);
            pathPath.LineTo(frame.Left + frame.Width * 0.88123f, frame.Top + frame.Height * 0.81979f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87917f, frame.Top + frame.Height * 0.82222f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87718f, frame.Top + frame.Height * 0.82455f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87532f, frame.Top + frame.Height * 0.82670f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87330f, frame.Top + frame.Height * 0.82900f);
            pathPath.LineTo(frame.Left + frame.Width * 0.87142f, frame.Top + frame.Height * 0.83112f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86938f, frame.Top + frame.Height * 0.83340f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86747f, frame.Top + frame.Height * 0.83550f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86540f, frame.Top + frame.Height * 0.83776f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86347f, frame.Top + frame.Height * 0.83983f);
            pathPath.LineTo(frame.Left + frame.Width * 0.86136f, frame.Top + frame.Height * 0.84206f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85941f, frame.Top + frame.Height * 0.84411f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85728f, frame.Top + frame.Height * 0.84632f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85531f, frame.Top + frame.Height * 0.84835f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85315f, frame.Top + frame.Height * 0.85054f);
            pathPath.LineTo(frame.Left + frame.Width * 0.85116f, frame.Top + frame.Height * 0.85253f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84897f, frame.Top + frame.Height * 0.85470f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84696f, frame.Top + frame.Height * 0.85667f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84473f, frame.Top + frame.Height * 0.85882f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84271f, frame.Top + frame.Height * 0.86075f);
            pathPath.LineTo(frame.Left + frame.Width * 0.84045f, frame.Top + frame.Height * 0.86288f);
            // Another point with no exact mirror above: (0.83897, 0.86427) replaces the (0.83841,
            // 0.13521) pattern of the upper quarter. It still lies close to the 0.4976 radius.
            pathPath.LineTo(frame.Left + frame.Width * 0.83897f, frame.Top + frame.Height * 0.86427f);
            pathPath.LineTo(frame.Left + frame.Width * 0.83612f, frame.Top + frame.Height * 0.86690f);
            pathPath.LineTo(frame.Left + frame.Width * 0.83406f, frame.Top + frame.Height * 0.86878f);
            pathPath.LineTo(frame.Left + frame.Width * 0.83174f, frame.Top + frame.Height * 0.87087f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82967f, frame.Top + frame.Height * 0.87271f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82772f, frame.Top + frame.Height * 0.87443f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82523f, frame.Top + frame.Height * 0.87659f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82282f, frame.Top + frame.Height * 0.87867f);
            pathPath.LineTo(frame.Left + frame.Width * 0.82075f, frame.Top + frame.Height * 0.88043f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81828f, frame.Top + frame.Height * 0.88249f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81622f, frame.Top + frame.Height * 0.88420f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81368f, frame.Top + frame.Height * 0.88628f);
            pathPath.LineTo(frame.Left + frame.Width * 0.81164f, frame.Top + frame.Height * 0.88793f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80901f, frame.Top + frame.Height * 0.89003f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80702f, frame.Top + frame.Height * 0.89160f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80425f, frame.Top + frame.Height * 0.89376f);
            pathPath.LineTo(frame.Left + frame.Width * 0.80235f, frame.Top + frame.Height * 0.89522f);
            pathPath.LineTo(frame.Left + frame.Width * 0.79928f, frame.Top + frame.Height * 0.89755f);
            pathPath.LineTo(frame.Left + frame.Width * 0.79764f, frame.Top + frame.Height * 0.89878f);
            // Ends a straight run at (0.79341, 0.90192). The cubic that follows carries the edge
            // on to (0.78810, 0.90575) instead of the pair of straight steps used at the matching
            // place in the upper quarter.
            pathPath.LineTo(frame.Left + frame.Width * 0.79341f, frame.Top + frame.Height * 0.90192f);
            // Short cubic inside the polyline, with its control points spaced along the direction
            // of travel. It bends the edge only slightly and ends on the same circle.
            pathPath.CubicTo(frame.Left + frame.Width * 0.79130f, frame.Top + frame.Height * 0.90345f, frame.Left + frame.Width * 0.78970f, frame.Top + frame.Height * 0.90460f, frame.Left + frame.Width * 0.78810f, frame.Top + frame.Height * 0.90575f);
            pathPath.LineTo(frame.Left + frame.Width * 0.78657f, frame.Top + frame.Height * 0.90683f);
            pathPath.LineTo(frame.Left + frame.Width * 0.78326f, frame.Top + frame.Height * 0.90914f);
            pathPath.LineTo(frame.Left + frame.Width * 0.78134f, frame.Top + frame.Height * 0.91047f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77838f, frame.Top + frame.Height * 0.91249f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77630f, frame.Top + frame.Height * 0.91389f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77346f, frame.Top + frame.Height * 0.91577f);
            pathPath.LineTo(frame.Left + frame.Width * 0.77127f, frame.Top + frame.Height * 0.91720f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76850f, frame.Top + frame.Height * 0.91900f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76624f, frame.Top + frame.Height * 0.92044f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76350f, frame.Top + frame.Height * 0.92217f);
            pathPath.LineTo(frame.Left + frame.Width * 0.76118f, frame.Top + frame.Height * 0.92361f);
            pathPath.LineTo(frame.Left + frame.Width * 0.75845f, frame.Top + frame.Height * 0.92528f);
            pathPath.LineTo(frame.Left + frame.Width * 0.75610f, frame.Top + frame.Height * 0.92671f);
            pathPath.LineTo(frame.Left + frame.Width * 0.75337f, frame.Top + frame.Height * 0.92833f);
            // (0.75187, 0.92922) stands where the upper quarter had (0.74309, 0.06573) and
            // (0.74825, 0.06867) pattern points. The outline stays at the same radius, just
            // sampled at a different position.
            pathPath.LineTo(frame.Left + frame.Width * 0.75187f, frame.Top + frame.Height * 0.92922f);
            pathPath.LineTo(frame.Left + frame.Width * 0.74825f, frame.Top + frame.Height * 0.93133f);
            pathPath.LineTo(frame.Left + frame.Width * 0.74582f, frame.Top + frame.Height * 0.93272f);
            pathPath.LineTo(frame.Left + frame.Width * 0.74372f, frame.Top + frame.Height * 0.93391f);
            // Another spliced cubic, from (0.74372, 0.93391) to (0.74063, 0.93563). It plays the
            // part of one polyline step and keeps the edge continuous with the segments on both
            // sides.
            pathPath.CubicTo(frame.Left + frame.Width * 0.74227f, frame.Top + frame.Height * 0.93472f, frame.Left + frame.Width * 0.74145f, frame.Top + frame.Height * 0.93518f, frame.Left + frame.Width * 0.74063f, frame.Top + frame.Height * 0.93563f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73789f, frame.Top + frame.Height * 0.93714f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73541f, frame.Top + frame.Height * 0.93849f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73266f, frame.Top + frame.Height * 0.93996f);
            pathPath.LineTo(frame.Left + frame.Width * 0.73069f, frame.Top + frame.Height * 0.94099f);
            // Short cubic from (0.73069, 0.94099) to (0.72738, 0.94271), after which straight
            // segments resume towards the bottom point of the circle.
            pathPath.CubicTo(frame.Left + frame.Width * 0.72923f, frame.Top + frame.Height * 0.94176f, frame.Left + frame.Width * 0.72830f, frame.Top + frame.Height * 0.94223f, frame.Left + frame.Width * 0.72738f, frame.Top + frame.Height * 0.94271f);
            pathPath.LineTo(frame.Left + frame.Width * 0.72485f, frame.Top + frame.Height * 0.94400f);
            pathPath.LineTo(frame.Left + frame.Width * 0.72207f, frame.Top + frame.Height * 0.94540f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71951f, frame.Top + frame.Height * 0.94667f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71672f, frame.Top + frame.Height * 0.94803f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71415f, frame.Top + frame.Height * 0.94927f);
            pathPath.LineTo(frame.Left + frame.Width * 0.71134f, frame.Top + frame.Height * 0.95060f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70874f, frame.Top + frame.Height * 0.95181f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70592f, frame.Top + frame.Height * 0.95311f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70334f, frame.Top + frame.Height * 0.95428f);
            pathPath.LineTo(frame.Left + frame.Width * 0.70047f, frame.Top + frame.Height * 0.95555f);
            pathPath.LineTo(frame.Left + frame.Width * 0.69783f, frame.Top + frame.Height * 0.95670f);
            pathPath.LineTo(frame.Left + frame.Width * 0.69498f, frame.Top + frame.Height * 0.95793f);
            pathPath.LineTo(frame.Left + frame.Width * 0.69233f, frame.Top + frame.Height * 0.95905f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68946f, frame.Top + frame.Height * 0.96025f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68686f, frame.Top + frame.Height * 0.96131f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68390f, frame.Top + frame.Height * 0.96250f);
            pathPath.LineTo(frame.Left + frame.Width * 0.68122f, frame.Top + frame.Height * 0.96356f);
            pathPath.LineTo(frame.Left + frame.Width * 0.67831f, frame.Top + frame.Height * 0.96468f);
            pathPath.LineTo(frame.Left + frame.Width * 0.67561f, frame.Top + frame.Height * 0.96571f);
            pathPath.LineTo(frame.Left + frame.Width * 0.67269f, frame.Top + frame.Height * 0.96680f);
            pathPath.LineTo(frame.Left + frame.Width * 0.66998f, frame.Top + frame.Height * 0.96780f);
            pathPath.LineTo(frame.Left + frame.Width * 0.66703f, frame.Top + frame.Height * 0.96886f);
            pathPath.LineTo(frame.Left + frame.Width * 0.66431f, frame.Top + frame.Height * 0.96982f);
            pathPath.LineTo(frame.Left + frame.Width * 0.66134f, frame.Top + frame.Height * 0.97084f);
            pathPath.LineTo(frame.Left + frame.Width * 0.65861f, frame.Top + frame.Height * 0.97177f);
            pathPath.LineTo(frame.Left + frame.Width * 0.65562f, frame.Top + frame.Height * 0.97276f);
            pathPath.LineTo(frame.Left + frame.Width * 0.65288f, frame.Top + frame.Height * 0.97366f);
            pathPath.LineTo(frame.Left + frame.Width * 0.64987f, frame.Top + frame.Height * 0.97462f);
            pathPath.LineTo(frame.Left + frame.Width * 0.64735f, frame.Top + frame.Height * 0.97540f);
            // Near the bottom, x changes faster than y because the arc is turning towards
            // horizontal. The y values approach 0.99758, the lowest point of the outer circle.
            pathPath.LineTo(frame.Left + frame.Width * 0.64408f, frame.Top + frame.Height * 0.97640f);
            pathPath.LineTo(frame.Left + frame.Width * 0.64133f, frame.Top + frame.Height * 0.97723f);
            pathPath.LineTo(frame.Left + frame.Width * 0.63827f, frame.Top + frame.Height * 0.97812f);
            pathPath.LineTo(frame.Left + frame.Width * 0.63551f, frame.Top + frame.Height * 0.97891f);
            pathPath.LineTo(frame.Left + frame.Width * 0.63307f, frame.Top + frame.Height * 0.97959f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62966f, frame.Top + frame.Height * 0.98052f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62654f, frame.Top + frame.Height * 0.98135f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62378f, frame.Top + frame.Height * 0.98207f);
            pathPath.LineTo(frame.Left + frame.Width * 0.62062f, frame.Top + frame.Height * 0.98286f);
            pathPath.LineTo(frame.Left + frame.Width * 0.61788f, frame.Top + frame.Height * 0.98354f);
            pathPath.LineTo(frame.Left + frame.Width * 0.61467f, frame.Top + frame.Height * 0.98431f);
            pathPath.LineTo(frame.Left + frame.Width * 0.61195f, frame.Top + frame.Height * 0.98494f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60868f, frame.Top + frame.Height * 0.98568f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60627f, frame.Top + frame.Height * 0.98621f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60264f, frame.Top + frame.Height * 0.98699f);
            pathPath.LineTo(frame.Left + frame.Width * 0.60000f, frame.Top + frame.Height * 0.98753f);
            pathPath.LineTo(frame.Left + frame.Width * 0.59653f, frame.Top + frame.Height * 0.98823f);
            pathPath.LineTo(frame.Left + frame.Width * 0.59399f, frame.Top + frame.Height * 0.98872f);
            pathPath.LineTo(frame.Left + frame.Width * 0.59029f, frame.Top + frame.Height * 0.98941f);
            pathPath.LineTo(frame.Left + frame.Width * 0.58795f, frame.Top + frame.Height * 0.98984f);
            pathPath.LineTo(frame.Left + frame.Width * 0.58366f, frame.Top + frame.Height * 0.99058f);
            pathPath.LineTo(frame.Left + frame.Width * 0.58189f, frame.Top + frame.Height * 0.99088f);
            pathPath.LineTo(frame.Left + frame.Width * 0.57580f, frame.Top + frame.Height * 0.99185f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56969f, frame.Top + frame.Height * 0.99274f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56748f, frame.Top + frame.Height * 0.99305f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56355f, frame.Top + frame.Height * 0.99356f);
            pathPath.LineTo(frame.Left + frame.Width * 0.56103f, frame.Top + frame.Height * 0.99388f);
            pathPath.LineTo(frame.Left + frame.Width * 0.55739f, frame.Top + frame.Height * 0.99431f);
            pathPath.LineTo(frame.Left + frame.Width * 0.55472f, frame.Top + frame.Height * 0.99461f);
            pathPath.LineTo(frame.Left + frame.Width * 0.55121f, frame.Top + frame.Height * 0.99498f);
            pathPath.LineTo(frame.Left + frame.Width * 0.54844f, frame.Top + frame.Height * 0.99526f);
            pathPath.LineTo(frame.Left + frame.Width * 0.54524f, frame.Top + frame.Height * 0.99555f);
            pathPath.LineTo(frame.Left + frame.Width * 0.54217f, frame.Top + frame.Height * 0.99582f);
            pathPath.LineTo(frame.Left + frame.Width * 0.53878f, frame.Top + frame.Height * 0.99610f);
            pathPath.LineTo(frame.Left + frame.Width * 0.53590f, frame.Top + frame.Height * 0.99631f);
            pathPath.LineTo(frame.Left + frame.Width * 0.53253f, frame.Top + frame.Height * 0.99654f);
            pathPath.LineTo(frame.Left + frame.Width * 0.52961f, frame.Top + frame.Height * 0.99672f);
            pathPath.LineTo(frame.Left + frame.Width * 0.52626f, frame.Top + frame.Height * 0.99690f);
            pathPath.LineTo(frame.Left + frame.Width * 0.52347f, frame.Top + frame.Height * 0.99704f);
            // Last polyline point, (0.52073, 0.99716). It mirrors the contour's start (0.52073,
            // 0.00284) about y = 0.5, so the straight-segment part covers the same stretch of arc
            // at top and bottom.
            pathPath.LineTo(frame.Left + frame.Width * 0.52073f, frame.Top + frame.Height * 0.99716f);
            // Short cubic to the bottom centre (0.5, 0.99758). The top of the contour closes with
            // the matching cubic in mirror image, so both ends of the polyline meet the curved
            // left half at the same distance from x = 0.5.
            pathPath.CubicTo(frame.Left + frame.Width * 0.51386f, frame.Top + frame.Height * 0.99744f, frame.Left + frame.Width * 0.50695f, frame.Top + frame.Height * 0.99758f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.99758f);
            // From here the left half of the outer circle uses cubics instead of straight
            // segments. This quarter, from bottom to left, has control offset 0.27481, which is
            // 0.49758 times about 0.5523, the same quarter-circle factor used for the inner
            // circle.
            pathPath.CubicTo(frame.Left + frame.Width * 0.22519f, frame.Top + frame.Height * 0.99758f, frame.Left + frame.Width * 0.00242f, frame.Top + frame.Height * 0.77481f, frame.Left + frame.Width * 0.00242f, frame.Top + frame.Height * 0.50000f);
            // The upper left quarter is broken into four cubics. This one ends at (0.31554,
            // 0.03773), about (-0.18446, -0.46227) from the centre, which is again about 0.4977.
            // Each of the four pieces therefore ends on the outer circle.
            pathPath.CubicTo(frame.Left + frame.Width * 0.00242f, frame.Top + frame.Height * 0.29036f, frame.Left + frame.Width * 0.13206f, frame.Top + frame.Height * 0.11101f, frame.Left + frame.Width * 0.31554f, frame.Top + frame.Height * 0.03773f);
            // Short cubic to (0.34746, 0.02623), still about 0.4977 from the centre, continuing up
            // towards the top of the circle.
            pathPath.CubicTo(frame.Left + frame.Width * 0.32601f, frame.Top + frame.Height * 0.03355f, frame.Left + frame.Width * 0.33665f, frame.Top + frame.Height * 0.02971f, frame.Left + frame.Width * 0.34746f, frame.Top + frame.Height * 0.02623f);
            // Short cubic to (0.36881, 0.01989). It keeps the outline curved and continuous with
            // the pieces before and after it.
            pathPath.CubicTo(frame.Left + frame.Width * 0.35451f, frame.Top + frame.Height * 0.02397f, frame.Left + frame.Width * 0.36163f, frame.Top + frame.Height * 0.02185f, frame.Left + frame.Width * 0.36881f, frame.Top + frame.Height * 0.01989f);
            // Longer cubic that reaches the top centre (0.5, 0.00242), the highest point of the
            // outer circle and the mirror of (0.5, 0.99758) at the bottom.
            pathPath.CubicTo(frame.Left + frame.Width * 0.41061f, frame.Top + frame.Height * 0.00850f, frame.Left + frame.Width * 0.45459f, frame.Top + frame.Height * 0.00242f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.00242f);
            // Returns exactly to the contour's first point (0.52073, 0.00284). The outer contour
            // therefore runs top, right, bottom, left, opposite to the inner circle. This cubic
            // mirrors the bottom one from (0.52073, 0.99716).
            pathPath.CubicTo(frame.Left + frame.Width * 0.50695f, frame.Top + frame.Height * 0.00242f, frame.Left + frame.Width * 0.51386f, frame.Top + frame.Height * 0.00256f, frame.Left + frame.Width * 0.52073f, frame.Top + frame.Height * 0.00284f);
            // Closes the outer contour. Since the last cubic already ends on the start point, the
            // closing segment has zero length and changes nothing in the shape.
            pathPath.Close();
            // Returns the shared paint to default settings before the first fill, so earlier
            // properties such as a shader, stroke width or alpha cannot affect this fill.
            vibranceColor.Reset();
            // Anti-aliasing softens the edges of the ring. Without it, the many short segments of
            // the right half would show as stair steps along their pixel edges.
            vibranceColor.IsAntialias = true;
            // The ring comes from the path's geometry, not from stroking, so this must be Fill.
            // With Stroke both circles would be outlined instead of the band between them being
            // filled.
            vibranceColor.Style = SKPaintStyle.Fill;
            vibranceColor.Color = Helpers.ColorWhite;
            // Fills both contours in one call. Inside the inner circle the two opposite windings
            // cancel to zero under the default nonzero rule, and an even-odd rule would also leave
            // it empty, so only the band between the radii 0.39622 and about 0.4976 is painted.
            canvas.DrawPath(pathPath, vibranceColor);

            SKRect path = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 24.56f) * 0.58855f - 0.42f) + 0.92f, frame.Top + (float)Math.Floor((frame.Height - 24.61f) * 0.35396f - 0.27f) + 0.77f, frame.Left + (float)Math.Floor((frame.Width - 24.56f) * 0.58855f - 0.42f) + 0.92f + 24.56f, frame.Top + (float)Math.Floor((frame.Height - 24.61f) * 0.35396f - 0.27f) + 0.77f + 24.61f);
            // Second path from ShapeCache10, separate from the ring path. Putting the mark in the
            // same path would let the ring's winding interact with the mark's fill.
            SKPath path0Path = ShapeCache10.Path10B;
            // Clears any earlier contents so the mark holds only the four points added below.
            path0Path.Reset();
            // Starts the mark at its outer tip. This tip is about 0.3517 from the centre (dx
            // 0.22889, dy -0.26704), which is less than the inner radius 0.39622. The mark
            // therefore sits wholly in the ring's hole and never overlaps the band.
            path0Path.MoveTo(frame.Left + frame.Width * 0.72889f, frame.Top + frame.Height * 0.23296f);
            // Side point of the mark. Its long diagonal runs from the tip at upper right to
            // (0.38780, 0.57480) at lower left and passes about 0.027 of the frame from the
            // centre.
            path0Path.LineTo(frame.Left + frame.Width * 0.57480f, frame.Top + frame.Height * 0.48753f);
            path0Path.LineTo(frame.Left + frame.Width * 0.38780f, frame.Top + frame.Height * 0.57480f);
            // Second side point, on the other side of that diagonal from (0.57480, 0.48753), so
            // the four points form a kite that is slim across and long along the diagonal.
            path0Path.LineTo(frame.Left + frame.Width * 0.48753f, frame.Top + frame.Height * 0.38780f);
            // The paint is reset and given the same settings again before the second fill, so this
            // fill stays correct if the first block's settings are changed.
            vibranceColor.Reset();
            vibranceColor.IsAntialias = true;
            vibranceColor.Style= SKPaintStyle.Fill;
            vibranceColor.Color = Helpers.ColorWhite;
            // The mark's contour has no Close. Filling treats an open contour as closed with a
            // straight line back to its first point, so the kite is filled completely. It is drawn
            // after the ring, but the two do not overlap, so the order does not change the result.
            canvas.DrawPath(path0Path, vibranceColor);
        }
    }
}
