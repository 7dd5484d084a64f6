/*
 * Fills three white vector shapes onto a SkiaSharp canvas, scaled to whatever rectangle the caller
 * passes: an upward arrow, a rectangular band open at the top that the arrow's shaft passes
 * through, and a row of glyph outlines below both. Every point is frame.Left or frame.Top plus a
 * fixed fraction of frame.Width or frame.Height, so the artwork stretches with the frame and stays
 * within its fractional range of 0.204 to 0.790 across and 0.044 to 0.941 down. The method keeps
 * no state of its own. It borrows one paint and three paths from PaintCacheGroup01, and for each
 * shape it resets a path, builds it, resets the paint and fills.
 */
using SkiaSharp;
using static SollaBex.Model.PaintCode.Helpers;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelStyleKit {
        //// Drawing Methods

        public static void drawShareWithText(SKCanvas canvas, SKRect frame) {
            // The paint comes from a shared cache rather than being created here, so it may still
            // carry settings from an earlier drawing; each use below starts with Reset for that
            // reason. Despite its name it is only ever used with SKPaintStyle.Fill in this method,
            // so nothing is stroked.
            SKPaint strokePaint = PaintCacheGroup01.Paint1;
            // All four components are 0xFF, so the argument order of ColorFromArgb does not
            // matter: the result is the maximum value in every channel, fully opaque. Only the
            // glyph row is filled with this value; the arrow and the band use ColorWhite instead.
            var fillColor = ColorFromArgb(0xFF, 0xFF, 0xFF, 0xFF);
            //// Frames
            var shareWithLiveViewSet1Group2Frame = new SKRect(frame.Left + 29.26f, frame.Top + 3.45f, frame.Left + 48.74f, frame.Top + 46.26f);

            //// shareWithLiveViewSet1Group2 Drawing
            var shareWithLiveViewSet1Group2BezierPath = PaintCacheGroup01.Path1;
            // Path1 is a cached object shared across calls, so Reset must come first; without it
            // the contours from the previous call would remain and the arrow would be filled
            // together with them.
            shareWithLiveViewSet1Group2BezierPath.Reset();
            // The arrow's contour starts just right of the tip. With a 100 by 100 frame at the
            // origin this point is (50.29, 4.71); with frame (10, 20, 110, 220), where Width is
            // 100 and Height is 200, it becomes (60.29, 29.42), showing that x and y scale
            // independently.
            shareWithLiveViewSet1Group2BezierPath.MoveTo(frame.Left + 0.5029f * frame.Width, frame.Top + 0.0471f * frame.Height);
            // Outer edge of the left wing: both coordinates change by about 0.128 of their axis,
            // so in a square frame the wing slopes at 45 degrees down and to the left.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.37513f * frame.Width, frame.Top + 0.17487f * frame.Height);
            // The wing's blunt end, about 0.029 of each axis in from the outer corner, gives the
            // arrowhead its thickness.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.40417f * frame.Width, frame.Top + 0.20391f * frame.Height);
            // Inner edge of the left wing, running back up to where it meets the shaft; dx and dy
            // are both 0.06969, so it is parallel to the outer edge in a square frame.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.47386f * frame.Width, frame.Top + 0.13422f * frame.Height);
            // Left side of the shaft runs straight down to 0.59306 of the height, which lies
            // inside the band drawn next (its inner bottom edge is at 0.63371), so the shaft stops
            // short of the band's bottom.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.47386f * frame.Width, frame.Top + 0.59306f * frame.Height);
            // Shaft bottom is 0.52614 minus 0.47386, about 0.052 of the width; in a 100-wide frame
            // the shaft is roughly 5.2 units wide.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.52614f * frame.Width, frame.Top + 0.59306f * frame.Height);
            // Right side of the shaft; every x on the right half equals 1 minus the matching x on
            // the left (for example 1 minus 0.47386 is 0.52614), so the arrow is mirror-symmetric
            // about the frame's vertical centre line.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.52614f * frame.Width, frame.Top + 0.13422f * frame.Height);
            // Inner edge of the right wing, mirroring the left wing's inner edge at 0.40417.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.59583f * frame.Width, frame.Top + 0.20391f * frame.Height);
            // Outer corner of the right wing, mirroring 0.37513 on the left.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.62487f * frame.Width, frame.Top + 0.17487f * frame.Height);
            // The contour ends at (0.5, 0.04419) without a Close call; when filled, SkiaSharp
            // treats an open contour as closed, so the short gap back to the starting point at
            // (0.5029, 0.0471) is filled as part of the tip.
            shareWithLiveViewSet1Group2BezierPath.LineTo(frame.Left + 0.5f * frame.Width, frame.Top + 0.04419f * frame.Height);
            // Reset returns the shared paint to default settings, so any shader, stroke width or
            // other state left by an earlier caller cannot leak into this fill.
            strokePaint.Reset();
            // Anti-aliasing softens the diagonal wing edges, which would otherwise show stair
            // steps at small frame sizes.
            strokePaint.IsAntialias = true;
            // Fill style means the path's interior is painted; a stroke style here would outline
            // the arrow instead.
            strokePaint.Style = SKPaintStyle.Fill;
            strokePaint.Color = ColorWhite;
            // The arrow is filled first, but it does not overlap the later shapes: its wings end
            // at 0.20391 of the height, above the band's top edge at 0.24457, and its shaft sits
            // inside the band's top opening.
            canvas.DrawPath(shareWithLiveViewSet1Group2BezierPath, strokePaint);

            //// shareWithLiveViewSet1Group3Frame Drawing
            var shareWithLiveViewSet1Group3Frame = new SKRect(frame.Left + 17.03f, frame.Top + 19.08f, frame.Left + 60.97f, frame.Top + 53.05f);
            // Path2 is a separate cached path, so rebuilding it cannot disturb the arrow already
            // drawn from Path1; it is still reset because it is reused across calls.
            var group3BezierPath = PaintCacheGroup01.Path2;
            group3BezierPath.Reset();
            // The band's single contour begins at the left edge of the top opening. The opening
            // spans x from 0.4274 to 0.56679, about 0.139 of the width, wide enough to contain the
            // arrow shaft between 0.47386 and 0.52614.
            group3BezierPath.MoveTo(frame.Left + 0.4274f * frame.Width, frame.Top + 0.24457f * frame.Height);
            // Top-left outer corner; the next three points trace the outer rectangle
            // counter-clockwise on screen, from 0.21831 to 0.78169 across and 0.24457 to 0.68018
            // down.
            group3BezierPath.LineTo(frame.Left + 0.21831f * frame.Width, frame.Top + 0.24457f * frame.Height);
            // Outer bottom-left corner.
            group3BezierPath.LineTo(frame.Left + 0.21831f * frame.Width, frame.Top + 0.68018f * frame.Height);
            // Outer bottom-right corner.
            group3BezierPath.LineTo(frame.Left + 0.78169f * frame.Width, frame.Top + 0.68018f * frame.Height);
            // Outer top-right corner.
            group3BezierPath.LineTo(frame.Left + 0.78169f * frame.Width, frame.Top + 0.24457f * frame.Height);
            // Right edge of the top opening, where the contour turns inward instead of closing the
            // top side.
            group3BezierPath.LineTo(frame.Left + 0.56679f * frame.Width, frame.Top + 0.24457f * frame.Height);
            // Drops by 0.05227 of the height, the thickness of the band's top edge.
            group3BezierPath.LineTo(frame.Left + 0.56679f * frame.Width, frame.Top + 0.29684f * frame.Height);
            // Inner top-right corner; the right side is 0.78169 minus 0.72942, which is 0.05227 of
            // the width thick.
            group3BezierPath.LineTo(frame.Left + 0.72942f * frame.Width, frame.Top + 0.29684f * frame.Height);
            // Inner bottom-right corner; the bottom edge is 0.68018 minus 0.63371, about 0.0465 of
            // the height thick.
            group3BezierPath.LineTo(frame.Left + 0.72942f * frame.Width, frame.Top + 0.63371f * frame.Height);
            // Inner bottom-left corner; the left side is 0.26477 minus 0.21831, about 0.0465 of
            // the width thick.
            group3BezierPath.LineTo(frame.Left + 0.26477f * frame.Width, frame.Top + 0.63371f * frame.Height);
            // Inner top-left corner.
            group3BezierPath.LineTo(frame.Left + 0.26477f * frame.Width, frame.Top + 0.29684f * frame.Height);
            // Ends under the opening's left edge; the implied closing segment runs straight up to
            // the starting point, completing a U-shaped band with no separate hole, since outer
            // and inner outlines belong to one contour.
            group3BezierPath.LineTo(frame.Left + 0.4274f * frame.Width, frame.Top + 0.29684f * frame.Height);
            // The paint is reset and set up again even though the settings match the arrow's,
            // keeping each shape's fill independent of what happened before it.
            strokePaint.Reset();
            strokePaint.IsAntialias = true;
            strokePaint.Style = SKPaintStyle.Fill;
            strokePaint.Color = ColorWhite;
            // Fills the band; it is drawn after the arrow and, as traced above, the two shapes do
            // not overlap.
            canvas.DrawPath(group3BezierPath, strokePaint);

            //// shareWithLiveViewSet1Group4Frame Drawing
            var shareWithLiveViewSet1Group4Frame = new SKRect(frame.Left + 16.16f, frame.Top + 59.39f, frame.Left + 61.61f, frame.Top + 73.32f);
            // Path3 holds every glyph outline of the bottom row as several contours in one path,
            // so all of them are filled by a single DrawPath call.
            var group4BezierPath = PaintCacheGroup01.Path3;
            group4BezierPath.Reset();
            // First glyph contour. All glyph points fall between 0.761 and 0.941 of the height, a
            // strip about 0.18 of the frame tall, and between 0.207 and 0.790 of the width.
            group4BezierPath.MoveTo(frame.Left + 0.29969f * frame.Width, frame.Top + 0.80274f * frame.Height);
            // Each CubicTo takes two control points and an end point; here the curve heads up and
            // to the left from the start, beginning the glyph's upper curve.
            group4BezierPath.CubicTo(frame.Left + 0.29646f * frame.Width, frame.Top + 0.79828f * frame.Height, frame.Left + 0.29208f * frame.Width, frame.Top + 0.79463f * frame.Height, frame.Left + 0.28654f * frame.Width, frame.Top + 0.79178f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.281f * frame.Width, frame.Top + 0.78894f * frame.Height, frame.Left + 0.27477f * frame.Width, frame.Top + 0.78751f * frame.Height, frame.Left + 0.26785f * frame.Width, frame.Top + 0.78751f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.26415f * frame.Width, frame.Top + 0.78751f * frame.Height, frame.Left + 0.26042f * frame.Width, frame.Top + 0.78801f * frame.Height, frame.Left + 0.25665f * frame.Width, frame.Top + 0.78901f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.25288f * frame.Width, frame.Top + 0.79001f * frame.Height, frame.Left + 0.24946f * frame.Width, frame.Top + 0.79163f * frame.Height, frame.Left + 0.24638f * frame.Width, frame.Top + 0.79386f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.24331f * frame.Width, frame.Top + 0.79609f * frame.Height, frame.Left + 0.24081f * frame.Width, frame.Top + 0.79886f * frame.Height, frame.Left + 0.23888f * frame.Width, frame.Top + 0.80217f * frame.Height);
            // Leftmost point of this stretch at 0.236 of the width, where the curve turns back
            // downward.
            group4BezierPath.CubicTo(frame.Left + 0.23696f * frame.Width, frame.Top + 0.80547f * frame.Height, frame.Left + 0.236f * frame.Width, frame.Top + 0.80944f * frame.Height, frame.Left + 0.236f * frame.Width, frame.Top + 0.81405f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.236f * frame.Width, frame.Top + 0.81851f * frame.Height, frame.Left + 0.23688f * frame.Width, frame.Top + 0.82224f * frame.Height, frame.Left + 0.23865f * frame.Width, frame.Top + 0.82524f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.24042f * frame.Width, frame.Top + 0.82824f * frame.Height, frame.Left + 0.24281f * frame.Width, frame.Top + 0.83078f * frame.Height, frame.Left + 0.24581f * frame.Width, frame.Top + 0.83286f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.24881f * frame.Width, frame.Top + 0.83494f * frame.Height, frame.Left + 0.25235f * frame.Width, frame.Top + 0.83671f * frame.Height, frame.Left + 0.25642f * frame.Width, frame.Top + 0.83817f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.2605f * frame.Width, frame.Top + 0.83963f * frame.Height, frame.Left + 0.26485f * frame.Width, frame.Top + 0.84113f * frame.Height, frame.Left + 0.26946f * frame.Width, frame.Top + 0.84267f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.275f * frame.Width, frame.Top + 0.84436f * frame.Height, frame.Left + 0.28062f * frame.Width, frame.Top + 0.84628f * frame.Height, frame.Left + 0.28631f * frame.Width, frame.Top + 0.84844f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.292f * frame.Width, frame.Top + 0.85059f * frame.Height, frame.Left + 0.29715f * frame.Width, frame.Top + 0.85344f * frame.Height, frame.Left + 0.30177f * frame.Width, frame.Top + 0.85697f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.30638f * frame.Width, frame.Top + 0.86051f * frame.Height, frame.Left + 0.31015f * frame.Width, frame.Top + 0.86494f * frame.Height, frame.Left + 0.31308f * frame.Width, frame.Top + 0.87024f * frame.Height);
            // Rightmost swing of the middle section at 0.31746, after which the outline curves
            // down toward the bottom of the glyph.
            group4BezierPath.CubicTo(frame.Left + 0.316f * frame.Width, frame.Top + 0.87555f * frame.Height, frame.Left + 0.31746f * frame.Width, frame.Top + 0.88228f * frame.Height, frame.Left + 0.31746f * frame.Width, frame.Top + 0.89044f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.31746f * frame.Width, frame.Top + 0.8989f * frame.Height, frame.Left + 0.31588f * frame.Width, frame.Top + 0.90624f * frame.Height, frame.Left + 0.31273f * frame.Width, frame.Top + 0.91247f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.30958f * frame.Width, frame.Top + 0.91871f * frame.Height, frame.Left + 0.30538f * frame.Width, frame.Top + 0.92386f * frame.Height, frame.Left + 0.30015f * frame.Width, frame.Top + 0.92794f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.29492f * frame.Width, frame.Top + 0.93201f * frame.Height, frame.Left + 0.28888f * frame.Width, frame.Top + 0.93505f * frame.Height, frame.Left + 0.28204f * frame.Width, frame.Top + 0.93705f * frame.Height);
            // The lowest point of the whole glyph row, at 0.94005 of the height, is reached on
            // this curve.
            group4BezierPath.CubicTo(frame.Left + 0.27519f * frame.Width, frame.Top + 0.93905f * frame.Height, frame.Left + 0.26815f * frame.Width, frame.Top + 0.94005f * frame.Height, frame.Left + 0.26092f * frame.Width, frame.Top + 0.94005f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.25062f * frame.Width, frame.Top + 0.94005f * frame.Height, frame.Left + 0.24065f * frame.Width, frame.Top + 0.93805f * frame.Height, frame.Left + 0.23104f * frame.Width, frame.Top + 0.93405f * frame.Height);
            // Outer curve ends at the lower-left tip of the glyph at (0.20715, 0.91628), the
            // leftmost point of any glyph.
            group4BezierPath.CubicTo(frame.Left + 0.22142f * frame.Width, frame.Top + 0.93005f * frame.Height, frame.Left + 0.21346f * frame.Width, frame.Top + 0.92413f * frame.Height, frame.Left + 0.20715f * frame.Width, frame.Top + 0.91628f * frame.Height);
            // A straight segment crosses the stroke's thickness, moving about 0.018 right and
            // 0.015 up to the inner side of the outline.
            group4BezierPath.LineTo(frame.Left + 0.22492f * frame.Width, frame.Top + 0.90128f * frame.Height);
            // The inner side of the outline is now traced back up, roughly parallel to the outer
            // side.
            group4BezierPath.CubicTo(frame.Left + 0.22877f * frame.Width, frame.Top + 0.90697f * frame.Height, frame.Left + 0.23392f * frame.Width, frame.Top + 0.91159f * frame.Height, frame.Left + 0.24038f * frame.Width, frame.Top + 0.91513f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.24685f * frame.Width, frame.Top + 0.91867f * frame.Height, frame.Left + 0.25385f * frame.Width, frame.Top + 0.92044f * frame.Height, frame.Left + 0.26138f * frame.Width, frame.Top + 0.92044f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.26523f * frame.Width, frame.Top + 0.92044f * frame.Height, frame.Left + 0.26908f * frame.Width, frame.Top + 0.9199f * frame.Height, frame.Left + 0.27292f * frame.Width, frame.Top + 0.91882f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.27677f * frame.Width, frame.Top + 0.91774f * frame.Height, frame.Left + 0.28027f * frame.Width, frame.Top + 0.91605f * frame.Height, frame.Left + 0.28342f * frame.Width, frame.Top + 0.91374f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.28658f * frame.Width, frame.Top + 0.91144f * frame.Height, frame.Left + 0.28915f * frame.Width, frame.Top + 0.90855f * frame.Height, frame.Left + 0.29115f * frame.Width, frame.Top + 0.90509f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.29315f * frame.Width, frame.Top + 0.90163f * frame.Height, frame.Left + 0.29415f * frame.Width, frame.Top + 0.89744f * frame.Height, frame.Left + 0.29415f * frame.Width, frame.Top + 0.89251f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.29415f * frame.Width, frame.Top + 0.88759f * frame.Height, frame.Left + 0.29312f * frame.Width, frame.Top + 0.88347f * frame.Height, frame.Left + 0.29104f * frame.Width, frame.Top + 0.88017f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.28896f * frame.Width, frame.Top + 0.87686f * frame.Height, frame.Left + 0.28615f * frame.Width, frame.Top + 0.87405f * frame.Height, frame.Left + 0.28262f * frame.Width, frame.Top + 0.87174f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.27908f * frame.Width, frame.Top + 0.86944f * frame.Height, frame.Left + 0.27496f * frame.Width, frame.Top + 0.86747f * frame.Height, frame.Left + 0.27027f * frame.Width, frame.Top + 0.86586f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.26558f * frame.Width, frame.Top + 0.86424f * frame.Height, frame.Left + 0.26062f * frame.Width, frame.Top + 0.86259f * frame.Height, frame.Left + 0.25538f * frame.Width, frame.Top + 0.8609f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.25015f * frame.Width, frame.Top + 0.85936f * frame.Height, frame.Left + 0.245f * frame.Width, frame.Top + 0.85747f * frame.Height, frame.Left + 0.23992f * frame.Width, frame.Top + 0.85524f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.23485f * frame.Width, frame.Top + 0.85301f * frame.Height, frame.Left + 0.23031f * frame.Width, frame.Top + 0.85017f * frame.Height, frame.Left + 0.22631f * frame.Width, frame.Top + 0.84671f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.22231f * frame.Width, frame.Top + 0.84324f * frame.Height, frame.Left + 0.21908f * frame.Width, frame.Top + 0.83897f * frame.Height, frame.Left + 0.21662f * frame.Width, frame.Top + 0.8339f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.21415f * frame.Width, frame.Top + 0.82882f * frame.Height, frame.Left + 0.21292f * frame.Width, frame.Top + 0.82251f * frame.Height, frame.Left + 0.21292f * frame.Width, frame.Top + 0.81497f * frame.Height);
            // Inner side reaches its leftmost point at 0.21292 and starts curving toward the top.
            group4BezierPath.CubicTo(frame.Left + 0.21292f * frame.Width, frame.Top + 0.80682f * frame.Height, frame.Left + 0.21458f * frame.Width, frame.Top + 0.79982f * frame.Height, frame.Left + 0.21788f * frame.Width, frame.Top + 0.79397f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.22119f * frame.Width, frame.Top + 0.78813f * frame.Height, frame.Left + 0.2255f * frame.Width, frame.Top + 0.78328f * frame.Height, frame.Left + 0.23081f * frame.Width, frame.Top + 0.77944f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.23612f * frame.Width, frame.Top + 0.77559f * frame.Height, frame.Left + 0.24212f * frame.Width, frame.Top + 0.77278f * frame.Height, frame.Left + 0.24881f * frame.Width, frame.Top + 0.77101f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.2555f * frame.Width, frame.Top + 0.76924f * frame.Height, frame.Left + 0.26223f * frame.Width, frame.Top + 0.76836f * frame.Height, frame.Left + 0.269f * frame.Width, frame.Top + 0.76836f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.27854f * frame.Width, frame.Top + 0.76836f * frame.Height, frame.Left + 0.28746f * frame.Width, frame.Top + 0.77005f * frame.Height, frame.Left + 0.29577f * frame.Width, frame.Top + 0.77344f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.30408f * frame.Width, frame.Top + 0.77682f * frame.Height, frame.Left + 0.31077f * frame.Width, frame.Top + 0.78136f * frame.Height, frame.Left + 0.31585f * frame.Width, frame.Top + 0.78705f * frame.Height);
            // Returns exactly to the starting point before Close, so the closing segment has zero
            // length and the contour ends where it began.
            group4BezierPath.LineTo(frame.Left + 0.29969f * frame.Width, frame.Top + 0.80274f * frame.Height);
            // Close ends this contour, so the next MoveTo starts a separate outline rather than
            // joining to this one.
            group4BezierPath.Close();
            // Second glyph contour, beginning where its rounded arch meets the left stem.
            group4BezierPath.MoveTo(frame.Left + 0.37123f * frame.Width, frame.Top + 0.84313f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.37385f * frame.Width, frame.Top + 0.83774f * frame.Height, frame.Left + 0.37831f * frame.Width, frame.Top + 0.83313f * frame.Height, frame.Left + 0.38462f * frame.Width, frame.Top + 0.82928f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.39092f * frame.Width, frame.Top + 0.82544f * frame.Height, frame.Left + 0.398f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.40585f * frame.Width, frame.Top + 0.82351f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.41292f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.419f * frame.Width, frame.Top + 0.82471f * frame.Height, frame.Left + 0.42408f * frame.Width, frame.Top + 0.82709f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.42915f * frame.Width, frame.Top + 0.82947f * frame.Height, frame.Left + 0.43338f * frame.Width, frame.Top + 0.83267f * frame.Height, frame.Left + 0.43677f * frame.Width, frame.Top + 0.83667f * frame.Height);
            // The arch curves over and down on the right toward a straight leg.
            group4BezierPath.CubicTo(frame.Left + 0.44015f * frame.Width, frame.Top + 0.84067f * frame.Height, frame.Left + 0.44265f * frame.Width, frame.Top + 0.84536f * frame.Height, frame.Left + 0.44427f * frame.Width, frame.Top + 0.85074f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.44588f * frame.Width, frame.Top + 0.85613f * frame.Height, frame.Left + 0.44669f * frame.Width, frame.Top + 0.8619f * frame.Height, frame.Left + 0.44669f * frame.Width, frame.Top + 0.86805f * frame.Height);
            // Right leg runs straight down to 0.9359 of the height, the bottom edge shared by most
            // glyph contours in this row.
            group4BezierPath.LineTo(frame.Left + 0.44669f * frame.Width, frame.Top + 0.9359f * frame.Height);
            // Leg width is 0.44669 minus 0.425, about 0.0217 of the width.
            group4BezierPath.LineTo(frame.Left + 0.425f * frame.Width, frame.Top + 0.9359f * frame.Height);
            // Back up the inside of the right leg to where the inner arch begins.
            group4BezierPath.LineTo(frame.Left + 0.425f * frame.Width, frame.Top + 0.87544f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.425f * frame.Width, frame.Top + 0.87097f * frame.Height, frame.Left + 0.42465f * frame.Width, frame.Top + 0.86674f * frame.Height, frame.Left + 0.42396f * frame.Width, frame.Top + 0.86274f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.42327f * frame.Width, frame.Top + 0.85874f * frame.Height, frame.Left + 0.422f * frame.Width, frame.Top + 0.85521f * frame.Height, frame.Left + 0.42015f * frame.Width, frame.Top + 0.85213f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.41831f * frame.Width, frame.Top + 0.84905f * frame.Height, frame.Left + 0.41581f * frame.Width, frame.Top + 0.84659f * frame.Height, frame.Left + 0.41265f * frame.Width, frame.Top + 0.84474f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.4095f * frame.Width, frame.Top + 0.8429f * frame.Height, frame.Left + 0.40538f * frame.Width, frame.Top + 0.84197f * frame.Height, frame.Left + 0.40031f * frame.Width, frame.Top + 0.84197f * frame.Height);
            // Inner arch comes down to the left stem, leaving a gap between stem and leg that is
            // not filled.
            group4BezierPath.CubicTo(frame.Left + 0.39169f * frame.Width, frame.Top + 0.84197f * frame.Height, frame.Left + 0.38462f * frame.Width, frame.Top + 0.84524f * frame.Height, frame.Left + 0.37908f * frame.Width, frame.Top + 0.85178f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.37354f * frame.Width, frame.Top + 0.85832f * frame.Height, frame.Left + 0.37077f * frame.Width, frame.Top + 0.86705f * frame.Height, frame.Left + 0.37077f * frame.Width, frame.Top + 0.87797f * frame.Height);
            // Left stem runs straight down from the inner arch to the bottom edge.
            group4BezierPath.LineTo(frame.Left + 0.37077f * frame.Width, frame.Top + 0.9359f * frame.Height);
            group4BezierPath.LineTo(frame.Left + 0.34908f * frame.Width, frame.Top + 0.9359f * frame.Height);
            // The stem rises to 0.76144, the highest point of any glyph in the row.
            group4BezierPath.LineTo(frame.Left + 0.34908f * frame.Width, frame.Top + 0.76144f * frame.Height);
            group4BezierPath.LineTo(frame.Left + 0.37077f * frame.Width, frame.Top + 0.76144f * frame.Height);
            // Back down the stem's right side to the arch.
            group4BezierPath.LineTo(frame.Left + 0.37077f * frame.Width, frame.Top + 0.84313f * frame.Height);
            // A step of 0.00046 of the width back to the starting x, so the contour returns to its
            // own start before Close.
            group4BezierPath.LineTo(frame.Left + 0.37123f * frame.Width, frame.Top + 0.84313f * frame.Height);
            group4BezierPath.Close();
            // Third glyph, outer contour; its inner outline follows as a separate contour after
            // this one closes.
            group4BezierPath.MoveTo(frame.Left + 0.55146f * frame.Width, frame.Top + 0.86505f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.55146f * frame.Width, frame.Top + 0.8569f * frame.Height, frame.Left + 0.549f * frame.Width, frame.Top + 0.85086f * frame.Height, frame.Left + 0.54408f * frame.Width, frame.Top + 0.84694f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.53915f * frame.Width, frame.Top + 0.84301f * frame.Height, frame.Left + 0.53262f * frame.Width, frame.Top + 0.84105f * frame.Height, frame.Left + 0.52446f * frame.Width, frame.Top + 0.84105f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.51831f * frame.Width, frame.Top + 0.84105f * frame.Height, frame.Left + 0.5125f * frame.Width, frame.Top + 0.84224f * frame.Height, frame.Left + 0.50704f * frame.Width, frame.Top + 0.84463f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.50158f * frame.Width, frame.Top + 0.84701f * frame.Height, frame.Left + 0.497f * frame.Width, frame.Top + 0.85005f * frame.Height, frame.Left + 0.49331f * frame.Width, frame.Top + 0.85374f * frame.Height);
            // Straight diagonal of about 0.0115 of the width and 0.0138 of the height, giving the
            // top-left stroke end a blunt cut.
            group4BezierPath.LineTo(frame.Left + 0.48177f * frame.Width, frame.Top + 0.8399f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.48715f * frame.Width, frame.Top + 0.83482f * frame.Height, frame.Left + 0.49373f * frame.Width, frame.Top + 0.83082f * frame.Height, frame.Left + 0.5015f * frame.Width, frame.Top + 0.8279f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.50927f * frame.Width, frame.Top + 0.82497f * frame.Height, frame.Left + 0.51762f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.52654f * frame.Width, frame.Top + 0.82351f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.53438f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.54119f * frame.Width, frame.Top + 0.82463f * frame.Height, frame.Left + 0.54696f * frame.Width, frame.Top + 0.82686f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.55273f * frame.Width, frame.Top + 0.82909f * frame.Height, frame.Left + 0.55746f * frame.Width, frame.Top + 0.83213f * frame.Height, frame.Left + 0.56115f * frame.Width, frame.Top + 0.83597f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.56485f * frame.Width, frame.Top + 0.83982f * frame.Height, frame.Left + 0.56762f * frame.Width, frame.Top + 0.84436f * frame.Height, frame.Left + 0.56946f * frame.Width, frame.Top + 0.84959f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.57131f * frame.Width, frame.Top + 0.85482f * frame.Height, frame.Left + 0.57223f * frame.Width, frame.Top + 0.86044f * frame.Height, frame.Left + 0.57223f * frame.Width, frame.Top + 0.86644f * frame.Height);
            // Right side of this glyph runs straight down from 0.86644 to 0.91421 of the height.
            group4BezierPath.LineTo(frame.Left + 0.57223f * frame.Width, frame.Top + 0.91421f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.57223f * frame.Width, frame.Top + 0.9179f * frame.Height, frame.Left + 0.57235f * frame.Width, frame.Top + 0.92178f * frame.Height, frame.Left + 0.57258f * frame.Width, frame.Top + 0.92586f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.57281f * frame.Width, frame.Top + 0.92994f * frame.Height, frame.Left + 0.57323f * frame.Width, frame.Top + 0.93328f * frame.Height, frame.Left + 0.57385f * frame.Width, frame.Top + 0.9359f * frame.Height);
            // Bottom of the right side sits on the shared bottom edge at 0.9359.
            group4BezierPath.LineTo(frame.Left + 0.55423f * frame.Width, frame.Top + 0.9359f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.553f * frame.Width, frame.Top + 0.93067f * frame.Height, frame.Left + 0.55238f * frame.Width, frame.Top + 0.92544f * frame.Height, frame.Left + 0.55238f * frame.Width, frame.Top + 0.92021f * frame.Height);
            // Short horizontal step of 0.00069 of the width where the right side meets the curved
            // bowl.
            group4BezierPath.LineTo(frame.Left + 0.55169f * frame.Width, frame.Top + 0.92021f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.54769f * frame.Width, frame.Top + 0.92605f * frame.Height, frame.Left + 0.54265f * frame.Width, frame.Top + 0.93059f * frame.Height, frame.Left + 0.53658f * frame.Width, frame.Top + 0.93382f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.5305f * frame.Width, frame.Top + 0.93705f * frame.Height, frame.Left + 0.52331f * frame.Width, frame.Top + 0.93867f * frame.Height, frame.Left + 0.515f * frame.Width, frame.Top + 0.93867f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.51069f * frame.Width, frame.Top + 0.93867f * frame.Height, frame.Left + 0.50619f * frame.Width, frame.Top + 0.93809f * frame.Height, frame.Left + 0.5015f * frame.Width, frame.Top + 0.93694f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.49681f * frame.Width, frame.Top + 0.93578f * frame.Height, frame.Left + 0.49254f * frame.Width, frame.Top + 0.9339f * frame.Height, frame.Left + 0.48869f * frame.Width, frame.Top + 0.93128f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.48485f * frame.Width, frame.Top + 0.92867f * frame.Height, frame.Left + 0.48165f * frame.Width, frame.Top + 0.92521f * frame.Height, frame.Left + 0.47912f * frame.Width, frame.Top + 0.9209f * frame.Height);
            // The bowl reaches its leftmost point at 0.47531 of the width.
            group4BezierPath.CubicTo(frame.Left + 0.47658f * frame.Width, frame.Top + 0.91659f * frame.Height, frame.Left + 0.47531f * frame.Width, frame.Top + 0.91128f * frame.Height, frame.Left + 0.47531f * frame.Width, frame.Top + 0.90497f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.47531f * frame.Width, frame.Top + 0.89667f * frame.Height, frame.Left + 0.47754f * frame.Width, frame.Top + 0.89009f * frame.Height, frame.Left + 0.482f * frame.Width, frame.Top + 0.88524f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.48646f * frame.Width, frame.Top + 0.8804f * frame.Height, frame.Left + 0.49231f * frame.Width, frame.Top + 0.87671f * frame.Height, frame.Left + 0.49954f * frame.Width, frame.Top + 0.87417f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.50677f * frame.Width, frame.Top + 0.87163f * frame.Height, frame.Left + 0.51492f * frame.Width, frame.Top + 0.86997f * frame.Height, frame.Left + 0.524f * frame.Width, frame.Top + 0.86921f * frame.Height);
            // Top of the bowl joins back onto the right side at 0.86805 of the height.
            group4BezierPath.CubicTo(frame.Left + 0.53308f * frame.Width, frame.Top + 0.86844f * frame.Height, frame.Left + 0.54223f * frame.Width, frame.Top + 0.86805f * frame.Height, frame.Left + 0.55146f * frame.Width, frame.Top + 0.86805f * frame.Height);
            // A 0.003 vertical step returns to the contour's start before Close.
            group4BezierPath.LineTo(frame.Left + 0.55146f * frame.Width, frame.Top + 0.86505f * frame.Height);
            group4BezierPath.Close();
            // Inner contour of the third glyph, lying within the outer one just closed, between
            // 0.4975 and 0.5515 across and 0.8837 to 0.9216 down.
            group4BezierPath.MoveTo(frame.Left + 0.54615f * frame.Width, frame.Top + 0.88374f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.54077f * frame.Width, frame.Top + 0.88374f * frame.Height, frame.Left + 0.53519f * frame.Width, frame.Top + 0.88397f * frame.Height, frame.Left + 0.52942f * frame.Width, frame.Top + 0.88444f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.52365f * frame.Width, frame.Top + 0.8849f * frame.Height, frame.Left + 0.51842f * frame.Width, frame.Top + 0.88582f * frame.Height, frame.Left + 0.51373f * frame.Width, frame.Top + 0.88721f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.50904f * frame.Width, frame.Top + 0.88859f * frame.Height, frame.Left + 0.50515f * frame.Width, frame.Top + 0.89067f * frame.Height, frame.Left + 0.50208f * frame.Width, frame.Top + 0.89344f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.499f * frame.Width, frame.Top + 0.89621f * frame.Height, frame.Left + 0.49746f * frame.Width, frame.Top + 0.8999f * frame.Height, frame.Left + 0.49746f * frame.Width, frame.Top + 0.90451f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.49746f * frame.Width, frame.Top + 0.90774f * frame.Height, frame.Left + 0.49812f * frame.Width, frame.Top + 0.91044f * frame.Height, frame.Left + 0.49942f * frame.Width, frame.Top + 0.91259f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.50073f * frame.Width, frame.Top + 0.91474f * frame.Height, frame.Left + 0.50246f * frame.Width, frame.Top + 0.91651f * frame.Height, frame.Left + 0.50462f * frame.Width, frame.Top + 0.9179f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.50677f * frame.Width, frame.Top + 0.91928f * frame.Height, frame.Left + 0.50915f * frame.Width, frame.Top + 0.92024f * frame.Height, frame.Left + 0.51177f * frame.Width, frame.Top + 0.92078f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.51438f * frame.Width, frame.Top + 0.92132f * frame.Height, frame.Left + 0.51708f * frame.Width, frame.Top + 0.92159f * frame.Height, frame.Left + 0.51985f * frame.Width, frame.Top + 0.92159f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.53f * frame.Width, frame.Top + 0.92159f * frame.Height, frame.Left + 0.53781f * frame.Width, frame.Top + 0.91855f * frame.Height, frame.Left + 0.54327f * frame.Width, frame.Top + 0.91247f * frame.Height);
            // Curves up along the inner right side to 0.88951 of the height.
            group4BezierPath.CubicTo(frame.Left + 0.54873f * frame.Width, frame.Top + 0.9064f * frame.Height, frame.Left + 0.55146f * frame.Width, frame.Top + 0.89874f * frame.Height, frame.Left + 0.55146f * frame.Width, frame.Top + 0.88951f * frame.Height);
            // Straight edge up to the inner contour's top line at 0.88374.
            group4BezierPath.LineTo(frame.Left + 0.55146f * frame.Width, frame.Top + 0.88374f * frame.Height);
            // Straight back along that top line to the inner contour's start, completing the
            // outline before Close.
            group4BezierPath.LineTo(frame.Left + 0.54615f * frame.Width, frame.Top + 0.88374f * frame.Height);
            group4BezierPath.Close();
            // Fourth glyph contour, starting on its left stem at 0.85005 of the height.
            group4BezierPath.MoveTo(frame.Left + 0.60846f * frame.Width, frame.Top + 0.85005f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.60846f * frame.Width, frame.Top + 0.84713f * frame.Height, frame.Left + 0.60838f * frame.Width, frame.Top + 0.84336f * frame.Height, frame.Left + 0.60823f * frame.Width, frame.Top + 0.83874f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.60808f * frame.Width, frame.Top + 0.83413f * frame.Height, frame.Left + 0.60785f * frame.Width, frame.Top + 0.83005f * frame.Height, frame.Left + 0.60754f * frame.Width, frame.Top + 0.82651f * frame.Height);
            // Flat top of the stem, 0.62808 minus 0.60754, about 0.0205 of the width.
            group4BezierPath.LineTo(frame.Left + 0.62808f * frame.Width, frame.Top + 0.82651f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.62838f * frame.Width, frame.Top + 0.82928f * frame.Height, frame.Left + 0.62862f * frame.Width, frame.Top + 0.83247f * frame.Height, frame.Left + 0.62877f * frame.Width, frame.Top + 0.83609f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.62892f * frame.Width, frame.Top + 0.83971f * frame.Height, frame.Left + 0.629f * frame.Width, frame.Top + 0.84267f * frame.Height, frame.Left + 0.629f * frame.Width, frame.Top + 0.84497f * frame.Height);
            // A step of 0.00069 of the width where the stem joins the upward curving branch.
            group4BezierPath.LineTo(frame.Left + 0.62969f * frame.Width, frame.Top + 0.84497f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.63277f * frame.Width, frame.Top + 0.83851f * frame.Height, frame.Left + 0.63727f * frame.Width, frame.Top + 0.83332f * frame.Height, frame.Left + 0.64319f * frame.Width, frame.Top + 0.8294f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.64912f * frame.Width, frame.Top + 0.82547f * frame.Height, frame.Left + 0.65577f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.66315f * frame.Width, frame.Top + 0.82351f * frame.Height);
            // The branch's top ends at 0.67169, the glyph's rightmost point.
            group4BezierPath.CubicTo(frame.Left + 0.66654f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.66938f * frame.Width, frame.Top + 0.82382f * frame.Height, frame.Left + 0.67169f * frame.Width, frame.Top + 0.82444f * frame.Height);
            // Straight edge of about 0.02 of the height down the branch's right end, giving the
            // branch a blunt tip.
            group4BezierPath.LineTo(frame.Left + 0.67077f * frame.Width, frame.Top + 0.84451f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.66769f * frame.Width, frame.Top + 0.84374f * frame.Height, frame.Left + 0.66438f * frame.Width, frame.Top + 0.84336f * frame.Height, frame.Left + 0.66085f * frame.Width, frame.Top + 0.84336f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.65562f * frame.Width, frame.Top + 0.84336f * frame.Height, frame.Left + 0.65108f * frame.Width, frame.Top + 0.84432f * frame.Height, frame.Left + 0.64723f * frame.Width, frame.Top + 0.84624f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.64338f * frame.Width, frame.Top + 0.84817f * frame.Height, frame.Left + 0.64019f * frame.Width, frame.Top + 0.85074f * frame.Height, frame.Left + 0.63765f * frame.Width, frame.Top + 0.85397f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.63512f * frame.Width, frame.Top + 0.85721f * frame.Height, frame.Left + 0.63323f * frame.Width, frame.Top + 0.86094f * frame.Height, frame.Left + 0.632f * frame.Width, frame.Top + 0.86517f * frame.Height);
            // Inner curve of the branch comes down to meet the stem at 0.63015.
            group4BezierPath.CubicTo(frame.Left + 0.63077f * frame.Width, frame.Top + 0.8694f * frame.Height, frame.Left + 0.63015f * frame.Width, frame.Top + 0.87382f * frame.Height, frame.Left + 0.63015f * frame.Width, frame.Top + 0.87844f * frame.Height);
            // Right side of the stem straight down to the shared bottom edge.
            group4BezierPath.LineTo(frame.Left + 0.63015f * frame.Width, frame.Top + 0.9359f * frame.Height);
            group4BezierPath.LineTo(frame.Left + 0.60846f * frame.Width, frame.Top + 0.9359f * frame.Height);
            // Up the stem's left side back to the starting point, so Close adds no length.
            group4BezierPath.LineTo(frame.Left + 0.60846f * frame.Width, frame.Top + 0.85005f * frame.Height);
            group4BezierPath.Close();
            // Inner contour of the fifth glyph, traced before its outer contour; both go into the
            // same path and are filled together, so this order makes no difference to the result.
            group4BezierPath.MoveTo(frame.Left + 0.76792f * frame.Width, frame.Top + 0.87151f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.76777f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.76704f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.76573f * frame.Width, frame.Top + 0.8594f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.76442f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.7625f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.75996f * frame.Width, frame.Top + 0.84959f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.75742f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.75427f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.7505f * frame.Width, frame.Top + 0.84301f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.74673f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.74231f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.73723f * frame.Width, frame.Top + 0.84059f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.73262f * frame.Width, frame.Top + 0.84059f * frame.Height, frame.Left + 0.72827f * frame.Width, frame.Top + 0.8414f * frame.Height, frame.Left + 0.72419f * frame.Width, frame.Top + 0.84301f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.72012f * frame.Width, frame.Top + 0.84463f * frame.Height, frame.Left + 0.71658f * frame.Width, frame.Top + 0.84682f * frame.Height, frame.Left + 0.71358f * frame.Width, frame.Top + 0.84959f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.71058f * frame.Width, frame.Top + 0.85236f * frame.Height, frame.Left + 0.70812f * frame.Width, frame.Top + 0.85563f * frame.Height, frame.Left + 0.70619f * frame.Width, frame.Top + 0.8594f * frame.Height);
            // The inner curve finishes at 0.70285 of the width, the same x at which the outer
            // contour's crossbar begins.
            group4BezierPath.CubicTo(frame.Left + 0.70427f * frame.Width, frame.Top + 0.86317f * frame.Height, frame.Left + 0.70315f * frame.Width, frame.Top + 0.86721f * frame.Height, frame.Left + 0.70285f * frame.Width, frame.Top + 0.87151f * frame.Height);
            // A straight line at 0.87151 of the height forms this contour's flat lower edge; Close
            // then ends it at its start on the right.
            group4BezierPath.LineTo(frame.Left + 0.76792f * frame.Width, frame.Top + 0.87151f * frame.Height);
            group4BezierPath.Close();
            // Outer contour of the fifth glyph, starting at its rightmost point of 0.78985 of the
            // width.
            group4BezierPath.MoveTo(frame.Left + 0.78985f * frame.Width, frame.Top + 0.88028f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.78985f * frame.Width, frame.Top + 0.88151f * frame.Height, frame.Left + 0.78985f * frame.Width, frame.Top + 0.88274f * frame.Height, frame.Left + 0.78985f * frame.Width, frame.Top + 0.88397f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.78985f * frame.Width, frame.Top + 0.88521f * frame.Height, frame.Left + 0.78977f * frame.Width, frame.Top + 0.88644f * frame.Height, frame.Left + 0.78962f * frame.Width, frame.Top + 0.88767f * frame.Height);
            // Straight crossbar from right to left at 0.88767 of the height, about 0.0162 below
            // the inner contour's flat edge at 0.87151, which sets the bar's thickness.
            group4BezierPath.LineTo(frame.Left + 0.70285f * frame.Width, frame.Top + 0.88767f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.703f * frame.Width, frame.Top + 0.89228f * frame.Height, frame.Left + 0.70404f * frame.Width, frame.Top + 0.89663f * frame.Height, frame.Left + 0.70596f * frame.Width, frame.Top + 0.90071f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.70788f * frame.Width, frame.Top + 0.90478f * frame.Height, frame.Left + 0.71046f * frame.Width, frame.Top + 0.90832f * frame.Height, frame.Left + 0.71369f * frame.Width, frame.Top + 0.91132f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.71692f * frame.Width, frame.Top + 0.91432f * frame.Height, frame.Left + 0.72065f * frame.Width, frame.Top + 0.91667f * frame.Height, frame.Left + 0.72488f * frame.Width, frame.Top + 0.91836f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.72912f * frame.Width, frame.Top + 0.92005f * frame.Height, frame.Left + 0.73362f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.73838f * frame.Width, frame.Top + 0.9209f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.74577f * frame.Width, frame.Top + 0.9209f * frame.Height, frame.Left + 0.75215f * frame.Width, frame.Top + 0.91928f * frame.Height, frame.Left + 0.75754f * frame.Width, frame.Top + 0.91605f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.76292f * frame.Width, frame.Top + 0.91282f * frame.Height, frame.Left + 0.76715f * frame.Width, frame.Top + 0.9089f * frame.Height, frame.Left + 0.77023f * frame.Width, frame.Top + 0.90428f * frame.Height);
            // Straight segment of about 0.015 across and 0.012 down at the open lower-right end of
            // the glyph.
            group4BezierPath.LineTo(frame.Left + 0.78546f * frame.Width, frame.Top + 0.91651f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.77962f * frame.Width, frame.Top + 0.92421f * frame.Height, frame.Left + 0.77273f * frame.Width, frame.Top + 0.92986f * frame.Height, frame.Left + 0.76481f * frame.Width, frame.Top + 0.93347f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.75688f * frame.Width, frame.Top + 0.93709f * frame.Height, frame.Left + 0.74808f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.73838f * frame.Width, frame.Top + 0.9389f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.73008f * frame.Width, frame.Top + 0.9389f * frame.Height, frame.Left + 0.72238f * frame.Width, frame.Top + 0.93751f * frame.Height, frame.Left + 0.71531f * frame.Width, frame.Top + 0.93474f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.70823f * frame.Width, frame.Top + 0.93197f * frame.Height, frame.Left + 0.70215f * frame.Width, frame.Top + 0.92809f * frame.Height, frame.Left + 0.69708f * frame.Width, frame.Top + 0.92309f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.692f * frame.Width, frame.Top + 0.91809f * frame.Height, frame.Left + 0.688f * frame.Width, frame.Top + 0.91205f * frame.Height, frame.Left + 0.68508f * frame.Width, frame.Top + 0.90497f * frame.Height);
            // Leftmost point of the fifth glyph at 0.68069 of the width.
            group4BezierPath.CubicTo(frame.Left + 0.68215f * frame.Width, frame.Top + 0.8979f * frame.Height, frame.Left + 0.68069f * frame.Width, frame.Top + 0.89005f * frame.Height, frame.Left + 0.68069f * frame.Width, frame.Top + 0.88144f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.68069f * frame.Width, frame.Top + 0.87297f * frame.Height, frame.Left + 0.68212f * frame.Width, frame.Top + 0.86517f * frame.Height, frame.Left + 0.68496f * frame.Width, frame.Top + 0.85801f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.68781f * frame.Width, frame.Top + 0.85086f * frame.Height, frame.Left + 0.69177f * frame.Width, frame.Top + 0.84474f * frame.Height, frame.Left + 0.69685f * frame.Width, frame.Top + 0.83967f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.70192f * frame.Width, frame.Top + 0.83459f * frame.Height, frame.Left + 0.70792f * frame.Width, frame.Top + 0.83063f * frame.Height, frame.Left + 0.71485f * frame.Width, frame.Top + 0.82778f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.72177f * frame.Width, frame.Top + 0.82494f * frame.Height, frame.Left + 0.72923f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.73723f * frame.Width, frame.Top + 0.82351f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.74523f * frame.Width, frame.Top + 0.82351f * frame.Height, frame.Left + 0.7525f * frame.Width, frame.Top + 0.82482f * frame.Height, frame.Left + 0.75904f * frame.Width, frame.Top + 0.82744f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.76558f * frame.Width, frame.Top + 0.83005f * frame.Height, frame.Left + 0.77112f * frame.Width, frame.Top + 0.83382f * frame.Height, frame.Left + 0.77565f * frame.Width, frame.Top + 0.83874f * frame.Height);
            group4BezierPath.CubicTo(frame.Left + 0.78019f * frame.Width, frame.Top + 0.84367f * frame.Height, frame.Left + 0.78369f * frame.Width, frame.Top + 0.84963f * frame.Height, frame.Left + 0.78615f * frame.Width, frame.Top + 0.85663f * frame.Height);
            // The final curve ends exactly at the contour's start point (0.78985, 0.88028), so
            // Close adds no visible segment.
            group4BezierPath.CubicTo(frame.Left + 0.78862f * frame.Width, frame.Top + 0.86363f * frame.Height, frame.Left + 0.78985f * frame.Width, frame.Top + 0.87151f * frame.Height, frame.Left + 0.78985f * frame.Width, frame.Top + 0.88028f * frame.Height);
            group4BezierPath.Close();
            // Same reset-then-configure step as before, this time with fillColor, which this
            // method applies only to the glyph row.
            strokePaint.Reset();
            strokePaint.IsAntialias = true;
            strokePaint.Style = SKPaintStyle.Fill;
            strokePaint.Color = fillColor;
            // All glyph contours are filled in one call; drawn last, the row is the final shape on
            // the canvas and lies entirely below the band, whose bottom edge is at 0.68018 of the
            // height.
            canvas.DrawPath(group4BezierPath, strokePaint);
        }
    }
}
