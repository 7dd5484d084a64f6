/*
 * Draws a vector icon with SkiaSharp onto the caller's canvas: two nested pairs of facing square
 * brackets, with a row of letter outlines beneath them, all filled in one caller-chosen color.
 * Every path point is frame.Left or frame.Top plus a fixed fraction of frame.Width or
 * frame.Height, so the icon stretches to fill whatever rectangle is passed in, and a non-square
 * frame distorts it. The method borrows one paint and three paths from ScrollStyles2, resets each
 * before use, rebuilds it and hands it to canvas.DrawPath. Drawing runs outer brackets, inner
 * brackets, then text, all with identical paint settings.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {

        /// <summary>
        /// r, g and b are treated as fractions: each is multiplied by 255 and cast to byte, which
        /// truncates, so 1.0 gives 255 and 0.5 gives 127.5, stored as 127. Values outside 0 to 1
        /// land outside the byte range before the cast. The first component passed to
        /// Helpers.ColorFromArgb is a fixed 255. The frame may sit anywhere; a zero width or height
        /// collapses every point onto one line.
        /// </summary>
        public static void drawNikon_MovieAfArea_WideL(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// General Declarations

            //// Color Declarations
            SKColor color = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Variable Declarations
            SKRect rect3 = new SKRect(frame.Left + 6, frame.Top + 16, frame.Left + 146, frame.Top + 86);
            // rect3 and rect4 use fixed offsets rather than fractions of the frame, so they
            // coincide with the drawn shapes only for a 150 by 150 frame: rect3, (6,16)-(146,86),
            // bounds the outer brackets and rect4, (25,33)-(127,68), the inner pair, since for
            // example 0.97333 × 150 = 146 and 0.16667 × 150 = 25.
            SKRect rect4 = new SKRect(frame.Left + 25, frame.Top + 33, frame.Left + 127, frame.Top + 68);
            // rect5 likewise matches the bounds of the letter row at 150 by 150: 0.06265 × 150 ≈
            // 9.4 on the left, 0.93645 × 150 ≈ 140.47 on the right, and 0.70483 and 0.86984 of 150
            // give the top 105.72 and bottom 130.48.
            SKRect rect5 = new SKRect(frame.Left + 9.4f, frame.Top + 105.72f, frame.Left + 140.47f, frame.Top + 130.48f);


            //// Nikon_MovieAfArea_WideL // Group 171
            {
                //// Bezier 173 Drawing
                SKPaint bezier173Path = ScrollStyles2.Paint1;
                // The paint comes from a static holder shared with other drawing code, so Reset is
                // needed to clear stroke width, shader or any other setting a previous user left;
                // without it this shape could render differently depending on what was drawn
                // before.
                bezier173Path.Reset();
                // Set after Reset because Reset returns the paint to its defaults, where
                // antialiasing is off.
                bezier173Path.IsAntialias = true;
                // Fill, not stroke: each path is the outline of a solid shape, so its interior is
                // painted and the contours themselves have no stroke width.
                bezier173Path.Style = SKPaintStyle.Fill;
                // Because the paint is shared and reset per shape, the color has to be assigned
                // again in every block rather than once at the top.
                bezier173Path.Color = color;

                // Path1, Path2 and Path3 are separate shared path objects, one per shape; each is
                // cleared with Reset before contours are appended, otherwise contours from an
                // earlier call would remain in the path and be filled again.
                SKPath bezier173Path_path = ScrollStyles2.Path1;
                bezier173Path_path.Reset();
                // Outer right bracket. With a 150 by 150 frame at the origin this start is about
                // (146, 16); the contour runs down the outer edge to y 86, in to x 111, and wraps
                // around a notch whose inner face is x 135 between y 26 and 75, so the bar is 11
                // wide and the upper arm 10 thick.
                bezier173Path_path.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10668f);
                // Both control points share the x of the two ends and lie on the segment, the
                // second even equal to the end, so this cubic draws a straight vertical edge, the
                // same as a LineTo to (0.97333, 0.57333).
                bezier173Path_path.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.57333f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.57333f);
                // Bottom edge of the lower arm, from x 0.97333 in to 0.74; at 150 that is 146 to
                // 111, so each arm reaches 35 pixels across.
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.57333f);
                // Another straight cubic: every point lies on x 0.74 and y falls steadily from
                // 0.57333 through 0.55476 and 0.52945 to 0.5, so this is the short vertical end of
                // the lower arm.
                bezier173Path_path.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.55476f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.52945f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.5f);
                // Steps inward to x 0.9, the inner face of the bracket; the next two lines run up
                // that face to 0.17333 and back out to 0.74, forming the notch.
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.5f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.17333f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.17333f);
                // Straight cubic closing the upper arm's end at x 0.74, from y 0.17333 up to
                // 0.10667.
                bezier173Path_path.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.14673f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.12382f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.10667f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10667f);
                // The contour began at y 0.10668 but the top edge lands at 0.10667, so this LineTo
                // returns to the start, a step of 0.00001 of the height, about 0.0015 pixels on a
                // 150-high frame, before Close.
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10668f);
                bezier173Path_path.Close();
                // MoveTo starts a second contour in the same path: the mirrored left bracket, from
                // x 0.04 (6 at 150) to 0.27333 (41), with its inner face at 0.10667 (16). Both
                // brackets are then filled by the single DrawPath below.
                bezier173Path_path.MoveTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.17333f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.17333f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.5f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.5f);
                // As on the right, all points share x 0.27333, so this cubic is a straight edge,
                // here from y 0.5 down to 0.57333, with interior ys mirroring the right bracket's.
                bezier173Path_path.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.52945f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.55476f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.57333f);
                // Bottom of the left bracket's lower arm, out to x 0.04, the leftmost point of the
                // whole icon.
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.57333f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10667f);
                bezier173Path_path.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.10667f);
                bezier173Path_path.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.12382f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.14673f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.17333f);
                // The two brackets never touch, since the right one stays at x 0.74 or more and
                // the left at 0.27333 or less, so the fill rule does not change how either is
                // painted.
                bezier173Path_path.Close();
                // Both bracket contours are filled in one call with the paint configured above.
                canvas.DrawPath(bezier173Path_path, bezier173Path);


                //// Bezier 175 Drawing
                SKPaint bezier175Path = ScrollStyles2.Paint1;
                // The same Paint1 object as in the first block is reset and given identical
                // settings, so this block does not depend on the state the previous one left.
                bezier175Path.Reset();
                bezier175Path.IsAntialias = true;
                bezier175Path.Style = SKPaintStyle.Fill;
                bezier175Path.Color = color;

                // Path2 holds the inner bracket pair, nested inside the outer one: at 150 by 150
                // it spans x 25 to 127 and y 33 to 68, leaving a gap to the outer brackets' inner
                // faces at x 16 and 135 and y 26 and 75.
                SKPath bezier175Path_path = ScrollStyles2.Path2;
                bezier175Path_path.Reset();
                // Starts the right inner bracket at about (127, 33) for a 150 frame; the first
                // cubic has all points on x 0.84667 and is a straight edge down to 0.45333 (68).
                bezier175Path_path.MoveTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.22001f);
                bezier175Path_path.CubicTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.22f, frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.45333f, frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.45333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.45333f);
                // Straight cubic at x 0.74 from y 0.45333 up to 0.39333, the end of the lower arm;
                // at 150 that is 68 to 59, so this arm is 9 thick, while the upper arm runs 33 to
                // 41, 8 thick.
                bezier175Path_path.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.43471f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.41429f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.39333f);
                // The inner face sits at x 0.78485, about 117.7 at 150, so the vertical bar is 127
                // − 117.7 ≈ 9.3 wide and, unlike most points here, does not land on a whole pixel
                // at that size.
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.78485f, frame.Top + frame.Height * 0.39333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.78485f, frame.Top + frame.Height * 0.27333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.27333f);
                bezier175Path_path.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.25228f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.23385f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.22f);
                // The top edge rises from y 0.22 back to the start at 0.22001, a drift of about
                // 0.0015 pixels across 16 at 150 by 150, so Close adds no visible segment.
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.22001f);
                bezier175Path_path.Close();
                // Left inner bracket, mirrored: its bar runs from x 0.16667 (25) to 0.22848 (about
                // 34.3), and its arms end at 0.27333 (41), the same x where the outer left
                // bracket's arms end.
                bezier175Path_path.MoveTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.27333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.22848f, frame.Top + frame.Height * 0.27333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.22848f, frame.Top + frame.Height * 0.39333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.39333f);
                bezier175Path_path.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.41429f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.43471f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.45333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.16667f, frame.Top + frame.Height * 0.45333f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.16667f, frame.Top + frame.Height * 0.22f);
                bezier175Path_path.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.22f);
                bezier175Path_path.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.23385f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.25228f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.27333f);
                bezier175Path_path.Close();
                // The inner pair does not overlap the outer pair, so the order of these two draws
                // does not change the result.
                canvas.DrawPath(bezier175Path_path, bezier175Path);


                //// Bezier 177 Drawing
                SKPaint bezier177Path = ScrollStyles2.Paint1;
                // Third reset of Paint1, for the letter row; the settings match the two earlier
                // blocks.
                bezier177Path.Reset();
                bezier177Path.IsAntialias = true;
                bezier177Path.Style = SKPaintStyle.Fill;
                bezier177Path.Color = color;

                // Path3 holds the letter row below the brackets, between y 0.70483 and 0.86984 of
                // the frame. Its contours, left to right, outline a zigzag, a dot over a stem, a
                // bowl with a tall stem, a bowl with a crossbar, a short bar and an L shape, which
                // together read as Wide-L.
                SKPath bezier177Path_path = ScrollStyles2.Path3;
                bezier177Path_path.Reset();
                // The zigzag is one 16-vertex polygon: across the top it alternates three pairs of
                // points at y 0.70483 with two pairs that dip to 0.82859, then returns along the
                // bottom through two pairs at 0.86667 around one pair raised to 0.74291. Each pair
                // is only about 0.0005 of the width apart, so every joint has a tiny flat rather
                // than a sharp point.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.06265f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.09143f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.12067f, frame.Top + frame.Height * 0.82859f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.12113f, frame.Top + frame.Height * 0.82859f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.15377f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.18278f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.21451f, frame.Top + frame.Height * 0.82859f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.21497f, frame.Top + frame.Height * 0.82859f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.24511f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.2739f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.22925f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.20046f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.16805f, frame.Top + frame.Height * 0.74291f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.16759f, frame.Top + frame.Height * 0.74291f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.1345f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.10526f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.06265f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.Close();
                // Two separate rectangles share x 0.28954 to 0.31538: a short one from y 0.70483
                // to 0.72931 and a tall one from 0.74948 to 0.86667, with a gap of about 0.02 of
                // the height between them.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.28954f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.31538f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.31538f, frame.Top + frame.Height * 0.72931f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.28954f, frame.Top + frame.Height * 0.72931f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.28954f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.Close();
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.28954f, frame.Top + frame.Height * 0.74948f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.31538f, frame.Top + frame.Height * 0.74948f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.31538f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.28954f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.28954f, frame.Top + frame.Height * 0.74948f);
                bezier177Path_path.Close();
                // Outer outline of the bowl-and-stem letter: from the stem's bottom right, x
                // 0.45387, it goes left across the stem's foot and up to y 0.8508, follows the
                // outside of the bowl with cubics from its lower right, around the bottom and left
                // side to the top right, climbs the stem to 0.70483, and returns down the stem's
                // right edge.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.45387f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.42939f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.42939f, frame.Top + frame.Height * 0.8508f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.8508f);
                // The bowl is fourteen consecutive cubics, each starting where the last ended.
                // Joints stay smooth because the control points on either side of each shared end
                // point are mirror images: this curve's second control (0.4204, 0.86247) and the
                // next curve's first (0.4071, 0.86837) both sit 0.00665 across and 0.00295 down
                // from the shared end (0.41375, 0.86542).
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.42546f, frame.Top + frame.Height * 0.8576f, frame.Left + frame.Width * 0.4204f, frame.Top + frame.Height * 0.86247f, frame.Left + frame.Width * 0.41375f, frame.Top + frame.Height * 0.86542f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.4071f, frame.Top + frame.Height * 0.86837f, frame.Left + frame.Width * 0.40008f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.39267f, frame.Top + frame.Height * 0.86984f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.38346f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.37541f, frame.Top + frame.Height * 0.86822f, frame.Left + frame.Width * 0.36853f, frame.Top + frame.Height * 0.86497f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.36166f, frame.Top + frame.Height * 0.86172f, frame.Left + frame.Width * 0.35595f, frame.Top + frame.Height * 0.8573f, frame.Left + frame.Width * 0.35142f, frame.Top + frame.Height * 0.85171f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.34689f, frame.Top + frame.Height * 0.84612f, frame.Left + frame.Width * 0.34349f, frame.Top + frame.Height * 0.8395f, frame.Left + frame.Width * 0.34122f, frame.Top + frame.Height * 0.83187f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.33895f, frame.Top + frame.Height * 0.82424f, frame.Left + frame.Width * 0.33782f, frame.Top + frame.Height * 0.81604f, frame.Left + frame.Width * 0.33782f, frame.Top + frame.Height * 0.80728f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.33782f, frame.Top + frame.Height * 0.7967f, frame.Left + frame.Width * 0.33926f, frame.Top + frame.Height * 0.78756f, frame.Left + frame.Width * 0.34213f, frame.Top + frame.Height * 0.77985f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.345f, frame.Top + frame.Height * 0.77215f, frame.Left + frame.Width * 0.34881f, frame.Top + frame.Height * 0.7658f, frame.Left + frame.Width * 0.35357f, frame.Top + frame.Height * 0.76081f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.35833f, frame.Top + frame.Height * 0.75583f, frame.Left + frame.Width * 0.36377f, frame.Top + frame.Height * 0.75216f, frame.Left + frame.Width * 0.36989f, frame.Top + frame.Height * 0.74982f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.37601f, frame.Top + frame.Height * 0.74748f, frame.Left + frame.Width * 0.38225f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.38859f, frame.Top + frame.Height * 0.74631f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.39222f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.39592f, frame.Top + frame.Height * 0.74665f, frame.Left + frame.Width * 0.3997f, frame.Top + frame.Height * 0.74733f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.40348f, frame.Top + frame.Height * 0.74801f, frame.Left + frame.Width * 0.4071f, frame.Top + frame.Height * 0.7491f, frame.Left + frame.Width * 0.41058f, frame.Top + frame.Height * 0.75061f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.41406f, frame.Top + frame.Height * 0.75212f, frame.Left + frame.Width * 0.41727f, frame.Top + frame.Height * 0.75405f, frame.Left + frame.Width * 0.42021f, frame.Top + frame.Height * 0.75639f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.42316f, frame.Top + frame.Height * 0.75874f, frame.Left + frame.Width * 0.42562f, frame.Top + frame.Height * 0.76149f, frame.Left + frame.Width * 0.42758f, frame.Top + frame.Height * 0.76467f);
                // From the bowl's top right at y 0.76467 the outline steps 0.00045 of the width
                // right to the stem's inner edge, then runs straight up it to the letter's top.
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.42803f, frame.Top + frame.Height * 0.76467f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.42803f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.45387f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.45387f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.Close();
                // Separate contour for the hole inside the bowl. It runs opposite to the outer
                // outline, down the left side first, then right along the bottom and back up, so
                // the combined winding inside is zero and the hole stays unpainted under either
                // the nonzero or the even-odd fill rule.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.36366f, frame.Top + frame.Height * 0.80932f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.36366f, frame.Top + frame.Height * 0.81431f, frame.Left + frame.Width * 0.3643f, frame.Top + frame.Height * 0.81922f, frame.Left + frame.Width * 0.36559f, frame.Top + frame.Height * 0.82405f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.36687f, frame.Top + frame.Height * 0.82889f, frame.Left + frame.Width * 0.36884f, frame.Top + frame.Height * 0.8332f, frame.Left + frame.Width * 0.37148f, frame.Top + frame.Height * 0.83697f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.37412f, frame.Top + frame.Height * 0.84075f, frame.Left + frame.Width * 0.37749f, frame.Top + frame.Height * 0.84377f, frame.Left + frame.Width * 0.38157f, frame.Top + frame.Height * 0.84604f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.38565f, frame.Top + frame.Height * 0.84831f, frame.Left + frame.Width * 0.39048f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.39607f, frame.Top + frame.Height * 0.84944f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.40182f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.40676f, frame.Top + frame.Height * 0.84823f, frame.Left + frame.Width * 0.41092f, frame.Top + frame.Height * 0.84581f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.41508f, frame.Top + frame.Height * 0.8434f, frame.Left + frame.Width * 0.41848f, frame.Top + frame.Height * 0.84022f, frame.Left + frame.Width * 0.42112f, frame.Top + frame.Height * 0.83629f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.42376f, frame.Top + frame.Height * 0.83236f, frame.Left + frame.Width * 0.42573f, frame.Top + frame.Height * 0.82794f, frame.Left + frame.Width * 0.42701f, frame.Top + frame.Height * 0.82303f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.4283f, frame.Top + frame.Height * 0.81812f, frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.8131f, frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.80796f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.42603f, frame.Top + frame.Height * 0.78484f, frame.Left + frame.Width * 0.42021f, frame.Top + frame.Height * 0.77759f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.4144f, frame.Top + frame.Height * 0.77033f, frame.Left + frame.Width * 0.4065f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.39653f, frame.Top + frame.Height * 0.76671f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.39048f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.38538f, frame.Top + frame.Height * 0.76795f, frame.Left + frame.Width * 0.38123f, frame.Top + frame.Height * 0.77045f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.37707f, frame.Top + frame.Height * 0.77294f, frame.Left + frame.Width * 0.37367f, frame.Top + frame.Height * 0.77619f, frame.Left + frame.Width * 0.37103f, frame.Top + frame.Height * 0.78019f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.36838f, frame.Top + frame.Height * 0.7842f, frame.Left + frame.Width * 0.36649f, frame.Top + frame.Height * 0.78873f, frame.Left + frame.Width * 0.36536f, frame.Top + frame.Height * 0.79379f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.36423f, frame.Top + frame.Height * 0.79886f, frame.Left + frame.Width * 0.36366f, frame.Top + frame.Height * 0.80403f, frame.Left + frame.Width * 0.36366f, frame.Top + frame.Height * 0.80932f);
                bezier177Path_path.Close();
                // The crossbar letter uses two contours. This first one is the enclosed space
                // above the bar: from its right end at y 0.79776 it arcs over the top through
                // 0.76671 to the left end and returns along a straight line, running opposite to
                // the outer outline so it is left unpainted.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.56245f, frame.Top + frame.Height * 0.79776f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.56214f, frame.Top + frame.Height * 0.79368f, frame.Left + frame.Width * 0.56128f, frame.Top + frame.Height * 0.78975f, frame.Left + frame.Width * 0.55984f, frame.Top + frame.Height * 0.78597f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.5584f, frame.Top + frame.Height * 0.7822f, frame.Left + frame.Width * 0.55644f, frame.Top + frame.Height * 0.77891f, frame.Left + frame.Width * 0.55395f, frame.Top + frame.Height * 0.77611f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.55145f, frame.Top + frame.Height * 0.77332f, frame.Left + frame.Width * 0.54843f, frame.Top + frame.Height * 0.77105f, frame.Left + frame.Width * 0.54488f, frame.Top + frame.Height * 0.76931f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.54133f, frame.Top + frame.Height * 0.76758f, frame.Left + frame.Width * 0.53736f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.53298f, frame.Top + frame.Height * 0.76671f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.52845f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.52433f, frame.Top + frame.Height * 0.7675f, frame.Left + frame.Width * 0.52063f, frame.Top + frame.Height * 0.76909f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.51692f, frame.Top + frame.Height * 0.77067f, frame.Left + frame.Width * 0.51375f, frame.Top + frame.Height * 0.77286f, frame.Left + frame.Width * 0.51111f, frame.Top + frame.Height * 0.77566f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.50846f, frame.Top + frame.Height * 0.77846f, frame.Left + frame.Width * 0.50635f, frame.Top + frame.Height * 0.78174f, frame.Left + frame.Width * 0.50476f, frame.Top + frame.Height * 0.78552f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.50317f, frame.Top + frame.Height * 0.7893f, frame.Left + frame.Width * 0.5023f, frame.Top + frame.Height * 0.79338f, frame.Left + frame.Width * 0.50215f, frame.Top + frame.Height * 0.79776f);
                // This straight bottom of the enclosed space is the top of the bar; the bar's
                // underside is at y 0.81476 in the next contour, so the bar is 0.017 of the height
                // thick.
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.56245f, frame.Top + frame.Height * 0.79776f);
                bezier177Path_path.Close();
                // The letter's outer outline begins at the bar's left end and curves down and
                // right along the inner lower stroke to (0.56222, 0.82995), where the letter's
                // open gap begins.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.50215f, frame.Top + frame.Height * 0.81476f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.50215f, frame.Top + frame.Height * 0.81929f, frame.Left + frame.Width * 0.5028f, frame.Top + frame.Height * 0.82368f, frame.Left + frame.Width * 0.50408f, frame.Top + frame.Height * 0.82791f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.50536f, frame.Top + frame.Height * 0.83214f, frame.Left + frame.Width * 0.50729f, frame.Top + frame.Height * 0.83584f, frame.Left + frame.Width * 0.50986f, frame.Top + frame.Height * 0.83901f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.51243f, frame.Top + frame.Height * 0.84219f, frame.Left + frame.Width * 0.51568f, frame.Top + frame.Height * 0.84472f, frame.Left + frame.Width * 0.51961f, frame.Top + frame.Height * 0.84661f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.52354f, frame.Top + frame.Height * 0.8485f, frame.Left + frame.Width * 0.52822f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.53366f, frame.Top + frame.Height * 0.84944f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.54122f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.5473f, frame.Top + frame.Height * 0.84782f, frame.Left + frame.Width * 0.55191f, frame.Top + frame.Height * 0.84457f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.55652f, frame.Top + frame.Height * 0.84132f, frame.Left + frame.Width * 0.55995f, frame.Top + frame.Height * 0.83644f, frame.Left + frame.Width * 0.56222f, frame.Top + frame.Height * 0.82995f);
                // This straight step out to x 0.5867 crosses the lower lip of the gap; from here
                // the cubics trace the outer edge around the bottom, up the left side, over the
                // top and down the right.
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.5867f, frame.Top + frame.Height * 0.82995f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.58534f, frame.Top + frame.Height * 0.83629f, frame.Left + frame.Width * 0.583f, frame.Top + frame.Height * 0.84196f, frame.Left + frame.Width * 0.57967f, frame.Top + frame.Height * 0.84695f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.57635f, frame.Top + frame.Height * 0.85193f, frame.Left + frame.Width * 0.57234f, frame.Top + frame.Height * 0.85613f, frame.Left + frame.Width * 0.56766f, frame.Top + frame.Height * 0.85953f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.56298f, frame.Top + frame.Height * 0.86293f, frame.Left + frame.Width * 0.55772f, frame.Top + frame.Height * 0.8655f, frame.Left + frame.Width * 0.55191f, frame.Top + frame.Height * 0.86723f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.54609f, frame.Top + frame.Height * 0.86897f, frame.Left + frame.Width * 0.54001f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.53366f, frame.Top + frame.Height * 0.86984f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.52444f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.51628f, frame.Top + frame.Height * 0.86833f, frame.Left + frame.Width * 0.50918f, frame.Top + frame.Height * 0.86531f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.50208f, frame.Top + frame.Height * 0.86228f, frame.Left + frame.Width * 0.49607f, frame.Top + frame.Height * 0.85805f, frame.Left + frame.Width * 0.49116f, frame.Top + frame.Height * 0.85261f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.48625f, frame.Top + frame.Height * 0.84717f, frame.Left + frame.Width * 0.48255f, frame.Top + frame.Height * 0.84068f, frame.Left + frame.Width * 0.48005f, frame.Top + frame.Height * 0.83312f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.47756f, frame.Top + frame.Height * 0.82556f, frame.Left + frame.Width * 0.47631f, frame.Top + frame.Height * 0.81725f, frame.Left + frame.Width * 0.47631f, frame.Top + frame.Height * 0.80819f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.47631f, frame.Top + frame.Height * 0.79988f, frame.Left + frame.Width * 0.47764f, frame.Top + frame.Height * 0.79198f, frame.Left + frame.Width * 0.48028f, frame.Top + frame.Height * 0.7845f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.48292f, frame.Top + frame.Height * 0.77702f, frame.Left + frame.Width * 0.4867f, frame.Top + frame.Height * 0.77045f, frame.Left + frame.Width * 0.49161f, frame.Top + frame.Height * 0.76478f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.49652f, frame.Top + frame.Height * 0.75911f, frame.Left + frame.Width * 0.50246f, frame.Top + frame.Height * 0.75462f, frame.Left + frame.Width * 0.50941f, frame.Top + frame.Height * 0.75129f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.51636f, frame.Top + frame.Height * 0.74797f, frame.Left + frame.Width * 0.52422f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.53298f, frame.Top + frame.Height * 0.74631f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.5422f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.55047f, frame.Top + frame.Height * 0.74823f, frame.Left + frame.Width * 0.5578f, frame.Top + frame.Height * 0.75209f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.56513f, frame.Top + frame.Height * 0.75594f, frame.Left + frame.Width * 0.57121f, frame.Top + frame.Height * 0.76104f, frame.Left + frame.Width * 0.57605f, frame.Top + frame.Height * 0.76739f);
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.58088f, frame.Top + frame.Height * 0.77373f, frame.Left + frame.Width * 0.5844f, frame.Top + frame.Height * 0.78102f, frame.Left + frame.Width * 0.58659f, frame.Top + frame.Height * 0.78926f);
                // This last curve ends at (0.58829, 0.81476), and the LineTo below runs left along
                // the bar's underside back to the start at x 0.50215, so the bar spans 0.58829 −
                // 0.50215 ≈ 0.086 of the frame width.
                bezier177Path_path.CubicTo(frame.Left + frame.Width * 0.58878f, frame.Top + frame.Height * 0.7975f, frame.Left + frame.Width * 0.58934f, frame.Top + frame.Height * 0.806f, frame.Left + frame.Width * 0.58829f, frame.Top + frame.Height * 0.81476f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.50215f, frame.Top + frame.Height * 0.81476f);
                bezier177Path_path.Close();
                // A plain rectangle 0.066 of the width long and 0.0245 of the height tall, from y
                // 0.79277 to 0.81725, near the vertical middle of the letters; at 150 by 150 it is
                // about 9.9 by 3.7 pixels.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.66853f, frame.Top + frame.Height * 0.79277f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.73449f, frame.Top + frame.Height * 0.79277f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.73449f, frame.Top + frame.Height * 0.81725f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.66853f, frame.Top + frame.Height * 0.81725f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.66853f, frame.Top + frame.Height * 0.79277f);
                bezier177Path_path.Close();
                // Six-vertex L shape: a vertical bar 0.02834 wide from the top of the row down to
                // 0.84219, then a foot out to x 0.93645 and back along y 0.86667, the same bottom
                // line the zigzag, stem and bowl-and-stem letters use.
                bezier177Path_path.MoveTo(frame.Left + frame.Width * 0.82583f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.85417f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.85417f, frame.Top + frame.Height * 0.84219f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.93645f, frame.Top + frame.Height * 0.84219f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.93645f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.82583f, frame.Top + frame.Height * 0.86667f);
                bezier177Path_path.LineTo(frame.Left + frame.Width * 0.82583f, frame.Top + frame.Height * 0.70483f);
                bezier177Path_path.Close();
                // All letter contours are filled in one call, with the reversed counter contours
                // left empty; the row starts at y 0.70483, below the brackets' lowest point at
                // 0.57333, so it never overlaps them.
                canvas.DrawPath(bezier177Path_path, bezier177Path);
            }
        }

    }
}
