/*
 * Draws flat button icons onto a SkiaSharp canvas: a striped frame glyph (drawHDR), up, down, left
 * and right triangles, and a histogram glyph. Each static method picks one fill colour from its
 * highlighted and enabled flags. It then rebuilds its shapes as paths placed by fractions of the
 * given frame and fills them in order, so later shapes paint over earlier ones. Paths and paints
 * come from shared cache objects, and each method resets them before building or configuring, so
 * geometry and paint settings from an earlier call, including another icon's, do not carry over.
 * Only drawHistogram adds drop shadows, drawn through nested canvas layers.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        //// Drawing Methods

        static public void drawHDR(SKCanvas canvas, SKRect frame, bool buttonHighlighted)
        {
            // Colors
            SKColor dodgerBlue = Helpers.ColorFromArgb(200, 0, 90, 220);
            // drawHDR fills every shape with one colour: the translucent blue when
            // buttonHighlighted is true, otherwise this opaque grey (200, 200, 200). Only the
            // highlight bar at the end is coloured separately.
            SKColor white = Helpers.ColorFromArgb(255, 200, 200, 200);

            // Colors with alpha
            SKColor fillColor = buttonHighlighted ? dodgerBlue : white;

            // Local Variables
            SKRect rectangle = new SKRect((float)(frame.Left + System.Math.Floor(frame.Width * 0.35849f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.50000f + 0.5f)), (float)(frame.Left + System.Math.Floor(frame.Width * 0.91509f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.90566f + 0.5f)));
            // Solid block over the lower right of the frame. Its edges are frame fractions rounded
            // with Floor(x + 0.5), so they sit at whole offsets from the frame's Left and Top. For
            // a frame at Left 0 with Width 100, the left edge is Floor(35.849 + 0.5) = 36 and the
            // right edge Floor(91.509 + 0.5) = 92. The cached path keeps its old contours until
            // Reset, so Reset must come before any MoveTo or the new rectangle would be added to
            // earlier geometry.
            SKPath rectanglePath = ArrowPathCache.FirstPath;
            rectanglePath.Reset();
            rectanglePath.MoveTo(rectangle.Left, rectangle.Top);
            rectanglePath.LineTo(rectangle.Right, rectangle.Top);
            rectanglePath.LineTo(rectangle.Right, rectangle.Bottom);
            rectanglePath.LineTo(rectangle.Left, rectangle.Bottom);
            rectanglePath.Close();
            // The shared paint is reset and fully reconfigured before every fill, because the
            // previous draw, here or in another method using the same cache, may have left a
            // different colour or style on it.
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(rectanglePath, ArrowPathCache.PrimaryPaint);
            SKRect shape = new SKRect(frame.Left + 24.0f, frame.Top + 31.0f, frame.Left + 83.0f, frame.Top + 74.0f);

            // Two closed rectangles in one path. The inner one runs leftward along its top and
            // down its left side; the outer one runs the opposite way round. Under nonzero winding
            // the two directions cancel inside the inner rectangle, so only the band between them
            // is painted. The result is a hollow border, and through its opening the block drawn
            // above shows where the two overlap.
            SKPath imagePath = ArrowPathCache.SecondPath;
            imagePath.Reset();
            imagePath.MoveTo(frame.Left + frame.Width * 0.73585f, frame.Top + frame.Height * 0.33962f);
            imagePath.LineTo(frame.Left + frame.Width * 0.27358f, frame.Top + frame.Height * 0.33962f);
            imagePath.LineTo(frame.Left + frame.Width * 0.27358f, frame.Top + frame.Height * 0.65094f);
            imagePath.LineTo(frame.Left + frame.Width * 0.73585f, frame.Top + frame.Height * 0.65094f);
            imagePath.LineTo(frame.Left + frame.Width * 0.73585f, frame.Top + frame.Height * 0.33962f);
            imagePath.Close();
            imagePath.MoveTo(frame.Left + frame.Width * 0.78302f, frame.Top + frame.Height * 0.29247f);
            // All of this cubic's points lie on the vertical line at 0.78302, so it draws a
            // straight right edge, just as a LineTo would.
            imagePath.CubicTo(frame.Left + frame.Width * 0.78302f, frame.Top + frame.Height * 0.29245f, frame.Left + frame.Width * 0.78302f, frame.Top + frame.Height * 0.69811f, frame.Left + frame.Width * 0.78302f, frame.Top + frame.Height * 0.69811f);
            imagePath.LineTo(frame.Left + frame.Width * 0.22642f, frame.Top + frame.Height * 0.69811f);
            imagePath.LineTo(frame.Left + frame.Width * 0.22642f, frame.Top + frame.Height * 0.29245f);
            imagePath.LineTo(frame.Left + frame.Width * 0.78302f, frame.Top + frame.Height * 0.29245f);
            imagePath.LineTo(frame.Left + frame.Width * 0.78302f, frame.Top + frame.Height * 0.29247f);
            imagePath.Close();
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(imagePath, ArrowPathCache.PrimaryPaint);
            SKRect circleHandleRect = new SKRect(frame.Left + 28.5f, frame.Top + 35.5f, frame.Left + 41.5f, frame.Top + 48.5f);
            // First of five thin parallelograms. In a square frame each has two edges at 45
            // degrees and a horizontal or vertical thickness of about 0.0377 of the frame.
            // Together they form diagonal stripes inside the hollow border, stepping to the right
            // in drawing order. This one cuts the top-left corner, from the border's left side at
            // 0.41981 of the height to its top at 0.35377 of the width.
            SKPath polygonPath = ArrowPathCache.ThirdPath;
            polygonPath.Reset();
            polygonPath.MoveTo(frame.Left + frame.Width * 0.26887f, frame.Top + frame.Height * 0.41981f);
            polygonPath.LineTo(frame.Left + frame.Width * 0.35377f, frame.Top + frame.Height * 0.33491f);
            polygonPath.LineTo(frame.Left + frame.Width * 0.39151f, frame.Top + frame.Height * 0.33491f);
            polygonPath.LineTo(frame.Left + frame.Width * 0.26887f, frame.Top + frame.Height * 0.45755f);
            polygonPath.LineTo(frame.Left + frame.Width * 0.26887f, frame.Top + frame.Height * 0.41981f);
            polygonPath.Close();
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(polygonPath, ArrowPathCache.PrimaryPaint);
            SKRect polygon2Rect = new SKRect(frame.Left + 29.0f, frame.Top + 36.0f, frame.Left + 52.0f, frame.Top + 59.0f);
            SKPath polygon2Path = ArrowPathCache.FourthPath;
            polygon2Path.Reset();
            polygon2Path.MoveTo(frame.Left + frame.Width * 0.27358f, frame.Top + frame.Height * 0.51887f);
            polygon2Path.LineTo(frame.Left + frame.Width * 0.45283f, frame.Top + frame.Height * 0.33962f);
            polygon2Path.LineTo(frame.Left + frame.Width * 0.49057f, frame.Top + frame.Height * 0.33962f);
            polygon2Path.LineTo(frame.Left + frame.Width * 0.27358f, frame.Top + frame.Height * 0.55660f);
            polygon2Path.LineTo(frame.Left + frame.Width * 0.27358f, frame.Top + frame.Height * 0.51887f);
            polygon2Path.Close();
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(polygon2Path, ArrowPathCache.PrimaryPaint);
            SKRect secondaryShape = new SKRect(frame.Left + 10.0f, frame.Top + 10.0f, frame.Left + 69.0f, frame.Top + 53.0f);
            // Hook-shaped band tracing the top and left sides of a second frame, set up and to the
            // left of the hollow border. It follows the outer edge from the top right (0.65094,
            // 0.09435) round to the bottom left, then comes back along an inner edge about 0.047
            // in. Its right leg stops at 0.33019 of the height and its bottom leg at 0.5, near the
            // front border's top and left edges.
            SKPath secondaryImagePath = ArrowPathCache.FifthPath;
            secondaryImagePath.Reset();
            secondaryImagePath.MoveTo(frame.Left + frame.Width * 0.65094f, frame.Top + frame.Height * 0.09435f);
            // Each cubic in this path has its control points in line with its end points, so every
            // segment is straight.
            secondaryImagePath.CubicTo(frame.Left + frame.Width * 0.65094f, frame.Top + frame.Height * 0.09435f, frame.Left + frame.Width * 0.65094f, frame.Top + frame.Height * 0.21906f, frame.Left + frame.Width * 0.65094f, frame.Top + frame.Height * 0.33019f);
            secondaryImagePath.LineTo(frame.Left + frame.Width * 0.60377f, frame.Top + frame.Height * 0.33019f);
            secondaryImagePath.CubicTo(frame.Left + frame.Width * 0.60377f, frame.Top + frame.Height * 0.24308f, frame.Left + frame.Width * 0.60377f, frame.Top + frame.Height * 0.14151f, frame.Left + frame.Width * 0.60377f, frame.Top + frame.Height * 0.14151f);
            secondaryImagePath.LineTo(frame.Left + frame.Width * 0.14151f, frame.Top + frame.Height * 0.14151f);
            secondaryImagePath.LineTo(frame.Left + frame.Width * 0.14151f, frame.Top + frame.Height * 0.45283f);
            secondaryImagePath.LineTo(frame.Left + frame.Width * 0.24528f, frame.Top + frame.Height * 0.45283f);
            secondaryImagePath.CubicTo(frame.Left + frame.Width * 0.24528f, frame.Top + frame.Height * 0.46929f, frame.Left + frame.Width * 0.24528f, frame.Top + frame.Height * 0.48548f, frame.Left + frame.Width * 0.24528f, frame.Top + frame.Height * 0.50000f);
            secondaryImagePath.LineTo(frame.Left + frame.Width * 0.09434f, frame.Top + frame.Height * 0.50000f);
            secondaryImagePath.CubicTo(frame.Left + frame.Width * 0.09434f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.09434f, frame.Top + frame.Height * 0.40171f, frame.Left + frame.Width * 0.09434f, frame.Top + frame.Height * 0.30189f);
            secondaryImagePath.CubicTo(frame.Left + frame.Width * 0.09434f, frame.Top + frame.Height * 0.19892f, frame.Left + frame.Width * 0.09434f, frame.Top + frame.Height * 0.09434f, frame.Left + frame.Width * 0.09434f, frame.Top + frame.Height * 0.09434f);
            secondaryImagePath.LineTo(frame.Left + frame.Width * 0.65094f, frame.Top + frame.Height * 0.09435f);
            secondaryImagePath.Close();
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(secondaryImagePath, ArrowPathCache.PrimaryPaint);

            // Third stripe, drawn after the rear band so it lies over it. It runs from the left
            // side at 0.63208 of the height up to the top at 0.56604 of the width.
            SKRect circleHandle2Rect = new SKRect(frame.Left + 28.0f, frame.Top + 35.0f, frame.Left + 64.0f, frame.Top + 71.0f);
            SKPath polygon3Path = ArrowPathCache.SixthPath;
            polygon3Path.Reset();
            polygon3Path.MoveTo(frame.Left + frame.Width * 0.26415f, frame.Top + frame.Height * 0.63208f);
            polygon3Path.LineTo(frame.Left + frame.Width * 0.56604f, frame.Top + frame.Height * 0.33019f);
            polygon3Path.LineTo(frame.Left + frame.Width * 0.60377f, frame.Top + frame.Height * 0.33019f);
            polygon3Path.LineTo(frame.Left + frame.Width * 0.26415f, frame.Top + frame.Height * 0.66981f);
            polygon3Path.LineTo(frame.Left + frame.Width * 0.26415f, frame.Top + frame.Height * 0.63208f);
            polygon3Path.Close();
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(polygon3Path, ArrowPathCache.PrimaryPaint);
            SKRect circleHandle3Rect = new SKRect(frame.Left + 36.0f, frame.Top + 36.0f, frame.Left + 74.0f, frame.Top + 70.0f);
            // Fourth and longest stripe, spanning 0.32 of the frame in each direction; its ends
            // are cut horizontally rather than along the frame sides.
            SKPath polygon4Path = ArrowPathCache.SeventhPath;
            polygon4Path.Reset();
            polygon4Path.MoveTo(frame.Left + frame.Width * 0.33962f, frame.Top + frame.Height * 0.66038f);
            polygon4Path.LineTo(frame.Left + frame.Width * 0.66038f, frame.Top + frame.Height * 0.33962f);
            polygon4Path.LineTo(frame.Left + frame.Width * 0.69811f, frame.Top + frame.Height * 0.33962f);
            polygon4Path.LineTo(frame.Left + frame.Width * 0.37736f, frame.Top + frame.Height * 0.66038f);
            polygon4Path.LineTo(frame.Left + frame.Width * 0.33962f, frame.Top + frame.Height * 0.66038f);
            polygon4Path.Close();
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(polygon4Path, ArrowPathCache.PrimaryPaint);
            SKRect circleHandle4Rect = new SKRect(frame.Left + 46.0f, frame.Top + 39.0f, frame.Left + 82.0f, frame.Top + 75.0f);
            // Last stripe, running from the lower edge at 0.43396 of the width up to the right
            // side at 0.36792 of the height.
            SKPath polygon5Path = ArrowPathCache.EighthPath;
            polygon5Path.Reset();
            polygon5Path.MoveTo(frame.Left + frame.Width * 0.43396f, frame.Top + frame.Height * 0.66981f);
            polygon5Path.LineTo(frame.Left + frame.Width * 0.73585f, frame.Top + frame.Height * 0.36792f);
            polygon5Path.LineTo(frame.Left + frame.Width * 0.77358f, frame.Top + frame.Height * 0.36792f);
            polygon5Path.LineTo(frame.Left + frame.Width * 0.43396f, frame.Top + frame.Height * 0.70755f);
            polygon5Path.LineTo(frame.Left + frame.Width * 0.43396f, frame.Top + frame.Height * 0.66981f);
            polygon5Path.Close();
            ArrowPathCache.PrimaryPaint.Reset();
            ArrowPathCache.PrimaryPaint.IsAntialias = true;
            ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ArrowPathCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(polygon5Path, ArrowPathCache.PrimaryPaint);
            // Only when highlighted, a thin bar under the icon is added, from 0.04717 to 0.94340
            // of the width, rounded like the block. For a frame at Top 0 with Height 100 it spans
            // Floor(95.283 + 0.5) = 95 to Floor(97.170 + 0.5) = 97, two units tall. It uses the
            // blue directly, which here equals fillColor.
            if (buttonHighlighted)
            {
                SKRect highlightRectangleRect = new SKRect((float)(frame.Left + System.Math.Floor(frame.Width * 0.04717f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.95283f + 0.5f)), (float)(frame.Left + System.Math.Floor(frame.Width * 0.94340f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.97170f + 0.5f)));
                SKPath highlightRectanglePath = ArrowPathCache.NinthPath;
                highlightRectanglePath.Reset();
                highlightRectanglePath.MoveTo(highlightRectangleRect.Left, highlightRectangleRect.Top);
                highlightRectanglePath.LineTo(highlightRectangleRect.Right, highlightRectangleRect.Top);
                highlightRectanglePath.LineTo(highlightRectangleRect.Right, highlightRectangleRect.Bottom);
                highlightRectanglePath.LineTo(highlightRectangleRect.Left, highlightRectangleRect.Bottom);
                highlightRectanglePath.Close();
                ArrowPathCache.PrimaryPaint.Reset();
                ArrowPathCache.PrimaryPaint.IsAntialias = true;
                ArrowPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
                ArrowPathCache.PrimaryPaint.Color = dodgerBlue;
                canvas.DrawPath(highlightRectanglePath, ArrowPathCache.PrimaryPaint);
            }
        }
        /// <summary>
        /// Fills one upward triangle: apex at the top centre (0.5, 0.16), base corners at 0.11029
        /// and 0.88971 of the width at 0.835 of the height. Highlighted takes priority over enabled
        /// when choosing the colour: highlighted gives the blue, otherwise enabled gives opaque
        /// white and disabled gives dark grey. For example, highlighted false and enabled false
        /// give (100, 100, 100).
        /// </summary>
        static public void drawFocusArrowUp(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled)
        {
            // Colors
            SKColor dodgerBlue = Helpers.ColorFromArgb(200, 0, 90, 220);
            SKColor white = Helpers.ColorFromArgb(255, 255, 255, 255);
            SKColor fillColor3 = Helpers.ColorFromArgb(255, 100, 100, 100);

            // Colors with alpha
            SKColor fillColor2 = buttonHighlighted ? dodgerBlue : buttonEnabled ? white : fillColor3;

            // Local Variables
            SKRect rectangleRect = new SKRect((float)(frame.Left + System.Math.Floor(frame.Width * 0.05f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.16f + 0.5f)), (float)(frame.Left + System.Math.Floor(frame.Width * 0.95f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 1.06f + 0.5f)));
            // The triangle comes straight from frame fractions with no pixel rounding. Its path
            // and paint come from a different cache than drawHDR's, and both are reset before use.
            SKPath rectanglePath = PlainPaintPathCache.FirstPath;
            rectanglePath.Reset();
            rectanglePath.MoveTo(frame.Left + frame.Width * 0.50f, frame.Top + frame.Height * 0.16f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.88971f, frame.Top + frame.Height * 0.835f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.11029f, frame.Top + frame.Height * 0.835f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.50f, frame.Top + frame.Height * 0.16f);
            rectanglePath.Close();
            PlainPaintPathCache.PrimaryPaint.Reset();
            PlainPaintPathCache.PrimaryPaint.IsAntialias = true;
            PlainPaintPathCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            PlainPaintPathCache.PrimaryPaint.Color = fillColor2;
            canvas.DrawPath(rectanglePath, PlainPaintPathCache.PrimaryPaint);
        }
        /// <summary>
        /// Vertical mirror of drawFocusArrowUp, with the same colour rule. The base runs along 0.16
        /// of the height from 0.11 to 0.89 of the width, and the apex is at (0.5, 0.83). Its path
        /// and paint come from yet another cache object.
        /// </summary>
        static public void drawFocusArrowDown(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled)
        {
            // Colors
            SKColor dodgerBlue = Helpers.ColorFromArgb(200, 0, 90, 220);
            SKColor white = Helpers.ColorFromArgb(255, 255, 255, 255);
            SKColor fillColor3 = Helpers.ColorFromArgb(255, 100, 100, 100);

            // Colors with alpha
            SKColor fillColor4 = buttonHighlighted ? dodgerBlue : buttonEnabled ? white : fillColor3;

            // Local Variables
            SKRect rectangle2Rect = new SKRect(frame.Left + 11.0f, frame.Top + 16.0f, frame.Left + 89.0f, frame.Top + 83.0f);
            SKPath rectangle2Path = PlainPaintCache.FirstPath;
            rectangle2Path.Reset();
            rectangle2Path.MoveTo(frame.Left + frame.Width * 0.11f, frame.Top + frame.Height * 0.16f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.50f, frame.Top + frame.Height * 0.83f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.89f, frame.Top + frame.Height * 0.16f);
            rectangle2Path.LineTo(frame.Left + frame.Width * 0.11f, frame.Top + frame.Height * 0.16f);
            rectangle2Path.Close();
            PlainPaintCache.PrimaryPaint.Reset();
            PlainPaintCache.PrimaryPaint.IsAntialias = true;
            PlainPaintCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            PlainPaintCache.PrimaryPaint.Color = fillColor4;
            canvas.DrawPath(rectangle2Path, PlainPaintCache.PrimaryPaint);
        }
        /// <summary>
        /// Fills a left-pointing triangle: apex at (0.16, 0.5), base on the vertical line at 0.84
        /// from 0.11 to 0.89 of the height. The colour rule matches the focus arrows, except that
        /// the enabled colour is grey (200, 200, 200) rather than pure white.
        /// </summary>
        static public void drawArrowLeft(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled)
        {
            // Colors
            SKColor dodgerBlue = Helpers.ColorFromArgb(200, 0, 90, 220);
            SKColor white = Helpers.ColorFromArgb(255, 200, 200, 200);
            SKColor fillColor3 = Helpers.ColorFromArgb(255, 100, 100, 100);

            // Colors with alpha
            SKColor fillColor5 = buttonHighlighted ? dodgerBlue : buttonEnabled ? white : fillColor3;

            // Local Variables
            SKRect resizedFrame = new SKRect((float)(frame.Left + System.Math.Floor((frame.Width - 68) * 0.50000f + 0.5f)), (float)(frame.Top + System.Math.Floor((frame.Height - 78) * 0.50f + 0.5f)), (float)(frame.Left + System.Math.Floor((frame.Width - 68) * 0.50f + 0.5f)) + 68, (float)(frame.Top + System.Math.Floor((frame.Height - 78) * 0.50f + 0.5f)) + 78);
            SKPath polygon6Path = SimplePaintCache.FirstPath;
            polygon6Path.Reset();
            // This contour has no Close, but a fill closes every contour, so the side from (0.84,
            // 0.89) back to the apex is still filled.
            polygon6Path.MoveTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.5f);
            polygon6Path.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.11f);
            polygon6Path.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.89f);
            SimplePaintCache.PrimaryPaint.Reset();
            SimplePaintCache.PrimaryPaint.IsAntialias = true;
            SimplePaintCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            SimplePaintCache.PrimaryPaint.Color = fillColor5;
            canvas.DrawPath(polygon6Path, SimplePaintCache.PrimaryPaint);

        }
        /// <summary>
        /// Horizontal mirror of drawArrowLeft: apex at (0.84, 0.5) and base at 0.16 of the width.
        /// It uses the same colour rule and its own cache, and here the contour is closed
        /// explicitly.
        /// </summary>
        static public void drawArrowRight(SKCanvas canvas, SKRect frame, bool buttonHighlighted, bool buttonEnabled)
        {
            // Colors
            SKColor dodgerBlue = Helpers.ColorFromArgb(200, 0, 90, 220);
            SKColor white = Helpers.ColorFromArgb(255, 200, 200, 200);
            SKColor fillColor3 = Helpers.ColorFromArgb(255, 100, 100, 100);

            // Colors with alpha
            SKColor fillColor6 = buttonHighlighted ? dodgerBlue : buttonEnabled ? white : fillColor3;

            // Local Variables
            SKRect resizedFrame2 = new SKRect((float)(frame.Left + System.Math.Floor((frame.Width - 68) * 0.50000f + 0.5f)), (float)(frame.Top + System.Math.Floor((frame.Height - 78) * 0.50f + 0.5f)), (float)(frame.Left + System.Math.Floor((frame.Width - 68) * 0.50f + 0.5f)) + 68, (float)(frame.Top + System.Math.Floor((frame.Height - 78) * 0.50f + 0.5f)) + 78);
            SKPath polygon7Path = SimpleShapeCache.FirstPath;
            polygon7Path.Reset();
            polygon7Path.MoveTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.5f);
            polygon7Path.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.11f);
            polygon7Path.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.89f);
            polygon7Path.LineTo(frame.Left + frame.Width * 0.84f, frame.Top + frame.Height * 0.5f);
            polygon7Path.Close();
            SimpleShapeCache.PrimaryPaint.Reset();
            SimpleShapeCache.PrimaryPaint.IsAntialias = true;
            SimpleShapeCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            SimpleShapeCache.PrimaryPaint.Color = fillColor6;
            canvas.DrawPath(polygon7Path, SimpleShapeCache.PrimaryPaint);

        }
        /// <summary>
        /// Draws a vertical bar down the left and a horizontal bar along the bottom, each with a
        /// drop shadow. It then adds a filled hump-shaped curve resting on the bottom bar, with a
        /// dark outline. Every fill is the blue when highlighted, otherwise white at alpha 200.
        /// </summary>
        static public void drawHistogram(SKCanvas canvas, SKRect frame, bool buttonHighlighted)
        {
            // Colors
            SKColor dodgerBlue3 = Helpers.ColorFromArgb(200, 0, 90, 220);
            SKColor white2 = Helpers.ColorFromArgb(200, 255, 255, 255);
            SKColor gradientTop7 = Helpers.ColorFromArgb(255, 50, 50, 50);

            // Shadows
            PaintCodeShadow shadow = ShadowPaintCache.PrimaryShadow.get(Helpers.ColorBlack, 1, 1, 1);

            // Colors with alpha
            SKColor fillColor = buttonHighlighted ? dodgerBlue3 : white2;

            // Local Variables
            SKRect rectangleRect = new SKRect((float)(frame.Left + System.Math.Floor(frame.Width * 0.05f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.05f + 0.5f)), (float)(frame.Left + System.Math.Floor(frame.Width * 0.10f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.94f + 0.5f)));
            // Vertical bar, 0.05 to 0.10 across and 0.05 to 0.94 down, rounded with Floor(x +
            // 0.5). For a frame at 0, 0 sized 100 by 100 it spans 5 to 10 across and 5 to 94 down.
            SKPath rectanglePath = ShadowPaintCache.FirstPath;
            rectanglePath.Reset();
            rectanglePath.MoveTo(rectangleRect.Left, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Bottom);
            rectanglePath.LineTo(rectangleRect.Left, rectangleRect.Bottom);
            rectanglePath.Close();
            // The paint is reset but given no colour or style before it is cloned, so the shadow
            // shape uses the paint's default settings plus the blur. Style and Color are set only
            // afterwards, for the real fill.
            ShadowPaintCache.PrimaryPaint.Reset();
            ShadowPaintCache.PrimaryPaint.IsAntialias = true;
            SKPaint rectangleShadowLayerPaint = Helpers.PaintWithAlpha(1 * 255);
            // Shadow pass: open an outer layer, shift the canvas by the shadow offset, and draw
            // the blurred shape there. An inner SrcIn layer is then flooded with the shadow
            // colour; on restore, SrcIn keeps that colour only where the blurred shape left
            // coverage, recolouring it. Restoring the outer layer composites this and undoes the
            // Translate, so the bar itself is then drawn at its true position over its shadow.
            canvas.SaveLayer(rectangleShadowLayerPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            SKPaint rectangleShadowPaint = ShadowPaintCache.PrimaryPaint.Clone();
            shadow.setBlurOfPaint(rectangleShadowPaint);
            canvas.DrawPath(rectanglePath, rectangleShadowPaint);
            rectangleShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(rectangleShadowPaint);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            // The cloned paint is created here and disposed once both nested layers have used it.
            rectangleShadowPaint.Dispose();
            canvas.Restore();
            ShadowPaintCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ShadowPaintCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(rectanglePath, ShadowPaintCache.PrimaryPaint);
            // Horizontal bar, 0.05 to 0.95 across and 0.89 to 0.94 down, overlapping the foot of
            // the vertical bar. It repeats the same shadow steps with its own cloned paint.
            SKRect rectangle2Rect = new SKRect((float)(frame.Left + System.Math.Floor(frame.Width * 0.05f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.89f + 0.5f)), (float)(frame.Left + System.Math.Floor(frame.Width * 0.95f + 0.5f)), (float)(frame.Top + System.Math.Floor(frame.Height * 0.94f + 0.5f)));
            SKPath rectangle2Path = ShadowPaintCache.SecondPath;
            rectangle2Path.Reset();
            rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
            rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
            rectangle2Path.Close();
            ShadowPaintCache.PrimaryPaint.Reset();
            ShadowPaintCache.PrimaryPaint.IsAntialias = true;
            SKPaint rectangle2ShadowLayerPaint = Helpers.PaintWithAlpha(1 * 255);
            canvas.SaveLayer(rectangle2ShadowLayerPaint);
            canvas.Translate(shadow.dx, shadow.dy);
            SKPaint rectangle2ShadowPaint = ShadowPaintCache.PrimaryPaint.Clone();
            shadow.setBlurOfPaint(rectangle2ShadowPaint);
            canvas.DrawPath(rectangle2Path, rectangle2ShadowPaint);
            rectangle2ShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(rectangle2ShadowPaint);
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            canvas.Restore();
            rectangle2ShadowPaint.Dispose();
            canvas.Restore();
            ShadowPaintCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ShadowPaintCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(rectangle2Path, ShadowPaintCache.PrimaryPaint);
            SKRect pathRect = new SKRect(frame.Left + 11.5f, frame.Top + 17.37f, frame.Left + 92.5f, frame.Top + 88.5f);
            // The curve starts on the left at 0.875 of the height and rises through (0.365, 0.635)
            // to (0.645, 0.175) near its top. It then falls to (0.925, 0.885) and runs back left
            // along 0.885. The path is left open, and the fill closes it.
            SKPath pathPath = ShadowPaintCache.ThirdPath;
            pathPath.Reset();
            pathPath.MoveTo(frame.Left + frame.Width * 0.115f, frame.Top + frame.Height * 0.875f);
            pathPath.CubicTo(frame.Left + frame.Width * 0.115f, frame.Top + frame.Height * 0.875f, frame.Left + frame.Width * 0.145f, frame.Top + frame.Height * 0.635f, frame.Left + frame.Width * 0.365f, frame.Top + frame.Height * 0.635f);
            pathPath.CubicTo(frame.Left + frame.Width * 0.43583f, frame.Top + frame.Height * 0.635f, frame.Left + frame.Width * 0.545f, frame.Top + frame.Height * 0.145f, frame.Left + frame.Width * 0.645f, frame.Top + frame.Height * 0.175f);
            pathPath.CubicTo(frame.Left + frame.Width * 0.85560f, frame.Top + frame.Height * 0.23818f, frame.Left + frame.Width * 0.925f, frame.Top + frame.Height * 0.885f, frame.Left + frame.Width * 0.925f, frame.Top + frame.Height * 0.885f);
            pathPath.LineTo(frame.Left + frame.Width * 0.115f, frame.Top + frame.Height * 0.885f);
            ShadowPaintCache.PrimaryPaint.Reset();
            ShadowPaintCache.PrimaryPaint.IsAntialias = true;
            ShadowPaintCache.PrimaryPaint.Style = SKPaintStyle.Fill;
            ShadowPaintCache.PrimaryPaint.Color = fillColor;
            canvas.DrawPath(pathPath, ShadowPaintCache.PrimaryPaint);
            // The same path is then outlined. The paint is reset again, so the outline gets stroke
            // width 1, miter limit 10 and the dark grey colour whatever the highlight state, and
            // it is drawn over the fill.
            ShadowPaintCache.PrimaryPaint.Reset();
            ShadowPaintCache.PrimaryPaint.IsAntialias = true;
            ShadowPaintCache.PrimaryPaint.StrokeWidth = 1f;
            ShadowPaintCache.PrimaryPaint.StrokeMiter = 10f;
            canvas.Save();
            ShadowPaintCache.PrimaryPaint.Style = SKPaintStyle.Stroke;
            ShadowPaintCache.PrimaryPaint.Color = gradientTop7;
            canvas.DrawPath(pathPath, ShadowPaintCache.PrimaryPaint);
            canvas.Restore();
        }
    }
}
