/*
 * Fills two outlines, scaled to a given rectangle, on a SkiaSharp canvas: a group of four closed
 * contours near the bottom of the frame and a single funnel-shaped contour above them. Every point
 * is frame.Left plus a fraction of frame.Width and frame.Top plus a fraction of frame.Height, so
 * the artwork stretches with the frame and does not keep a fixed aspect ratio. The path and paint
 * objects come from FilterJpgWithTextCache and are reused, so each is reset before it is rebuilt
 * or reconfigured. The lower contours are filled first and the funnel second, both with
 * Helpers.ColorWhite.
 */
namespace SollaBex.Model.PaintCode {
    using SkiaSharp;

    public partial class SybeRelStyleKit
    {
	//// Drawing Methods
	public static void drawFilterJpgWithText(SKCanvas canvas, SKRect frame) {
		//// Frames
		SKRect triangleWithTextFrame = new SKRect(frame.Left + (float)System.Math.Floor((frame.Width - 30.03f) * 0.49974f - 0.47f) + 0.97f, frame.Top + (float)System.Math.Floor((frame.Height - 12.54f) * 0.92793f - 0.24f) + 0.74f, frame.Left + (float)System.Math.Floor((frame.Width - 30.03f) * 0.49974f - 0.47f) + 0.97f + 30.03f, frame.Top + (float)System.Math.Floor((frame.Height - 12.54f) * 0.92793f - 0.24f) + 0.74f + 12.54f);
		//// Triangle-with-Text Drawing
		SKPath trianglePath = FilterJpgWithTextCache.TextPath;
		// The cached path still holds the contours from any earlier call. Without Reset, each call
		// would append another copy of the outlines, and the path would grow on every draw.
		trianglePath.Reset();
		// Start of the first contour. With a frame at (0,0) sized 100 by 100, this point lands at
		// (30.733, 90.003). A 200 by 50 frame puts it at (61.466, 45.0015), because x and y are
		// scaled independently.
		trianglePath.MoveTo(frame.Left + 0.30733f * frame.Width, frame.Top + 0.90003f * frame.Height);
		// These four curves sweep the outer edge of a rounded hook from the start point down to y
		// 0.93952 and back up to x 0.39587, the right side of a vertical stroke.
		trianglePath.CubicTo(frame.Left + 0.30733f * frame.Width, frame.Top + 0.91181f * frame.Height, frame.Left + 0.31142f * frame.Width, frame.Top + 0.92134f * frame.Height, frame.Left + 0.31962f * frame.Width, frame.Top + 0.92861f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.32781f * frame.Width, frame.Top + 0.93588f * frame.Height, frame.Left + 0.33833f * frame.Width, frame.Top + 0.93952f * frame.Height, frame.Left + 0.35117f * frame.Width, frame.Top + 0.93952f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.36508f * frame.Width, frame.Top + 0.93952f * frame.Height, frame.Left + 0.376f * frame.Width, frame.Top + 0.93544f * frame.Height, frame.Left + 0.38395f * frame.Width, frame.Top + 0.92728f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.39189f * frame.Width, frame.Top + 0.91912f * frame.Height, frame.Left + 0.39587f * frame.Width, frame.Top + 0.90773f * frame.Height, frame.Left + 0.39587f * frame.Width, frame.Top + 0.89312f * frame.Height);
		// The vertical stroke runs up to y 0.78233 and back down. Its width is 0.39587 minus
		// 0.37671, that is 0.01916 of the frame width, or about 1.9 pixels in a 100-wide frame.
		trianglePath.LineTo(frame.Left + 0.39587f * frame.Width, frame.Top + 0.78233f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.37671f * frame.Width, frame.Top + 0.78233f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.37671f * frame.Width, frame.Top + 0.89301f * frame.Height);
		// Inner edge of the hook, mirroring the outer curves at a smaller radius and ending at x
		// 0.32638 on the starting height.
		trianglePath.CubicTo(frame.Left + 0.37671f * frame.Width, frame.Top + 0.90245f * frame.Height, frame.Left + 0.3745f * frame.Width, frame.Top + 0.90961f * frame.Height, frame.Left + 0.37006f * frame.Width, frame.Top + 0.91451f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.36563f * frame.Width, frame.Top + 0.9194f * frame.Height, frame.Left + 0.35929f * frame.Width, frame.Top + 0.92185f * frame.Height, frame.Left + 0.35106f * frame.Width, frame.Top + 0.92185f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.34383f * frame.Width, frame.Top + 0.92185f * frame.Height, frame.Left + 0.33796f * frame.Width, frame.Top + 0.91983f * frame.Height, frame.Left + 0.33345f * frame.Width, frame.Top + 0.91578f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.32895f * frame.Width, frame.Top + 0.91174f * frame.Height, frame.Left + 0.32659f * frame.Width, frame.Top + 0.90649f * frame.Height, frame.Left + 0.32638f * frame.Width, frame.Top + 0.90003f * frame.Height);
		// Every control point of the remaining curves sits on y 0.90003, so together they form a
		// straight horizontal edge from x 0.32638 back to the starting x 0.30733. Close then only
		// joins coincident points.
		trianglePath.CubicTo(frame.Left + 0.32638f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.32542f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.3235f * frame.Width, frame.Top + 0.90003f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.32159f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.31937f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.31685f * frame.Width, frame.Top + 0.90003f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.31433f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.31212f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.3102f * frame.Width, frame.Top + 0.90003f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.30828f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.30733f * frame.Width, frame.Top + 0.90003f * frame.Height, frame.Left + 0.30733f * frame.Width, frame.Top + 0.90003f * frame.Height);
		trianglePath.Close();
		// Second contour: the outer outline of a shape with a vertical stem from x 0.43003 to
		// 0.44918, spanning y 0.78233 to 0.9359, and a rounded bowl to its upper right that
		// reaches x 0.53719.
		trianglePath.MoveTo(frame.Left + 0.43003f * frame.Width, frame.Top + 0.78233f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.43003f * frame.Width, frame.Top + 0.9359f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.9359f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.88109f * frame.Height);
		// The horizontal edge at y 0.88109 is the lower limit of the bowl where it leaves the
		// stem.
		trianglePath.LineTo(frame.Left + 0.48781f * frame.Width, frame.Top + 0.88109f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.50222f * frame.Width, frame.Top + 0.88109f * frame.Height, frame.Left + 0.51405f * frame.Width, frame.Top + 0.8765f * frame.Height, frame.Left + 0.52331f * frame.Width, frame.Top + 0.86731f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.53256f * frame.Width, frame.Top + 0.85812f * frame.Height, frame.Left + 0.53719f * frame.Width, frame.Top + 0.84636f * frame.Height, frame.Left + 0.53719f * frame.Width, frame.Top + 0.83203f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.53719f * frame.Width, frame.Top + 0.81742f * frame.Height, frame.Left + 0.53264f * frame.Width, frame.Top + 0.80548f * frame.Height, frame.Left + 0.52352f * frame.Width, frame.Top + 0.79622f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.5144f * frame.Width, frame.Top + 0.78696f * frame.Height, frame.Left + 0.50257f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.48803f * frame.Width, frame.Top + 0.78233f * frame.Height);
		// As at the end of the first contour, these curves keep all points on y 0.78233 and act as
		// a straight top edge from x 0.48803 back to the stem's left side.
		trianglePath.CubicTo(frame.Left + 0.48803f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.4851f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.47925f * frame.Width, frame.Top + 0.78233f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.47339f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.46666f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.45903f * frame.Width, frame.Top + 0.78233f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.4514f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.44466f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.43881f * frame.Width, frame.Top + 0.78233f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.43296f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.43003f * frame.Width, frame.Top + 0.78233f * frame.Height, frame.Left + 0.43003f * frame.Width, frame.Top + 0.78233f * frame.Height);
		trianglePath.Close();
		// The third contour lies wholly inside the second, from x 0.44918 to 0.51751 and y 0.79936
		// to 0.86406. Whether it shows as a hole in the fill depends on the path's fill type and
		// on the direction in which both contours are traced, so keep the point order if this is
		// edited.
		trianglePath.MoveTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.79936f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.48303f * frame.Width, frame.Top + 0.79936f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.49416f * frame.Width, frame.Top + 0.79936f * frame.Height, frame.Left + 0.5027f * frame.Width, frame.Top + 0.80216f * frame.Height, frame.Left + 0.50862f * frame.Width, frame.Top + 0.80777f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.51454f * frame.Width, frame.Top + 0.81337f * frame.Height, frame.Left + 0.51751f * frame.Width, frame.Top + 0.82146f * frame.Height, frame.Left + 0.51751f * frame.Width, frame.Top + 0.83203f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.51751f * frame.Width, frame.Top + 0.84218f * frame.Height, frame.Left + 0.51449f * frame.Width, frame.Top + 0.85005f * frame.Height, frame.Left + 0.50846f * frame.Width, frame.Top + 0.85566f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.50243f * frame.Width, frame.Top + 0.86126f * frame.Height, frame.Left + 0.49395f * frame.Width, frame.Top + 0.86406f * frame.Height, frame.Left + 0.48303f * frame.Width, frame.Top + 0.86406f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.86406f * frame.Height);
		// These curves run only along x 0.44918, closing the inner contour with a straight edge up
		// from y 0.86406 to 0.79936.
		trianglePath.CubicTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.86406f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.86188f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.85752f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.85316f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.84776f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.84134f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.83492f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.8285f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.82208f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.81566f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.81027f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.80591f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.44918f * frame.Width, frame.Top + 0.80154f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.79936f * frame.Height, frame.Left + 0.44918f * frame.Width, frame.Top + 0.79936f * frame.Height);
		trianglePath.Close();
		// Fourth contour: an open ring with an inward bar. It starts at the bar's right end
		// (0.69235, 0.87651) and traces the bar before going round the inner edge.
		trianglePath.MoveTo(frame.Left + 0.69235f * frame.Width, frame.Top + 0.87651f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.69235f * frame.Width, frame.Top + 0.85778f * frame.Height);
		// The bar extends left to x 0.6301. Its thickness at this end is 0.8746 minus 0.85778 of
		// the frame height.
		trianglePath.LineTo(frame.Left + 0.6301f * frame.Width, frame.Top + 0.85778f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.6301f * frame.Width, frame.Top + 0.8746f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.67331f * frame.Width, frame.Top + 0.8746f * frame.Height);
		trianglePath.LineTo(frame.Left + 0.67331f * frame.Width, frame.Top + 0.87832f * frame.Height);
		// Inner edge of the ring. It goes down round the bottom to y 0.92185, up the left side at
		// x 0.57721 and over the top at y 0.79638, stopping at x 0.67192 where the ring's opening
		// begins.
		trianglePath.CubicTo(frame.Left + 0.67331f * frame.Width, frame.Top + 0.89131f * frame.Height, frame.Left + 0.66907f * frame.Width, frame.Top + 0.90181f * frame.Height, frame.Left + 0.66059f * frame.Width, frame.Top + 0.90982f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.65211f * frame.Width, frame.Top + 0.91784f * frame.Height, frame.Left + 0.64099f * frame.Width, frame.Top + 0.92185f * frame.Height, frame.Left + 0.62723f * frame.Width, frame.Top + 0.92185f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.61183f * frame.Width, frame.Top + 0.92185f * frame.Height, frame.Left + 0.59964f * frame.Width, frame.Top + 0.91623f * frame.Height, frame.Left + 0.59067f * frame.Width, frame.Top + 0.90498f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.5817f * frame.Width, frame.Top + 0.89374f * frame.Height, frame.Left + 0.57721f * frame.Width, frame.Top + 0.87843f * frame.Height, frame.Left + 0.57721f * frame.Width, frame.Top + 0.85906f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.57721f * frame.Width, frame.Top + 0.83998f * frame.Height, frame.Left + 0.58173f * frame.Width, frame.Top + 0.82476f * frame.Height, frame.Left + 0.59078f * frame.Width, frame.Top + 0.81341f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.59982f * frame.Width, frame.Top + 0.80206f * frame.Height, frame.Left + 0.61194f * frame.Width, frame.Top + 0.79638f * frame.Height, frame.Left + 0.62712f * frame.Width, frame.Top + 0.79638f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.63854f * frame.Width, frame.Top + 0.79638f * frame.Height, frame.Left + 0.64805f * frame.Width, frame.Top + 0.79908f * frame.Height, frame.Left + 0.65564f * frame.Width, frame.Top + 0.80447f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.66323f * frame.Width, frame.Top + 0.80986f * frame.Height, frame.Left + 0.66866f * frame.Width, frame.Top + 0.81774f * frame.Height, frame.Left + 0.67192f * frame.Width, frame.Top + 0.82809f * frame.Height);
		// A short horizontal edge at y 0.82809 crosses the opening from inner to outer edge. It
		// gives the stroke end a thickness of 0.6914 minus 0.67192 of the width.
		trianglePath.LineTo(frame.Left + 0.6914f * frame.Width, frame.Top + 0.82809f * frame.Height);
		// Outer edge of the ring, traced back over the top at y 0.77871, down the left side at x
		// 0.55752 and across the bottom at y 0.93952 to the start point, so Close only joins
		// coincident points.
		trianglePath.CubicTo(frame.Left + 0.68863f * frame.Width, frame.Top + 0.81284f * frame.Height, frame.Left + 0.68148f * frame.Width, frame.Top + 0.8008f * frame.Height, frame.Left + 0.66995f * frame.Width, frame.Top + 0.79196f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.65842f * frame.Width, frame.Top + 0.78313f * frame.Height, frame.Left + 0.64415f * frame.Width, frame.Top + 0.77871f * frame.Height, frame.Left + 0.62712f * frame.Width, frame.Top + 0.77871f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.60612f * frame.Width, frame.Top + 0.77871f * frame.Height, frame.Left + 0.58927f * frame.Width, frame.Top + 0.78604f * frame.Height, frame.Left + 0.57657f * frame.Width, frame.Top + 0.80069f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.56387f * frame.Width, frame.Top + 0.81534f * frame.Height, frame.Left + 0.55752f * frame.Width, frame.Top + 0.8348f * frame.Height, frame.Left + 0.55752f * frame.Width, frame.Top + 0.85906f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.55752f * frame.Width, frame.Top + 0.88361f * frame.Height, frame.Left + 0.56382f * frame.Width, frame.Top + 0.90316f * frame.Height, frame.Left + 0.57641f * frame.Width, frame.Top + 0.9177f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.589f * frame.Width, frame.Top + 0.93224f * frame.Height, frame.Left + 0.60591f * frame.Width, frame.Top + 0.93952f * frame.Height, frame.Left + 0.62712f * frame.Width, frame.Top + 0.93952f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.64677f * frame.Width, frame.Top + 0.93952f * frame.Height, frame.Left + 0.66256f * frame.Width, frame.Top + 0.93375f * frame.Height, frame.Left + 0.67448f * frame.Width, frame.Top + 0.92222f * frame.Height);
		trianglePath.CubicTo(frame.Left + 0.6864f * frame.Width, frame.Top + 0.91069f * frame.Height, frame.Left + 0.69235f * frame.Width, frame.Top + 0.89546f * frame.Height, frame.Left + 0.69235f * frame.Width, frame.Top + 0.87651f * frame.Height);
		trianglePath.Close();
		SKPaint paint1 = FilterJpgWithTextCache.FillPaint;
		// Reset clears any style, color or other setting left on the cached paint, such as a
		// stroke style, so that only antialiasing, fill and color apply to this draw.
		paint1.Reset();
		// Antialiasing smooths the curved edges. In small frames the strokes are only about two
		// pixels wide, so edge quality is visible.
		paint1.IsAntialias = true;
		paint1.Style = SKPaintStyle.Fill;
		// Changing this color affects only the lower contours, because the funnel sets its own
		// color below.
		paint1.Color = Helpers.ColorWhite;
		// All four contours are filled in one call, so nested contours are resolved together by
		// the path's fill rule rather than painted over each other.
		canvas.DrawPath(trianglePath, paint1);
		//// Frames
		SKRect groupFrame = new SKRect(frame.Left + (float)System.Math.Floor((frame.Width - 47f) * 0.54839f + 0.5f), frame.Top + (float)System.Math.Floor((frame.Height - 46f) * 0.28125f + 0.5f), frame.Left + (float)System.Math.Floor((frame.Width - 47f) * 0.54839f + 0.5f) + 47f, frame.Top + (float)System.Math.Floor((frame.Height - 46f) * 0.28125f + 0.5f) + 46f);
		//// Group
		{
		    //// Combined-Shape Drawing
		    SKPath combinedShapePath = FilterJpgWithTextCache.ShapePath;
		    // This second cached path is reset for the same reason as the first, so it holds only
		    // the funnel outline built below.
		    combinedShapePath.Reset();
		    // Funnel outline, traced from its top-right corner down the right side, across the
		    // stem bottom and back up the left. In a 100 by 100 frame, the top edge lies at about
		    // y 11.5, the wide part spans x 21.8 to 82.1, and the stem spans x 44.2 to 59.7,
		    // ending at y 70.5.
		    combinedShapePath.MoveTo(frame.Left + 0.80833f * frame.Width, frame.Top + 0.11608f * frame.Height);
		    combinedShapePath.CubicTo(frame.Left + 0.81409f * frame.Width, frame.Top + 0.11755f * frame.Height, frame.Left + 0.8176f * frame.Width, frame.Top + 0.12016f * frame.Height, frame.Left + 0.81922f * frame.Width, frame.Top + 0.12348f * frame.Height);
		    combinedShapePath.CubicTo(frame.Left + 0.82051f * frame.Width, frame.Top + 0.12652f * frame.Height, frame.Left + 0.82051f * frame.Width, frame.Top + 0.12934f * frame.Height, frame.Left + 0.82051f * frame.Width, frame.Top + 0.13498f * frame.Height);
		    // Right side of the wide top section, a straight edge at x 0.82051 from y 0.13498 to
		    // 0.22399.
		    combinedShapePath.LineTo(frame.Left + 0.82051f * frame.Width, frame.Top + 0.22399f * frame.Height);
		    combinedShapePath.CubicTo(frame.Left + 0.82051f * frame.Width, frame.Top + 0.22963f * frame.Height, frame.Left + 0.82051f * frame.Width, frame.Top + 0.23246f * frame.Height, frame.Left + 0.81939f * frame.Width, frame.Top + 0.235f * frame.Height);
		    // Taper from the lower-right corner of the top section inward to the stem's right edge
		    // at (0.5967, 0.48322). The mirrored curve on the left side later returns to the top
		    // section.
		    combinedShapePath.CubicTo(frame.Left + 0.81939f * frame.Width, frame.Top + 0.235f * frame.Height, frame.Left + 0.68725f * frame.Width, frame.Top + 0.38495f * frame.Height, frame.Left + 0.5967f * frame.Width, frame.Top + 0.48322f * frame.Height);
		    // All control points lie on x 0.5967, so this is a straight drop down the stem's right
		    // side to y 0.70513. The stem's bottom edge then runs left.
		    combinedShapePath.CubicTo(frame.Left + 0.5967f * frame.Width, frame.Top + 0.52556f * frame.Height, frame.Left + 0.5967f * frame.Width, frame.Top + 0.70513f * frame.Height, frame.Left + 0.5967f * frame.Width, frame.Top + 0.70513f * frame.Height);
		    combinedShapePath.LineTo(frame.Left + 0.44176f * frame.Width, frame.Top + 0.70513f * frame.Height);
		    // Left side of the stem, straight up along x 0.44176, mirroring the right side.
		    combinedShapePath.CubicTo(frame.Left + 0.44176f * frame.Width, frame.Top + 0.70513f * frame.Height, frame.Left + 0.44176f * frame.Width, frame.Top + 0.52556f * frame.Height, frame.Left + 0.44176f * frame.Width, frame.Top + 0.48322f * frame.Height);
		    // Mirror of the right-hand taper, running from the stem's left edge back out to the
		    // top section's lower-left corner at x 0.21928.
		    combinedShapePath.CubicTo(frame.Left + 0.35121f * frame.Width, frame.Top + 0.38495f * frame.Height, frame.Left + 0.21928f * frame.Width, frame.Top + 0.23558f * frame.Height, frame.Left + 0.21928f * frame.Width, frame.Top + 0.23558f * frame.Height);
		    combinedShapePath.CubicTo(frame.Left + 0.21795f * frame.Width, frame.Top + 0.23246f * frame.Height, frame.Left + 0.21795f * frame.Width, frame.Top + 0.22963f * frame.Height, frame.Left + 0.21795f * frame.Width, frame.Top + 0.22399f * frame.Height);
		    combinedShapePath.LineTo(frame.Left + 0.21795f * frame.Width, frame.Top + 0.13498f * frame.Height);
		    // Rounded top-left corner leading into the top edge at y 0.11538.
		    combinedShapePath.CubicTo(frame.Left + 0.21795f * frame.Width, frame.Top + 0.12934f * frame.Height, frame.Left + 0.21795f * frame.Width, frame.Top + 0.12652f * frame.Height, frame.Left + 0.21908f * frame.Width, frame.Top + 0.12397f * frame.Height);
		    combinedShapePath.CubicTo(frame.Left + 0.22086f * frame.Width, frame.Top + 0.12016f * frame.Height, frame.Left + 0.22437f * frame.Width, frame.Top + 0.11755f * frame.Height, frame.Left + 0.22882f * frame.Width, frame.Top + 0.11635f * frame.Height);
		    combinedShapePath.CubicTo(frame.Left + 0.2329f * frame.Width, frame.Top + 0.11538f * frame.Height, frame.Left + 0.23669f * frame.Width, frame.Top + 0.11538f * frame.Height, frame.Left + 0.24427f * frame.Width, frame.Top + 0.11538f * frame.Height);
		    combinedShapePath.LineTo(frame.Left + 0.7942f * frame.Width, frame.Top + 0.11538f * frame.Height);
		    // Rounded top-right corner. The following LineTo ends a tiny step from the starting
		    // point, and Close joins the two.
		    combinedShapePath.CubicTo(frame.Left + 0.80177f * frame.Width, frame.Top + 0.11538f * frame.Height, frame.Left + 0.80556f * frame.Width, frame.Top + 0.11538f * frame.Height, frame.Left + 0.80898f * frame.Width, frame.Top + 0.11622f * frame.Height);
		    combinedShapePath.LineTo(frame.Left + 0.80833f * frame.Width, frame.Top + 0.11608f * frame.Height);
		    combinedShapePath.Close();
		    SKPaint paint = FilterJpgWithTextCache.FillPaint;
		    // FillPaint is read again and reset, so this fill does not depend on what was applied
		    // to the paint for the lower contours.
		    paint.Reset();
		    paint.IsAntialias = true;
		    paint.Style = SKPaintStyle.Fill;
		    paint.Color = Helpers.ColorWhite;
		    // The funnel spans y 0.11538 to 0.70513 and the lower contours start at y 0.77871, so
		    // in any frame the two fills do not overlap, and their draw order does not change the
		    // result.
		    canvas.DrawPath(combinedShapePath, paint);
		}
	}
    }
}
