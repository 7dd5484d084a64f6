/*
 * Draws three vector graphics onto a SkiaSharp canvas: a carousel background of light grey
 * triangle markers plus two bracket frames, and two button icons whose fill colour switches on a
 * highlight flag. The carousel uses fixed pixel coordinates and only moves its markers
 * horizontally from bracket counts and a spacing value. The icons compute every point as
 * frame.Left + frame.Width * fraction (and likewise for y), so they scale with whatever rectangle
 * the caller passes. Each method takes a paint and preallocated paths from its own static cache on
 * the class, resets every path before rebuilding it and resets the paint before every fill, so
 * nothing carries over between draws. Because those cached objects are shared statics, two draws
 * running at once through the same cache would rebuild the same path and paint objects.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
  public partial class SybeRelStyleKit
  {
    /// <summary>
    /// Draws a fixed central marker pair, then four pairs on each side at offsets derived from
    /// exposureBracket, then one path holding both bracket frames. Each pair is an up-pointing
    /// triangle near y 142 and a down-pointing triangle near y 2. A marker whose count test fails
    /// is not skipped: its position falls back to centerPosition, so it is still drawn, stacked
    /// near the central pair. Counts are compared as floats, so 0.5 already shows the first marker
    /// on that side. An exposureBracket of 0 puts every marker at the centre.
    /// </summary>
    public static void drawCarouselBackground(
      SKCanvas canvas,
      float exposureBracket,
      float numNegativeBrackets,
      float numPositiveBrackets)
    {
      SKPaint primaryPaint = SybeRelStyleKit.LargePathCache.PrimaryPaint;
      // Opaque light grey, the only colour used anywhere in this method.
      SKColor colorFromArgb = Helpers.ColorFromArgb(byte.MaxValue, 200, 200, 200);
      // Base x for every translated marker; adding the 2 used in each Translate and the 15.75 apex
      // offset gives 332, the apex x of the fixed central triangle.
      float centerPosition = 314.25f;
      // Worked example with exposureBracket 1 and numNegativeBrackets 2: negative1 = 314.25 -
      // 103.25 = 211, negative2 = 314.25 - 212 = 102.25, and negative3 and negative4 stay at
      // 314.25 because 2 > 2 and 2 > 3 are false. The first offset uses 103.25 while the others
      // use multiples of 106, so the gaps between positions are 103.25, 108.75, 106 and 106.
      float negative4Position = numNegativeBrackets > 3f ? centerPosition - exposureBracket * 4f * 106f : centerPosition;
      float negative1Position = numNegativeBrackets > 0f ? centerPosition - exposureBracket * 103.25f : centerPosition;
      float positive3Position = numPositiveBrackets > 2f ? centerPosition + exposureBracket * 3f * 106f : centerPosition;
      float negative3Position = numNegativeBrackets > 2f ? centerPosition - exposureBracket * 3f * 106f : centerPosition;
      float positive4Position = numPositiveBrackets > 3f ? centerPosition + exposureBracket * 4f * 106f : centerPosition;
      float positive2Position = numPositiveBrackets > 1f ? centerPosition + exposureBracket * 2f * 106f : centerPosition;
      float negative2Position = numNegativeBrackets > 1f ? centerPosition - exposureBracket * 2f * 106f : centerPosition;
      float positive1Position = numPositiveBrackets > 0f ? centerPosition + exposureBracket * 103.25f : centerPosition;
      // Central bottom marker: a triangle with its apex up at (332, 144) and its base from 318.36
      // to 345.64 at y 165, drawn in absolute coordinates with no translation.
      SKPath firstPath = SybeRelStyleKit.LargePathCache.FirstPath;
      // The cached path keeps its contours from the previous call; without Reset each call would
      // append another copy of the triangle.
      firstPath.Reset();
      firstPath.MoveTo(332f, 144f);
      firstPath.LineTo(345.64f, 165f);
      firstPath.LineTo(318.36f, 165f);
      firstPath.LineTo(332f, 144f);
      firstPath.Close();
      // The shared paint may hold settings from an earlier fill or another method using this
      // cache, so it is reset and fully reconfigured before each draw.
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(firstPath, primaryPaint);
      // Central top marker: a down-pointing triangle 28 wide with its tip at (332, 21.52).
      SKPath secondPath = SybeRelStyleKit.LargePathCache.SecondPath;
      secondPath.Reset();
      secondPath.MoveTo(318f, 2f);
      secondPath.LineTo(346f, 2f);
      secondPath.LineTo(332f, 21.52f);
      secondPath.LineTo(318f, 2f);
      secondPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(secondPath, primaryPaint);
      // Each translated marker is wrapped in Save and Restore so the translation is undone before
      // the next one; otherwise the offsets would add up and every later marker would drift
      // further.
      canvas.Save();
      canvas.Translate(negative1Position + 2f, 142f);
      // Local triangle shape shared by all bottom markers: apex at x 15.75, base from 2.11 to
      // 29.39, 21 tall. With negative1Position 211 its apex lands at 211 + 2 + 15.75 = 228.75.
      SKPath thirdPath = SybeRelStyleKit.LargePathCache.ThirdPath;
      thirdPath.Reset();
      thirdPath.MoveTo(15.75f, 0.0f);
      thirdPath.LineTo(29.39f, 21f);
      thirdPath.LineTo(2.11f, 21f);
      thirdPath.LineTo(15.75f, 0.0f);
      thirdPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(thirdPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // The top markers use a down-pointing triangle 28 wide and 19.28 tall with its corner at the
      // translated origin.
      canvas.Translate(negative1Position + 2f, 2f);
      SKPath fourthPath = SybeRelStyleKit.LargePathCache.FourthPath;
      fourthPath.Reset();
      fourthPath.MoveTo(0.0f, 0.0f);
      fourthPath.LineTo(28f, 0.0f);
      fourthPath.LineTo(14f, 19.28f);
      fourthPath.LineTo(0.0f, 0.0f);
      fourthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(fourthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // First positive-side pair, mirroring the negative pair to the right of centre by the same
      // 103.25 step.
      canvas.Translate(positive1Position + 2f, 142f);
      SKPath fifthPath = SybeRelStyleKit.LargePathCache.FifthPath;
      fifthPath.Reset();
      fifthPath.MoveTo(15.75f, 0.0f);
      fifthPath.LineTo(29.39f, 21f);
      fifthPath.LineTo(2.11f, 21f);
      fifthPath.LineTo(15.75f, 0.0f);
      fifthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(fifthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // This top marker and the later outer ones are translated to y 3, one pixel lower than the y
      // 2 used for the first negative pair and the central one.
      canvas.Translate(positive1Position + 2f, 3f);
      SKPath sixthPath = SybeRelStyleKit.LargePathCache.SixthPath;
      sixthPath.Reset();
      sixthPath.MoveTo(0.0f, 0.0f);
      sixthPath.LineTo(28f, 0.0f);
      sixthPath.LineTo(14f, 19.28f);
      sixthPath.LineTo(0.0f, 0.0f);
      sixthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(sixthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // Second positive pair at 2 × 106 = 212 to the right of centre, shown when
      // numPositiveBrackets exceeds 1.
      canvas.Translate(positive2Position + 2f, 142f);
      SKPath seventhPath = SybeRelStyleKit.LargePathCache.SeventhPath;
      seventhPath.Reset();
      seventhPath.MoveTo(15.75f, 0.0f);
      seventhPath.LineTo(29.39f, 21f);
      seventhPath.LineTo(2.11f, 21f);
      seventhPath.LineTo(15.75f, 0.0f);
      seventhPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(seventhPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      canvas.Translate(positive2Position + 2f, 3f);
      SKPath eighthPath = SybeRelStyleKit.LargePathCache.EighthPath;
      eighthPath.Reset();
      eighthPath.MoveTo(0.0f, 0.0f);
      eighthPath.LineTo(28f, 0.0f);
      eighthPath.LineTo(14f, 19.28f);
      eighthPath.LineTo(0.0f, 0.0f);
      eighthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(eighthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // Second negative pair at 212 left of centre, shown when numNegativeBrackets exceeds 1.
      canvas.Translate(negative2Position + 2f, 142f);
      SKPath ninthPath = SybeRelStyleKit.LargePathCache.NinthPath;
      ninthPath.Reset();
      ninthPath.MoveTo(15.75f, 0.0f);
      ninthPath.LineTo(29.39f, 21f);
      ninthPath.LineTo(2.11f, 21f);
      ninthPath.LineTo(15.75f, 0.0f);
      ninthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(ninthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      canvas.Translate(negative2Position + 2f, 2f);
      SKPath tenthPath = SybeRelStyleKit.LargePathCache.TenthPath;
      tenthPath.Reset();
      tenthPath.MoveTo(0.0f, 0.0f);
      tenthPath.LineTo(28f, 0.0f);
      tenthPath.LineTo(14f, 19.28f);
      tenthPath.LineTo(0.0f, 0.0f);
      tenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(tenthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // Third positive pair at 318 right of centre, shown when numPositiveBrackets exceeds 2.
      canvas.Translate(positive3Position + 2f, 142f);
      SKPath eleventhPath = SybeRelStyleKit.LargePathCache.EleventhPath;
      eleventhPath.Reset();
      eleventhPath.MoveTo(15.75f, 0.0f);
      eleventhPath.LineTo(29.39f, 21f);
      eleventhPath.LineTo(2.11f, 21f);
      eleventhPath.LineTo(15.75f, 0.0f);
      eleventhPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(eleventhPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      canvas.Translate(positive3Position + 2f, 3f);
      SKPath twelfthPath = SybeRelStyleKit.LargePathCache.TwelfthPath;
      twelfthPath.Reset();
      twelfthPath.MoveTo(0.0f, 0.0f);
      twelfthPath.LineTo(28f, 0.0f);
      twelfthPath.LineTo(14f, 19.28f);
      twelfthPath.LineTo(0.0f, 0.0f);
      twelfthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(twelfthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // Third negative pair at 318 left of centre; its bottom triangle sits at y 143, one pixel
      // below the inner pairs.
      canvas.Translate(negative3Position + 2f, 143f);
      SKPath thirteenthPath = SybeRelStyleKit.LargePathCache.ThirteenthPath;
      thirteenthPath.Reset();
      thirteenthPath.MoveTo(15.75f, 0.0f);
      thirteenthPath.LineTo(29.39f, 21f);
      thirteenthPath.LineTo(2.11f, 21f);
      thirteenthPath.LineTo(15.75f, 0.0f);
      thirteenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(thirteenthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      canvas.Translate(negative3Position + 2f, 3f);
      SKPath fourteenthPath = SybeRelStyleKit.LargePathCache.FourteenthPath;
      fourteenthPath.Reset();
      fourteenthPath.MoveTo(0.0f, 0.0f);
      fourteenthPath.LineTo(28f, 0.0f);
      fourteenthPath.LineTo(14f, 19.28f);
      fourteenthPath.LineTo(0.0f, 0.0f);
      fourteenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(fourteenthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // Fourth positive pair at 424 right of centre, shown when numPositiveBrackets exceeds 3.
      canvas.Translate(positive4Position + 2f, 142f);
      SKPath fifteenthPath = SybeRelStyleKit.LargePathCache.FifteenthPath;
      fifteenthPath.Reset();
      fifteenthPath.MoveTo(15.75f, 0.0f);
      fifteenthPath.LineTo(29.39f, 21f);
      fifteenthPath.LineTo(2.11f, 21f);
      fifteenthPath.LineTo(15.75f, 0.0f);
      fifteenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(fifteenthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      canvas.Translate(positive4Position + 2f, 3f);
      SKPath sixteenthPath = SybeRelStyleKit.LargePathCache.SixteenthPath;
      sixteenthPath.Reset();
      sixteenthPath.MoveTo(0.0f, 0.0f);
      sixteenthPath.LineTo(28f, 0.0f);
      sixteenthPath.LineTo(14f, 19.28f);
      sixteenthPath.LineTo(0.0f, 0.0f);
      sixteenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(sixteenthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      // Fourth negative pair at 424 left of centre, also with its bottom triangle at y 143.
      canvas.Translate(negative4Position + 2f, 143f);
      SKPath seventeenthPath = SybeRelStyleKit.LargePathCache.SeventeenthPath;
      seventeenthPath.Reset();
      seventeenthPath.MoveTo(15.75f, 0.0f);
      seventeenthPath.LineTo(29.39f, 21f);
      seventeenthPath.LineTo(2.11f, 21f);
      seventeenthPath.LineTo(15.75f, 0.0f);
      seventeenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(seventeenthPath, primaryPaint);
      canvas.Restore();
      canvas.Save();
      canvas.Translate(negative4Position + 2f, 3f);
      SKPath eighteenthPath = SybeRelStyleKit.LargePathCache.EighteenthPath;
      eighteenthPath.Reset();
      eighteenthPath.MoveTo(0.0f, 0.0f);
      eighteenthPath.LineTo(28f, 0.0f);
      eighteenthPath.LineTo(14f, 19.28f);
      eighteenthPath.LineTo(0.0f, 0.0f);
      eighteenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(eighteenthPath, primaryPaint);
      canvas.Restore();
      // Two closed subpaths in one path, filled in a single draw: a right bracket spanning x 636
      // to 662 and a left bracket spanning x 2 to 28, both from y 22 to 142. Their vertical bars
      // are 2.2 wide (662 - 659.8, 4.2 - 2) and their arms 2.86 tall (24.86 - 22). They do not
      // depend on any parameter. Each CubicTo has its control points on the line between its end
      // points, so it draws a straight edge.
      SKPath nineteenthPath = SybeRelStyleKit.LargePathCache.NineteenthPath;
      nineteenthPath.Reset();
      nineteenthPath.MoveTo(662f, 22f);
      nineteenthPath.CubicTo(662f, 22f, 662f, 142f, 662f, 142f);
      nineteenthPath.LineTo(636f, 142f);
      nineteenthPath.CubicTo(636f, 141.09f, 636f, 140.14f, 636f, 139.14f);
      nineteenthPath.LineTo(659.8f, 139.14f);
      nineteenthPath.LineTo(659.8f, 24.86f);
      nineteenthPath.LineTo(636f, 24.86f);
      nineteenthPath.CubicTo(636f, 23.87f, 636f, 22.91f, 636f, 22f);
      nineteenthPath.LineTo(662f, 22f);
      nineteenthPath.Close();
      nineteenthPath.MoveTo(28f, 24.86f);
      nineteenthPath.LineTo(4.2f, 24.86f);
      nineteenthPath.LineTo(4.2f, 139.14f);
      nineteenthPath.LineTo(28f, 139.14f);
      nineteenthPath.CubicTo(28f, 140.14f, 28f, 141.09f, 28f, 142f);
      nineteenthPath.LineTo(2f, 142f);
      nineteenthPath.LineTo(2f, 22f);
      nineteenthPath.LineTo(28f, 22f);
      nineteenthPath.CubicTo(28f, 22.91f, 28f, 23.87f, 28f, 24.86f);
      nineteenthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = colorFromArgb;
      canvas.DrawPath(nineteenthPath, primaryPaint);
    }

    /// <summary>
    /// Draws a ring with a diagonal bar running from its lower right, all scaled to frame, in
    /// translucent blue when buttonHighlighted is true and opaque white otherwise. Only the
    /// highlighted state adds an underline bar along the bottom of the frame, always in the blue.
    /// </summary>
    public static void drawFocusStack(SKCanvas canvas, SKRect frame, bool buttonHighlighted)
    {
      SKPaint primaryPaint = SybeRelStyleKit.SmallPathCache.PrimaryPaint;
      SKColor highlightColor = Helpers.ColorFromArgb(200, 0, 90, 220);
      SKColor normalColor = Helpers.ColorFromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
      SKColor fillColor = buttonHighlighted ? highlightColor : normalColor;
      // Diagonal bar: a thin quadrilateral from about (0.5, 0.5) to (0.9, 0.9) of the frame. The
      // contour is never closed, but a fill closes it implicitly, so it still paints a solid
      // shape.
      SKPath firstPath = SybeRelStyleKit.SmallPathCache.FirstPath;
      firstPath.Reset();
      firstPath.MoveTo(frame.Left + frame.Width * 0.505f, frame.Top + frame.Height * 0.545f);
      firstPath.LineTo(frame.Left + frame.Width * 0.555f, frame.Top + frame.Height * 0.495f);
      firstPath.LineTo(frame.Left + frame.Width * 0.905f, frame.Top + frame.Height * 0.845f);
      firstPath.LineTo(frame.Left + frame.Width * 0.855f, frame.Top + frame.Height * 0.895f);
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(firstPath, primaryPaint);
      // Two circles around (0.365, 0.355) of the frame: an inner one of radius 0.205 traced top,
      // left, bottom, right, and an outer one of radius 0.245 traced right, bottom, left, top.
      // Because they wind in opposite directions, the inner disc stays empty under either nonzero
      // or even-odd filling, leaving a ring 0.04 of the frame thick.
      SKPath secondPath = SybeRelStyleKit.SmallPathCache.SecondPath;
      secondPath.Reset();
      secondPath.MoveTo(frame.Left + frame.Width * 0.365f, frame.Top + frame.Height * 0.15f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.33163f, frame.Top + frame.Height * 0.15f, frame.Left + frame.Width * 0.30012f, frame.Top + frame.Height * 0.15797f, frame.Left + frame.Width * 0.27227f, frame.Top + frame.Height * 0.17212f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.20565f, frame.Top + frame.Height * 0.20597f, frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.27515f, frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.355f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.46822f, frame.Left + frame.Width * 0.25178f, frame.Top + frame.Height * 0.56f, frame.Left + frame.Width * 0.365f, frame.Top + frame.Height * 0.56f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.47822f, frame.Top + frame.Height * 0.56f, frame.Left + frame.Width * 0.57f, frame.Top + frame.Height * 0.46822f, frame.Left + frame.Width * 0.57f, frame.Top + frame.Height * 0.355f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.57f, frame.Top + frame.Height * 0.24178f, frame.Left + frame.Width * 0.47822f, frame.Top + frame.Height * 0.15f, frame.Left + frame.Width * 0.365f, frame.Top + frame.Height * 0.15f);
      secondPath.Close();
      secondPath.MoveTo(frame.Left + frame.Width * 0.61f, frame.Top + frame.Height * 0.355f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.61f, frame.Top + frame.Height * 0.49031f, frame.Left + frame.Width * 0.50031f, frame.Top + frame.Height * 0.6f, frame.Left + frame.Width * 0.365f, frame.Top + frame.Height * 0.6f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.22969f, frame.Top + frame.Height * 0.6f, frame.Left + frame.Width * 0.12f, frame.Top + frame.Height * 0.49031f, frame.Left + frame.Width * 0.12f, frame.Top + frame.Height * 0.355f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.12f, frame.Top + frame.Height * 0.26463f, frame.Left + frame.Width * 0.16893f, frame.Top + frame.Height * 0.18568f, frame.Left + frame.Width * 0.24175f, frame.Top + frame.Height * 0.14321f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.27795f, frame.Top + frame.Height * 0.1221f, frame.Left + frame.Width * 0.32006f, frame.Top + frame.Height * 0.11f, frame.Left + frame.Width * 0.365f, frame.Top + frame.Height * 0.11f);
      secondPath.CubicTo(frame.Left + frame.Width * 0.50031f, frame.Top + frame.Height * 0.11f, frame.Left + frame.Width * 0.61f, frame.Top + frame.Height * 0.21969f, frame.Left + frame.Width * 0.61f, frame.Top + frame.Height * 0.355f);
      secondPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(secondPath, primaryPaint);
      // Without the highlight the icon is finished; the underline below is drawn only in the
      // highlighted state.
      if (!buttonHighlighted)
        return;
      // Each edge is rounded to a whole pixel offset from the frame origin using Floor(x + 0.5).
      // For a 106 by 106 frame at the origin: left Floor(5.00002 + 0.5) = 5, top Floor(100.99998 +
      // 0.5) = 101, right Floor(100.0004 + 0.5) = 100, bottom Floor(103.0002 + 0.5) = 103, giving
      // a 95 by 2 bar. On a very small frame the edges can round to the same value, and the bar
      // then has no area.
      SKRect underlineRect = new SKRect(frame.Left + (float) Math.Floor((double) (frame.Width * 0.04717f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.95283f + 0.5f)), frame.Left + (float) Math.Floor((double) (frame.Width * 0.9434f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.9717f + 0.5f)));
      SKPath thirdPath = SybeRelStyleKit.SmallPathCache.ThirdPath;
      thirdPath.Reset();
      thirdPath.MoveTo(underlineRect.Left, underlineRect.Top);
      thirdPath.LineTo(underlineRect.Right, underlineRect.Top);
      thirdPath.LineTo(underlineRect.Right, underlineRect.Bottom);
      thirdPath.LineTo(underlineRect.Left, underlineRect.Bottom);
      thirdPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      // The underline uses highlightColor directly rather than fillColor, though both are the same
      // here because this line is reached only when highlighted.
      primaryPaint.Color = highlightColor;
      canvas.DrawPath(thirdPath, primaryPaint);
    }

    /// <summary>
    /// Draws a ring with a small rounded bar above it, a centre dot, two hands and a downward
    /// stroke, all scaled to frame, in translucent blue when buttonHighlighted is true and opaque
    /// light grey otherwise. As in drawFocusStack, an underline is added only in the highlighted
    /// state. Point-based shapes use raw fractions, while rectangle-based shapes round their edges
    /// to whole pixels.
    /// </summary>
    public static void drawTimer(SKCanvas canvas, SKRect frame, bool buttonHighlighted)
    {
      SKPaint primaryPaint = SybeRelStyleKit.ShapePathCache.PrimaryPaint;
      SKColor highlightColor = Helpers.ColorFromArgb(200, 0, 90, 220);
      SKColor normalColor = Helpers.ColorFromArgb(byte.MaxValue, 200, 200, 200);
      SKColor fillColor = buttonHighlighted ? highlightColor : normalColor;
      // Ring centred at (0.5, 0.5566) of the frame: an inner contour of radius 0.31473 and an
      // outer one of radius 0.36792, traced in opposite directions so the centre is left empty, as
      // in the drawFocusStack ring.
      SKPath firstPath = SybeRelStyleKit.ShapePathCache.FirstPath;
      firstPath.Reset();
      firstPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.24187f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.44126f, frame.Top + frame.Height * 0.24187f, frame.Left + frame.Width * 0.38627f, frame.Top + frame.Height * 0.25797f, frame.Left + frame.Width * 0.33922f, frame.Top + frame.Height * 0.28598f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.24703f, frame.Top + frame.Height * 0.34087f, frame.Left + frame.Width * 0.18527f, frame.Top + frame.Height * 0.44153f, frame.Left + frame.Width * 0.18527f, frame.Top + frame.Height * 0.5566f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.18527f, frame.Top + frame.Height * 0.73042f, frame.Left + frame.Width * 0.32618f, frame.Top + frame.Height * 0.87133f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.87133f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.67382f, frame.Top + frame.Height * 0.87133f, frame.Left + frame.Width * 0.81473f, frame.Top + frame.Height * 0.73042f, frame.Left + frame.Width * 0.81473f, frame.Top + frame.Height * 0.5566f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.81473f, frame.Top + frame.Height * 0.38278f, frame.Left + frame.Width * 0.67382f, frame.Top + frame.Height * 0.24187f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.24187f);
      firstPath.Close();
      firstPath.MoveTo(frame.Left + frame.Width * 0.86792f, frame.Top + frame.Height * 0.5566f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.86792f, frame.Top + frame.Height * 0.7598f, frame.Left + frame.Width * 0.7032f, frame.Top + frame.Height * 0.92453f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.92453f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.2968f, frame.Top + frame.Height * 0.92453f, frame.Left + frame.Width * 0.13208f, frame.Top + frame.Height * 0.7598f, frame.Left + frame.Width * 0.13208f, frame.Top + frame.Height * 0.5566f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.13208f, frame.Top + frame.Height * 0.42935f, frame.Left + frame.Width * 0.19668f, frame.Top + frame.Height * 0.31719f, frame.Left + frame.Width * 0.29488f, frame.Top + frame.Height * 0.25112f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.35348f, frame.Top + frame.Height * 0.21169f, frame.Left + frame.Width * 0.42405f, frame.Top + frame.Height * 0.18868f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.18868f);
      firstPath.CubicTo(frame.Left + frame.Width * 0.7032f, frame.Top + frame.Height * 0.18868f, frame.Left + frame.Width * 0.86792f, frame.Top + frame.Height * 0.3534f, frame.Left + frame.Width * 0.86792f, frame.Top + frame.Height * 0.5566f);
      firstPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(firstPath, primaryPaint);
      // Rounded bar above the ring. For a 106 frame its edges round to left Floor(39.22 + 0.5) =
      // 39, top Floor(4.77 + 0.5) = 5, right Floor(66.25 + 0.5) = 66, bottom Floor(19.08 + 0.5) =
      // 19. The corner radius of 1 is in pixels and does not scale with the frame.
      SKRect rect2 = new SKRect(frame.Left + (float) Math.Floor((double) (frame.Width * 0.37f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.045f + 0.5f)), frame.Left + (float) Math.Floor((double) (frame.Width * 0.625f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.18f + 0.5f)));
      SKPath secondPath = SybeRelStyleKit.ShapePathCache.SecondPath;
      secondPath.Reset();
      secondPath.AddRoundRect(rect2, 1f, 1f);
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(secondPath, primaryPaint);
      // Centre dot. For a 106 frame: left Floor(49.82 + 0.5) = 50, top Floor(56.18 + 0.5) = 56,
      // right Floor(56.18 + 0.5) = 56, bottom Floor(62.01 + 0.5) = 62. That gives a 6 by 6 oval,
      // though its top and left edges are not exactly on the ring's centre.
      SKRect rect3 = new SKRect(frame.Left + (float) Math.Floor((double) (frame.Width * 0.47f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.53f + 0.5f)), frame.Left + (float) Math.Floor((double) (frame.Width * 0.53f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.585f + 0.5f)));
      SKPath thirdPath = SybeRelStyleKit.ShapePathCache.ThirdPath;
      thirdPath.Reset();
      thirdPath.AddOval(rect3, SKPathDirection.Clockwise);
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(thirdPath, primaryPaint);
      // Thin quadrilateral from near the centre toward the upper right. Like the focus-stack bar
      // it is left open and closed implicitly by the fill.
      SKPath fourthPath = SybeRelStyleKit.ShapePathCache.FourthPath;
      fourthPath.Reset();
      fourthPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.53774f);
      fourthPath.LineTo(frame.Left + frame.Width * 0.61321f, frame.Top + frame.Height * 0.42453f);
      fourthPath.LineTo(frame.Left + frame.Width * 0.64151f, frame.Top + frame.Height * 0.45283f);
      fourthPath.LineTo(frame.Left + frame.Width * 0.5283f, frame.Top + frame.Height * 0.56604f);
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(fourthPath, primaryPaint);
      // Matching quadrilateral from near the centre toward the upper left, slightly narrower than
      // the upper-right one.
      SKPath fifthPath = SybeRelStyleKit.ShapePathCache.FifthPath;
      fifthPath.Reset();
      fifthPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.53953f);
      fifthPath.LineTo(frame.Left + frame.Width * 0.33783f, frame.Top + frame.Height * 0.37736f);
      fifthPath.LineTo(frame.Left + frame.Width * 0.32075f, frame.Top + frame.Height * 0.39443f);
      fifthPath.LineTo(frame.Left + frame.Width * 0.48293f, frame.Top + frame.Height * 0.5566f);
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(fifthPath, primaryPaint);
      // Vertical stroke from just below the centre down to 0.84 of the height. For a 106 frame:
      // left Floor(51.94 + 0.5) = 52, top Floor(58.83 + 0.5) = 59, right Floor(54.06 + 0.5) = 54,
      // bottom Floor(89.04 + 0.5) = 89, giving a 2-pixel-wide bar. A narrow frame can round left
      // and right to the same value, and then nothing shows.
      SKRect rect6 = new SKRect(frame.Left + (float) Math.Floor((double) (frame.Width * 0.49f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.555f + 0.5f)), frame.Left + (float) Math.Floor((double) (frame.Width * 0.51f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.84f + 0.5f)));
      SKPath sixthPath = SybeRelStyleKit.ShapePathCache.SixthPath;
      sixthPath.Reset();
      sixthPath.MoveTo(rect6.Left, rect6.Top);
      sixthPath.LineTo(rect6.Right, rect6.Top);
      sixthPath.LineTo(rect6.Right, rect6.Bottom);
      sixthPath.LineTo(rect6.Left, rect6.Bottom);
      sixthPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = fillColor;
      canvas.DrawPath(sixthPath, primaryPaint);
      // Unhighlighted icons end here without an underline.
      if (!buttonHighlighted)
        return;
      // Underline with the same pixel rounding. For a 106 frame: left Floor(4.77 + 0.5) = 5, top
      // Floor(101.23 + 0.5) = 101, right Floor(100.17 + 0.5) = 100, bottom Floor(102.82 + 0.5) =
      // 103. This matches the drawFocusStack underline at that size even though the fractions
      // differ.
      SKRect rect7 = new SKRect(frame.Left + (float) Math.Floor((double) (frame.Width * 0.045f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.955f + 0.5f)), frame.Left + (float) Math.Floor((double) (frame.Width * 0.945f + 0.5f)), frame.Top + (float) Math.Floor((double) (frame.Height * 0.97f + 0.5f)));
      SKPath seventhPath = SybeRelStyleKit.ShapePathCache.SeventhPath;
      seventhPath.Reset();
      seventhPath.MoveTo(rect7.Left, rect7.Top);
      seventhPath.LineTo(rect7.Right, rect7.Top);
      seventhPath.LineTo(rect7.Right, rect7.Bottom);
      seventhPath.LineTo(rect7.Left, rect7.Bottom);
      seventhPath.Close();
      primaryPaint.Reset();
      primaryPaint.IsAntialias = true;
      primaryPaint.Style = SKPaintStyle.Fill;
      primaryPaint.Color = highlightColor;
      canvas.DrawPath(seventhPath, primaryPaint);
    }
  }
}
