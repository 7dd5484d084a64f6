/*
 * Draws two vector icons on a SkiaSharp canvas, each filled with one opaque color built from the
 * r, g, b fractions. Every point is a fraction of the frame's width or height added to its left or
 * top edge, so each icon stretches to fill any frame it is given. Neither method allocates
 * objects: each takes its paint and paths from a static resource holder and resets them before
 * rebuilding them, so every call starts from an empty path. Shapes are filled one after another,
 * and the paint is reset and reconfigured before each fill. The second method draws only two of
 * the five shapes the first one draws, using the same coordinates.
 */
namespace SollaBex.Model.PaintCode{
	public partial class SybeRelPropertiesStyleKit{
 
 
        /// <summary>
        /// Fills five shapes in order, each from its own resource path, all with the same color.
        /// First comes a hollow rectangle in the upper left. Then come two L-shaped strips below
        /// and to the right of it, the second offset down and right from the first. Last come a
        /// closed curved outline in the top-right corner and an L-shaped mark in the bottom-right
        /// corner.
        /// </summary>
        public static void drawDriveMode_SilentContinuousLow(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float r, float g, float b)
		{

			// The paint is a shared object from the resource holder rather than a new SKPaint, so
			// its earlier settings are cleared by the Reset calls before each fill.
			var PaintFill = DriveModeContinuousLowResources.Paint1;			
			// Each channel is a fraction scaled to a byte, and the cast truncates. For example, r
			// = 1, g = 0.5, b = 0 gives 255, 127, 0, because 0.5 * 255 = 127.5 becomes 127. Alpha
			// is passed first as 255, so the fill is fully opaque.
			var fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

			//Local Variables
			var ovalRect	= new SkiaSharp.SKRect(frame. Left + 4, frame. Top + 4, frame. Left + 103, frame. Top + 75);
			// Reset empties the reused path so this call's contours don't pile onto the previous
			// call's. It also returns the fill type to winding, which the hollow rectangle below
			// relies on.
			var bezierPath	= DriveModeContinuousLowResources.Path1;		bezierPath. Reset();
			// The first contour is the inner rectangle, traced top-right, top-left, bottom-left,
			// bottom-right. With frame (10, 20, 160, 170), width and height are 150, so this point
			// is (10 + 150 * 0.64542, 20 + 150 * 0.06404) = (106.813, 29.606).
			bezierPath.		MoveTo(frame. Left + frame. Width * 0.64542f, frame. Top + frame. Height * 0.06404f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.06792f, frame. Top + frame. Height * 0.06404f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.06792f, frame. Top + frame. Height * 0.46263f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.64542f, frame. Top + frame. Height * 0.46263f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.64542f, frame. Top + frame. Height * 0.06404f);
			bezierPath.		Close();
			// The second contour is the outer rectangle, traced the other way: top-right,
			// bottom-right, bottom-left, top-left. Under winding fill the inner area sums to zero
			// and stays empty. That leaves a border 0.03737 of the height thick at top and bottom
			// and 0.04125 of the width at the sides, about 5.6 and 6.2 pixels in a 150 by 150
			// frame.
			bezierPath.		MoveTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02669f);
			// All four points of this cubic lie on x = 0.68667, so it draws a straight vertical
			// right edge. The start at 0.02669 sits 0.00002 of the height below the corner, about
			// 0.003 pixels in a 150-pixel frame.
			bezierPath.		CubicTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02667f, frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.5f, frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.5f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.02667f, frame. Top + frame. Height * 0.5f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.02667f, frame. Top + frame. Height * 0.02667f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02667f);
			// This returns to the start point, which is slightly off the corner, so Close adds
			// only a negligible closing segment.
			bezierPath.		LineTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02669f);
			bezierPath.		Close();
			// Reset restores the paint's defaults, so antialiasing, fill style and color must be
			// set again afterwards. Leaving out any of these lines would draw that shape with the
			// default value instead.
			PaintFill.		Reset();
			PaintFill.		IsAntialias = true;
			PaintFill.		Style = SkiaSharp.SKPaintStyle.Fill;
			PaintFill.		Color = fillColor;
			// Both contours are filled in one call. The hollow middle comes from the opposite
			// winding directions, not from stroking.
			canvas.			DrawPath(bezierPath, PaintFill);
			var ovalRect2	= new SkiaSharp.SKRect(frame. Left + 25, frame. Top + 21, frame. Left + 121, frame. Top + 92);
			// Path2 is one closed L-shaped contour filled solid. Its vertical bar spans x 0.76667
			// to 0.80667 and y 0.14 to 0.61333. Its horizontal bar spans y 0.58 to 0.61333 and
			// runs back left to x 0.16667.
			var bezier2Path	= DriveModeContinuousLowResources.Path2;		bezier2Path. Reset();
			bezier2Path.	MoveTo(frame. Left + frame. Width * 0.80667f, frame. Top + frame. Height * 0.14001f);
			// The control points share the start and end x, so this draws the bar's straight outer
			// edge down to the bottom at 0.61333.
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.80667f, frame. Top + frame. Height * 0.14f, frame. Left + frame. Width * 0.80667f, frame. Top + frame. Height * 0.61333f, frame. Left + frame. Width * 0.80667f, frame. Top + frame. Height * 0.61333f);
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.16667f, frame. Top + frame. Height * 0.61333f);
			// The left end rises from 0.61333 to 0.58 along x = 0.16667, which makes the
			// horizontal bar 0.03333 of the height thick.
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.16667f, frame. Top + frame. Height * 0.61333f, frame. Left + frame. Width * 0.16667f, frame. Top + frame. Height * 0.60087f, frame. Left + frame. Width * 0.16667f, frame. Top + frame. Height * 0.58f);
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.58f);
			// This cubic and the two after it all keep x at 0.76667. Together they draw the inner
			// edge of the vertical bar straight up from 0.58 to 0.14.
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.58f, frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.5786f, frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.57596f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.57596f, frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.17737f, frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.17737f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.16337f, frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.15077f, frame. Left + frame. Width * 0.76667f, frame. Top + frame. Height * 0.14f);
			// The top cap is 0.04 of the width across. The final LineTo then steps back to the
			// start point 0.00001 below, before Close.
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.80667f, frame. Top + frame. Height * 0.14f);
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.80667f, frame. Top + frame. Height * 0.14001f);
			bezier2Path.	Close();
			// The paint is reset and reconfigured again, exactly as before the first fill.
			PaintFill.		Reset();
			PaintFill.		IsAntialias = true;
			PaintFill.		Style = SkiaSharp.SKPaintStyle.Fill;
			PaintFill.		Color = fillColor;
			canvas.			DrawPath(bezier2Path, PaintFill);
			var ovalRect3	= new SkiaSharp.SKRect(frame. Left + 43, frame. Top + 39, frame. Left + 139, frame. Top + 110);
			// Path3 is Path2 moved by 0.12 of the width and 0.12 of the height. For example,
			// 0.76667 + 0.12 = 0.88667 and 0.14 + 0.12 = 0.26, so in a 150-pixel frame the second
			// strip sits 18 pixels right of and below the first.
			var bezier3Path	= DriveModeContinuousLowResources.Path3;		bezier3Path. Reset();
			bezier3Path.	MoveTo(frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.26001f);
			// This is the same straight vertical edge as in Path2, now on x = 0.92667, reaching
			// down to 0.73333.
			bezier3Path.	CubicTo(frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.26f, frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.73333f, frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.73333f);
			bezier3Path.	LineTo(frame. Left + frame. Width * 0.28667f, frame. Top + frame. Height * 0.73333f);
			bezier3Path.	CubicTo(frame. Left + frame. Width * 0.28667f, frame. Top + frame. Height * 0.73333f, frame. Left + frame. Width * 0.28667f, frame. Top + frame. Height * 0.72087f, frame. Left + frame. Width * 0.28667f, frame. Top + frame. Height * 0.7f);
			bezier3Path.	LineTo(frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.7f);
			// As in Path2, these three cubics keep x fixed at 0.88667, so they form one straight
			// inner edge from 0.7 up to 0.26.
			bezier3Path.	CubicTo(frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.7f, frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.6986f, frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.69596f);
			bezier3Path.	CubicTo(frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.69596f, frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.29737f, frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.29737f);
			bezier3Path.	CubicTo(frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.28337f, frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.27077f, frame. Left + frame. Width * 0.88667f, frame. Top + frame. Height * 0.26f);
			bezier3Path.	LineTo(frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.26f);
			bezier3Path.	LineTo(frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.26001f);
			bezier3Path.	Close();
			// Reset and reconfigure again, so this shape doesn't depend on the paint state left by
			// the previous fill.
			PaintFill.		Reset();
			PaintFill.		IsAntialias = true;
			PaintFill.		Style = SkiaSharp.SKPaintStyle.Fill;
			PaintFill.		Color = fillColor;
			canvas.			DrawPath(bezier3Path, PaintFill);
			var ovalRect4	= new SkiaSharp.SKRect(frame. Left + 125, frame. Top + 5, frame. Left + 146.63f, frame. Top + 33.31f);
			// Path4 is a single closed contour of cubic curves with a few short straight joins. It
			// lies within x 0.833 to 0.978 and y 0.033 to 0.222, to the right of the rectangle,
			// whose right edge is at 0.68667. It has no inner contour, so it is filled solid.
			var bezier4Path	= DriveModeContinuousLowResources.Path4;		bezier4Path. Reset();
			// With frame (10, 20, 160, 170), this start point is (10 + 150 * 0.89082, 20 + 150 *
			// 0.22128) = (143.623, 53.192).
			bezier4Path.	MoveTo(frame. Left + frame. Width * 0.89082f, frame. Top + frame. Height * 0.22128f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.86502f, frame. Top + frame. Height * 0.21785f, frame. Left + frame. Width * 0.84658f, frame. Top + frame. Height * 0.20416f, frame. Left + frame. Width * 0.8383f, frame. Top + frame. Height * 0.18228f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.83586f, frame. Top + frame. Height * 0.17586f, frame. Left + frame. Width * 0.83265f, frame. Top + frame. Height * 0.16158f, frame. Left + frame. Width * 0.83346f, frame. Top + frame. Height * 0.16076f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.83378f, frame. Top + frame. Height * 0.16043f, frame. Left + frame. Width * 0.86461f, frame. Top + frame. Height * 0.157f, frame. Left + frame. Width * 0.86743f, frame. Top + frame. Height * 0.15697f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.86773f, frame. Top + frame. Height * 0.15697f, frame. Left + frame. Width * 0.86879f, frame. Top + frame. Height * 0.15973f, frame. Left + frame. Width * 0.86979f, frame. Top + frame. Height * 0.16311f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.87224f, frame. Top + frame. Height * 0.17143f, frame. Left + frame. Width * 0.87514f, frame. Top + frame. Height * 0.17662f, frame. Left + frame. Width * 0.87977f, frame. Top + frame. Height * 0.18105f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.88671f, frame. Top + frame. Height * 0.18768f, frame. Left + frame. Width * 0.89563f, frame. Top + frame. Height * 0.19082f, frame. Left + frame. Width * 0.90753f, frame. Top + frame. Height * 0.19082f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.92007f, frame. Top + frame. Height * 0.19082f, frame. Left + frame. Width * 0.93005f, frame. Top + frame. Height * 0.18705f, frame. Left + frame. Width * 0.93629f, frame. Top + frame. Height * 0.17997f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.94208f, frame. Top + frame. Height * 0.17339f, frame. Left + frame. Width * 0.94349f, frame. Top + frame. Height * 0.16583f, frame. Left + frame. Width * 0.94021f, frame. Top + frame. Height * 0.15891f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.93688f, frame. Top + frame. Height * 0.15188f, frame. Left + frame. Width * 0.93154f, frame. Top + frame. Height * 0.1494f, frame. Left + frame. Width * 0.90329f, frame. Top + frame. Height * 0.14172f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.86831f, frame. Top + frame. Height * 0.13221f, frame. Left + frame. Width * 0.8573f, frame. Top + frame. Height * 0.12637f, frame. Left + frame. Width * 0.84792f, frame. Top + frame. Height * 0.11232f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.84241f, frame. Top + frame. Height * 0.10407f, frame. Left + frame. Width * 0.84056f, frame. Top + frame. Height * 0.0982f, frame. Left + frame. Width * 0.84011f, frame. Top + frame. Height * 0.08759f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.83966f, frame. Top + frame. Height * 0.07704f, frame. Left + frame. Width * 0.84068f, frame. Top + frame. Height * 0.07152f, frame. Left + frame. Width * 0.8446f, frame. Top + frame. Height * 0.06331f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.85382f, frame. Top + frame. Height * 0.04398f, frame. Left + frame. Width * 0.87498f, frame. Top + frame. Height * 0.03335f, frame. Left + frame. Width * 0.90423f, frame. Top + frame. Height * 0.03333f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.93586f, frame. Top + frame. Height * 0.03331f, frame. Left + frame. Width * 0.95698f, frame. Top + frame. Height * 0.04368f, frame. Left + frame. Width * 0.96681f, frame. Top + frame. Height * 0.06403f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.97018f, frame. Top + frame. Height * 0.07101f, frame. Left + frame. Width * 0.9726f, frame. Top + frame. Height * 0.08013f, frame. Left + frame. Width * 0.97263f, frame. Top + frame. Height * 0.08595f);
			// Straight segments join the curved runs here and again at the pair of LineTo calls
			// below. They are only a few thousandths of the frame long.
			bezier4Path.	LineTo(frame. Left + frame. Width * 0.97264f, frame. Top + frame. Height * 0.08904f);
			bezier4Path.	LineTo(frame. Left + frame. Width * 0.96455f, frame. Top + frame. Height * 0.08953f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.9601f, frame. Top + frame. Height * 0.08981f, frame. Left + frame. Width * 0.95212f, frame. Top + frame. Height * 0.09026f, frame. Left + frame. Width * 0.9468f, frame. Top + frame. Height * 0.09055f);
			bezier4Path.	LineTo(frame. Left + frame. Width * 0.93714f, frame. Top + frame. Height * 0.09107f);
			bezier4Path.	LineTo(frame. Left + frame. Width * 0.93575f, frame. Top + frame. Height * 0.08612f);
			// These cubics trace back around the inner side of the outline before it turns down
			// toward the lower loop.
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.93184f, frame. Top + frame. Height * 0.07223f, frame. Left + frame. Width * 0.92359f, frame. Top + frame. Height * 0.06594f, frame. Left + frame. Width * 0.9079f, frame. Top + frame. Height * 0.0649f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.89085f, frame. Top + frame. Height * 0.06377f, frame. Left + frame. Width * 0.87612f, frame. Top + frame. Height * 0.07027f, frame. Left + frame. Width * 0.87426f, frame. Top + frame. Height * 0.07973f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.87271f, frame. Top + frame. Height * 0.08766f, frame. Left + frame. Width * 0.87775f, frame. Top + frame. Height * 0.09411f, frame. Left + frame. Width * 0.88892f, frame. Top + frame. Height * 0.09851f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.89275f, frame. Top + frame. Height * 0.10001f, frame. Left + frame. Width * 0.90354f, frame. Top + frame. Height * 0.10328f, frame. Left + frame. Width * 0.9129f, frame. Top + frame. Height * 0.10576f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.94794f, frame. Top + frame. Height * 0.11505f, frame. Left + frame. Width * 0.96089f, frame. Top + frame. Height * 0.12183f, frame. Left + frame. Width * 0.96982f, frame. Top + frame. Height * 0.13556f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.97526f, frame. Top + frame. Height * 0.14393f, frame. Left + frame. Width * 0.97695f, frame. Top + frame. Height * 0.14991f, frame. Left + frame. Width * 0.97741f, frame. Top + frame. Height * 0.16247f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.97789f, frame. Top + frame. Height * 0.17541f, frame. Left + frame. Width * 0.97683f, frame. Top + frame. Height * 0.181f, frame. Left + frame. Width * 0.97202f, frame. Top + frame. Height * 0.19084f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.9679f, frame. Top + frame. Height * 0.19927f, frame. Left + frame. Width * 0.95874f, frame. Top + frame. Height * 0.20879f, frame. Left + frame. Width * 0.95063f, frame. Top + frame. Height * 0.21307f);
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.94331f, frame. Top + frame. Height * 0.21694f, frame. Left + frame. Width * 0.93296f, frame. Top + frame. Height * 0.22003f, frame. Left + frame. Width * 0.92329f, frame. Top + frame. Height * 0.22124f);
			// The last cubic ends exactly on the MoveTo point (0.89082, 0.22128), so Close adds no
			// visible segment.
			bezier4Path.	CubicTo(frame. Left + frame. Width * 0.9149f, frame. Top + frame. Height * 0.22229f, frame. Left + frame. Width * 0.89853f, frame. Top + frame. Height * 0.22231f, frame. Left + frame. Width * 0.89082f, frame. Top + frame. Height * 0.22128f);
			bezier4Path.	Close();
			// Reset and reconfigure once more before the fill of the curved outline.
			PaintFill.		Reset();
			PaintFill.		IsAntialias = true;
			PaintFill.		Style = SkiaSharp.SKPaintStyle.Fill;
			PaintFill.		Color = fillColor;
			canvas.			DrawPath(bezier4Path, PaintFill);
			var ovalRect5	= new SkiaSharp.SKRect(frame. Left + 122, frame. Top + 117, frame. Left + 139, frame. Top + 142);
			// Path5 is one L-shaped contour in the bottom-right corner. A vertical bar spans x
			// 0.81333 to 0.85333 from y 0.78 down to 0.94667. A foot spans y 0.90667 to 0.94667
			// and extends right to x 0.92667.
			var bezier5Path	= DriveModeContinuousLowResources.Path5;		bezier5Path. Reset();
			bezier5Path.	MoveTo(frame. Left + frame. Width * 0.85333f, frame. Top + frame. Height * 0.78001f);
			// All control points keep x = 0.85333, so the bar's right edge runs straight from 0.78
			// to 0.90667, where the foot begins.
			bezier5Path.	CubicTo(frame. Left + frame. Width * 0.85333f, frame. Top + frame. Height * 0.78f, frame. Left + frame. Width * 0.85333f, frame. Top + frame. Height * 0.85736f, frame. Left + frame. Width * 0.85333f, frame. Top + frame. Height * 0.90667f);
			bezier5Path.	LineTo(frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.90667f);
			bezier5Path.	LineTo(frame. Left + frame. Width * 0.92667f, frame. Top + frame. Height * 0.94667f);
			bezier5Path.	LineTo(frame. Left + frame. Width * 0.81333f, frame. Top + frame. Height * 0.94667f);
			bezier5Path.	LineTo(frame. Left + frame. Width * 0.81333f, frame. Top + frame. Height * 0.90667f);
			// This matching straight cubic forms the bar's left edge on x = 0.81333, running back
			// up to the top at 0.78.
			bezier5Path.	CubicTo(frame. Left + frame. Width * 0.81333f, frame. Top + frame. Height * 0.85736f, frame. Left + frame. Width * 0.81333f, frame. Top + frame. Height * 0.78f, frame. Left + frame. Width * 0.81333f, frame. Top + frame. Height * 0.78f);
			bezier5Path.	LineTo(frame. Left + frame. Width * 0.85333f, frame. Top + frame. Height * 0.78f);
			bezier5Path.	LineTo(frame. Left + frame. Width * 0.85333f, frame. Top + frame. Height * 0.78001f);
			bezier5Path.	Close();
			// Reset and reconfigure before the last fill, then draw the L-shaped mark.
			PaintFill.		Reset();
			PaintFill.		IsAntialias = true;
			PaintFill.		Style = SkiaSharp.SKPaintStyle.Fill;
			PaintFill.		Color = fillColor;
			canvas.			DrawPath(bezier5Path, PaintFill);

        }
		/// <summary>
		/// Draws only the hollow rectangle and the curved top-right outline, with the same
		/// coordinates as the first and fourth shapes of the method above. It uses the paint and
		/// paths from DriveModeSilentResources, so it never touches the objects used by the other
		/// method.
		/// </summary>
		public static void drawDriveMode_Silent(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float r, float g, float b)
		{
			// This is this method's own shared paint, which is likewise cleared by Reset before
			// each fill.
			var PaintFill = DriveModeSilentResources.Paint1;
			// The color is built the same way as above: each fraction is multiplied by 255 and
			// truncated, and alpha is 255.
			var fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

			//Local Variables
			var ovalRect	= new SkiaSharp.SKRect(frame. Left + 4, frame. Top + 4, frame. Left + 103, frame. Top + 75);
			// Reset clears the previous call's contours and restores winding fill. The inner and
			// outer contours that follow are traced in opposite directions so the middle stays
			// empty.
			var bezierPath	= DriveModeSilentResources.Path1;		bezierPath. Reset();
			bezierPath.		MoveTo(frame. Left + frame. Width * 0.64542f, frame. Top + frame. Height * 0.06404f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.06792f, frame. Top + frame. Height * 0.06404f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.06792f, frame. Top + frame. Height * 0.46263f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.64542f, frame. Top + frame. Height * 0.46263f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.64542f, frame. Top + frame. Height * 0.06404f);
			bezierPath.		Close();
			// The outer contour again runs opposite to the inner one. Its degenerate cubic draws a
			// straight right edge, as in the first method.
			bezierPath.		MoveTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02669f);
			bezierPath.		CubicTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02667f, frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.5f, frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.5f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.02667f, frame. Top + frame. Height * 0.5f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.02667f, frame. Top + frame. Height * 0.02667f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02667f);
			bezierPath.		LineTo(frame. Left + frame. Width * 0.68667f, frame. Top + frame. Height * 0.02669f);
			bezierPath.		Close();
			// Reset and set all paint properties before this fill, because Reset clears them to
			// defaults.
			PaintFill.		Reset();
			PaintFill.		IsAntialias = true;
			PaintFill.		Style = SkiaSharp.SKPaintStyle.Fill;
			PaintFill.		Color = fillColor;
			canvas.			DrawPath(bezierPath, PaintFill);
			var ovalRect2	= new SkiaSharp.SKRect(frame. Left + 125, frame. Top + 5, frame. Left + 146.63f, frame. Top + 33.31f);
			// This path repeats Path4 of the first method point for point, but it is a separate
			// copy. A change made to one icon's outline is not picked up by the other.
			var bezier2Path	= DriveModeSilentResources.Path2;		bezier2Path. Reset();
			// The contour starts and ends at (0.89082, 0.22128), so Close adds no visible segment.
			bezier2Path.	MoveTo(frame. Left + frame. Width * 0.89082f, frame. Top + frame. Height * 0.22128f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.86502f, frame. Top + frame. Height * 0.21785f, frame. Left + frame. Width * 0.84658f, frame. Top + frame. Height * 0.20416f, frame. Left + frame. Width * 0.8383f, frame. Top + frame. Height * 0.18228f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.83586f, frame. Top + frame. Height * 0.17586f, frame. Left + frame. Width * 0.83265f, frame. Top + frame. Height * 0.16158f, frame. Left + frame. Width * 0.83346f, frame. Top + frame. Height * 0.16076f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.83378f, frame. Top + frame. Height * 0.16043f, frame. Left + frame. Width * 0.86461f, frame. Top + frame. Height * 0.157f, frame. Left + frame. Width * 0.86743f, frame. Top + frame. Height * 0.15697f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.86773f, frame. Top + frame. Height * 0.15697f, frame. Left + frame. Width * 0.86879f, frame. Top + frame. Height * 0.15973f, frame. Left + frame. Width * 0.86979f, frame. Top + frame. Height * 0.16311f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.87224f, frame. Top + frame. Height * 0.17143f, frame. Left + frame. Width * 0.87514f, frame. Top + frame. Height * 0.17662f, frame. Left + frame. Width * 0.87977f, frame. Top + frame. Height * 0.18105f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.88671f, frame. Top + frame. Height * 0.18768f, frame. Left + frame. Width * 0.89563f, frame. Top + frame. Height * 0.19082f, frame. Left + frame. Width * 0.90753f, frame. Top + frame. Height * 0.19082f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.92007f, frame. Top + frame. Height * 0.19082f, frame. Left + frame. Width * 0.93005f, frame. Top + frame. Height * 0.18705f, frame. Left + frame. Width * 0.93629f, frame. Top + frame. Height * 0.17997f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.94208f, frame. Top + frame. Height * 0.17339f, frame. Left + frame. Width * 0.94349f, frame. Top + frame. Height * 0.16583f, frame. Left + frame. Width * 0.94021f, frame. Top + frame. Height * 0.15891f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.93688f, frame. Top + frame. Height * 0.15188f, frame. Left + frame. Width * 0.93154f, frame. Top + frame. Height * 0.1494f, frame. Left + frame. Width * 0.90329f, frame. Top + frame. Height * 0.14172f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.86831f, frame. Top + frame. Height * 0.13221f, frame. Left + frame. Width * 0.8573f, frame. Top + frame. Height * 0.12637f, frame. Left + frame. Width * 0.84792f, frame. Top + frame. Height * 0.11232f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.84241f, frame. Top + frame. Height * 0.10407f, frame. Left + frame. Width * 0.84056f, frame. Top + frame. Height * 0.0982f, frame. Left + frame. Width * 0.84011f, frame. Top + frame. Height * 0.08759f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.83966f, frame. Top + frame. Height * 0.07704f, frame. Left + frame. Width * 0.84068f, frame. Top + frame. Height * 0.07152f, frame. Left + frame. Width * 0.8446f, frame. Top + frame. Height * 0.06331f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.85382f, frame. Top + frame. Height * 0.04398f, frame. Left + frame. Width * 0.87498f, frame. Top + frame. Height * 0.03335f, frame. Left + frame. Width * 0.90423f, frame. Top + frame. Height * 0.03333f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.93586f, frame. Top + frame. Height * 0.03331f, frame. Left + frame. Width * 0.95698f, frame. Top + frame. Height * 0.04368f, frame. Left + frame. Width * 0.96681f, frame. Top + frame. Height * 0.06403f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.97018f, frame. Top + frame. Height * 0.07101f, frame. Left + frame. Width * 0.9726f, frame. Top + frame. Height * 0.08013f, frame. Left + frame. Width * 0.97263f, frame. Top + frame. Height * 0.08595f);
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.97264f, frame. Top + frame. Height * 0.08904f);
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.96455f, frame. Top + frame. Height * 0.08953f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.9601f, frame. Top + frame. Height * 0.08981f, frame. Left + frame. Width * 0.95212f, frame. Top + frame. Height * 0.09026f, frame. Left + frame. Width * 0.9468f, frame. Top + frame. Height * 0.09055f);
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.93714f, frame. Top + frame. Height * 0.09107f);
			bezier2Path.	LineTo(frame. Left + frame. Width * 0.93575f, frame. Top + frame. Height * 0.08612f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.93184f, frame. Top + frame. Height * 0.07223f, frame. Left + frame. Width * 0.92359f, frame. Top + frame. Height * 0.06594f, frame. Left + frame. Width * 0.9079f, frame. Top + frame. Height * 0.0649f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.89085f, frame. Top + frame. Height * 0.06377f, frame. Left + frame. Width * 0.87612f, frame. Top + frame. Height * 0.07027f, frame. Left + frame. Width * 0.87426f, frame. Top + frame. Height * 0.07973f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.87271f, frame. Top + frame. Height * 0.08766f, frame. Left + frame. Width * 0.87775f, frame. Top + frame. Height * 0.09411f, frame. Left + frame. Width * 0.88892f, frame. Top + frame. Height * 0.09851f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.89275f, frame. Top + frame. Height * 0.10001f, frame. Left + frame. Width * 0.90354f, frame. Top + frame. Height * 0.10328f, frame. Left + frame. Width * 0.9129f, frame. Top + frame. Height * 0.10576f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.94794f, frame. Top + frame. Height * 0.11505f, frame. Left + frame. Width * 0.96089f, frame. Top + frame. Height * 0.12183f, frame. Left + frame. Width * 0.96982f, frame. Top + frame. Height * 0.13556f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.97526f, frame. Top + frame. Height * 0.14393f, frame. Left + frame. Width * 0.97695f, frame. Top + frame. Height * 0.14991f, frame. Left + frame. Width * 0.97741f, frame. Top + frame. Height * 0.16247f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.97789f, frame. Top + frame. Height * 0.17541f, frame. Left + frame. Width * 0.97683f, frame. Top + frame. Height * 0.181f, frame. Left + frame. Width * 0.97202f, frame. Top + frame. Height * 0.19084f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.9679f, frame. Top + frame. Height * 0.19927f, frame. Left + frame. Width * 0.95874f, frame. Top + frame. Height * 0.20879f, frame. Left + frame. Width * 0.95063f, frame. Top + frame. Height * 0.21307f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.94331f, frame. Top + frame. Height * 0.21694f, frame. Left + frame. Width * 0.93296f, frame. Top + frame. Height * 0.22003f, frame. Left + frame. Width * 0.92329f, frame. Top + frame. Height * 0.22124f);
			bezier2Path.	CubicTo(frame. Left + frame. Width * 0.9149f, frame. Top + frame. Height * 0.22229f, frame. Left + frame. Width * 0.89853f, frame. Top + frame. Height * 0.22231f, frame. Left + frame. Width * 0.89082f, frame. Top + frame. Height * 0.22128f);
			bezier2Path.	Close();
			// The paint is reset and reconfigured before the second fill, as in the other method.
			PaintFill.		Reset();
			PaintFill.		IsAntialias = true;
			PaintFill.		Style = SkiaSharp.SKPaintStyle.Fill;
			PaintFill.		Color = fillColor;
			canvas.			DrawPath(bezier2Path, PaintFill);

		}
	}
}
