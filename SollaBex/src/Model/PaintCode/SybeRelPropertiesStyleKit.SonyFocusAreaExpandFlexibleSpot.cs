/*
 * Draws a focus-area icon onto a SkiaSharp canvas, scaled to the given frame and filled in one
 * opaque color made from the r, g and b fractions. Fixed-position rectangles are computed first,
 * with each edge rounded to a whole unit. The shapes are then filled in this order: a central
 * oval, four triangles pointing outward at the top, bottom, right and left, eight small squares in
 * a ring around the center, and four corner brackets. Each shape reuses the one paint and its own
 * path object taken from FocusAreaGraphics, and resets them before use. Those objects keep the
 * last shape's geometry and settings after the call returns.
 */
namespace SollaBex.Model.PaintCode {
    using System;
    using SkiaSharp; 

    public partial class SybeRelPropertiesStyleKit {
        //// <summary>
        //// Sony_FocusArea Drawing
        //// </summary>
        public static void drawSony_FocusArea_ExpandFlexibleSpot(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float r, float g, float b) {

//// Sony_FocusArea Colors
SkiaSharp.SKPaint paint = FocusAreaGraphics.Paint1;
// Each channel is multiplied by 255 and cast to byte, which truncates. For example, r = 0.5 gives
// 127.5 and becomes 127. Only inputs from 0 to 1 map onto 0..255. Alpha is fixed at 255, so the
// fill is always opaque.
SkiaSharp.SKColor fillColor = Helpers.ColorFromArgb((byte)255, (byte)((float)(r) * 255.0f), (byte)((float)(g) * 255.0f), (byte)((float)(b) * 255.0f));

//// Frames
SkiaSharp.SKRect flexibleSpotRect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.38667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.38667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.61333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.61333f + 0.5f));
// Math.Floor(x + 0.5) rounds each offset to the nearest whole unit, so square edges land on pixel
// boundaries. For a 150x150 frame, 0.46667*150 = 70.0005 gives 70 and 0.53333*150 = 79.9995 gives
// 80, a 10-unit wide square. On the y axis 0.28 gives 42 and 0.34667 gives 52, placing this square
// above center. The oval rect works the same way: 0.38667 gives 58 and 0.61333 gives 92, a 34-unit
// box.
SkiaSharp.SKRect squareRect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.46667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.28f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.34667f + 0.5f));
SkiaSharp.SKRect square2Rect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.46667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.65333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.72f + 0.5f));
// This square sits right of center. At 150, x runs from 105 to 115 (0.76667*150 = 115.0005 rounds
// to 115) and y runs from 69 to 79.
SkiaSharp.SKRect square3Rect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.7f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.46f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.76667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.52667f + 0.5f));
// This is the left counterpart, at the same rows as square3. At width 150, x runs from 34 to 44.
SkiaSharp.SKRect square4Rect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.22667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.46f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.29333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.52667f + 0.5f));
// Squares 5 to 8 reuse the columns of square4 and square3 and the rows of square and square2.
// Together with those four, they form a 3x3 grid of equal squares with the center cell left empty.
SkiaSharp.SKRect square5Rect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.22667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.28f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.29333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.34667f + 0.5f));
SkiaSharp.SKRect square6Rect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.22667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.65333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.29333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.72f + 0.5f));
SkiaSharp.SKRect square7Rect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.7f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.65333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.76667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.72f + 0.5f));
SkiaSharp.SKRect square8Rect = new SkiaSharp.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.7f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.28f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.76667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.34667f + 0.5f));

//// ExpandFlexibleSpot
{
//// Flexible Spot
{
// The path comes from FocusAreaGraphics and is reused across calls. Reset clears its earlier
// geometry; without it, the oval would be appended to whatever the previous draw left in it.
SkiaSharp.SKPath flexibleSpotPath = FocusAreaGraphics.Path1;
flexibleSpotPath.Reset();
// The oval is inscribed in flexibleSpotRect. Both axes use the same fractions, so a square frame
// yields a circle.
flexibleSpotPath.AddOval(flexibleSpotRect);

// Reset clears any settings left on the shared paint by earlier use, such as a stroke width or
// shader. Only anti-aliasing, fill style and color are then set again.
paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(flexibleSpotPath, paint);
}

//// Top
{
SkiaSharp.SKPath topPath = FocusAreaGraphics.Path2;
topPath.Reset();
topPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.13f);
topPath.LineTo(frame.Left + frame.Width * 0.5866f, frame.Top + frame.Height * 0.245f);
topPath.LineTo(frame.Left + frame.Width * 0.4134f, frame.Top + frame.Height * 0.245f);
// The extra LineTo returns to the start before Close, so Close only adds a zero-length segment.
topPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.13f);
topPath.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(topPath, paint);
}

