/*
 * Draws a scalable icon onto a SkiaSharp canvas in one solid colour built from the red, green and
 * blue inputs. The shapes are, from top to bottom, three equal horizontal bars, a tall rounded
 * body with a round hole near its top, and a small figure shaped like a numeral 2 at the lower
 * right. Every coordinate is a fraction of the frame's width or height added to its left or top
 * edge, so the drawing stretches to whatever frame is passed. One shared paint and five shared
 * path objects from ScrollStyles are cleared and refilled on each call.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Draws into the canvas's current coordinate space and does not save, restore or transform
        /// the canvas, so any clip or matrix the caller set stays in effect. r, g and b are
        /// expected in the range 0 to 1, and alpha is fixed at 255. A frame with zero width or
        /// height collapses every point onto its left or top edge, so nothing visible is drawn.
        /// </summary>
        public static void drawDriveMode_DelayRemote(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // The paint object is shared rather than created here, so it can hold settings from
            // earlier drawing; each shape below resets it before use.
            SKPaint paint = ScrollStyles.Paint1;
            // Each channel is scaled to 0 to 255 and then truncated by the byte cast, not rounded.
            // For example, r = 0.5 gives 127.5, which becomes 127, and r = 1 gives 255. Inputs
            // outside 0 to 1 do not fit the byte range.
            SKColor plusButtonFillColor = Helpers.ColorFromArgb(255, (byte)(r * 255f), (byte)(g * 255f), (byte)(b * 255f));
            SKRect rownd_rect = new SKRect(frame.Left + 47, frame.Top + 36, frame.Left + 103, frame.Top + 46);
            // Lowest of the three bars. The shared path is reset first so that geometry from an
            // earlier call or other code is not added to this shape. With a 150 by 150 frame at
            // the origin, this bar covers x 47 to 103 and y 36 to 46.
            SKPath rownd_rectPath = ScrollStyles.Path1; rownd_rectPath.Reset();
            // The outline starts just left of the top-right corner and runs clockwise on screen:
            // down the right side, left along the bottom, up the left side, then right along the
            // top.
            rownd_rectPath.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.24109f * frame.Height);
            rownd_rectPath.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.24125f * frame.Height);
            // These two curves form the rounded top-right corner. The short line before them joins
            // the corner's two curve pieces.
            rownd_rectPath.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.24282f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.24621f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.25052f * frame.Height);
            rownd_rectPath.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.25447f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.25814f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.26548f * frame.Height);
            // All of this curve's control points lie on the right edge, so it draws a straight
            // line down to the bottom edge at 0.30667 of the height.
            rownd_rectPath.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.26548f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.28112f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.30667f * frame.Height);
            // The bottom edge is a straight line with no corner curves, so the bar has rounded top
            // corners and square bottom corners.
            rownd_rectPath.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.30667f * frame.Height);
            // This curve is also straight, because its points share the left edge; it goes up to
            // where the top-left corner begins.
            rownd_rectPath.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.28112f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.26548f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.26548f * frame.Height);
            rownd_rectPath.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.25814f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.25447f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.25117f * frame.Height);
            rownd_rectPath.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.25052f * frame.Height);
            // This curve and the next form the rounded top-left corner, mirroring the right corner
            // around x = 0.5.
            rownd_rectPath.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.24621f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.24282f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.24125f * frame.Height);
            rownd_rectPath.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.24f * frame.Height);
            // The straight top edge at 0.24 of the height, running between the two corner curves.
            rownd_rectPath.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.24f * frame.Height);
            rownd_rectPath.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.24f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.24109f * frame.Height);
            // Closing back to the start point seals the outline, so the fill covers the whole bar.
            rownd_rectPath.Close();
            // The paint is reset before its properties are set so that stroke, shader or other
            // settings left on the shared paint cannot change how this fill looks.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = plusButtonFillColor;
            // The bar is drawn now, before the next shape is built.
            canvas.DrawPath(rownd_rectPath, paint);

            SKRect rownd_rect2 = new SKRect(frame.Left + 47, frame.Top + 4, frame.Left + 103, frame.Top + 14);
            // Topmost bar: the same outline as the first, moved up to 0.02667 to 0.09333 of the
            // height (y 4 to 14 in a 150-pixel frame). Each bar is 0.06667 of the height tall.
            SKPath rownd_rect2Path = ScrollStyles.Path2; rownd_rect2Path.Reset();
            rownd_rect2Path.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.02776f * frame.Height);
            rownd_rect2Path.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.02792f * frame.Height);
            rownd_rect2Path.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.02948f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.03288f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.03719f * frame.Height);
            rownd_rect2Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.04114f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.04481f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.05214f * frame.Height);
            // Straight right edge down to the bottom at 0.09333, as in the first bar.
            rownd_rect2Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.05214f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.06778f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.09333f * frame.Height);
            rownd_rect2Path.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.09333f * frame.Height);
            rownd_rect2Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.06778f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.05214f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.05214f * frame.Height);
            rownd_rect2Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.04481f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.04114f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.03783f * frame.Height);
            rownd_rect2Path.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.03719f * frame.Height);
            rownd_rect2Path.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.03288f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.02948f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.02792f * frame.Height);
            rownd_rect2Path.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.02667f * frame.Height);
            // The straight top edge of the topmost bar.
            rownd_rect2Path.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.02667f * frame.Height);
            rownd_rect2Path.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.02667f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.02776f * frame.Height);
            rownd_rect2Path.Close();
            // The paint is set up again the same way. Repeating these steps keeps each shape
            // correct on its own if code is inserted between the shapes.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = plusButtonFillColor;
            // Draws the topmost bar in the same colour.
            canvas.DrawPath(rownd_rect2Path, paint);

            SKRect rownd_rect3 = new SKRect(frame.Left + 47, frame.Top + 20, frame.Left + 103, frame.Top + 30);
            // Middle bar, from 0.13333 to 0.2 of the height (y 20 to 30 in a 150-pixel frame).
            // This leaves a gap of 0.04 of the height, 6 pixels at 150, between neighbouring bars.
            SKPath rownd_rect3Path = ScrollStyles.Path3; rownd_rect3Path.Reset();
            rownd_rect3Path.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.13442f * frame.Height);
            rownd_rect3Path.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.13458f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.13615f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.13955f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.14386f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.14781f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.15147f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.15881f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.15881f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.17445f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.2f * frame.Height);
            // Flat bottom edge of the middle bar.
            rownd_rect3Path.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.2f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.17445f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.15881f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.15881f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.15147f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.14781f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.1445f * frame.Height);
            rownd_rect3Path.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.14386f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.13955f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.13615f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.13458f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.13333f * frame.Height);
            // Straight top edge of the middle bar between its rounded corners.
            rownd_rect3Path.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.13333f * frame.Height);
            rownd_rect3Path.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.13333f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.13442f * frame.Height);
            rownd_rect3Path.Close();
            // Same fill settings as the other bars.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = plusButtonFillColor;
            // Draws the middle bar.
            canvas.DrawPath(rownd_rect3Path, paint);

            SKRect rownd_rect4 = new SKRect(frame.Left + 47, frame.Top + 53, frame.Left + 103, frame.Top + 146);
            // Tall body with all four corners rounded, from 0.35333 to 0.97333 of the height, plus
            // a circle inside it. Both are held in one path, so a single fill draws the body with
            // the circle cut out.
            SKPath rownd_rect4Path = ScrollStyles.Path4; rownd_rect4Path.Reset();
            // The circle comes first as its own subpath. It is centred at (0.5, 0.48) with a
            // radius of 0.06667 of the width and height, and it runs from the top through the
            // left, bottom and right, which is counter-clockwise on screen.
            rownd_rect4Path.MoveTo(frame.Left + 0.50000f * frame.Width, frame.Top + 0.41333f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.49524f * frame.Width, frame.Top + 0.41333f * frame.Height, frame.Left + 0.4906f * frame.Width, frame.Top + 0.41383f * frame.Height, frame.Left + 0.48612f * frame.Width, frame.Top + 0.41478f * frame.Height);
            // Four curves, one per quarter, approximate the circle. The first curve is split into
            // two pieces that meet near the top.
            rownd_rect4Path.CubicTo(frame.Left + 0.45597f * frame.Width, frame.Top + 0.42116f * frame.Height, frame.Left + 0.43333f * frame.Width, frame.Top + 0.44794f * frame.Height, frame.Left + 0.43333f * frame.Width, frame.Top + 0.48000f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.43333f * frame.Width, frame.Top + 0.51682f * frame.Height, frame.Left + 0.46318f * frame.Width, frame.Top + 0.54667f * frame.Height, frame.Left + 0.50000f * frame.Width, frame.Top + 0.54667f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.53682f * frame.Width, frame.Top + 0.54667f * frame.Height, frame.Left + 0.56667f * frame.Width, frame.Top + 0.51682f * frame.Height, frame.Left + 0.56667f * frame.Width, frame.Top + 0.48000f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.56667f * frame.Width, frame.Top + 0.44318f * frame.Height, frame.Left + 0.53682f * frame.Width, frame.Top + 0.41333f * frame.Height, frame.Left + 0.50000f * frame.Width, frame.Top + 0.41333f * frame.Height);
            // Closing the circle before the next MoveTo keeps it separate from the outer outline.
            rownd_rect4Path.Close();
            // The outer outline runs clockwise on screen, opposite to the circle. Under the
            // default winding fill that a reset path uses, the two directions cancel inside the
            // circle, so it is left unfilled.
            rownd_rect4Path.MoveTo(frame.Left + 0.67327f * frame.Width, frame.Top + 0.35464f * frame.Height);
            rownd_rect4Path.LineTo(frame.Left + 0.67404f * frame.Width, frame.Top + 0.35483f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.67921f * frame.Width, frame.Top + 0.35671f * frame.Height, frame.Left + 0.68329f * frame.Width, frame.Top + 0.36079f * frame.Height, frame.Left + 0.68517f * frame.Width, frame.Top + 0.36596f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.37070f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.37510f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.38391f * frame.Height);
            // The long straight right side, from below the top-right corner down to the start of
            // the bottom-right corner.
            rownd_rect4Path.LineTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.94276f * frame.Height);
            // Unlike the bars, the body also rounds its bottom corners, with curves that mirror
            // the top ones.
            rownd_rect4Path.CubicTo(frame.Left + 0.68667f * frame.Width, frame.Top + 0.95156f * frame.Height, frame.Left + 0.68667f * frame.Width, frame.Top + 0.95597f * frame.Height, frame.Left + 0.68536f * frame.Width, frame.Top + 0.95993f * frame.Height);
            rownd_rect4Path.LineTo(frame.Left + 0.68517f * frame.Width, frame.Top + 0.96070f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.68329f * frame.Width, frame.Top + 0.96588f * frame.Height, frame.Left + 0.67921f * frame.Width, frame.Top + 0.96995f * frame.Height, frame.Left + 0.67404f * frame.Width, frame.Top + 0.97184f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.6693f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.6649f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.65609f * frame.Width, frame.Top + 0.97333f * frame.Height);
            // The straight bottom edge at 0.97333 of the height.
            rownd_rect4Path.LineTo(frame.Left + 0.34391f * frame.Width, frame.Top + 0.97333f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.3351f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.3307f * frame.Width, frame.Top + 0.97333f * frame.Height, frame.Left + 0.32673f * frame.Width, frame.Top + 0.97202f * frame.Height);
            rownd_rect4Path.LineTo(frame.Left + 0.32596f * frame.Width, frame.Top + 0.97184f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.32079f * frame.Width, frame.Top + 0.96995f * frame.Height, frame.Left + 0.31671f * frame.Width, frame.Top + 0.96588f * frame.Height, frame.Left + 0.31483f * frame.Width, frame.Top + 0.96070f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.95597f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.95156f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.94276f * frame.Height);
            // Straight left side back up to the top-left corner.
            rownd_rect4Path.LineTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.38391f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.31333f * frame.Width, frame.Top + 0.37510f * frame.Height, frame.Left + 0.31333f * frame.Width, frame.Top + 0.37070f * frame.Height, frame.Left + 0.31464f * frame.Width, frame.Top + 0.36673f * frame.Height);
            rownd_rect4Path.LineTo(frame.Left + 0.31483f * frame.Width, frame.Top + 0.36596f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.31671f * frame.Width, frame.Top + 0.36079f * frame.Height, frame.Left + 0.32079f * frame.Width, frame.Top + 0.35671f * frame.Height, frame.Left + 0.32596f * frame.Width, frame.Top + 0.35483f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.3307f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.3351f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.34391f * frame.Width, frame.Top + 0.35333f * frame.Height);
            // The straight top edge at 0.35333 of the height, 0.04667 below the lowest bar, so the
            // body and the bars do not overlap.
            rownd_rect4Path.LineTo(frame.Left + 0.65609f * frame.Width, frame.Top + 0.35333f * frame.Height);
            rownd_rect4Path.CubicTo(frame.Left + 0.6649f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.6693f * frame.Width, frame.Top + 0.35333f * frame.Height, frame.Left + 0.67327f * frame.Width, frame.Top + 0.35464f * frame.Height);
            // Closes the outer outline. The path now holds two closed subpaths.
            rownd_rect4Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = plusButtonFillColor;
            // One fill draws the rounded body with the round hole.
            canvas.DrawPath(rownd_rect4Path, paint);

            SKRect frame_2 = new SKRect(frame.Left + 119.5f, frame.Top + 114.48f, frame.Left + 143.56f, frame.Top + 145.5f);
            // A small figure in the lower-right corner, spanning about 0.797 to 0.957 of the width
            // and 0.76 to 0.97 of the height. It lies entirely right of the body, so drawing order
            // among the five shapes does not change the result.
            SKPath pfad_8_Path = ScrollStyles.Path5; pfad_8_Path.Reset();
            // The outline starts at the left end of the top arch and curves over it to the right
            // shoulder at (0.95667, 0.82333).
            pfad_8_Path.MoveTo(frame.Left + 0.80333f * frame.Width, frame.Top + 0.82333f * frame.Height);
            pfad_8_Path.CubicTo(frame.Left + 0.80333f * frame.Width, frame.Top + 0.82333f * frame.Height, frame.Left + 0.80000f * frame.Width, frame.Top + 0.76000f * frame.Height, frame.Left + 0.88333f * frame.Width, frame.Top + 0.76333f * frame.Height);
            pfad_8_Path.CubicTo(frame.Left + 0.96667f * frame.Width, frame.Top + 0.76667f * frame.Height, frame.Left + 0.95667f * frame.Width, frame.Top + 0.82333f * frame.Height, frame.Left + 0.95667f * frame.Width, frame.Top + 0.82333f * frame.Height);
            // From the shoulder, the outline curves down and left to (0.88333, 0.92333), forming
            // the diagonal stroke.
            pfad_8_Path.CubicTo(frame.Left + 0.95667f * frame.Width, frame.Top + 0.82333f * frame.Height, frame.Left + 0.95667f * frame.Width, frame.Top + 0.85000f * frame.Height, frame.Left + 0.93000f * frame.Width, frame.Top + 0.87667f * frame.Height);
            pfad_8_Path.CubicTo(frame.Left + 0.90333f * frame.Width, frame.Top + 0.90333f * frame.Height, frame.Left + 0.88333f * frame.Width, frame.Top + 0.92333f * frame.Height, frame.Left + 0.88333f * frame.Width, frame.Top + 0.92333f * frame.Height);
            // These three lines trace the flat base: right to 0.95667, down to 0.97, then left
            // across to 0.79667.
            pfad_8_Path.LineTo(frame.Left + 0.95667f * frame.Width, frame.Top + 0.92333f * frame.Height);
            pfad_8_Path.LineTo(frame.Left + 0.95667f * frame.Width, frame.Top + 0.97000f * frame.Height);
            pfad_8_Path.LineTo(frame.Left + 0.79667f * frame.Width, frame.Top + 0.97000f * frame.Height);
            // The outline rises from the base and runs back up the inside of the diagonal to
            // (0.89667, 0.83667).
            pfad_8_Path.CubicTo(frame.Left + 0.79667f * frame.Width, frame.Top + 0.97000f * frame.Height, frame.Left + 0.79667f * frame.Width, frame.Top + 0.93667f * frame.Height, frame.Left + 0.80333f * frame.Width, frame.Top + 0.93000f * frame.Height);
            pfad_8_Path.CubicTo(frame.Left + 0.81000f * frame.Width, frame.Top + 0.92333f * frame.Height, frame.Left + 0.89667f * frame.Width, frame.Top + 0.83667f * frame.Height, frame.Left + 0.89667f * frame.Width, frame.Top + 0.83667f * frame.Height);
            // These curves trace the inner side of the arch, ending at (0.86333, 0.82333).
            pfad_8_Path.CubicTo(frame.Left + 0.89667f * frame.Width, frame.Top + 0.83667f * frame.Height, frame.Left + 0.91000f * frame.Width, frame.Top + 0.80333f * frame.Height, frame.Left + 0.88333f * frame.Width, frame.Top + 0.80333f * frame.Height);
            pfad_8_Path.CubicTo(frame.Left + 0.85667f * frame.Width, frame.Top + 0.80333f * frame.Height, frame.Left + 0.86333f * frame.Width, frame.Top + 0.82333f * frame.Height, frame.Left + 0.86333f * frame.Width, frame.Top + 0.82333f * frame.Height);
            // A short straight line back to the start closes the end of the arch, 0.06 of the
            // width wide.
            pfad_8_Path.LineTo(frame.Left + 0.80333f * frame.Width, frame.Top + 0.82333f * frame.Height);
            pfad_8_Path.Close();
            // The same reset and fill settings are used, so the figure has the same colour as the
            // bars and the body.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = plusButtonFillColor;
            // Last draw. All five shapes use the single colour computed at the start, and the
            // shared paint and paths keep their final state after the method returns.
            canvas.DrawPath(pfad_8_Path, paint);
        }
    }
}
