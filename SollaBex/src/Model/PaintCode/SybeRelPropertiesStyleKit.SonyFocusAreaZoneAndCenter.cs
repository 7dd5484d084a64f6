/*
 * Draws two scalable focus-area icons with SkiaSharp, both in one solid color given as r, g, b
 * fractions. Each point is placed as a fraction of the frame's width and height from its top-left
 * corner, so the icons stretch to fill any frame. Both methods draw the same outer ring.
 * drawSony_FocusArea_Zone then adds six notched pins in two rows, and drawSony_FocusArea_Center
 * adds a pair of facing brackets. Neither method creates its own paint or paths. Each reuses
 * shared SKPaint and SKPath objects from CheckboxStyles or SliderStyles2 and resets every one
 * right before filling it, so nothing from an earlier use reaches the output.
 */
using SkiaSharp;


namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        #region Drawing Methods

        /// <summary>
        /// Fills a ring, then six pins inside it, all in color5. Every pin lies inside the ring's
        /// hole (pin x from 0.11333 to 0.88667, y from 0.24 to 0.74667, hole x from 0.07417 to
        /// 0.92583, y from 0.20193 to 0.7914), so no shape overlaps another and the drawing order
        /// does not change the result.
        /// </summary>
        public static void drawSony_FocusArea_Zone(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // The paint is shared, so its settings from any earlier use remain until the
            // paint.Reset calls below clear them before each fill.
            SKPaint paint = CheckboxStyles.Paint1;

            ////// Color Declarations
            var color5 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // Each coordinate below is left + width * fx or top + height * fy. With a 150 by 150
            // frame at the origin, fx 0.38 gives x 57 and fy 0.40667 gives y 61. A frame with zero
            // width or height collapses every shape to a line, so nothing is filled.
            float left = frame.Left;
            float top = frame.Top;
            float width = frame.Width;
            float height = frame.Height;

            ////// Rectangle Drawing
            SKPath rectanglePath = CheckboxStyles.Path1;
            // The path is shared and may still hold contours from a previous call, so it must be
            // emptied before new contours are added.
            rectanglePath.Reset();
            // This first contour is the inner rectangle. It runs from the top-right corner
            // leftward, down, right and back up, which is the opposite direction to the outer
            // contour below. The inner area therefore gets a net winding of zero and stays
            // unpainted, leaving a ring.
            rectanglePath.MoveTo(left + width * 0.92583f, top + height * 0.20193f);
            rectanglePath.LineTo(left + width * 0.07417f, top + height * 0.20193f);
            rectanglePath.LineTo(left + width * 0.07417f, top + height * 0.7914f);
            rectanglePath.LineTo(left + width * 0.92583f, top + height * 0.7914f);
            rectanglePath.LineTo(left + width * 0.92583f, top + height * 0.20193f);
            rectanglePath.Close();
            // The outer rectangle spans x 0.01333 to 0.98667 and y 0.14667 to 0.84667. Against the
            // inner one, the ring is about 0.061 of the width thick at the sides and about 0.055
            // of the height thick at top and bottom. The start point sits a hair below the
            // top-right corner and is joined to it by the final LineTo.
            rectanglePath.MoveTo(left + width * 0.98667f, top + height * 0.1467f);
            // All four points share one x, so this cubic is just the straight right edge of the
            // outer rectangle.
            rectanglePath.CubicTo(left + width * 0.98667f, top + height * 0.14667f, left + width * 0.98667f, top + height * 0.84667f, left + width * 0.98667f, top + height * 0.84667f);
            rectanglePath.LineTo(left + width * 0.01333f, top + height * 0.84667f);
            rectanglePath.LineTo(left + width * 0.01333f, top + height * 0.14667f);
            rectanglePath.LineTo(left + width * 0.98667f, top + height * 0.14667f);
            rectanglePath.LineTo(left + width * 0.98667f, top + height * 0.1467f);
            rectanglePath.Close();

            // Reset clears every paint setting, so antialiasing, fill style and color must all be
            // set again after it. The same steps are repeated before each later fill.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            // color5 has full alpha, and each channel is the fraction times 255 cast to byte,
            // which truncates. For example, 1 gives 255 and 0.5 gives 127. Only fractions from 0
            // to 1 map into the byte range.
            paint.Color = color5;
            canvas.DrawPath(rectanglePath, paint);

            ////// Top Middle Pin Drawing
            SKPath topMiddlePath = CheckboxStyles.Path2;
            // The top-middle pin is a bar from x 0.38 to 0.60667 and y 0.24 to 0.40667, with a
            // notch cut up from its bottom edge. In a 150-pixel frame it covers x 57 to 91 and y
            // 36 to 61. The cubics whose points share one x are straight vertical edges.
            topMiddlePath.Reset();
            topMiddlePath.MoveTo(left + width * 0.60667f, top + height * 0.24001f);
            topMiddlePath.CubicTo(left + width * 0.60667f, top + height * 0.24f, left + width * 0.60667f, top + height * 0.30667f, left + width * 0.60667f, top + height * 0.30667f);
            topMiddlePath.CubicTo(left + width * 0.60667f, top + height * 0.35307f, left + width * 0.60667f, top + height * 0.40667f, left + width * 0.60667f, top + height * 0.40667f);
            // The path runs along the bottom of the right leg (0.54 to 0.60667, 0.06667 of the
            // width), up into the notch to y 0.30667, across to 0.44667 and back down. The notch
            // is 0.09333 wide and 0.1 deep, and it leaves a solid band 0.06667 tall at the top.
            topMiddlePath.LineTo(left + width * 0.54f, top + height * 0.40667f);
            topMiddlePath.CubicTo(left + width * 0.54f, top + height * 0.40667f, left + width * 0.54f, top + height * 0.35307f, left + width * 0.54f, top + height * 0.30667f);
            topMiddlePath.LineTo(left + width * 0.44667f, top + height * 0.30667f);
            topMiddlePath.CubicTo(left + width * 0.44667f, top + height * 0.35307f, left + width * 0.44667f, top + height * 0.40667f, left + width * 0.44667f, top + height * 0.40667f);
            topMiddlePath.LineTo(left + width * 0.38f, top + height * 0.40667f);
            topMiddlePath.CubicTo(left + width * 0.38f, top + height * 0.40667f, left + width * 0.38f, top + height * 0.35307f, left + width * 0.38f, top + height * 0.30667f);
            topMiddlePath.CubicTo(left + width * 0.38f, top + height * 0.30667f, left + width * 0.38f, top + height * 0.24f, left + width * 0.38f, top + height * 0.24f);
            topMiddlePath.LineTo(left + width * 0.60667f, top + height * 0.24f);
            topMiddlePath.LineTo(left + width * 0.60667f, top + height * 0.24001f);
            topMiddlePath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color5;
            canvas.DrawPath(topMiddlePath, paint);

            ////// Bottom Middle Pin Drawing
            SKPath bottomMiddlePath = CheckboxStyles.Path3;
            bottomMiddlePath.Reset();
            // The bottom-middle pin mirrors the top one vertically: its bar spans y 0.58 to
            // 0.74667 and its notch opens upward from y 0.58 to 0.68. Its x range, 0.38667 to
            // 0.61333, is shifted 0.00667 to the right of the top pin above it.
            bottomMiddlePath.MoveTo(left + width * 0.61333f, top + height * 0.74665f);
            bottomMiddlePath.CubicTo(left + width * 0.61333f, top + height * 0.74667f, left + width * 0.61333f, top + height * 0.68f, left + width * 0.61333f, top + height * 0.68f);
            bottomMiddlePath.CubicTo(left + width * 0.61333f, top + height * 0.63359f, left + width * 0.61333f, top + height * 0.58f, left + width * 0.61333f, top + height * 0.58f);
            bottomMiddlePath.LineTo(left + width * 0.54667f, top + height * 0.58f);
            bottomMiddlePath.CubicTo(left + width * 0.54667f, top + height * 0.58f, left + width * 0.54667f, top + height * 0.63359f, left + width * 0.54667f, top + height * 0.68f);
            // The notch floor is at y 0.68 and runs from x 0.54667 to 0.45333, the same 0.09333
            // width as the top pins' notches.
            bottomMiddlePath.LineTo(left + width * 0.45333f, top + height * 0.68f);
            bottomMiddlePath.CubicTo(left + width * 0.45333f, top + height * 0.63359f, left + width * 0.45333f, top + height * 0.58f, left + width * 0.45333f, top + height * 0.58f);
            bottomMiddlePath.LineTo(left + width * 0.38667f, top + height * 0.58f);
            bottomMiddlePath.CubicTo(left + width * 0.38667f, top + height * 0.58f, left + width * 0.38667f, top + height * 0.63359f, left + width * 0.38667f, top + height * 0.68f);
            bottomMiddlePath.CubicTo(left + width * 0.38667f, top + height * 0.68f, left + width * 0.38667f, top + height * 0.74667f, left + width * 0.38667f, top + height * 0.74667f);
            bottomMiddlePath.LineTo(left + width * 0.61333f, top + height * 0.74667f);
            bottomMiddlePath.LineTo(left + width * 0.61333f, top + height * 0.74665f);
            bottomMiddlePath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color5;
            canvas.DrawPath(bottomMiddlePath, paint);

            ////// Top Left Pin Drawing
            SKPath topLeftPath = CheckboxStyles.Path4;
            topLeftPath.Reset();
            // The top-left pin has the same shape as the top-middle one, moved left by 0.26667 to
            // span x 0.11333 to 0.34. A 0.04 gap separates it from the middle pin.
            topLeftPath.MoveTo(left + width * 0.34f, top + height * 0.24001f);
            topLeftPath.CubicTo(left + width * 0.34f, top + height * 0.24f, left + width * 0.34f, top + height * 0.30667f, left + width * 0.34f, top + height * 0.30667f);
            topLeftPath.CubicTo(left + width * 0.34f, top + height * 0.35307f, left + width * 0.34f, top + height * 0.40667f, left + width * 0.34f, top + height * 0.40667f);
            topLeftPath.LineTo(left + width * 0.27333f, top + height * 0.40667f);
            topLeftPath.CubicTo(left + width * 0.27333f, top + height * 0.40667f, left + width * 0.27333f, top + height * 0.35307f, left + width * 0.27333f, top + height * 0.30667f);
            topLeftPath.LineTo(left + width * 0.18f, top + height * 0.30667f);
            topLeftPath.CubicTo(left + width * 0.18f, top + height * 0.35307f, left + width * 0.18f, top + height * 0.40667f, left + width * 0.18f, top + height * 0.40667f);
            topLeftPath.LineTo(left + width * 0.11333f, top + height * 0.40667f);
            topLeftPath.CubicTo(left + width * 0.11333f, top + height * 0.40667f, left + width * 0.11333f, top + height * 0.35307f, left + width * 0.11333f, top + height * 0.30667f);
            topLeftPath.CubicTo(left + width * 0.11333f, top + height * 0.30667f, left + width * 0.11333f, top + height * 0.24f, left + width * 0.11333f, top + height * 0.24f);
            topLeftPath.LineTo(left + width * 0.34f, top + height * 0.24f);
            topLeftPath.LineTo(left + width * 0.34f, top + height * 0.24001f);
            topLeftPath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color5;
            canvas.DrawPath(topLeftPath, paint);

            ////// Bottom Left Pin Drawing
            SKPath bottomLeftPath = CheckboxStyles.Path5;
            bottomLeftPath.Reset();
            // The bottom-left pin spans x 0.12 to 0.34667 with an upward notch from 0.18667 to
            // 0.28. Like the other bottom pins, it sits 0.00667 to the right of the pin above it.
            bottomLeftPath.MoveTo(left + width * 0.34667f, top + height * 0.74665f);
            bottomLeftPath.CubicTo(left + width * 0.34667f, top + height * 0.74667f, left + width * 0.34667f, top + height * 0.68f, left + width * 0.34667f, top + height * 0.68f);
            bottomLeftPath.CubicTo(left + width * 0.34667f, top + height * 0.63359f, left + width * 0.34667f, top + height * 0.58f, left + width * 0.34667f, top + height * 0.58f);
            bottomLeftPath.LineTo(left + width * 0.28f, top + height * 0.58f);
            bottomLeftPath.CubicTo(left + width * 0.28f, top + height * 0.58f, left + width * 0.28f, top + height * 0.63359f, left + width * 0.28f, top + height * 0.68f);
            bottomLeftPath.LineTo(left + width * 0.18667f, top + height * 0.68f);
            bottomLeftPath.CubicTo(left + width * 0.18667f, top + height * 0.63359f, left + width * 0.18667f, top + height * 0.58f, left + width * 0.18667f, top + height * 0.58f);
            bottomLeftPath.LineTo(left + width * 0.12f, top + height * 0.58f);
            bottomLeftPath.CubicTo(left + width * 0.12f, top + height * 0.58f, left + width * 0.12f, top + height * 0.63359f, left + width * 0.12f, top + height * 0.68f);
            bottomLeftPath.CubicTo(left + width * 0.12f, top + height * 0.68f, left + width * 0.12f, top + height * 0.74667f, left + width * 0.12f, top + height * 0.74667f);
            bottomLeftPath.LineTo(left + width * 0.34667f, top + height * 0.74667f);
            bottomLeftPath.LineTo(left + width * 0.34667f, top + height * 0.74665f);
            bottomLeftPath.Close();

            // The paint is reset and set up again so this fill uses exactly the same settings as
            // the fills before it.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color5;
            canvas.DrawPath(bottomLeftPath, paint);

            ////// Top Right Pin Drawing
            SKPath topRightPath = CheckboxStyles.Path6;
            topRightPath.Reset();
            // The top-right pin uses the same outline moved right by 0.27333 from the middle one,
            // to x 0.65333 to 0.88. Its notch runs from 0.72 to 0.81333.
            topRightPath.MoveTo(left + width * 0.88f, top + height * 0.24001f);
            topRightPath.CubicTo(left + width * 0.88f, top + height * 0.24f, left + width * 0.88f, top + height * 0.30667f, left + width * 0.88f, top + height * 0.30667f);
            topRightPath.CubicTo(left + width * 0.88f, top + height * 0.35307f, left + width * 0.88f, top + height * 0.40667f, left + width * 0.88f, top + height * 0.40667f);
            topRightPath.LineTo(left + width * 0.81333f, top + height * 0.40667f);
            topRightPath.CubicTo(left + width * 0.81333f, top + height * 0.40667f, left + width * 0.81333f, top + height * 0.35307f, left + width * 0.81333f, top + height * 0.30667f);
            topRightPath.LineTo(left + width * 0.72f, top + height * 0.30667f);
            topRightPath.CubicTo(left + width * 0.72f, top + height * 0.35307f, left + width * 0.72f, top + height * 0.40667f, left + width * 0.72f, top + height * 0.40667f);
            topRightPath.LineTo(left + width * 0.65333f, top + height * 0.40667f);
            topRightPath.CubicTo(left + width * 0.65333f, top + height * 0.40667f, left + width * 0.65333f, top + height * 0.35307f, left + width * 0.65333f, top + height * 0.30667f);
            topRightPath.CubicTo(left + width * 0.65333f, top + height * 0.30667f, left + width * 0.65333f, top + height * 0.24f, left + width * 0.65333f, top + height * 0.24f);
            topRightPath.LineTo(left + width * 0.88f, top + height * 0.24f);
            topRightPath.LineTo(left + width * 0.88f, top + height * 0.24001f);
            topRightPath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color5;
            canvas.DrawPath(topRightPath, paint);

            ////// Bottom Right Pin Drawing
            SKPath bottomRightPath = CheckboxStyles.Path7;
            bottomRightPath.Reset();
            // The bottom-right pin spans x 0.66 to 0.88667, with its notch from 0.72667 to 0.82.
            // It is the last of the three bottom pins, all of which share y 0.58 to 0.74667.
            bottomRightPath.MoveTo(left + width * 0.88667f, top + height * 0.74665f);
            bottomRightPath.CubicTo(left + width * 0.88667f, top + height * 0.74667f, left + width * 0.88667f, top + height * 0.68f, left + width * 0.88667f, top + height * 0.68f);
            bottomRightPath.CubicTo(left + width * 0.88667f, top + height * 0.63359f, left + width * 0.88667f, top + height * 0.58f, left + width * 0.88667f, top + height * 0.58f);
            bottomRightPath.LineTo(left + width * 0.82f, top + height * 0.58f);
            bottomRightPath.CubicTo(left + width * 0.82f, top + height * 0.58f, left + width * 0.82f, top + height * 0.63359f, left + width * 0.82f, top + height * 0.68f);
            bottomRightPath.LineTo(left + width * 0.72667f, top + height * 0.68f);
            bottomRightPath.CubicTo(left + width * 0.72667f, top + height * 0.63359f, left + width * 0.72667f, top + height * 0.58f, left + width * 0.72667f, top + height * 0.58f);
            bottomRightPath.LineTo(left + width * 0.66f, top + height * 0.58f);
            bottomRightPath.CubicTo(left + width * 0.66f, top + height * 0.58f, left + width * 0.66f, top + height * 0.63359f, left + width * 0.66f, top + height * 0.68f);
            bottomRightPath.CubicTo(left + width * 0.66f, top + height * 0.68f, left + width * 0.66f, top + height * 0.74667f, left + width * 0.66f, top + height * 0.74667f);
            bottomRightPath.LineTo(left + width * 0.88667f, top + height * 0.74667f);
            bottomRightPath.LineTo(left + width * 0.88667f, top + height * 0.74665f);
            bottomRightPath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color5;
            canvas.DrawPath(bottomRightPath, paint);
        }

        /// <summary>
        /// Fills the same outer ring as drawSony_FocusArea_Zone, then a right and a left bracket
        /// that face each other across the center, all in color1. The brackets stay inside the
        /// ring's hole (x 0.2 to 0.8, y 0.28667 to 0.70667).
        /// </summary>
        public static void drawSony_FocusArea_Center(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // This method uses the SliderStyles2 paint and paths, not the CheckboxStyles set used
            // above. Each object is reset before use for the same reason as in the first method.
            SKPaint paint = SliderStyles2.Paint1;

            ////// Color Declarations
            var color1 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            float left = frame.Left;
            float top = frame.Top;
            float width = frame.Width;
            float height = frame.Height;

            ////// Rectangle Drawing
            SKPath rectanglePath = SliderStyles2.Path1;
            // The coordinates here match the first method's rectangle exactly: an inner contour
            // wound opposite to the outer one, which leaves a hollow ring.
            rectanglePath.Reset();
            rectanglePath.MoveTo(left + width * 0.92583f, top + height * 0.20193f);
            rectanglePath.LineTo(left + width * 0.07417f, top + height * 0.20193f);
            rectanglePath.LineTo(left + width * 0.07417f, top + height * 0.7914f);
            rectanglePath.LineTo(left + width * 0.92583f, top + height * 0.7914f);
            rectanglePath.LineTo(left + width * 0.92583f, top + height * 0.20193f);
            rectanglePath.Close();
            rectanglePath.MoveTo(left + width * 0.98667f, top + height * 0.1467f);
            rectanglePath.CubicTo(left + width * 0.98667f, top + height * 0.14667f, left + width * 0.98667f, top + height * 0.84667f, left + width * 0.98667f, top + height * 0.84667f);
            rectanglePath.LineTo(left + width * 0.01333f, top + height * 0.84667f);
            rectanglePath.LineTo(left + width * 0.01333f, top + height * 0.14667f);
            rectanglePath.LineTo(left + width * 0.98667f, top + height * 0.14667f);
            rectanglePath.LineTo(left + width * 0.98667f, top + height * 0.1467f);
            rectanglePath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color1;
            canvas.DrawPath(rectanglePath, paint);

            ////// Right Bracket Drawing
            SKPath rightPinPath = SliderStyles2.Path2;
            rightPinPath.Reset();
            // The right bracket is a ']' shape. Its outer edge runs down x 0.8 from y 0.28667 to
            // 0.70667, and the cubics along it are straight because all their points share x 0.8.
            // The tiny step from 0.28668 is closed off by the final LineTo.
            rightPinPath.MoveTo(left + width * 0.8f, top + height * 0.28668f);
            rightPinPath.CubicTo(left + width * 0.8f, top + height * 0.28667f, left + width * 0.8f, top + height * 0.30667f, left + width * 0.8f, top + height * 0.32667f);
            rightPinPath.CubicTo(left + width * 0.8f, top + height * 0.34667f, left + width * 0.8f, top + height * 0.36667f, left + width * 0.8f, top + height * 0.36667f);
            rightPinPath.CubicTo(left + width * 0.8f, top + height * 0.43209f, left + width * 0.8f, top + height * 0.56124f, left + width * 0.8f, top + height * 0.62667f);
            rightPinPath.CubicTo(left + width * 0.8f, top + height * 0.65112f, left + width * 0.8f, top + height * 0.66667f, left + width * 0.8f, top + height * 0.66667f);
            rightPinPath.CubicTo(left + width * 0.8f, top + height * 0.68667f, left + width * 0.8f, top + height * 0.70667f, left + width * 0.8f, top + height * 0.70667f);
            // The bottom arm reaches inward to x 0.59333 and is 0.08 of the height thick (0.62667
            // to 0.70667). The path then turns back at x 0.72, which makes the vertical stroke
            // 0.08 of the width.
            rightPinPath.LineTo(left + width * 0.59333f, top + height * 0.70667f);
            rightPinPath.LineTo(left + width * 0.59333f, top + height * 0.62667f);
            rightPinPath.LineTo(left + width * 0.72f, top + height * 0.62667f);
            // This is the inner vertical edge at x 0.72, rising from the bottom arm to the top
            // arm. The top arm spans y 0.28667 to 0.36667 and is also 0.08 thick.
            rightPinPath.CubicTo(left + width * 0.72f, top + height * 0.56124f, left + width * 0.72f, top + height * 0.43209f, left + width * 0.72f, top + height * 0.36667f);
            rightPinPath.LineTo(left + width * 0.59333f, top + height * 0.36667f);
            rightPinPath.LineTo(left + width * 0.59333f, top + height * 0.28667f);
            rightPinPath.LineTo(left + width * 0.8f, top + height * 0.28667f);
            rightPinPath.LineTo(left + width * 0.8f, top + height * 0.28668f);
            rightPinPath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color1;
            canvas.DrawPath(rightPinPath, paint);

            ////// Left Bracket Drawing
            SKPath leftPinPath = SliderStyles2.Path3;
            leftPinPath.Reset();
            // The left bracket is the right one mirrored about x 0.5, so each x becomes 1 minus
            // its value: 0.8 becomes 0.2, 0.72 becomes 0.28 and 0.59333 becomes 0.40667. This
            // leaves a gap of 0.18667 of the width between the two sets of arm tips.
            leftPinPath.MoveTo(left + width * 0.2f, top + height * 0.28668f);
            leftPinPath.CubicTo(left + width * 0.2f, top + height * 0.28667f, left + width * 0.2f, top + height * 0.30667f, left + width * 0.2f, top + height * 0.32667f);
            leftPinPath.CubicTo(left + width * 0.2f, top + height * 0.34667f, left + width * 0.2f, top + height * 0.36667f, left + width * 0.2f, top + height * 0.36667f);
            leftPinPath.CubicTo(left + width * 0.2f, top + height * 0.43209f, left + width * 0.2f, top + height * 0.56124f, left + width * 0.2f, top + height * 0.62667f);
            leftPinPath.CubicTo(left + width * 0.2f, top + height * 0.65112f, left + width * 0.2f, top + height * 0.66667f, left + width * 0.2f, top + height * 0.66667f);
            leftPinPath.CubicTo(left + width * 0.2f, top + height * 0.68667f, left + width * 0.2f, top + height * 0.70667f, left + width * 0.2f, top + height * 0.70667f);
            leftPinPath.LineTo(left + width * 0.40667f, top + height * 0.70667f);
            leftPinPath.LineTo(left + width * 0.40667f, top + height * 0.62667f);
            leftPinPath.LineTo(left + width * 0.28f, top + height * 0.62667f);
            leftPinPath.CubicTo(left + width * 0.28f, top + height * 0.56124f, left + width * 0.28f, top + height * 0.43209f, left + width * 0.28f, top + height * 0.36667f);
            leftPinPath.LineTo(left + width * 0.40667f, top + height * 0.36667f);
            leftPinPath.LineTo(left + width * 0.40667f, top + height * 0.28667f);
            leftPinPath.LineTo(left + width * 0.2f, top + height * 0.28667f);
            leftPinPath.LineTo(left + width * 0.2f, top + height * 0.28668f);
            leftPinPath.Close();

            // As before each fill, the shared paint is cleared and set up again so the left
            // bracket gets the same antialiased solid fill as the right one.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SKPaintStyle.Fill;
            paint.Color = color1;
            canvas.DrawPath(leftPinPath, paint);
        }

        #endregion
    }
}