//// Bottom
{
SkiaSharp.SKPath bottomPath = FocusAreaGraphics.Path3;
bottomPath.Reset();
// This mirrors the top triangle about the horizontal center: 1 - 0.87 = 0.13 and 1 - 0.755 =
// 0.245, so the apex points down.
bottomPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.87f);
bottomPath.LineTo(frame.Left + frame.Width * 0.4134f, frame.Top + frame.Height * 0.755f);
bottomPath.LineTo(frame.Left + frame.Width * 0.5866f, frame.Top + frame.Height * 0.755f);
bottomPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.87f);
bottomPath.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(bottomPath, paint);
}

//// Right
{
SkiaSharp.SKPath rightPath = FocusAreaGraphics.Path4;
rightPath.Reset();
// The base is the vertical line at x 0.88667 and the apex touches the frame's right edge. For a
// 150-wide frame, the base is at x 133 and the apex at x 150.
rightPath.MoveTo(frame.Left + frame.Width * 0.88667f, frame.Top + frame.Height * 0.41333f);
rightPath.LineTo(frame.Left + frame.Width * 0.88667f, frame.Top + frame.Height * 0.58f);
rightPath.LineTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.5f);
// This contour has no Close call, but a fill closes every contour implicitly, so it still renders
// as a filled triangle.
rightPath.LineTo(frame.Left + frame.Width * 0.88667f, frame.Top + frame.Height * 0.41333f);

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(rightPath, paint);
}

//// Left
{
SkiaSharp.SKPath leftPath = FocusAreaGraphics.Path5;
leftPath.Reset();
// This mirrors the right triangle: the base is at x 0.11333 (1 - 0.88667) and the apex sits on
// frame.Left. It is likewise left unclosed and closed implicitly by the fill.
leftPath.MoveTo(frame.Left + frame.Width * 0.11333f, frame.Top + frame.Height * 0.41333f);
leftPath.LineTo(frame.Left + frame.Width * 0.11333f, frame.Top + frame.Height * 0.58f);
leftPath.LineTo(frame.Left, frame.Top + frame.Height * 0.5f);
leftPath.LineTo(frame.Left + frame.Width * 0.11333f, frame.Top + frame.Height * 0.41333f);

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(leftPath, paint);
}

//// Square
{
// The square is traced as a four-point path over the rounded squareRect, so its edges match the
// pixel-aligned rect exactly.
SkiaSharp.SKPath squarePath = FocusAreaGraphics.Path6;
squarePath.Reset();
squarePath.MoveTo(squareRect.Left, squareRect.Top);
squarePath.LineTo(squareRect.Right, squareRect.Top);
squarePath.LineTo(squareRect.Right, squareRect.Bottom);
squarePath.LineTo(squareRect.Left, squareRect.Bottom);
squarePath.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(squarePath, paint);
}

//// Square 2
{
// This is the square below center, built from square2Rect.
SkiaSharp.SKPath square2Path = FocusAreaGraphics.Path7;
square2Path.Reset();
square2Path.MoveTo(square2Rect.Left, square2Rect.Top);
square2Path.LineTo(square2Rect.Right, square2Rect.Top);
square2Path.LineTo(square2Rect.Right, square2Rect.Bottom);
square2Path.LineTo(square2Rect.Left, square2Rect.Bottom);
square2Path.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(square2Path, paint);
}

//// Square 3
{
// This is the square right of center, built from square3Rect.
SkiaSharp.SKPath square3Path = FocusAreaGraphics.Path8;
square3Path.Reset();
square3Path.MoveTo(square3Rect.Left, square3Rect.Top);
square3Path.LineTo(square3Rect.Right, square3Rect.Top);
square3Path.LineTo(square3Rect.Right, square3Rect.Bottom);
square3Path.LineTo(square3Rect.Left, square3Rect.Bottom);
square3Path.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(square3Path, paint);
}

//// Square 4
{
// This is the square left of center, built from square4Rect.
SkiaSharp.SKPath square4Path = FocusAreaGraphics.Path9;
square4Path.Reset();
square4Path.MoveTo(square4Rect.Left, square4Rect.Top);
square4Path.LineTo(square4Rect.Right, square4Rect.Top);
square4Path.LineTo(square4Rect.Right, square4Rect.Bottom);
square4Path.LineTo(square4Rect.Left, square4Rect.Bottom);
square4Path.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(square4Path, paint);
}

//// Square 5
{
// This is the top-left cell of the ring, built from square5Rect.
SkiaSharp.SKPath square5Path = FocusAreaGraphics.Path10;
square5Path.Reset();
square5Path.MoveTo(square5Rect.Left, square5Rect.Top);
square5Path.LineTo(square5Rect.Right, square5Rect.Top);
square5Path.LineTo(square5Rect.Right, square5Rect.Bottom);
square5Path.LineTo(square5Rect.Left, square5Rect.Bottom);
square5Path.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(square5Path, paint);
}

