/*
 * Draws three white vector icons with SkiaSharp: a thermometer-like outline, a five-pointed star
 * with a soft drop shadow, and a card with a clipped corner plus black contact bars and a lower
 * black block. Each static method takes a canvas and a frame and places every point at frame.Left
 * or frame.Top plus a fraction of frame.Width or frame.Height, so the artwork stretches to
 * whatever frame is passed, even a non-square one. Paths and paints are taken from the
 * ShapeCache11, ShapeCache12 and ShapeCache13 holders and reset before use, which clears contours
 * and settings left by an earlier draw. Within each method the drawing order sets the layering,
 * with later shapes painted over earlier ones. The static Helpers import lets helper members be
 * called without qualification.
 */
using SkiaSharp;
using static SollaBex.Model.PaintCode.Helpers;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {

  /// <summary>
  /// Builds one path of three contours in ShapeCache11.Path11A and fills it white with
  /// antialiasing, using the cached Paint11. For a 70 x 70 frame at the origin the shape runs from
  /// y 0.5 to y 70, the stem spans x 28 to 42, and the round base is centred at (35, 54) with a
  /// radius of 16. A frame with zero width or height collapses every point onto one edge, so
  /// nothing visible is drawn.
  /// </summary>
  public static void drawWhiteBalance(SKCanvas canvas, SKRect frame)
  {
    //// General Declarations
    SKPaint paint = ShapeCache11.Paint11;

    //// Ellipse 2
    SKRect ellipse2Rect = new SKRect(frame.Left + 19.54f, frame.Top + 0.51f, frame.Left + 52.46f, frame.Top + 72f);

    //// Oval 1
    SKPath oval1Path = ShapeCache11.Path11A;
    // Empties whatever contours the cached path already holds, so the three contours below are its
    // only contents.
    oval1Path.Reset();
    // First contour: a narrow column with a rounded top, from x 0.44286 to 0.55714 and y 0.04286
    // to 0.39286 of the frame. It lies wholly inside the outline traced next and runs the opposite
    // way round, leftward across its top and down its left side.
    oval1Path.MoveTo(frame.Left + frame.Width * 0.50286f, frame.Top + frame.Height * 0.04286f);
    oval1Path.LineTo(frame.Left + frame.Width * 0.49714f, frame.Top + frame.Height * 0.04286f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.47477f, frame.Top + frame.Height * 0.04286f, frame.Left + frame.Width * 0.45479f, frame.Top + frame.Height * 0.05685f, frame.Left + frame.Width * 0.44714f, frame.Top + frame.Height * 0.07787f);
    oval1Path.LineTo(frame.Left + frame.Width * 0.4466f, frame.Top + frame.Height * 0.08007f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.44286f, frame.Top + frame.Height * 0.09141f, frame.Left + frame.Width * 0.44286f, frame.Top + frame.Height * 0.10399f, frame.Left + frame.Width * 0.44286f, frame.Top + frame.Height * 0.32734f);
    // The column ends in a flat bottom at 0.39286 of the height, with square lower corners.
    oval1Path.LineTo(frame.Left + frame.Width * 0.44286f, frame.Top + frame.Height * 0.39286f);
    oval1Path.LineTo(frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.39286f);
    oval1Path.LineTo(frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.12914f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.10399f, frame.Left + frame.Width * 0.55714f, frame.Top + frame.Height * 0.09141f, frame.Left + frame.Width * 0.55286f, frame.Top + frame.Height * 0.07787f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.54521f, frame.Top + frame.Height * 0.05685f, frame.Left + frame.Width * 0.52523f, frame.Top + frame.Height * 0.04286f, frame.Left + frame.Width * 0.50286f, frame.Top + frame.Height * 0.04286f);
    oval1Path.Close();
    // Second contour: the outer outline, traced clockwise on screen. It goes down the right edge
    // of the stem at x 0.6, around the round base, up the left edge at x 0.4 and over the rounded
    // top back to this point.
    oval1Path.MoveTo(frame.Left + frame.Width * 0.59251f, frame.Top + frame.Height * 0.06842f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.6f, frame.Top + frame.Height * 0.09211f, frame.Left + frame.Width * 0.6f, frame.Top + frame.Height * 0.11412f, frame.Left + frame.Width * 0.6f, frame.Top + frame.Height * 0.15813f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.6f, frame.Top + frame.Height * 0.15813f, frame.Left + frame.Width * 0.6f, frame.Top + frame.Height * 0.4645f, frame.Left + frame.Width * 0.6f, frame.Top + frame.Height * 0.56584f);
    // These four curves approximate a circle around (0.5, 0.77143) whose radius is 0.22857 of the
    // width horizontally and of the height vertically, so it is round only in a square frame. The
    // stem meets it at y 0.56584: in a square frame, (0.1, 0.20559) from the centre lies 0.2286
    // away, on the circle.
    oval1Path.CubicTo(frame.Left + frame.Width * 0.67612f, frame.Top + frame.Height * 0.60293f, frame.Left + frame.Width * 0.72857f, frame.Top + frame.Height * 0.68105f, frame.Left + frame.Width * 0.72857f, frame.Top + frame.Height * 0.77143f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.72857f, frame.Top + frame.Height * 0.89767f, frame.Left + frame.Width * 0.62624f, frame.Top + frame.Height * 1f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 1f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.37376f, frame.Top + frame.Height * 1f, frame.Left + frame.Width * 0.27143f, frame.Top + frame.Height * 0.89767f, frame.Left + frame.Width * 0.27143f, frame.Top + frame.Height * 0.77143f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.27143f, frame.Top + frame.Height * 0.68105f, frame.Left + frame.Width * 0.32388f, frame.Top + frame.Height * 0.60293f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.56584f);
    // These short curves stay at x 0.4 and move less than 0.01 of the height, so the left side
    // reads as one straight edge from the base up to y 0.07226.
    oval1Path.CubicTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.56333f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.56113f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55946f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55732f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55615f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55615f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.5572f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55824f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55926f);
    oval1Path.LineTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55615f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.40001f, frame.Top + frame.Height * 0.11281f, frame.Left + frame.Width * 0.40019f, frame.Top + frame.Height * 0.09152f, frame.Left + frame.Width * 0.40655f, frame.Top + frame.Height * 0.07226f);
    // The top narrows from the stem width to a rounded cap that reaches y 0.00714, above the inner
    // column's top at 0.04286. That leaves a band of about 0.036 of the height between the two
    // contours.
    oval1Path.LineTo(frame.Left + frame.Width * 0.40749f, frame.Top + frame.Height * 0.06842f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.4132f, frame.Top + frame.Height * 0.05274f, frame.Left + frame.Width * 0.42282f, frame.Top + frame.Height * 0.03929f, frame.Left + frame.Width * 0.43502f, frame.Top + frame.Height * 0.02903f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.45145f, frame.Top + frame.Height * 0.01521f, frame.Left + frame.Width * 0.47254f, frame.Top + frame.Height * 0.00714f, frame.Left + frame.Width * 0.495f, frame.Top + frame.Height * 0.00714f);
    oval1Path.LineTo(frame.Left + frame.Width * 0.505f, frame.Top + frame.Height * 0.00714f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.54415f, frame.Top + frame.Height * 0.00714f, frame.Left + frame.Width * 0.57912f, frame.Top + frame.Height * 0.03163f, frame.Left + frame.Width * 0.59251f, frame.Top + frame.Height * 0.06842f);
    oval1Path.Close();
    // Third contour: a sliver between x 0.4 and 0.40053 and y 0.55946 to 0.56584, at the left join
    // of stem and base; it adds at most a hairline of coverage.
    oval1Path.MoveTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55946f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.56157f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.5637f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.56584f);
    oval1Path.LineTo(frame.Left + frame.Width * 0.40053f, frame.Top + frame.Height * 0.56558f);
    oval1Path.CubicTo(frame.Left + frame.Width * 0.4002f, frame.Top + frame.Height * 0.56175f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55946f, frame.Left + frame.Width * 0.4f, frame.Top + frame.Height * 0.55946f);
    oval1Path.Close();
    // Reset drops any style, colour or effects left on the shared paint before the fill settings
    // are applied.
    paint.Reset();
    paint.IsAntialias = true;
    paint.Style = SKPaintStyle.Fill;
    paint.Color = ColorWhite;
    // SKPath fills by the nonzero winding rule unless told otherwise. Because the inner column
    // winds opposite to the outline, it is left unfilled and shows as a gap inside the white
    // shape.
    canvas.DrawPath(oval1Path, paint);
  }

  /// <summary>
  /// Draws the star twice: first as a blurred, offset silhouette recoloured to the shadow colour
  /// inside an offscreen layer, then as an opaque white fill at the unshifted position on top. The
  /// paint, path and shadow object all come from ShapeCache12.
  /// </summary>
  public static void drawContextStar(SKCanvas canvas, SKRect frame)
  {
    //// General Declarations
    SKPaint paint = ShapeCache12.Paint12A;

    //// Color Declarations
    SKColor myWhiteColor = ColorFromArgb(255, 255, 255, 255);
    // The shadow settings come from the cached Shadow12A through get, with ColorBlack and three 1f
    // arguments. The code below reads only its dx, dy and color, and lets it add its blur to a
    // paint.
    PaintCodeShadow shadowVar = ShapeCache12.Shadow12A.get(ColorBlack, 1f, 1f, 1f);


    //// Star
    //// Star Drawing
    SKRect starRect = new SKRect(frame.Left + (float)System.Math.Floor(frame.Width * 0.045f) + 0.5f, frame.Top + (float)System.Math.Floor(frame.Height * 0.065f) + 0.5f, frame.Left + (float)System.Math.Floor(frame.Width * 0.955f) + 0.5f, frame.Top + (float)System.Math.Floor(frame.Height * 0.975f) + 0.5f);
    // The cached path is reset so the ten star vertices are its only contour.
    SKPath starPath = ShapeCache12.Path12A;
    starPath.Reset();
    // Ten vertices alternate between outer tips and inner corners, clockwise from the top tip at
    // (0.5, 0.065). The x values pair around 0.5 (0.61772 with 0.38228, 0.93273 with 0.06727), so
    // the star is mirror-symmetric. In a 100 x 100 frame the tips fall at (50, 6.5), (93.3, 37.9),
    // (76.7, 88.8), (23.3, 88.8) and (6.7, 37.9).
    starPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.065f);
    starPath.LineTo(frame.Left + frame.Width * 0.61772f, frame.Top + frame.Height * 0.35797f);
    starPath.LineTo(frame.Left + frame.Width * 0.93273f, frame.Top + frame.Height * 0.3794f);
    starPath.LineTo(frame.Left + frame.Width * 0.69048f, frame.Top + frame.Height * 0.58189f);
    starPath.LineTo(frame.Left + frame.Width * 0.76744f, frame.Top + frame.Height * 0.8881f);
    starPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.72028f);
    starPath.LineTo(frame.Left + frame.Width * 0.23256f, frame.Top + frame.Height * 0.8881f);
    starPath.LineTo(frame.Left + frame.Width * 0.30952f, frame.Top + frame.Height * 0.58189f);
    starPath.LineTo(frame.Left + frame.Width * 0.06727f, frame.Top + frame.Height * 0.3794f);
    starPath.LineTo(frame.Left + frame.Width * 0.38228f, frame.Top + frame.Height * 0.35797f);
    starPath.LineTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.065f);
    starPath.Close();
    // The clone taken below starts from this reset state plus antialiasing, so its style is the
    // default fill and the silhouette is filled rather than stroked.
    paint.Reset();
    paint.IsAntialias = true;

    // Shadow Declarations
    SKPaint starShadowPaint = PaintWithAlpha(255);
    canvas.SaveLayer(starShadowPaint);
    // The silhouette is shifted by the shadow offset; a shadow with dx 1 and dy 1 would place it
    // one unit right of and one unit below the final star.
    canvas.Translate(shadowVar.dx, shadowVar.dy);
    SKPaint starBasePaint = paint.Clone();
    shadowVar.setBlurOfPaint(starBasePaint);
    // The silhouette is drawn before the blend mode changes, so it lands in the layer with normal
    // source-over blending. Its colour does not matter, because the next step keeps only its
    // alpha.
    canvas.DrawPath(starPath, starBasePaint);
    // The clone now carries SrcIn, and the nested layer saved with it is composited back that way.
    // Whatever that layer holds shows only where the blurred silhouette has alpha, scaled by that
    // alpha.
    starBasePaint.BlendMode = SKBlendMode.SrcIn;
    canvas.SaveLayer(starBasePaint);
    // Filling the nested layer with the shadow colour in Src mode replaces its pixels outright.
    // When it is restored, the silhouette takes on the shadow colour while keeping its soft,
    // blurred edge.
    canvas.DrawColor(shadowVar.color, SKBlendMode.Src);
    canvas.Restore();
    // The clone is owned by this method and is released once the nested layer has been restored;
    // the cached paint itself is not disposed.
    starBasePaint.Dispose();
    // Composites the recoloured shadow onto the canvas and returns the matrix to its state before
    // the translation.
    canvas.Restore();
    // The white star is drawn last and unshifted. It covers the shadow except where the offset
    // pushes it past the star's edges, which for positive dx and dy is along the lower right.
    paint.Style = SKPaintStyle.Fill;
    paint.Color = myWhiteColor;
    // This draw uses the cached paint, not the clone, so no blur or SrcIn applies here.
    canvas.DrawPath(starPath, paint);
  }

  /// <summary>
  /// Draws a white card outline with a cut top-right corner, then black contact bars in an upper
  /// panel and a white band over a black rounded block lower down. Each inner rectangle is derived
  /// from the snapped card rectangle, and each path's points are fractions of its own rectangle.
  /// Four paths and one paint come from ShapeCache13, and every path and paint setting is reset
  /// before use.
  /// </summary>
  public static void drawSdCardWhite(SKCanvas canvas, SKRect frame)
  {
    //// General Declarations
      SKPaint paint = ShapeCache13.Paint13;


    //// Color Declarations
    SKColor myWhiteColor = ColorFromArgb(255, 255, 255, 255);

    //// Group
    //// CardSlot
    //// CardSlot
    SKRect cardSlotRect = new SKRect(frame.Left + (float)System.Math.Floor(frame.Width * 0.12575f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.00599f + 0.5f), frame.Left + (float)System.Math.Floor(frame.Width * 0.87335f - 0.35f) + 0.85f, frame.Top + (float)System.Math.Floor(frame.Height * 0.98952f + 0.25f) + 0.25f);
    // cardSlotRect snaps each edge taken from a fraction of the frame: left and top are rounded
    // with Floor(x + 0.5), while right and bottom end on .85 and .25 past a whole number. For a
    // 100 x 100 frame at the origin: left Floor(12.575 + 0.5) = 13, top Floor(0.599 + 0.5) = 1,
    // right Floor(87.335 - 0.35) + 0.85 = 86.85, bottom Floor(98.952 + 0.25) + 0.25 = 99.25. That
    // gives a 73.85 x 98.25 rectangle.
    SKRect cardSlotCopyRect = new SKRect(cardSlotRect.Left, cardSlotRect.Top, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height + 0.25f) + 0.25f);
    // rectangleRect, which frames the card outline, reapplies the right and bottom snapping to
    // cardSlotRect's size. When frame.Left and frame.Top are whole numbers the width ends in .85
    // and the height in .25, so the same rectangle results: 13 + Floor(73.85 - 0.35) + 0.85 =
    // 86.85 and 1 + Floor(98.25 + 0.25) + 0.25 = 99.25.
    SKRect rectangleRect = new SKRect(cardSlotRect.Left, cardSlotRect.Top, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height + 0.25f) + 0.25f);
    SKRect rectangleCopyRect = new SKRect(cardSlotRect.Left, cardSlotRect.Top, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height + 0.25f) + 0.25f);

    // The cached path is reset so only the card outline is drawn from it.
    SKPath cardSlotPath = ShapeCache13.Path13A;
    cardSlotPath.Reset();
    // The outline starts on the top edge at 0.84174 of the width and runs left. The points at
    // 0.76357, 0.21004 and 0.12293 lie on the same line and add no visible corners.
    cardSlotPath.MoveTo(rectangleRect.Left + rectangleRect.Width * 0.84174f, rectangleRect.Top + 0f);
    cardSlotPath.LineTo(rectangleRect.Left + rectangleRect.Width * 0.76357f, rectangleRect.Top + 0f);
    cardSlotPath.LineTo(rectangleRect.Left + rectangleRect.Width * 0.21004f, rectangleRect.Top + 0f);
    cardSlotPath.LineTo(rectangleRect.Left + rectangleRect.Width * 0.12293f, rectangleRect.Top + 0f);
    cardSlotPath.LineTo(rectangleRect.Left + rectangleRect.Width * 0.03951f, rectangleRect.Top + 0f);
    // The top-left corner is rounded by two cubics spanning about 0.04 of the width and 0.03 of
    // the height.
    cardSlotPath.CubicTo(rectangleRect.Left + rectangleRect.Width * 0.02852f, rectangleRect.Top + 0f, rectangleRect.Left + rectangleRect.Width * 0.01922f, rectangleRect.Top + rectangleRect.Height * 0.00286f, rectangleRect.Left + rectangleRect.Width * 0.01149f, rectangleRect.Top + rectangleRect.Height * 0.00862f);
    cardSlotPath.CubicTo(rectangleRect.Left + rectangleRect.Width * 0.00383f, rectangleRect.Top + rectangleRect.Height * 0.01439f, rectangleRect.Left + 0f, rectangleRect.Top + rectangleRect.Height * 0.02137f, rectangleRect.Left + 0f, rectangleRect.Top + rectangleRect.Height * 0.02946f);
    // The left edge runs straight down to 0.97054 of the height, where the bottom-left rounding
    // begins.
    cardSlotPath.LineTo(rectangleRect.Left + 0f, rectangleRect.Top + rectangleRect.Height * 0.97054f);
    cardSlotPath.CubicTo(rectangleRect.Left + 0f, rectangleRect.Top + rectangleRect.Height * 0.97165f, rectangleRect.Left + rectangleRect.Width * 0.00007f, rectangleRect.Top + rectangleRect.Height * 0.97271f, rectangleRect.Left + rectangleRect.Width * 0.00021f, rectangleRect.Top + rectangleRect.Height * 0.97371f);
    cardSlotPath.CubicTo(rectangleRect.Left + rectangleRect.Width * 0.00113f, rectangleRect.Top + rectangleRect.Height * 0.98048f, rectangleRect.Left + rectangleRect.Width * 0.00489f, rectangleRect.Top + rectangleRect.Height * 0.98635f, rectangleRect.Left + rectangleRect.Width * 0.01149f, rectangleRect.Top + rectangleRect.Height * 0.99133f);
    cardSlotPath.CubicTo(rectangleRect.Left + rectangleRect.Width * 0.01922f, rectangleRect.Top + rectangleRect.Height * 0.99709f, rectangleRect.Left + rectangleRect.Width * 0.02859f, rectangleRect.Top + rectangleRect.Height, rectangleRect.Left + rectangleRect.Width * 0.03951f, rectangleRect.Top + rectangleRect.Height);
    // The bottom edge stops 0.03951 short of the right side, mirroring the left corner's rounding.
    cardSlotPath.LineTo(rectangleRect.Left + rectangleRect.Width * 0.96049f, rectangleRect.Top + rectangleRect.Height);
    cardSlotPath.CubicTo(rectangleRect.Left + rectangleRect.Width * 0.97141f, rectangleRect.Top + rectangleRect.Height, rectangleRect.Left + rectangleRect.Width * 0.98071f, rectangleRect.Top + rectangleRect.Height * 0.99709f, rectangleRect.Left + rectangleRect.Width * 0.98837f, rectangleRect.Top + rectangleRect.Height * 0.99133f);
    cardSlotPath.CubicTo(rectangleRect.Left + rectangleRect.Width * 0.99511f, rectangleRect.Top + rectangleRect.Height * 0.98635f, rectangleRect.Left + rectangleRect.Width * 0.99887f, rectangleRect.Top + rectangleRect.Height * 0.98048f, rectangleRect.Left + rectangleRect.Width * 0.99979f, rectangleRect.Top + rectangleRect.Height * 0.97371f);
    cardSlotPath.CubicTo(rectangleRect.Left + rectangleRect.Width * 0.99993f, rectangleRect.Top + rectangleRect.Height * 0.97271f, rectangleRect.Left + rectangleRect.Width, rectangleRect.Top + rectangleRect.Height * 0.97165f, rectangleRect.Left + rectangleRect.Width, rectangleRect.Top + rectangleRect.Height * 0.97054f);
    // The right edge rises only to 0.11801 of the height; a straight diagonal back to the start
    // then cuts off the top-right corner. In the 73.85 x 98.25 example the cut spans about 11.7
    // across and 11.6 down.
    cardSlotPath.LineTo(rectangleRect.Left + rectangleRect.Width, rectangleRect.Top + rectangleRect.Height * 0.11801f);
    cardSlotPath.LineTo(rectangleRect.Left + rectangleRect.Width * 0.84174f, rectangleRect.Top + 0f);
    cardSlotPath.Close();
    // The fill uses a freshly reset paint, so only antialiasing, fill style and the opaque white
    // colour apply.
    paint.Reset();
    paint.IsAntialias = true;
    paint.Style = SKPaintStyle.Fill;
    paint.Color = myWhiteColor;
    canvas.DrawPath(cardSlotPath, paint);

    // A second reset clears the fill settings before the stroke. A 1-unit white stroke is centred
    // on the path, so it widens the white shape by half a unit on every side.
    paint.Reset();
    paint.IsAntialias = true;
    paint.StrokeWidth = 1f;
    canvas.Save();
    paint.Style = SKPaintStyle.Stroke;
    paint.Color = myWhiteColor;
    canvas.DrawPath(cardSlotPath, paint);
    canvas.Restore();

    //// DataPanel
    //// A White Fill Drawing
    SKRect aWhiteFillRect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.12735f - 0.4f) + 0.9f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.06849f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.87185f - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.29041f - 0.2f) + 0.7f);
    SKRect shadowRect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.12735f - 0.4f) + 0.9f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.06849f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.87185f - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.29041f - 0.2f) + 0.7f);
    SKRect shadowInteriorRect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.12735f - 0.4f) + 0.9f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.06849f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.87185f - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.29041f - 0.2f) + 0.7f);
    SKRect shadow2Rect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.12735f - 0.4f) + 0.9f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.06849f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.87185f - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.29041f - 0.2f) + 0.7f);
    SKRect shadowInterior2Rect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.12735f - 0.4f) + 0.9f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.06849f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.87185f - 0.35f) + 0.85f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.29041f - 0.2f) + 0.7f);
    SKPath aWhiteFillPath = ShapeCache13.Path13B;
    // Reset clears the cached path so the five bar contours below are its only contents.
    aWhiteFillPath.Reset();
    // Five closed contours follow, each a bar about 0.135 of the panel wide with rounded corners.
    // Their left edges at 0.86511, 0.43256, 0.64883, 0.21628 and 0 step by about 0.216, so the
    // bars are evenly spaced although they are not built left to right. This first, rightmost bar
    // starts at 0.28646 of the panel height instead of the top, so it is shorter than the others.
    aWhiteFillPath.MoveTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.89678f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.28646f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.8757f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.28646f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.86511f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.31296f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.86511f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.3662f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.86511f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.86511f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.8757f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.89678f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.96843f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.98951f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.3662f);
    // Both control points of this curve sit at the corner point itself, so this top-right corner
    // is much tighter than the bar's other rounded corners.
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.28646f, shadowInterior2Rect.Left + shadowInterior2Rect.Width, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.28646f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.96843f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.28646f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.89678f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.28646f);
    aWhiteFillPath.Close();
    // The second contour is the middle bar, from 0.43256 to 0.56744 of the panel width and running
    // the full panel height.
    aWhiteFillPath.MoveTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.46422f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.44314f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.43256f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.43256f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.43256f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.43256f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.44314f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.46422f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.53587f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.55695f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.56744f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.56744f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.56744f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.56744f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.55695f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.53587f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.46422f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.Close();
    // The third contour is the bar from 0.64883 to 0.78372; it starts on its right edge near the
    // top rather than at a corner.
    aWhiteFillPath.MoveTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.78372f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.78372f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.77323f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.75215f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.6805f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.65942f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.64883f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.64883f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.64883f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.64883f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.65942f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.6805f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.75215f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.77323f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.78372f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.78372f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.78372f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.Close();
    // The fourth contour is the bar from 0.21628 to 0.35117, starting at the lower end of its
    // right edge.
    aWhiteFillPath.MoveTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.35117f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.35117f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.35117f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.34067f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.3196f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.24794f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.22686f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.21628f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.21628f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.21628f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.21628f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.22686f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.24794f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.3196f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.34067f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.35117f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.35117f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.Close();
    // The fifth contour is the leftmost bar, flush with the panel's left edge and ending at
    // 0.13489 of its width.
    aWhiteFillPath.MoveTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.03167f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.01059f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + 0f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + 0f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + 0f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + 0f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.01059f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.03167f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.10332f, shadowInterior2Rect.Top + shadowInterior2Rect.Height);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.1244f, shadowInterior2Rect.Top + shadowInterior2Rect.Height, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.13489f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.97326f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.13489f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.92003f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.13489f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.07973f);
    aWhiteFillPath.CubicTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.13489f, shadowInterior2Rect.Top + shadowInterior2Rect.Height * 0.0265f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.1244f, shadowInterior2Rect.Top + 0f, shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.10332f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.LineTo(shadowInterior2Rect.Left + shadowInterior2Rect.Width * 0.03167f, shadowInterior2Rect.Top + 0f);
    aWhiteFillPath.Close();
    // Filled with ColorBlack after the white card, so the bars appear as dark stripes on it.
    paint.Reset();
    paint.IsAntialias = true;
    paint.Style = SKPaintStyle.Fill;
    paint.Color = ColorBlack;
    canvas.DrawPath(aWhiteFillPath, paint);

    //// BottomNotch
    //// BottomNotchFillNew Drawing
    SKRect bottomNotchFillNewRect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.11574f + 0.05f) + 0.45f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.36073f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.88546f - 0.05f) + 0.55f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.90928f + 0.15f) + 0.35f);
    // This rectangle, computed with the same formula, frames both notch paths, so the white band
    // and the black block share one coordinate system and meet exactly.
    SKRect notchFillNewMinusSkRect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.11574f + 0.05f) + 0.45f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.36073f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.88546f - 0.05f) + 0.55f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.90928f + 0.15f) + 0.35f);
    SKRect notchInteriorRect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.11574f + 0.05f) + 0.45f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.36073f + 0.25f) + 0.25f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.88546f - 0.05f) + 0.55f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.56666f + 0.43f) + 0.07f);
    SKPath bottomNotchFillNewPath = ShapeCache13.Path13C;
    // Reset clears the cached path before the white band is traced.
    bottomNotchFillNewPath.Reset();
    // The white shape covers the top 0.37541 of the notch rectangle, about 20.3 units in the
    // example, with a barely rounded top-left corner and a square top-right.
    bottomNotchFillNewPath.MoveTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.37541f);
    bottomNotchFillNewPath.LineTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.99972f, notchFillNewMinusSkRect.Top + 0f);
    bottomNotchFillNewPath.LineTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.00037f, notchFillNewMinusSkRect.Top + 0f);
    bottomNotchFillNewPath.CubicTo(notchFillNewMinusSkRect.Left + 0f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.00316f, notchFillNewMinusSkRect.Left + 0f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.00316f, notchFillNewMinusSkRect.Left + 0f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.00766f);
    bottomNotchFillNewPath.LineTo(notchFillNewMinusSkRect.Left + 0f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.37541f);
    bottomNotchFillNewPath.LineTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.37541f);
    bottomNotchFillNewPath.Close();
    // The band is filled with ColorWhite on a freshly reset paint, after the black bars and before
    // the black block.
    paint.Reset();
    paint.IsAntialias = true;
    paint.Style = SKPaintStyle.Fill;
    paint.Color = ColorWhite;
    canvas.DrawPath(bottomNotchFillNewPath, paint);

    //// BottomNotchLineNew Drawing
    SKRect bottomNotchLineNewRect = new SKRect(cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.11574f + 0.05f) + 0.45f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.56666f + 0.43f) + 0.07f, cardSlotRect.Left + (float)System.Math.Floor(cardSlotRect.Width * 0.88546f - 0.05f) + 0.55f, cardSlotRect.Top + (float)System.Math.Floor(cardSlotRect.Height * 0.90928f + 0.15f) + 0.35f);
    // Reset clears the second cached notch path before the black block is traced.
    SKPath bottomNotchLineNewPath = ShapeCache13.Path13D;
    bottomNotchLineNewPath.Reset();
    // The black block begins at y 0.37541 of the same rectangle, exactly where the white band
    // ends, and runs to its bottom edge. Its lower corners are rounded over about 0.074 of the
    // width; in the example it spans y 56.56 to 90.35, with corners about 4.2 units wide.
    bottomNotchLineNewPath.MoveTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.02158f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.97749f);
    bottomNotchLineNewPath.CubicTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.03606f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.99253f, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.0534f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.07379f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height);
    bottomNotchLineNewPath.LineTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.92621f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height);
    bottomNotchLineNewPath.CubicTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.9466f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.96394f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.99253f, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.97833f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.97749f);
    bottomNotchLineNewPath.CubicTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.99281f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.96256f, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.94455f, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.92339f);
    // The right edge rises to the shared boundary, and the straight top edge runs back left along
    // the line where the white band stops.
    bottomNotchLineNewPath.LineTo(notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.37541f);
    bottomNotchLineNewPath.LineTo(notchFillNewMinusSkRect.Left + 0f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.37541f);
    bottomNotchLineNewPath.LineTo(notchFillNewMinusSkRect.Left + 0f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.92339f);
    bottomNotchLineNewPath.CubicTo(notchFillNewMinusSkRect.Left + 0f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.94455f, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.00719f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.96256f, notchFillNewMinusSkRect.Left + notchFillNewMinusSkRect.Width * 0.02158f, notchFillNewMinusSkRect.Top + notchFillNewMinusSkRect.Height * 0.97749f);
    bottomNotchLineNewPath.Close();
    // Filled with ColorBlack last, so the block sits above the white card and the white band.
    paint.Reset();
    paint.IsAntialias = true;
    paint.Style = SKPaintStyle.Fill;
    paint.Color = ColorBlack;
    canvas.DrawPath(bottomNotchLineNewPath, paint);
  }

}
}
