/*
 * Renders a scaled icon onto a SkiaSharp canvas: a row of white filled glyph outlines near the
 * bottom of the given frame and one white filled shape above them. Every coordinate is the frame's
 * left or top edge plus a fixed fraction of its width or height, so the artwork stretches to
 * whatever rectangle is passed in. The paint and both paths are not created here. They are fetched
 * from the shared FilterRawTextAssets holder, reset, rebuilt point by point and drawn, so after a
 * call their contents reflect only the last drawing. The text path is filled first and the upper
 * shape second.
 */
using System;
using SkiaSharp;


namespace SollaBex.Model.PaintCode {
    public partial class SybeRelStyleKit {
        #region Drawing Methods



        /// <summary>
        /// Draws into canvas using frame as the target box and returns nothing; the canvas matrix
        /// and clip are neither saved nor changed. A frame with zero width or height collapses the
        /// matching coordinates onto one edge, so the filled paths have no area and nothing visible
        /// appears; a negative width or height mirrors the artwork across the left or top edge.
        /// Example: with frame (0, 0, 100, 100) the first text point lands at (30.19, 79.936).
        /// </summary>
        public static void drawFilterRawWithText( SKCanvas canvas, SKRect frame ) {
            //// Bezier Drawing
            SKPaint lwF004097Text = SybeRelStyleKit.FilterRawTextAssets.TextPaint;
            SKRect lwF004097TextRect = new SKRect( frame.Left + 22.05f, frame.Top + 61.02f, frame.Left + 57.1f, frame.Top + 73f );
            SKPath lwF004097TextPath = SybeRelStyleKit.FilterRawTextAssets.TextPath;
            // The path object is shared through FilterRawTextAssets, so it must be reset first.
            // Without the Reset the new contours would be appended to those from the previous
            // call, and the overlapping duplicates would raise the winding counts so the openings
            // inside the outlines filled in.
            lwF004097TextPath.Reset();
            // First contour: an inner closed loop spanning x 0.30190–0.37054 and y 0.79936–0.85810
            // of the frame. It runs right, down, left and back up, which is clockwise on screen
            // with y growing downward. The outer contour built next turns the opposite way, so the
            // nonzero winding fill leaves this loop as an opening in that outline.
            lwF004097TextPath.MoveTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.79936f );
            lwF004097TextPath.LineTo( frame.Left + frame.Width * 0.33883f, frame.Top + frame.Height * 0.79936f );
            // _p, _p0, _p1, _p2 and _p3 are further references to the same SKPath instance,
            // because SKPath is a reference type. Each MoveTo below starts a new contour inside
            // that one path, and the single DrawPath call fills them all together.
            SKPath lwF004097TextPath_p = lwF004097TextPath;
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.34876f, frame.Top + frame.Height * 0.79936f, frame.Left + frame.Width * 0.35653f, frame.Top + frame.Height * 0.80195f, frame.Left + frame.Width * 0.36213f, frame.Top + frame.Height * 0.80713f );
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.36774f, frame.Top + frame.Height * 0.81231f, frame.Left + frame.Width * 0.37054f, frame.Top + frame.Height * 0.81951f, frame.Left + frame.Width * 0.37054f, frame.Top + frame.Height * 0.82873f );
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.37054f, frame.Top + frame.Height * 0.83817f, frame.Left + frame.Width * 0.36786f, frame.Top + frame.Height * 0.84542f, frame.Left + frame.Width * 0.36251f, frame.Top + frame.Height * 0.85050f );
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.35715f, frame.Top + frame.Height * 0.85557f, frame.Left + frame.Width * 0.34954f, frame.Top + frame.Height * 0.85810f, frame.Left + frame.Width * 0.33968f, frame.Top + frame.Height * 0.85810f );
            lwF004097TextPath_p.LineTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.85810f );
            // From here to the Close, every control point lies on x = 0.30190, so these cubics
            // together trace the straight left edge of the loop from y 0.85810 back up to 0.79936.
            // The last one ends exactly on the starting point, so Close adds no visible segment.
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.85810f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.85612f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.85214f );
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.84817f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.84328f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.83746f );
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.83164f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.82582f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.82001f );
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.81419f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.80929f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.80532f );
            lwF004097TextPath_p.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.80135f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.79936f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.79936f );
            lwF004097TextPath_p.Close();
            SKPath lwF004097TextPath_p0 = lwF004097TextPath;
            // Second contour, the outline that encloses the loop. It begins at the lower edge of
            // the loop and runs right, then diagonally down to the bottom at y 0.93590, then
            // curves up to the top at y 0.78233. It then runs left to x 0.28274, drops to the
            // bottom and returns up the line x = 0.30190. Its outer part therefore turns
            // counter-clockwise on screen, opposite to the first contour.
            lwF004097TextPath_p0.MoveTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.87513f );
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.33968f, frame.Top + frame.Height * 0.87513f );
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.33968f, frame.Top + frame.Height * 0.87513f );
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.33968f, frame.Top + frame.Height * 0.87513f );
            // Diagonal edge from (0.33968, 0.87513) down to the bottom line; with a 100 by 100
            // frame it runs from (33.968, 87.513) to (37.256, 93.59).
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.37256f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.39502f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.35947f, frame.Top + frame.Height * 0.87215f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.36912f, frame.Top + frame.Height * 0.86910f, frame.Left + frame.Width * 0.37668f, frame.Top + frame.Height * 0.86367f, frame.Left + frame.Width * 0.38214f, frame.Top + frame.Height * 0.85587f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.38760f, frame.Top + frame.Height * 0.84807f, frame.Left + frame.Width * 0.39033f, frame.Top + frame.Height * 0.83881f, frame.Left + frame.Width * 0.39033f, frame.Top + frame.Height * 0.82809f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.39033f, frame.Top + frame.Height * 0.81426f, frame.Left + frame.Width * 0.38588f, frame.Top + frame.Height * 0.80317f, frame.Left + frame.Width * 0.37698f, frame.Top + frame.Height * 0.79484f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.36807f, frame.Top + frame.Height * 0.78650f, frame.Left + frame.Width * 0.35621f, frame.Top + frame.Height * 0.78233f, frame.Left + frame.Width * 0.34138f, frame.Top + frame.Height * 0.78233f );
            // Top edge running left to x 0.28274, the leftmost point of the whole text path.
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.28274f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.28274f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p0.LineTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.93285f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.92675f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.92064f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.91357f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.90551f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.89746f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.89039f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.88428f );
            lwF004097TextPath_p0.CubicTo( frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.87818f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.87513f, frame.Left + frame.Width * 0.30190f, frame.Top + frame.Height * 0.87513f );
            lwF004097TextPath_p0.Close();
            SKPath lwF004097TextPath_p1 = lwF004097TextPath;
            // Third contour: a pointed outline from x 0.40789 to 0.54007, with its apex at y
            // 0.78233 and a bar level at y 0.89195. It starts at the bottom right, climbs to the
            // apex, descends to the bottom left, then runs right along the bar, so it also turns
            // counter-clockwise on screen.
            lwF004097TextPath_p1.MoveTo( frame.Left + frame.Width * 0.51995f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p1.LineTo( frame.Left + frame.Width * 0.54007f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p1.LineTo( frame.Left + frame.Width * 0.48345f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p1.LineTo( frame.Left + frame.Width * 0.46451f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p1.LineTo( frame.Left + frame.Width * 0.40789f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p1.LineTo( frame.Left + frame.Width * 0.42801f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p1.LineTo( frame.Left + frame.Width * 0.44344f, frame.Top + frame.Height * 0.89195f );
            lwF004097TextPath_p1.LineTo( frame.Left + frame.Width * 0.50452f, frame.Top + frame.Height * 0.89195f );
            // These cubics keep their control points along the line from (0.50452, 0.89195) to
            // (0.51995, 0.93590), so they reproduce that diagonal edge back to the start rather
            // than a visible curve.
            lwF004097TextPath_p1.CubicTo( frame.Left + frame.Width * 0.50452f, frame.Top + frame.Height * 0.89195f, frame.Left + frame.Width * 0.50530f, frame.Top + frame.Height * 0.89416f, frame.Left + frame.Width * 0.50686f, frame.Top + frame.Height * 0.89860f );
            lwF004097TextPath_p1.CubicTo( frame.Left + frame.Width * 0.50842f, frame.Top + frame.Height * 0.90303f, frame.Left + frame.Width * 0.51022f, frame.Top + frame.Height * 0.90814f, frame.Left + frame.Width * 0.51224f, frame.Top + frame.Height * 0.91392f );
            lwF004097TextPath_p1.CubicTo( frame.Left + frame.Width * 0.51426f, frame.Top + frame.Height * 0.91970f, frame.Left + frame.Width * 0.51605f, frame.Top + frame.Height * 0.92481f, frame.Left + frame.Width * 0.51761f, frame.Top + frame.Height * 0.92925f );
            lwF004097TextPath_p1.CubicTo( frame.Left + frame.Width * 0.51917f, frame.Top + frame.Height * 0.93368f, frame.Left + frame.Width * 0.51995f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.51995f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p1.Close();
            SKPath lwF004097TextPath_p2 = lwF004097TextPath;
            // Fourth contour: the small opening inside the third, reaching from near the apex at
            // (0.47313, 0.80713) down to y 0.87566, above the bar. It runs clockwise on screen,
            // opposite to its enclosing contour, so the winding fill cuts it out.
            lwF004097TextPath_p2.MoveTo( frame.Left + frame.Width * 0.47313f, frame.Top + frame.Height * 0.80713f );
            lwF004097TextPath_p2.LineTo( frame.Left + frame.Width * 0.47483f, frame.Top + frame.Height * 0.80713f );
            lwF004097TextPath_p2.LineTo( frame.Left + frame.Width * 0.49888f, frame.Top + frame.Height * 0.87566f );
            lwF004097TextPath_p2.LineTo( frame.Left + frame.Width * 0.44908f, frame.Top + frame.Height * 0.87566f );
            lwF004097TextPath_p2.CubicTo( frame.Left + frame.Width * 0.44908f, frame.Top + frame.Height * 0.87566f, frame.Left + frame.Width * 0.44989f, frame.Top + frame.Height * 0.87336f, frame.Left + frame.Width * 0.45153f, frame.Top + frame.Height * 0.86875f );
            lwF004097TextPath_p2.CubicTo( frame.Left + frame.Width * 0.45316f, frame.Top + frame.Height * 0.86413f, frame.Left + frame.Width * 0.45516f, frame.Top + frame.Height * 0.85842f, frame.Left + frame.Width * 0.45754f, frame.Top + frame.Height * 0.85161f );
            lwF004097TextPath_p2.CubicTo( frame.Left + frame.Width * 0.45992f, frame.Top + frame.Height * 0.84480f, frame.Left + frame.Width * 0.46229f, frame.Top + frame.Height * 0.83799f, frame.Left + frame.Width * 0.46467f, frame.Top + frame.Height * 0.83118f );
            lwF004097TextPath_p2.CubicTo( frame.Left + frame.Width * 0.46705f, frame.Top + frame.Height * 0.82437f, frame.Left + frame.Width * 0.46905f, frame.Top + frame.Height * 0.81866f, frame.Left + frame.Width * 0.47068f, frame.Top + frame.Height * 0.81405f );
            lwF004097TextPath_p2.CubicTo( frame.Left + frame.Width * 0.47231f, frame.Top + frame.Height * 0.80943f, frame.Left + frame.Width * 0.47313f, frame.Top + frame.Height * 0.80713f, frame.Left + frame.Width * 0.47313f, frame.Top + frame.Height * 0.80713f );
            lwF004097TextPath_p2.Close();
            SKPath lwF004097TextPath_p3 = lwF004097TextPath;
            // Fifth contour: a single zig-zag outline with no opening, spanning x 0.54028–0.73205
            // and y 0.78233–0.93590. The closing cubics walk the diagonal back up to the starting
            // point (0.63553, 0.81468).
            lwF004097TextPath_p3.MoveTo( frame.Left + frame.Width * 0.63553f, frame.Top + frame.Height * 0.81468f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.63680f, frame.Top + frame.Height * 0.81468f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.67213f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.69023f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.73205f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.71204f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.68150f, frame.Top + frame.Height * 0.90716f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.68022f, frame.Top + frame.Height * 0.90716f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.64585f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.62648f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.59211f, frame.Top + frame.Height * 0.90716f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.59083f, frame.Top + frame.Height * 0.90716f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.56029f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.54028f, frame.Top + frame.Height * 0.78233f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.58210f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p3.LineTo( frame.Left + frame.Width * 0.60019f, frame.Top + frame.Height * 0.93590f );
            lwF004097TextPath_p3.CubicTo( frame.Left + frame.Width * 0.60019f, frame.Top + frame.Height * 0.93590f, frame.Left + frame.Width * 0.60105f, frame.Top + frame.Height * 0.93297f, frame.Left + frame.Width * 0.60275f, frame.Top + frame.Height * 0.92712f );
            lwF004097TextPath_p3.CubicTo( frame.Left + frame.Width * 0.60445f, frame.Top + frame.Height * 0.92126f, frame.Left + frame.Width * 0.60665f, frame.Top + frame.Height * 0.91374f, frame.Left + frame.Width * 0.60935f, frame.Top + frame.Height * 0.90456f );
            lwF004097TextPath_p3.CubicTo( frame.Left + frame.Width * 0.61204f, frame.Top + frame.Height * 0.89537f, frame.Left + frame.Width * 0.61488f, frame.Top + frame.Height * 0.88561f, frame.Left + frame.Width * 0.61786f, frame.Top + frame.Height * 0.87529f );
            lwF004097TextPath_p3.CubicTo( frame.Left + frame.Width * 0.62084f, frame.Top + frame.Height * 0.86497f, frame.Left + frame.Width * 0.62368f, frame.Top + frame.Height * 0.85521f, frame.Left + frame.Width * 0.62637f, frame.Top + frame.Height * 0.84603f );
            lwF004097TextPath_p3.CubicTo( frame.Left + frame.Width * 0.62907f, frame.Top + frame.Height * 0.83684f, frame.Left + frame.Width * 0.63127f, frame.Top + frame.Height * 0.82932f, frame.Left + frame.Width * 0.63297f, frame.Top + frame.Height * 0.82346f );
            lwF004097TextPath_p3.CubicTo( frame.Left + frame.Width * 0.63467f, frame.Top + frame.Height * 0.81761f, frame.Left + frame.Width * 0.63553f, frame.Top + frame.Height * 0.81468f, frame.Left + frame.Width * 0.63553f, frame.Top + frame.Height * 0.81468f );
            lwF004097TextPath_p3.Close();
            // The shared paint is reset to SkiaSharp defaults before it is configured, so no
            // stroke width, shader or other setting left by earlier use carries into this fill.
            lwF004097Text.Reset();
            lwF004097Text.IsAntialias = true;
            lwF004097Text.Style = SKPaintStyle.Fill;
            lwF004097Text.Color = Helpers.ColorWhite;
            // Fills all five contours in one call; with Fill style, the direction of each contour
            // decides which regions stay open.
            canvas.DrawPath( lwF004097TextPath, lwF004097Text );



            //// IMG_Lock Drawing
            SKRect imgLockRect = new SKRect( frame.Left + (float)System.Math.Floor( ( frame.Width - 47f ) * 0.54839f + 0.5f ), frame.Top + (float)System.Math.Floor( ( frame.Height - 46f ) * 0.28125f + 0.5f ), frame.Left + (float)System.Math.Floor( ( frame.Width - 47f ) * 0.54839f + 0.5f ) + 47f, frame.Top + (float)System.Math.Floor( ( frame.Height - 46f ) * 0.28125f + 0.5f ) + 46f );
            // Second shape, a single closed contour built in another shared path from
            // FilterRawTextAssets. It has a wide flat top across x 0.21795–0.82051 near y 0.115
            // and tapers through two long cubics to a narrow stem between x 0.44176 and 0.59670.
            // The stem ends at y 0.70513, above the text, which starts at y 0.78233.
            SKPath imgLockPath = SybeRelStyleKit.FilterRawTextAssets.LockPath;
            // Reset discards the contour from the previous call; without it each call would append
            // one more copy to this path.
            imgLockPath.Reset();
            imgLockPath.MoveTo( frame.Left + frame.Width * 0.80833f, frame.Top + frame.Height * 0.11608f );
            // The short cubics at each top corner round it off with a radius of roughly one
            // percent of the frame width, for example from x 0.80833 to 0.82051 on the right.
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.81409f, frame.Top + frame.Height * 0.11755f, frame.Left + frame.Width * 0.81760f, frame.Top + frame.Height * 0.12016f, frame.Left + frame.Width * 0.81922f, frame.Top + frame.Height * 0.12348f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.12652f, frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.12934f, frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.13498f );
            imgLockPath.LineTo( frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.22399f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.22963f, frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.23246f, frame.Left + frame.Width * 0.81939f, frame.Top + frame.Height * 0.23500f );
            // This long cubic forms the right slope of the taper, down to the top of the stem at
            // (0.59670, 0.48322). The shape is mirrored about x = 0.51923: the stem edges 0.44176
            // and 0.59670 both lie 0.07747 from it, as do the outer edges 0.21795 and 0.82051 at
            // 0.30128.
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.81939f, frame.Top + frame.Height * 0.23500f, frame.Left + frame.Width * 0.68725f, frame.Top + frame.Height * 0.38495f, frame.Left + frame.Width * 0.59670f, frame.Top + frame.Height * 0.48322f );
            // All control points share x = 0.59670, so this cubic is simply the straight right
            // edge of the stem down to its bottom at y 0.70513.
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.59670f, frame.Top + frame.Height * 0.52556f, frame.Left + frame.Width * 0.59670f, frame.Top + frame.Height * 0.70513f, frame.Left + frame.Width * 0.59670f, frame.Top + frame.Height * 0.70513f );
            // Bottom of the stem; with a 100 by 100 frame it is 15.494 units wide, from x 44.176
            // to 59.670.
            imgLockPath.LineTo( frame.Left + frame.Width * 0.44176f, frame.Top + frame.Height * 0.70513f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.44176f, frame.Top + frame.Height * 0.70513f, frame.Left + frame.Width * 0.44176f, frame.Top + frame.Height * 0.52556f, frame.Left + frame.Width * 0.44176f, frame.Top + frame.Height * 0.48322f );
            // Left slope of the taper, running from the top of the stem back out to the left side
            // at (0.21928, 0.23558), mirroring the right slope.
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.35121f, frame.Top + frame.Height * 0.38495f, frame.Left + frame.Width * 0.21928f, frame.Top + frame.Height * 0.23558f, frame.Left + frame.Width * 0.21928f, frame.Top + frame.Height * 0.23558f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.21795f, frame.Top + frame.Height * 0.23246f, frame.Left + frame.Width * 0.21795f, frame.Top + frame.Height * 0.22963f, frame.Left + frame.Width * 0.21795f, frame.Top + frame.Height * 0.22399f );
            imgLockPath.LineTo( frame.Left + frame.Width * 0.21795f, frame.Top + frame.Height * 0.13498f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.21795f, frame.Top + frame.Height * 0.12934f, frame.Left + frame.Width * 0.21795f, frame.Top + frame.Height * 0.12652f, frame.Left + frame.Width * 0.21908f, frame.Top + frame.Height * 0.12397f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.22086f, frame.Top + frame.Height * 0.12016f, frame.Left + frame.Width * 0.22437f, frame.Top + frame.Height * 0.11755f, frame.Left + frame.Width * 0.22882f, frame.Top + frame.Height * 0.11635f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.23290f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.23669f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.24427f, frame.Top + frame.Height * 0.11538f );
            // Flat top edge from left to right at y 0.11538, the highest point of the whole
            // drawing.
            imgLockPath.LineTo( frame.Left + frame.Width * 0.79420f, frame.Top + frame.Height * 0.11538f );
            imgLockPath.CubicTo( frame.Left + frame.Width * 0.80177f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.80556f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.80898f, frame.Top + frame.Height * 0.11622f );
            // Ends exactly on the starting point, so Close adds no visible segment.
            imgLockPath.LineTo( frame.Left + frame.Width * 0.80833f, frame.Top + frame.Height * 0.11608f );
            imgLockPath.Close();
            // The same shared paint is reset and configured again with the same settings, so this
            // draw does not depend on how the paint was left after the text fill.
            lwF004097Text.Reset();
            lwF004097Text.IsAntialias = true;
            lwF004097Text.Style = SKPaintStyle.Fill;
            lwF004097Text.Color = Helpers.ColorWhite;
            // Fills the upper shape. Its vertical range (about 0.115 to 0.705) does not overlap
            // the text's (0.78233 to 0.93590), so swapping the two draws would give the same
            // image.
            canvas.DrawPath( imgLockPath, lwF004097Text );
        }

        #endregion
    }
}
