/*
 * Fills four shapes into the given frame with one opaque color built from r, g and b: three
 * stacked bars with rounded top corners, and below them a tall rounded rectangle with a round
 * hole. Every point is a fraction of frame.Width and frame.Height added to frame.Left and
 * frame.Top, so the figure stretches to any frame size and aspect ratio. Each shape is traced into
 * a path object and filled with a paint object, both taken from CardStyles and reset before reuse,
 * then drawn straight onto the canvas with no save, clip or transform of its own.
 */
using NativeInterface;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        #region Drawing Methods

        /// <summary>
        /// Draws in the frame's own coordinates and returns nothing; the canvas matrix and clip are
        /// used as they are. For example, with frame (0, 0, 300, 300) the bars run from x 94 to 206
        /// and the lower rectangle from y 106 to 292. r, g and b are read as fractions from 0 to 1.
        /// </summary>
        public static void drawDriveMode_Remote(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // The paint is shared through CardStyles rather than created for each call, so its
            // earlier settings are cleared with Reset before each shape is filled.
            SKPaint paint = CardStyles.Paint1;
            // Alpha is fixed at 255, so the figure is always opaque. The float-to-byte cast
            // truncates: r = 1 gives 255, while r = 0.5 gives 127 because 127.5 loses its
            // fraction.
            SKColor fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // The three bars and the lower rectangle each use a separate shared path from
            // CardStyles.
            SKPath rectanglePath = CardStyles.Path1;
            // Reset empties the shared path. Without it, the new outline would be appended to
            // whatever an earlier drawing left there, and both outlines would be filled.
            rectanglePath.Reset();
            // Third bar, spanning y 0.24 to 0.30667 of the height. Tracing starts just left of the
            // top-right corner and runs clockwise on screen: down the right side, along the
            // straight bottom, up the left side and back along the top.
            rectanglePath.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.24109f * frame.Height);
            rectanglePath.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.24125f * frame.Height);
            // These two curves round the top-right corner. They move from about x 0.673 to the
            // right edge at 0.68667 while descending to y 0.26548, so the corner spans roughly
            // 0.03 of the width and 0.025 of the height.
            rectanglePath.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.24282f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.24621f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.25052f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.25447f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.25814f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.26548f * frame.Height);
            // All control points sit at x 0.68667, so this cubic is a straight drop down the right
            // edge to the bar's bottom.
            rectanglePath.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.26548f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.28112f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.30667f * frame.Height);
            // The bottom edge is a plain line, so each bar rounds only its top corners.
            rectanglePath.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.30667f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.28112f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.26548f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.26548f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.25814f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.25447f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.25117f * frame.Height);
            // A short straight joint between the left corner's two curves, matching the joint on
            // the right at y 0.24125.
            rectanglePath.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.25052f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.24621f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.24282f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.24125f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.24f * frame.Height);
            rectanglePath.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.24f * frame.Height);
            rectanglePath.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.24109f * frame.Height);
            // Close joins the last curve back to the start point, so the outline is a closed
            // contour.
            rectanglePath.Close();
            
            
            //// Rectangle 46 Drawing
            paint.Reset();
            // Antialiasing smooths the curved corners and circle edges. The Fill style paints the
            // inside of each outline rather than stroking it.
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            // Each shape gets the same fill settings again after Reset, so a change made to the
            // paint for one block cannot carry into the next.
            paint.Color = fillColor;
            canvas.DrawPath(rectanglePath, paint);


            // Top bar, drawn with the second shared path. Its outline is the third bar's outline
            // moved up, spanning y 0.02667 to 0.09333; in a 300 by 300 frame that is y 8 to 28.
            SKPath rectangle47Path = CardStyles.Path2;
            rectangle47Path.Reset();
            // Starts at the same relative point as the third bar, moved up by 0.21333 of the
            // height (0.24109 − 0.02776).
            rectangle47Path.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.02776f * frame.Height);
            rectangle47Path.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.02792f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.02948f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.03288f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.03719f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.04114f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.04481f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.05214f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.05214f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.06778f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.09333f * frame.Height);
            rectangle47Path.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.09333f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.06778f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.05214f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.05214f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.04481f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.04114f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.03783f * frame.Height);
            rectangle47Path.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.03719f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.03288f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.02948f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.02792f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.02667f * frame.Height);
            rectangle47Path.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.02667f * frame.Height);
            rectangle47Path.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.02776f * frame.Height);
            rectangle47Path.Close();
            
            //// Rectangle 47 Drawing
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            // The bars do not overlap and share one color, so the order in which they are drawn
            // does not change the result. The gaps between the shapes are 0.09333 to 0.13333, 0.2
            // to 0.24 and 0.30667 to 0.35333.
            canvas.DrawPath(rectangle47Path, paint);

            // Middle bar, drawn with the third shared path.
            SKPath rectangle48Path = CardStyles.Path3;
            rectangle48Path.Reset();
            // Spans y 0.13333 to 0.2. All three bars have the same 0.06667-high outline, and their
            // tops are 0.10667 apart: 0.02667, 0.13333 and 0.24.
            rectangle48Path.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.13442f * frame.Height);
            rectangle48Path.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.13458f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.13615f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.13955f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.14386f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.14781f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.15147f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.15881f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.15881f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.17445f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.2f * frame.Height);
            rectangle48Path.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.2f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.17445f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.15881f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.15881f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.15147f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.14781f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.1445f * frame.Height);
            rectangle48Path.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.14386f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.13955f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.13615f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.13458f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.13333f * frame.Height);
            rectangle48Path.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.13333f * frame.Height);
            rectangle48Path.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.13442f * frame.Height);
            rectangle48Path.Close();
            
            //// Rectangle 48 Drawing
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            canvas.DrawPath(rectangle48Path, paint);
            
            
            // The fourth path holds two closed contours, the circle and the tall rectangle, and
            // both are filled by one DrawPath call.
            SKPath rectanglePath1 = CardStyles.Path4;
            rectanglePath1.Reset();
            // Circle centred at (0.5, 0.48), with a radius of 0.06667 of the width horizontally
            // and of the height vertically, so it becomes an ellipse in a non-square frame. In a
            // 300 by 300 frame it is centred at (150, 144) with radius 20. It is traced top, left,
            // bottom, right, which is the opposite direction to the outer outline.
            rectanglePath1.MoveTo(frame.Left + 0.5f * frame.Width, frame.Top + 0.41333f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.49524f * frame.Width, frame.Top + 0.41333f * frame.Height, frame.Left + 0.4906f * frame.Width, frame.Top + 0.41383f * frame.Height, frame.Left + 0.48612f * frame.Width, frame.Top + 0.41478f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.45597f * frame.Width, frame.Top + 0.42116f * frame.Height, frame.Left + 0.43333f * frame.Width, frame.Top + 0.44794f * frame.Height, frame.Left + 0.43333f * frame.Width, frame.Top + 0.48f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.43333f * frame.Width, frame.Top + 0.51682f * frame.Height, frame.Left + 0.46318f * frame.Width, frame.Top + 0.54667f * frame.Height, frame.Left + 0.5f * frame.Width, frame.Top + 0.54667f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.53682f * frame.Width, frame.Top + 0.54667f * frame.Height, frame.Left + 0.56667f * frame.Width, frame.Top + 0.51682f * frame.Height, frame.Left + 0.56667f * frame.Width, frame.Top + 0.48f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.56667f * frame.Width, frame.Top + 0.44318f * frame.Height, frame.Left + 0.53682f * frame.Width, frame.Top + 0.41333f * frame.Height, frame.Left + 0.5f * frame.Width, frame.Top + 0.41333f * frame.Height);
            // Ends the circle as its own contour, so the next MoveTo starts the outer outline
            // without a line joining the two.
            rectanglePath1.Close();
            // Outer rounded rectangle from y 0.35333 to 0.97333, with the same x range as the
            // bars, traced clockwise on screen from near the top-right corner. The circle lies
            // inside it and turns the other way, so under both the nonzero and the even-odd fill
            // rule the circle stays unfilled.
            rectanglePath1.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.35464f * frame.Height);
            rectanglePath1.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.35483f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.35671f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.36079f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.36596f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.3707f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.3751f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.38391f * frame.Height);
            // Unlike the bars, this shape rounds all four corners. Its right side runs straight
            // from y 0.38391 down to 0.94276 before the bottom-right curve begins.
            rectanglePath1.LineTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.94276f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.95156f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.95597f * frame.Height, frame.Left + 0.68536f * frame.Width, frame.Top + 0.95993f * frame.Height);
            rectanglePath1.LineTo(frame.Left + 0.68517f * frame.Width, frame.Top + 0.9607f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.68329f * frame.Width, frame.Top + 0.96588f * frame.Height, frame.Left + 0.67921f * frame.Width, frame.Top + 0.96995f * frame.Height, frame.Left + 0.67404f * frame.Width, frame.Top + 0.97184f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.6693f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.6649f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.65609f * frame.Width, frame.Top + 0.97333f * frame.Height);
            // The straight bottom edge runs from x 0.65609 to 0.34391, that is from 197 to 103 in
            // a 300-wide frame.
            rectanglePath1.LineTo(frame.Left + 0.34391f * frame.Width, frame.Top + 0.97333f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.3351f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.3307f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.32673f * frame.Width, frame.Top + 0.97202f * frame.Height);
            rectanglePath1.LineTo(frame.Left + 0.32596f * frame.Width, frame.Top + 0.97184f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.32079f * frame.Width, frame.Top + 0.96995f * frame.Height, frame.Left + 0.31671f * frame.Width, frame.Top + 0.96588f * frame.Height, frame.Left + 0.31483f * frame.Width, frame.Top + 0.9607f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.95597f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.95156f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.94276f * frame.Height);
            rectanglePath1.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.38391f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.3751f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.3707f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.36673f * frame.Height);
            rectanglePath1.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.36596f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.36079f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.35671f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.35483f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.35333f * frame.Height);
            rectanglePath1.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.35333f * frame.Height);
            rectanglePath1.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.35464f * frame.Height);
            // Close ends the outer outline; the circle and this outline are now the two contours
            // of one path.
            rectanglePath1.Close();
            
            //// RemoteDrive Drawing
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = fillColor;
            // The ring-shaped fill is drawn last. It sits below the third bar with a gap of
            // 0.04667 of the height, which is 14 units in a 300-high frame.
            canvas.DrawPath(rectanglePath1, paint);
        }

        #endregion
    }
}
