/*
 * Paints a white icon into an SKCanvas, scaled to whatever rectangle the caller passes in. It
 * fills four shapes in this order: a small cap at the top, a wider flared band beneath it, a tall
 * outline with three vertical slots cut through it, and a row of closed contours along the bottom.
 * Each shape is built into a path object taken from ShapeCache29, and the path is reset before any
 * point is added. Every point is computed as frame.Left plus a fraction of frame.Width, and
 * frame.Top plus a fraction of frame.Height. One paint object is reset and set up again before
 * each fill, and the canvas matrix and clip are used as found, without being saved or restored.
 */
using System.Drawing;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        //// Drawing Methods

        public static void drawWhiteTrashWithText(SKCanvas canvas, SKRect frame)
        {
            // The single SKPaint used for all four fills. Its settings are rebuilt from scratch
            // before each DrawPath call, so the order in which the blocks below set it up does not
            // matter. A block added later must do the same Reset-then-configure step, or it will
            // draw with whatever the previous block left behind.
            SKPaint paint = ShapeCache29.Paint29;

            //// Rectangle Drawing
            SKColor white = Helpers.ColorFromArgb(255, 255, 255, 255);
            SKRect rectanglePath = new SKRect(frame.Left + 33.81f, frame.Top + 5.38f, frame.Left + 43.94f, frame.Top + 7.65f);

            //// Bezier 2 Drawing
            SKPath bezier2Path = ShapeCache29.Path29A;
            // SKPath.Reset empties the path of its points and verbs. Without it, the MoveTo below
            // would start a second contour on top of whatever the object already held, and the
            // fill would include that old geometry.
            bezier2Path.Reset();
            // Worked mapping for a frame with Left 10, Top 20, Width 200 and Height 100: x = 10 +
            // 0.45251 × 200 = 100.502, and y = 20 + 0.06893 × 100 = 26.893. Because only fractions
            // of the size are used, the shape stretches independently along each axis when the
            // frame is not the expected aspect ratio.
            bezier2Path.MoveTo(frame.Left + 0.45251f * frame.Width, frame.Top + 0.06893f * frame.Height);
            // The control points lie on the same horizontal line as both end points, so this cubic
            // is a straight top edge from x 0.45251 to 0.54436. That is 0.09185 of the width, or
            // 18.37 units at width 200.
            bezier2Path.CubicTo(frame.Left + 0.45249f * frame.Width, frame.Top + 0.06893f * frame.Height, frame.Left + 0.54436f * frame.Width, frame.Top + 0.06893f * frame.Height, frame.Left + 0.54436f * frame.Width, frame.Top + 0.06893f * frame.Height);
            // Bends down and out to the right-hand extreme of the cap at x 0.56335, landing on the
            // bottom edge at y 0.09804.
            bezier2Path.CubicTo(frame.Left + 0.55195f * frame.Width, frame.Top + 0.07689f * frame.Height, frame.Left + 0.55841f * frame.Width, frame.Top + 0.08677f * frame.Height, frame.Left + 0.56335f * frame.Width, frame.Top + 0.09804f * frame.Height);
            // The bottom edge runs leftward at the constant y 0.09804. It is written as two flat
            // cubics that meet at x 0.53226, the same x at which the band's top edge below is
            // split.
            bezier2Path.CubicTo(frame.Left + 0.55325f * frame.Width, frame.Top + 0.09804f * frame.Height, frame.Left + 0.54284f * frame.Width, frame.Top + 0.09804f * frame.Height, frame.Left + 0.53226f * frame.Width, frame.Top + 0.09804f * frame.Height);
            bezier2Path.CubicTo(frame.Left + 0.49942f * frame.Width, frame.Top + 0.09804f * frame.Height, frame.Left + 0.465f * frame.Width, frame.Top + 0.09804f * frame.Height, frame.Left + 0.43351f * frame.Width, frame.Top + 0.09804f * frame.Height);
            // These two cubics climb the left flank from the bottom edge at x 0.43351 back up to
            // the top edge near x 0.45249, mirroring the right side's bend.
            bezier2Path.CubicTo(frame.Left + 0.43461f * frame.Width, frame.Top + 0.09551f * frame.Height, frame.Left + 0.4358f * frame.Width, frame.Top + 0.09306f * frame.Height, frame.Left + 0.43705f * frame.Width, frame.Top + 0.09068f * frame.Height);
            bezier2Path.CubicTo(frame.Left + 0.4414f * frame.Width, frame.Top + 0.08243f * frame.Height, frame.Left + 0.4466f * frame.Width, frame.Top + 0.0751f * frame.Height, frame.Left + 0.45249f * frame.Width, frame.Top + 0.06893f * frame.Height);
            bezier2Path.LineTo(frame.Left + 0.45251f * frame.Width, frame.Top + 0.06893f * frame.Height);
            // Close ends the contour. A fill treats an open contour as closed anyway, but closing
            // it explicitly keeps the outline the same if the paint style is ever switched to
            // stroke.
            bezier2Path.Close();
            // SKPaint.Reset returns the paint to its default settings, which clears any shader,
            // stroke width, color filter or other state a previous use may have set. The three
            // properties that follow are the only ones this drawing relies on.
            paint.Reset();
            // Antialiasing smooths the curved edges. It matters most at small frame sizes, where
            // the cap is only a few units tall and would otherwise show stair-stepped ends.
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            // The colour comes from Helpers.ColorFromArgb with all four components at 255. The
            // cap, band and body all use this same local value.
            paint.Color = white;
            // The path is drawn through the canvas's current matrix and clip. A caller that has
            // scaled or translated the canvas will see the frame coordinates transformed again.
            canvas.DrawPath(bezier2Path, paint);

            //// Rounded Rectangle Drawing
            SKRect roundedRectanglePath = new SKRect(frame.Left + 19.65f, frame.Top + 8.1f, frame.Left + 57.95f, frame.Top + 15.37f);
            // The band is a trapezoid with rounded flanks. Its straight top edge at y 0.10386 runs
            // from x 0.31516 to 0.67981, and it flares down to a bottom edge near y 0.197 that
            // runs from x 0.25198 to 0.74298. It starts 0.00582 of the height below the cap's
            // bottom at 0.09804, leaving a thin gap of 0.58 units at height 100.
            SKPath roundedRectanglePath_GF = ShapeCache29.LidShape;
            // Reset before reuse, for the same reason as for the cap path: the contour must not be
            // appended to earlier geometry.
            roundedRectanglePath_GF.Reset();
            roundedRectanglePath_GF.MoveTo(frame.Left + 0.31516f * frame.Width, frame.Top + 0.10386f * frame.Height);
            // The top edge is two flat cubics that meet at x 0.53226. In a 200-wide frame the
            // whole edge is 0.36465 × 200 ≈ 72.9 units long.
            roundedRectanglePath_GF.CubicTo(frame.Left + 0.31516f * frame.Width, frame.Top + 0.10386f * frame.Height, frame.Left + 0.43112f * frame.Width, frame.Top + 0.10386f * frame.Height, frame.Left + 0.53226f * frame.Width, frame.Top + 0.10386f * frame.Height);
            roundedRectanglePath_GF.CubicTo(frame.Left + 0.61047f * frame.Width, frame.Top + 0.10386f * frame.Height, frame.Left + 0.67981f * frame.Width, frame.Top + 0.10386f * frame.Height, frame.Left + 0.67981f * frame.Width, frame.Top + 0.10386f * frame.Height);
            // The right flank curves out and down from the top corner at x 0.67981 to the bottom
            // corner at x 0.74298. This is where the band widens from 0.36465 to 0.491 of the
            // frame width.
            roundedRectanglePath_GF.CubicTo(frame.Left + 0.71244f * frame.Width, frame.Top + 0.1292f * frame.Height, frame.Left + 0.73502f * frame.Width, frame.Top + 0.16135f * frame.Height, frame.Left + 0.74298f * frame.Width, frame.Top + 0.19702f * frame.Height);
            // The straight bottom edge goes right to left. Its two ends differ in y only by
            // 0.00001 of the height (0.19702 against 0.19703), which is far below a pixel at
            // normal sizes.
            roundedRectanglePath_GF.LineTo(frame.Left + 0.25198f * frame.Width, frame.Top + 0.19703f * frame.Height);
            // The left flank mirrors the right one about x ≈ 0.49748, the midpoint of 0.25198 and
            // 0.74298. For example, 2 × 0.49748 − 0.73502 = 0.25994, which matches this control
            // point's 0.25995.
            roundedRectanglePath_GF.CubicTo(frame.Left + 0.25995f * frame.Width, frame.Top + 0.16135f * frame.Height, frame.Left + 0.28253f * frame.Width, frame.Top + 0.1292f * frame.Height, frame.Left + 0.31516f * frame.Width, frame.Top + 0.10386f * frame.Height);
            roundedRectanglePath_GF.LineTo(frame.Left + 0.31516f * frame.Width, frame.Top + 0.10386f * frame.Height);
            roundedRectanglePath_GF.Close();
            // The paint is reset again even though nothing changed it since the cap was drawn.
            // This keeps each block independent, so blocks can be reordered or removed without the
            // remaining ones inheriting settings.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = white;
            // The band is filled after the cap. The two shapes do not overlap because of the gap
            // between them, so the order matters only for where antialiased edges blend.
            canvas.DrawPath(roundedRectanglePath_GF, paint);

            //// Rounded Rectangle 2 Drawing
            SKRect roundedRectangle2Path = new SKRect(frame.Left + 23.44f, frame.Top + 15.82f, frame.Left + 53.86f, frame.Top + 53.06f);
            // The body path holds one outer outline, three slot contours and two tiny extra
            // contours. The slots are tall rounded bars, each 0.04658 of the width wide and
            // running from y 0.25525 to 0.61043, inside an outline spanning x 0.30046 to 0.69057
            // and y 0.20285 to 0.68031.
            SKPath roundedRectangle2Path_GF = ShapeCache29.BinShape;
            // Reset is required here in particular because the path gets several contours. Without
            // it, every call would add a fresh set of slots and outline on top of the old ones.
            roundedRectangle2Path_GF.Reset();
            // The first slot contour is the rightmost one, spanning x 0.59159 to 0.63817. It
            // starts at the top, just right of centre, and its first moves go leftward.
            roundedRectangle2Path_GF.MoveTo(frame.Left + 0.61604f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.61372f * frame.Width, frame.Top + 0.25525f * frame.Height);
            // Rounds the slot's top-left corner and reaches the left edge at about x 0.5933. The
            // left side then becomes straight.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.6046f * frame.Width, frame.Top + 0.25525f * frame.Height, frame.Left + 0.59645f * frame.Width, frame.Top + 0.26096f * frame.Height, frame.Left + 0.59333f * frame.Width, frame.Top + 0.26952f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.59312f * frame.Width, frame.Top + 0.27042f * frame.Height);
            // Runs straight down the left side at x 0.59159 to y 0.57527. The control points share
            // that x, so the cubic is a vertical line.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.5916f * frame.Width, frame.Top + 0.275f * frame.Height, frame.Left + 0.59159f * frame.Width, frame.Top + 0.28007f * frame.Height, frame.Left + 0.59159f * frame.Width, frame.Top + 0.57527f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.59159f * frame.Width, frame.Top + 0.5758f * frame.Height, frame.Left + 0.59159f * frame.Width, frame.Top + 0.58373f * frame.Height, frame.Left + 0.59159f * frame.Width, frame.Top + 0.58373f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.59159f * frame.Width, frame.Top + 0.58089f * frame.Height, frame.Left + 0.59159f * frame.Width, frame.Top + 0.57808f * frame.Height, frame.Left + 0.59159f * frame.Width, frame.Top + 0.57529f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.59159f * frame.Width, frame.Top + 0.57855f * frame.Height, frame.Left + 0.59159f * frame.Width, frame.Top + 0.58132f * frame.Height, frame.Left + 0.59165f * frame.Width, frame.Top + 0.58373f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.59177f * frame.Width, frame.Top + 0.58885f * frame.Height, frame.Left + 0.59215f * frame.Width, frame.Top + 0.59241f * frame.Height, frame.Left + 0.59333f * frame.Width, frame.Top + 0.59616f * frame.Height);
            // Rounds the bottom-left corner, so the slot's bottom sits at y 0.61043. Over the full
            // height of 0.35518 that is about 35.5 units at height 100.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.59645f * frame.Width, frame.Top + 0.60473f * frame.Height, frame.Left + 0.6046f * frame.Width, frame.Top + 0.61043f * frame.Height, frame.Left + 0.61372f * frame.Width, frame.Top + 0.61043f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.61604f * frame.Width, frame.Top + 0.61043f * frame.Height);
            // Rounds the bottom-right corner. From here the contour climbs the right side, having
            // gone left across the top, down the left side and right along the bottom.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.62516f * frame.Width, frame.Top + 0.61043f * frame.Height, frame.Left + 0.63331f * frame.Width, frame.Top + 0.60473f * frame.Height, frame.Left + 0.63643f * frame.Width, frame.Top + 0.59616f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.63665f * frame.Width, frame.Top + 0.59527f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.63817f * frame.Width, frame.Top + 0.59065f * frame.Height, frame.Left + 0.63817f * frame.Width, frame.Top + 0.58552f * frame.Height, frame.Left + 0.63817f * frame.Width, frame.Top + 0.58373f * frame.Height);
            // A straight right side at x 0.63817 back up to y 0.29042, before the top-right corner
            // curves back to the start point.
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.63817f * frame.Width, frame.Top + 0.29042f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.63817f * frame.Width, frame.Top + 0.28017f * frame.Height, frame.Left + 0.63817f * frame.Width, frame.Top + 0.27504f * frame.Height, frame.Left + 0.63643f * frame.Width, frame.Top + 0.26952f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.63331f * frame.Width, frame.Top + 0.26096f * frame.Height, frame.Left + 0.62516f * frame.Width, frame.Top + 0.25525f * frame.Height, frame.Left + 0.61604f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.Close();
            roundedRectangle2Path_GF.MoveTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57931f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57995f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57958f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.57976f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.57995f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57939f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57931f * frame.Height);
            roundedRectangle2Path_GF.Close();
            roundedRectangle2Path_GF.MoveTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.58355f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.58373f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.58373f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.58373f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.58355f * frame.Height);
            roundedRectangle2Path_GF.Close();
            // The second slot has the same shape as the first, shifted left by 0.11645 of the
            // width (0.59159 − 0.47514). Its x span of 0.47514 to 0.52172 is also 0.04658 wide.
            roundedRectangle2Path_GF.MoveTo(frame.Left + 0.49959f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.49726f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.48814f * frame.Width, frame.Top + 0.25525f * frame.Height, frame.Left + 0.48f * frame.Width, frame.Top + 0.26096f * frame.Height, frame.Left + 0.47688f * frame.Width, frame.Top + 0.26952f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.47666f * frame.Width, frame.Top + 0.27042f * frame.Height);
            // Like the first slot's left side, this is a vertical straight run down x 0.47514,
            // ending at y 0.57527 before the small vertical steps near the bottom.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.47515f * frame.Width, frame.Top + 0.275f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.28007f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.57527f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57563f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.5775f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.57939f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57529f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57675f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.57812f * frame.Height, frame.Left + 0.47514f * frame.Width, frame.Top + 0.57939f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.47514f * frame.Width, frame.Top + 0.57995f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.47515f * frame.Width, frame.Top + 0.5813f * frame.Height, frame.Left + 0.47517f * frame.Width, frame.Top + 0.58256f * frame.Height, frame.Left + 0.47519f * frame.Width, frame.Top + 0.58373f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.47532f * frame.Width, frame.Top + 0.58885f * frame.Height, frame.Left + 0.4757f * frame.Width, frame.Top + 0.59241f * frame.Height, frame.Left + 0.47688f * frame.Width, frame.Top + 0.59616f * frame.Height);
            // Bottom-left corner of the middle slot. The bottom edge lands at y 0.61043, level
            // with the other two slots.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.48f * frame.Width, frame.Top + 0.60473f * frame.Height, frame.Left + 0.48814f * frame.Width, frame.Top + 0.61043f * frame.Height, frame.Left + 0.49726f * frame.Width, frame.Top + 0.61043f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.49959f * frame.Width, frame.Top + 0.61043f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.50871f * frame.Width, frame.Top + 0.61043f * frame.Height, frame.Left + 0.51685f * frame.Width, frame.Top + 0.60473f * frame.Height, frame.Left + 0.51997f * frame.Width, frame.Top + 0.59616f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.52019f * frame.Width, frame.Top + 0.59527f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.52172f * frame.Width, frame.Top + 0.59065f * frame.Height, frame.Left + 0.52172f * frame.Width, frame.Top + 0.58552f * frame.Height, frame.Left + 0.52172f * frame.Width, frame.Top + 0.58373f * frame.Height);
            // Right side of the middle slot, straight up x 0.52172 to y 0.29042. The next two
            // cubics round the top-right corner back to the contour's start.
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.52172f * frame.Width, frame.Top + 0.29042f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.52172f * frame.Width, frame.Top + 0.28017f * frame.Height, frame.Left + 0.52172f * frame.Width, frame.Top + 0.27504f * frame.Height, frame.Left + 0.51997f * frame.Width, frame.Top + 0.26952f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.51685f * frame.Width, frame.Top + 0.26096f * frame.Height, frame.Left + 0.50871f * frame.Width, frame.Top + 0.25525f * frame.Height, frame.Left + 0.49959f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.Close();
            // The third slot is again shifted left by about 0.11646 of the width, to x 0.35868 to
            // 0.40527. This makes three evenly spaced slots: the gaps between slot edges are
            // 0.11645 − 0.04658 ≈ 0.06987 of the width.
            roundedRectangle2Path_GF.MoveTo(frame.Left + 0.38314f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.38081f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.37169f * frame.Width, frame.Top + 0.25525f * frame.Height, frame.Left + 0.36355f * frame.Width, frame.Top + 0.26096f * frame.Height, frame.Left + 0.36043f * frame.Width, frame.Top + 0.26952f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.36021f * frame.Width, frame.Top + 0.27042f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.3587f * frame.Width, frame.Top + 0.275f * frame.Height, frame.Left + 0.35868f * frame.Width, frame.Top + 0.28007f * frame.Height, frame.Left + 0.35868f * frame.Width, frame.Top + 0.57527f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.35868f * frame.Width, frame.Top + 0.5757f * frame.Height, frame.Left + 0.35868f * frame.Width, frame.Top + 0.57748f * frame.Height, frame.Left + 0.35868f * frame.Width, frame.Top + 0.57931f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.35868f * frame.Width, frame.Top + 0.57872f * frame.Height, frame.Left + 0.35868f * frame.Width, frame.Top + 0.57529f * frame.Height, frame.Left + 0.35868f * frame.Width, frame.Top + 0.57529f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.35868f * frame.Width, frame.Top + 0.57672f * frame.Height, frame.Left + 0.35868f * frame.Width, frame.Top + 0.57806f * frame.Height, frame.Left + 0.35869f * frame.Width, frame.Top + 0.57931f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.3587f * frame.Width, frame.Top + 0.58123f * frame.Height, frame.Left + 0.35871f * frame.Width, frame.Top + 0.58243f * frame.Height, frame.Left + 0.35874f * frame.Width, frame.Top + 0.58355f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.35886f * frame.Width, frame.Top + 0.58885f * frame.Height, frame.Left + 0.35924f * frame.Width, frame.Top + 0.59241f * frame.Height, frame.Left + 0.36043f * frame.Width, frame.Top + 0.59616f * frame.Height);
            // Bottom-left corner of the leftmost slot, reaching y 0.61043 like the others so all
            // three bottoms line up.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.36355f * frame.Width, frame.Top + 0.60473f * frame.Height, frame.Left + 0.37169f * frame.Width, frame.Top + 0.61043f * frame.Height, frame.Left + 0.38081f * frame.Width, frame.Top + 0.61043f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.38314f * frame.Width, frame.Top + 0.61043f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.39226f * frame.Width, frame.Top + 0.61043f * frame.Height, frame.Left + 0.4004f * frame.Width, frame.Top + 0.60473f * frame.Height, frame.Left + 0.40352f * frame.Width, frame.Top + 0.59616f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.40374f * frame.Width, frame.Top + 0.59527f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.40527f * frame.Width, frame.Top + 0.59065f * frame.Height, frame.Left + 0.40527f * frame.Width, frame.Top + 0.58552f * frame.Height, frame.Left + 0.40527f * frame.Width, frame.Top + 0.58373f * frame.Height);
            // Right side of the leftmost slot at x 0.40527. This contour turns the same way as the
            // other two slots.
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.40527f * frame.Width, frame.Top + 0.29042f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.40527f * frame.Width, frame.Top + 0.28017f * frame.Height, frame.Left + 0.40527f * frame.Width, frame.Top + 0.27504f * frame.Height, frame.Left + 0.40352f * frame.Width, frame.Top + 0.26952f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.4004f * frame.Width, frame.Top + 0.26096f * frame.Height, frame.Left + 0.39226f * frame.Width, frame.Top + 0.25525f * frame.Height, frame.Left + 0.38314f * frame.Width, frame.Top + 0.25525f * frame.Height);
            roundedRectangle2Path_GF.Close();
            // The outer outline starts on its right side at x 0.69057 and goes down first. At
            // width 200 with Left 10, that side sits at 10 + 0.69057 × 200 ≈ 148.1.
            roundedRectangle2Path_GF.MoveTo(frame.Left + 0.69057f * frame.Width, frame.Top + 0.25726f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.69057f * frame.Width, frame.Top + 0.5735f * frame.Height);
            // Begins the bottom-right rounding. The side leaves its straight x at y 0.5735 and
            // ends the corner on the bottom edge at y 0.68031.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.69057f * frame.Width, frame.Top + 0.60425f * frame.Height, frame.Left + 0.69057f * frame.Width, frame.Top + 0.61963f * frame.Height, frame.Left + 0.686f * frame.Width, frame.Top + 0.6335f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.68534f * frame.Width, frame.Top + 0.63618f * frame.Height);
            // The corner finishes here. The outline reaches x 0.64645 on its way toward the flat
            // bottom at y 0.68031.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.67876f * frame.Width, frame.Top + 0.65426f * frame.Height, frame.Left + 0.66452f * frame.Width, frame.Top + 0.66849f * frame.Height, frame.Left + 0.64645f * frame.Width, frame.Top + 0.67507f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.6299f * frame.Width, frame.Top + 0.68031f * frame.Height, frame.Left + 0.61452f * frame.Width, frame.Top + 0.68031f * frame.Height, frame.Left + 0.58376f * frame.Width, frame.Top + 0.68031f * frame.Height);
            // The straight bottom edge runs right to left at y 0.68031. The outline's full height
            // is 0.68031 − 0.20285 = 0.47746, about 47.7 units at height 100.
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.40727f * frame.Width, frame.Top + 0.68031f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.37651f * frame.Width, frame.Top + 0.68031f * frame.Height, frame.Left + 0.36113f * frame.Width, frame.Top + 0.68031f * frame.Height, frame.Left + 0.34727f * frame.Width, frame.Top + 0.67573f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.34458f * frame.Width, frame.Top + 0.67507f * frame.Height);
            // The bottom-left corner mirrors the bottom-right one. It reaches the left side at x
            // 0.30046, which is 0.39011 of the width from the right side.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.32651f * frame.Width, frame.Top + 0.66849f * frame.Height, frame.Left + 0.31227f * frame.Width, frame.Top + 0.65426f * frame.Height, frame.Left + 0.30569f * frame.Width, frame.Top + 0.63618f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.30046f * frame.Width, frame.Top + 0.61963f * frame.Height, frame.Left + 0.30046f * frame.Width, frame.Top + 0.60425f * frame.Height, frame.Left + 0.30046f * frame.Width, frame.Top + 0.5735f * frame.Height);
            // The straight left side goes up to y 0.25726. There the top-left corner curves in to
            // the top edge.
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.30046f * frame.Width, frame.Top + 0.25726f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.30046f * frame.Width, frame.Top + 0.23055f * frame.Height, frame.Left + 0.30046f * frame.Width, frame.Top + 0.21544f * frame.Height, frame.Left + 0.30345f * frame.Width, frame.Top + 0.20285f * frame.Height);
            // The top edge lies at y 0.20285. That is 0.00583 of the height below the band's
            // bottom edge near 0.19702, so a gap of about 0.58 units at height 100 separates body
            // and band.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.31039f * frame.Width, frame.Top + 0.20285f * frame.Height, frame.Left + 0.31789f * frame.Width, frame.Top + 0.20285f * frame.Height, frame.Left + 0.32588f * frame.Width, frame.Top + 0.20285f * frame.Height);
            roundedRectangle2Path_GF.LineTo(frame.Left + 0.32798f * frame.Width, frame.Top + 0.20285f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.3542f * frame.Width, frame.Top + 0.20285f * frame.Height, frame.Left + 0.38544f * frame.Width, frame.Top + 0.20285f * frame.Height, frame.Left + 0.41887f * frame.Width, frame.Top + 0.20285f * frame.Height);
            // The last stretch of the top edge reaches x 0.68755. The following cubic bends down
            // into the right side to meet the start point.
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.51229f * frame.Width, frame.Top + 0.20285f * frame.Height, frame.Left + 0.6227f * frame.Width, frame.Top + 0.20285f * frame.Height, frame.Left + 0.68755f * frame.Width, frame.Top + 0.20285f * frame.Height);
            roundedRectangle2Path_GF.CubicTo(frame.Left + 0.69057f * frame.Width, frame.Top + 0.21669f * frame.Height, frame.Left + 0.69057f * frame.Width, frame.Top + 0.23164f * frame.Height, frame.Left + 0.69057f * frame.Width, frame.Top + 0.25726f * frame.Height);
            // The outer outline runs clockwise on screen (down the right, left along the bottom,
            // up the left, right along the top). Each slot runs the other way round. Because the
            // directions are opposite, the slots are left unfilled under either the nonzero or the
            // even-odd fill rule. Reversing one slot's point order would fill it in under the
            // nonzero rule.
            roundedRectangle2Path_GF.Close();
            // The paint is reset and set to the same white fill again. The body is drawn as a
            // single path, so the three slots are cut out in the one DrawPath call rather than
            // painted over afterwards.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = white;
            // The body is drawn after the band and before the bottom row. None of the shapes
            // overlap, so this order only affects blending at antialiased edges.
            canvas.DrawPath(roundedRectangle2Path_GF, paint);

            //// Rectangle 2 Drawing
            SKRect rectangle2Path = new SKRect(frame.Left + 12.93f, frame.Top + 59.39f, frame.Left + 65.72f, frame.Top + 73.23f);
            // The bottom-row path holds several closed contours, some paired with an inner contour
            // that forms a hole. They lie within x 0.16573 to 0.84258 and y 0.76144 to 0.9389,
            // starting 0.08113 of the height below the body's bottom edge.
            SKPath rectangle2Path_GF = ShapeCache29.LabelShape;
            // Reset clears the many contours from any earlier build. Without it the row would be
            // drawn twice over, or more.
            rectangle2Path_GF.Reset();
            // The first outer contour starts at its top-left corner. Its straight left edge is at
            // x 0.16573, or 10 + 0.16573 × 200 ≈ 43.1 in the example frame.
            rectangle2Path_GF.MoveTo(frame.Left + 0.16573f * frame.Width, frame.Top + 0.77251f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.22181f * frame.Width, frame.Top + 0.77251f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.23227f * frame.Width, frame.Top + 0.77251f * frame.Height, frame.Left + 0.24273f * frame.Width, frame.Top + 0.77405f * frame.Height, frame.Left + 0.25319f * frame.Width, frame.Top + 0.77713f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.26365f * frame.Width, frame.Top + 0.78021f * frame.Height, frame.Left + 0.27312f * frame.Width, frame.Top + 0.78505f * frame.Height, frame.Left + 0.28158f * frame.Width, frame.Top + 0.79167f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.29004f * frame.Width, frame.Top + 0.79828f * frame.Height, frame.Left + 0.29688f * frame.Width, frame.Top + 0.80674f * frame.Height, frame.Left + 0.30212f * frame.Width, frame.Top + 0.81705f * frame.Height);
            // The rightmost point of the curved side is x 0.30996, making the contour 0.14423 of
            // the width across and 0.16339 of the height tall.
            rectangle2Path_GF.CubicTo(frame.Left + 0.30735f * frame.Width, frame.Top + 0.82736f * frame.Height, frame.Left + 0.30996f * frame.Width, frame.Top + 0.83974f * frame.Height, frame.Left + 0.30996f * frame.Width, frame.Top + 0.85421f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.30996f * frame.Width, frame.Top + 0.86821f * frame.Height, frame.Left + 0.30735f * frame.Width, frame.Top + 0.88032f * frame.Height, frame.Left + 0.30212f * frame.Width, frame.Top + 0.89055f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.29688f * frame.Width, frame.Top + 0.90078f * frame.Height, frame.Left + 0.29004f * frame.Width, frame.Top + 0.90924f * frame.Height, frame.Left + 0.28158f * frame.Width, frame.Top + 0.91594f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.27312f * frame.Width, frame.Top + 0.92263f * frame.Height, frame.Left + 0.26365f * frame.Width, frame.Top + 0.92763f * frame.Height, frame.Left + 0.25319f * frame.Width, frame.Top + 0.93094f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.24273f * frame.Width, frame.Top + 0.93424f * frame.Height, frame.Left + 0.23227f * frame.Width, frame.Top + 0.9359f * frame.Height, frame.Left + 0.22181f * frame.Width, frame.Top + 0.9359f * frame.Height);
            // Straight bottom edge back to the left side. The contour then closes by going
            // straight up x 0.16573, so it turns clockwise on screen.
            rectangle2Path_GF.LineTo(frame.Left + 0.16573f * frame.Width, frame.Top + 0.9359f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.16573f * frame.Width, frame.Top + 0.77251f * frame.Height);
            rectangle2Path_GF.Close();
            // An inner contour inset by 0.02285 of the width on the left and about 0.02 of the
            // height at top and bottom. It starts bottom-left and runs right, up and left, turning
            // the opposite way to the one above, so it becomes a hole and leaves a ring.
            rectangle2Path_GF.MoveTo(frame.Left + 0.18858f * frame.Width, frame.Top + 0.91582f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.21719f * frame.Width, frame.Top + 0.91582f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.22704f * frame.Width, frame.Top + 0.91582f * frame.Height, frame.Left + 0.23615f * frame.Width, frame.Top + 0.91444f * frame.Height, frame.Left + 0.24454f * frame.Width, frame.Top + 0.91167f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.25292f * frame.Width, frame.Top + 0.9089f * frame.Height, frame.Left + 0.26015f * frame.Width, frame.Top + 0.9049f * frame.Height, frame.Left + 0.26623f * frame.Width, frame.Top + 0.89967f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.27231f * frame.Width, frame.Top + 0.89444f * frame.Height, frame.Left + 0.27704f * frame.Width, frame.Top + 0.88797f * frame.Height, frame.Left + 0.28042f * frame.Width, frame.Top + 0.88028f * frame.Height);
            // The inner contour's rightmost point is x 0.2855. That leaves the ring 0.30996 −
            // 0.2855 = 0.02446 wide on that side, or about 4.9 units at width 200.
            rectangle2Path_GF.CubicTo(frame.Left + 0.28381f * frame.Width, frame.Top + 0.87259f * frame.Height, frame.Left + 0.2855f * frame.Width, frame.Top + 0.8639f * frame.Height, frame.Left + 0.2855f * frame.Width, frame.Top + 0.85421f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.2855f * frame.Width, frame.Top + 0.84405f * frame.Height, frame.Left + 0.28381f * frame.Width, frame.Top + 0.83513f * frame.Height, frame.Left + 0.28042f * frame.Width, frame.Top + 0.82744f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.27704f * frame.Width, frame.Top + 0.81974f * frame.Height, frame.Left + 0.27231f * frame.Width, frame.Top + 0.81332f * frame.Height, frame.Left + 0.26623f * frame.Width, frame.Top + 0.80817f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.26015f * frame.Width, frame.Top + 0.80301f * frame.Height, frame.Left + 0.25292f * frame.Width, frame.Top + 0.79909f * frame.Height, frame.Left + 0.24454f * frame.Width, frame.Top + 0.7964f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.23615f * frame.Width, frame.Top + 0.79371f * frame.Height, frame.Left + 0.22704f * frame.Width, frame.Top + 0.79236f * frame.Height, frame.Left + 0.21719f * frame.Width, frame.Top + 0.79236f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.18858f * frame.Width, frame.Top + 0.79236f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.18858f * frame.Width, frame.Top + 0.91582f * frame.Height);
            rectangle2Path_GF.Close();
            // A small contour bounded below by a straight line at y 0.87151 and above by an arch
            // peaking at y 0.84059. It is the hole for the outer contour that follows.
            rectangle2Path_GF.MoveTo(frame.Left + 0.42027f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.42012f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.41938f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.41808f * frame.Width, frame.Top + 0.8594f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.41677f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.41485f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.41231f * frame.Width, frame.Top + 0.84959f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.40977f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.40662f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.40285f * frame.Width, frame.Top + 0.84301f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.39908f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.39465f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.38958f * frame.Width, frame.Top + 0.84059f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.38496f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.38062f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.37654f * frame.Width, frame.Top + 0.84301f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.37246f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.36892f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.36592f * frame.Width, frame.Top + 0.84959f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.36292f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.36046f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.35854f * frame.Width, frame.Top + 0.8594f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.35662f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.3555f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.35519f * frame.Width, frame.Top + 0.87151f * frame.Height);
            // The straight line back to the start closes the arch along y 0.87151. This contour
            // turns counterclockwise on screen, opposite to its outer partner.
            rectangle2Path_GF.LineTo(frame.Left + 0.42027f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.Close();
            // The outer partner of the contour above spans x 0.33304 to 0.44219 and y 0.82351 to
            // 0.9389. It begins on the right side and first goes down a short way to y 0.88767.
            rectangle2Path_GF.MoveTo(frame.Left + 0.44219f * frame.Width, frame.Top + 0.88028f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.44219f * frame.Width, frame.Top + 0.88151f * frame.Height, frame.Left + 0.44219f * frame.Width, frame.Top + 0.88274f * frame.Height, frame.Left + 0.44219f * frame.Width, frame.Top + 0.88397f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.44219f * frame.Width, frame.Top + 0.88521f * frame.Height, frame.Left + 0.44212f * frame.Width, frame.Top + 0.88644f * frame.Height, frame.Left + 0.44196f * frame.Width, frame.Top + 0.88767f * frame.Height);
            // This straight inner edge at y 0.88767 runs from x 0.44196 back to 0.35519. It lies
            // 0.01616 of the height below the hole's flat bottom, leaving that band filled.
            rectangle2Path_GF.LineTo(frame.Left + 0.35519f * frame.Width, frame.Top + 0.88767f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.35535f * frame.Width, frame.Top + 0.89228f * frame.Height, frame.Left + 0.35638f * frame.Width, frame.Top + 0.89663f * frame.Height, frame.Left + 0.35831f * frame.Width, frame.Top + 0.90071f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.36023f * frame.Width, frame.Top + 0.90478f * frame.Height, frame.Left + 0.36281f * frame.Width, frame.Top + 0.90832f * frame.Height, frame.Left + 0.36604f * frame.Width, frame.Top + 0.91132f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.36927f * frame.Width, frame.Top + 0.91432f * frame.Height, frame.Left + 0.373f * frame.Width, frame.Top + 0.91667f * frame.Height, frame.Left + 0.37723f * frame.Width, frame.Top + 0.91836f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.38146f * frame.Width, frame.Top + 0.92005f * frame.Height, frame.Left + 0.38596f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.39073f * frame.Width, frame.Top + 0.9209f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.39812f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.4045f * frame.Width, frame.Top + 0.91928f * frame.Height, frame.Left + 0.40988f * frame.Width, frame.Top + 0.91605f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.41527f * frame.Width, frame.Top + 0.91282f * frame.Height, frame.Left + 0.4195f * frame.Width, frame.Top + 0.9089f * frame.Height, frame.Left + 0.42258f * frame.Width, frame.Top + 0.90428f * frame.Height);
            // A short straight step from the inner curve's end to the outer curve's start, so the
            // shape has an opening on its lower right between y 0.90428 and 0.91651.
            rectangle2Path_GF.LineTo(frame.Left + 0.43781f * frame.Width, frame.Top + 0.91651f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.43196f * frame.Width, frame.Top + 0.92421f * frame.Height, frame.Left + 0.42508f * frame.Width, frame.Top + 0.92986f * frame.Height, frame.Left + 0.41715f * frame.Width, frame.Top + 0.93347f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.40923f * frame.Width, frame.Top + 0.93709f * frame.Height, frame.Left + 0.40042f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.39073f * frame.Width, frame.Top + 0.9389f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.38242f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.37473f * frame.Width, frame.Top + 0.93751f * frame.Height, frame.Left + 0.36765f * frame.Width, frame.Top + 0.93474f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.36058f * frame.Width, frame.Top + 0.93197f * frame.Height, frame.Left + 0.3545f * frame.Width, frame.Top + 0.92809f * frame.Height, frame.Left + 0.34942f * frame.Width, frame.Top + 0.92309f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.34435f * frame.Width, frame.Top + 0.91809f * frame.Height, frame.Left + 0.34035f * frame.Width, frame.Top + 0.91205f * frame.Height, frame.Left + 0.33742f * frame.Width, frame.Top + 0.90497f * frame.Height);
            // Leftmost point of the outer contour, at x 0.33304. From here the curves go up and
            // around the top at y 0.82351 and back down the right side.
            rectangle2Path_GF.CubicTo(frame.Left + 0.3345f * frame.Width, frame.Top + 0.8979f * frame.Height, frame.Left + 0.33304f * frame.Width, frame.Top + 0.89005f * frame.Height, frame.Left + 0.33304f * frame.Width, frame.Top + 0.88144f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.33304f * frame.Width, frame.Top + 0.87297f * frame.Height, frame.Left + 0.33446f * frame.Width, frame.Top + 0.86517f * frame.Height, frame.Left + 0.33731f * frame.Width, frame.Top + 0.85801f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.34015f * frame.Width, frame.Top + 0.85086f * frame.Height, frame.Left + 0.34412f * frame.Width, frame.Top + 0.84474f * frame.Height, frame.Left + 0.34919f * frame.Width, frame.Top + 0.83967f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.35427f * frame.Width, frame.Top + 0.83459f * frame.Height, frame.Left + 0.36027f * frame.Width, frame.Top + 0.83063f * frame.Height, frame.Left + 0.36719f * frame.Width, frame.Top + 0.82778f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.37412f * frame.Width, frame.Top + 0.82494f * frame.Height, frame.Left + 0.38158f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.38958f * frame.Width, frame.Top + 0.82351f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.39758f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.40485f * frame.Width, frame.Top + 0.82482f * frame.Height, frame.Left + 0.41138f * frame.Width, frame.Top + 0.82744f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.41792f * frame.Width, frame.Top + 0.83005f * frame.Height, frame.Left + 0.42346f * frame.Width, frame.Top + 0.83382f * frame.Height, frame.Left + 0.428f * frame.Width, frame.Top + 0.83874f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.43254f * frame.Width, frame.Top + 0.84367f * frame.Height, frame.Left + 0.43604f * frame.Width, frame.Top + 0.84963f * frame.Height, frame.Left + 0.4385f * frame.Width, frame.Top + 0.85663f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.44096f * frame.Width, frame.Top + 0.86363f * frame.Height, frame.Left + 0.44219f * frame.Width, frame.Top + 0.87151f * frame.Height, frame.Left + 0.44219f * frame.Width, frame.Top + 0.88028f * frame.Height);
            // Closes the outer contour, which turns clockwise on screen. Combined with the
            // counterclockwise contour before it, this leaves the area inside the arch unfilled.
            rectangle2Path_GF.Close();
            // A plain rectangle from x 0.47288 to 0.49458 and y 0.76144 to 0.9359. It is 0.0217 of
            // the width wide, about 4.3 units at width 200, and it is the tallest contour in the
            // row.
            rectangle2Path_GF.MoveTo(frame.Left + 0.49458f * frame.Width, frame.Top + 0.9359f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.47288f * frame.Width, frame.Top + 0.9359f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.47288f * frame.Width, frame.Top + 0.76144f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.49458f * frame.Width, frame.Top + 0.76144f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.49458f * frame.Width, frame.Top + 0.9359f * frame.Height);
            rectangle2Path_GF.Close();
            // The same hole-and-outline pair as before, shifted right by 0.19223 of the width
            // (0.6125 − 0.42027). Every x in this pair is the earlier value plus that offset, and
            // every y is unchanged.
            rectangle2Path_GF.MoveTo(frame.Left + 0.6125f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.61235f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.61162f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.61031f * frame.Width, frame.Top + 0.8594f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.609f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.60708f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.60454f * frame.Width, frame.Top + 0.84959f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.602f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.59885f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.59508f * frame.Width, frame.Top + 0.84301f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.59131f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.58688f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.58181f * frame.Width, frame.Top + 0.84059f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.57719f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.57285f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.56877f * frame.Width, frame.Top + 0.84301f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.56469f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.56115f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.55815f * frame.Width, frame.Top + 0.84959f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.55515f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.55269f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.55077f * frame.Width, frame.Top + 0.8594f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.54885f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.54773f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.54742f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.6125f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.Close();
            // The outer partner of the shifted pair. Its inner straight edge and lower-right
            // opening are the earlier ones moved by the same 0.19223.
            rectangle2Path_GF.MoveTo(frame.Left + 0.63442f * frame.Width, frame.Top + 0.88028f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.63442f * frame.Width, frame.Top + 0.88151f * frame.Height, frame.Left + 0.63442f * frame.Width, frame.Top + 0.88274f * frame.Height, frame.Left + 0.63442f * frame.Width, frame.Top + 0.88397f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.63442f * frame.Width, frame.Top + 0.88521f * frame.Height, frame.Left + 0.63435f * frame.Width, frame.Top + 0.88644f * frame.Height, frame.Left + 0.63419f * frame.Width, frame.Top + 0.88767f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.54742f * frame.Width, frame.Top + 0.88767f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.54758f * frame.Width, frame.Top + 0.89228f * frame.Height, frame.Left + 0.54862f * frame.Width, frame.Top + 0.89663f * frame.Height, frame.Left + 0.55054f * frame.Width, frame.Top + 0.90071f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.55246f * frame.Width, frame.Top + 0.90478f * frame.Height, frame.Left + 0.55504f * frame.Width, frame.Top + 0.90832f * frame.Height, frame.Left + 0.55827f * frame.Width, frame.Top + 0.91132f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.5615f * frame.Width, frame.Top + 0.91432f * frame.Height, frame.Left + 0.56523f * frame.Width, frame.Top + 0.91667f * frame.Height, frame.Left + 0.56946f * frame.Width, frame.Top + 0.91836f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.57369f * frame.Width, frame.Top + 0.92005f * frame.Height, frame.Left + 0.57819f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.58296f * frame.Width, frame.Top + 0.9209f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.59035f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.59673f * frame.Width, frame.Top + 0.91928f * frame.Height, frame.Left + 0.60212f * frame.Width, frame.Top + 0.91605f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.6075f * frame.Width, frame.Top + 0.91282f * frame.Height, frame.Left + 0.61173f * frame.Width, frame.Top + 0.9089f * frame.Height, frame.Left + 0.61481f * frame.Width, frame.Top + 0.90428f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.63004f * frame.Width, frame.Top + 0.91651f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.62419f * frame.Width, frame.Top + 0.92421f * frame.Height, frame.Left + 0.61731f * frame.Width, frame.Top + 0.92986f * frame.Height, frame.Left + 0.60938f * frame.Width, frame.Top + 0.93347f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.60146f * frame.Width, frame.Top + 0.93709f * frame.Height, frame.Left + 0.59265f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.58296f * frame.Width, frame.Top + 0.9389f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.57465f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.56696f * frame.Width, frame.Top + 0.93751f * frame.Height, frame.Left + 0.55988f * frame.Width, frame.Top + 0.93474f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.55281f * frame.Width, frame.Top + 0.93197f * frame.Height, frame.Left + 0.54673f * frame.Width, frame.Top + 0.92809f * frame.Height, frame.Left + 0.54165f * frame.Width, frame.Top + 0.92309f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.53658f * frame.Width, frame.Top + 0.91809f * frame.Height, frame.Left + 0.53258f * frame.Width, frame.Top + 0.91205f * frame.Height, frame.Left + 0.52965f * frame.Width, frame.Top + 0.90497f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.52673f * frame.Width, frame.Top + 0.8979f * frame.Height, frame.Left + 0.52527f * frame.Width, frame.Top + 0.89005f * frame.Height, frame.Left + 0.52527f * frame.Width, frame.Top + 0.88144f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.52527f * frame.Width, frame.Top + 0.87297f * frame.Height, frame.Left + 0.52669f * frame.Width, frame.Top + 0.86517f * frame.Height, frame.Left + 0.52954f * frame.Width, frame.Top + 0.85801f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.53238f * frame.Width, frame.Top + 0.85086f * frame.Height, frame.Left + 0.53635f * frame.Width, frame.Top + 0.84474f * frame.Height, frame.Left + 0.54142f * frame.Width, frame.Top + 0.83967f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.5465f * frame.Width, frame.Top + 0.83459f * frame.Height, frame.Left + 0.5525f * frame.Width, frame.Top + 0.83063f * frame.Height, frame.Left + 0.55942f * frame.Width, frame.Top + 0.82778f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.56635f * frame.Width, frame.Top + 0.82494f * frame.Height, frame.Left + 0.57381f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.58181f * frame.Width, frame.Top + 0.82351f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.58981f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.59708f * frame.Width, frame.Top + 0.82482f * frame.Height, frame.Left + 0.60362f * frame.Width, frame.Top + 0.82744f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.61015f * frame.Width, frame.Top + 0.83005f * frame.Height, frame.Left + 0.61569f * frame.Width, frame.Top + 0.83382f * frame.Height, frame.Left + 0.62023f * frame.Width, frame.Top + 0.83874f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.62477f * frame.Width, frame.Top + 0.84367f * frame.Height, frame.Left + 0.62827f * frame.Width, frame.Top + 0.84963f * frame.Height, frame.Left + 0.63073f * frame.Width, frame.Top + 0.85663f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.63319f * frame.Width, frame.Top + 0.86363f * frame.Height, frame.Left + 0.63442f * frame.Width, frame.Top + 0.87151f * frame.Height, frame.Left + 0.63442f * frame.Width, frame.Top + 0.88028f * frame.Height);
            rectangle2Path_GF.Close();
            // A single contour shaped as a vertical stem with a crossbar. The crossbar spans x
            // 0.64665 to 0.71819 at y 0.82651 to 0.84428, about 1.8 units tall at height 100, and
            // the stem spans x 0.66765 to 0.68912 from y 0.79513 down to a curved foot.
            rectangle2Path_GF.MoveTo(frame.Left + 0.71819f * frame.Width, frame.Top + 0.84428f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.68912f * frame.Width, frame.Top + 0.84428f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.68912f * frame.Width, frame.Top + 0.90128f * frame.Height);
            // The stem's right side curves at the bottom into a foot that bends right to about x
            // 0.71727, at y 0.91697.
            rectangle2Path_GF.CubicTo(frame.Left + 0.68912f * frame.Width, frame.Top + 0.9079f * frame.Height, frame.Left + 0.69035f * frame.Width, frame.Top + 0.91263f * frame.Height, frame.Left + 0.69281f * frame.Width, frame.Top + 0.91547f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.69527f * frame.Width, frame.Top + 0.91832f * frame.Height, frame.Left + 0.69919f * frame.Width, frame.Top + 0.91974f * frame.Height, frame.Left + 0.70458f * frame.Width, frame.Top + 0.91974f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.70658f * frame.Width, frame.Top + 0.91974f * frame.Height, frame.Left + 0.70873f * frame.Width, frame.Top + 0.91951f * frame.Height, frame.Left + 0.71104f * frame.Width, frame.Top + 0.91905f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.71335f * frame.Width, frame.Top + 0.91859f * frame.Height, frame.Left + 0.71542f * frame.Width, frame.Top + 0.9179f * frame.Height, frame.Left + 0.71727f * frame.Width, frame.Top + 0.91697f * frame.Height);
            // A short straight rise on the foot's outer edge, from y 0.91697 to 0.93474. The outer
            // curve then sweeps back along the bottom to the stem's left side.
            rectangle2Path_GF.LineTo(frame.Left + 0.71796f * frame.Width, frame.Top + 0.93474f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.71535f * frame.Width, frame.Top + 0.93567f * frame.Height, frame.Left + 0.71246f * frame.Width, frame.Top + 0.9364f * frame.Height, frame.Left + 0.70931f * frame.Width, frame.Top + 0.93694f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.70615f * frame.Width, frame.Top + 0.93747f * frame.Height, frame.Left + 0.70288f * frame.Width, frame.Top + 0.93774f * frame.Height, frame.Left + 0.6995f * frame.Width, frame.Top + 0.93774f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.68919f * frame.Width, frame.Top + 0.93774f * frame.Height, frame.Left + 0.68131f * frame.Width, frame.Top + 0.9349f * frame.Height, frame.Left + 0.67585f * frame.Width, frame.Top + 0.92921f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.67038f * frame.Width, frame.Top + 0.92351f * frame.Height, frame.Left + 0.66765f * frame.Width, frame.Top + 0.91497f * frame.Height, frame.Left + 0.66765f * frame.Width, frame.Top + 0.90359f * frame.Height);
            // The stem's left side runs straight up x 0.66765 from its curved bottom to the
            // crossbar. The remaining LineTo calls trace the crossbar and stem top as right-angled
            // steps.
            rectangle2Path_GF.LineTo(frame.Left + 0.66765f * frame.Width, frame.Top + 0.84428f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.64665f * frame.Width, frame.Top + 0.84428f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.64665f * frame.Width, frame.Top + 0.82651f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.66765f * frame.Width, frame.Top + 0.82651f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.66765f * frame.Width, frame.Top + 0.79513f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.68912f * frame.Width, frame.Top + 0.79513f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.68912f * frame.Width, frame.Top + 0.82651f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.71819f * frame.Width, frame.Top + 0.82651f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.71819f * frame.Width, frame.Top + 0.84428f * frame.Height);
            rectangle2Path_GF.Close();
            // The hole-and-outline pair appears a third time, shifted right by 0.20816 from the
            // second copy (0.82065 − 0.6125) rather than by 0.19223, so the spacing in the row is
            // uneven.
            rectangle2Path_GF.MoveTo(frame.Left + 0.82065f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.8205f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.81977f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.81846f * frame.Width, frame.Top + 0.8594f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.81715f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.81523f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.81269f * frame.Width, frame.Top + 0.84959f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.81015f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.807f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.80323f * frame.Width, frame.Top + 0.84301f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.79946f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.79504f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.78996f * frame.Width, frame.Top + 0.84059f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.78535f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.781f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.77692f * frame.Width, frame.Top + 0.84301f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.77285f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.76931f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.76631f * frame.Width, frame.Top + 0.84959f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.76331f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.76085f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.75892f * frame.Width, frame.Top + 0.8594f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.757f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.75588f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.75558f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.82065f * frame.Width, frame.Top + 0.87151f * frame.Height);
            rectangle2Path_GF.Close();
            // The outer partner of the third pair. Its rightmost x of 0.84258 is the right edge of
            // the whole row, leaving 0.15742 of the width clear on that side.
            rectangle2Path_GF.MoveTo(frame.Left + 0.84258f * frame.Width, frame.Top + 0.88028f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.84258f * frame.Width, frame.Top + 0.88151f * frame.Height, frame.Left + 0.84258f * frame.Width, frame.Top + 0.88274f * frame.Height, frame.Left + 0.84258f * frame.Width, frame.Top + 0.88397f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.84258f * frame.Width, frame.Top + 0.88521f * frame.Height, frame.Left + 0.8425f * frame.Width, frame.Top + 0.88644f * frame.Height, frame.Left + 0.84235f * frame.Width, frame.Top + 0.88767f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.75558f * frame.Width, frame.Top + 0.88767f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.75573f * frame.Width, frame.Top + 0.89228f * frame.Height, frame.Left + 0.75677f * frame.Width, frame.Top + 0.89663f * frame.Height, frame.Left + 0.75869f * frame.Width, frame.Top + 0.90071f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.76062f * frame.Width, frame.Top + 0.90478f * frame.Height, frame.Left + 0.76319f * frame.Width, frame.Top + 0.90832f * frame.Height, frame.Left + 0.76642f * frame.Width, frame.Top + 0.91132f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.76965f * frame.Width, frame.Top + 0.91432f * frame.Height, frame.Left + 0.77338f * frame.Width, frame.Top + 0.91667f * frame.Height, frame.Left + 0.77762f * frame.Width, frame.Top + 0.91836f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.78185f * frame.Width, frame.Top + 0.92005f * frame.Height, frame.Left + 0.78635f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.79112f * frame.Width, frame.Top + 0.9209f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.7985f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.80488f * frame.Width, frame.Top + 0.91928f * frame.Height, frame.Left + 0.81027f * frame.Width, frame.Top + 0.91605f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.81565f * frame.Width, frame.Top + 0.91282f * frame.Height, frame.Left + 0.81988f * frame.Width, frame.Top + 0.9089f * frame.Height, frame.Left + 0.82296f * frame.Width, frame.Top + 0.90428f * frame.Height);
            rectangle2Path_GF.LineTo(frame.Left + 0.83819f * frame.Width, frame.Top + 0.91651f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.83235f * frame.Width, frame.Top + 0.92421f * frame.Height, frame.Left + 0.82546f * frame.Width, frame.Top + 0.92986f * frame.Height, frame.Left + 0.81754f * frame.Width, frame.Top + 0.93347f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.80962f * frame.Width, frame.Top + 0.93709f * frame.Height, frame.Left + 0.80081f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.79112f * frame.Width, frame.Top + 0.9389f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.78281f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.77512f * frame.Width, frame.Top + 0.93751f * frame.Height, frame.Left + 0.76804f * frame.Width, frame.Top + 0.93474f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.76096f * frame.Width, frame.Top + 0.93197f * frame.Height, frame.Left + 0.75488f * frame.Width, frame.Top + 0.92809f * frame.Height, frame.Left + 0.74981f * frame.Width, frame.Top + 0.92309f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.74473f * frame.Width, frame.Top + 0.91809f * frame.Height, frame.Left + 0.74073f * frame.Width, frame.Top + 0.91205f * frame.Height, frame.Left + 0.73781f * frame.Width, frame.Top + 0.90497f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.73488f * frame.Width, frame.Top + 0.8979f * frame.Height, frame.Left + 0.73342f * frame.Width, frame.Top + 0.89005f * frame.Height, frame.Left + 0.73342f * frame.Width, frame.Top + 0.88144f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.73342f * frame.Width, frame.Top + 0.87297f * frame.Height, frame.Left + 0.73485f * frame.Width, frame.Top + 0.86517f * frame.Height, frame.Left + 0.73769f * frame.Width, frame.Top + 0.85801f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.74054f * frame.Width, frame.Top + 0.85086f * frame.Height, frame.Left + 0.7445f * frame.Width, frame.Top + 0.84474f * frame.Height, frame.Left + 0.74958f * frame.Width, frame.Top + 0.83967f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.75465f * frame.Width, frame.Top + 0.83459f * frame.Height, frame.Left + 0.76065f * frame.Width, frame.Top + 0.83063f * frame.Height, frame.Left + 0.76758f * frame.Width, frame.Top + 0.82778f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.7745f * frame.Width, frame.Top + 0.82494f * frame.Height, frame.Left + 0.78196f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.78996f * frame.Width, frame.Top + 0.82351f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.79796f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.80523f * frame.Width, frame.Top + 0.82482f * frame.Height, frame.Left + 0.81177f * frame.Width, frame.Top + 0.82744f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.81831f * frame.Width, frame.Top + 0.83005f * frame.Height, frame.Left + 0.82385f * frame.Width, frame.Top + 0.83382f * frame.Height, frame.Left + 0.82838f * frame.Width, frame.Top + 0.83874f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.83292f * frame.Width, frame.Top + 0.84367f * frame.Height, frame.Left + 0.83642f * frame.Width, frame.Top + 0.84963f * frame.Height, frame.Left + 0.83888f * frame.Width, frame.Top + 0.85663f * frame.Height);
            rectangle2Path_GF.CubicTo(frame.Left + 0.84135f * frame.Width, frame.Top + 0.86363f * frame.Height, frame.Left + 0.84258f * frame.Width, frame.Top + 0.87151f * frame.Height, frame.Left + 0.84258f * frame.Width, frame.Top + 0.88028f * frame.Height);
            rectangle2Path_GF.Close();
            // The paint is reset once more, so the row does not depend on the earlier blocks'
            // settings.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            // This block takes its colour from Helpers.ColorWhite, not from the local white built
            // at the top, so changing that local value alone leaves this row's colour as it is.
            paint.Color = Helpers.ColorWhite;
            // The whole row is filled in one call, which is what lets each inner contour cut a
            // hole in its outer partner. Splitting the contours across separate DrawPath calls
            // would paint the holes solid.
            canvas.DrawPath(rectangle2Path_GF, paint);
        }
    }
}