//// Square 6
{
// This is the bottom-left cell of the ring, built from square6Rect.
SkiaSharp.SKPath square6Path = FocusAreaGraphics.Path11;
square6Path.Reset();
square6Path.MoveTo(square6Rect.Left, square6Rect.Top);
square6Path.LineTo(square6Rect.Right, square6Rect.Top);
square6Path.LineTo(square6Rect.Right, square6Rect.Bottom);
square6Path.LineTo(square6Rect.Left, square6Rect.Bottom);
square6Path.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(square6Path, paint);
}

//// Square 7
{
// This is the bottom-right cell of the ring, built from square7Rect.
SkiaSharp.SKPath square7Path = FocusAreaGraphics.Path12;
square7Path.Reset();
square7Path.MoveTo(square7Rect.Left, square7Rect.Top);
square7Path.LineTo(square7Rect.Right, square7Rect.Top);
square7Path.LineTo(square7Rect.Right, square7Rect.Bottom);
square7Path.LineTo(square7Rect.Left, square7Rect.Bottom);
square7Path.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(square7Path, paint);
}

//// Square 8
{
// This is the top-right cell of the ring, built from square8Rect.
SkiaSharp.SKPath square8Path = FocusAreaGraphics.Path13;
square8Path.Reset();
square8Path.MoveTo(square8Rect.Left, square8Rect.Top);
square8Path.LineTo(square8Rect.Right, square8Rect.Top);
square8Path.LineTo(square8Rect.Right, square8Rect.Bottom);
square8Path.LineTo(square8Rect.Left, square8Rect.Bottom);
square8Path.Close();

paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
canvas.DrawPath(square8Path, paint);
}

//// Square 9
{
// Despite its name, square9Path holds four separate contours, each started by MoveTo and ended by
// Close, so one DrawPath fills all four corner brackets. Every CubicTo has its control points on
// the same vertical or horizontal line as its end points, so each curve renders as a straight
// segment.
SkiaSharp.SKPath square9Path = FocusAreaGraphics.Path14;
square9Path.Reset();
square9Path.MoveTo(frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.20193f);
square9Path.LineTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.20193f);
square9Path.CubicTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.20193f, frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.28036f, frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.38f);
square9Path.LineTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.38f);
square9Path.CubicTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.25148f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.14667f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.14667f);
square9Path.LineTo(frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.14667f);
square9Path.CubicTo(frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.16503f, frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.18413f, frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.20193f);
square9Path.Close();
// This is the top-right bracket, mirroring the first across the vertical center. The bar spans x
// 0.61333 to 0.98667, and the arm between x 0.92583 and 0.98667 reaches down to y 0.38667.
square9Path.MoveTo(frame.Left + frame.Width * 0.61334f, frame.Top + frame.Height * 0.14667f);
square9Path.CubicTo(frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.14667f, frame.Left + frame.Width * 0.97651f, frame.Top + frame.Height * 0.14667f, frame.Left + frame.Width * 0.98646f, frame.Top + frame.Height * 0.14667f);
square9Path.CubicTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14668f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.25513f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.38667f);
square9Path.LineTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.38667f);
square9Path.CubicTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.28388f, frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.20193f, frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.20193f);
square9Path.LineTo(frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.20193f);
square9Path.CubicTo(frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.18413f, frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.16503f, frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.14667f);
square9Path.LineTo(frame.Left + frame.Width * 0.61334f, frame.Top + frame.Height * 0.14667f);
square9Path.Close();
square9Path.MoveTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.84636f);
square9Path.LineTo(frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.84667f);
square9Path.CubicTo(frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.8313f, frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.81192f, frame.Left + frame.Width * 0.61333f, frame.Top + frame.Height * 0.7914f);
square9Path.LineTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.7914f);
square9Path.CubicTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.7914f, frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.71298f, frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.61333f);
square9Path.LineTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.61333f);
square9Path.CubicTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.74185f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.84667f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.84667f);
square9Path.LineTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.84636f);
square9Path.Close();
// This is the bottom-left bracket. The arm between x 0.01333 and 0.07417 runs from y 0.60667 down
// to 0.84667, and the bar lies between y 0.7914 and 0.84667 out to x 0.38667.
square9Path.MoveTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.60667f);
square9Path.CubicTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.70945f, frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.7914f, frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.7914f);
square9Path.LineTo(frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.7914f);
square9Path.CubicTo(frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.81192f, frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.8313f, frame.Left + frame.Width * 0.38667f, frame.Top + frame.Height * 0.84667f);
square9Path.LineTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.84667f);
square9Path.CubicTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.84667f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.7382f, frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.60667f);
square9Path.LineTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.60667f);
square9Path.Close();

// The four bracket contours do not overlap, so the path's fill rule does not change which areas
// are filled. A single fill with the shared color covers all of them.
paint.Reset();
paint.IsAntialias = true;
paint.Style = SkiaSharp.SKPaintStyle.Fill;
paint.Color = fillColor;
// This is the last shape drawn. The paint and the fourteen paths stay in FocusAreaGraphics holding
// this call's settings and geometry until the next reset.
canvas.DrawPath(square9Path, paint);
}
}
}

}
}
