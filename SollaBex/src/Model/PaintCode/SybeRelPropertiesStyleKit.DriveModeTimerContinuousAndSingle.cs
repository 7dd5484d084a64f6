/*
 * Draws single-colour drive-mode icons onto a SkiaSharp canvas, each stretched to fit the caller's
 * frame rectangle. Each public static method turns its r, g, b floats into an opaque colour,
 * builds one or more outlines whose points are fractions of the frame's width and height, and
 * fills them with that colour. Paths and paints come from static members of ShapeGroup04 to
 * ShapeGroup08, one group per method, and each is reset before it is rebuilt or reused. The last
 * method also draws a caller-supplied string, clipped to the frame's lower-right corner, before
 * its icon.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        // Drawing Methods

        public static void drawDriveMode_Timer2Sec(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint fillPaint = ShapeGroup04.Paint1;
            // r, g and b are expected in 0..1. Each is scaled by 255 and cast to byte, which
            // truncates: 1 gives 255 and 0.5 gives 127 (127.5 cut down). Values outside 0..1 don't
            // fit a byte. Alpha is passed as 255.
            SKColor BodyColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Page-1
            //// hor X - 2sec timer
            SKRect Ellipse_4Rect = new SKRect(
                frame.Left + 21f, frame.Top + 22.34f, frame.Left + 129f, frame.Top + 129f);

            // Reset clears any contours this path object still holds from an earlier call. Without
            // it, MoveTo would start a new contour next to the old ones, and all of them would be
            // filled.
            SKPath BezierPath = ShapeGroup04.Path1;
            BezierPath.Reset();
            // Every point is frame.Left or frame.Top plus a fraction of frame.Width or
            // frame.Height, so the icon stretches with the frame. For a 150×150 frame at the
            // origin, this start point is (87, 22.34), the top of the ellipse rectangle above. The
            // fractions 0.14 and 0.86 give 21 and 129, that rectangle's left and right edges.
            BezierPath.MoveTo(frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.14892f);
            // The outer edge is a circle of radius 0.36 around (0.5, 0.5), built from
            // quarter-circle cubics. Each control point sits 0.36 × 0.5523 ≈ 0.1988 from its end
            // point, which is why 0.69882 and 0.30118 appear beside 0.5.
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.74032f, frame.Top + (float)frame.Height * 0.1853f, frame.Left + (float)frame.Width * 0.86f, frame.Top + (float)frame.Height * 0.32867f, frame.Left + (float)frame.Width * 0.86f, frame.Top + (float)frame.Height * 0.5f);
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.86f, frame.Top + (float)frame.Height * 0.69882f, frame.Left + (float)frame.Width * 0.69882f, frame.Top + (float)frame.Height * 0.86f, frame.Left + (float)frame.Width * 0.5f, frame.Top + (float)frame.Height * 0.86f);
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.30118f, frame.Top + (float)frame.Height * 0.86f, frame.Left + (float)frame.Width * 0.14f, frame.Top + (float)frame.Height * 0.69882f, frame.Left + (float)frame.Width * 0.14f, frame.Top + (float)frame.Height * 0.5f);
            // This cubic stops the outer circle at y 0.33333 in the upper left instead of closing
            // it. The LineTo that follows crosses over to the inner circle, leaving a gap in the
            // ring between here and the top.
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.14f, frame.Top + (float)frame.Height * 0.43986f, frame.Left + (float)frame.Width * 0.15475f, frame.Top + (float)frame.Height * 0.38316f, frame.Left + (float)frame.Width * 0.18082f, frame.Top + (float)frame.Height * 0.33333f);
            BezierPath.LineTo(frame.Left + (float)frame.Width * 0.26673f, frame.Top + (float)frame.Height * 0.33333f);
            // The inner edge runs back the other way with radius 0.28667 (0.78667 − 0.5), so the
            // ring is about 0.0733 of the frame thick. Its control points are 0.28667 × 0.5523 ≈
            // 0.1583 off their ends, e.g. 0.65832.
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.23312f, frame.Top + (float)frame.Height * 0.3803f, frame.Left + (float)frame.Width * 0.21333f, frame.Top + (float)frame.Height * 0.43784f, frame.Left + (float)frame.Width * 0.21333f, frame.Top + (float)frame.Height * 0.5f);
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.21333f, frame.Top + (float)frame.Height * 0.65832f, frame.Left + (float)frame.Width * 0.34168f, frame.Top + (float)frame.Height * 0.78667f, frame.Left + (float)frame.Width * 0.5f, frame.Top + (float)frame.Height * 0.78667f);
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.65832f, frame.Top + (float)frame.Height * 0.78667f, frame.Left + (float)frame.Width * 0.78667f, frame.Top + (float)frame.Height * 0.65832f, frame.Left + (float)frame.Width * 0.78667f, frame.Top + (float)frame.Height * 0.5f);
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.78667f, frame.Top + (float)frame.Height * 0.36944f, frame.Left + (float)frame.Width * 0.69939f, frame.Top + (float)frame.Height * 0.25927f, frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.22465f);
            // All points of this cubic lie at x 0.58, so it is a straight vertical edge back to
            // the start. Close then ends the contour.
            BezierPath.CubicTo(frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.19993f, frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.17365f, frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.14892f);
            BezierPath.Close();
            // The paint is reset before each shape, so the fill starts from defaults and gets only
            // antialiasing, fill style and BodyColor, whatever the paint held before.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            // Each shape is drawn as soon as it is built, so the order of DrawPath calls is the
            // paint order. Every shape in this method uses the same colour.
            canvas.DrawPath(BezierPath, fillPaint);

            //// 2sec mod
            SKRect _2_sec_modRect = new SKRect(
                frame.Left + 34.5f, frame.Top + 23f, frame.Left + 60.5f, frame.Top + 54.5f);

            // Four points and no Close. A fill treats an open contour as closed, so this draws a
            // slanted four-sided bar with corners from (0.28, 0.15333) round to (0.23, 0.19).
            SKPath Path = ShapeGroup04.Path2;
            Path.Reset();
            Path.MoveTo(frame.Left + (float)frame.Width * 0.28f, frame.Top + (float)frame.Height * 0.15333f);
            Path.LineTo(frame.Left + (float)frame.Width * 0.40333f, frame.Top + (float)frame.Height * 0.33f);
            Path.LineTo(frame.Left + (float)frame.Width * 0.35667f, frame.Top + (float)frame.Height * 0.36333f);
            Path.LineTo(frame.Left + (float)frame.Width * 0.23f, frame.Top + (float)frame.Height * 0.19f);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(Path, fillPaint);



            // Each edge offset is rounded to a whole number with Math.Floor(x + 0.5) before it is
            // added to frame.Left or frame.Top. For a 150-wide frame, 0.38 gives 57, 0.50667 gives
            // 76.0005 → 76, 0.08667 gives 13.0005 → 13 and 0.21333 gives 31.9995 → 32. The result
            // is a 19×19 circle.
            SKRect no_2_sec_modRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.38f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.08667f + 0.5f),
                frame.Left + (float)Math.Floor(frame.Width * 0.50667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.21333f + 0.5f));

            // AddOval adds the ellipse inscribed in the rectangle. drawDriveMode_Timer draws the
            // same circle from four cubics, centred 0.02667 lower.
            SKPath ovalPath = ShapeGroup04.Path3;
            ovalPath.Reset();
            ovalPath.AddOval(no_2_sec_modRect);
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(ovalPath, fillPaint);

            //// hor 
            SKRect SLRect = new SKRect(
                frame.Left + 116.5f, frame.Top + 115.48f, frame.Left + 140.56f, frame.Top + 146.5f);

            // A closed outline kept to the lower-right corner, roughly x 0.777–0.937 and y
            // 0.767–0.977 of the frame. It is drawn last of the four shapes.
            SKPath shape_3_10Path = ShapeGroup04.Path4;
            shape_3_10Path.Reset();
            shape_3_10Path.MoveTo(frame.Left + (float)frame.Width * 0.78333f, frame.Top + (float)frame.Height * 0.83f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.78333f, frame.Top + (float)frame.Height * 0.83f, frame.Left + (float)frame.Width * 0.78f, frame.Top + (float)frame.Height * 0.76667f, frame.Left + (float)frame.Width * 0.86333f, frame.Top + (float)frame.Height * 0.77f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.94667f, frame.Top + (float)frame.Height * 0.77333f, frame.Left + (float)frame.Width * 0.93667f, frame.Top + (float)frame.Height * 0.83f, frame.Left + (float)frame.Width * 0.93667f, frame.Top + (float)frame.Height * 0.83f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.93667f, frame.Top + (float)frame.Height * 0.83f, frame.Left + (float)frame.Width * 0.93667f, frame.Top + (float)frame.Height * 0.85667f, frame.Left + (float)frame.Width * 0.91f, frame.Top + (float)frame.Height * 0.88333f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.88333f, frame.Top + (float)frame.Height * 0.91f, frame.Left + (float)frame.Width * 0.86333f, frame.Top + (float)frame.Height * 0.93f, frame.Left + (float)frame.Width * 0.86333f, frame.Top + (float)frame.Height * 0.93f);
            // These two straight runs and the next one form a flat base from x 0.77667 to 0.93667,
            // with its bottom at y 0.97667.
            shape_3_10Path.LineTo(frame.Left + (float)frame.Width * 0.93667f, frame.Top + (float)frame.Height * 0.93f);
            shape_3_10Path.LineTo(frame.Left + (float)frame.Width * 0.93667f, frame.Top + (float)frame.Height * 0.97667f);
            shape_3_10Path.LineTo(frame.Left + (float)frame.Width * 0.77667f, frame.Top + (float)frame.Height * 0.97667f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.77667f, frame.Top + (float)frame.Height * 0.97667f, frame.Left + (float)frame.Width * 0.77667f, frame.Top + (float)frame.Height * 0.94333f, frame.Left + (float)frame.Width * 0.78333f, frame.Top + (float)frame.Height * 0.93667f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.79f, frame.Top + (float)frame.Height * 0.93f, frame.Left + (float)frame.Width * 0.87667f, frame.Top + (float)frame.Height * 0.84333f, frame.Left + (float)frame.Width * 0.87667f, frame.Top + (float)frame.Height * 0.84333f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.87667f, frame.Top + (float)frame.Height * 0.84333f, frame.Left + (float)frame.Width * 0.89f, frame.Top + (float)frame.Height * 0.81f, frame.Left + (float)frame.Width * 0.86333f, frame.Top + (float)frame.Height * 0.81f);
            shape_3_10Path.CubicTo(frame.Left + (float)frame.Width * 0.83667f, frame.Top + (float)frame.Height * 0.81f, frame.Left + (float)frame.Width * 0.84333f, frame.Top + (float)frame.Height * 0.83f, frame.Left + (float)frame.Width * 0.84333f, frame.Top + (float)frame.Height * 0.83f);
            // Returning to the exact start point means Close adds no extra edge.
            shape_3_10Path.LineTo(frame.Left + (float)frame.Width * 0.78333f, frame.Top + (float)frame.Height * 0.83f);
            shape_3_10Path.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(shape_3_10Path, fillPaint);
        }

        /// <summary>
        /// Draws the same ring, bar and circle as drawDriveMode_Timer2Sec, without the corner
        /// outline. Every y fraction is moved down by 0.02667 (0.14892 → 0.17559, 0.33333 → 0.36,
        /// 0.15333 → 0.18); x fractions are unchanged.
        /// </summary>
        public static void drawDriveMode_Timer(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint fillPaint = ShapeGroup05.Paint1;
            SKColor BodyColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Page-1
            //// hor X
            SKRect Ellipse_5Rect = new SKRect(
                frame.Left + 21f, frame.Top + 17f, frame.Left + 129f, frame.Top + 133f);

            // Unlike drawDriveMode_Timer2Sec, all three pieces go into this one path as separate
            // contours. They are filled by a single DrawPath, with one Reset and one paint setup.
            SKPath path = ShapeGroup05.Path1;
            path.Reset();
            path.MoveTo(frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.17559f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.74032f, frame.Top + (float)frame.Height * 0.21197f, frame.Left + (float)frame.Width * 0.86f, frame.Top + (float)frame.Height * 0.35534f, frame.Left + (float)frame.Width * 0.86f, frame.Top + (float)frame.Height * 0.52667f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.86f, frame.Top + (float)frame.Height * 0.72549f, frame.Left + (float)frame.Width * 0.69882f, frame.Top + (float)frame.Height * 0.88667f, frame.Left + (float)frame.Width * 0.5f, frame.Top + (float)frame.Height * 0.88667f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.30118f, frame.Top + (float)frame.Height * 0.88667f, frame.Left + (float)frame.Width * 0.14f, frame.Top + (float)frame.Height * 0.72549f, frame.Left + (float)frame.Width * 0.14f, frame.Top + (float)frame.Height * 0.52667f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.14f, frame.Top + (float)frame.Height * 0.46653f, frame.Left + (float)frame.Width * 0.15475f, frame.Top + (float)frame.Height * 0.40983f, frame.Left + (float)frame.Width * 0.18082f, frame.Top + (float)frame.Height * 0.36f);
            path.LineTo(frame.Left + (float)frame.Width * 0.26673f, frame.Top + (float)frame.Height * 0.36f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.23312f, frame.Top + (float)frame.Height * 0.40696f, frame.Left + (float)frame.Width * 0.21333f, frame.Top + (float)frame.Height * 0.46451f, frame.Left + (float)frame.Width * 0.21333f, frame.Top + (float)frame.Height * 0.52667f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.21333f, frame.Top + (float)frame.Height * 0.68499f, frame.Left + (float)frame.Width * 0.34168f, frame.Top + (float)frame.Height * 0.81333f, frame.Left + (float)frame.Width * 0.5f, frame.Top + (float)frame.Height * 0.81333f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.65832f, frame.Top + (float)frame.Height * 0.81333f, frame.Left + (float)frame.Width * 0.78667f, frame.Top + (float)frame.Height * 0.68499f, frame.Left + (float)frame.Width * 0.78667f, frame.Top + (float)frame.Height * 0.52667f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.78667f, frame.Top + (float)frame.Height * 0.39611f, frame.Left + (float)frame.Width * 0.69939f, frame.Top + (float)frame.Height * 0.28594f, frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.25131f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.22659f, frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.20032f, frame.Left + (float)frame.Width * 0.58f, frame.Top + (float)frame.Height * 0.17559f);
            path.Close();
            // Second contour: the slanted bar. Here it is closed explicitly, by a LineTo back to
            // its start and then Close.
            path.MoveTo(frame.Left + (float)frame.Width * 0.28f, frame.Top + (float)frame.Height * 0.18f);
            path.LineTo(frame.Left + (float)frame.Width * 0.40333f, frame.Top + (float)frame.Height * 0.35667f);
            path.LineTo(frame.Left + (float)frame.Width * 0.35667f, frame.Top + (float)frame.Height * 0.39f);
            path.LineTo(frame.Left + (float)frame.Width * 0.23f, frame.Top + (float)frame.Height * 0.21667f);
            path.LineTo(frame.Left + (float)frame.Width * 0.28f, frame.Top + (float)frame.Height * 0.18f);
            path.Close();
            // Third contour: a circle of radius 0.06333 around (0.44333, 0.17667), made from four
            // cubics. Their control offsets are 0.06333 × 0.5523 ≈ 0.035, as in 0.47831 − 0.44333.
            path.MoveTo(frame.Left + (float)frame.Width * 0.50667f, frame.Top + (float)frame.Height * 0.17667f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.50667f, frame.Top + (float)frame.Height * 0.21164f, frame.Left + (float)frame.Width * 0.47831f, frame.Top + (float)frame.Height * 0.24f, frame.Left + (float)frame.Width * 0.44333f, frame.Top + (float)frame.Height * 0.24f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.40836f, frame.Top + (float)frame.Height * 0.24f, frame.Left + (float)frame.Width * 0.38f, frame.Top + (float)frame.Height * 0.21164f, frame.Left + (float)frame.Width * 0.38f, frame.Top + (float)frame.Height * 0.17667f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.38f, frame.Top + (float)frame.Height * 0.14169f, frame.Left + (float)frame.Width * 0.40836f, frame.Top + (float)frame.Height * 0.11333f, frame.Left + (float)frame.Width * 0.44333f, frame.Top + (float)frame.Height * 0.11333f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.47831f, frame.Top + (float)frame.Height * 0.11333f, frame.Left + (float)frame.Width * 0.50667f, frame.Top + (float)frame.Height * 0.14169f, frame.Left + (float)frame.Width * 0.50667f, frame.Top + (float)frame.Height * 0.17667f);
            path.Close();
            // The paint is reset and set up once for the combined path, just before its single
            // fill.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(path, fillPaint);
        }

        /// <summary>
        /// Draws a hollow rectangle and two L-shaped strips. The strips trace the right and bottom
        /// edges of copies shifted down and to the right. The three outlines are filled separately
        /// in BodyColor.
        /// </summary>
        public static void drawDriveMode_Continuous(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint fillPaint = ShapeGroup06.Paint1;
            SKColor BodyColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Page-1
            //// ver
            SKRect RectangleRect = new SKRect(
                frame.Left + 4f, frame.Top + 4f, frame.Left + 103f, frame.Top + 75f);

            // The first contour is the inner rectangle 0.06792–0.64542 × 0.06404–0.46263, traced
            // leftward along its top. The next is the outer rectangle 0.02667–0.68667 ×
            // 0.02667–0.5, traced the other way round. Because the inner one lies wholly inside
            // the outer, it stays unfilled under either fill rule. That leaves a border 0.04125
            // wide at the sides and 0.03737 at top and bottom.
            SKPath bezierPath = ShapeGroup06.Path1;
            bezierPath.Reset();
            bezierPath.MoveTo(frame.Left + (float)frame.Width * 0.64542f, frame.Top + (float)frame.Height * 0.06404f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.06792f, frame.Top + (float)frame.Height * 0.06404f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.06792f, frame.Top + (float)frame.Height * 0.46263f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.64542f, frame.Top + (float)frame.Height * 0.46263f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.64542f, frame.Top + (float)frame.Height * 0.06404f);
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + (float)frame.Width * 0.68667f, frame.Top + (float)frame.Height * 0.02669f);
            // A cubic whose control points lie on the line between its ends is a straight edge;
            // this one runs down x 0.68667 to y 0.5. The start at 0.02669, 0.00002 off the corner,
            // is reached again by the final LineTo before Close.
            bezierPath.CubicTo(frame.Left + (float)frame.Width * 0.68667f, frame.Top + (float)frame.Height * 0.02667f, frame.Left + (float)frame.Width * 0.68667f, frame.Top + (float)frame.Height * 0.5f, frame.Left + (float)frame.Width * 0.68667f, frame.Top + (float)frame.Height * 0.5f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.02667f, frame.Top + (float)frame.Height * 0.5f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.02667f, frame.Top + (float)frame.Height * 0.02667f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.68667f, frame.Top + (float)frame.Height * 0.02667f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.68667f, frame.Top + (float)frame.Height * 0.02669f);
            bezierPath.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(bezierPath, fillPaint);

            // hor
            SKRect _2Rect = new SKRect(
                frame.Left + 29f, frame.Top + 25f, frame.Left + 125f, frame.Top + 96f);

            // An L-shaped strip runs down x 0.79333–0.83333 from y 0.16667 to 0.64, then back left
            // along y 0.60667–0.64 to x 0.19333. It is 0.04 thick vertically and 0.03333
            // horizontally. Its outer corner (0.83333, 0.64) is the outer rectangle's corner
            // (0.68667, 0.5) moved by 0.14667 and 0.14.
            SKPath bezier2Path = ShapeGroup06.Path2;
            bezier2Path.Reset();
            bezier2Path.MoveTo(frame.Left + (float)frame.Width * 0.83333f, frame.Top + (float)frame.Height * 0.16668f);
            bezier2Path.CubicTo(frame.Left + (float)frame.Width * 0.83333f, frame.Top + (float)frame.Height * 0.16667f, frame.Left + (float)frame.Width * 0.83333f, frame.Top + (float)frame.Height * 0.64f, frame.Left + (float)frame.Width * 0.83333f, frame.Top + (float)frame.Height * 0.64f);
            bezier2Path.LineTo(frame.Left + (float)frame.Width * 0.19333f, frame.Top + (float)frame.Height * 0.64f);
            bezier2Path.CubicTo(frame.Left + (float)frame.Width * 0.19333f, frame.Top + (float)frame.Height * 0.64f, frame.Left + (float)frame.Width * 0.19333f, frame.Top + (float)frame.Height * 0.62754f, frame.Left + (float)frame.Width * 0.19333f, frame.Top + (float)frame.Height * 0.60667f);
            bezier2Path.LineTo(frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.60667f);
            bezier2Path.CubicTo(frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.60667f, frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.60527f, frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.60263f);
            // The inner vertical edge is split into a long cubic and short ones near
            // 0.60263–0.60667 and 0.16667–0.20404. All stay on x 0.79333, so the edge is still
            // straight.
            bezier2Path.CubicTo(frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.60263f, frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.20404f, frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.20404f);
            bezier2Path.CubicTo(frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.19004f, frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.17744f, frame.Left + (float)frame.Width * 0.79333f, frame.Top + (float)frame.Height * 0.16667f);
            bezier2Path.LineTo(frame.Left + (float)frame.Width * 0.83333f, frame.Top + (float)frame.Height * 0.16667f);
            bezier2Path.LineTo(frame.Left + (float)frame.Width * 0.83333f, frame.Top + (float)frame.Height * 0.16668f);
            bezier2Path.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(bezier2Path, fillPaint);

            //// hor 2
            SKRect _3Rect = new SKRect(
                frame.Left + 50f, frame.Top + 46f, frame.Left + 146f, frame.Top + 117f);

            // The same L shape as the previous strip, moved 0.14 right and 0.14 down (0.83333 →
            // 0.97333, 0.64 → 0.78). The three outlines step diagonally toward the lower right.
            SKPath bezier3Path = ShapeGroup06.Path3;
            bezier3Path.Reset();
            bezier3Path.MoveTo(frame.Left + (float)frame.Width * 0.97333f, frame.Top + (float)frame.Height * 0.30668f);
            bezier3Path.CubicTo(frame.Left + (float)frame.Width * 0.97333f, frame.Top + (float)frame.Height * 0.30667f, frame.Left + (float)frame.Width * 0.97333f, frame.Top + (float)frame.Height * 0.78f, frame.Left + (float)frame.Width * 0.97333f, frame.Top + (float)frame.Height * 0.78f);
            bezier3Path.LineTo(frame.Left + (float)frame.Width * 0.33333f, frame.Top + (float)frame.Height * 0.78f);
            bezier3Path.CubicTo(frame.Left + (float)frame.Width * 0.33333f, frame.Top + (float)frame.Height * 0.78f, frame.Left + (float)frame.Width * 0.33333f, frame.Top + (float)frame.Height * 0.76754f, frame.Left + (float)frame.Width * 0.33333f, frame.Top + (float)frame.Height * 0.74667f);
            bezier3Path.LineTo(frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.74667f);
            bezier3Path.CubicTo(frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.74667f, frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.74527f, frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.74263f);
            bezier3Path.CubicTo(frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.74263f, frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.34404f, frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.34404f);
            bezier3Path.CubicTo(frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.33004f, frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.31744f, frame.Left + (float)frame.Width * 0.93333f, frame.Top + (float)frame.Height * 0.30667f);
            bezier3Path.LineTo(frame.Left + (float)frame.Width * 0.97333f, frame.Top + (float)frame.Height * 0.30667f);
            bezier3Path.LineTo(frame.Left + (float)frame.Width * 0.97333f, frame.Top + (float)frame.Height * 0.30668f);
            bezier3Path.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(bezier3Path, fillPaint);
        }

        /// <summary>
        /// Draws one hollow rectangle, the same figure as the first outline of
        /// drawDriveMode_Continuous, but anchored at the frame's top-left corner. The outer
        /// rectangle is 0–0.64 × 0–0.47333 and the inner one is 0.04–0.6 × 0.03737–0.43596.
        /// </summary>
        public static void drawDriveMode_Single(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // Color Declarations
            SKPaint fillPaint = ShapeGroup07.Paint1;
            SKColor BodyColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // Page-1
            // main frame
            SKRect RectangleRect = new SKRect(
                frame.Left, frame.Top, frame.Left + 96f, frame.Top + 71f);

            // For a 150×150 frame, the outer edge is 96×71, the size of RectangleRect above (0.64
            // × 150 = 96, 0.47333 × 150 = 71). The border is 6 wide at the sides and about 5.6 at
            // top and bottom.
            SKPath bezierPath = ShapeGroup07.Path1;
            bezierPath.Reset();
            bezierPath.MoveTo(frame.Left + (float)frame.Width * 0.6f, frame.Top + (float)frame.Height * 0.03737f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.04f, frame.Top + (float)frame.Height * 0.03737f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.04f, frame.Top + (float)frame.Height * 0.43596f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.6f, frame.Top + (float)frame.Height * 0.43596f);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.6f, frame.Top + (float)frame.Height * 0.03737f);
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + (float)frame.Width * 0.64f, frame.Top + (float)frame.Height * 0.00002f);
            // This cubic starts 0.00002 below the top-right corner, and its control points lie on
            // the right edge, so it draws that edge straight down to y 0.47333. The contour then
            // runs left, up and right, opposite to the inner rectangle, so the inner area stays a
            // hole.
            bezierPath.CubicTo(frame.Left + (float)frame.Width * 0.64f, frame.Top, frame.Left + (float)frame.Width * 0.64f, frame.Top + (float)frame.Height * 0.47333f, frame.Left + (float)frame.Width * 0.64f, frame.Top + (float)frame.Height * 0.47333f);
            bezierPath.LineTo(frame.Left, frame.Top + (float)frame.Height * 0.47333f);
            bezierPath.LineTo(frame.Left, frame.Top);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.64f, frame.Top);
            bezierPath.LineTo(frame.Left + (float)frame.Width * 0.64f, frame.Top + (float)frame.Height * 0.00002f);
            bezierPath.Close();
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(bezierPath, fillPaint);
        }

        /// <summary>
        /// Draws the timerSeconds text in the frame's lower-right corner, then a timer ring, bar
        /// and circle toward the upper left, all in BodyColor. fontSize is used as given and is not
        /// scaled with the frame, while the icon and the text box are.
        /// </summary>
        public static void drawDriveMode_TimerSeconds(SKCanvas canvas, Context context, SKRect frame, float r, float g, float b, float fontSize, string timerSeconds)
        {
            // Color Declarations
            SKPaint fillPaint = ShapeGroup08.Paint1;
            SKColor BodyColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // number
            SKRect numbersRect = new SKRect(
                frame.Left + (float)Math.Floor(frame.Width * 0.58741f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.65734f + 0.5f),
                frame.Left + (float)Math.Floor(frame.Width + 0.5f), frame.Top + (float)Math.Floor(frame.Height + 0.5f));

            // The text box above runs from the rounded offsets (0.58741, 0.65734) of the frame to
            // its rounded full width and height. For a 143×143 frame that is (84, 94) to (143,
            // 143), a 59×49 box. This second paint is reset and given only antialiasing, colour,
            // typeface and size.
            SKPaint NumbersStyle = ShapeGroup08.Paint2;
            NumbersStyle.Reset();
            NumbersStyle.IsAntialias = true;
            NumbersStyle.Color = BodyColor;
            // The typeface is looked up by file name through TypefaceManager on every call.
            NumbersStyle.Typeface = TypefaceManager.GetTypeface("Montserrat-Medium.tff");
            NumbersStyle.TextSize = fontSize;

            // The layout is requested for the box width cast to int, which drops any fraction,
            // with centred alignment and the caller's string.
            var NumbersLayout = ShapeGroup08.Layout1.get((int)numbersRect.Width, SKTextAlign.Center, timerSeconds, NumbersStyle);
            // Save pairs with the Restore below. The clip and translation apply only to the text,
            // so the icon drawn afterwards is neither clipped nor shifted.
            canvas.Save();
            // Clipping before translating keeps the clip in frame coordinates, so anything the
            // layout draws outside the box is cut off.
            canvas.ClipRect(numbersRect, SKClipOperation.Intersect);
            // Moving the origin to the box's top-left corner makes the layout's drawing
            // coordinates relative to the box.
            canvas.Translate(numbersRect.Left, numbersRect.Top);
            NumbersLayout.draw(canvas);
            canvas.Restore();

            //// timer
            SKRect Ellipse_6Rect = new SKRect(
                frame.Left + 2.07f, frame.Top + 2.07f, frame.Left + 97.41f, frame.Top + 105.7f);

            // The icon is drawn after the text, so wherever the two overlap, the icon covers the
            // text.
            SKPath path = ShapeGroup08.Path1;
            path.Reset();
            // The ring is centred on (0.34783, 0.4018), with outer radii 0.33333 across (0.68116 −
            // 0.34783) and 0.33733 down (0.73913 − 0.4018). For a 143×143 frame its outer edge
            // spans x 2.07 to 97.41, matching Ellipse_6Rect above (0.01449 × 143 and 0.68116 ×
            // 143).
            path.MoveTo(frame.Left + (float)frame.Width * 0.4219f, frame.Top + (float)frame.Height * 0.07283f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.57034f, frame.Top + (float)frame.Height * 0.10691f, frame.Left + (float)frame.Width * 0.68116f, frame.Top + (float)frame.Height * 0.24126f, frame.Left + (float)frame.Width * 0.68116f, frame.Top + (float)frame.Height * 0.4018f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.68116f, frame.Top + (float)frame.Height * 0.5881f, frame.Left + (float)frame.Width * 0.53192f, frame.Top + (float)frame.Height * 0.73913f, frame.Left + (float)frame.Width * 0.34783f, frame.Top + (float)frame.Height * 0.73913f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.16373f, frame.Top + (float)frame.Height * 0.73913f, frame.Left + (float)frame.Width * 0.01449f, frame.Top + (float)frame.Height * 0.5881f, frame.Left + (float)frame.Width * 0.01449f, frame.Top + (float)frame.Height * 0.4018f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.01449f, frame.Top + (float)frame.Height * 0.34545f, frame.Left + (float)frame.Width * 0.02815f, frame.Top + (float)frame.Height * 0.29232f, frame.Left + (float)frame.Width * 0.05229f, frame.Top + (float)frame.Height * 0.24563f);
            // As in the other timer icons, this straight run at y 0.24563 joins the outer edge to
            // the inner one, leaving the ring open between here and the vertical edge at x 0.4219
            // near the top.
            path.LineTo(frame.Left + (float)frame.Width * 0.13184f, frame.Top + (float)frame.Height * 0.24563f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.10071f, frame.Top + (float)frame.Height * 0.28963f, frame.Left + (float)frame.Width * 0.08239f, frame.Top + (float)frame.Height * 0.34355f, frame.Left + (float)frame.Width * 0.08239f, frame.Top + (float)frame.Height * 0.4018f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.08239f, frame.Top + (float)frame.Height * 0.55015f, frame.Left + (float)frame.Width * 0.20123f, frame.Top + (float)frame.Height * 0.67041f, frame.Left + (float)frame.Width * 0.34783f, frame.Top + (float)frame.Height * 0.67041f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.49442f, frame.Top + (float)frame.Height * 0.67041f, frame.Left + (float)frame.Width * 0.61326f, frame.Top + (float)frame.Height * 0.55015f, frame.Left + (float)frame.Width * 0.61326f, frame.Top + (float)frame.Height * 0.4018f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.61326f, frame.Top + (float)frame.Height * 0.27946f, frame.Left + (float)frame.Width * 0.53245f, frame.Top + (float)frame.Height * 0.17623f, frame.Left + (float)frame.Width * 0.4219f, frame.Top + (float)frame.Height * 0.14378f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.4219f, frame.Top + (float)frame.Height * 0.12062f, frame.Left + (float)frame.Width * 0.4219f, frame.Top + (float)frame.Height * 0.096f, frame.Left + (float)frame.Width * 0.4219f, frame.Top + (float)frame.Height * 0.07283f);
            path.Close();
            // Second contour: a slanted bar from (0.14412, 0.07696) to (0.21511, 0.27374), closed
            // by returning to its start.
            path.MoveTo(frame.Left + (float)frame.Width * 0.14412f, frame.Top + (float)frame.Height * 0.07696f);
            path.LineTo(frame.Left + (float)frame.Width * 0.25832f, frame.Top + (float)frame.Height * 0.2425f);
            path.LineTo(frame.Left + (float)frame.Width * 0.21511f, frame.Top + (float)frame.Height * 0.27374f);
            path.LineTo(frame.Left + (float)frame.Width * 0.09783f, frame.Top + (float)frame.Height * 0.11132f);
            path.LineTo(frame.Left + (float)frame.Width * 0.14412f, frame.Top + (float)frame.Height * 0.07696f);
            path.Close();
            // Third contour: an ellipse centred on (0.29536, 0.07384), with radii 0.05864 across
            // and 0.05934 down, made from four cubics.
            path.MoveTo(frame.Left + (float)frame.Width * 0.354f, frame.Top + (float)frame.Height * 0.07384f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.354f, frame.Top + (float)frame.Height * 0.10661f, frame.Left + (float)frame.Width * 0.32774f, frame.Top + (float)frame.Height * 0.13318f, frame.Left + (float)frame.Width * 0.29536f, frame.Top + (float)frame.Height * 0.13318f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.26297f, frame.Top + (float)frame.Height * 0.13318f, frame.Left + (float)frame.Width * 0.23671f, frame.Top + (float)frame.Height * 0.10661f, frame.Left + (float)frame.Width * 0.23671f, frame.Top + (float)frame.Height * 0.07384f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.23671f, frame.Top + (float)frame.Height * 0.04106f, frame.Left + (float)frame.Width * 0.26297f, frame.Top + (float)frame.Height * 0.01449f, frame.Left + (float)frame.Width * 0.29536f, frame.Top + (float)frame.Height * 0.01449f);
            path.CubicTo(frame.Left + (float)frame.Width * 0.32774f, frame.Top + (float)frame.Height * 0.01449f, frame.Left + (float)frame.Width * 0.354f, frame.Top + (float)frame.Height * 0.04106f, frame.Left + (float)frame.Width * 0.354f, frame.Top + (float)frame.Height * 0.07384f);
            path.Close();
            // All three contours are filled by one DrawPath, after the paint is reset to defaults
            // and given BodyColor.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            fillPaint.Style = SKPaintStyle.Fill;
            fillPaint.Color = BodyColor;
            canvas.DrawPath(path, fillPaint);
        }
    }
}
