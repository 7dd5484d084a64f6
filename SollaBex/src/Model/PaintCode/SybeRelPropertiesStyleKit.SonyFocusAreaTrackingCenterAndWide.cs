/*
 * Draws two single-color icons with SkiaSharp, each scaled to a caller-given frame rectangle. Both
 * methods first turn r, g, b into one opaque color. They then fill a small stacked glyph anchored
 * at the frame's lower right, whose rectangles are snapped to whole pixels. Last they fill a
 * rectangular ring and a set of bracket shapes placed by plain fractions of the frame. Every path
 * and the paint are taken from MenuPaths (Center) or DialogPaths (Wide) rather than created here,
 * and are Reset before each use, so nothing drawn earlier on those objects carries into a call.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    /// <summary>
    /// The methods in this class draw focus-area sketches on the canvas,
    /// each one scaled to the given frame.
    /// 
    /// Each method begins with the prefix "draw"
    /// and has 3 parameters r, g, b that define the fill color of the sketch
    /// </summary>
    public partial class SybeRelPropertiesStyleKit {
        /// <summary>
        /// Fills, in one color and in this order, the lower-right glyph (block, base bar, triangle,
        /// stem), the rectangular ring, and a right and a left bracket. Every coordinate is
        /// frame.Left/Top plus a fraction of frame.Width/Height, so the icon stretches with the
        /// frame's aspect ratio. A zero-width or zero-height frame collapses every shape to a line
        /// or point, so nothing visible is drawn.
        /// </summary>
        public static void drawSony_FocusArea_Tracking_Center (SKCanvas canvas, SKRect frame, float r, float g, float b) {
            /////// General Colors ///////
            SKPaint fillPaint = MenuPaths.MenuPaint;
            // Each channel is expected in 0 to 1 and is scaled to 0 to 255 by a truncating cast,
            // so r = 1, g = 0.5, b = 0 gives 255, 127, 0 (0.5 * 255 = 127.5 drops to 127). Alpha
            // is fixed at 255, so the color is opaque and overlapping shapes look the same
            // whatever order they are drawn in. A channel outside 0 to 1 overflows the byte cast,
            // whose result the language leaves unspecified.
            SKColor lineColorSKColor = Helpers.ColorFromArgb (255, (byte)(r*255), (byte)(g*255), (byte)(b*255));

            //// Subframes ////

            SKRect group27Rect = new SKRect (frame.Left + (float) System.Math.Floor(frame.Width * 0.68667f + 0.5f),
                                             frame.Top + (float) System.Math.Floor(frame.Height * 0.65333f + 0.5f),
                                             frame.Left + (float) System.Math.Floor(frame.Width * 1.00333f) + 0.5f,
                                             frame.Top + (float) System.Math.Floor(frame.Height * 0.93333f + 0.5f));
            // group27Rect, just above, is the box for the lower-right glyph. Floor(x + 0.5) rounds
            // each offset to the nearest whole unit, except the right edge, which floors and then
            // adds 0.5. For a frame (0, 0, 300, 150) that gives (206, 98, 300.5, 140), so the box
            // reaches just past the frame's right side. This rectangle, the block, spans 0.25263
            // to 0.8 of that box's width and 0.54762 to 0.90476 of its height, giving (230, 121,
            // 282, 136).
            SKRect squareRotate10Rect = new SKRect (group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.25263f + 0.5f),
                                                    group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.54762f + 0.5f),
                                                    group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.8f + 0.5f),
                                                    group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.90476f + 0.5f));

            // The path from MenuPaths is cleared with Reset so earlier geometry on it is not
            // filled again; the four points then trace the rectangle clockwise on screen.
            SKPath squareRotate10 = MenuPaths.MenuPathA;
            squareRotate10.Reset ();
            squareRotate10.MoveTo(squareRotate10Rect.Left, squareRotate10Rect.Top);
            squareRotate10.LineTo(squareRotate10Rect.Right, squareRotate10Rect.Top);
            squareRotate10.LineTo(squareRotate10Rect.Right, squareRotate10Rect.Bottom);
            squareRotate10.LineTo(squareRotate10Rect.Left, squareRotate10Rect.Bottom);
            squareRotate10.Close();
            // The same four settings are reapplied before every fill in this method, so each shape
            // depends only on this reset and the color computed above.
            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(squareRotate10, fillPaint);

            // Its top uses the same expression as the block's bottom, so the two meet exactly (y =
            // 136 in the example). group27Rect's width always ends in .5 because its right edge is
            // an integer offset plus 0.5 and its left an integer offset, so Floor(width) + 0.5
            // lands on group27Rect.Right. The bar therefore spans the whole box width, ending at
            // its bottom edge: (206, 136, 300.5, 140).
            SKRect squareCopyRect = new SKRect (group27Rect.Left,
                                                group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.90476f + 0.5f),
                                                group27Rect.Left + (float) System.Math.Floor(group27Rect.Width) + 0.5f,
                                                group27Rect.Top + (float) System.Math.Floor(group27Rect.Height + 0.5f));

            // Built on MenuPathB rather than reusing MenuPathA, and reset first for the same
            // reason as the block's path.
            SKPath squareCopy = MenuPaths.MenuPathB;
            squareCopy.Reset ();
            squareCopy.MoveTo(squareCopyRect.Left, squareCopyRect.Top);
            squareCopy.LineTo(squareCopyRect.Right, squareCopyRect.Top);
            squareCopy.LineTo(squareCopyRect.Right, squareCopyRect.Bottom);
            squareCopy.LineTo(squareCopyRect.Left, squareCopyRect.Bottom);
            squareCopy.Close();
            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(squareCopy, fillPaint);

            // Despite its name this path is a triangle with its base above its apex. Unlike the
            // rectangles, its points are not rounded. In the example the base runs at y ≈ 112.6
            // from x ≈ 241.5 to 270.0, and the apex sits at about (255.7, 122.8), which dips into
            // the block whose top is at y = 121.
            SKPath rectangle = MenuPaths.MenuPathC;
            rectangle.Reset();
            rectangle.MoveTo(group27Rect.Left + group27Rect.Width * 0.52632f, group27Rect.Top + group27Rect.Height * 0.58929f);
            rectangle.LineTo(group27Rect.Left + group27Rect.Width * 0.3759f, group27Rect.Top + group27Rect.Height * 0.34821f);
            rectangle.LineTo(group27Rect.Left + (float) group27Rect.Width * 0.67673f, group27Rect.Top + group27Rect.Height * 0.34821f);
            rectangle.LineTo(group27Rect.Left + group27Rect.Width * 0.52632f, group27Rect.Top + group27Rect.Height * 0.58929f);
            rectangle.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(rectangle, fillPaint);

            // A narrow stem from the top of group27Rect down to the block's top, using the block's
            // top expression as its bottom so the two touch. In the example it is (254, 98, 258,
            // 121), which passes through the triangle's apex at x ≈ 255.7.
            SKRect squareRect = new SKRect (group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.50526f + 0.5f),
                                            group27Rect.Top,
                                            group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.54737f + 0.5f),
                                            group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.54762f + 0.5f));

            SKPath square = MenuPaths.MenuPathD;
            square.Reset();
            square.MoveTo(squareRect.Left, squareRect.Top);
            square.LineTo(squareRect.Right, squareRect.Top);
            square.LineTo(squareRect.Right, squareRect.Bottom);
            square.LineTo(squareRect.Left, squareRect.Bottom);
            square.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(square, fillPaint);

            // Two closed subpaths on one path. The inner rectangle is traced top-right, top-left,
            // bottom-left, bottom-right; the outer one is traced top-right, bottom-right,
            // bottom-left, top-left. Under SkiaSharp's default nonzero winding fill, the opposite
            // directions cancel inside the inner rectangle, so only the band between them is
            // filled as a ring. Reversing either loop's direction would fill the whole outer
            // rectangle solid.
            SKPath bG = MenuPaths.MenuPathE;
            bG.Reset();
            // Inner edge: x 0.07464 to 0.77869, y 0.14693 to 0.63423. For a 300 by 150 frame that
            // is about (22.4, 22.0) to (233.6, 95.1); its horizontal centre, 0.42667, is the axis
            // the two brackets below mirror about.
            bG.MoveTo(frame.Left + frame.Width * 0.77869f, frame.Top + frame.Height * 0.14693f);
            bG.LineTo(frame.Left + frame.Width * 0.07464f, frame.Top + frame.Height * 0.14693f);
            bG.LineTo(frame.Left + frame.Width * 0.07464f, frame.Top + frame.Height * 0.63423f);
            bG.LineTo(frame.Left + frame.Width * 0.77869f, frame.Top + frame.Height * 0.63423f);
            bG.LineTo(frame.Left + frame.Width * 0.77869f, frame.Top + frame.Height * 0.14693f);
            bG.Close();
            // The outer loop starts 0.00003 of the height below its corner and returns there at
            // the end, so the path closes on the same point it began.
            bG.MoveTo(frame.Left + frame.Width * 0.82898f, frame.Top + frame.Height * 0.10127f);
            // All four points of this cubic share x = 0.82898, so it draws a straight vertical
            // edge down to y = 0.67991. For the 300 by 150 frame the ring's sides are about 15.1
            // wide and its top and bottom about 6.9 tall, because the band fractions are applied
            // to width and height separately. Its lower-right corner overlaps the glyph box, which
            // starts at (206, 98).
            bG.CubicTo(frame.Left + frame.Width * 0.82898f, frame.Top + frame.Height * 0.10124f, frame.Left + frame.Width * 0.82898f, frame.Top + frame.Height * 0.67991f, frame.Left + frame.Width * 0.82898f, frame.Top + frame.Height * 0.67991f);
            bG.LineTo(frame.Left + frame.Width * 0.02436f, frame.Top + frame.Height * 0.67991f);
            bG.LineTo(frame.Left + frame.Width * 0.02436f, frame.Top + frame.Height * 0.10124f);
            bG.LineTo(frame.Left + frame.Width * 0.82898f, frame.Top + frame.Height * 0.10124f);
            bG.LineTo(frame.Left + frame.Width * 0.82898f, frame.Top + frame.Height * 0.10127f);
            bG.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(bG, fillPaint);

            // A right-hand bracket: outer edge at x 0.67467 from y 0.21698 to 0.56418, arms
            // reaching left to 0.50382, and an inner edge at 0.60853. The arm depth (0.06614 of
            // the height) and the bar width (0.06614 of the width) match only when the frame is
            // square. For the 300 by 150 frame the outer edge is at x ≈ 202.4, from y ≈ 32.5 to
            // 84.6.
            SKPath frame10 = MenuPaths.MenuPathF;
            frame10.Reset();
            frame10.MoveTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.21699f);
            // These five cubics all keep x fixed and have their control points on that same line,
            // so together they form one straight vertical edge split at 0.25004, 0.28311, 0.49804
            // and 0.53111.
            frame10.CubicTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.21698f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.23351f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.25004f);
            frame10.CubicTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.26658f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.28311f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.28311f);
            frame10.CubicTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.3372f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.44396f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.49804f);
            frame10.CubicTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.51826f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.53111f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.53111f);
            frame10.CubicTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.54764f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.56418f, frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.56418f);
            // From here the outline runs along the bottom arm, up its inner side, left to the
            // inner edge, and up that edge back to the top arm.
            frame10.LineTo(frame.Left + frame.Width * 0.50382f, frame.Top + frame.Height * 0.56418f);
            frame10.LineTo(frame.Left + frame.Width * 0.50382f, frame.Top + frame.Height * 0.49804f);
            frame10.LineTo(frame.Left + frame.Width * 0.60853f, frame.Top + frame.Height * 0.49804f);
            frame10.CubicTo(frame.Left + frame.Width * 0.60853f, frame.Top + frame.Height * 0.44396f, frame.Left + frame.Width * 0.60853f, frame.Top + frame.Height * 0.3372f, frame.Left + frame.Width * 0.60853f, frame.Top + frame.Height * 0.28311f);
            frame10.LineTo(frame.Left + frame.Width * 0.50382f, frame.Top + frame.Height * 0.28311f);
            frame10.LineTo(frame.Left + frame.Width * 0.50382f, frame.Top + frame.Height * 0.21698f);
            frame10.LineTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.21698f);
            frame10.LineTo(frame.Left + frame.Width * 0.67467f, frame.Top + frame.Height * 0.21699f);
            frame10.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(frame10, fillPaint);

            // Mirror image of the right bracket: each x pair sums to 0.85333 of the width (0.17867
            // with 0.67467, 0.34951 with 0.50382, 0.2448 with 0.60853). Both brackets are
            // therefore centred on x = 0.42667, the ring's inner centre, and on y = 0.39058, the
            // ring's inner vertical centre.
            SKPath frame9 = MenuPaths.MenuPathG;
            frame9.Reset();
            frame9.MoveTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.21699f);
            frame9.CubicTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.21698f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.23351f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.25004f);
            frame9.CubicTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.26658f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.28311f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.28311f);
            frame9.CubicTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.3372f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.44396f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.49804f);
            frame9.CubicTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.51826f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.53111f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.53111f);
            frame9.CubicTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.54764f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.56418f, frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.56418f);
            frame9.LineTo(frame.Left + frame.Width * 0.34951f, frame.Top + frame.Height * 0.56418f);
            frame9.LineTo(frame.Left + frame.Width * 0.34951f, frame.Top + frame.Height * 0.49804f);
            frame9.LineTo(frame.Left + frame.Width * 0.2448f, frame.Top + frame.Height * 0.49804f);
            frame9.CubicTo(frame.Left + frame.Width * 0.2448f, frame.Top + frame.Height * 0.44396f, frame.Left + frame.Width * 0.2448f, frame.Top + frame.Height * 0.3372f, frame.Left + frame.Width * 0.2448f, frame.Top + frame.Height * 0.28311f);
            frame9.LineTo(frame.Left + frame.Width * 0.34951f, frame.Top + frame.Height * 0.28311f);
            frame9.LineTo(frame.Left + frame.Width * 0.34951f, frame.Top + frame.Height * 0.21698f);
            frame9.LineTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.21698f);
            frame9.LineTo(frame.Left + frame.Width * 0.17867f, frame.Top + frame.Height * 0.21699f);
            frame9.Close();
            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            // Last fill, so the canvas keeps only these shapes; the method leaves the MenuPaths
            // path and paint holding this final shape and settings.
            canvas.DrawPath(frame9, fillPaint);
        }

        /// <summary>
        /// Same glyph and color handling as the Center method, but the ring is moved right by
        /// 0.00667 of the width. Instead of two tall brackets it fills four shorter ones: left,
        /// right, top and bottom. The paths and paint come from DialogPaths, so calling this method
        /// does not disturb the MenuPaths objects used by the Center method.
        /// </summary>
        public static void drawSony_FocusArea_Tracking_Wide (SKCanvas canvas, SKRect frame, float r, float g, float b) {
            /////// General Colors ///////
            SKPaint fillPaint = DialogPaths.DialogPaint;
            // Same conversion as in the Center method: channels from 0 to 1, truncated to bytes,
            // alpha fixed at 255.
            SKColor lineColorSKColor = Helpers.ColorFromArgb(255, (byte)(r*255), (byte)(g*255), (byte)(b*255));

            // Identical box to the Center method's glyph box; for a 300 by 150 frame it is again
            // (206, 98, 300.5, 140).
            SKRect group27Rect = new SKRect (frame.Left + (float) System.Math.Floor(frame.Width * 0.68667f + 0.5f),
                                             frame.Top + (float) System.Math.Floor(frame.Height * 0.65333f + 0.5f),
                                             frame.Left + (float) System.Math.Floor(frame.Width * 1.00333f) + 0.5f,
                                             frame.Top + (float) System.Math.Floor(frame.Height * 0.93333f + 0.5f));

            SKRect squareRotate10Rect = new SKRect (group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.25263f + 0.5f),
                                                    group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.54762f + 0.5f),
                                                    group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.8f + 0.5f),
                                                    group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.90476f + 0.5f));

            SKPath squareRotate10 = DialogPaths.DialogPathA;
            squareRotate10.Reset();
            squareRotate10.MoveTo(squareRotate10Rect.Left, squareRotate10Rect.Top);
            squareRotate10.LineTo(squareRotate10Rect.Right, squareRotate10Rect.Top);
            squareRotate10.LineTo(squareRotate10Rect.Right, squareRotate10Rect.Bottom);
            squareRotate10.LineTo(squareRotate10Rect.Left, squareRotate10Rect.Bottom);
            squareRotate10.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(squareRotate10, fillPaint);

            // Top shares the block's bottom expression, and Floor(width) + 0.5 reproduces
            // group27Rect's width, so the bar spans the glyph box's full width.
            SKRect squareCopyRect = new SKRect (group27Rect.Left, group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.90476f + 0.5f),
                                                group27Rect.Left + (float) System.Math.Floor(group27Rect.Width) + 0.5f,
                                                group27Rect.Top + (float) System.Math.Floor(group27Rect.Height + 0.5f));

            SKPath squareCopy = DialogPaths.DialogPathB;
            squareCopy.Reset();
            squareCopy.MoveTo(squareCopyRect.Left, squareCopyRect.Top);
            squareCopy.LineTo(squareCopyRect.Right, squareCopyRect.Top);
            squareCopy.LineTo(squareCopyRect.Right, squareCopyRect.Bottom);
            squareCopy.LineTo(squareCopyRect.Left, squareCopyRect.Bottom);
            squareCopy.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(squareCopy, fillPaint);

            // A triangle, base up and apex down, with the same unrounded fractions as in the
            // Center method.
            SKPath rectangle = DialogPaths.DialogPathC;
            rectangle.Reset();
            rectangle.MoveTo(group27Rect.Left + group27Rect.Width * 0.52632f, group27Rect.Top + group27Rect.Height * 0.58929f);
            rectangle.LineTo(group27Rect.Left + group27Rect.Width * 0.3759f, group27Rect.Top + group27Rect.Height * 0.34821f);
            rectangle.LineTo(group27Rect.Left + group27Rect.Width * 0.67673f, group27Rect.Top + group27Rect.Height * 0.34821f);
            rectangle.LineTo(group27Rect.Left + group27Rect.Width * 0.52632f, group27Rect.Top + group27Rect.Height * 0.58929f);
            rectangle.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(rectangle, fillPaint);

            SKRect squareRect = new SKRect (group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.50526f + 0.5f),
                                            group27Rect.Top,
                                            group27Rect.Left + (float) System.Math.Floor(group27Rect.Width * 0.54737f + 0.5f),
                                            group27Rect.Top + (float) System.Math.Floor(group27Rect.Height * 0.54762f + 0.5f));

            SKPath square = DialogPaths.DialogPathD;
            square.Reset();
            square.MoveTo(squareRect.Left, squareRect.Top);
            square.LineTo(squareRect.Right, squareRect.Top);
            square.LineTo(squareRect.Right, squareRect.Bottom);
            square.LineTo(squareRect.Left, squareRect.Bottom);
            square.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(square, fillPaint);

            // Same two opposite-wound loops as the Center ring, each x shifted by about 0.00667 of
            // the width. The inner centre moves to x = 0.43333, while the vertical fractions are
            // unchanged.
            SKPath bG = DialogPaths.DialogPathE;
            bG.Reset();
            bG.MoveTo(frame.Left + frame.Width * 0.78536f, frame.Top + frame.Height * 0.14693f);
            bG.LineTo(frame.Left + frame.Width * 0.08131f, frame.Top + frame.Height * 0.14693f);
            bG.LineTo(frame.Left + frame.Width * 0.08131f, frame.Top + frame.Height * 0.63423f);
            bG.LineTo(frame.Left + frame.Width * 0.78536f, frame.Top + frame.Height * 0.63423f);
            bG.LineTo(frame.Left + frame.Width * 0.78536f, frame.Top + frame.Height * 0.14693f);
            bG.Close();
            bG.MoveTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10127f);
            bG.CubicTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10124f, frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.67991f, frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.67991f);
            bG.LineTo(frame.Left + frame.Width * 0.03102f, frame.Top + frame.Height * 0.67991f);
            bG.LineTo(frame.Left + frame.Width * 0.03102f, frame.Top + frame.Height * 0.10124f);
            bG.LineTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10124f);
            bG.LineTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10127f);
            bG.Close();
            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(bG, fillPaint);

            // Right bracket spanning y 0.25556 to 0.5256, shorter than the Center method's. The
            // outer edge is at x 0.74196, the inner edge at 0.68072, and the arms reach 0.60418,
            // so the bar is 0.06124 of the width wide and the arms 0.05144 of the height deep.
            SKPath frame10 = DialogPaths.DialogPathF;
            frame10.Reset();
            frame10.MoveTo(frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.25556f);
            frame10.CubicTo(frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.25556f, frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.30699f, frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.30699f);
            frame10.CubicTo(frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.37162f, frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.47416f, frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.47416f);
            frame10.LineTo(frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.5256f);
            frame10.LineTo(frame.Left + frame.Width * 0.60418f, frame.Top + frame.Height * 0.5256f);
            frame10.LineTo(frame.Left + frame.Width * 0.60418f, frame.Top + frame.Height * 0.47416f);
            frame10.LineTo(frame.Left + frame.Width * 0.68072f, frame.Top + frame.Height * 0.47416f);
            // Both cubics here keep x at 0.68072 with collinear control points, so the inner edge
            // is straight from y 0.47416 up to 0.30699.
            frame10.CubicTo(frame.Left + frame.Width * 0.68072f, frame.Top + frame.Height * 0.47416f, frame.Left + frame.Width * 0.68072f, frame.Top + frame.Height * 0.4588f, frame.Left + frame.Width * 0.68072f, frame.Top + frame.Height * 0.43622f);
            frame10.CubicTo(frame.Left + frame.Width * 0.68072f, frame.Top + frame.Height * 0.40047f, frame.Left + frame.Width * 0.68072f, frame.Top + frame.Height * 0.34661f, frame.Left + frame.Width * 0.68072f, frame.Top + frame.Height * 0.30699f);
            frame10.LineTo(frame.Left + frame.Width * 0.60418f, frame.Top + frame.Height * 0.30699f);
            frame10.LineTo(frame.Left + frame.Width * 0.60418f, frame.Top + frame.Height * 0.25556f);
            frame10.LineTo(frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.25556f);
            frame10.LineTo(frame.Left + frame.Width * 0.74196f, frame.Top + frame.Height * 0.25556f);
            frame10.Close();
            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(frame10, fillPaint);

            // Mirror of the right bracket: each x pair sums to 0.86116, so both are centred on x ≈
            // 0.43058 of the width and on y = 0.39058 vertically.
            SKPath frame9 = DialogPaths.DialogPathG;
            frame9.Reset();
            frame9.MoveTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.25556f);
            frame9.CubicTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.25556f, frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.30699f, frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.30699f);
            frame9.CubicTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.37162f, frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.47416f, frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.47416f);
            frame9.LineTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.5256f);
            frame9.LineTo(frame.Left + frame.Width * 0.25698f, frame.Top + frame.Height * 0.5256f);
            frame9.LineTo(frame.Left + frame.Width * 0.25698f, frame.Top + frame.Height * 0.47416f);
            frame9.LineTo(frame.Left + frame.Width * 0.18043f, frame.Top + frame.Height * 0.47416f);
            frame9.CubicTo(frame.Left + frame.Width * 0.18043f, frame.Top + frame.Height * 0.47416f, frame.Left + frame.Width * 0.18043f, frame.Top + frame.Height * 0.4588f, frame.Left + frame.Width * 0.18043f, frame.Top + frame.Height * 0.43622f);
            frame9.CubicTo(frame.Left + frame.Width * 0.18043f, frame.Top + frame.Height * 0.40047f, frame.Left + frame.Width * 0.18043f, frame.Top + frame.Height * 0.34661f, frame.Left + frame.Width * 0.18043f, frame.Top + frame.Height * 0.30699f);
            frame9.LineTo(frame.Left + frame.Width * 0.25698f, frame.Top + frame.Height * 0.30699f);
            frame9.LineTo(frame.Left + frame.Width * 0.25698f, frame.Top + frame.Height * 0.25556f);
            frame9.LineTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.25556f);
            frame9.LineTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.25556f);
            frame9.Close();

            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(frame9, fillPaint);

            // Top bracket opening downward: a band from y 0.17289 to 0.23412 across x 0.30107 to
            // 0.57111, with legs 0.05144 of the width wide dropping to 0.31067. Band and leg sizes
            // swap the side brackets' 0.06124 and 0.05144, so all four brackets match in thickness
            // when the frame is square.
            SKPath frame10_2 = DialogPaths.DialogPathH;
            frame10_2.Reset();
            frame10_2.MoveTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.1729f);
            frame10_2.CubicTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.17289f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.23412f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.23412f);
            frame10_2.CubicTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.27092f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.31067f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.31067f);
            frame10_2.LineTo(frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.31067f);
            frame10_2.CubicTo(frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.31067f, frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.27092f, frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.23412f);
            frame10_2.LineTo(frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.23412f);
            frame10_2.CubicTo(frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.27092f, frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.31067f, frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.31067f);
            frame10_2.LineTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.31067f);
            frame10_2.CubicTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.31067f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.27092f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.23412f);
            frame10_2.CubicTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.23412f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.17289f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.17289f);
            frame10_2.LineTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.17289f);
            frame10_2.LineTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.1729f);
            frame10_2.Close();
            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            canvas.DrawPath(frame10_2, fillPaint);

            // Bottom bracket opening upward, the vertical mirror of the top one: each y pair sums
            // to 0.78667 (0.17289 with 0.61378, 0.23412 with 0.55254, 0.31067 with 0.476), so the
            // pair is centred on y ≈ 0.39333.
            SKPath frame9_2 = DialogPaths.DialogPathI;
            frame9_2.Reset();
            frame9_2.MoveTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.61377f);
            frame9_2.CubicTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.61378f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.55254f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.55254f);
            frame9_2.CubicTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.51575f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.476f, frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.476f);
            frame9_2.LineTo(frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.476f);
            frame9_2.CubicTo(frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.476f, frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.51575f, frame.Left + frame.Width * 0.51967f, frame.Top + frame.Height * 0.55254f);
            frame9_2.LineTo(frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.55254f);
            frame9_2.CubicTo(frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.51575f, frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.476f, frame.Left + frame.Width * 0.3525f, frame.Top + frame.Height * 0.476f);
            frame9_2.LineTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.476f);
            frame9_2.CubicTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.476f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.51575f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.55254f);
            frame9_2.CubicTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.55254f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.61378f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.61378f);
            frame9_2.LineTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.61378f);
            frame9_2.LineTo(frame.Left + frame.Width * 0.57111f, frame.Top + frame.Height * 0.61377f);
            frame9_2.Close();
            fillPaint.Reset ();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = lineColorSKColor;
            // Final fill of the method; the DialogPaths path and paint keep this last shape and
            // these settings after return.
            canvas.DrawPath(frame9_2, fillPaint);
        }
    }
}
