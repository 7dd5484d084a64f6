/*
 * Draws a fixed black icon into the caller's rectangle by building one multi-contour path and
 * filling it once. The icon has three parts. A solid band forms an open rectangle in the upper
 * left. Twenty-four small round dots trace a second rectangle outline in the lower right. A bent
 * arrow in the upper right ends in a downward-pointing head. The path and paint come from
 * PaintCacheGroup27 rather than being created here, so each is reset before use. Every coordinate
 * is a fraction of the frame, so the icon scales with it.
 */
using SkiaSharp;


namespace SollaBex.Model.PaintCode
{	
	public partial class SybeRelStyleKit {
		
        /// <summary>
        /// Renders the icon into frame on canvas and returns nothing. Each point is frame.Left +
        /// frame.Width * fx and frame.Top + frame.Height * fy. The frame is the unit square that
        /// the fractions are stretched over. For a 100 by 100 frame at the origin, the first dot
        /// starts at (34.463, 92.861). A non-square frame stretches the round dots into ellipses. A
        /// zero width or height collapses the path, so nothing visible is filled. The canvas matrix
        /// and clip are used as they stand, and this method does not save or restore them.
        /// </summary>
        public static void drawRotateIcon(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            SKPaint paint = PaintCacheGroup27.Paint1;
            // The arguments are alpha 255 with zero for the other three channels. In the argument
            // order the helper's name gives, that is fully opaque black. The colour is only
            // applied to the paint later, after the paint is reset.
            SKColor color = Helpers.ColorFromArgb(255, 0, 0, 0);

            //// Variable Declarations

            SKRect arcRect = new SKRect(frame.Left + 6.02f, frame.Top + 5.95f, frame.Left + 93.7f, frame.Top + 93.95f);

            //// PathRound Drawing
            SKPath pathRoundPath = PaintCacheGroup27.Path1;
            // The path object is fetched from PaintCacheGroup27, so it may still hold contours
            // from an earlier drawing. Reset empties it before any new MoveTo is added. Without
            // this step, contours from an earlier fill could be filled again, along with this
            // icon, on the next call.
            pathRoundPath.Reset();
            // Each dot is one closed contour. It opens with a MoveTo and continues with three
            // cubic curves that return to the start point. Close then ends it, so the next MoveTo
            // begins a separate shape. The dot grid has eight columns, starting at x 0.34463 and
            // spaced 0.08 apart, ending at 0.90463. It has six rows, starting at y 0.92861 and
            // spaced 0.08 apart, up to 0.52861. Only the outer ring of grid positions gets a dot,
            // which is what makes the outline.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.92861f);
            // The first curve runs from the dot's lower left up to its right side at (0.3713,
            // 0.90661). Its control points reach out to x 0.33432 and up to y 0.89282, which
            // rounds the blob. Counting its control points, the whole dot is a little under 0.05
            // of the frame across. On a 100-unit frame that is just under five units.
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.33432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.3575f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.3713f, frame.Top + frame.Height * 0.90661f);
            // The second curve swings from the right side down to the dot's bottom at (0.36017,
            // 0.93948). The control point at x 0.38284 keeps the right edge bulging outward
            // instead of cutting straight across.
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.38284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.37561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.36017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.35532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.34833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.92861f);
            // Close joins the last curve back to the MoveTo point. This gives the fill a sealed
            // contour for each dot, independent of the contours around it.
            pathRoundPath.Close();
            // This dot is identical to the previous one, shifted 0.08 of the frame width to the
            // right. Every dot in the bottom row repeats the same three-curve shape with only the
            // x fractions offset. On a 100-unit frame, the dots start 8 units apart.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.42463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.41432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.4375f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.4513f, frame.Top + frame.Height * 0.90661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.46284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.45561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.44017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.43532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.42833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.42463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.50463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.49432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.5175f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.5313f, frame.Top + frame.Height * 0.90661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.54284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.53561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.52017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.51532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.50833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.50463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.58463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.57432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.5975f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.6113f, frame.Top + frame.Height * 0.90661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.62284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.61561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.60017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.59532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.58833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.58463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.66463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.65432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.6775f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.6913f, frame.Top + frame.Height * 0.90661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.70284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.69561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.68017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.67532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.66833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.66463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.74463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.73432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.7575f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.7713f, frame.Top + frame.Height * 0.90661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.78284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.77561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.76017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.75532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.74833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.74463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.82463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.81432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.8375f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.8513f, frame.Top + frame.Height * 0.90661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.86284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.85561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.84017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.83532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.82833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.82463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.Close();
            // This is the eighth and last dot of the bottom row, starting at x 0.90463, which is
            // 0.34463 + 7 × 0.08. Its right-hand control point at x 0.94284 is the farthest any
            // dot reaches toward the frame's right edge.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.89432f, frame.Top + frame.Height * 0.91194f, frame.Left + frame.Width * 0.9175f, frame.Top + frame.Height * 0.89282f, frame.Left + frame.Width * 0.9313f, frame.Top + frame.Height * 0.90661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.94284f, frame.Top + frame.Height * 0.91815f, frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.92017f, frame.Top + frame.Height * 0.93948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.91532f, frame.Top + frame.Height * 0.93948f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.93459f, frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.92861f);
            pathRoundPath.Close();
            // This begins the side columns of the dotted outline. Each of the four middle rows, at
            // y 0.84861, 0.76861, 0.68861 and 0.60861, has just two dots: one at the left column,
            // x 0.34463, and one at the right column, x 0.90463. Leaving the six inner positions
            // empty is what turns the grid into a hollow rectangle.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.84861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.33432f, frame.Top + frame.Height * 0.83194f, frame.Left + frame.Width * 0.3575f, frame.Top + frame.Height * 0.81282f, frame.Left + frame.Width * 0.3713f, frame.Top + frame.Height * 0.82661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.38284f, frame.Top + frame.Height * 0.83815f, frame.Left + frame.Width * 0.37561f, frame.Top + frame.Height * 0.85948f, frame.Left + frame.Width * 0.36017f, frame.Top + frame.Height * 0.85948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.35532f, frame.Top + frame.Height * 0.85948f, frame.Left + frame.Width * 0.34833f, frame.Top + frame.Height * 0.85459f, frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.84861f);
            pathRoundPath.Close();
            // This is the right-hand dot of the same row, with the same y fractions and x shifted
            // by 0.56, which is seven steps of 0.08.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.84861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.89432f, frame.Top + frame.Height * 0.83194f, frame.Left + frame.Width * 0.9175f, frame.Top + frame.Height * 0.81282f, frame.Left + frame.Width * 0.9313f, frame.Top + frame.Height * 0.82661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.94284f, frame.Top + frame.Height * 0.83815f, frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.85948f, frame.Left + frame.Width * 0.92017f, frame.Top + frame.Height * 0.85948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.91532f, frame.Top + frame.Height * 0.85948f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.85459f, frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.84861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.76861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.33432f, frame.Top + frame.Height * 0.75194f, frame.Left + frame.Width * 0.3575f, frame.Top + frame.Height * 0.73282f, frame.Left + frame.Width * 0.3713f, frame.Top + frame.Height * 0.74661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.38284f, frame.Top + frame.Height * 0.75815f, frame.Left + frame.Width * 0.37561f, frame.Top + frame.Height * 0.77948f, frame.Left + frame.Width * 0.36017f, frame.Top + frame.Height * 0.77948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.35532f, frame.Top + frame.Height * 0.77948f, frame.Left + frame.Width * 0.34833f, frame.Top + frame.Height * 0.77459f, frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.76861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.76861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.89432f, frame.Top + frame.Height * 0.75194f, frame.Left + frame.Width * 0.9175f, frame.Top + frame.Height * 0.73282f, frame.Left + frame.Width * 0.9313f, frame.Top + frame.Height * 0.74661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.94284f, frame.Top + frame.Height * 0.75815f, frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.77948f, frame.Left + frame.Width * 0.92017f, frame.Top + frame.Height * 0.77948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.91532f, frame.Top + frame.Height * 0.77948f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.77459f, frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.76861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.68861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.33432f, frame.Top + frame.Height * 0.67194f, frame.Left + frame.Width * 0.3575f, frame.Top + frame.Height * 0.65282f, frame.Left + frame.Width * 0.3713f, frame.Top + frame.Height * 0.66661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.38284f, frame.Top + frame.Height * 0.67815f, frame.Left + frame.Width * 0.37561f, frame.Top + frame.Height * 0.69948f, frame.Left + frame.Width * 0.36017f, frame.Top + frame.Height * 0.69948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.35532f, frame.Top + frame.Height * 0.69948f, frame.Left + frame.Width * 0.34833f, frame.Top + frame.Height * 0.69459f, frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.68861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.68861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.89432f, frame.Top + frame.Height * 0.67194f, frame.Left + frame.Width * 0.9175f, frame.Top + frame.Height * 0.65282f, frame.Left + frame.Width * 0.9313f, frame.Top + frame.Height * 0.66661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.94284f, frame.Top + frame.Height * 0.67815f, frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.69948f, frame.Left + frame.Width * 0.92017f, frame.Top + frame.Height * 0.69948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.91532f, frame.Top + frame.Height * 0.69948f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.69459f, frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.68861f);
            pathRoundPath.Close();
            // The solid band is traced as a single closed contour that runs around both its outer
            // and inner edges. It is 0.04 of the frame thick: the outer edges sit at x 0.06017 and
            // 0.50017 and y 0.05948 and 0.65948, and the inner edges sit 0.04 inside those. The
            // band stops short at x 0.3 along the bottom and at y 0.46 down the right. This leaves
            // an opening toward the corner where the dotted outline begins. Because it is one
            // contour, the hollow middle needs no separate hole.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.3f, frame.Top + frame.Height * 0.66f);
            // The control points lie almost on the line from (0.3, 0.66) to (0.18017, 0.65948). In
            // effect, this cubic is a straight leftward segment along the band's outer bottom
            // edge.
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.3f, frame.Top + frame.Height * 0.66f, frame.Left + frame.Width * 0.2935f, frame.Top + frame.Height * 0.65948f, frame.Left + frame.Width * 0.18017f, frame.Top + frame.Height * 0.65948f);
            // This corner is the band's outer lower left. On a 100 by 100 frame it sits at (6.017,
            // 65.948), and from there the outline climbs the left side.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.06017f, frame.Top + frame.Height * 0.65948f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.06017f, frame.Top + frame.Height * 0.35948f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.06017f, frame.Top + frame.Height * 0.05948f);
            // The top edge is drawn as two LineTo calls meeting at x 0.28017. Both lie on the same
            // y, so together they fill as one straight edge.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.28017f, frame.Top + frame.Height * 0.05948f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.50017f, frame.Top + frame.Height * 0.05948f);
            // The outer right edge comes down only part way. The following near-straight cubic
            // finishes at y 0.46, which is where this arm of the band ends. That is about 0.07 of
            // the frame above the dotted outline's top row.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.50017f, frame.Top + frame.Height * 0.25948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.50017f, frame.Top + frame.Height * 0.45282f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.46f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.46f);
            // This short step across from x 0.5 to x 0.46 forms the squared end of the right arm.
            // It is exactly the 0.04 band thickness.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.46f, frame.Top + frame.Height * 0.46f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.46f, frame.Top + frame.Height * 0.46f, frame.Left + frame.Width * 0.46017f, frame.Top + frame.Height * 0.45282f, frame.Left + frame.Width * 0.46017f, frame.Top + frame.Height * 0.27948f);
            // From here the contour runs back along the inner edges: up the inner right side, left
            // along the inner top at y 0.09948, and then down the inner left side. This reverses
            // the outer route, which keeps the band a single ring-shaped outline.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.46017f, frame.Top + frame.Height * 0.09948f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.28017f, frame.Top + frame.Height * 0.09948f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.10017f, frame.Top + frame.Height * 0.09948f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.10017f, frame.Top + frame.Height * 0.35948f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.10017f, frame.Top + frame.Height * 0.61948f);
            // The inner bottom edge runs right at y 0.61948 until the next cubic brings it to x
            // 0.3. The cubic's control points lie on that edge, so it is effectively straight.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.20017f, frame.Top + frame.Height * 0.61948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.2935f, frame.Top + frame.Height * 0.61948f, frame.Left + frame.Width * 0.3f, frame.Top + frame.Height * 0.62f, frame.Left + frame.Width * 0.3f, frame.Top + frame.Height * 0.62f);
            // This drop of 0.04 squares off the bottom arm's end at x 0.3. It returns the outline
            // to its starting point before Close seals the band.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.3f, frame.Top + frame.Height * 0.66f);
            pathRoundPath.Close();
            // The fifth row of the dotted outline, at y 0.60861, again has only the left and right
            // dots. It is placed after the band in the path. The order of contours inside one path
            // does not layer them, because the whole path is filled in a single DrawPath call.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.60861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.33432f, frame.Top + frame.Height * 0.59194f, frame.Left + frame.Width * 0.3575f, frame.Top + frame.Height * 0.57282f, frame.Left + frame.Width * 0.3713f, frame.Top + frame.Height * 0.58661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.38284f, frame.Top + frame.Height * 0.59815f, frame.Left + frame.Width * 0.37561f, frame.Top + frame.Height * 0.61948f, frame.Left + frame.Width * 0.36017f, frame.Top + frame.Height * 0.61948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.35532f, frame.Top + frame.Height * 0.61948f, frame.Left + frame.Width * 0.34833f, frame.Top + frame.Height * 0.61459f, frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.60861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.60861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.89432f, frame.Top + frame.Height * 0.59194f, frame.Left + frame.Width * 0.9175f, frame.Top + frame.Height * 0.57282f, frame.Left + frame.Width * 0.9313f, frame.Top + frame.Height * 0.58661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.94284f, frame.Top + frame.Height * 0.59815f, frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.61948f, frame.Left + frame.Width * 0.92017f, frame.Top + frame.Height * 0.61948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.91532f, frame.Top + frame.Height * 0.61948f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.61459f, frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.60861f);
            pathRoundPath.Close();
            // This is the top row of the dotted outline, at y 0.52861, with all eight dots like
            // the bottom row. With the four two-dot rows in between, the outline totals 8 + 8 + 4
            // × 2 = 24 dots. On a 100-unit frame, the top row starts near y 52.9, so it clears the
            // end of the band's right arm at y 46.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.33432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.3575f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.3713f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.38284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.37561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.36017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.35532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.34833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.34463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.42463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.41432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.4375f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.4513f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.46284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.45561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.44017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.43532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.42833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.42463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.50463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.49432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.5175f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.5313f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.54284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.53561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.52017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.51532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.50833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.50463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.58463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.57432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.5975f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.6113f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.62284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.61561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.60017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.59532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.58833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.58463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.66463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.65432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.6775f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.6913f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.70284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.69561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.68017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.67532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.66833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.66463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.74463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.73432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.7575f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.7713f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.78284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.77561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.76017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.75532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.74833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.74463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.82463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.81432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.8375f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.8513f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.86284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.85561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.84017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.83532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.82833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.82463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.89432f, frame.Top + frame.Height * 0.51194f, frame.Left + frame.Width * 0.9175f, frame.Top + frame.Height * 0.49282f, frame.Left + frame.Width * 0.9313f, frame.Top + frame.Height * 0.50661f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.94284f, frame.Top + frame.Height * 0.51815f, frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.92017f, frame.Top + frame.Height * 0.53948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.91532f, frame.Top + frame.Height * 0.53948f, frame.Left + frame.Width * 0.90833f, frame.Top + frame.Height * 0.53459f, frame.Left + frame.Width * 0.90463f, frame.Top + frame.Height * 0.52861f);
            pathRoundPath.Close();
            // This begins the arrow. Its shaft is a band 0.04 thick that starts at the left
            // between y 0.10 and 0.14. It curves right and then down along x 0.84017 on the
            // outside and x 0.80017 on the inside, and ends in a head pointing downward. The
            // head's tip is at (0.82017, 0.37948), midway between the two shaft edges.
            pathRoundPath.MoveTo(frame.Left + frame.Width * 0.63f, frame.Top + frame.Height * 0.1f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.63f, frame.Top + frame.Height * 0.1f, frame.Left + frame.Width * 0.71745f, frame.Top + frame.Height * 0.08898f, frame.Left + frame.Width * 0.77f, frame.Top + frame.Height * 0.11f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.82f, frame.Top + frame.Height * 0.13f, frame.Left + frame.Width * 0.84017f, frame.Top + frame.Height * 0.17692f, frame.Left + frame.Width * 0.84017f, frame.Top + frame.Height * 0.25619f);
            // The outer edge of the shaft runs straight down to y 0.31354, the point where the
            // right barb of the head branches off.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.84017f, frame.Top + frame.Height * 0.31354f);
            // The line out to (0.88015, 0.2745) is the upper edge of the right barb. It rises away
            // from the shaft, so the head is wider than the shaft.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.88015f, frame.Top + frame.Height * 0.2745f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.91145f, frame.Top + frame.Height * 0.24393f, frame.Left + frame.Width * 0.92277f, frame.Top + frame.Height * 0.23808f, frame.Left + frame.Width * 0.93225f, frame.Top + frame.Height * 0.24756f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.94173f, frame.Top + frame.Height * 0.25704f, frame.Left + frame.Width * 0.93148f, frame.Top + frame.Height * 0.27268f, frame.Left + frame.Width * 0.88508f, frame.Top + frame.Height * 0.31958f);
            // The two cubics on either side of the tip meet at (0.82017, 0.37948). The right
            // barb's lower edge ends at x 0.88508 and the left barb's at x 0.75526. Each is
            // 0.06491 from the tip, so the head is symmetric about x 0.82017. On a 100-unit frame,
            // the tip lands at (82.017, 37.948).
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.85247f, frame.Top + frame.Height * 0.35253f, frame.Left + frame.Width * 0.82326f, frame.Top + frame.Height * 0.37948f, frame.Left + frame.Width * 0.82017f, frame.Top + frame.Height * 0.37948f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.81707f, frame.Top + frame.Height * 0.37948f, frame.Left + frame.Width * 0.78787f, frame.Top + frame.Height * 0.35253f, frame.Left + frame.Width * 0.75526f, frame.Top + frame.Height * 0.31958f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.70886f, frame.Top + frame.Height * 0.27268f, frame.Left + frame.Width * 0.69861f, frame.Top + frame.Height * 0.25704f, frame.Left + frame.Width * 0.70809f, frame.Top + frame.Height * 0.24756f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.71757f, frame.Top + frame.Height * 0.23808f, frame.Left + frame.Width * 0.72888f, frame.Top + frame.Height * 0.24393f, frame.Left + frame.Width * 0.76018f, frame.Top + frame.Height * 0.2745f);
            // The line back to the inner shaft edge at x 0.80017 mirrors the right barb's line out
            // from x 0.84017. Both meet the shaft at y 0.31354, which keeps the two barbs level.
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.80017f, frame.Top + frame.Height * 0.31354f);
            pathRoundPath.LineTo(frame.Left + frame.Width * 0.80017f, frame.Top + frame.Height * 0.25262f);
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.80017f, frame.Top + frame.Height * 0.16492f, frame.Left + frame.Width * 0.77f, frame.Top + frame.Height * 0.14f, frame.Left + frame.Width * 0.69356f, frame.Top + frame.Height * 0.13948f);
            // The contour ends at (0.63, 0.14) without a Close. The filled area is the same as if
            // it were closed, because a fill treats an open contour as if a straight line joined
            // its last point to its first. Here that line is the 0.04-high vertical end of the
            // shaft, from y 0.14 up to 0.10.
            pathRoundPath.CubicTo(frame.Left + frame.Width * 0.64886f, frame.Top + frame.Height * 0.13918f, frame.Left + frame.Width * 0.63f, frame.Top + frame.Height * 0.14f, frame.Left + frame.Width * 0.63f, frame.Top + frame.Height * 0.14f);
            // The paint also comes from PaintCacheGroup27, so it may carry style, colour or other
            // settings from an earlier use. Reset returns it to defaults first. It has to come
            // before the three setters below, because calling it after them would erase them.
            paint.Reset();
            // Antialiasing smooths the small curved dots and barb tips. At icon sizes their edges
            // span only a few pixels.
            paint.IsAntialias = true;
            // A fill style paints the inside of each contour. This is why the band, the dots and
            // the arrow shaft are drawn as closed outlines with thickness and not as stroked
            // lines. Stroke width has no effect here.
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color;

            // Every dot, the band and the arrow go to the canvas in this one call, all with the
            // same opaque black paint. The path and paint stay in PaintCacheGroup27 afterward. A
            // later user of those objects must reset them in the same way before building its own
            // shape.
            canvas.DrawPath(pathRoundPath, paint);
            
        }
    }	
}
